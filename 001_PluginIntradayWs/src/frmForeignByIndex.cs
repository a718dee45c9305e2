/*
 * Builds an HTML page of foreign buy and sell totals per index, taken from the IntradayWsProcess
 * stored in the session, with sort links on every column. The constructor only hooks OnLoad.
 * OnLoad reads the color settings and the sortby/asc parameters from the request URI, writes CSS
 * classes into FormsStyle, and stores the output of CreateForeignByIndexInstance in
 * asuTextMemoFrgByIndex. CreateForeignByIndex and CreateForeign/Draw render other layouts into the
 * same memo field, so whichever runs last sets the content. Metric is the shared helper that
 * shortens large numbers to K/M/B form.
 */
using System;
using System.Collections.Generic;
using System.Net.Cache;
using System.Linq;
using System.Drawing;
using System.Text;
using System.Xml.Serialization;
using System.Security.Cryptography;
using S21DatafeedPlugin;
using GALRIVIO.HttpServer;
using GALRIVIO.PlainWebCommonTools;

namespace PluginIntradayWs
{
    /// <summary>
    /// The form's visible content is the HTML string in asuTextMemoFrgByIndex; the CSS classes that
    /// string refers to are appended to the inherited FormsStyle during OnLoad.
    /// </summary>
    public class frmForeignByIndex : asuForm
    {
        /// <summary>
        /// Assigned from the session in OnLoad; until then it is null.
        /// </summary>
        private IntradayWsProcess proc;
        /// <summary>
        /// Read only by CreateForeignByIndex, which adds it to the title and puts it straight after
        /// the "?" of each sort link; CreateForeignByIndexInstance ignores it.
        /// </summary>
        public string IndexCode { get; set; }
        /// <summary>
        /// Each builder replaces this Text as a whole instead of appending to it.
        /// </summary>
        public asuTextMemo asuTextMemoFrgByIndex = new asuTextMemo();

        /// <summary>
        /// Filled from the URI in OnLoad. CreateForeignByIndexInstance calls Substring(1) on five
        /// of its colors, so each of those must be non-null and at least one character long, or it
        /// throws.
        /// </summary>
        public CommonFormProperties CProp = new CommonFormProperties();
        /// <summary>
        /// Read only by CreateForeignByIndex; CreateForeignByIndexInstance declares a local
        /// paramColor that hides this field.
        /// </summary>
        private string paramColor = "";
        /// <summary>
        /// Color.Cyan.ToArgb() gives 0xFF00FFFF; "x8" formats it as "ff00ffff", and Substring(2)
        /// drops the alpha byte, so the value is "#00ffff".
        /// </summary>
        public string HoverColor = String.Format("#{0}", System.Drawing.Color.Cyan.ToArgb().ToString("x8").Substring(2));

        /// <summary>
        /// No rendering happens here; it waits for OnLoad, where UriParameter and MySession are
        /// read.
        /// </summary>
        public frmForeignByIndex()
        {
            OnLoad += new EventHandler<EventArgs>(frmForeignByIndex_OnLoad);
        }

