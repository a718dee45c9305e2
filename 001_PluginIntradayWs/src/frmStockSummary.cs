/*
 * Builds an HTML table of broker buy and sell totals for one stock. On load, the form reads the
 * stock code and the buy and sell type filters from the URI parameters, and the processing object
 * from the session. It passes them to CreateStockSummary, which fetches the totals from that
 * object. One table row is written per entry, with volumes abbreviated through Metric.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GALRIVIO.PlainWebCommonTools;
using DataFeedBei;
using Npgsql;

namespace PluginIntradayWs
{
    public class frmStockSummary : asuForm
    {
        IntradayWsProcess proc;
        public asuTextMemo asuTextMemoSummary = new asuTextMemo();
              
        public frmStockSummary()
        {
            OnLoad += frmStockSummary_OnLoad;
        }

        void frmStockSummary_OnLoad(object sender, EventArgs e)
        {
            // The session must already hold the process object under "PROC"; the cast yields null
            // if it is absent.
            proc = (IntradayWsProcess)MySession.Objects["PROC"];
            string StockCode;
            string BuyType;
            string Selltype;
            // Missing URI parameters are passed on as empty strings rather than null.
            StockCode = (UriParameter["stock"] == null) ? "" : UriParameter["stock"].ToString();
            BuyType = (UriParameter["buytype"] == null) ? "" : UriParameter["buytype"].ToString();
            Selltype = (UriParameter["selltype"] == null) ? "" : UriParameter["selltype"].ToString();
            asuTextMemoSummary.Text = CreateStockSummary(StockCode, BuyType, Selltype, proc);
            

        }

        /// <summary>
        /// Abbreviates a number with B, M or K and two decimals. The thresholds are tested largest
        /// first, so 2,500,000 gives "2.50M" rather than "2500.00K", and exactly 1000 gives
        /// "1.00K". The "f2" format follows the current culture's decimal separator.
        /// </summary>
        public static string Metric(double number)
        {
            if (number >= 1000000000)
            {
                var billions = number / 1000000000;
                // add more decimals if you want precision
                return (billions.ToString("f2") + "B");
            }
            if (number >= 1000000)
            {
                var millions = number / 1000000;

                return (millions.ToString("f2") + "M");
            }
            if (number >= 1000)
            {
                var thousands = number / 1000;
                return (thousands.ToString("f2") + "K");
            }
            //Negative Number
            if (number <= -1000000000)
            {
                // Negative values are divided by a negative divisor, so the sign is dropped:
                // -2,500,000 becomes "2.50M", the same text as 2,500,000.
                var billions = number / -1000000000;
                // add more decimals if you want precision
                return (billions.ToString("f2") + "B");
            }
            if (number <= -1000000)
            {
                var millions = number / -1000000;

                return (millions.ToString("f2") + "M");
            }
            if (number <= -1000)
            {
                var thousands = number / -1000;
                return (thousands.ToString("f2") + "K");
            }
            // Anything strictly between -1000 and 1000 keeps default formatting, e.g. 999.5 stays
            // "999.5".
            return (number.ToString());

             }

        /// <summary>
        /// Returns only the table markup, not a full page. The stock code and both type arguments
        /// go straight to TotalBuySellStockList, which selects the rows.
        /// </summary>
        public string CreateStockSummary(string StockCode,string BuyType,string Selltype,IntradayWsProcess proc)
        {
            var rec = DataFeedContainer.GetStockRecord(StockCode);

            TotalBuySellBy[] SummaryBuySellStock = null;
            List<TotalBuySellBy> ListBuySellStock = new List<TotalBuySellBy>();
            SummaryBuySellStock=proc.TotalBuySellStockList(StockCode, BuyType, Selltype);
            ListBuySellStock.AddRange(SummaryBuySellStock);

            var AskString = new StringBuilder();
            // The header fixes four columns, and every row below writes exactly four cells in the
            // same order: buy volume, buyer, seller, sell volume.
            AskString.Append("<table border='1px' cellspacing='0' class='frm'>");
            AskString.Append("<tr>");          
            AskString.Append(TD("class='H'", "Buy Volume "));
            AskString.Append(TD("class='H'", "Buyer "));
            AskString.Append(TD("class='H'", "Seller "));
            AskString.Append(TD("class='H'", "Sell Volume "));
            AskString.Append("</tr>");

            for (int i = 0; i < ListBuySellStock.Count; i++)
            {

                TotalBuySellBy x = ListBuySellStock[i];
                AskString.Append("<tr>");
                // Zero volumes print as a plain "0"; every other value goes through Metric, e.g.
                // 1,250 becomes "1.25K".
                AskString.Append(TD("class='BV'", (x.BuyVolF==0) ? "0" : Metric(x.BuyVolF)));
                // A buyer type of 'F' gets the BrokerF class instead of Broker, so those codes are
                // styled differently; the seller cell below follows the same rule with its own
                // type.
                if (x.BuyType == 'F')
                {
                    AskString.Append(TD("align='left'", Div("", "BrokerF", x.BuyerCode)));
                }
                else
                {
                    AskString.Append(TD("align='left'", Div("", "Broker", x.BuyerCode)));
                }
                if (x.SellType == 'F')
                {
                    AskString.Append(TD("align='left'", Div("", "BrokerF", x.SellerCode)));
                }
                else
                {
                    AskString.Append(TD("align='left'", Div("", "Broker", x.SellerCode)));
                }
                AskString.Append(TD("class='SV'", (x.SellVolF == 0) ? "0" : Metric(x.SellVolF)));
                AskString.Append("</tr>");
            }
            
            // The table is closed even when the list is empty, leaving just the header row.
            AskString.Append("</table>");
            return AskString.ToString();
        }
        
    }
}
