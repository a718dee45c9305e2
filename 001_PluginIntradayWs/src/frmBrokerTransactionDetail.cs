/*
 * Builds an HTML page showing one broker's per-stock trading for the current day. On load the form
 * reads display colours from the URI into CommonFormProperties, fetches the session's
 * IntradayWsProcess stored under "PROC", writes CSS rules built from those colours, and passes the
 * broker, buy type and sell type query values to CreateTransactionDetail. That method asks the
 * process for the broker's buy/sell records and renders one table row per stock, with the code
 * cell coloured by sector. As a side effect it also writes the value, volume and frequency totals
 * into the text memo fields.
 */
using System;
using System.Collections.Generic;
using GALRIVIO.PlainWebCommonTools;
using System.Text;
using System.Net.Mail;
using PluginIntradayWs;
using System.Linq;


namespace PluginIntradayWs
{
    public class frmBrokerTransactionDetail : asuForm
    {
        /// <summary>
        /// Not created here: each load takes the process instance already kept in session state
        /// under the "PROC" key.
        /// </summary>
        private IntradayWsProcess proc;         

        public asuTextMemo txtBrokerName = new asuTextMemo();
        public asuTextMemo txtDate = new asuTextMemo();
        public asuTextMemo txtValue = new asuTextMemo();
        public asuTextMemo txtVolume = new asuTextMemo();
        public asuTextMemo txtFreq = new asuTextMemo();
        public asuTextMemo txtMemoContent = new asuTextMemo();
        /// <summary>
        /// Query-string fragment of colour parameters assembled on load; each value has its first
        /// character removed, so "#FFFFFF" becomes "FFFFFF".
        /// </summary>
        private string paramColor = "";

        /// <summary>
        /// Filled from the URI parameters on load; every colour in the CSS rules below is read from
        /// it.
        /// </summary>
        private CommonFormProperties CProp = new CommonFormProperties();
       
        public frmBrokerTransactionDetail()
            : base()
        {
            // All page content is produced in this handler, so the memo fields hold nothing until
            // the form is loaded.
            OnLoad += new EventHandler<EventArgs>(frmBrokerTransactionDetail_OnLoad);
        }