        private void frmForeignByIndex_OnLoad(Object sender, EventArgs e)
        {
            // This must run first, because the CSS strings below and the link parameters built in
            // CreateForeignByIndexInstance all read CProp.
            CommonFormProperties.FillFromUriParam(UriParameter, CProp);
            // The direct cast throws InvalidCastException if the session holds an object of
            // another type under "PROC".
            proc = (IntradayWsProcess)MySession.Objects["PROC"];
            // A missing parameter becomes "". That value matches no sort branch, so the rows stay
            // in the order the provider returned them.
            string sortby2 = UriParameter["sortby"] == null ? "" : UriParameter["sortby"].ToString();
            string asc2 = UriParameter["asc"] == null ? "" : UriParameter["asc"].ToString();

            // Only the exact string "0" selects the reverse direction; "1", a missing value or any
            // other text leaves asc true.
            bool asc = true;
            if (asc2 == "0")
            {
                asc = false;
            }
            // These classes are the only styling for CreateForeignByIndexInstance's output,
            // because that method passes an empty style block to Tpl.Style.
            FormsStyle.Append("body { background-color: " + CProp.BackgroundColor + "; padding: 5px 0px 0px 5px; font-size:12; font-family:Arial }");
            FormsStyle.Append(".frm { background-color: " + CProp.BackgroundColor + "; font-size:12; font-family:Arial }");
            FormsStyle.Append("a:link{text-decoration:none;}");
            FormsStyle.Append("a:visited{text-decoration:none;}");
            FormsStyle.Append(".title { background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor + "; font-size: 12; font-weight: bold; }");
            FormsStyle.Append(".H { background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor + "; font-size: 12; font-weight: bold;  }");
            FormsStyle.Append(".St { background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor + "; font-size: 12; font-weight: bold;  }");
            FormsStyle.Append(".Svl { background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor + "; font-size: 12; font-weight: bold;text-align: right;  }");
            FormsStyle.Append(".Br { background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor + "; font-size: 12; font-weight: bold;  }");
            // Color mapping: BF, BV, NetLotPlus, NetValuePlus and PriceUp use PriceUpColor; BA,
            // SF, SV, SA, NetLotMin, NetValueMin and PriceDown use PriceDnColor; H, St, Svl, Br,
            // TOT and title use ForegroundColor.
            FormsStyle.Append(".BF { background-color: " + CProp.BackgroundColor + "; color: " + CProp.PriceUpColor + "; font-size: 12; text-align: right;font-weight: bold;  }");
            FormsStyle.Append(".BV { background-color: " + CProp.BackgroundColor + "; color: " + CProp.PriceUpColor + "; font-size: 12; text-align: right;font-weight: bold;  }");
            FormsStyle.Append(".BA { background-color: " + CProp.BackgroundColor + "; color: " + CProp.PriceDnColor + "; font-size: 12; text-align: right;font-weight: bold;  }");
            FormsStyle.Append(".SF { background-color: " + CProp.BackgroundColor + "; color: " + CProp.PriceDnColor + "; font-size: 12; text-align: right;font-weight: bold;  }");
            FormsStyle.Append(".SV { background-color: " + CProp.BackgroundColor + "; color: " + CProp.PriceDnColor + "; font-size: 12; text-align: right;font-weight: bold;  }");
            FormsStyle.Append(".SA { background-color: " + CProp.BackgroundColor + "; color: " + CProp.PriceDnColor + "; font-size: 12; text-align: right; font-weight: bold; }");
            FormsStyle.Append(".NetLotMin { background-color: " + CProp.BackgroundColor + "; color: " + CProp.PriceDnColor + "; font-size: 12; text-align: right; font-weight: bold; }");
            FormsStyle.Append(".NetLotPlus { background-color: " + CProp.BackgroundColor + "; color: " + CProp.PriceUpColor + "; font-size: 12; text-align: right;font-weight: bold;  }");
            FormsStyle.Append(".NetValueMin { background-color: " + CProp.BackgroundColor + "; color: " + CProp.PriceDnColor + "; font-size: 12; text-align: right;font-weight: bold;  }");
            FormsStyle.Append(".PriceUp { background-color: " + CProp.BackgroundColor + "; color: " + CProp.PriceUpColor + "; font-size: 12; text-align: right;font-weight: bold;  }");
            FormsStyle.Append(".PriceDown { background-color: " + CProp.BackgroundColor + "; color: " + CProp.PriceDnColor + "; font-size: 12; text-align: right;font-weight: bold;  }");
            FormsStyle.Append(".NetValuePlus { background-color: " + CProp.BackgroundColor + "; color: " + CProp.PriceUpColor + "; font-size: 12; text-align: right;font-weight: bold;  }");
            FormsStyle.Append(".TOT { background-color: " + CProp.BackgroundColor + "; color: " + CProp.ForegroundColor + "; font-size: 12; text-align: right;font-weight: bold;  }");
            // Broker and BrokerF use fixed text colors rather than CProp colors.
            FormsStyle.Append(".Broker { background-color: " + CProp.BackgroundColor + "; color: #FFFFFF; font-size: 12; font-weight: bold;  }");
            FormsStyle.Append(".BrokerF { background-color: " + CProp.BackgroundColor + "; color: #FBF304; font-size: 12; font-weight: bold;  }");

            // The returned HTML replaces whatever the memo held before.
            asuTextMemoFrgByIndex.Text = CreateForeignByIndexInstance(sortby2, asc, proc);
        }

        /// <summary>
        /// Scales a value by its size, checking the largest threshold first: 1,234,567 is at least
        /// 1,000,000 but below 1,000,000,000, so it becomes 1.234567 and then "1.23M". Exactly 1000
        /// gives "1.00K".
        /// </summary>
        public static string Metric(double number)
        {
            // The order matters: 2,500,000,000 would also pass the M and K tests, so B must be
            // tested before them.
            if (number >= 1000000000)
            {
                double metricNumber = number / 1000000000;
                return metricNumber.ToString("f2") + "B";
            }
            else if (number >= 1000000)
            {
                double metricNumber = number / 1000000;
                return metricNumber.ToString("f2") + "M";
            }
            else if (number >= 1000)
            {
                double metricNumber = number / 1000;
                return metricNumber.ToString("f2") + "K";
            }
            else if (number <= -1000000000)
            {
                double metricNumber = number / -1000000000;
                return metricNumber.ToString("f2") + "B";
            }
            else if (number <= -1000000)
            {
                double metricNumber = number / -1000000;
                return metricNumber.ToString("f2") + "M";
            }
            else if (number <= -1000)
            {
                double metricNumber = number / -1000;
                return metricNumber.ToString("f2") + "K";
            }
            // Values strictly between -1000 and 1000 use plain ToString, so they keep their sign
            // and full precision: -250 gives "-250" and 999.5 gives "999.5". Both this and "f2"
            // follow the current culture's number format.
            return number.ToString();
        }

