/*
 * Shows one stock's trades grouped by price level. On load it reads color settings and the "stock"
 * URI parameter, gets the per-price rows from the IntradayWsProcess stored in the session under
 * "PROC", stores the stock code, and passes the rows to NewTotalTradeData. That method looks up
 * the stock record by StockCode and has the static CreateTotalTradeData turn record and rows into
 * HTML: a header table, one row per price, then a totals table. Volumes are converted to lots with
 * the record's SharesPerLot, and each price is colored by comparison with yesterday's close.
 */
using System;
using System.Text;
using System.Drawing;
using GALRIVIO.PlainWebCommonTools;
using System.Linq;
using DataFeedBei;

namespace PluginIntradayWs
{
    /// <summary>
    /// The memo content can be replaced after load through either NewTotalTradeData overload.
    /// </summary>
    public class frmNewTotalTradeByPrice : asuForm
    {
        /// <summary>
        /// Assigned during load from the "stock" URI parameter.
        /// NewTotalTradeData(TotalTradeAtPrice[]) looks up the stock record by this value, so it
        /// must be set before that call.
        /// </summary>
        public string StockCode { set; get; }
        public asuTextMemo asuTextMemoTradeByPrice = new asuTextMemo();
        private CommonFormProperties CProp = new CommonFormProperties();

        private string paramColor = "";
        /// <summary>
        /// ToArgb gives alpha, red, green and blue; "x8" prints them as eight lowercase hex digits,
        /// and Substring(2) drops the alpha pair. Cyan becomes "#00ffff".
        /// </summary>
        public string HoverColor = "#" + Color.Cyan.ToArgb().ToString("x8").Substring(2);

        public frmNewTotalTradeByPrice()
        {
            this.OnLoad += new EventHandler<EventArgs>(frmNewTotalTradeByPrice_OnLoad);
        }

