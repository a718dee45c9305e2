/*
 * Renders an intraday trade-done page for one stock as HTML fragments stored in text memo fields.
 * The fragments are a detail strip (last, change, high, low, volume, value), a list of individual
 * trades, totals per price level, and buyer and seller broker summaries. On load the form reads
 * the stock code, broker-type filters and sort options from the URI, takes an IntradayWsProcess
 * from the session under "PROC", emits CSS from CommonFormProperties, and fills each memo through
 * the *Instance builders that return strings. A later form event rebuilds the totals and broker
 * tables through the Create* variants, which write to the memos themselves. Prices are colored
 * against the previous closing price throughout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GALRIVIO.PlainWebCommonTools;
using System.Globalization;

namespace PluginIntradayWs
{
    /// <summary>
    /// Page form whose state is shared across its builders: StockCode and proc are set during load
    /// and read later, and the public memos receive the generated HTML that the page shows.
    /// </summary>
    public class frmTradeDone : asuForm
    {
        private const string paramTotalTrade = "";
        private const string paramTradeSummaryBuy = "";
        private const string paramTradeSummarySell = "";
        /// <summary>
        /// Set from the "stock" URI parameter in the load handler. NewTotalTradeData,
        /// CreateTotalTradeData and the summary builders look up the stock record through this
        /// property rather than their own argument, so it has to be assigned before any of them
        /// runs.
        /// </summary>
        public string StockCode { get; set; }
        /// <summary>
        /// Taken from MySession.Objects["PROC"] in the load handler and again in NewTotalTradeData;
        /// the event path instead casts OwnerProcessRequest and passes that object as a parameter.
        /// </summary>
        private IntradayWsProcess proc;
        /// <summary>
        /// Output holders whose Text is replaced with HTML: TradeDone gets the trade list,
        /// TotalTrade the per-price totals, BuyStock and SellStock the broker summaries, and
        /// StockDetail the detail strip.
        /// </summary>
        public asuTextMemo asuTextMemoTradeDone = new asuTextMemo();
        public asuTextMemo asuTextMemoTotalTrade = new asuTextMemo();
        public asuTextMemo asuTextMemoBuyStock = new asuTextMemo();
        public asuTextMemo asuTextMemoSellStock = new asuTextMemo();
        public asuTextMemo asuTextMemoLast = new asuTextMemo();
        public asuTextMemo asuTextMemoChange = new asuTextMemo();
        public asuTextMemo asuTextMemoHigh = new asuTextMemo();
        public asuTextMemo asuTextMemoLow = new asuTextMemo();
        public asuTextMemo asuTextMemoVol = new asuTextMemo();
        public asuTextMemo asuTextMemoVal = new asuTextMemo();
        public asuTextMemo asuTextMemoStockDetail = new asuTextMemo();
        /// <summary>
        /// Colors for the generated CSS. FillFromUriParam fills it at the start of the load
        /// handler, before any style rule reads BackgroundColor, ForegroundColor, PriceColor,
        /// PriceUpColor or PriceDnColor.
        /// </summary>
        private CommonFormProperties CProp = new CommonFormProperties();

        /// <summary>
        /// Only wires the load handler; reading of UriParameter and MySession and all HTML building
        /// wait until OnLoad fires.
        /// </summary>
        public frmTradeDone()
        {

            this.OnLoad += new EventHandler<EventArgs>(frmTradeDone_OnLoad);
        }

        /// <summary>
        /// Builds the whole page once: it reads the query, pulls data from the process, appends
        /// CSS, then fills the totals, detail, trade and broker memos in that order. Each missing
        /// query value becomes an empty string, so later comparisons never see null.
        /// </summary>
        void frmTradeDone_OnLoad(object sender, EventArgs e)
        {
            // Subscribing inside the load handler means later form events are handled only after
            // load has run; that handler re-reads the same URI values and rebuilds three of the
            // tables.
            this.OnNewEvent += new EventHandler<AsuEventEArgs>(frmTradeDone_OnNewEvent);
            // Must run before the style rules below, since every rule interpolates a CProp color.
            CommonFormProperties.FillFromUriParam(UriParameter, CProp);
            // The cast expects the session entry to be an IntradayWsProcess; the builders called
            // below receive or reuse this instance.
            proc = (IntradayWsProcess)MySession.Objects["PROC"];
            // Absent parameters become empty strings, so an empty sort key matches none of the
            // builders' keys and their rows stay in the order the process returned them.
            string stockcode = UriParameter["stock"] == null ? "" : UriParameter["stock"].ToString();
            string buytype = UriParameter["buytype"] == null ? "" : UriParameter["buytype"].ToString();
            string selltype = UriParameter["selltype"] == null ? "" : UriParameter["selltype"].ToString();
            string sortbuyer = UriParameter["sortbybuyer"] == null ? "" : UriParameter["sortbybuyer"].ToString();
            string sortseller = UriParameter["sortbyseller"] == null ? "" : UriParameter["sortbyseller"].ToString();
            string sortby = UriParameter["sortby"] == null ? "" : UriParameter["sortby"].ToString();
            string asc = UriParameter["asc"] == null ? "" : UriParameter["asc"].ToString();
            TotalTradeAtPrice[] arrtrd = proc.TotalTradeByPrice(stockcode);  
            // StockCode must be set here, before NewTotalTradeData and the summary builders run,
            // because they look up the stock record through this property instead of the local
            // stockcode.
            StockCode = stockcode;
            // Only the literal "0" selects descending order; a missing asc or any other value
            // keeps ascending. This one flag is applied to the buyer and seller tables, and
            // NewTotalTradeData derives the same flag for the totals table.
            bool x = true;
            if (asc == "0")
            {
                x=false;
            }
            // body
            FormsStyle.Append("body { background-color: " + CProp.BackgroundColor + "; font-size: smaller; color: " + CProp.ForegroundColor + "; font-family:Arial;padding:5px 0px 0px 5px; }");
            // Class names defined here must match the strings the builders pass when emitting
            // markup, such as PriceStockGreen in the detail strip or BF and SAvg in the broker
            // tables. Neutral prices use a fixed yellow, while PriceUpColor and PriceDnColor feed
            // the Green and Red variants chosen by comparing with the previous close.
            FormsStyle.Append(".title { background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor + "; font-size: 12; font-family;Arial }");
            FormsStyle.Append(".subTitle { background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor + "; font-size: 12; font-weight: bold; }");
            FormsStyle.Append(".Sequence { background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor + "; font-size: 12; }");
            FormsStyle.Append(".Time { background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor + "; font-size: 12; width:70px; }");
            FormsStyle.Append(".TrdId { background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor + "; font-size: 12;width:80px; }");
            FormsStyle.Append("a:link {color:" + CProp.ForegroundColor + ";}");
            FormsStyle.Append("a:visited {color:" + CProp.ForegroundColor + ";}");
            FormsStyle.Append("a:hover {color:" + CProp.ForegroundColor + ";}");
            FormsStyle.Append("a:active {color:" + CProp.ForegroundColor + ";}");
            FormsStyle.Append(".Price { background-color: " + CProp.BackgroundColor + "; color:#FFFF00; font-size: 12; font-weight: bold;width:110px; }");
            FormsStyle.Append(".PriceGreen { background-color: " + CProp.BackgroundColor + "; color: " + CProp.PriceUpColor + "; font-size: 12; font-weight: bold;width:110px; }");
            FormsStyle.Append(".PriceRed { background-color: " + CProp.BackgroundColor + "; color: " + CProp.PriceDnColor + "; font-size: 12; font-weight: bold; width:110px;}");
            FormsStyle.Append(".Volume { background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor + "; font-size: 12; font-weight: bold; width:90px;text-align:right}");
            FormsStyle.Append(".Value { background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor + "; font-size: 12; font-weight: bold; width:150px;text-align:right}");
            FormsStyle.Append(".Freq { background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor + "; font-size: 12; font-weight: bold; width:80px;text-align:right}");
            FormsStyle.Append(".PriceTrade { background-color: " + CProp.BackgroundColor + "; color: #FFFF00; font-size: 12; font-weight: bold;width:80px;text-align:center }");
            FormsStyle.Append(".PriceTradeGreen { background-color: " + CProp.BackgroundColor + "; color: " + CProp.PriceUpColor + "; font-size: 12; font-weight: bold;width:80px;text-align:center }");
            FormsStyle.Append(".PriceTradeRed { background-color: " + CProp.BackgroundColor + "; color: " + CProp.PriceDnColor + "; font-size: 12; font-weight: bold;width:80px;text-align:center}");
            FormsStyle.Append(".VolumeTrade { background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor + "; font-size: 12; font-weight: bold; width:70px;text-align:center}");
            FormsStyle.Append(".BrokerTrade { background-color: " + CProp.BackgroundColor + "; color: #008800; font-size: 12; font-weight: bold; width:80px;text-align:center}");
            FormsStyle.Append(".BrokerTradeF { background-color: " + CProp.BackgroundColor + "; color: #FBF304; font-size: 12; font-weight: bold; width:80px;text-align:center}");
            FormsStyle.Append(".PriceStock { background-color: " + CProp.BackgroundColor + "; color: " + CProp.PriceColor + "; font-size: 12; font-weight: bold;width:60px; }");
            FormsStyle.Append(".PriceStockGreen { background-color: " + CProp.BackgroundColor + "; color: " + CProp.PriceUpColor + "; font-size: 12; font-weight: bold;width:60px; }");
            FormsStyle.Append(".PriceStockRed { background-color: " + CProp.BackgroundColor + "; color: " + CProp.PriceDnColor + "; font-size: 12; font-weight: bold; width:60px;}");
            FormsStyle.Append(".PriceStockYellow { background-color: " + CProp.BackgroundColor + "; color: #FFFF00; font-size: 12; font-weight: bold; width:60px;}");
            FormsStyle.Append(".Broker { background-color: " + CProp.BackgroundColor + "; color: #FFFFFF; font-size: 12; font-weight: bold; width:80px;}");
            FormsStyle.Append(".BrokerType { background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor + "; font-size: 12; width:80px;}");
            FormsStyle.Append(".BrokerF { background-color: " + CProp.BackgroundColor + "; color: #FBF304; font-size: 12; font-weight: bold; width:80px;}");
            FormsStyle.Append(".BrokerTypeF { background-color: " + CProp.BackgroundColor + "; color:" + CProp.ForegroundColor + "; font-size: 12; width:80px;}");
            FormsStyle.Append(".St { background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor + "; font-size: 12; font-weight: bold;width:80px  }");
            FormsStyle.Append(".Br { background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor + "; font-size: 12; font-weight: bold;width:80px}");
            FormsStyle.Append(".BF { background-color: " + CProp.BackgroundColor + "; color: " + CProp.PriceColor + "; font-size: 12; text-align: left;font-weight: bold;width:90px;text-align:right }");
            FormsStyle.Append(".BV { background-color: " + CProp.BackgroundColor + "; color: " + CProp.PriceColor + "; font-size: 12; text-align: left;font-weight: bold; width:100px;text-align:right }");
            FormsStyle.Append(".BA { background-color: " + CProp.BackgroundColor + "; color: " + CProp.PriceColor + "; font-size: 12; text-align: left;font-weight: bold; width:80px;text-align:right }");
            FormsStyle.Append(".BAvg { background-color: " + CProp.BackgroundColor + "; color: " + CProp.PriceColor + "; font-size: 12; text-align: left;font-weight: bold; width:80px;text-align:right }");
            FormsStyle.Append(".SF { background-color: " + CProp.BackgroundColor + "; color: " + CProp.PriceColor + "; font-size: 12; text-align: left;font-weight: bold;  width:90px;text-align:right}");
            FormsStyle.Append(".SV { background-color: " + CProp.BackgroundColor + "; color: " + CProp.PriceColor + "; font-size: 12; text-align: left;font-weight: bold;  width:100px;text-align:right}");
            FormsStyle.Append(".SA { background-color: " + CProp.BackgroundColor + "; color: " + CProp.PriceColor + "; font-size: 12; text-align: left; font-weight: bold;  width:80px;text-align:right}");
            FormsStyle.Append(".SAvg { background-color: " + CProp.BackgroundColor + "; color: " + CProp.PriceColor + "; font-size: 12; text-align: left; font-weight: bold; width:80px;text-align:right }");
            FormsStyle.Append(".TOT { background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor + "; font-size: 12; text-align: left;font-weight: bold; width:80px }");
            FormsStyle.Append(".BrokerD { background-color: " + CProp.BackgroundColor + "; color: #008800; font-size: 12; font-weight: bold; width:80px}");
            FormsStyle.Append(".Stock { background-color: " + CProp.BackgroundColor + "; color: #FFFFFF; font-size: 12; font-weight: bold; width:80px}");
            FormsStyle.Append(".BrokerF { background-color: " + CProp.BackgroundColor + "; color: #FBF304; font-size: 12; font-weight: bold; width:80px}");
            // The sort-link header rows of the totals and broker tables use the bd_bottom row
            // class and HCenter entries, giving that row a white bottom border and centered yellow
            // text.
            FormsStyle.Append("tr.bd_bottom td { background-color: " + CProp.BackgroundColor + "; color: #FBF304; font-size: 12; font-weight: bold; border-bottom:Solid 1px White}");
            FormsStyle.Append(".HCenter { background-color: " + CProp.BackgroundColor + "; color: #FBF304; font-size: 12; font-weight: bold; text-align:center;}");
          
            // END BODY
            
            NewTotalTradeData(arrtrd);

            // The detail strip is left empty when GetStockRecord finds no record for this code.
            asuTextMemoStockDetail.Text = CreateStockRecordInstance(stockcode);
            // The trade list is built from the same process object; it returns an empty string
            // when the stock has no record.
            asuTextMemoTradeDone.Text = CreateTradeDoneInstance(stockcode, proc);
            // Buyer and seller tables each query TotalBuySellStockList with the same buytype and
            // selltype filters, but each uses its own sort key, sortbybuyer or sortbyseller,
            // together with the shared direction flag.
            asuTextMemoBuyStock.Text = CreateTradeSummaryBuyInstance(stockcode, buytype, selltype, proc, sortbuyer, x);
            asuTextMemoSellStock.Text = CreateTradeSummarySellInstance(stockcode, buytype, selltype, proc, sortseller, x);
        }

        /// <summary>
        /// Runs on later form events. Stock, broker types and the broker sort keys still come from
        /// the page URI, but the totals sort key and the direction come from the event request's
        /// "sort" and "asc" values. Only the totals, buy and sell memos are rebuilt; the detail
        /// strip and the trade list keep their load-time HTML.
        /// </summary>
        void frmTradeDone_OnNewEvent(object sender, AsuEventEArgs e)
        {
            string stockcode = UriParameter["stock"] == null ? "" : UriParameter["stock"].ToString();
            string buytype = UriParameter["buytype"] == null ? "" : UriParameter["buytype"].ToString();
            string selltype = UriParameter["selltype"] == null ? "" : UriParameter["selltype"].ToString();
            string sortbuyer = UriParameter["sortbybuyer"] == null ? "" : UriParameter["sortbybuyer"].ToString();
            string sortseller = UriParameter["sortbyseller"] == null ? "" : UriParameter["sortbyseller"].ToString();

            // This key is matched against "price", "freq", "val" and "vol" in
            // CreateTotalTradeData, not against the "trd"-prefixed keys that the load-time sort
            // links put in the URI.
            string sortby = e.Request.GetParam("sort");
            string asc = e.Request.GetParam("asc");
            // As on load, only "0" gives descending; here the flag drives the totals table and
            // both broker tables.
            bool x = true;
            if (asc == "0")
            {
                x = false;
            }
            // OwnerProcessRequest is cast to IntradayWsProcess and passed explicitly to each
            // builder, instead of the session object used on load.
            this.CreateTotalTradeData(sortby, x, (IntradayWsProcess)((object)this.OwnerProcessRequest));
            // sortbuyer and sortseller come from the URI and are compared with the short keys of
            // the Create* variants ("buyer", "freq", "val", "vol", "avg", and "seller" on the sell
            // side), so the URI's "buy"- or "sell"-prefixed values other than buyer and seller
            // match none of them.
            CreateTradeSummaryBuy(stockcode, buytype, selltype, sortbuyer, x, (IntradayWsProcess)((object)this.OwnerProcessRequest));
            CreateTradeSummarySell(stockcode, buytype, selltype, sortseller, x, (IntradayWsProcess)((object)this.OwnerProcessRequest));
        }

        /// <summary>
        /// Returns the detail strip as an HTML string: labelled entries for last, change with
        /// change percent, high, low, volume and value. Last, high and low are each colored against
        /// the previous close: red when below it, yellow when equal, green when above. An unknown
        /// stock code gives an empty string.
        /// </summary>
        public string CreateStockRecordInstance(string stock)
        {
            DataFeedBei.StockRecord record = DataFeedBei.DataFeedContainer.GetStockRecord(stock);
            if (record == null) { return ""; }
            // Value shown is last price times closing volume; for example 1,050 × 20,000 =
            // 21,000,000, printed with N0 as "21,000,000" under a culture that groups with commas.
            double totalvalue = record.ClosingPrice * record.ClosingVolume;

            StringBuilder buff = new StringBuilder();
            buff.Append("<table cellspacing='0' cellpadding='0'>");

            #region Closing
            buff.Append("<tr>");
            buff.Append(Tpl.TD("style='Width:70px;font-size:smaller'", "Last"));

            // Example: with a previous close of 1,000, a last of 950 takes this red branch, a last
            // of 1,000 takes yellow, and 1,050 falls through to green.
            if (record.YesterdayClosingPrice > record.ClosingPrice)
            {
                buff.Append(Tpl.TD("", Tpl.Div("", "PriceStockRed", record.ClosingPrice.ToString("N0"))));
            }
            else if (record.YesterdayClosingPrice == record.ClosingPrice)
            {
                buff.Append(Tpl.TD("", Tpl.Div("", "PriceStockYellow", record.ClosingPrice.ToString("N0"))));
            }
            else
            {
                buff.Append(Tpl.TD("", Tpl.Div("", "PriceStockGreen", record.ClosingPrice.ToString("N0"))));
            }
            #endregion

            #region Change
            buff.Append(Tpl.TD("style='Width:70px;font-size:smaller'", "Change"));
            // Change is colored by its own sign rather than by the previous close. The percent
            // entry shares the class and is formatted with the invariant culture, so 2.5 shows as
            // "2.50%" whatever the server culture.
            if (record.Change > 0)
            {
                buff.Append(Tpl.TD("", Tpl.Div("", "PriceStockGreen", record.Change.ToString("N0"))));
                buff.Append(Tpl.TD("", Tpl.Div("", "PriceStockGreen", record.ChangePercent.ToString("0.00", CultureInfo.InvariantCulture) + "%")));
            }
            else if (record.Change == 0)
            {
                buff.Append(Tpl.TD("", Tpl.Div("", "PriceStockYellow", record.Change.ToString("N0"))));
                buff.Append(Tpl.TD("", Tpl.Div("", "PriceStockYellow", record.ChangePercent.ToString("0.00", CultureInfo.InvariantCulture) + "%")));
            }
            else
            {
                buff.Append(Tpl.TD("", Tpl.Div("", "PriceStockRed", record.Change.ToString("N0"))));
                buff.Append(Tpl.TD("", Tpl.Div("", "PriceStockRed", record.ChangePercent.ToString("0.00", CultureInfo.InvariantCulture) + "%")));
            }
            #endregion

            #region High
            buff.Append(Tpl.TD("style='Width:70px;font-size:smaller'", "High"));
            // High uses the same three-way comparison as last, so a high of 980 against a previous
            // close of 1,000 is shown red.
            if (record.YesterdayClosingPrice > record.HighestPrice)
            {
                buff.Append(Tpl.TD("", Tpl.Div("", "PriceStockRed", record.HighestPrice.ToString("N0"))));
            }
            else if (record.YesterdayClosingPrice == record.HighestPrice)
            {
                buff.Append(Tpl.TD("", Tpl.Div("", "PriceStockYellow", record.HighestPrice.ToString("N0"))));
            }
            else
            {
                buff.Append(Tpl.TD("", Tpl.Div("", "PriceStockGreen", record.HighestPrice.ToString("N0"))));
            }
            #endregion

            #region Low
            buff.Append(Tpl.TD("style='Width:70px;font-size:smaller'", "Low"));
            // Low follows the same rule; a low equal to the previous close is yellow.
            if (record.YesterdayClosingPrice > record.LowestPrice)
            {
                buff.Append(Tpl.TD("", Tpl.Div("", "PriceStockRed", record.LowestPrice.ToString("N0"))));
            }
            else if (record.YesterdayClosingPrice == record.LowestPrice)
            {
                buff.Append(Tpl.TD("", Tpl.Div("", "PriceStockYellow", record.LowestPrice.ToString("N0"))));
            }
            else
            {
                buff.Append(Tpl.TD("", Tpl.Div("", "PriceStockGreen", record.LowestPrice.ToString("N0"))));
            }
            #endregion

            #region Volume
            buff.Append(Tpl.TD("style='Width:70px;font-size:smaller'", "Volume"));
            // Volume and value use the plain PriceStock class, colored with CProp.PriceColor, with
            // no comparison.
            buff.Append(Tpl.TD("", Tpl.Div("","PriceStock", record.ClosingVolume.ToString("N0"))));
            #endregion

            #region Value
            buff.Append(Tpl.TD("style='Width:70px;font-size:smaller'", "Value"));
            buff.Append(Tpl.TD("", Tpl.Div("", "PriceStock", totalvalue.ToString("N0"))));
            #endregion
            return buff.ToString();

        }

        /// <summary>
        /// Returns one row per trade for the stock: time, price, volume, buyer and seller. The
        /// record lookup both gates the method, giving an empty string for an unknown code, and
        /// supplies the previous close used for coloring. Trades are then fetched by the record's
        /// own StockCode.
        /// </summary>
        public string CreateTradeDoneInstance(string stock, IntradayWsProcess proc)
        {
            DataFeedBei.StockRecord record = DataFeedBei.DataFeedContainer.GetStockRecord(stock); 
            if (record == null) { return ""; }
            MarketTradeDone[] trades = proc.TradeDone(record.StockCode);
           
            StringBuilder buff = new StringBuilder();
            // Sorting by TimeOfDay descending puts the latest trade first and ignores the date
            // part, so trades at 14:05:10 and 09:30:00 appear in that order. LINQ ordering is
            // stable, so trades with equal times keep the order TradeDone returned.
            MarketTradeDone[] newSortingTrades = trades.OrderByDescending(x => x.TradeHour.TimeOfDay).ToArray();
            buff.Append("<table width='400px' cellspacing='0' cellspacing='0' cellpadding='3' class='frm'>");
            foreach (MarketTradeDone m in newSortingTrades)
            {
                buff.Append("<tr>");
                // HH:mm:ss is a 24-hour clock, so a trade at 2:05:10 in the afternoon prints as
                // 14:05:10.
                buff.Append(Tpl.TD("", Tpl.Div("","Time", m.TradeHour.ToString("HH:mm:ss")))) ;
                // Trade price against the previous close: equal gets PriceTrade (fixed yellow),
                // above gets PriceTradeGreen, below gets PriceTradeRed.
                if (m.Price == record.YesterdayClosingPrice)
                {
                    buff.Append(Tpl.TD("align='left'", Tpl.Div("", "PriceTrade", m.Price.ToString("N0"))));
                }
                else if (m.Price > record.YesterdayClosingPrice)
                {
                    buff.Append(Tpl.TD("align='left'", Tpl.Div("", "PriceTradeGreen", m.Price.ToString("N0"))));
                }
                else if (m.Price < record.YesterdayClosingPrice)
                {
                    buff.Append(Tpl.TD("align='left'", Tpl.Div("", "PriceTradeRed", m.Price.ToString("N0"))));
                }

                buff.Append(Tpl.TD("align='left'", Tpl.Div("","VolumeTrade", m.Volume.ToString("N0"))));
                // Buyer and seller are colored separately by their type code: 'F' selects
                // BrokerTradeF, drawn in #FBF304, and every other code selects BrokerTrade in
                // #008800.
                if(m.BuyerType == 'F'){
                    buff.Append(Tpl.TD("align='left'", Tpl.Div("", "BrokerTradeF", m.Buyer)));
                }else{
                    buff.Append(Tpl.TD("align='left'", Tpl.Div("", "BrokerTrade", m.Buyer)));
                }
                if (m.SellerType == 'F')
                {
                    buff.Append(Tpl.TD("align='left'", Tpl.Div("", "BrokerTradeF", m.Seller)));
                }
                else
                {
                    buff.Append(Tpl.TD("align='left'", Tpl.Div("", "BrokerTrade", m.Seller)));
                }               
                buff.Append("</tr>");

            }
            buff.Append("</table>");
            return buff.ToString();
        }
        
        /// <summary>
        /// Fills the totals memo at load time. It re-reads stock, sortby and asc from the URI,
        /// refreshes proc from the session, and delegates to the static builder. When StockCode has
        /// no stock record it returns early and the memo keeps its current text.
        /// </summary>
        public void NewTotalTradeData(TotalTradeAtPrice[] trd){
            string stockcode = UriParameter["stock"] == null ? "" : UriParameter["stock"].ToString();
            string sortby = UriParameter["sortby"] == null ? "" : UriParameter["sortby"].ToString();
            string asc = UriParameter["asc"] == null ? "" : UriParameter["asc"].ToString();
            // The lookup uses StockCode, which the load handler sets before calling here; the
            // record only decides whether the table is built.
            DataFeedBei.StockRecord record = DataFeedBei.DataFeedContainer.GetStockRecord(StockCode);
            proc = (IntradayWsProcess)MySession.Objects["PROC"];
            if (record == null) { return; }
            bool x = true;
            // Same direction rule as the load handler: only "0" means descending.
            if(asc=="0"){
                x=false;
            }
            asuTextMemoTotalTrade.Text = CreateTotalTradeDataInstance(stockcode, proc, sortby, x);
            
            
        }
        /// <summary>
        /// Builds the per-price totals table: a header row of sort links, then one row per price
        /// level with price, volume, frequency and value (price × volume). It is static, so
        /// everything comes from its arguments and the data feed. Sorting applies only when sortby
        /// is "price", "trdvol", "trdfreq" or "trdval"; any other value leaves rows in the order
        /// TotalTradeByPrice returned.
        /// </summary>
        public static string CreateTotalTradeDataInstance(string stockcode, IntradayWsProcess proc, string sortby, bool asc){
            TotalTradeAtPrice[] arrtot = null;
            DataFeedBei.StockRecord record = DataFeedBei.DataFeedContainer.GetStockRecord(stockcode);
            List<TotalTradeAtPrice> trdlist = new List<TotalTradeAtPrice>();
            arrtot = proc.TotalTradeByPrice(stockcode);
            trdlist.AddRange(arrtot);
            string qstring = "";
            // Sort links carry only the escaped stock code plus their own sortby and asc; for code
            // "AB C" a link becomes "?stock=AB%20C&sortby=price&asc=1".
            qstring = "stock=" + QueryValue(stockcode);
            string totalstring = "?" + qstring;
            string linkAscPrice = totalstring + "&sortby=price&asc=1";
            string linkDescPrice = totalstring + "&sortby=price&asc=0";
            // The up.gif link is given the asc=0 query (descending) and the down.gif link the
            // asc=1 query (ascending). A click reloads the page, and the load handler reads sortby
            // and asc back through NewTotalTradeData.
            string pricelink = Tpl.Link(linkDescPrice, Tpl.Img("up.gif", "")) + " " + Tpl.Link(linkAscPrice, Tpl.Img("down.gif", ""));
            string linkAscVol = totalstring + "&sortby=trdvol&asc=1";
            string linkDescVol = totalstring + "&sortby=trdvol&asc=0";
            string volumelink = Tpl.Link(linkDescVol, Tpl.Img("up.gif", "")) + " " + Tpl.Link(linkAscVol, Tpl.Img("down.gif", ""));
            string linkAscFreq = totalstring + "&sortby=trdfreq&asc=1";
            string linkDescFreq = totalstring + "&sortby=trdfreq&asc=0";
            string freqlink = Tpl.Link(linkDescFreq, Tpl.Img("up.gif", "")) + " " + Tpl.Link(linkAscFreq, Tpl.Img("down.gif", ""));
            string linkAscVal = totalstring + "&sortby=trdval&asc=1";
            string linkDescVal = totalstring + "&sortby=trdval&asc=0";
            string valuelink = Tpl.Link(linkDescVal, Tpl.Img("up.gif", "")) + " " + Tpl.Link(linkAscVal, Tpl.Img("down.gif", ""));
            // The four checks are independent ifs; sortby can equal only one key, so at most one
            // ordering is applied.
            if (sortby == "price")
            {
                if (asc)
                {
                    trdlist = trdlist.OrderBy(m => m.Price).ToList();
                }
                else
                {
                    trdlist = trdlist.OrderByDescending(m => m.Price).ToList();
                }
            }
            if (sortby == "trdfreq")
            {
                if (asc)
                {
                    trdlist = trdlist.OrderBy(m => m.Frequency).ToList();
                }
                else
                {
                    trdlist = trdlist.OrderByDescending(m => m.Frequency).ToList();
                }

            }
            if (sortby == "trdval")
            {
                if (asc)
                {
                    // Value order computes Volume × Price on the fly, the same product the value
                    // column shows. For example, 500 at 1,000 (500,000) ranks above 300 at 1,500
                    // (450,000) in descending order.
                    trdlist = trdlist.OrderBy(m => m.Volume*m.Price).ToList();
                }
                else
                {
                    trdlist = trdlist.OrderByDescending(m => m.Volume*m.Price).ToList();
                }
            }
            if (sortby == "trdvol")
            {
                if (asc)
                {
                    trdlist = trdlist.OrderBy(m => m.Volume).ToList();
                }
                else
                {
                    trdlist = trdlist.OrderByDescending(m => m.Volume).ToList();
                }
            }

            StringBuilder buff = new StringBuilder();
            buff.Append("<table width='400px' cellspacing='0' cellpadding='3' class='frm' align='left'>");

            buff.Append("<tr class='bd_bottom'>");

            buff.Append(Tpl.TD("class='HCenter'", pricelink));
            buff.Append(Tpl.TD("class='HCenter'", volumelink));
            buff.Append(Tpl.TD("class='HCenter'", freqlink));
            buff.Append(Tpl.TD("class='HCenter'", valuelink));
            buff.Append("</tr>");

            for (int i = 0; i < trdlist.Count; i++)
            {
                TotalTradeAtPrice post = trdlist[i];
                // posvalue is the same product the trdval sort uses, so the value column and that
                // ordering agree.
                double posvalue = (post.Price * post.Volume);
                buff.Append("<tr align='left'>");
                // Green when the level is above the previous close, red when below, and the plain
                // Price class (fixed yellow) when equal. With a previous close of 1,000, a 1,010
                // level is green.
                if (record.YesterdayClosingPrice < post.Price)
                {
                    buff.Append(Tpl.TD("class='PriceGreen'", post.Price.ToString("N0")));
                }
                else if (record.YesterdayClosingPrice > post.Price)
                {
                    buff.Append(Tpl.TD("class='PriceRed'", post.Price.ToString("N0")));
                }
                else
                {
                    buff.Append(Tpl.TD("class='Price'", post.Price.ToString("N0")));
                }
                buff.Append(Tpl.TD("class='Volume'", post.Volume.ToString("N0")));
                buff.Append(Tpl.TD("class='Freq'", post.Frequency.ToString("N0")));
                buff.Append(Tpl.TD("class='Value'", posvalue.ToString("N0")));
                buff.Append("</tr>");
            }
            buff.Append("</table>");
            return buff.ToString();
        }
        /// <summary>
        /// Builds the buyer table from the broker list for the stock under the buytype and selltype
        /// filters. It has a header of five sort-link pairs, then per broker the code, buy
        /// frequency, volume, value and average price (value ÷ volume). Accepted sort keys are
        /// "buyer", "buyfreq", "buyval", "buyvol" and "buyavg"; any other value keeps the source
        /// order.
        /// </summary>
        public string CreateTradeSummaryBuyInstance(string stock, string buytype, string selltype, IntradayWsProcess proc, string sortby, bool asc){
            DataFeedBei.StockRecord record = DataFeedBei.DataFeedContainer.GetStockRecord(StockCode);
            TotalBuySellBy[] arrbuy = proc.TotalBuySellStockList(stock, buytype, selltype);

            List<TotalBuySellBy> buylist = new List<TotalBuySellBy>();
            buylist.AddRange(arrbuy);
            string qstring = "";
            // Each value goes through QueryValue, so a null filter becomes an empty string and
            // reserved characters are percent-encoded before being joined into the link query.
            qstring = "stock=" + QueryValue(stock)+ "&buytype=" + QueryValue(buytype)+ "&selltype=" + QueryValue(selltype);
            string totalstring = "?" + qstring ;

            // These links add only sortbybuyer and asc to stock and the two type filters, so after
            // a click the reloaded URL has no sortbyseller and the seller table returns to source
            // order.
            string linkAscBroker = totalstring + "&sortbybuyer=buyer&asc=1";
            string linkDescBroker = totalstring + "&sortbybuyer=buyer&asc=0";
            string brokerlink = Tpl.Link(linkDescBroker, Tpl.Img("up.gif", "")) + " " + Tpl.Link(linkAscBroker, Tpl.Img("down.gif", ""));

            string linkAscVol = totalstring + "&sortbybuyer=buyvol&asc=1";
            string linkDescVol = totalstring + "&sortbybuyer=buyvol&asc=0";
            string volumelink = Tpl.Link(linkDescVol, Tpl.Img("up.gif", "")) + " " + Tpl.Link(linkAscVol, Tpl.Img("down.gif", ""));

            string linkAscFreq = totalstring + "&sortbybuyer=buyfreq&asc=1";
            string linkDescFreq = totalstring + "&sortbybuyer=buyfreq&asc=0";
            string freqlink = Tpl.Link(linkDescFreq, Tpl.Img("up.gif", "")) + " " + Tpl.Link(linkAscFreq, Tpl.Img("down.gif", ""));

            string linkAscValue = totalstring + "&sortbybuyer=buyval&asc=1";
            string linkDescValue = totalstring + "&sortbybuyer=buyval&asc=0";
            string valuelink = Tpl.Link(linkDescValue, Tpl.Img("up.gif", "")) + " " + Tpl.Link(linkAscValue, Tpl.Img("down.gif", ""));

            string linkAscAvg = totalstring + "&sortbybuyer=buyavg&asc=1";
            string linkDescAvg = totalstring + "&sortbybuyer=buyavg&asc=0";
            string avglink = Tpl.Link(linkDescAvg, Tpl.Img("up.gif", "")) + " " + Tpl.Link(linkAscAvg, Tpl.Img("down.gif", ""));


            if (sortby == "buyer")
                {
                    if (asc)
                    {
                        buylist = buylist.OrderBy(m => m.BuyerCode).ToList();
                    }
                    else
                    {
                        buylist = buylist.OrderByDescending(m => m.BuyerCode).ToList();
                    }
                }
                if (sortby == "buyfreq")
                {
                    if (asc)
                    {
                        buylist = buylist.OrderBy(m => m.BuyFreq).ToList();
                    }
                    else
                    {
                        buylist = buylist.OrderByDescending(m => m.BuyFreq).ToList();
                    }
                }
                if (sortby == "buyval")
                {
                    if (asc)
                    {
                        buylist = buylist.OrderBy(m => m.BuyVal).ToList();
                    }
                    else
                    {
                        buylist = buylist.OrderByDescending(m => m.BuyVal).ToList();
                    }
                }
                if (sortby == "buyvol")
                {
                    if (asc)
                    {
                        buylist = buylist.OrderBy(m => m.BuyVol).ToList();
                    }
                    else
                    {
                        buylist = buylist.OrderByDescending(m => m.BuyVol).ToList();
                    }
                }
                if (sortby == "buyavg")
                {
                    if (asc)
                    {
                        // The average key is the per-broker ratio BuyVal ÷ BuyVol; 2,000,000 over
                        // 2,000 gives a key of 1,000.
                        buylist = buylist.OrderBy(m => m.BuyVal/m.BuyVol).ToList();
                    }
                    else
                    {
                        buylist = buylist.OrderByDescending(m => m.BuyVal/m.BuyVol).ToList();
                    }
                }
            
           

            StringBuilder buff = new StringBuilder();
            buff.Append("<table width='400px' cellspacing='0' cellpadding='3' class='frm'>");
            buff.Append("<tr class='bd_bottom'>");
            buff.Append(Tpl.TD("class='HCenter'", brokerlink));
            buff.Append(Tpl.TD("class='HCenter'", volumelink));
            buff.Append(Tpl.TD("class='HCenter'", freqlink));
            buff.Append(Tpl.TD("class='HCenter'", valuelink));
            buff.Append(Tpl.TD("class='HCenter'", avglink));
            buff.Append("</tr>");

            double avg = 0;
            for(int i=0; i < buylist.Count; i++)
            {
                TotalBuySellBy pres = buylist[i];

                // Average is value ÷ volume, for example 5,250,000 ÷ 5,000 = 1,050. A NaN result,
                // as 0 ÷ 0 gives in floating point, is printed as "0" by the check on the average
                // entry.
                avg = (pres.BuyVal / pres.BuyVol);
                buff.Append("<tr>");
                // Brokers with zero buy frequency, value or volume get no entries, so this table
                // lists only brokers that bought. The seller table reads the same list through the
                // sell fields.
                if (pres.BuyFreq != 0 && pres.BuyVal!= 0 && pres.BuyVol != 0)
                {
                    // The buy type code picks the color: 'F' uses BrokerF (#FBF304), anything else
                    // BrokerD (#008800).
                    if (pres.BuyType == 'F')
                    {
                        buff.Append(Tpl.TD("align='left'", Tpl.Div("", "BrokerF", pres.Broker)));
                    }
                    else
                    {
                        buff.Append(Tpl.TD("align='left'", Tpl.Div("", "BrokerD", pres.Broker)));
                    }
                    // Zero is written as "0" explicitly because the custom format "#,##" prints
                    // nothing for 0. Nonzero values are rounded to whole numbers with group
                    // separators, so 1234.6 shows as "1,235".
                    buff.Append(Tpl.TD("class='BF'", pres.BuyFreq == 0 ? "0" : pres.BuyFreq.ToString("#,##")));
                    buff.Append(Tpl.TD("class='BV'", pres.BuyVol == 0 ? "0" : pres.BuyVol.ToString("#,##")));
                    buff.Append(Tpl.TD("class='BA'", pres.BuyVal == 0 ? "0" : pres.BuyVal.ToString("#,##")));
                    buff.Append(Tpl.TD("class='BAvg'", avg.ToString()=="NaN"? "0" : avg.ToString("#,##")));

                    buff.Append("</tr>");
                }

            }
            buff.Append("</table>");
            return buff.ToString();
        }
        /// <summary>
        /// Mirror of the buyer table for the sell side. It runs the same broker list query with the
        /// same filters, but shows SellFreq, SellVol, SellVal and their ratio and colors by
        /// SellType. Sort keys are "seller", "sellfreq", "sellval", "sellvol" and "sellavg", read
        /// from sortbyseller.
        /// </summary>
        public string CreateTradeSummarySellInstance(string stock, string buytype, string selltype, IntradayWsProcess proc, string sortby, bool asc){
            DataFeedBei.StockRecord record = DataFeedBei.DataFeedContainer.GetStockRecord(StockCode);
            TotalBuySellBy[] arrbuy = proc.TotalBuySellStockList(stock, buytype, selltype);

            List<TotalBuySellBy> buylist = new List<TotalBuySellBy>();
            buylist.AddRange(arrbuy);
            string qstring = "";
            qstring = "stock=" + QueryValue(stock) + "&buytype=" + QueryValue(buytype) + "&selltype=" + QueryValue(selltype);
            string totalstring = "?" + qstring;

            // These links set sortbyseller instead of sortbybuyer, so a click re-sorts this table
            // while the buyer table's sort key is absent from the new URL.
            string linkAscBrokerSell = totalstring + "&sortbyseller=seller&asc=1";
            string linkDescBrokerSell = totalstring + "&sortbyseller=seller&asc=0";
            string brokerlinkSell = Tpl.Link(linkDescBrokerSell, Tpl.Img("up.gif", "")) + " " + Tpl.Link(linkAscBrokerSell, Tpl.Img("down.gif", ""));

            string linkAscVolSell = totalstring + "&sortbyseller=sellvol&asc=1";
            string linkDescVolSell = totalstring + "&sortbyseller=sellvol&asc=0";
            string volumelinkSell = Tpl.Link(linkDescVolSell, Tpl.Img("up.gif", "")) + " " + Tpl.Link(linkAscVolSell, Tpl.Img("down.gif", ""));

            string linkAscFreqSell = totalstring + "&sortbyseller=sellfreq&asc=1";
            string linkDescFreqSell = totalstring + "&sortbyseller=sellfreq&asc=0";
            string freqlinkSell = Tpl.Link(linkDescFreqSell, Tpl.Img("up.gif", "")) + " " + Tpl.Link(linkAscFreqSell, Tpl.Img("down.gif", ""));

            string linkAscValueSell = totalstring + "&sortbyseller=sellval&asc=1";
            string linkDescValueSell = totalstring + "&sortbyseller=sellval&asc=0";
            string valuelinkSell = Tpl.Link(linkDescValueSell, Tpl.Img("up.gif", "")) + " " + Tpl.Link(linkAscValueSell, Tpl.Img("down.gif", ""));

            string linkAscAvgSell = totalstring + "&sortbyseller=sellavg&asc=1";
            string linkDescAvgSell = totalstring + "&sortbyseller=sellavg&asc=0";
            string avglinkSell = Tpl.Link(linkDescAvgSell, Tpl.Img("up.gif", "")) + " " + Tpl.Link(linkAscAvgSell, Tpl.Img("down.gif", ""));



            if (sortby == "sellfreq")
                {
                    if (asc)
                    {
                        buylist = buylist.OrderBy(m => m.SellFreq).ToList();
                    }
                    else
                    {
                        buylist = buylist.OrderByDescending(m => m.SellFreq).ToList();
                    }
                }
                if (sortby == "seller")
                {
                    if (asc)
                    {
                        buylist = buylist.OrderBy(m => m.SellerCode).ToList();
                    }
                    else
                    {
                        buylist = buylist.OrderByDescending(m => m.SellerCode).ToList();
                    }
                }
                if (sortby == "sellval")
                {
                    if (asc)
                    {
                        buylist = buylist.OrderBy(m => m.SellVal).ToList();
                    }
                    else
                    {
                        buylist = buylist.OrderByDescending(m => m.SellVal).ToList();
                    }
                }
                if (sortby == "sellvol")
                {
                    if (asc)
                    {
                        buylist = buylist.OrderBy(m => m.SellVol).ToList();
                    }
                    else
                    {
                        buylist = buylist.OrderByDescending(m => m.SellVol).ToList();
                    }
                }
                if (sortby == "sellavg")
                {
                    if (asc)
                    {
                        // The ratio SellVal ÷ SellVol ranks brokers by average sell price; 900,000
                        // over 1,000 gives a key of 900.
                        buylist = buylist.OrderBy(m => m.SellVal / m.SellVol).ToList();
                    }
                    else
                    {
                        buylist = buylist.OrderByDescending(m => m.SellVal / m.SellVol).ToList();
                    }
                }

                
            
            StringBuilder buff = new StringBuilder();

            buff.Append("<table width='400px' cellspacing='0' cellpadding='3' class='frm'>");
            buff.Append("<tr class='bd_bottom'>");
            buff.Append(Tpl.TD("class='HCenter'", brokerlinkSell));
            buff.Append(Tpl.TD("class='HCenter'", volumelinkSell));
            buff.Append(Tpl.TD("class='HCenter'", freqlinkSell));
            buff.Append(Tpl.TD("class='HCenter'", valuelinkSell));
            buff.Append(Tpl.TD("class='HCenter'", avglinkSell));
           
            buff.Append("</tr>");
            double avg = 0;
            for (int i = 0; i < buylist.Count; i++)
            {
                TotalBuySellBy pres = buylist[i];

                // Same average rule as the buyer side: a NaN quotient is printed as "0".
                avg = (pres.SellVal / pres.SellVol);
                buff.Append("<tr>");
                // Only brokers with nonzero sell frequency, value and volume get entries.
                if (pres.SellFreq != 0 && pres.SellVal != 0 && pres.SellVol!=0)
                {
                    if (pres.SellType == 'F')
                    {
                        buff.Append(Tpl.TD("align='left'", Tpl.Div("", "BrokerF", pres.Broker)));
                    }
                    else
                    {
                        buff.Append(Tpl.TD("align='left'", Tpl.Div("", "BrokerD", pres.Broker)));
                    }
                    // "#,##" renders 0 as empty text, which is why each zero is written as "0"
                    // directly.
                    buff.Append(Tpl.TD("class='SF'", pres.SellFreq == 0 ? "0" : pres.SellFreq.ToString("#,##")));
                    buff.Append(Tpl.TD("class='SV'", pres.SellVol == 0 ? "0" : pres.SellVol.ToString("#,##")));
                    buff.Append(Tpl.TD("class='SA'", pres.SellVal == 0 ? "0" : pres.SellVal.ToString("#,##")));
                    buff.Append(Tpl.TD("class='SAvg'", avg.ToString() == "NaN" ? "0" : avg.ToString("#,##")));
                    buff.Append("</tr>");
                 }
            }
            buff.Append("</table>");
            return buff.ToString();
        }

        /// <summary>
        /// Null becomes an empty string; anything else goes through Uri.EscapeDataString, so
        /// "A&amp;B" becomes "A%26B" and cannot split the query into extra parameters.
        /// </summary>
        private static string QueryValue(string value)
        {
            return value == null ? "" : Uri.EscapeDataString(value);
        }

        /// <summary>
        /// Abbreviates a number to two decimals with a B, M or K suffix, using the current
        /// culture's decimal separator. Thresholds are strict, so 2,500,000,000 gives "2.50B", but
        /// exactly 1,000,000 takes the thousand branch as "1000.00K". Values of 1,000 or less,
        /// including every negative number, are returned with plain ToString.
        /// </summary>
        public static string FormatFinancial(double number)
        {
            //Billion
            if (number > 1000000000)
            {
                var numbilion = number / 1000000000;
                return (numbilion.ToString("f2") + "B");
            }
            //Million
            if (number > 1000000)
            {
                var nummil = number / 1000000;
                return (nummil.ToString("f2") + "M");
            }
            //Thousand
            if (number > 1000)
            {
                var thousand = number / 1000;
                return (thousand.ToString("f2") + "K");
            }
            return number.ToString();
        }
        /// <summary>
        /// Builds the same detail strip as CreateStockRecordInstance, with the same color rules,
        /// but writes it straight into asuTextMemoStockDetail instead of returning it.
        /// </summary>
        public void CreateStockRecord(string stock)
        {
            DataFeedBei.StockRecord record = DataFeedBei.DataFeedContainer.GetStockRecord(stock);
            // Value is last price times closing volume, as in the returning variant.
            double totalvalue = record.ClosingPrice * record.ClosingVolume;

            StringBuilder buff = new StringBuilder();
            buff.Append("<table cellspacing='0' cellpadding='0'>");

            #region Closing
            buff.Append("<tr>");
            buff.Append(Tpl.TD("style='Width:70px;font-size:smaller'", "Last"));

            if (record.YesterdayClosingPrice > record.ClosingPrice)
            {
                buff.Append(Tpl.TD("", Tpl.Div("", "PriceStockRed", record.ClosingPrice.ToString("N0"))));
            }
            else if (record.YesterdayClosingPrice == record.ClosingPrice)
            {
                buff.Append(Tpl.TD("", Tpl.Div("", "PriceStockYellow", record.ClosingPrice.ToString("N0"))));
            }
            else
            {
                buff.Append(Tpl.TD("", Tpl.Div("", "PriceStockGreen", record.ClosingPrice.ToString("N0"))));
            }
            #endregion

            #region Change
            buff.Append(Tpl.TD("style='Width:70px;font-size:smaller'", "Change"));
            // Change is colored by its sign: positive green, zero yellow, negative red. The
            // percent entry shares the class and uses the invariant culture.
            if (record.Change > 0)
            {
                buff.Append(Tpl.TD("", Tpl.Div("", "PriceStockGreen", record.Change.ToString("N0"))));
                buff.Append(Tpl.TD("", Tpl.Div("", "PriceStockGreen", record.ChangePercent.ToString("0.00", CultureInfo.InvariantCulture) + "%")));
            }
            else if(record.Change == 0)
            {
                buff.Append(Tpl.TD("", Tpl.Div("", "PriceStockYellow", record.Change.ToString("N0"))));
                buff.Append(Tpl.TD("", Tpl.Div("", "PriceStockYellow", record.ChangePercent.ToString("0.00", CultureInfo.InvariantCulture) + "%")));
            }else
            {
                buff.Append(Tpl.TD("", Tpl.Div("", "PriceStockRed", record.Change.ToString("N0"))));
                buff.Append(Tpl.TD("", Tpl.Div("", "PriceStockRed", record.ChangePercent.ToString("0.00", CultureInfo.InvariantCulture) + "%")));
            }
            #endregion

            #region High
            buff.Append(Tpl.TD("style='Width:70px;font-size:smaller'", "High"));
            if (record.YesterdayClosingPrice > record.HighestPrice)
            {
                buff.Append(Tpl.TD("", Tpl.Div("", "PriceStockRed", record.HighestPrice.ToString("N0"))));
            }
            else if (record.YesterdayClosingPrice == record.HighestPrice)
            {
                buff.Append(Tpl.TD("", Tpl.Div("", "PriceStockYellow", record.HighestPrice.ToString("N0"))));
            }
            else
            {
                buff.Append(Tpl.TD("", Tpl.Div("", "PriceStockGreen", record.HighestPrice.ToString("N0"))));
            }
            #endregion

            #region Low
            buff.Append(Tpl.TD("style='Width:70px;font-size:smaller'", "Low"));
            if (record.YesterdayClosingPrice > record.LowestPrice)
            {
                buff.Append(Tpl.TD("", Tpl.Div("", "PriceStockRed", record.LowestPrice.ToString("N0"))));
            }
            else if (record.YesterdayClosingPrice == record.LowestPrice)
            {
                buff.Append(Tpl.TD("", Tpl.Div("", "PriceStockYellow", record.LowestPrice.ToString("N0"))));
            }
            else
            {
                buff.Append(Tpl.TD("", Tpl.Div("", "PriceStockGreen", record.LowestPrice.ToString("N0"))));
            }
            #endregion

            #region Volume
            buff.Append(Tpl.TD("style='Width:70px;font-size:smaller'", "Volume"));
            buff.Append(Tpl.TD("", Tpl.Div("","PriceStock", record.ClosingVolume.ToString("N0"))));
            #endregion

            #region Value
            buff.Append(Tpl.TD("style='Width:70px;font-size:smaller'", "Value"));
            buff.Append(Tpl.TD("", Tpl.Div("", "PriceStock", totalvalue.ToString("N0"))));
            #endregion



            // The result replaces the memo text directly.
            asuTextMemoStockDetail.Text = buff.ToString();

        }

        /// <summary>
        /// Builds the trade list exactly as CreateTradeDoneInstance does and writes it into
        /// asuTextMemoTradeDone. When the stock code has no record, it returns and leaves the
        /// memo's current text in place.
        /// </summary>
        public void CreateTradeDone(string stock, IntradayWsProcess proc)
        {
            DataFeedBei.StockRecord record = DataFeedBei.DataFeedContainer.GetStockRecord(stock); 
            if (record == null) { return; }
            MarketTradeDone[] trades = proc.TradeDone(record.StockCode);
           
            StringBuilder buff = new StringBuilder();
            // Latest trade first by time of day, with equal times kept in the order TradeDone
            // returned.
            MarketTradeDone[] newSortingTrades = trades.OrderByDescending(x => x.TradeHour.TimeOfDay).ToArray();
            buff.Append("<table width='400px' cellspacing='0' cellspacing='0' cellpadding='3' class='frm'>");
            foreach (MarketTradeDone m in newSortingTrades)
            {
                buff.Append("<tr>");
                buff.Append(Tpl.TD("", Tpl.Div("","Time", m.TradeHour.ToString("HH:mm:ss")))) ;
                if (m.Price == record.YesterdayClosingPrice)
                {
                    buff.Append(Tpl.TD("align='left'", Tpl.Div("", "PriceTrade", m.Price.ToString("N0"))));
                }
                else if (m.Price > record.YesterdayClosingPrice)
                {
                    buff.Append(Tpl.TD("align='left'", Tpl.Div("", "PriceTradeGreen", m.Price.ToString("N0"))));
                }
                else if (m.Price < record.YesterdayClosingPrice)
                {
                    buff.Append(Tpl.TD("align='left'", Tpl.Div("", "PriceTradeRed", m.Price.ToString("N0"))));
                }

                buff.Append(Tpl.TD("align='left'", Tpl.Div("","VolumeTrade", m.Volume.ToString("N0"))));
                // 'F' buyer or seller types get the #FBF304 BrokerTradeF class, others the #008800
                // BrokerTrade class.
                if(m.BuyerType == 'F'){
                    buff.Append(Tpl.TD("align='left'", Tpl.Div("", "BrokerTradeF", m.Buyer)));
                }else{
                    buff.Append(Tpl.TD("align='left'", Tpl.Div("", "BrokerTrade", m.Buyer)));
                }
                if (m.SellerType == 'F')
                {
                    buff.Append(Tpl.TD("align='left'", Tpl.Div("", "BrokerTradeF", m.Seller)));
                }
                else
                {
                    buff.Append(Tpl.TD("align='left'", Tpl.Div("", "BrokerTrade", m.Seller)));
                }               
                buff.Append("</tr>");

            }
            buff.Append("</table>");
            asuTextMemoTradeDone.Text = buff.ToString();
        }
        /// <summary>
        /// Event-time rebuild of the totals table into asuTextMemoTotalTrade, using StockCode and
        /// the given process. It writes no header row of sort links. It accepts the short keys
        /// "price", "freq", "val" and "vol", which the event handler reads from the request's
        /// "sort" value; any other key leaves rows in the order TotalTradeByPrice returned.
        /// </summary>
        public void CreateTotalTradeData(string sortby, bool asc, IntradayWsProcess proc)
        {

            TotalTradeAtPrice[] arrtot = null;
            DataFeedBei.StockRecord record = DataFeedBei.DataFeedContainer.GetStockRecord(StockCode);
            
            List<TotalTradeAtPrice> trdlist = new List<TotalTradeAtPrice>();
            arrtot = proc.TotalTradeByPrice(StockCode);
            trdlist.AddRange(arrtot);
            StringBuilder buff = new StringBuilder();
            
            buff.Append("<table width='400px' cellspacing='0' cellpadding='3' class='frm' align='left'>");
            if (sortby == "price")
            {
                if (asc)
                {
                    trdlist = trdlist.OrderBy(m => m.Price).ToList();
                }
                else
                {
                    trdlist = trdlist.OrderByDescending(m => m.Price).ToList();
                }
            }
            if (sortby == "freq")
            {
                if (asc)
                {
                    trdlist = trdlist.OrderBy(m => m.Frequency).ToList();
                }
                else
                {
                    trdlist = trdlist.OrderByDescending(m => m.Frequency).ToList();
                }

            }
            if (sortby == "val")
            {
                if (asc)
                {
                    // Value order uses Volume × Price, the same product shown in the value column.
                    trdlist = trdlist.OrderBy(m => m.Volume*m.Price).ToList();
                }
                else
                {
                    trdlist = trdlist.OrderByDescending(m => m.Volume*m.Price).ToList();
                }
            }
            if (sortby == "vol")
            {
                if (asc)
                {
                    trdlist = trdlist.OrderBy(m => m.Volume).ToList();
                }
                else
                {
                    trdlist = trdlist.OrderByDescending(m => m.Volume).ToList();
                }
            }

            for (int i = 0; i < trdlist.Count; i++)
            {
                TotalTradeAtPrice post = trdlist[i];
      
                double tradingvalue = post.Price * post.Volume;
                buff.Append("<tr align='left'>");
                
                // Same coloring as the load-time table: above the previous close green, below red,
                // equal the plain Price class.
                if (record.YesterdayClosingPrice < post.Price)
                {
                    buff.Append(Tpl.TD("class='PriceGreen'", post.Price.ToString("N0")));
                }else if(record.YesterdayClosingPrice > post.Price)
                {
                    buff.Append(Tpl.TD("class='PriceRed'", post.Price.ToString("N0")));
                }
                else
                {
                    buff.Append(Tpl.TD("class='Price'", post.Price.ToString("N0")));
                }
                buff.Append(Tpl.TD("class='Volume'", post.Volume.ToString("N0")));
                buff.Append(Tpl.TD("class='Freq'", post.Frequency.ToString("N0")));
                buff.Append(Tpl.TD("class='Value'", tradingvalue.ToString("N0")));
                buff.Append("</tr>");
            }
    
            buff.Append("</table>");
            asuTextMemoTotalTrade.Text = buff.ToString();
        }
        /// <summary>
        /// Event-time rebuild of the buyer table into asuTextMemoBuyStock, without the sort-link
        /// header. Keys are "buyer", "freq", "val", "vol" and "avg". The zero filter, colors and
        /// number formats match CreateTradeSummaryBuyInstance.
        /// </summary>
        public void CreateTradeSummaryBuy(string stock, string buytype, string selltype, string sortby, bool asc, IntradayWsProcess proc)
        {
            DataFeedBei.StockRecord record = DataFeedBei.DataFeedContainer.GetStockRecord(StockCode);
            List<TotalBuySellBy> buylist = new List<TotalBuySellBy>();
            TotalBuySellBy[] arrbuy = proc.TotalBuySellStockList(stock, buytype, selltype);

            buylist.AddRange(arrbuy);
            StringBuilder buff = new StringBuilder();
            buff.Append("<table width='400px' cellspacing='0' cellpadding='3' class='frm'>");
            
            if (sortby == "buyer")
            {
                if (asc)
                {
                    buylist = buylist.OrderBy(m => m.BuyerCode).ToList();
                }
                else
                {
                    buylist = buylist.OrderByDescending(m => m.BuyerCode).ToList();
                }
            }
            if (sortby == "freq")
            {
                if (asc)
                {
                    buylist = buylist.OrderBy(m => m.BuyFreq).ToList();
                }
                else
                {
                    buylist = buylist.OrderByDescending(m => m.BuyFreq).ToList();
                }
            }
            if (sortby == "val")
            {
                if (asc)
                {
                    buylist = buylist.OrderBy(m => m.BuyVal).ToList();
                }
                else
                {
                    buylist = buylist.OrderByDescending(m => m.BuyVal).ToList();
                }
            }
            if (sortby == "vol")
            {
                if (asc)
                {
                    buylist = buylist.OrderBy(m => m.BuyVol).ToList();
                }
                else
                {
                    buylist = buylist.OrderByDescending(m => m.BuyVol).ToList();
                }
            }
            if (sortby == "avg")
            {
                if (asc)
                {
                    // The average key is BuyVal ÷ BuyVol per broker, the same ratio printed in the
                    // last column.
                    buylist = buylist.OrderBy(m => m.BuyVal/m.BuyVol).ToList();
                }
                else
                {
                    buylist = buylist.OrderByDescending(m => m.BuyVal/m.BuyVol).ToList();
                }
            }
            double avg = 0;
            for (int i = 0; i < buylist.Count; i++)
            {
                TotalBuySellBy pres = buylist[i];

                // A NaN quotient, as from 0 ÷ 0 in floating point, is printed as "0" on the
                // average entry.
                avg = (pres.BuyVal / pres.BuyVol);
                buff.Append("<tr>");
                // Brokers with a zero in any of the three buy fields get no entries.
                if (pres.BuyFreq != 0 && pres.BuyVal!= 0 && pres.BuyVol != 0)
                {
                    if (pres.BuyType == 'F')
                    {
                        buff.Append(Tpl.TD("align='left'", Tpl.Div("", "BrokerF", pres.Broker)));
                    }
                    else
                    {
                        buff.Append(Tpl.TD("align='left'", Tpl.Div("", "BrokerD", pres.Broker)));
                    }
                    // Explicit "0" because "#,##" renders zero as empty text; other values are
                    // rounded to whole numbers with grouping.
                    buff.Append(Tpl.TD("class='BF'", pres.BuyFreq == 0 ? "0" : pres.BuyFreq.ToString("#,##")));
                    buff.Append(Tpl.TD("class='BV'", pres.BuyVol == 0 ? "0" : pres.BuyVol.ToString("#,##")));
                    buff.Append(Tpl.TD("class='BA'", pres.BuyVal == 0 ? "0" : pres.BuyVal.ToString("#,##")));
                    buff.Append(Tpl.TD("class='BAvg'", avg.ToString() == "NaN" ? "0" : avg.ToString("#,##")));
                    buff.Append("</tr>");
                }
                
            }
            buff.Append("</table>");
            asuTextMemoBuyStock.Text = buff.ToString();
        }
        /// <summary>
        /// Event-time rebuild of the seller table into asuTextMemoSellStock, using the sell fields
        /// and SellType. Keys are "seller", "freq", "val", "vol" and "avg", and any other key keeps
        /// the source order.
        /// </summary>
        public void CreateTradeSummarySell(string stock, string buytype, string selltype, string sortby, bool asc, IntradayWsProcess proc)
        {
            DataFeedBei.StockRecord record = DataFeedBei.DataFeedContainer.GetStockRecord(StockCode);
            List<TotalBuySellBy> buylist = new List<TotalBuySellBy>();
            TotalBuySellBy[] arrbuy = proc.TotalBuySellStockList(stock, buytype, selltype);

            buylist.AddRange(arrbuy);
            StringBuilder buff = new StringBuilder();
            buff.Append("<table width='400px' cellspacing='0' cellpadding='3' class='frm'>");
            
            if (sortby == "seller")
            {
                if (asc)
                {
                    buylist = buylist.OrderBy(m => m.SellerCode).ToList();
                }
                else
                {
                    buylist = buylist.OrderByDescending(m => m.SellerCode).ToList();
                }
            }
            if (sortby == "freq")
            {
                if (asc)
                {
                    buylist = buylist.OrderBy(m => m.SellFreq).ToList();
                }
                else
                {
                    buylist = buylist.OrderByDescending(m => m.SellFreq).ToList();
                }
            }
            if (sortby == "val")
            {
                if (asc)
                {
                    buylist = buylist.OrderBy(m => m.SellVal).ToList();
                }
                else
                {
                    buylist = buylist.OrderByDescending(m => m.SellVal).ToList();
                }
            }
            if (sortby == "vol")
            {
                if (asc)
                {
                    buylist = buylist.OrderBy(m => m.SellVol).ToList();
                }
                else
                {
                    buylist = buylist.OrderByDescending(m => m.SellVol).ToList();
                }
            }
            if (sortby == "avg")
            {
                if (asc)
                {
                    // Ranks by average sell price, SellVal ÷ SellVol, as shown in the last column.
                    buylist = buylist.OrderBy(m => m.SellVal / m.SellVol).ToList();
                }
                else
                {
                    buylist = buylist.OrderByDescending(m => m.SellVal / m.SellVol).ToList();
                }
            }
            double avg = 0;
            for (int i = 0; i < buylist.Count; i++)
            {
                TotalBuySellBy pres = buylist[i];

                // A NaN average, as from 0 ÷ 0 in floating point, prints as "0" on the average
                // entry.
                avg = (pres.SellVal / pres.SellVol);
                buff.Append("<tr>");
                // Only brokers that sold, with all three sell fields nonzero, are listed.
                if (pres.SellFreq != 0 && pres.SellVal != 0 && pres.SellVol != 0)
                {
                    // 'F' sell type gets BrokerF (#FBF304), every other code BrokerD (#008800).
                    if (pres.SellType == 'F')
                    {
                        buff.Append(Tpl.TD("align='left'", Tpl.Div("", "BrokerF", pres.Broker)));
                    }
                    else
                    {
                        buff.Append(Tpl.TD("align='left'", Tpl.Div("", "BrokerD", pres.Broker)));
                    }
                    buff.Append(Tpl.TD("class='SF'", pres.SellFreq == 0 ? "0" : pres.SellFreq.ToString("#,##")));
                    buff.Append(Tpl.TD("class='SV'", pres.SellVol == 0 ? "0" : pres.SellVol.ToString("#,##")));
                    buff.Append(Tpl.TD("class='SA'", pres.SellVal == 0 ? "0" : pres.SellVal.ToString("#,##")));
                    buff.Append(Tpl.TD("class='SAvg'", avg.ToString() == "NaN" ? "0" : avg.ToString("#,##")));

                    buff.Append("</tr>");
                }
                
            }
            buff.Append("</table>");
            asuTextMemoSellStock.Text = buff.ToString();
        }
    }
}