        /// <summary>
        /// Alternative builder. It writes its table into the memo instead of returning it, uses
        /// &amp;Delta;/&amp;nabla; text links, and computes NetVal and NetLot itself while it
        /// renders the rows.
        /// </summary>
        public void CreateForeignByIndex(string sortby, bool asc, IntradayWsProcess proc)
        {
            TotalForeignBuySellByIndices[] totmol = proc.TotalBuySellIndicesList("");

            List<TotalForeignBuySellByIndices> molist = new List<TotalForeignBuySellByIndices>();

            StringBuilder str = new StringBuilder();
            str.Append("Foreign Net Buy / Sell ");
            if (!String.IsNullOrEmpty(IndexCode))
            {
                str.Append("By Indices ");
            }
            asuTextMemoFrgByIndex.Text = Tpl.Div("", "title", str.ToString());

            // Each link is a relative page address followed by IndexCode and the sort parameters.
            // For example, IndexCode "X" gives "frmForeignByIndex?X&sortby=indice&asc=1&" followed
            // by paramColor.
            string sortcode = "frmForeignByIndex?" + IndexCode + "&sortby=indice&asc=1&" + paramColor;
            string sortcode2 = "frmForeignByIndex?" + IndexCode + "&sortby=indice&asc=0&" + paramColor;
            // The &Delta; (up triangle) link requests asc=1 and the &nabla; (down triangle) link
            // requests asc=0.
            string IndeStr = Tpl.Link(sortcode, "&Delta;") + Tpl.Link(sortcode2, "&nabla;");

            string last = "frmForeignByIndex?" + IndexCode + "&sortby=last&asc=1&" + paramColor;
            string last2 = "frmForeignByIndex?" + IndexCode + "&sortby=last&asc=0&" + paramColor;
            string lastStr = Tpl.Link(last, "&Delta;") + Tpl.Link(last2, "&nabla;");

            string change = "frmForeignByIndex?" + IndexCode + "&sortby=change&asc=1&" + paramColor;
            string change2 = "frmForeignByIndex?" + IndexCode + "&sortby=change&asc=0&" + paramColor;
            string changeStr = Tpl.Link(change, "&Delta;") + Tpl.Link(change2, "&nabla;");

            string buyvol = "frmForeignByIndex?" + IndexCode + "&sortby=buyvol&asc=1&" + paramColor;
            string buyvol2 = "frmForeignByIndex?" + IndexCode + "&sortby=buyvol&asc=0&" + paramColor;
            string buyvolStr = Tpl.Link(buyvol, "&Delta;") + Tpl.Link(buyvol2, "&nabla;");

            string buyval = "frmForeignByIndex?" + IndexCode + "&sortby=buyval&asc=1&" + paramColor;
            string buyval2 = "frmForeignByIndex?" + IndexCode + "&sortby=buyval&asc=0&" + paramColor;
            string buyvalStr = Tpl.Link(buyval, "&Delta;") + Tpl.Link(buyval2, "&nabla;");

            string sellvol = "frmForeignByIndex?" + IndexCode + "&sortby=sellvol&asc=1&" + paramColor;
            string sellvol2 = "frmForeignByIndex?" + IndexCode + "&sortby=sellvol&asc=0&" + paramColor;
            string sellvolStr = Tpl.Link(sellvol, "&Delta;") + Tpl.Link(sellvol2, "&nabla;");

            string sellval = "frmForeignByIndex?" + IndexCode + "&sortby=sellval&asc=1&" + paramColor;
            string sellval2 = "frmForeignByIndex?" + IndexCode + "&sortby=sellval&asc=0&" + paramColor;
            string sellvalStr = Tpl.Link(sellval, "&Delta;") + Tpl.Link(sellval2, "&nabla;");

            string netvol = "frmForeignByIndex?" + IndexCode + "&sortby=netlot&asc=1" + paramColor;
            string netvol2 = "frmForeignByIndex?" + IndexCode + "&sortby=netlot&asc=0" + paramColor;
            string netvolStr = Tpl.Link(netvol, "&Delta;") + Tpl.Link(netvol2, "&nabla;");

            string netval = "frmForeignByIndex?" + IndexCode + "&sortby=netvalue&asc=1" + paramColor;
            string netval2 = "frmForeignByIndex?" + IndexCode + "&sortby=netvalue&asc=0" + paramColor;
            string netvalStr = Tpl.Link(netval, "&Delta;") + Tpl.Link(netval2, "&nabla;");

            string vol = "frmForeignByIndex?" + IndexCode + "&sortby=vol&asc=1&" + paramColor;
            string vol2 = "frmForeignByIndex?" + IndexCode + "&sortby=vol&asc=0&" + paramColor;
            string volStr = Tpl.Link(vol, "&Delta;") + Tpl.Link(vol2, "&nabla;");

            string val = "frmForeignByIndex?" + IndexCode + "&sortby=val&asc=1&" + paramColor;
            string val2 = "frmForeignByIndex?" + IndexCode + "&sortby=val&asc=0&" + paramColor;
            string valStr = Tpl.Link(val, "&Delta;") + Tpl.Link(val2, "&nabla;");

            StringBuilder sb = new StringBuilder();
            sb.Append("<table cellspacing='0' class='frm' border='1px'>");
            sb.Append("<tr>");
            sb.Append(Tpl.TD("class='H' align='center'", "Code " + IndeStr));
            sb.Append(Tpl.TD("class='H' align='center'", "Last " + lastStr));
            sb.Append(Tpl.TD("class='H' align='center'", "Change " + changeStr));
            sb.Append(Tpl.TD("class='H' align='center'", "Buy Vol " + buyvolStr));
            sb.Append(Tpl.TD("class='H' align='center'", "Buy Val " + buyvalStr));
            sb.Append(Tpl.TD("class='H' align='center'", "Sell Vol " + sellvolStr));
            sb.Append(Tpl.TD("class='H' align='center'", "Sell Val " + sellvalStr));
            sb.Append(Tpl.TD("class='H' align='center'", "Net Lot " + netvolStr));
            sb.Append(Tpl.TD("class='H' align='center'", "Net Val " + netvalStr));
            sb.Append(Tpl.TD("class='H' align='center'", "Volume " + volStr));
            sb.Append(Tpl.TD("class='H' align='center'", "Value " + valStr));
            sb.Append("</tr>");


            // In this builder, indice, last, change, buyvol, buyval, sellvol and sellval sort
            // ascending when asc is true, while vol, val and netvalue sort largest first when asc
            // is true. No branch handles "netlot", so those links keep the source order.
            if (sortby == "indice")
            {
                if (asc)
                {
                    molist = molist.OrderBy(m => m.IndexCode).ToList();
                }

                else
                {
                    molist = molist.OrderByDescending(m => m.IndexCode).ToList();
                }
            }
            else if (sortby == "last")
            {
                if (asc)
                {
                    molist = molist.OrderBy(m => m.LastPrice).ToList();
                }

                else
                {
                    molist = molist.OrderByDescending(m => m.LastPrice).ToList();
                }
            }
            else if (sortby == "change")
            {
                if (asc)
                {
                    molist = molist.OrderBy(m => m.ChangePrice).ToList();
                }

                else
                {
                    molist = molist.OrderByDescending(m => m.ChangePrice).ToList();
                }
            }
            else if (sortby == "vol")
            {
                // For vol, asc=true uses OrderByDescending, which puts the largest volume first.
                if (asc)
                {
                    molist = molist.OrderByDescending(m => m.Vol).ToList();
                }

                else
                {
                    molist = molist.OrderBy(m => m.Vol).ToList();
                }
            }
            else if (sortby == "val")
            {
                if (asc)
                {
                    molist = molist.OrderByDescending(m => m.Val).ToList();
                }

                else
                {
                    molist = molist.OrderBy(m => m.Val).ToList();
                }
            }
            else if (sortby == "buyvol")
            {
                if (asc)
                {
                    molist = molist.OrderBy(m => m.BuyVol).ToList();
                }

                else
                {
                    molist = molist.OrderByDescending(m => m.BuyVol).ToList();
                }
            }
            else if (sortby == "buyval")
            {
                if (asc)
                {
                    molist = molist.OrderBy(m => m.BuyVal).ToList();
                }

                else
                {
                    molist = molist.OrderByDescending(m => m.BuyVal).ToList();
                }
            }
            else if (sortby == "sellvol")
            {
                if (asc)
                {
                    molist = molist.OrderBy(m => m.SellVol).ToList();
                }

                else
                {
                    molist = molist.OrderByDescending(m => m.SellVol).ToList();
                }
            }
            else if (sortby == "sellval")
            {
                if (asc)
                {
                    molist = molist.OrderBy(m => m.SellVal).ToList();
                }

                else
                {
                    molist = molist.OrderByDescending(m => m.SellVal).ToList();
                }
            }
            else if (sortby == "netvalue")
            {
                // The key is computed inline as BuyVal - SellVal because NetVal is only assigned
                // in the row loop below, after sorting.
                if (asc)
                {
                    molist = molist.OrderByDescending(m => m.BuyVal - m.SellVal).ToList();
                }

                else
                {
                    molist = molist.OrderBy(m => m.BuyVal - m.SellVal).ToList();
                }
            }
            for (int i = 0; i < molist.Count; i++)
            {
                TotalForeignBuySellByIndices mol = molist[i];
                // The results are written back onto the record objects. For example, BuyVal
                // 3,000,000 and SellVal 1,000,000 give NetVal 2,000,000 and NetLot 2,000,000 / 500
                // = 4,000.
                mol.NetVal = mol.BuyVal - mol.SellVal;
                mol.NetLot = mol.NetVal / 500;

                sb.Append("<tr>");
                sb.Append(Tpl.TD("class='St'", mol.IndexCode));
                sb.Append(Tpl.TD("class='BF'", mol.LastPrice == 0 ? "0" : Metric((mol.LastPrice))));
                sb.Append(Tpl.TD("class='BF'", mol.ChangePrice == 0 ? "0" : Metric((mol.ChangePrice))));
                sb.Append(Tpl.TD("class='BF'", mol.BuyVol == 0 ? "0" : Metric((mol.BuyVol))));
                sb.Append(Tpl.TD("class='BV'", mol.BuyVal == 0 ? "0" : Metric((mol.BuyVal))));
                sb.Append(Tpl.TD("class='BA'", mol.SellVol == 0 ? "0" : Metric((mol.SellVol))));
                sb.Append(Tpl.TD("class='SF'", mol.SellVal == 0 ? "0" : Metric((mol.SellVal))));
                sb.Append(Tpl.TD("class='SV'", mol.NetLot == 0 ? "0" : Metric((mol.NetLot))));
                sb.Append(Tpl.TD("class='SA'", mol.NetVal == 0 ? "0" : Metric((mol.NetVal))));
                // A zero NetLot goes to the else branch and shows an empty cell here, unlike the
                // "0" that CreateForeignByIndexInstance shows.
                if (mol.NetLot > 0)
                {
                    sb.Append(Tpl.TD("align='right'", Tpl.Div("", "NetLotPlus", mol.NetLot == 0 ? "" : Metric((mol.NetLot)))));
                }

                else
                {
                    // Replacing the minus only has an effect on values between -1000 and 0, such
                    // as -250, which becomes " 250"; larger negatives already lost their sign in
                    // Metric. The sign is shown by the NetLotMin color instead.
                    sb.Append(Tpl.TD("align='right'", Tpl.Div("", "NetLotMin", mol.NetLot == 0 ? "" : Metric((mol.NetLot)).Replace("-", " "))));
                }

                if (mol.NetVal > 0)
                {
                    sb.Append(Tpl.TD("align='right'", Tpl.Div("", "NetValuePlus", mol.NetVal == 0 ? "" : Metric((mol.NetVal)))));
                }

                else
                {
                    sb.Append(Tpl.TD("align='right'", Tpl.Div("", "NetValueMin", mol.NetVal == 0 ? "" : Metric((mol.NetVal)).Replace("-", " "))));
                }
                sb.Append("</tr>");
            }
            sb.Append("</table>");

            asuTextMemoFrgByIndex.Text = sb.ToString();
        }

