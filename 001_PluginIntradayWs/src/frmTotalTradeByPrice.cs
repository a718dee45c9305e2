/*
 * Shows traded lots, frequency and value per price for the stock named in the URI. On load it
 * fills CommonFormProperties from URI parameters and builds the page CSS from those colors. It
 * then asks the session's IntradayWsProcess, stored under key "PROC", for per-price totals and
 * renders them with NewCreateTotalTradeData, which also fills the three total memos. Later,
 * NewTotalTradeData queues a drawTTBP script call with caller-supplied contents and yesterday's
 * close, looking the stock up by the StockCode saved during load. CreateTotalTradeData builds the
 * same figures as a quoted array literal with running totals, and both builders use
 * ScientificFormat.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DataFeedBei;
using GALRIVIO.HttpServer;
using GALRIVIO.PlainWebCommonTools;
using S21DatafeedPlugin;
using System.Xml.XPath;
using System.Xml.Serialization;
using GALRIVIO.JsonWebService;

namespace PluginIntradayWs
{
    /// <summary>
    /// Traded volume, frequency and value per price level for one stock, with totals.
    /// </summary>
    public class frmTotalTradeByPrice : GALRIVIO.PlainWebCommonTools.asuForm
    {
        /// <summary>
        /// Receives the rendered price table; the next three memos get the frequency, lot and value
        /// totals.
        /// </summary>
        public asuTextMemo asuTextMemoTTBP = new asuTextMemo();
        public asuTextMemo asuTextMemoTFreq = new asuTextMemo();
        public asuTextMemo asuTextMemoTVol = new asuTextMemo();
        public asuTextMemo asuTextMemoTVal = new asuTextMemo();
        /// <summary>
        /// Filled from the URI on load; every color in the CSS and in paramColor comes from here.
        /// </summary>
        CommonFormProperties CProp = new CommonFormProperties();
        private string paramColor = "";
        /// <summary>
        /// Cyan's ARGB value printed as eight hex digits with the two alpha digits dropped gives
        /// "#00ffff".
        /// </summary>
        public string HoverColor = "#" + System.Drawing.Color.Cyan.ToArgb().ToString("x8").Substring(2);

        public frmTotalTradeByPrice() : base()
        {
            this.OnLoad += new EventHandler<EventArgs>(frmTotalTradeByPrice_OnLoad);
        }

        void frmTotalTradeByPrice_OnLoad(object sender, EventArgs e)
        {
            CommonFormProperties.FillFromUriParam(UriParameter, CProp);
            // Substring(1) drops each color's first character, e.g. "#000000" becomes "000000"; an
            // empty color makes Substring throw.
            paramColor = "CLBG=" + CProp.BackgroundColor.Substring(1)
                + "&CLFG=" + CProp.ForegroundColor.Substring(1)
                + "&CLP=" + CProp.PriceColor.Substring(1)
                + "&CLPDN=" + CProp.PriceDnColor.Substring(1)
                + "&CLPUP=" + CProp.PriceUpColor.Substring(1)
                + "&CLC1=" + CProp.Cell1Color.Substring(1)
                + "&CLC2=" + CProp.Cell2Color.Substring(1)
                + "&CLBF=" + CProp.BrokerColorF.Substring(1)
                + "&CLBD=" + CProp.BrokerColorD.Substring(1);
            string stockCode;
            stockCode = this.UriParameter["stock"].ToString(); 
            // The session must hold an IntradayWsProcess under "PROC" before this form loads.
            IntradayWsProcess proc = (IntradayWsProcess)MySession.Objects["PROC"];

            // Class names defined here (Cell1, Cell2, p, pU, pD, Vol, F, V) are the ones
            // NewCreateTotalTradeData emits.
            this.FormsStyle.Append("body{ background-color: " + CProp.BackgroundColor + "; width:100%;"
                + "font-family:Arial;padding:0px 0px 0px 0px;margin-top:13px;margin-left:0px}");
            this.FormsStyle.Append(".Header { background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor + "; font-size: 11px; font-weight: bold; border-style:solid"
                + " none solid none;border-bottom-width: thin;border-top-width: thin; border-color:" + CProp.ForegroundColor + "  }");
            this.FormsStyle.Append(".TbHeader { margin-bottom:-3px;width:100% ;font-size: 11px; font-weight: bold; border-style:none"
                + " none solid none;border-bottom-width: thin; border-color:" + CProp.ForegroundColor + "  }");
            this.FormsStyle.Append(".TbData { margin-top:-3px;background-color: " + CProp.Cell1Color + ";width:100%; font-size: 11px; font-weight: bold;}");
            this.FormsStyle.Append(".p { font-size: 11px; font-weight: bold; color: " + CProp.PriceColor + ";}");
            this.FormsStyle.Append(".pU { font-size: 11px; font-weight: bold; color: " + CProp.PriceUpColor + ";text-align:left;}");
            this.FormsStyle.Append(".pD { font-size: 11px; font-weight: bold; color: " + CProp.PriceDnColor + ";text-align:left;}");
            this.FormsStyle.Append(".l { font-size: 11px; font-weight: bold; color: " + CProp.BrokerColorF + ";text-align:left;}");
            this.FormsStyle.Append(".Vol { font-size: 11px; color: " + CProp.ForegroundColor + ";text-align:left;}");
            this.FormsStyle.Append(".lVol { font-size: 11px; color: " + CProp.ForegroundColor + ";text-align:left;}");
            this.FormsStyle.Append(".V { font-size: 11px; color: " + CProp.ForegroundColor + ";text-align:right;}");
            this.FormsStyle.Append(".lV { font-size: 11px; color: " + CProp.ForegroundColor + ";text-align:right;}");
            this.FormsStyle.Append(".lL { font-size: 11px; color: " + CProp.ForegroundColor + ";text-align:left;}");
            this.FormsStyle.Append(".F { font-size: 11px; color: " + CProp.ForegroundColor + "; text-align:left}");
            this.FormsStyle.Append(".lF { font-size: 11px; color: " + CProp.ForegroundColor + ";text-align:left;}");
            this.FormsStyle.Append(".P { font-size: 11px; color: " + CProp.ForegroundColor + ";text-align:left;}");
            this.FormsStyle.Append(".lP { font-size: 11px; color: " + CProp.ForegroundColor + ";text-align:left;}");
            this.FormsStyle.Append(".Total { font-size: 11px; font-weight: bold;text-align:center; color: " + CProp.ForegroundColor + "; background-color: " + CProp.BackgroundColor + ";}");
            this.FormsStyle.Append(".TVol { font-size: 11px; font-weight: bold;text-align:left; color: " + CProp.ForegroundColor + "; background-color: " + CProp.BackgroundColor + ";}");
            this.FormsStyle.Append(".TFreq { font-size: 11px; font-weight: bold;text-align:left; color: " + CProp.ForegroundColor + "; background-color: " + CProp.BackgroundColor + ";}");
            this.FormsStyle.Append(".TVal { font-size: 11px; font-weight: bold;text-align:right; color: " + CProp.ForegroundColor + "; background-color: " + CProp.BackgroundColor + ";}");
            this.FormsStyle.Append(".tblFooter {position:fixed;bottom:0;left:0;right:0;}");
            this.FormsStyle.Append(".tblHead { width: 100%;position:fixed; top:0;bottom:0;left:0;right:0}");
            this.FormsStyle.Append(".Cell1 { background-color: " + CProp.Cell1Color + ";font-size: 12; font-weight: bold;}");
            this.FormsStyle.Append(".Cell2 { background-color: " + CProp.Cell2Color + ";font-size: 12; font-weight: bold;}");

            // Per-price rows come from the process; the stock record below supplies lot size and
            // yesterday's close for the same code.
            TotalTradeAtPrice[] ss = proc.TotalTradeByPrice(stockCode);
            // Set before the lookup below and kept for NewTotalTradeData, which reloads the record
            // by this code on each push.
            this.StockCode = stockCode;
            
            StockRecord st = DataFeedContainer.GetStockRecord(this.StockCode);
            asuTextMemoTTBP.Text = NewCreateTotalTradeData(st, ss);
        }

        public string StockCode { get; set; }


        public void NewTotalTradeData(string contents)
        {
            StockRecord st = DataFeedContainer.GetStockRecord(this.StockCode);
            // An unknown stock code queues nothing.
            if (st == null )
                return;
            string s = drawTotalTradeByPrice(contents, st.YesterdayClosingPrice.ToString());

            MySession.EnqueuePoolQueStr(s); 

        }
    
        /// <summary>
        /// Example: contents "[['1500',...]]" and close "1450" give
        /// "drawTTBP([['1500',...]],'1450');"; null or empty contents becomes '' so the call keeps
        /// two arguments.
        /// </summary>
        private string drawTotalTradeByPrice(string contents, string closeprice)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("drawTTBP(");
            if (!String.IsNullOrEmpty(contents))
            {
                sb.Append(contents).Append(",'");

            }
            else
            {
                sb.Append("''").Append(",'");
            }
            sb.Append(closeprice).Append("'");
            sb.Append(");");
            return sb.ToString();
        }

        /// <summary>
        /// Each quoted row holds price, lots, frequency and value, then running totals of lots,
        /// frequency and value up to and including that row.
        /// </summary>
        public static string CreateTotalTradeData(StockRecord st, TotalTradeAtPrice[] trd)
        {
            StringBuilder sb = new StringBuilder();
            double allvol = 0.0;
            double allfreq = 0.0;
            double allval = 0.0;
            if (trd.Length > 0)
            {
                sb.Append("[");
                for (int i = 0; i < trd.Length; i++)
                {
                    // Lots are shares over SharesPerLot, e.g. 5000 shares at 100 per lot give 50;
                    // value is shares times price, e.g. 5000 × 250 = 1,250,000.
                    double vol = trd[i].Volume / st.SharesPerLot;
                    double val = trd[i].Volume * trd[i].Price;
                    allvol += vol;
                    allfreq += trd[i].Frequency;
                    allval += val;
                    sb.Append("['");
                    sb.Append(trd[i].Price).Append("','");
                    sb.Append(ScientificFormat(vol)).Append("','");
                    sb.Append(ScientificFormat(trd[i].Frequency)).Append("','");
                    sb.Append(ScientificFormat(val)).Append("','");
                    // Running totals mean the last row carries the grand totals.
                    sb.Append(ScientificFormat(allvol)).Append("','"); 
                    sb.Append(ScientificFormat(allfreq)).Append("','");
                    sb.Append(ScientificFormat(allval));
                    sb.Append("'],");
                }
                // Removes the comma after the last row so the closing bracket ends the list.
                sb.Remove(sb.ToString().LastIndexOf(','), 1);
                sb.Append("]");
                return sb.ToString();
            }
            else
            {
                // No rows yields an empty string, which drawTotalTradeByPrice turns into ''.
                return "";
            }
        }


        /// <summary>
        /// Scales by strict thresholds with two decimals and a T, B, M or K suffix, e.g. 1500 gives
        /// "1.50 K" and 2500000 gives "2.50 M"; exactly 1000 or less is printed in full.
        /// </summary>
        static string ScientificFormat(double val)
        {
            if (val > 1000000000000.0)
            {
                double g = val / 1000000000000.0;
                return g.ToString("f2") + " T";
            }
            else if (val > 1000000000.0)
            {
                double g = val / 1000000000.0;
                return g.ToString("f2") + " B";
            }
            else if (val > 1000000.0)
            {
                double g = val / 1000000.0;
                return g.ToString("f2") + " M";
            }
            else if (val > 1000)
            {
                double g = val / 1000.0;
                return g.ToString("f2") + " K";
            }
            else
                return val.ToString();

        }
        #region     Create for Production

        /// <summary>
        /// Renders an HTML table of price, lots, frequency and value, and writes the totals to the
        /// page's memos. With no rows the table is empty and each total shows "0".
        /// </summary>
        public string NewCreateTotalTradeData(StockRecord st, TotalTradeAtPrice[] trd)
        {
            StringBuilder sb = new StringBuilder();
            double allvol = 0.0;
            double allfreq = 0.0;
            double allval = 0.0;
                sb.Append("<table cellspacing='0' cellpadding='3' border='0' width='100%'>");
                for (int i = 0; i < trd.Length; i++)
                {
                    // Same lot and value arithmetic as CreateTotalTradeData; here the running
                    // totals go only to the memos, not into rows.
                    double vol = trd[i].Volume / st.SharesPerLot;
                    double val = trd[i].Volume * trd[i].Price;
                    allvol += vol;
                    allfreq += trd[i].Frequency;
                    allval += val;
                    // Even rows use Cell1 and odd rows Cell2, alternating the two background
                    // colors.
                    if (i % 2 == 0)
                        sb.Append("<tr class='Cell1'>");
                    else
                        sb.Append("<tr class='Cell2'>");

                    // Price class follows yesterday's close: equal gives 'p', higher 'pU', lower
                    // 'pD'; e.g. close 1000 and price 1050 choose 'pU'.
                    if (st.YesterdayClosingPrice == trd[i].Price)
                        sb.Append(Tpl.TD("class='p' style='width:25%'", trd[i].Price.ToString("N0")));
                    else if (st.YesterdayClosingPrice < trd[i].Price)
                        sb.Append(Tpl.TD("class='pU' style='width:25%'", trd[i].Price.ToString("N0")));
                    else
                        sb.Append(Tpl.TD("class='pD' style='width:25%'", trd[i].Price.ToString("N0")));

                    sb.Append(Tpl.TD("class='Vol' style='width:25%'", ScientificFormat(vol)));
                    sb.Append(Tpl.TD("class='F' style='width:25%'", ScientificFormat(trd[i].Frequency)));
                    sb.Append(Tpl.TD("class='V' style='width:25%'", ScientificFormat(val)));

                    sb.Append("</tr>");
                }
                sb.Append("</table>");

                // Written as a side effect, so every call overwrites the three total memos as well
                // as returning the table.
                asuTextMemoTFreq.Text = ScientificFormat(allfreq);
                asuTextMemoTVol.Text = ScientificFormat(allvol);
                asuTextMemoTVal.Text = ScientificFormat(allval);
                return sb.ToString();

        }
        #endregion
   
    }
}
