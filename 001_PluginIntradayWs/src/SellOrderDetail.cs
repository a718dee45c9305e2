/*
 * Renders a styled HTML table of sell-order detail rows for one stock and price into a memo
 * control when the form loads. The load handler reads colours and the stock, start, count and
 * price query parameters, fetches the shared IntradayWsProcess from the session, and writes CSS
 * built from those colours. It then calls CreateOrderList, which looks up the stock record, asks
 * the process for the matching sell orders, and emits a fixed header table followed by a scrolling
 * body table. The colours of price, investor-type and status cells are chosen per row.
 */
using System;
using System.Text;

using System.Windows.Forms;

using GALRIVIO.PlainWebCommonTools;
using GALRIVIO.JsonWebService;
using System.Data.SqlClient;


using S21DatafeedPlugin;
using DataFeedBei;

namespace PluginIntradayWs
{
    /// <summary>
    /// A web form whose only visible output is the order-list markup placed in
    /// belnotecTextMemoOffer.
    /// </summary>
    public class SellOrderDetail : asuForm
    {
        /// <summary>
        /// Set in the load handler from the session and passed into CreateOrderList; it is unset
        /// until OnLoad runs.
        /// </summary>
        private IntradayWsProcess proc;

        /// <summary>
        /// Receives the full HTML string built by CreateOrderList; it stays empty when the stock is
        /// not found.
        /// </summary>
        public asuTextMemo belnotecTextMemoOffer = new asuTextMemo();

        private CommonFormProperties CProp = new CommonFormProperties();

        private string paramColor = "";

        /// <summary>
        /// Rendering is deferred to OnLoad, because the URI parameters and session objects it needs
        /// are read there rather than in the constructor.
        /// </summary>
        public SellOrderDetail()
        {
            this.OnLoad += new EventHandler<EventArgs>(SellOrderDetail_OnLoad);
        }