        private void frmBrokerTransactionDetail_OnLoad(object sender, EventArgs e)
        {
            // Must run before paramColor and the CSS rules are built, because both read their
            // colours from CProp.
            CommonFormProperties.FillFromUriParam(UriParameter, CProp);
            // Substring(1) drops the leading character of each colour; an empty colour string
            // would make Substring throw here.
            paramColor = "CLBG=" + CProp.BackgroundColor.Substring(1) + "&" +
                         "CLFG=" + CProp.ForegroundColor.Substring(1) + "&" +
                         "CLP=" + CProp.PriceColor.Substring(1) + "&" +
                         "CLPDN=" + CProp.PriceDnColor.Substring(1) + "&" +
                         "CLPUP=" + CProp.PriceUpColor.Substring(1) + "&" +
                         "CLC1=" + CProp.Cell1Color.Substring(1) + "&" +
                         "CLC2=" + CProp.Cell2Color.Substring(1) + "&" +
                         "CLBF=" + CProp.BrokerColorF.Substring(1) + "&" +
                         "CLBD=" + CProp.BrokerColorD.Substring(1);

            proc = (IntradayWsProcess)MySession.Objects["PROC"];
            // A missing query parameter becomes an empty string, so the later lookups receive ""
            // rather than null.
            string broker = UriParameter["broker"] == null ? "" : UriParameter["broker"].ToString();
            string buy = UriParameter["buytype"] == null ? "" : UriParameter["buytype"].ToString();
            string sell = UriParameter["selltype"] == null ? "" : UriParameter["selltype"].ToString();

            // The broker code from the URI selects the record whose name fills the header field.
            var brok = DataFeedBei.DataFeedContainer.GetBrokerRecord(broker);
            txtBrokerName.Text = brok.BrokerName;
            // The date shown is the server's current time in day/month/year form, not a date taken
            // from the trade records.
            txtDate.Text = DateTime.Now.ToString("dd/MM/yyyy");

            // Each colour goes through CssColor before it is placed in a rule, so only '#',
            // letters and digits reach the stylesheet.
            FormsStyle.Append("body{background-color:" + CssColor(CProp.BackgroundColor) + ";" +
                               "margin:0;" +
                               "padding:5px 0px 0px 5px; }");

            FormsStyle.Append("table {width:500px; font-size:12px; font-family:Arial;color:" + CssColor(CProp.PriceUpColor) + "; background-color:" + CssColor(CProp.BackgroundColor) + ";" +
                               " font-weight:bold; }");

            FormsStyle.Append(".Cell1 { background-color: " + CssColor(CProp.Cell1Color) + ";" +
                               "font-size: 12; font-weight: bold;}");

            FormsStyle.Append(".Cell2 { background-color: " + CssColor(CProp.Cell2Color) + ";" +
                               "font-size: 12; font-weight: bold;}");

            FormsStyle.Append(".tdH {width:50%;}");
            FormsStyle.Append(".Hcode{width:15%;}");
            FormsStyle.Append(".Hfreq{width:10%;}");
            FormsStyle.Append(".Hvol{width:15%;}");
            FormsStyle.Append(".HVal{width:30%;}");
            FormsStyle.Append(".Havg{width:30%;}");
            FormsStyle.Append(".Htr{background-color:" + CssColor(CProp.BackgroundColor) + ";}");

            // Sector classes that CreateTransactionDetail puts on the stock code cell; each one
            // maps to a single colour property.
            FormsStyle.Append(".AGRI { color: " + CssColor(CProp.AgriColor) + ";" +
                              "font-size: 12px; font-weight: bold; }");
            FormsStyle.Append(".MINING { color: " + CssColor(CProp.MiningColor) + ";" +
                                "font-size: 12px; font-weight: bold;}");
            FormsStyle.Append(".BASICIND { color: " + CssColor(CProp.BasicIndColor) + ";" +
                                "font-size: 12px; font-weight: bold;}");
            FormsStyle.Append(".MISCIND { color: " + CssColor(CProp.MiscIndColor) + ";" +
                                "font-size: 12px; font-weight: bold;}");
            FormsStyle.Append(".CONSUMER { color: " + CssColor(CProp.ConsumerIndColor) + ";" +
                                "font-size: 12px; font-weight: bold;}");
            FormsStyle.Append(".PROPERTY { color: " + CssColor(CProp.PropertyColor) + ";" +
                                "font-size: 12px; font-weight: bold;}");
            FormsStyle.Append(".INFRASTRUC { color: " + CssColor(CProp.InfrastrucColor) + ";" +
                                "font-size: 12px; font-weight: bold;}");
            FormsStyle.Append(".FINANCE { color: " + CssColor(CProp.FinanceColor) + ";" +
                                "font-size: 12px; font-weight: bold;}");
            FormsStyle.Append(".TRADE { color: " + CssColor(CProp.TradeColor) + ";" +
                               "font-size: 12px; font-weight: bold;}");

            // Called last; the returned table markup goes into the memo, and the totals fields are
            // filled during the same call.
            txtMemoContent.Text = CreateTransactionDetail(broker, buy, sell, proc);
            
        }

        /// <summary>
        /// Filters a colour string down to '#', letters and digits, e.g. "#1A2B3C;}" becomes
        /// "#1A2B3C"; null or empty input is returned unchanged.
        /// </summary>
        private static string CssColor(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            return new string(value.Where(c => c == '#' || char.IsLetterOrDigit(c)).ToArray());
        }