        /// <summary>
        /// This is the builder OnLoad uses. It returns a complete HTML document containing a title
        /// and an 11-column table with up/down image sort links in every header cell.
        /// </summary>
        public string CreateForeignByIndexInstance(string sortby, bool asc, IntradayWsProcess proc)
        {
            TotalForeignBuySellByIndices[] totmol = proc.TotalBuySellIndicesList("");

            List<TotalForeignBuySellByIndices> molist = new List<TotalForeignBuySellByIndices>();
            // The array is copied into a list, so each OrderBy/ToList below builds a new list and
            // never reorders the provider's array.
            for (int i = 0; i < totmol.Length; i++)
            {
                molist.Add(totmol[i]);
            }

            String paramColor = "";
            String paramOthersStr = "";
            // Substring(1) removes the first character of each color, so "#112233" becomes
            // "112233". This keeps the values short enough to travel as CLBG/CLFG/CLP/CLPDN/CLPUP
            // query parameters.
            paramColor = "CLBG=" + CProp.BackgroundColor.Substring(1) + "&CLFG=" + CProp.ForegroundColor.Substring(1) + "&CLP=" + CProp.PriceColor.Substring(1) + "&CLPDN=" + CProp.PriceDnColor.Substring(1) + "&CLPUP=" + CProp.PriceUpColor.Substring(1);

            StringBuilder paramStr = new StringBuilder();
            paramOthersStr = "";
            // param1 starts with "?", so each link is a relative query string that reloads the
            // current page with the same colors, for example
            // "?CLBG=112233&CLFG=...&sortby=buyvol&asc=0". OnLoad then reads these parameters
            // back.
            paramStr.Append("?" + paramOthersStr + paramColor);

            // Nothing is ever appended to strs, so the style block passed to Tpl.Html is empty.
            StringBuilder strs = new StringBuilder();
            StringBuilder sb = new StringBuilder();
            // sb holds the title, and the finished table from sb1 is appended to it after the row
            // loop.
            sb.Append(Tpl.Div("", "title", "Foreign Net Buy / Sell By Index "));
            String param1 = paramStr.ToString();
            String paramIndiceCode = param1 + "&sortby=indice&asc=1";
            String paramIndiceCode2 = param1 + "&sortby=indice&asc=0";
            // up.gif links to asc=1 and down.gif links to asc=0; both images load relative to the
            // page.
            String codeAll = Tpl.Link(paramIndiceCode, Tpl.Img("up.gif", "")) + " " + Tpl.Link(paramIndiceCode2, Tpl.Img("down.gif", ""));

            String paramClose = param1 + "&sortby=last&asc=1";
            String paramClose2 = param1 + "&sortby=last&asc=0";
            String closeall = Tpl.Link(paramClose, Tpl.Img("up.gif", "")) + " " + Tpl.Link(paramClose2, Tpl.Img("down.gif", ""));

            String paramChange = param1 + "&sortby=change&asc=1";
            String paramChange2 = param1 + "&sortby=change&asc=0";
            String changeall = Tpl.Link(paramChange, Tpl.Img("up.gif", "")) + " " + Tpl.Link(paramChange2, Tpl.Img("down.gif", ""));

            String paramBuyVol = param1 + "&sortby=buyvol&asc=1";
            String paramBuyVol2 = param1 + "&sortby=buyvol&asc=0";
            String buyvolall = Tpl.Link(paramBuyVol, Tpl.Img("up.gif", "")) + " " + Tpl.Link(paramBuyVol2, Tpl.Img("down.gif", ""));

            String paramBuyVal = param1 + "&sortby=buyval&asc=1";
            String paramBuyVal2 = param1 + "&sortby=buyval&asc=0";
            String buyvalall = Tpl.Link(paramBuyVal, Tpl.Img("up.gif", "")) + " " + Tpl.Link(paramBuyVal2, Tpl.Img("down.gif", ""));

            String paramSellVol = param1 + "&sortby=sellvol&asc=1";
            String paramSellVol2 = param1 + "&sortby=sellvol&asc=0";
            String sellvolall = Tpl.Link(paramSellVol, Tpl.Img("up.gif", "")) + " " + Tpl.Link(paramSellVol2, Tpl.Img("down.gif", ""));

            String paramSellVal = param1 + "&sortby=sellval&asc=1";
            String paramSellVal2 = param1 + "&sortby=sellval&asc=0";
            String sellvalall = Tpl.Link(paramSellVal, Tpl.Img("up.gif", "")) + " " + Tpl.Link(paramSellVal2, Tpl.Img("down.gif", ""));

            String paramNetVol = param1 + "&sortby=netlot&asc=1";
            String paramNetVol2 = param1 + "&sortby=netlot&asc=0";
            String netvolall = Tpl.Link(paramNetVol, Tpl.Img("up.gif", "")) + " " + Tpl.Link(paramNetVol2, Tpl.Img("down.gif", ""));

            String paramNetVal = param1 + "&sortby=netvalue&asc=1";
            String paramNetVal2 = param1 + "&sortby=netvalue&asc=0";
            String netvalall = Tpl.Link(paramNetVal, Tpl.Img("up.gif", "")) + " " + Tpl.Link(paramNetVal2, Tpl.Img("down.gif", ""));

            String paramVol = param1 + "&sortby=vol&asc=1";
            String paramVol2 = param1 + "&sortby=vol&asc=0";
            String volall = Tpl.Link(paramVol, Tpl.Img("up.gif", "")) + " " + Tpl.Link(paramVol2, Tpl.Img("down.gif", ""));

            String paramVal = param1 + "&sortby=val&asc=1";
            String paramVal2 = param1 + "&sortby=val&asc=0";
            String valall = Tpl.Link(paramVal, Tpl.Img("up.gif", "")) + " " + Tpl.Link(paramVal2, Tpl.Img("down.gif", ""));

            StringBuilder sb1 = new StringBuilder();
            sb1.Append("<table border='1px' cellspacing='0' class='frm'>");
            sb1.Append("<tr>");
            sb1.Append(Tpl.TD("class='H'", "Code " + codeAll));
            sb1.Append(Tpl.TD("class='H'", "Last " + closeall));
            sb1.Append(Tpl.TD("class='H'", "Change " + changeall));
            sb1.Append(Tpl.TD("class='H'", "Buy Vol " + buyvolall));
            sb1.Append(Tpl.TD("class='H'", "Buy Val " + buyvalall));
            sb1.Append(Tpl.TD("class='H'", "Sell Vol " + sellvolall));
            sb1.Append(Tpl.TD("class='H'", "Sell Val " + sellvalall));
            sb1.Append(Tpl.TD("class='H'", "Net Lot " + netvolall));
            sb1.Append(Tpl.TD("class='H'", "Net Val " + netvalall));
            sb1.Append(Tpl.TD("class='H'", "Volume " + volall));
            sb1.Append(Tpl.TD("class='H'", "Value " + valall));
            sb1.Append("</tr>");

            // Only indice sorts ascending when asc is true. Every numeric column is reversed, so
            // asc=1 puts the largest value first. LINQ's ordering is stable, so ties keep the
            // provider's order, and an unmatched sortby leaves the list unsorted.
            if (sortby == "indice")
            {
                if (asc)
                {
                    molist = molist.OrderBy(m => m.IndexCode).ToList();
                }

                else
                {
                    molist = molist.OrderByDescending(m => m.IndexCode).ToList();
                }
            }
            else if (sortby == "last")
            {
                if (asc)
                {
                    molist = molist.OrderByDescending(m => m.LastPrice).ToList();
                }

                else
                {
                    molist = molist.OrderBy(m => m.LastPrice).ToList();
                }
            }
            else if (sortby == "change")
            {
                if (asc)
                {
                    molist = molist.OrderByDescending(m => m.ChangePrice).ToList();
                }

                else
                {
                    molist = molist.OrderBy(m => m.ChangePrice).ToList();
                }
            }
            else if (sortby == "buyvol")
            {
                if (asc)
                {
                    molist = molist.OrderByDescending(m => m.BuyVol).ToList();
                }

                else
                {
                    molist = molist.OrderBy(m => m.BuyVol).ToList();
                }
            }
            else if (sortby == "buyval")
            {
                if (asc)
                {
                    molist = molist.OrderByDescending(m => m.BuyVal).ToList();
                }

                else
                {
                    molist = molist.OrderBy(m => m.BuyVal).ToList();
                }
            }
            else if (sortby == "sellvol")
            {
                if (asc)
                {
                    molist = molist.OrderByDescending(m => m.SellVol).ToList();
                }

                else
                {
                    molist = molist.OrderBy(m => m.SellVol).ToList();
                }
            }
            else if (sortby == "sellval")
            {
                if (asc)
                {
                    molist = molist.OrderByDescending(m => m.SellVal).ToList();
                }

                else
                {
                    molist = molist.OrderBy(m => m.SellVal).ToList();
                }
            }
            else if (sortby == "netlot")
            {
                // netlot and netvalue sort on the NetLot and NetVal values already stored on each
                // record; unlike CreateForeignByIndex, this method does not recompute them.
                if (asc)
                {
                    molist = molist.OrderByDescending(m => m.NetLot).ToList();
                }

                else
                {
                    molist = molist.OrderBy(m => m.NetLot).ToList();
                }
            }
            else if (sortby == "netvalue")
            {
                if (asc)
                {
                    molist = molist.OrderByDescending(m => (m.NetVal)).ToList();
                }

                else
                {
                    molist = molist.OrderBy(m => (m.NetVal)).ToList();
                }
            }
            else if (sortby == "vol")
            {
                if (asc)
                {
                    molist = molist.OrderByDescending(m => m.Vol).ToList();
                }

                else
                {
                    molist = molist.OrderBy(m => m.Vol).ToList();
                }
            }
            else if (sortby == "val")
            {
                if (asc)
                {
                    molist = molist.OrderByDescending(m => m.Val).ToList();
                }

                else
                {
                    molist = molist.OrderBy(m => m.Val).ToList();
                }
            }
            // Each row emits 11 cells in the same order as the 11 header cells above.
            for (int i = 0; i < molist.Count; i++)
            {
                TotalForeignBuySellByIndices mol = molist[i];
                sb1.Append("<tr>");
                sb1.Append(Tpl.TD("class='St'", mol.IndexCode));
                // The sign of ChangePrice sets the color of both Last and Change: a positive
                // change uses BF (up color), while zero or a negative change uses BA (down color).
                if (mol.ChangePrice > 0)
                {
                    // LastPrice is shown unscaled with ToString. ChangePrice uses "F", the
                    // culture's default fixed-point format, so 12.5 shows as "12.50" under en-US.
                    sb1.Append(Tpl.TD("class='BF'", mol.LastPrice == 0 ? "0" : (mol.LastPrice).ToString()));
                    sb1.Append(Tpl.TD("class='BF'", mol.ChangePrice == 0 ? "0" : (mol.ChangePrice).ToString("F")));
                }

                else
                {
                    sb1.Append(Tpl.TD("class='BA'", mol.LastPrice == 0 ? "0" : (mol.LastPrice).ToString()));
                    sb1.Append(Tpl.TD("class='BA'", mol.ChangePrice == 0 ? "0" : (mol.ChangePrice).ToString("F")));
                }
                
                // Buy cells use up-colored classes and sell cells use SF/SV (down-colored). Each
                // value is scaled by Metric, with zero shown as "0".
                sb1.Append(Tpl.TD("class='BF'", mol.BuyVol == 0 ? "0" : Metric((mol.BuyVol))));
                sb1.Append(Tpl.TD("class='BV'", mol.BuyVal == 0 ? "0" : Metric((mol.BuyVal))));
                sb1.Append(Tpl.TD("class='SF'", mol.SellVol == 0 ? "0" : Metric((mol.SellVol))));
                sb1.Append(Tpl.TD("class='SV'", mol.SellVal == 0 ? "0" : Metric((mol.SellVal))));
                // A zero or negative NetLot takes the NetLotMin branch, where zero shows as "0".
                if (mol.NetLot > 0)
                {
                    sb1.Append(Tpl.TD("align='right'", Tpl.Div("", "NetLotPlus", mol.NetLot == 0 ? "0" : Metric((mol.NetLot)))));
                }

                else
                {
                    // As in the other builder, only small negatives such as -250 still carry a
                    // minus after Metric, and it becomes a space; the down color marks the sign.
                    sb1.Append(Tpl.TD("align='right'", Tpl.Div("", "NetLotMin", mol.NetLot == 0 ? "0" : Metric((mol.NetLot)).Replace("-", " "))));
                }

                if (mol.NetVal > 0)
                {
                    sb1.Append(Tpl.TD("align='right'", Tpl.Div("", "NetValuePlus", mol.NetVal == 0 ? "0" : Metric((mol.NetVal)))));
                }

                else
                {
                    sb1.Append(Tpl.TD("align='right'", Tpl.Div("", "NetValueMin", mol.NetVal == 0 ? "0" : Metric((mol.NetVal)).Replace("-", " "))));
                }
                // Volume and value use Svl: foreground color and right alignment, unlike the
                // up/down coloring of the trade columns.
                sb1.Append(Tpl.TD("class='Svl'", mol.Vol == 0 ? "0" : Metric((mol.Vol))));
                sb1.Append(Tpl.TD("class='Svl'", mol.Val == 0 ? "0" : Metric((mol.Val))));
                sb1.Append("</tr>");
            }
            sb1.Append("</table>");
            sb.Append(sb1.ToString());
            // The page's colors come from FormsStyle, not from this empty style block.
            return Tpl.Html(Tpl.Style(strs.ToString()), sb.ToString());
        }

