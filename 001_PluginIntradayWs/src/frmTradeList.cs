/*
 * Renders one stock's intraday trades as HTML table markup for a web form. On load, the form
 * copies display settings from the URI into CProp and takes the trade source from the session. It
 * then writes CSS classes coloured from those settings into FormsStyle and fills the memo with the
 * markup that CreateTradeList returns. CreateTradeList finds the stock record and asks the process
 * for trades by start and count. It picks each cell's CSS class from the price against yesterday's
 * close, the trader type and the broker colour lists held on CommonFormProperties. FormatFinancial
 * is a separate static helper that shortens large numbers with a K, M or B suffix.
 */
using System;
using System.Text;
using System.Windows.Forms;
using GALRIVIO.PlainWebCommonTools;

namespace PluginIntradayWs
{
    #region intraday
    /// <summary>
    /// Form whose only visible output is the HTML string placed in asuTextMemoTradeList, styled by
    /// the CSS rules added to FormsStyle during load.
    /// </summary>
    public class frmTradeList : asuForm
    {
        IntradayWsProcess proc;
        public asuTextMemo asuTextMemoTradeList = new asuTextMemo();
        CommonFormProperties CProp = new CommonFormProperties();
        public asuEventInvoker Env = new asuEventInvoker();
        string paramColor = "";

        public frmTradeList()
            : base()
        {
            // Setup waits for the load event, where UriParameter and MySession are read.
            this.OnLoad += new EventHandler<EventArgs>(frmTradeList_OnLoad);
        }