        /// <summary>
        /// Returns the table markup and, through txtValue, txtVolume and txtFreq, the totals over
        /// every row; broker, buy type and sell type are passed straight to
        /// proc.TotalBuySellBrokerList.
        /// </summary>
        public string CreateTransactionDetail(string broker, string buytype, string selltype, IntradayWsProcess proc)
        {
            TotalBuySellBy[] totalbuysell = null;
            List<TotalBuySellBy> lstTBS = new List<TotalBuySellBy>();

            // Per-row sums, overwritten on each loop pass; totval, totvol and totfreq accumulate
            // them across all rows.
            var totalval = 0.0;      //buyval + sellval
            var totalvol = 0.0;      //buyvol + sellvol
            var totalfreq = 0.0;     //BuyFreq + SellFreq
            var totval = 0.0;
            var totvol = 0.0;
            var totfreq = 0.0;

            var AvgPrice = 0.0;

            totalbuysell = proc.TotalBuySellBrokerList(broker, buytype, selltype);
            lstTBS.AddRange(totalbuysell);

            StringBuilder sb = new StringBuilder();
            sb.Append("<table border='1' cellspacing='0'>");
            sb.Append("<tr class='Htr' align='center'>");
            sb.Append(Tpl.TD("class='Hcode'", "Code "));
            sb.Append(Tpl.TD("class='Hfreq'", "Freq "));
            sb.Append(Tpl.TD("class='Hvol'", "Vol "));
            sb.Append(Tpl.TD("class='HVal'", "Val(T) "));
            sb.Append(Tpl.TD("class='Havg'", "Avg "));
            sb.Append("</tr>");

            // Rows keep the order returned by the process. Example: BuyVal 300, SellVal 200,
            // BuyVol 40, SellVol 60 give a row value of 500, volume 100 and average 5.00.
            for (int i = 0; i < lstTBS.Count; i++)
            {
                var row = lstTBS[i];
                totalval = row.BuyVal + row.SellVal;
                totalvol = row.BuyVol + row.SellVol;
                totalfreq = row.BuyFreq + row.SellFreq;

                // The average combines both sides: total value over total volume, not a separate
                // buy or sell average.
                AvgPrice = totalval / totalvol;

                DataFeedBei.StockRecord s = DataFeedBei.DataFeedContainer.GetStockRecord(row.Stock);

                // Even indexes get Cell1 and odd ones Cell2, so the first row uses Cell1 and the
                // colours alternate.
                if (i % 2 == 0)
                {
                    sb.Append("<tr class='Cell1'>");
                }
                else
                {
                    sb.Append("<tr class='Cell2'>");
                }
                // The sector is read as an integer and bucketed by its tens digit: 35 gives
                // BASICIND, 92 gives TRADE. Bounds are exclusive, so 20, 30 … 90 and anything up
                // to 10 fall through to a code cell with no sector class.
                int gol = Convert.ToInt32(s.Sector);

                if (gol > 10 && gol < 20)
                {
                    sb.Append(Tpl.TD("class='AGRI' align='center'", row.Stock));
                }
                else
                if (gol > 20 && gol < 30)
                {
                    sb.Append(Tpl.TD("class='MINING' align='center'", row.Stock));
                }
                else
                if (gol > 30 && gol < 40)
                {
                    sb.Append(Tpl.TD("class='BASICIND' align='center'", row.Stock));
                }
                else
                if (gol > 40 && gol < 50)
                {
                    sb.Append(Tpl.TD("class='MISCIND' align='center'", row.Stock));
                }
                else
                if (gol > 50 && gol < 60)
                {
                    sb.Append(Tpl.TD("class='CONSUMER' align='center'", row.Stock));
                }
                else
                if (gol > 60 && gol < 70)
                {
                    sb.Append(Tpl.TD("class='PROPERTY' align='center'", row.Stock));
                }
                else
                if (gol > 70 && gol < 80)
                {
                    sb.Append(Tpl.TD("class='INFRASTRUC' align='center'", row.Stock));
                }
                else
                if (gol > 80 && gol < 90)
                {
                    sb.Append(Tpl.TD("class='FINANCE' align='center'", row.Stock));
                }
                else
                if (gol > 90)
                {
                    sb.Append(Tpl.TD("class='TRADE' align='center'", row.Stock));
                }
                else
                {
                    sb.Append(Tpl.TD("align='center'", row.Stock));
                }

                // A zero amount renders as an empty cell instead of "0"; frequency is printed
                // without the N2 format used for the other figures.
                sb.Append(Tpl.TD("class='' align='center'", (totalfreq == 0 ? "" : totalfreq.ToString())));
                sb.Append(Tpl.TD("class='' align='right'", (totalvol == 0 ? "" : totalvol.ToString("N2"))));
                sb.Append(Tpl.TD("class='' align='right'", (totalval == 0 ? "" : totalval.ToString("N2"))));
                sb.Append(Tpl.TD("class='' align='right'", (AvgPrice == 0 ? "" : AvgPrice.ToString("N2"))));
                sb.Append("</tr>");
                // Totals are added after the row is written and include rows whose cells were left
                // empty for zero values.
                totfreq = totfreq + totalfreq;
                totval = totval + totalval;
                totvol = totvol + totalvol;
            }

            txtValue.Text = totval.ToString("N2");
            txtVolume.Text = totvol.ToString("N2");
            // Total frequency uses N2, so 12 shows as "12.00" here while a row frequency of 12
            // shows as "12".
            txtFreq.Text = totfreq.ToString("N2");

            
            sb.Append("</table>");

            return sb.ToString();
        }
    }
}