        /// <summary>
        /// Unsorted, unformatted view: the provider's array is passed straight to Draw in its
        /// original order.
        /// </summary>
        public void CreateForeign(IntradayWsProcess proc)
        {
            TotalForeignBuySellByIndices[] totmol = proc.TotalBuySellIndicesList("");

            asuTextMemoFrgByIndex.Text = Draw(totmol);
        }

        /// <summary>
        /// Static renderer that needs no form state. It prints every value with plain ToString and
        /// carries its own embedded CSS. An empty array yields only the header row; a null array
        /// throws when mol.Length is read.
        /// </summary>
        public static string Draw(TotalForeignBuySellByIndices[] mol)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(Tpl.Div("", "title", "Foreign By Indices"));
            sb.Append(Tpl.Div("", "subTitle", "Indices"));
            // This table has no border, unlike the bordered tables of the two sortable builders.
            sb.Append("<table border='0' cellspacing='0'>");
            sb.Append("<tr>");
            sb.Append(Tpl.TD("", "Code"));
            sb.Append(Tpl.TD("", "Last"));
            sb.Append(Tpl.TD("", "Change"));
            sb.Append(Tpl.TD("", "Buy Lot"));
            sb.Append(Tpl.TD("", "Buy Val"));
            sb.Append(Tpl.TD("", "Sell Lot"));
            sb.Append(Tpl.TD("", "Sell Val"));
            sb.Append(Tpl.TD("", "Net Lot"));
            sb.Append(Tpl.TD("", "Net Val"));
            sb.Append(Tpl.TD("", "Volume"));
            sb.Append(Tpl.TD("", "Value"));
            sb.Append("</tr>");