        void frmTradeList_OnLoad(object sender, EventArgs e)
        {
            CommonFormProperties.FillFromUriParam(this.UriParameter, this.CProp);
            // The session must already hold an IntradayWsProcess under the key PROC, or this cast
            // fails.
            proc = (IntradayWsProcess)this.MySession.Objects["PROC"];


            // A missing stock gives an empty string; a missing start or count falls back to "0".
            string stock = UriParameter["stock"] == null ? "" : UriParameter["stock"].ToString();
            string start1 = UriParameter["start"] == null ? "0" : UriParameter["start"].ToString();
            string count1 = UriParameter["count"] == null ? "0" : UriParameter["count"].ToString();

            paramColor = "CLBG=" + CProp.BackgroundColor.Substring(1) + "&CLFG=" + CProp.ForegroundColor.Substring(1) +
                "&CLP=" + CProp.PriceColor.Substring(1) +
                "&CLPDN=" + CProp.PriceDnColor.Substring(1) +
                "&CLPUP=" + CProp.PriceUpColor.Substring(1) +
                "&CLC1=" + CProp.Cell1Color.Substring(1) +
                "&CLC2=" + CProp.Cell2Color.Substring(1) +
                "&CLBF=" + CProp.BrokerColorF.Substring(1) +
                "&CLBD=" + CProp.BrokerColorD.Substring(1);

            // These class names are the ones CreateTradeList writes into its markup. Because every
            // colour comes from CProp, the rules are rebuilt on each load rather than fixed.
            FormsStyle.Append("body { background-color: " + CProp.BackgroundColor + "; font-size: 12px; color: " + CProp.ForegroundColor + "; border-style: none none none none; font-family:Arial;padding:0;margin:0;width:100% }");
            FormsStyle.Append(".title { background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor +"; font-size: 12; border-style: none none solid none; font-family;Arial }");
            FormsStyle.Append(".subTitle { background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor +"; font-size: 12; font-weight: bold; }");
            FormsStyle.Append(".Sequence { background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor + "; font-size: 12; }");
            FormsStyle.Append(".Time { color: " + CProp.ForegroundColor + "; font-size: 12; }");
            FormsStyle.Append(".TrdId {color: " + CProp.ForegroundColor + "; font-size: 12; }");
            FormsStyle.Append("a:link {color:" + CProp.ForegroundColor + ";}");
            FormsStyle.Append("a:visited {color:" + CProp.ForegroundColor + ";}");
            FormsStyle.Append("a:hover {color:" + CProp.ForegroundColor + ";}");
            FormsStyle.Append("a:active {color:" + CProp.ForegroundColor + ";}");
            FormsStyle.Append(".Head { width: 100%; position:fixed; top:0;bottom:0;left:0;right:0;}");
            FormsStyle.Append(".tbl {width:100%;border:0;background-color: " + CProp.BackgroundColor + "}");
            FormsStyle.Append(".TbData { margin-top:-3px;width:100%;background-color: " + CProp.Cell1Color + "; font-size: 12; font-weight: bold;}");
            FormsStyle.Append(".Header { background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border-left: 1px outset #BBBBBB;border-right: 1px outset #BBBBBB; border-bottom: 1px outset #BBBBBB;border-top: 1px outset #BBBBBB;}");
            FormsStyle.Append(".Cell1 { background-color: "+ CProp.Cell1Color +";font-size: 12; font-weight: bold;}");
            FormsStyle.Append(".Cell2 { background-color: "+ CProp.Cell2Color +";font-size: 12; font-weight: bold;}");
            FormsStyle.Append(".Hover-Table tbody tr:hover td, .Hover-Table tbody tr:hover th {background-color: #A1DCF2;}");
            FormsStyle.Append(".Price { color: " + CProp.PriceColor +" ; font-size: 12; font-weight: bold; border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".PriceGreen {color: " + CProp.PriceUpColor +"; font-size: 12; font-weight: bold; border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".PriceRed {color: " + CProp.PriceDnColor +"; font-size: 12; font-weight: bold; border:1px dotted #BBBBBB; }");
            // The top margin leaves room for the fixed Head table, so the first data row is not
            // hidden beneath it.
            FormsStyle.Append(".Scroller { width: 100%;min-width:550px; overflow-y: auto; overflow-x: hidden;margin-top:20px}");
            FormsStyle.Append(".Volume {color: " + CProp.ForegroundColor + "; font-size: 12; font-weight: bold; border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".Broker {color: " + CProp.BrokerColorD + "; font-size: 12; font-weight: bold; border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".BrokerType {color: " + CProp.ForegroundColor + "; font-size: 12; font-weight: bold; border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".BrokerF {color: " + CProp.BrokerColorF + "; font-size: 12; font-weight: bold; border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".border { border-style:none none solid none;border-bottom-width: thin; border-color:" + CProp.ForegroundColor + "  }");
            FormsStyle.Append(".Nav {padding:3; width:100%; background-color: " + CProp.BackgroundColor + "}");
            FormsStyle.Append(".BROKERG {color: "+ CProp.BrokerGreenColor +";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".BROKERY {color: "+ CProp.BrokerYellowColor +";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".BROKERP {color: "+ CProp.BrokerPinkColor +";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
     
            // Convert.ToInt32 throws FormatException for a start or count that is not an integer,
            // and the memo is then left unset.
            asuTextMemoTradeList.Text = CreateTradeList(stock,proc,Convert.ToInt32(start1),Convert.ToInt32(count1));
        }


        #region dbBroker
        /// <summary>
        /// Returns true when the broker code equals an entry of CommonFormProperties.BrokerGreen.
        /// The comparison is case-sensitive and ordinal through string.Equals. BrokerYellow and
        /// BrokerPink below test their own lists the same way.
        /// </summary>
        private bool BrokerGreen(string broker)
        {
            string[] color = Array.FindAll(CommonFormProperties.BrokerGreen, delegate(string g)
            {
                return g.Equals(broker);
            });
            if (color.Length > 0)
            {
                return true;
            }
            return false;
        }

        private bool BrokerYellow(string broker)
        {
            string[] color = Array.FindAll(CommonFormProperties.BrokerYellow, delegate(string g)
            {
                return g.Equals(broker);
            });
            if (color.Length > 0)
            {
                return true;
            }
            return false;
        }

        private bool BrokerPink(string broker)
        {
            string[] color = Array.FindAll(CommonFormProperties.BrokerPink, delegate(string g)
            {
                return g.Equals(broker);
            });
            if (color.Length > 0)
            {
                return true;
            }
            return false;
        }
        #endregion dbBroker

        /// <summary>
        /// Returns table markup for one stock, or an empty string when no stock record matches. The
        /// column header and the data rows are two separate tables. They line up only because both
        /// use the same widths, 14, 14 and six times 12 percent, adding up to 100.
        /// </summary>
        public string CreateTradeList(string stock, IntradayWsProcess proc,int start,int count)
        {

            // The trades are then requested by the record's StockCode rather than by the raw URI
            // value.
            DataFeedBei.StockRecord sr = DataFeedBei.DataFeedContainer.GetStockRecord(stock);
            if (sr == null) return "";

            MarketTrade[] TradeList = proc.TradeList(sr.StockCode, start, count);
            if (TradeList.Length > 0) start = TradeList[0].SeqNumber;
            StringBuilder sb = new StringBuilder();

            int first = start - count;
            if (first < 0) { count = first * -1; first = 0; }
            // The header sits in the Head div, which the CSS fixes to the top of the page, while
            // rows scroll in the Scroller div below it.
            sb.Append("<div class ='Head'>");
            sb.Append("<table cellspacing='0' cellpadding='2' class='tbl'>");
            sb.Append("<tr>");
            sb.Append(Tpl.TD("class='Header' align='center' width='14%'", "Time"));
            sb.Append(Tpl.TD("class='Header' align='center' width='14%'", "Trade ID"));
            sb.Append(Tpl.TD("class='Header' align='center' width='12%'", "Price"));
            sb.Append(Tpl.TD("class='Header' align='center' width='12%'", "Volume"));
            sb.Append(Tpl.TD("class='Header' align='center' width='12%'", "B. Type"));
            sb.Append(Tpl.TD("class='Header' align='center' width='12%'", "Buyer"));
            sb.Append(Tpl.TD("class='Header' align='center' width='12%'", "S. Type"));
            sb.Append(Tpl.TD("class='Header' align='center' width='12%'", "Seller"));
            sb.Append("</tr>");
            sb.Append("</table>");
            sb.Append("</div>");
            sb.Append("<div class='Scroller'>");
            sb.Append("<table class='Hover-Table' cellspacing='0' cellpadding='0' width='100%'>");
            
            for (int c = 0; c < TradeList.Length; c++)
            {
                // Rows alternate by index: index 0 gets Cell1, index 1 gets Cell2, index 2 gets
                // Cell1 again, and so on.
                if (c % 2 == 0)
                    sb.Append("<tr class='Cell1'>");
                else if (c % 2 != 0 )
                    sb.Append("<tr class='Cell2'>");

                MarketTrade MT = TradeList[c];
                // Time is shown on a 24-hour clock with seconds, for example 14:05:09.
                sb.Append(Tpl.TD("class ='Price' align='center' width='14%'", MT.TradeHour.ToString("HH:mm:ss")));                
                sb.Append(Tpl.TD("class ='Price' align='center' width='14%'", MT.TradeId.ToString()));

                // The price colour compares against yesterday's close. With a close of 1000, a
                // trade at 1000 uses Price, one at 1050 uses PriceGreen and one at 950 uses
                // PriceRed. N0 prints no decimals and adds group separators by the current
                // culture, so 12345 becomes 12,345 where the separator is a comma.
                if (MT.Price == sr.YesterdayClosingPrice) { sb.Append(Tpl.TD("class ='Price' align='right' width='12%'", MT.Price.ToString("N0"))); }
                else if (MT.Price > sr.YesterdayClosingPrice) { sb.Append(Tpl.TD("class ='PriceGreen' align='right' width='12%'", MT.Price.ToString("N0"))); }
                else if (MT.Price < sr.YesterdayClosingPrice) { sb.Append(Tpl.TD("class ='PriceRed' align='right' width='12%'", MT.Price.ToString("N0"))); }

                sb.Append(Tpl.TD("class ='Price' align='right' width='12%'", MT.Volume.ToString("N0")));

                // Only the type character 'F' gets the BrokerF colour; any other character uses
                // the Broker colour.
                if (MT.BuyerType == 'F') { sb.Append(Tpl.TD("class ='BrokerF' align='center' width='12%'", MT.BuyerType.ToString())); }
                else { sb.Append(Tpl.TD("class ='Broker' align='center' width='12%'", MT.BuyerType.ToString())); }
                
                // The broker lists are checked in a fixed order: green, then yellow, then pink. A
                // code found in more than one list takes the first match. A code found in none
                // falls back to the Volume class, which uses the foreground colour.
                if (BrokerGreen(MT.Buyer))
                { sb.Append(Tpl.TD("class='BROKERG' align='center' width='12%'", MT.Buyer)); }
                else if (BrokerYellow(MT.Buyer))
                { sb.Append(Tpl.TD("class='BROKERY' align='center' width='12%'", MT.Buyer)); }
                else if (BrokerPink(MT.Buyer))
                { sb.Append(Tpl.TD("class='BROKERP' align='center' width='12%'", MT.Buyer)); }
                else { sb.Append(Tpl.TD("class='Volume' align='center' width='12%'", MT.Buyer)); }

                // Seller columns repeat the buyer rules, so a change to one side's colouring
                // should be made to the other as well.
                if (MT.SellerType == 'F') { sb.Append(Tpl.TD("class ='BrokerF' align='center' width='12%'", MT.SellerType.ToString())); }
                else { sb.Append(Tpl.TD("class ='Broker' align='center' width='12%'", MT.SellerType.ToString())); }

                if (BrokerGreen(MT.Seller))
                { sb.Append(Tpl.TD("class='BROKERG' align='center' width='12%'", MT.Seller)); }
                else if (BrokerYellow(MT.Seller))
                { sb.Append(Tpl.TD("class='BROKERY' align='center' width='12%'", MT.Seller)); }
                else if (BrokerPink(MT.Seller))
                { sb.Append(Tpl.TD("class='BROKERP' align='center' width='12%'", MT.Seller)); }
                else { sb.Append(Tpl.TD("class='Volume' align='center' width='12%'", MT.Seller)); }

                sb.Append("</tr>");
            }

            // These close the data table and the Scroller div opened before the loop. With no
            // trades, the result is a header and an empty scrolling table.
            sb.Append("</table>");
            sb.Append("</div>");

            string ret = sb.ToString();
            return ret;
        }

        /// <summary>
        /// Scales a value by the largest unit it strictly exceeds and prints two decimals in the
        /// current culture. For example, 2,500,000 gives 2.50M and 1,500 gives 1.50K.
        /// </summary>
        public static string FormatFinancial(double number)
        {
            // The tests are strict. Exactly 1E+9 fails this check and gives 1000.00M, and exactly
            // 1000 reaches the last branch and prints as 1000. Zero and negative numbers are never
            // scaled.
            if (number > 1E+9)
            {
                double n = number / 1E+9;
                return n.ToString("f2") + "B";
            }
            else if (number > 1E+6)
            {
                double n = number / 1E+6;
                return n.ToString("f2") + "M";
            }
            else if (number > 1000)
            {
                double n = number / 1000;
                return n.ToString("f2") + "K";
            }
            else { return number.ToString(); }
        }

    }
    #endregion intraday
}
