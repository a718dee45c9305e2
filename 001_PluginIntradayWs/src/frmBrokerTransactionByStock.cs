/*
 * Builds an HTML page that lists, for one stock, each broker's buy and sell frequency, volume,
 * value, net volume and net value. On load the form reads colour settings and filter parameters
 * from the request URI and takes the processing object from the session. It then emits a
 * colour-driven style sheet and asks CreateBrokerTransactionDetail for the markup, which it stores
 * in a text memo. That method fetches the rows and sorts them by the requested column and
 * direction. It then renders a fixed header, a scrolling body and a fixed totals footer. The
 * buytype and selltype filters choose which figure group ("F", "D" or combined) is sorted, shown
 * and totalled.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GALRIVIO.HttpServer;
using GALRIVIO.PlainWebCommonTools;
using DataFeedBei;


namespace PluginIntradayWs
{
    /// <summary>
    /// Form that renders the broker table for one stock; all of its output ends up in
    /// txtMemoContent during OnLoad.
    /// </summary>
    public class frmBrokerTransactionByStock : asuForm
    {
        /// <summary>
        /// Receives the complete HTML built by CreateBrokerTransactionDetail at the end of the load
        /// handler; before load it holds no table.
        /// </summary>
        public asuTextMemo txtMemoContent = new asuTextMemo();

        /// <summary>
        /// Taken from the session entry "PROC" on load and passed to CreateBrokerTransactionDetail,
        /// which asks it for the broker rows.
        /// </summary>
        private IntradayWsProcess proc;
        /// <summary>
        /// Set in the load handler to the colour part of a query string, with each colour's first
        /// character removed and no escaping applied.
        /// </summary>
        private string paramColor = "";

        /// <summary>
        /// Colour settings for the page; the load handler fills it from the URI before any CSS or
        /// link is built, because both read its colours.
        /// </summary>
        CommonFormProperties CProp = new CommonFormProperties();
        /// <summary>
        /// The constructor only subscribes the load handler; reading of the request parameters and
        /// the session happens there, not here.
        /// </summary>
        public frmBrokerTransactionByStock()
        {
            OnLoad += new EventHandler<EventArgs>(frmBrokerTransactionByStock_OnLoad);
        }

        /// <summary>
        /// Load handler, which runs in a fixed order: fill the colours, take the process object,
        /// read the filters, append the CSS, then render the table into the memo.
        /// </summary>
        void frmBrokerTransactionByStock_OnLoad(object sender, EventArgs e)
        {
            // Must run first: the colour string below and every CSS rule read CProp's colour
            // properties.
            CommonFormProperties.FillFromUriParam(UriParameter, CProp);
            // Substring(1) drops the first character of each colour, so a CSS colour such as
            // "#1A2B3C" becomes "1A2B3C" for use in a query string.
            paramColor = "CLBG=" + CProp.BackgroundColor.Substring(1) + "&CLFG=" + CProp.ForegroundColor.Substring(1) +
                        "&CLP=" + CProp.PriceColor.Substring(1) + "&CLPDN=" + CProp.PriceDnColor.Substring(1) +
                        "&CLPUP=" + CProp.PriceUpColor.Substring(1) + "&CLC1=" + CProp.Cell1Color.Substring(1) + "&CLC2=" + CProp.Cell2Color.Substring(1) +
                        "&CLBF=" + CProp.BrokerColorF.Substring(1) + "&CLBD=" + CProp.BrokerColorD.Substring(1);
            // A direct cast, so a session entry of another type throws InvalidCastException here
            // rather than failing later.
            proc = (IntradayWsProcess)MySession.Objects["PROC"];

            // Each missing parameter becomes an empty string, so stock, buytype and selltype are
            // never null when passed on; an empty buytype and selltype select the combined
            // figures.
            string stock = UriParameter["stock"] == null ? "" : UriParameter["stock"].ToString();
            string buytype = UriParameter["buytype"] == null ? "" : UriParameter["buytype"].ToString();
            string selltype = UriParameter["selltype"] == null ? "" : UriParameter["selltype"].ToString();
            string sortby = UriParameter["sortby"] == null ? "" : UriParameter["sortby"].ToString();
            string sasc = UriParameter["asc"] == null ? "" : UriParameter["asc"].ToString();
            // Direction defaults to true; only the exact text "0" turns it off, so a missing
            // value, "1" or any other text keeps asc true.
            bool asc = true;
            if (sasc == "0") asc = false;

            StockRecord sr = DataFeedBei.DataFeedContainer.GetStockRecord(stock);
            
            // The body and .frm minimum width of 850px keeps the nine-column table from being
            // squeezed on narrow windows.
            FormsStyle.Append("body { background-color: " + CProp.BackgroundColor + ";margin:0;padding:0; width:100%; min-width:850px; font-family:Arial; font-size:12px }");
            FormsStyle.Append(".frm { background-color: " + CProp.BackgroundColor + "; width:100%;min-width:850px; font-family:Trebuchet MS;font-size:12px }");
            FormsStyle.Append(".tdH {width:25%;} ");
            // Default table styling; cells without their own colour inherit PriceUpColor and the
            // bold Arial text from here.
            FormsStyle.Append("table { font-size:12px; font-family:Arial;color:" + CProp.PriceUpColor + "; background-color:" + CProp.BackgroundColor + "; font-weight:bold; width:100%;border:1px solid #BBBBBB;}");
            FormsStyle.Append("a:link{text-decoration:none;}");
            FormsStyle.Append("a:visited{text-decoration:none;}");
            FormsStyle.Append("a img{border:0;}");
            FormsStyle.Append("tr:hover {background-color: " + CProp.ForegroundColor + ";}");
            // Header cells for the fixed top table; their outset borders set them apart from the
            // dotted data cells.
            FormsStyle.Append(".Header { background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border-left: 1px outset #BBBBBB;border-right: 1px outset #BBBBBB; border-bottom: 1px outset #BBBBBB;border-top: 1px outset #BBBBBB;}");
            FormsStyle.Append(".title { background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor + "; font-size: 12px; font-weight: bold;}");
            FormsStyle.Append(".H { background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".HStock {width:10%; color: " + CProp.ForegroundColor + "; font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB;  }");
            // Buy cells (BF, BV, BA) use PriceUpColor and sell cells (SF, SV, SA) use
            // PriceDnColor. Their widths of 8%, 12% and 12% match the Freq, Vol and Val header
            // cells, which keeps the three separate tables in line.
            FormsStyle.Append(".BF { width:8%; color: " + CProp.PriceUpColor + "; font-size: 12px; text-align: right;font-weight: bold; border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".BV { width:12%; color: " + CProp.PriceUpColor + "; font-size: 12px; text-align: right;font-weight: bold; border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".BA { width:12%; color: " + CProp.PriceUpColor + "; font-size: 12px; text-align: right;font-weight: bold;border:1px dotted #BBBBBB;  }");
            FormsStyle.Append(".BAvg {width:10%; color: " + CProp.PriceUpColor + "; font-size: 12px; text-align: right;font-weight: bold;border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".SF { width:8%;color: " + CProp.PriceDnColor + "; font-size: 12px; text-align: right;font-weight: bold;border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".SV { width:12%;color: " + CProp.PriceDnColor + "; font-size: 12px; text-align: right;font-weight: bold;border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".SA { width:12%;color: " + CProp.PriceDnColor + "; font-size: 12px; text-align: right; font-weight: bold;border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".SAvg { width:10%;color: " + CProp.PriceDnColor + "; font-size: 12px; text-align: right; font-weight: bold;border:1px dotted #BBBBBB;}");
            // The Min and Plus pairs differ only in colour; the renderer picks one by the sign of
            // the net figure, so the colour carries the sign.
            FormsStyle.Append(".NetLotMin {width:13%;color: " + CProp.PriceDnColor + "; font-size: 12px; text-align: right; font-weight: bold;border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".NetLotPlus {width:13%;color: " + CProp.PriceUpColor + "; font-size: 12px; text-align: right;font-weight: bold;border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".NetValueMin {width:13%;color: " + CProp.PriceDnColor + "; font-size: 12px; text-align: right;font-weight: bold;border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".NetValuePlus {width:13%;color: " + CProp.PriceUpColor + "; font-size: 12px; text-align: right;font-weight: bold;border:1px dotted #BBBBBB;}");
            // Label cell of the footer row; its 10% width matches the Broker column above it.
            FormsStyle.Append(".Total { width:10%;color: " + CProp.ForegroundColor + "; font-size: 11; text-align: center;font-weight: bold; border:1px dotted #BBBBBB;}");
            // Footer total cells, with widths that mirror the buy, sell and net columns of the
            // header and body so the totals sit under their columns.
            FormsStyle.Append(".TotalBuyFreq { background-color: " + CProp.BackgroundColor + ";text-align:right; width:8%; color: " + CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".TotalBuyVol { background-color: " + CProp.BackgroundColor + ";text-align:right; width:12%; color: " + CProp.ForegroundColor + ";font-size: 12px; font-weight: bold; border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".TotalBuyVal { background-color: " + CProp.BackgroundColor + ";text-align:right; width:12%; color: " + CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".TotalBuyAvg { background-color: " + CProp.BackgroundColor + ";text-align:right; width:10%; color: " + CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".TotalSellFreq { background-color: " + CProp.BackgroundColor + ";text-align:right; width:8%; color: " + CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".TotalSellVol { background-color: " + CProp.BackgroundColor + ";text-align:right; width:12%; color: " + CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".TotalSellVal { background-color: " + CProp.BackgroundColor + ";text-align:right; width:12%; color: " + CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".TotalSellAvg { background-color: " + CProp.BackgroundColor + ";text-align:right; width:10%; color: " + CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".TotalNetVol { background-color: " + CProp.BackgroundColor + ";text-align:right; width:13%; color: " + CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".TotalNetVal { background-color: " + CProp.BackgroundColor + ";text-align:right; width:13%; color: " + CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border:1px dotted #BBBBBB;}");
            FormsStyle.Append(".BrokerD { color: #008800; font-size: 12; font-weight: bold; }");
            FormsStyle.Append(".Stock { color: " + CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; }");
            FormsStyle.Append(".BrokerF {color: #FBF304; font-size: 12; font-weight: bold; width:10%}");
            // The 35px top margin keeps the first body rows from being hidden under the fixed
            // header table.
            FormsStyle.Append(".Scroller { width: 100%;min-width:850px; overflow-y: auto; overflow-x: hidden;margin-top:35px}");
            // Highlight colour for the hovered row of the body table, which carries the
            // Hover-Table class.
            FormsStyle.Append(".Hover-Table tbody tr:hover td, .Hover-Table tbody tr:hover th {background-color: #A1DCF2;}");
            // The header div is fixed to the top of the window, so it stays visible while the body
            // scrolls.
            FormsStyle.Append(".Head { width: 100%; position:fixed; top:0;bottom:0;left:0;right:0;}");
            // The totals div is fixed to the bottom of the window with the same minimum width as
            // the body.
            FormsStyle.Append(".Footer { width: 100%;min-width:850px; position:fixed;bottom:0;left:0;right:0;}");
            // Cell1 and Cell2 are the alternating row backgrounds the loop assigns by row index.
            FormsStyle.Append(".Cell1 { background-color: " + CProp.Cell1Color + ";font-size: 12px; font-weight: bold;}");
            FormsStyle.Append(".Cell2 { background-color: " + CProp.Cell2Color + ";font-size: 12px; font-weight: bold;}");
            // Colour classes for AGRI through TRADE, each taking its colour from the matching
            // CProp property.
            FormsStyle.Append(".AGRI { color: " + CProp.AgriColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".MINING { color: " + CProp.MiningColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".BASICIND { color: " + CProp.BasicIndColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".MISCIND { color: " + CProp.MiscIndColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".CONSUMER { color: " + CProp.ConsumerIndColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".PROPERTY { color: " + CProp.PropertyColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".INFRASTRUC { color: " + CProp.InfrastrucColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".FINANCE { color: " + CProp.FinanceColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".TRADE { color: " + CProp.TradeColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            // Broker-name colours for membership in the green, yellow and pink broker lists; the
            // loop applies at most one of them to each row.
            FormsStyle.Append(".BROKERG { width:10%;color: " + CProp.BrokerGreenColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".BROKERY { width:10%;color: " + CProp.BrokerYellowColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".BROKERP { width:10%;color: " + CProp.BrokerPinkColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            // Runs after all CSS is appended; the returned markup is the page content.
            txtMemoContent.Text = CreateBrokerTransactionDetail(stock, buytype, selltype, sortby, asc, proc);
            
        }

        /// <summary>
        /// True when the broker code equals at least one entry of CommonFormProperties.BrokerGreen.
        /// FindAll collects every match, so duplicate entries still give true; the compare is a
        /// plain ordinal string Equals and is case-sensitive.
        /// </summary>
        private bool BrokerGreen(string broker)
        {
            string[] gc = Array.FindAll(CommonFormProperties.BrokerGreen,
                delegate(string g) { return g.Equals(broker); });

            if (gc.Length > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same membership test as BrokerGreen against CommonFormProperties.BrokerYellow; the
        /// renderer checks it only when the green test fails.
        /// </summary>
        private bool BrokerYellow(string broker)
        {
            string[] gc = Array.FindAll(CommonFormProperties.BrokerYellow,
                delegate(string g) { return g.Equals(broker); });

            if (gc.Length > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same membership test against CommonFormProperties.BrokerPink; it is the last list
        /// checked before the broker falls back to the plain HStock class.
        /// </summary>
        private bool BrokerPink(string broker)
        {
            string[] gc = Array.FindAll(CommonFormProperties.BrokerPink,
                delegate(string g) { return g.Equals(broker); });

            if (gc.Length > 0)
            {
                return true;
            }
            return false;
        
        }

        /// <summary>
        /// Formats a figure for a cell. Magnitudes of one billion or more are divided by 1e9 and
        /// shown with two decimals and " B": 2,345,678,901 gives "2.35 B" and -1,500,000,000 gives
        /// "-1.50 B". Anything smaller is rounded to a whole number with group separators, so
        /// 1,234,567.8 gives "1,234,568". Both formats follow the current culture.
        /// </summary>
        public static string Metric(double number)
        {

            if (number >= 1000000000)
                return (number / 1000000000).ToString("F2") + " B";
            else if (number <= -1000000000)
                return (number / 1000000000).ToString("F2") + " B";

            else return number.ToString("N0");
        }

        /// <summary>
        /// Returns the whole table markup. It fetches the rows for stock from proc using the two
        /// filters and builds query-string sort links from the colour settings. It writes the fixed
        /// header, sorts the rows by sortby and asc, writes one row per broker while adding up
        /// totals, and ends with the footer. The filter pair decides which figure group is used in
        /// every step.
        /// </summary>
        private string CreateBrokerTransactionDetail(string stock,string  buytype, string selltype, 
                               string sortby, bool asc, IntradayWsProcess proc)
        {
            // det receives the array from proc; its rows are copied into tbsTran so each sort can
            // replace the list with a newly ordered copy.
            TotalBuySellBy[] det = null;
            List<TotalBuySellBy> tbsTran = new List<TotalBuySellBy>();

            // Always empty here, so the links start straight with the colour parameters after "?".
            string sparam = "";
            // A local of the same name as the field; this version escapes each colour with
            // Uri.EscapeDataString, so hex digits pass unchanged and any other character is
            // percent-encoded. The sort links below use it.
            string paramColor = "CLBG=" + Uri.EscapeDataString(CProp.BackgroundColor.Substring(1)) + "&CLFG=" + Uri.EscapeDataString(CProp.ForegroundColor.Substring(1)) +
            "&CLP=" + Uri.EscapeDataString(CProp.PriceColor.Substring(1)) + "&CLPDN=" + Uri.EscapeDataString(CProp.PriceDnColor.Substring(1)) +
            "&CLPUP=" + Uri.EscapeDataString(CProp.PriceUpColor.Substring(1)) + "&CLC1=" + Uri.EscapeDataString(CProp.Cell1Color.Substring(1)) + "&CLC2=" + Uri.EscapeDataString(CProp.Cell2Color.Substring(1)) +
            "&CLBF=" + Uri.EscapeDataString(CProp.BrokerColorF.Substring(1)) + "&CLBD=" + Uri.EscapeDataString(CProp.BrokerColorD.Substring(1));
                        
            // Per-row averages (value divided by volume) for the combined, F and D groups,
            // recomputed on every pass of the loop.
            double buyAvg = 0;
            
            double buyAvgF = 0;
            double buyAvgD = 0;
            
            double sellAvg = 0;
            
            double sellAvgF = 0;
            double sellAvgD = 0;

            // Running footer totals; each row adds only the figures of the group it displayed, so
            // the footer always matches the visible columns.
            double strTotalBuyFreq = 0;
            double strTotalBuyVal = 0;
            double strTotalBuyAvg = 0;
            double strTotalBuyVol = 0;

            double strTotalSellFreq = 0;
            double strTotalSellVal = 0;
            double strTotalSellAvg = 0;
            double strTotalSellVol = 0;

            double strTotalNetVal = 0;

            // Sum of the per-row net volume in lots (volume divided by 100), shown in the footer's
            // Net Vol cell.
            double strTotalNetLot = 0;

            // The rows come back already filtered by buytype and selltype; the code below only
            // reorders and formats them.
            det = proc.TotalBuySellStockList(stock, buytype, selltype);
            tbsTran.AddRange(det);

            // Base query string shared by every sort link. It repeats the colours, stock and both
            // filters so that clicking a link reloads the same view with only sortby and asc
            // changed.
            string param = "?" + sparam + paramColor + "&stock=" + Uri.EscapeDataString(stock) + "&buytype=" + Uri.EscapeDataString(buytype)+
                "&selltype="+Uri.EscapeDataString(selltype);

            
            // Each column gets a pair of links that differ only in asc: the up.gif image carries
            // asc=1 and the down.gif image carries asc=0.
            string DOWNBROKER = param + "&sortby=broker&asc=1";
            string UPBROKER = param + "&sortby=broker&asc=0";
            // The link pair is appended after the column caption in the header cell.
            string iTran = Tpl.Link(DOWNBROKER, Tpl.Img("up.gif", "")) + " " + Tpl.Link(UPBROKER, Tpl.Img("down.gif", ""));

            string DOWNBUYF = param + "&sortby=buyfreq&asc=1";
            string UPBUYF = param + "&sortby=buyfreq&asc=0";
            string iBFreq = Tpl.Link(DOWNBUYF, Tpl.Img("up.gif", "")) + " " + Tpl.Link(UPBUYF, Tpl.Img("down.gif", ""));

            string DOWNBUYV = param + "&sortby=buyvol&asc=1";
            string UPBUYV = param + "&sortby=buyvol&asc=0";
            string iBVol = Tpl.Link(DOWNBUYV, Tpl.Img("up.gif", "")) + " " + Tpl.Link(UPBUYV, Tpl.Img("down.gif", ""));

            string DOWNBUYVAL = param + "&sortby=buyval&asc=1";
            string UPBUYVAL = param + "&sortby=buyval&asc=0";
            string iBVal = Tpl.Link(DOWNBUYVAL, Tpl.Img("up.gif", "")) + " " + Tpl.Link(UPBUYVAL, Tpl.Img("down.gif", ""));

            string DOWNBUYAVG = param + "&sortby=buyavg&asc=1";
            string UPBUYAVG = param + "&sortby=buyavg&asc=0";
            string iBAvg = Tpl.Link(DOWNBUYAVG, Tpl.Img("up.gif", "")) + " " + Tpl.Link(UPBUYAVG, Tpl.Img("down.gif", ""));

                        
            string DOWNSELLF = param + "&sortby=sellfreq&asc=1";
            string UPSELLF = param + "&sortby=sellfreq&asc=0";
            string iSFreq = Tpl.Link(DOWNSELLF, Tpl.Img("up.gif", "")) + " " + Tpl.Link(UPSELLF, Tpl.Img("down.gif", ""));

            string DOWNSELLV = param + "&sortby=sellvol&asc=1";
            string UPSELLV = param + "&sortby=sellvol&asc=0";
            string iSVol = Tpl.Link(DOWNSELLV, Tpl.Img("up.gif", "")) + " " + Tpl.Link(UPSELLV, Tpl.Img("down.gif", ""));

            string DOWNSELVAL = param + "&sortby=sellval&asc=1";
            string UPSELVAL = param + "&sortby=sellval&asc=0";
            string iSVal = Tpl.Link(DOWNSELVAL, Tpl.Img("up.gif", "")) + " " + Tpl.Link(UPSELVAL, Tpl.Img("down.gif", ""));

            string DOWNSELVAG = param + "&sortby=sellavg&asc=1";
            string UPSELVAG = param + "&sortby=sellavg&asc=0";
            string iSAvg = Tpl.Link(DOWNSELVAG, Tpl.Img("up.gif", "")) + " " + Tpl.Link(UPSELVAG, Tpl.Img("down.gif", ""));

            // Net value links use sortby=netvalue and net volume links use sortby=netlot, the keys
            // the sort branches below test for.
            string DOWNSELNETVAL = param + "&sortby=netvalue&asc=1";
            string UPSELNETVAL = param + "&sortby=netvalue&asc=0";
            string iNETVAL = Tpl.Link(DOWNSELNETVAL, Tpl.Img("up.gif", "")) + " " + Tpl.Link(UPSELNETVAL, Tpl.Img("down.gif", ""));

            string DOWNSELNETLOT = param + "&sortby=netlot&asc=1";
            string UPSELNETLOT = param + "&sortby=netlot&asc=0";
            string iNETLOT = Tpl.Link(DOWNSELNETLOT, Tpl.Img("up.gif", "")) + " " + Tpl.Link(UPSELNETLOT, Tpl.Img("down.gif", ""));

            // The markup is three separate blocks: a fixed header table, a scrolling body table
            // and a fixed footer table, kept aligned only by matching width percentages.
            StringBuilder md = new StringBuilder();
            md.Append("<div class ='Head'>");

            // Two header rows: Broker, Net Vol and Net Val span both rows, while Buy and Sell span
            // three sub-columns each. That gives nine columns, matching the nine cells of every
            // body and footer row.
            md.Append("<table cellspacing='0' cellpadding='0' border='0'>");
            md.Append("<tr>");
            md.Append(Tpl.TD("class='Header' width='10%' rowspan='2' align='center'",
                "Broker " + iTran));
            // 32% is the sum of the Freq, Vol and Val widths below (8% + 12% + 12%); with 10% +
            // 32% + 32% + 13% + 13% the header fills 100%.
            md.Append(Tpl.TD("class='Header' align='center' width='32%' colspan='3'", "Buy"));
            md.Append(Tpl.TD("class='Header' align='center' width='32%' colspan='3'", "Sell"));
            md.Append(Tpl.TD("class='Header' align='center' width='13%' rowspan='2'",
                "Net Vol " + iNETLOT));
            md.Append(Tpl.TD("class='Header' align='center' width='13%' rowspan='2'",
                "Net Val " + iNETVAL));
            md.Append("</tr>");

            md.Append("<tr>");
            // Second header row with the sub-captions under Buy, then the same three under Sell.
            md.Append(Tpl.TD("class='Header' align='center' width='8%'", "Freq " + iBFreq));
            md.Append(Tpl.TD("class='Header' align='center' width='12%'", "Vol " + iBVol));
            md.Append(Tpl.TD("class='Header' align='center' width='12%'", "Val " + iBVal));

            md.Append(Tpl.TD("class='Header' align='center' width='8%'", "Freq " + iSFreq));
            md.Append(Tpl.TD("class='Header' align='center' width='12%'", "Vol " + iSVol));
            md.Append(Tpl.TD("class='Header' align='center' width='12%'", "Val " + iSVal));
            md.Append("</tr>");
            md.Append("</table>");
            md.Append("</div>");

            // Sorting happens after the header is written but before any body row, so the loop
            // renders the rows in the final order. OrderBy is stable, so rows with equal keys keep
            // the order proc returned.
            if (sortby == "broker")
            {
                // Broker codes sort as strings with the default comparer: asc=1 gives A to Z and
                // asc=0 gives Z to A.
                if (asc)
                {
                    tbsTran = tbsTran.OrderBy(m => m.Broker).ToList();
                }
                else
                {
                    tbsTran = tbsTran.OrderByDescending(m => m.Broker).ToList();
                }
            }
            else if (sortby == "buyfreq")
            {
                // For numeric columns asc=true applies OrderByDescending, so the asc=1 link puts
                // the largest figure first and asc=0 puts the smallest first. A filter pair other
                // than F/F, D/D or empty/empty matches no branch and leaves the order as fetched.
                if ((buytype == "F") && (selltype == "F"))
                {
                    if (asc)
                    {
                        tbsTran = tbsTran.OrderByDescending(m => m.BuyFreqF).ToList();
                    }
                    else
                    {
                        tbsTran = tbsTran.OrderBy(m => m.BuyFreqF).ToList();
                    }
                }
                else if ((buytype == "D") && (selltype == "D"))
                {
                    if (asc)
                    {
                        tbsTran = tbsTran.OrderByDescending(m => m.BuyFreqD).ToList();
                    }
                    else
                    {
                        tbsTran = tbsTran.OrderBy(m => m.BuyFreqD).ToList();
                    }
                }
                else if ((buytype == "") && (selltype == ""))
                {
                    if (asc)
                    {
                        tbsTran = tbsTran.OrderByDescending(m => m.BuyFreq).ToList();
                    }
                    else
                    {
                        tbsTran = tbsTran.OrderBy(m => m.BuyFreq).ToList();
                    }
                }


            }
            else if (sortby == "buyvol")
            {
                if ((buytype == "F") && (selltype == "F"))
                {
                    if (asc)
                    {

                        tbsTran = tbsTran.OrderByDescending(m => m.BuyVolF).ToList();
                    }
                    else
                    {
                        tbsTran = tbsTran.OrderBy(m => m.BuyVolF).ToList();
                    }
                }
                else if ((buytype == "D") && (selltype == "D"))
                {
                    if (asc)
                    {

                        tbsTran = tbsTran.OrderByDescending(m => m.BuyVolD).ToList();
                    }
                    else
                    {
                        tbsTran = tbsTran.OrderBy(m => m.BuyVolD).ToList();
                    }
                }
                else if ((buytype == "") && (selltype == ""))
                {
                    if (asc)
                    {

                        tbsTran = tbsTran.OrderByDescending(m => m.BuyVol).ToList();
                    }
                    else
                    {
                        tbsTran = tbsTran.OrderBy(m => m.BuyVol).ToList();
                    }
                }

            }
            else if (sortby == "buyval")
            {
                if ((buytype == "F") && (selltype == "F"))
                {
                    if (asc)
                    {
                        tbsTran = tbsTran.OrderByDescending(m => m.BuyValF).ToList();
                    }
                    else
                    {
                        tbsTran = tbsTran.OrderBy(m => m.BuyValF).ToList();
                    }
                }
                else if ((buytype == "D") && (selltype == "D"))
                {
                    if (asc)
                    {
                        tbsTran = tbsTran.OrderByDescending(m => m.BuyValD).ToList();
                    }
                    else
                    {
                        tbsTran = tbsTran.OrderBy(m => m.BuyValD).ToList();
                    }
                }
                else if ((buytype == "") && (selltype == ""))
                {
                    if (asc)
                    {
                        tbsTran = tbsTran.OrderByDescending(m => m.BuyVal).ToList();
                    }
                    else
                    {
                        tbsTran = tbsTran.OrderBy(m => m.BuyVal).ToList();
                    }
                }
            }
            else if (sortby == "buyavg")
            {
                // The average key is computed on the fly as value divided by volume; for example a
                // buy value of 5,000,000 over a volume of 1,000 sorts as 5,000.
                if ((buytype == "F") && (selltype == "F"))
                {
                    if (asc)
                    {

                        tbsTran = tbsTran.OrderByDescending(m => (m.BuyValF / m.BuyVolF)).ToList();
                    }
                    else
                    {
                        tbsTran = tbsTran.OrderBy(m => (m.BuyValF / m.BuyVolF)).ToList();
                    }
                }
                else if ((buytype == "D") && (selltype == "D"))
                {
                    if (asc)
                    {

                        tbsTran = tbsTran.OrderByDescending(m => (m.BuyValD / m.BuyVolD)).ToList();
                    }
                    else
                    {
                        tbsTran = tbsTran.OrderBy(m => (m.BuyValD / m.BuyVolD)).ToList();
                    }
                }
                else if ((buytype == "") && (selltype == ""))
                {
                    if (asc)
                    {

                        tbsTran = tbsTran.OrderByDescending(m => (m.BuyVal / m.BuyVol)).ToList();
                    }
                    else
                    {
                        tbsTran = tbsTran.OrderBy(m => (m.BuyVal / m.BuyVol)).ToList();
                    }
                }

            }

            else if (sortby == "sellfreq")
            {
                if ((buytype == "F") && (selltype == "F"))
                {
                    if (asc)
                    {
                        tbsTran = tbsTran.OrderByDescending(m => m.SellFreqF).ToList();
                    }
                    else
                    {
                        tbsTran = tbsTran.OrderBy(m => m.SellFreqF).ToList();
                    }
                }
                else if ((buytype == "D") && (selltype == "D"))
                {
                    if (asc)
                    {
                        tbsTran = tbsTran.OrderByDescending(m => m.SellFreqD).ToList();
                    }
                    else
                    {
                        tbsTran = tbsTran.OrderBy(m => m.SellFreqD).ToList();
                    }
                }
                else if ((buytype == "") && (selltype == ""))
                {
                    if (asc)
                    {
                        tbsTran = tbsTran.OrderByDescending(m => m.SellFreq).ToList();
                    }
                    else
                    {
                        tbsTran = tbsTran.OrderBy(m => m.SellFreq).ToList();
                    }
                }

            }
            else if (sortby == "sellvol")
            {
                if ((buytype == "F") && (selltype == "F"))
                {
                    if (asc)
                    {
                        tbsTran = tbsTran.OrderByDescending(m => m.SellVolF).ToList();
                    }
                    else
                    {
                        tbsTran = tbsTran.OrderBy(m => m.SellVolF).ToList();
                    }
                }
                else if ((buytype == "D") && (selltype == "D"))
                {
                    if (asc)
                    {
                        tbsTran = tbsTran.OrderByDescending(m => m.SellVolD).ToList();
                    }
                    else
                    {
                        tbsTran = tbsTran.OrderBy(m => m.SellVolD).ToList();
                    }
                }
                else if ((buytype == "") && (selltype == ""))
                {
                    if (asc)
                    {
                        tbsTran = tbsTran.OrderByDescending(m => m.SellVol).ToList();
                    }
                    else
                    {
                        tbsTran = tbsTran.OrderBy(m => m.SellVol).ToList();
                    }
                }
            }
            else if (sortby == "sellval")
            {
                if ((buytype == "F") && (selltype == "F"))
                {
                    if (asc)
                    {
                        tbsTran = tbsTran.OrderByDescending(m => m.SellValF).ToList();
                    }
                    else
                    {
                        tbsTran = tbsTran.OrderBy(m => m.SellValF).ToList();
                    }
                }
                else if ((buytype == "D") && (selltype == "D"))
                {
                    if (asc)
                    {
                        tbsTran = tbsTran.OrderByDescending(m => m.SellValD).ToList();
                    }
                    else
                    {
                        tbsTran = tbsTran.OrderBy(m => m.SellValD).ToList();
                    }
                }
                else if ((buytype == "") && (selltype == ""))
                {
                    if (asc)
                    {
                        tbsTran = tbsTran.OrderByDescending(m => m.SellVal).ToList();
                    }
                    else
                    {
                        tbsTran = tbsTran.OrderBy(m => m.SellVal).ToList();
                    }
                }
            }
            else if (sortby == "sellavg")
            {
                if ((buytype == "F") && (selltype == "F"))
                {
                    if (asc)
                    {
                        tbsTran = tbsTran.OrderByDescending(m => (m.SellValF / m.SellVolF)).ToList();
                    }
                    else
                    {
                        tbsTran = tbsTran.OrderBy(m => (m.SellValF / m.SellVolF)).ToList();
                    }
                }
                else if ((buytype == "D") && (selltype == "D"))
                {
                    if (asc)
                    {
                        tbsTran = tbsTran.OrderByDescending(m => (m.SellValD / m.SellVolD)).ToList();
                    }
                    else
                    {
                        tbsTran = tbsTran.OrderBy(m => (m.SellValD / m.SellVolD)).ToList();
                    }
                }
                else if ((buytype == "") && (selltype == ""))
                {
                    if (asc)
                    {
                        tbsTran = tbsTran.OrderByDescending(m => (m.SellVal / m.SellVol)).ToList();
                    }
                    else
                    {
                        tbsTran = tbsTran.OrderBy(m => (m.SellVal / m.SellVol)).ToList();
                    }
                }
            }
            else if (sortby == "netvalue")
            {
                // The net value key is computed as buy value minus sell value; for example
                // 8,000,000 bought and 3,000,000 sold sorts as 5,000,000.
                if ((buytype == "F") && (selltype == "F"))
                {
                    if (asc)
                    {
                        tbsTran = tbsTran.OrderByDescending(m => m.BuyValF - m.SellValF).ToList();
                    }
                    else
                    {
                        tbsTran = tbsTran.OrderBy(m => m.BuyValF - m.SellValF).ToList();
                    }
                }
                else if ((buytype == "D") && (selltype == "D"))
                {
                    if (asc)
                    {
                        tbsTran = tbsTran.OrderByDescending(m => m.BuyValD - m.SellValD).ToList();
                    }
                    else
                    {
                        tbsTran = tbsTran.OrderBy(m => m.BuyValD - m.SellValD).ToList();
                    }
                }
                else if ((buytype == "") && (selltype == ""))
                {
                    if (asc)
                    {
                        tbsTran = tbsTran.OrderByDescending(m => m.BuyVal - m.SellVal).ToList();
                    }
                    else
                    {
                        tbsTran = tbsTran.OrderBy(m => m.BuyVal - m.SellVal).ToList();
                    }
                }
            }
            else if (sortby == "netlot")
            {
                // The net volume key is the volume difference divided by 100, that is in lots.
                // Dividing by a positive constant does not change the order, so it sorts exactly
                // like the raw volume difference.
                if ((buytype == "F") && (selltype == "F"))
                {
                    if (asc)
                    {
                        tbsTran = tbsTran.OrderByDescending(m => (m.BuyVolF - m.SellVolF) / 100.00).ToList();
                    }
                    else
                    {
                        tbsTran = tbsTran.OrderBy(m => (m.BuyVolF - m.SellVolF) / 100.00).ToList();
                    }
                }
                else if ((buytype == "D") && (selltype == "D"))
                {
                    if (asc)
                    {
                        tbsTran = tbsTran.OrderByDescending(m => (m.BuyVolD - m.SellVolD) / 100.00).ToList();
                    }
                    else
                    {
                        tbsTran = tbsTran.OrderBy(m => (m.BuyVolD - m.SellVolD) / 100.00).ToList();
                    }
                }
                else if ((buytype == "") && (selltype == ""))
                {
                    if (asc)
                    {
                        tbsTran = tbsTran.OrderByDescending(m => (m.BuyVol - m.SellVol) / 100.00).ToList();
                    }
                    else
                    {
                        tbsTran = tbsTran.OrderBy(m => (m.BuyVol - m.SellVol) / 100.00).ToList();
                    }
                }
            }


            // The body table carries the Hover-Table class for row highlighting and sits inside
            // the Scroller div that clears the fixed header.
            md.Append("<div class='Scroller'>");
            md.Append("<table class='Hover-Table' cellspacing='0' cellpadding='0' border='0'>");
            
            // One table row per fetched broker in sorted order; an empty list produces an empty
            // body and a footer of zeros.
            for (int i = 0; i < tbsTran.Count; i++)
            {
                TotalBuySellBy itemStart = tbsTran[i];

                // Averages for every group are computed on each pass, whichever group the row will
                // show.
                buyAvgF = itemStart.BuyValF / itemStart.BuyVolF;
                sellAvgF = itemStart.SellValF / itemStart.SellVolF;

                buyAvgD = itemStart.BuyValD / itemStart.BuyVolD;
                sellAvgD = itemStart.SellValD / itemStart.SellVolD;

                sellAvg = itemStart.SellVal / itemStart.SellVol;
                buyAvg = itemStart.BuyVal / itemStart.BuyVol;

                // Net volume in lots for the D group: with a buy volume of 25,000 and a sell
                // volume of 10,000 this gives 250 - 100 = 150.
                double NetLotD = (itemStart.BuyVolD / 100.00);
                double NetLotF = (itemStart.SellVolD / 100.00);
                double NetLotValD = NetLotD - NetLotF;

                // The same lot calculation for the F group.
                double NetLotFF = (itemStart.BuyVolF / 100.00);
                double NetLotFR = (itemStart.SellVolF / 100.00);
                double NetLotValF = NetLotFF - NetLotFR;

                // The same lot calculation for the combined figures, used when the filters are not
                // F/F or D/D.
                double NetLotA = (itemStart.BuyVol / 100.00);
                double NetLotB = (itemStart.SellVol / 100.00);
                double NetLotVal = NetLotA - NetLotB;

                // Zebra striping by position after sorting: index 0 gets Cell1, index 1 gets
                // Cell2, and so on.
                if (i % 2 == 0)
                {
                    md.Append("<tr class='Cell1'>");
                }
                else
                {
                    md.Append("<tr class='Cell2'>");
                }
                // The filter pair picks the figure group: F/F shows the F fields and D/D shows the
                // D fields. Every other pair, including mixed ones such as F with D, falls to the
                // combined figures in the last branch.
                if ((buytype == "F") && (selltype == "F"))
                {
                    // The colour checks run in a fixed order: green, then yellow, then pink, then
                    // the plain HStock style. A broker listed in several lists takes the first
                    // match.
                    if (BrokerGreen(itemStart.Broker))
                    {
                        md.Append(Tpl.TD("class='BROKERG'", itemStart.Broker));
                    }
                    else if (BrokerYellow(itemStart.Broker))
                    {
                        md.Append(Tpl.TD("class='BROKERY'", itemStart.Broker));
                    }
                    else if (BrokerPink(itemStart.Broker))
                    {
                        md.Append(Tpl.TD("class='BROKERP'", itemStart.Broker));    
                    }
                    else
                    {
                        md.Append(Tpl.TD("class='HStock'", itemStart.Broker));
                    }

                    // The "#,##" format renders zero as an empty string, so zero is tested first
                    // and written as "0"; 1234 renders as "1,234".
                    md.Append(Tpl.TD("class='BF'", itemStart.BuyFreqF == 0 ? "0" : itemStart.BuyFreqF.ToString("#,##")));
                    // Volume and value go through Metric, so large values appear in billions with
                    // a " B" suffix.
                    md.Append(Tpl.TD("class='BV'", Metric(itemStart.BuyVolF) == "0" ? "0" : Metric(itemStart.BuyVolF)));
                    md.Append(Tpl.TD("class='BA'", Metric(itemStart.BuyValF) == "0" ? "0" : Metric(itemStart.BuyValF)));
                    
                    md.Append(Tpl.TD("class='SF'", itemStart.SellFreqF == 0 ? "0" : itemStart.SellFreqF.ToString("#,##")));
                    md.Append(Tpl.TD("class='SV'", Metric(itemStart.SellVolF) == "0" ? "0" : Metric(itemStart.SellVolF)));
                    md.Append(Tpl.TD("class='SA'", Metric(itemStart.SellValF) == "0" ? "0" : Metric(itemStart.SellValF)));

                    // Only a strictly positive net uses the Plus style; zero and negative values
                    // take the Min branch, and zero still prints "0".
                    if (NetLotValF > 0)
                    {
                        md.Append(Tpl.TD("class='NetLotPlus'", (Metric(NetLotValF) == "0" ? "0" : Metric(NetLotValF))));
                    }
                    else
                    {
                        // The minus sign is replaced with a space, so the sign is shown only by
                        // the Min colour: -1,500 becomes " 1,500" and -2,500,000,000 becomes "
                        // 2.50 B".
                        md.Append(Tpl.TD("class='NetLotMin'", (Metric(NetLotValF) == "0" ? "0" : Metric(NetLotValF).Replace("-", " "))));
                    
                    }
                    
                    // Net value is read from the record's NetValueF rather than computed here; the
                    // netvalue sort, by contrast, uses buy value minus sell value.
                    if (itemStart.NetValueF > 0)
                    {
                        md.Append(Tpl.TD("class='NetValuePlus'", Metric(itemStart.NetValueF) == "0" ? "0" : Metric(itemStart.NetValueF)));
                    }
                    else
                    {
                        md.Append(Tpl.TD("class='NetValueMin'", Metric(itemStart.NetValueF) == "0" ? "0" : Metric(itemStart.NetValueF).Replace("-", " ")));
                    }
                    md.Append("</tr>");
                    // Adds this row's F figures to the footer totals; the net lot total adds the
                    // signed value, not the space-padded text.
                    strTotalNetVal = strTotalNetVal + itemStart.NetValueF;
                    strTotalBuyFreq = strTotalBuyFreq + itemStart.BuyFreqF;
                    strTotalBuyVal = strTotalBuyVal + itemStart.BuyValF;
                    strTotalBuyVol = strTotalBuyVol + itemStart.BuyVolF;
                    strTotalBuyAvg = strTotalBuyAvg + buyAvgF; 
                    strTotalSellFreq = strTotalSellFreq + itemStart.SellFreqF;
                    strTotalSellVal = strTotalSellVal + itemStart.SellValF;
                    strTotalSellVol = strTotalSellVol + itemStart.SellVolF;
                    strTotalSellAvg = strTotalSellAvg + sellAvgF;
                    strTotalNetLot = strTotalNetLot + NetLotValF;
                }
                else if ((buytype == "D") && (selltype == "D"))
                {
                    // D/D branch: the same cell layout and colour rules as F/F, filled from the D
                    // fields.
                    if (BrokerGreen(itemStart.Broker))
                    {
                        md.Append(Tpl.TD("class='BROKERG'", itemStart.Broker));
                    }
                    else if (BrokerYellow(itemStart.Broker))
                    {
                        md.Append(Tpl.TD("class='BROKERY'", itemStart.Broker));
                    }
                    else if (BrokerPink(itemStart.Broker))
                    {
                        md.Append(Tpl.TD("class='BROKERP'", itemStart.Broker));
                    }
                    else
                    {
                        md.Append(Tpl.TD("class='HStock'", itemStart.Broker));
                    }
                    md.Append(Tpl.TD("class='BF'", itemStart.BuyFreqD == 0 ? "0" : itemStart.BuyFreqD.ToString("#,##")));
                    md.Append(Tpl.TD("class='BV'", Metric(itemStart.BuyVolD) == "0" ? "0" : Metric(itemStart.BuyVolD)));
                    md.Append(Tpl.TD("class='BA'", Metric(itemStart.BuyValD) == "0" ? "0" : Metric(itemStart.BuyValD)));
                    md.Append(Tpl.TD("class='SF'", itemStart.SellFreqD == 0 ? "0" : itemStart.SellFreqD.ToString("#,##")));
                    md.Append(Tpl.TD("class='SV'", Metric(itemStart.SellVolD) == "0" ? "0" : Metric(itemStart.SellVolD)));
                    md.Append(Tpl.TD("class='SA'", Metric(itemStart.SellValD) == "0" ? "0" : Metric(itemStart.SellValD)));

                    // Same sign rule for the D net volume: a positive value gets the Plus style,
                    // zero or a negative value gets the Min style with the minus removed.
                    if (NetLotValD > 0)
                    {
                        md.Append(Tpl.TD("class='NetLotPlus'", (Metric(NetLotValD) == "0" ? "0" : Metric(NetLotValD))));
                    }
                    else
                    {
                        md.Append(Tpl.TD("class='NetLotMin'", (Metric(NetLotValD) == "0" ? "0" : Metric(NetLotValD).Replace("-", " "))));
                    }

                    // Net value for this group comes from the record's NetValueD.
                    if (itemStart.NetValueD > 0)
                    {
                        md.Append(Tpl.TD("class='NetValuePlus'", Metric(itemStart.NetValueD) == "0" ? "0" : Metric(itemStart.NetValueD)));
                    }
                    else
                    {
                        md.Append(Tpl.TD("class='NetValueMin'", Metric(itemStart.NetValueD) == "0" ? "0" : Metric(itemStart.NetValueD).Replace("-", " ")));
                    }
                    md.Append("</tr>");
                    // Adds this row's D figures to the totals, so the footer reflects only D
                    // activity.
                    strTotalNetVal = strTotalNetVal + itemStart.NetValueD;
                    strTotalBuyFreq = strTotalBuyFreq + itemStart.BuyFreqD;
                    strTotalBuyVal = strTotalBuyVal + itemStart.BuyValD;
                    strTotalBuyVol = strTotalBuyVol + itemStart.BuyVolD;
                    strTotalBuyAvg = strTotalBuyAvg + buyAvgD;
                    strTotalSellFreq = strTotalSellFreq + itemStart.SellFreqD;
                    strTotalSellVal = strTotalSellVal + itemStart.SellValD;
                    strTotalSellVol = strTotalSellVol + itemStart.SellVolD;
                    strTotalSellAvg = strTotalSellAvg + sellAvgD;
                    strTotalNetLot = strTotalNetLot + NetLotValD;
                }
                else
                {
                    // Combined branch, used for both filters empty and for any other filter pair.
                    if (BrokerGreen(itemStart.Broker))
                    {
                        md.Append(Tpl.TD("class='BROKERG'", itemStart.Broker));
                    }
                    else if (BrokerYellow(itemStart.Broker))
                    {
                        md.Append(Tpl.TD("class='BROKERY'", itemStart.Broker));
                    }
                    else if (BrokerPink(itemStart.Broker))
                    {
                        md.Append(Tpl.TD("class='BROKERP'", itemStart.Broker));
                    }
                    else
                    {
                        md.Append(Tpl.TD("class='HStock'", itemStart.Broker));
                    }
                    // Same zero guard as above, because "#,##" would render an empty cell for
                    // zero.
                    md.Append(Tpl.TD("class='BF'", itemStart.BuyFreq == 0 ? "0" : itemStart.BuyFreq.ToString("#,##")));
                                        
                    md.Append(Tpl.TD("class='BV'", Metric(itemStart.BuyVol) == "0" ? "0" : Metric(itemStart.BuyVol)));
                                                            
                    md.Append(Tpl.TD("class='BA'", Metric(itemStart.BuyVal) == "0" ? "0" : Metric(itemStart.BuyVal)));

                    md.Append(Tpl.TD("class='SF'", itemStart.SellFreq == 0 ? "0" : itemStart.SellFreq.ToString("#,##")));

                    md.Append(Tpl.TD("class='SV'", Metric(itemStart.SellVol) == "0" ? "0" : Metric(itemStart.SellVol)));

                    md.Append(Tpl.TD("class='SA'", Metric(itemStart.SellVal) == "0" ? "0" : Metric(itemStart.SellVal)));

                    // The combined net volume follows the same sign and colour rule.
                    if (NetLotVal > 0)
                    {
                        md.Append(Tpl.TD("class='NetLotPlus'", (Metric(NetLotVal) == "0" ? "0" : Metric(NetLotVal))));
                    }
                    else
                    {
                        md.Append(Tpl.TD("class='NetLotMin'", (Metric(NetLotVal) == "0" ? "0" : Metric(NetLotVal).Replace("-", " "))));
                    }

                    // The combined net value comes from the record's NetValueFD.
                    if (itemStart.NetValueFD > 0)
                    {
                        md.Append(Tpl.TD("class='NetValuePlus'", Metric(itemStart.NetValueFD) == "0" ? "0" : Metric(itemStart.NetValueFD)));
                    }
                    else
                    {
                        md.Append(Tpl.TD("class='NetValueMin'", Metric(itemStart.NetValueFD) == "0" ? "0" : Metric(itemStart.NetValueFD).Replace("-", " ")));
                    }
                    md.Append("</tr>");
                    // Adds the combined figures to the totals.
                    strTotalNetVal = strTotalNetVal + itemStart.NetValueFD;
                    strTotalBuyFreq = strTotalBuyFreq + itemStart.BuyFreq;
                    strTotalBuyVal = strTotalBuyVal + itemStart.BuyVal;
                    strTotalBuyVol = strTotalBuyVol + itemStart.BuyVol;
                    strTotalBuyAvg = strTotalBuyAvg + buyAvg;
                    strTotalSellFreq = strTotalSellFreq + itemStart.SellFreq;
                    strTotalSellVal = strTotalSellVal + itemStart.SellVal;
                    strTotalSellVol = strTotalSellVol + itemStart.SellVol;
                    strTotalSellAvg = strTotalSellAvg + sellAvg;
                    strTotalNetLot = strTotalNetLot + NetLotVal;
                }
            }//for

            // Closes the body table and the Scroller div before the fixed footer starts.
            md.Append("</table>");
            md.Append("</div>");

            md.Append("<div class='Footer'>");
            // The footer table draws a border of 1, unlike the borderless header and body tables.
            md.Append("<table cellspacing='0' cellpadding='0' border='1'>");
            md.Append("<tr>");

            // The footer has the same nine cells as a body row, starting with the label under the
            // Broker column.
            md.Append(Tpl.TD("class='Total'", "Total"));

            // The same zero guard applies to the summed frequency, since "#,##" would print
            // nothing for zero.
            md.Append(Tpl.TD("class='TotalBuyFreq'", strTotalBuyFreq == 0 ? "0" : strTotalBuyFreq.ToString("#,##")));
            md.Append(Tpl.TD("class='TotalBuyVol'", Metric(strTotalBuyVol) == "0" ? "0" : Metric(strTotalBuyVol)));
            md.Append(Tpl.TD("class='TotalBuyVal'", Metric(strTotalBuyVal) == "0" ? "0" : Metric(strTotalBuyVal)));
            
            md.Append(Tpl.TD("class='TotalSellFreq'", strTotalSellFreq == 0 ? "0" : strTotalSellFreq.ToString("#,##")));
            md.Append(Tpl.TD("class='TotalSellVol'", Metric(strTotalSellVol) == "0" ? "0" : Metric(strTotalSellVol)));
            md.Append(Tpl.TD("class='TotalSellVal'", Metric(strTotalSellVal) == "0" ? "0" : Metric(strTotalSellVal)));
            
            // Net totals keep their minus sign and use the plain Total styles, so a net of -3,200
            // lots shows as "-3,200". Rows with 150 and -50 lots total 100.
            md.Append(Tpl.TD("class='TotalNetVol'", (Metric(strTotalNetLot) == "0" ? "0" : Metric(strTotalNetLot))));
            md.Append(Tpl.TD("class='TotalNetVal'", (Metric(strTotalNetVal) == "0" ? "0" : Metric(strTotalNetVal))));
            
            md.Append("</tr>");
            md.Append("</table>");


            // The returned string is what the load handler assigns to txtMemoContent.Text.
            return md.ToString();
        }
    }
}