            for (int i = 0; i < mol.Length; i++)
            {
                TotalForeignBuySellByIndices its = mol[i];
                sb.Append("<tr>");
                // The index code is wrapped in the Code class, which the CSS below defines as
                // large and bold.
                sb.Append(Tpl.TD("", Tpl.Div("", "Code", its.IndexCode)));
                sb.Append(Tpl.TD("", its.LastPrice.ToString()));
                sb.Append(Tpl.TD("", its.ChangePrice.ToString()));
                sb.Append(Tpl.TD("", its.BuyVol.ToString()));
                sb.Append(Tpl.TD("", its.BuyVal.ToString()));
                sb.Append(Tpl.TD("", its.SellVol.ToString()));
                sb.Append(Tpl.TD("", its.SellVal.ToString()));
                sb.Append(Tpl.TD("", its.NetLot.ToString()));
                sb.Append(Tpl.TD("", its.NetVal.ToString()));
                // Vol and Val are wrapped in the Price class, which gives white, right-aligned,
                // large bold text.
                sb.Append(Tpl.TD("", Tpl.Div("", "Price", its.Vol.ToString())));
                sb.Append(Tpl.TD("", Tpl.Div("", "Price", its.Val.ToString())));
                sb.Append("</tr>");
            }
            sb.Append("</table>");


            // These styles are built into the returned HTML and ignore CProp, so this view looks
            // the same whatever colors the URI carries.
            StringBuilder strs = new StringBuilder();
            strs.Append(".title {");
            strs.Append("font-size: x-large;");
            strs.Append("color: #111188;");
            strs.Append("}");
            strs.Append(".subTitle {");
            strs.Append("font-size: large;");
            strs.Append("font-weight: bold;");
            strs.Append("color: #111188;");
            strs.Append("}");
            strs.Append(".Code {");
            strs.Append("font-size: large;");
            strs.Append("font-weight: bold;");
            strs.Append("color: #881111;");
            strs.Append("}");
            strs.Append(".Price {");
            strs.Append("font-size: large;");
            strs.Append("font-weight: bold;");
            strs.Append("color: #FFFFFF;");
            strs.Append("text-align: right;");
            strs.Append("}");

            // Tpl.Html puts the style block together with the title, subtitle and table into one
            // string, which CreateForeign then stores in the memo.
            String js = Tpl.Html(Tpl.Style(strs.ToString()), sb.ToString());
            return js;
        }
    }
}