        private void frmNewTotalTradeByPrice_OnLoad(object sender, EventArgs e)
        {
            CommonFormProperties.FillFromUriParam(UriParameter, CProp);
            // As in the market summary form, Substring(1) drops the first character of each color
            // and the pairs are joined with '&'. A null color throws, and so does an empty one.
            paramColor = "CLBG=" + CProp.BackgroundColor.Substring(1) +
                          "&CLFG=" + CProp.ForegroundColor.Substring(1) +
                          "&CLP=" + CProp.PriceColor.Substring(1) +
                          "&CLPDN=" + CProp.PriceDnColor.Substring(1) +
                          "&CLPUP=" + CProp.PriceUpColor.Substring(1) +
                          "&CLC1=" + CProp.Cell1Color.Substring(1) +
                          "&CLC2=" + CProp.Cell2Color.Substring(1) +
                          "&CLBF=" + CProp.BrokerColorF.Substring(1) +
                          "&CLBD=" + CProp.BrokerColorD.Substring(1);

            // The request must carry a "stock" parameter; the indexer result is converted to text
            // with ToString().
            string StockCode_ = UriParameter["stock"].ToString();
            // The session must already hold an IntradayWsProcess under "PROC"; any other object
            // type stored there makes this cast throw InvalidCastException.
            IntradayWsProcess MyProc = (IntradayWsProcess)MySession.Objects["PROC"];
            FormsStyle.Append("body{ background-color: " + CProp.BackgroundColor + "; " +
                                    "width:500px;" +
                                    "font-family:Arial;" +
                                    "padding:5px 0px 0px 5px;" +
                                    "margin-top:-3px;}");
            FormsStyle.Append(".Header { background-color: " + CProp.BackgroundColor + "; " +
                                   "color: " + CProp.ForegroundColor + "; " +
                                   "font-size: 12; " +
                                   "font-weight: bold; " +
                                   "border-style:none none solid none;" +
                                   "border-bottom-width: thin; " +
                                   "border-color:" + CProp.ForegroundColor + "  }");

            FormsStyle.Append(".TbHeader { margin-bottom:-3px;" +
                              "width:350px ;" +
                              "font-size: 12; " +
                              "font-weight: bold; " +
                              "border-style:none none solid none;" +
                              "border-bottom-width: thin; " +
                              "border-color:" + CProp.ForegroundColor + "  }");

            // TbData is the only rule that uses Cell1Color, which gives the per-price rows a
            // background distinct from the body.
            FormsStyle.Append(".TbData { margin-top:-3px;background-color: " + CProp.Cell1Color + ";" +
                              "width:350px; " +
                              "font-size: 12; " +
                              "font-weight: bold;}");

            FormsStyle.Append(".p { font-size: 12; " +
                              "font-weight: bold; " +
                              "color: " + CProp.PriceColor + "; " +
                              " background-color: " + CProp.BackgroundColor + "; }");

            // pU, pD and l are the three price-cell classes, chosen by comparing each price with
            // yesterday's close; l uses a fixed color instead of a CProp setting.
            FormsStyle.Append(".pU { font-size: 12; " +
                              "font-weight: bold; " +
                              "color: " + CProp.PriceUpColor + "; " +
                              " background-color: " + CProp.BackgroundColor + ";}");

            FormsStyle.Append(".pD { font-size: 12; " +
                              "font-weight: bold; " +
                              "color: " + CProp.PriceDnColor + "; " +
                              " background-color: " + CProp.BackgroundColor + ";}");

            FormsStyle.Append(".l { font-size: 12; " +
                                    "font-weight: bold; " +
                                    "color: #BBAB00; " +
                                    "background-color: " + CProp.BackgroundColor + ";}");

            FormsStyle.Append(".Vol { font-size: 12; " +
                                    "color: " + CProp.ForegroundColor + "; " +
                                    "background-color: " + CProp.BackgroundColor + ";}");


            FormsStyle.Append(".lVol { font-size: 12; " +
                                    "color: " + CProp.ForegroundColor + "; " +
                                    "background-color: " + CProp.BackgroundColor + ";}");

            FormsStyle.Append(".V { font-size: 12; " +
                                    "color: " + CProp.ForegroundColor + "; " +
                                    "background-color: " + CProp.BackgroundColor + ";}");

            FormsStyle.Append(".lV { font-size: 12; " +
                                    "color: " + CProp.ForegroundColor + "; " +
                                    "background-color: " + CProp.BackgroundColor + ";}");

            FormsStyle.Append(".lL { font-size: 12; " +
                                    "color: " + CProp.ForegroundColor + "; " +
                                    "background-color: " + CProp.BackgroundColor + ";}");

            FormsStyle.Append(".F { font-size: 12; " +
                                    "color: " + CProp.ForegroundColor + "; " +
                                    "background-color: " + CProp.BackgroundColor + ";}");

            FormsStyle.Append(".lF { font-size: 12; " +
                                    "color: " + CProp.ForegroundColor + "; " +
                                    "background-color: " + CProp.BackgroundColor + ";}");

            FormsStyle.Append(".P { font-size: 12; " +
                                    "color: " + CProp.ForegroundColor + "; " +
                                    "background-color: " + CProp.BackgroundColor + ";}");

            FormsStyle.Append(".lP { font-size: 12; " +
                                    "color: " + CProp.ForegroundColor + "; " +
                                    "background-color: " + CProp.BackgroundColor + ";}");

            FormsStyle.Append(".Total { font-size: 12; font-weight: bold; " +
                                    "color: " + CProp.ForegroundColor + "; " +
                                    "background-color: " + CProp.BackgroundColor + ";}");

            FormsStyle.Append(".TVol { font-size: 12; font-weight: bold; " +
                                    "color: " + CProp.ForegroundColor + "; " +
                                    "background-color: " + CProp.BackgroundColor + ";}");

            FormsStyle.Append(".TFreq { font-size: 12; font-weight: bold; " +
                                    "color: " + CProp.ForegroundColor + "; " +
                                    "background-color: " + CProp.BackgroundColor + ";}");

            FormsStyle.Append(".TVal { font-size: 12; font-weight: bold; " +
                                    "color: " + CProp.ForegroundColor + "; " +
                                    "background-color: " + CProp.BackgroundColor + ";}");
            
            FormsStyle.Append(".Scroller { " +
                    "width: 500px; " +
                    "height: 300px; " +
                    "overflow-y: auto; " +
                    "overflow-x: hidden;" +
                    "margin-top:-3px;}");
                
            



            // Rows come from the session's process object, keyed by the stock code read above.
            TotalTradeAtPrice[] ttd = MyProc.TotalTradeByPrice(StockCode_);
            // Must come before the next call, because that overload reads this.StockCode to find
            // the stock record.
            this.StockCode = StockCode_;

            NewTotalTradeData(ttd);
        }

        /// <summary>
        /// If no stock record exists for StockCode, returns without touching the memo, so the memo
        /// keeps its previous text.
        /// </summary>
        public void NewTotalTradeData(TotalTradeAtPrice[] trd)
        {

            StockRecord sb = DataFeedContainer.GetStockRecord(this.StockCode);
            if (sb == null) return;
            asuTextMemoTradeByPrice.Text = CreateTotalTradeData(sb, trd);
        }

        /// <summary>
        /// Replaces the memo with HTML supplied by the caller, with no lookup or formatting.
        /// </summary>
        public void NewTotalTradeData(string lines)
        {
            asuTextMemoTradeByPrice.Text = lines;
        }


        /// <summary>
        /// Scales a value by the largest power of a thousand it strictly exceeds and appends a
        /// suffix with two decimals. For example, 2,500,000 gives "2.50 M".
        /// </summary>
        static string ScientificFormat(double val)
        {

            // The comparisons are strict, so exactly 1e+6 is caught by the K branch and gives
            // "1000.00 K". Values of 1000 or less, including all negatives, go to the plain
            // ToString() branch. Both "f2" and that branch format with the current culture.
            if (val > 1e+12)
            {
                double result = val / 1e+12;
                return result.ToString("f2") + " T";
            }
            else
                if (val > 1e+9)
                {
                    double result = val / 1e+9;
                    return result.ToString("f2") + " B";
                }
                else
                    if (val > 1e+6)
                    {
                        double result = val / 1e+6;
                        return result.ToString("f2") + " M";
                    }
                    else
                        if (val > 1e+3)
                        {
                            double result = val / 1e+3;
                            return result.ToString("f2") + " K";
                        }
                        else
                            return val.ToString();
        }