        private void SellOrderDetail_OnLoad(object sender, EventArgs e)
        {
            // CProp must be filled before any FormsStyle line below, since every colour in the CSS
            // comes from it.
            CommonFormProperties.FillFromUriParam(UriParameter, CProp);
            // This is a hard cast, so the session must already hold an IntradayWsProcess under the
            // key "PROC" or the cast throws.
            proc = (IntradayWsProcess)MySession.Objects["PROC"];

            // A missing parameter falls back to "" for the stock and "0" for the numbers; a
            // present but non-numeric value still reaches Convert below and throws a
            // FormatException there.
            string stockId = UriParameter["stock"] == null ? "" : UriParameter["stock"].ToString();
            string seq = UriParameter["start"] == null ? "0" : UriParameter["start"].ToString();
            string count = UriParameter["count"] == null ? "0" : UriParameter["count"].ToString();
            string price = UriParameter["price"] == null ? "0" : UriParameter["price"].ToString();

            paramColor = "CLBG=" + (CProp.BackgroundColor).Substring(1) + "&CLFG=" + (CProp.ForegroundColor).Substring(1) + "&CLP=" + (CProp.PriceColor).Substring(1) + "&CLPDN=" + (CProp.PriceDnColor).Substring(1) + "&CLPUP=" + (CProp.PriceUpColor).Substring(1) + "&CLC1=" + (CProp.Cell1Color).Substring(1) + "&CLC2=" + (CProp.Cell2Color).Substring(1) + "&CLBF=" + (CProp.BrokerColorF).Substring(1) + "&CLBD=" + (CProp.BrokerColorD).Substring(1);

            FormsStyle.Append("body { background-color: " + CProp.BackgroundColor + "; font-size: 12px; color: " + CProp.ForegroundColor + "; border-style: none none none none; font-family:Arial;padding:0;margin:0;width:100% }");
            FormsStyle.Append(".title { background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor + "; font-size: 12; border-style: none none solid none; font-family;Arial }");
            FormsStyle.Append(".subTitle { background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor + "; font-size: 12; font-weight: bold; }");
            FormsStyle.Append(".Sequence { background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor + "; font-size: 12; }");
            FormsStyle.Append(".Time { color: " + CProp.ForegroundColor + "; font-size: 12; }");
            FormsStyle.Append(".TrdId {color: " + CProp.ForegroundColor + "; font-size: 12; }");
            FormsStyle.Append("a:link {color:" + CProp.ForegroundColor + ";}");
            FormsStyle.Append("a:visited {color:" + CProp.ForegroundColor + ";}");
            FormsStyle.Append("a:hover {color:" + CProp.ForegroundColor + ";}");
            FormsStyle.Append("a:active {color:" + CProp.ForegroundColor + ";}");
            FormsStyle.Append(".Head { width: 100%; position:fixed; top:0;bottom:0;left:0;right:0;}");
            FormsStyle.Append(".tbl {width:100%;border:0;background-color: " + CProp.BackgroundColor + "}");
            // TbData, Cell1 and Cell2 use the cell colours that give the data rows their
            // alternating background.
            FormsStyle.Append(".TbData { margin-top:-3px;width:100%;background-color: " + CProp.Cell1Color + "; font-size: 12; font-weight: bold;}");
            FormsStyle.Append(".Header { background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor + "; font-size: 12px; font-weight: bold; border-left: 1px outset #BBBBBB;border-right: 1px outset #BBBBBB; border-bottom: 1px outset #BBBBBB;border-top: 1px outset #BBBBBB;}");
            FormsStyle.Append(".Cell1 { background-color: " + CProp.Cell1Color + ";font-size: 12; font-weight: bold;}");
            FormsStyle.Append(".Cell2 { background-color: " + CProp.Cell2Color + ";font-size: 12; font-weight: bold;}");
            // Rows in the Hover-Table body are highlighted on hover with a fixed light blue,
            // whatever colour scheme is configured.
            FormsStyle.Append(".Hover-Table tbody tr:hover td, .Hover-Table tbody tr:hover th {background-color: #A1DCF2;}");
            FormsStyle.Append(".Price { color: " + CProp.PriceColor + " ; font-size: 12; font-weight: bold; border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".PriceGreen {color: " + CProp.PriceUpColor + "; font-size: 12; font-weight: bold; border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".PriceRed {color: " + CProp.PriceDnColor + "; font-size: 12; font-weight: bold; border:1px dotted #BBBBBB; }");
            // The 20px top margin pushes the scrolling body below the fixed Head header, so the
            // first data row is not hidden behind it.
            FormsStyle.Append(".Scroller { width: 100%;min-width:550px; overflow-y: auto; overflow-x: hidden;margin-top:20px}");
            FormsStyle.Append(".Volume {color: " + CProp.ForegroundColor + "; font-size: 12; font-weight: bold; border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".Broker {color: " + CProp.BrokerColorD + "; font-size: 12; font-weight: bold; border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".BrokerType {color: " + CProp.ForegroundColor + "; font-size: 12; font-weight: bold; border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".BrokerF {color: " + CProp.BrokerColorF + "; font-size: 12; font-weight: bold; border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".border { border-style:none none solid none;border-bottom-width: thin; border-color:" + CProp.ForegroundColor + "  }");
            FormsStyle.Append(".Nav {padding:3; width:100%; background-color: " + CProp.BackgroundColor + "}");
            FormsStyle.Append(".BROKERG {color: " + CProp.BrokerGreenColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".BROKERY {color: " + CProp.BrokerYellowColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".BROKERP {color: " + CProp.BrokerPinkColor + ";font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");
            FormsStyle.Append(".PURPLE {color: Purple;font-size: 12px; font-weight: bold;border:1px dotted #BBBBBB; }");

            // Numeric parameters are converted here, so a bad value fails before any order lookup
            // is made.
            belnotecTextMemoOffer.Text = CreateOrderList(stockId,proc, Convert.ToInt32(seq), Convert.ToInt32(count),Convert.ToDouble(price));
        }

        /// <summary>
        /// Returns an empty string for an unknown stock; otherwise it returns one header table plus
        /// one body row per order returned by the process, with no rows when the list is empty.
        /// </summary>
        public string CreateOrderList(string stock,IntradayWsProcess proc, int start, int count, double price)
        {
            // The record supplies both the canonical StockCode used for the query and
            // YesterdayClosingPrice, which is used to colour prices.
            StockRecord selectedStk = DataFeedContainer.GetStockRecord(stock);
            if (selectedStk == null)
                return "";
            MarketOrder[] orderList = null;
            orderList = proc.SellOrderDetailList(selectedStk.StockCode, start, count, price);
            if (orderList.Length > 0)
            {
                start = orderList[0].SeqNumber;
            }
            StringBuilder sb = new StringBuilder(); 
   
            int from = start - count;
            if (from < 0) { count = from * -1; from = 0; }

            // The header is a separate table from the body, so its column widths
            // (20/20/20/10/20/10, totalling 100%) must match the widths of the body cells for the
            // columns to line up.
            sb.Append("<div class ='Head'>");
            sb.Append("<table cellspacing='0' cellpadding='2' class='tbl'>");
            sb.Append("<tr>");
            sb.Append(Tpl.TD("class='Header' align='center' width='20%'", "Time"));
            sb.Append(Tpl.TD("class='Header' align='center' width='20%'", "Order #"));
            sb.Append(Tpl.TD("class='Header' align='center' width='20%'", "Price"));
            sb.Append(Tpl.TD("class='Header' align='center' width='10%'", "D/F"));
            sb.Append(Tpl.TD("class='Header' align='center' width='20%'", "Volume"));
            sb.Append(Tpl.TD("class='Header' align='center' width='10%'", "Status"));
            sb.Append("</tr>");
            sb.Append("</table>");
            sb.Append("</div>");
            sb.Append("<div class='Scroller'>");
            sb.Append("<table class='Hover-Table' cellspacing='0' cellpadding='0' width='100%'>");

            for (int i = 0; i < orderList.Length; i++)
            {
                // Rows alternate Cell1 and Cell2 by index: rows 0, 2, 4 get Cell1 and rows 1, 3, 5
                // get Cell2.
                if (i % 2 == 0)
                {
                    sb.Append("<tr class='Cell1'>");
                }
                else if (i % 2 != 0)
                {
                    sb.Append("<tr class='Cell2'>");
                }


                MarketOrder rec = orderList[i];

                // The two inserts turn a compact time into a clock format, e.g. "093015" becomes
                // "09:3015" and then "09:30:15"; orderTime must be at least four characters long
                // or Insert throws.
                string data = rec.orderTime.Insert(2, ":");
                string dateTime = data.Insert(5, ":");

                sb.Append(Tpl.TD("class ='Price' align='center' width='20%'", dateTime));//orderTime 
                // The "d8" format left-pads the order ID with zeros to eight digits, e.g. 1234 is
                // shown as 00001234.
                sb.Append(Tpl.TD("class ='Price' align='center' width='20%'", rec.MarketOrderID.ToString("d8")));//id

                // Prices are coloured against the previous close: equal uses Price, above uses
                // PriceGreen, below uses PriceRed. For example, with a close of 1,000, an order at
                // 1,050 is green and one at 990 is red. "N0" adds group separators and drops
                // decimals.
                if (rec.price == selectedStk.YesterdayClosingPrice)//price
                {
                    sb.Append(Tpl.TD("class ='Price' align='right' width='20%'", rec.price.ToString("N0")));
                }

                else if (rec.price > selectedStk.YesterdayClosingPrice)//price
                {
                    sb.Append(Tpl.TD("class ='PriceGreen' align='right' width='20%'", rec.price.ToString("N0")));
                }

                else if (rec.price < selectedStk.YesterdayClosingPrice)//price
                {
                    sb.Append(Tpl.TD("class ='PriceRed' align='right' width='20%'", rec.price.ToString("N0")));
                }

                // Only "F" gets the yellow broker class; any other investor type, including "D" or
                // an empty value, gets green.
                if (rec.InvestorType == "F")//D or F
                {
                    sb.Append(Tpl.TD("class ='BROKERY' align='center' width='10%'", rec.InvestorType));
                }
                else
                {
                    sb.Append(Tpl.TD("class ='BROKERG' align='center' width='10%'", rec.InvestorType));
                }

                sb.Append(Tpl.TD("class ='Volume' align='right' width='20%'", rec.Volume.ToString("N0")));//volume

                // Status colour mapping: M is green, W is purple, P is yellow, and any other code
                // falls back to the plain Price style.
                if (rec.Status == "M")//order status
                {
                    sb.Append(Tpl.TD("class ='BROKERG' align='center' width='10%'", rec.Status));
                }
                else if (rec.Status == "W")//order status
                {
                    sb.Append(Tpl.TD("class ='PURPLE' align='center' width='10%'", rec.Status));
                }
                else if (rec.Status == "P")//order status
                {
                    sb.Append(Tpl.TD("class ='BROKERY' align='center' width='10%'", rec.Status));
                }
                else
                {
                    sb.Append(Tpl.TD("class ='Price' align='center' width='10%'", rec.Status));
                }


                sb.Append("</tr>");

            }



            // Closes the body table and the Scroller div that were opened before the loop, leaving
            // the markup balanced even when there are no rows.
            sb.Append("</table>");
            sb.Append("</div>");

            return sb.ToString();

        }
    }
}