        /// <summary>
        /// Builds three consecutive HTML tables: a fixed header, one data row per entry of trd in
        /// array order, and one totals row. An empty array gives a header, an empty data table and
        /// totals of 0; a null array throws at trd.Length.
        /// </summary>
        public static string CreateTotalTradeData(StockRecord st, TotalTradeAtPrice[] trd)
        {

            StringBuilder sb = new StringBuilder();
            sb.Append("<table class='TbHeader'>");
            sb.Append("<tr>");
            sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='Header' align='Right' width='7%'", "Price")));
            sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='Header' align='Right' width='6%'", "BLot")));
            sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='Header' align='Right' width='6%'", "SLot")));
            sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='Header' align='Right' width='6%'", "Lot")));
            sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='Header' align='Right' width='6%'", "Freq")));
            sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='Header' align='Right' width='17%'", "Value (T)")));
            sb.Append("</tr>");
            sb.Append("<tr>");
            sb.Append("<td>");
            sb.Append("</td>");
            sb.Append("</tr>");
            sb.Append("</table>");

            sb.Append("<table cellspacing='0' cellpadding='3' class='TbData'>");

            // Running sums across all price levels; TotalBuy, TotalSell and TotalVolume count
            // lots, SumFreq counts trades, and SumVal adds up traded value.
            double SumVol = 0;
            double SumFreq = 0;
            double SumVal = 0;
            double TotalBuy = 0;
            double TotalSell = 0;
            double TotalVolume = 0;

            for (int i = 0; i < trd.Length; i++)
            {

                // Value at this price is shares times price in doubles, e.g. 50,000 shares at
                // 1,025 gives 51,250,000.
                double Val = ((double)trd[i].Volume) * ((double)trd[i].Price);
                SumVol = SumVol + ((double)trd[i].Volume);
                SumFreq = SumFreq + ((double)trd[i].Frequency);
                SumVal = SumVal + ((double)Val);

                // Shares become lots by dividing by SharesPerLot, and sell lots are whatever is
                // not buy lots. With 50,000 shares, 30,000 bought and 100 shares per lot, the row
                // shows 300 buy, 200 sell and 500 lots. Because the division is in doubles, a
                // SharesPerLot of zero yields Infinity or NaN rather than an exception.
                double volumes = ((double)trd[i].Volume) / st.SharesPerLot;
                double volumesBuy = ((double)trd[i].BuyVolume) / st.SharesPerLot;
                double volumesSell = volumes - volumesBuy;
                TotalBuy += volumesBuy;
                TotalSell += volumesSell;
                TotalVolume += volumes;

                sb.Append("<tr align='left'>");

                // Above yesterday's close selects pU, below selects pD, and equal selects l. With
                // a close of 1,000, a price of 1,025 gets pU.
                if (st.YesterdayClosingPrice < trd[i].Price)
                {
                    sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='pU' align='Right' width='7%'", trd[i].Price.ToString("N0"))));
                }
                else
                    if (st.YesterdayClosingPrice > trd[i].Price)
                    {
                        sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='pD' align='Right' width='7%'", trd[i].Price.ToString("N0"))));
                    }
                    else
                    {
                        sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='l' align='Right' width='7%'", trd[i].Price.ToString("N0"))));
                    }

                sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='Vol' align='Right' width='7%'", volumesBuy.ToString("N0"))));
                sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='Vol' align='Right' width='7%'", volumesSell.ToString("N0"))));
                sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='Vol' align='Right' width='7%'", volumes.ToString("N0"))));
                // Frequency is printed with plain ToString(), so it has no group separators,
                // unlike the other cells.
                sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='F' align='Right' width='7%'", trd[i].Frequency.ToString())));
                sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='V' align='Right' width='15%'", Val.ToString("N0"))));
                sb.Append("</tr>");

            }

            sb.Append("</table>");

            // The totals table repeats the data columns; buy and sell lot totals add up to
            // TotalVolume for the same reason they do in each row.
            sb.Append("<table width='350px' cellspacing='0' cellpadding='3'>");
            sb.Append("<tr>");
            sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='Total' align='Right' width='7%'", "Total")));
            sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='TVol' align='Right' width='7%'", TotalBuy.ToString("N0"))));
            sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='TVol' align='Right' width='7%'", TotalSell.ToString("N0"))));
            sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='TVol' align='Right' width='7%'", TotalVolume.ToString("N0"))));
            sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='TFreq' align='Right' width='7%'", SumFreq.ToString("N0"))));
            sb.Append((GALRIVIO.PlainWebCommonTools.Tpl.TD("class='TVal' align='Right' width='13%'", SumVal.ToString("N0"))));
            sb.Append("</tr>");
            sb.Append("</table>");

            return sb.ToString();
        }
    }
}
