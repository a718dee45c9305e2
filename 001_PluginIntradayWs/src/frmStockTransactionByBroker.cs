/*
 * Renders one broker's per-stock buy and sell summary as HTML and puts it into a memo control when
 * the page loads. The load handler reads the broker, buy type, sell type, sort column and
 * direction from the request parameters, takes the process object from the session, and passes all
 * of them to CreateStockTransactionDetail. That method gets the rows from the process and builds a
 * header table whose column titles carry sort links back to this page. It then sorts the rows,
 * writes one body row per stock inside a scrolling div, and ends with a totals table. Whether the
 * F fields, the D fields or the combined fields are shown, sorted and summed depends on whether
 * the buy and sell types are both "F", both "D", or anything else.
 */
using System;
using System.Collections.Generic;
using System.Text;
using GALRIVIO.PlainWebCommonTools;
using DataFeedBei;
using System.Linq;

namespace PluginIntradayWs
{
    /// <summary>
    /// The HTML is rebuilt from scratch on every load. The only instance state the load handler
    /// sets is proc, and the only control it writes is txtMemoContent.
    /// </summary>
    public class frmStockTransactionByBroker : asuForm
    {
        /// <summary>
        /// Filled from the session entry "PROC" during load. CreateStockTransactionDetail receives
        /// the same object as a parameter that hides this field inside that method.
        /// </summary>
        private IntradayWsProcess proc;
        /// <summary>
        /// Public memo controls. Of these, the shown code writes only txtMemoContent, which
        /// receives the whole generated HTML; the date, value, volume and frequency memos are never
        /// assigned here.
        /// </summary>
        public asuTextMemo txtDate = new asuTextMemo();
        public asuTextMemo txtValue = new asuTextMemo();
        public asuTextMemo txtVolume = new asuTextMemo();
        public asuTextMemo txtFreq = new asuTextMemo();
        public asuTextMemo txtMemoContent = new asuTextMemo();

        public frmStockTransactionByBroker()
        {
            // The table is built in the form's load event rather than in the constructor, so all
            // of the work happens in frmStockTransactionByBroker_OnLoad.
            OnLoad += new EventHandler<EventArgs>(frmStockTransactionByBroker_OnLoad);
        }

        private void frmStockTransactionByBroker_OnLoad(object sender, EventArgs e)
        {
            // Precondition: the session must hold an IntradayWsProcess under "PROC". A missing
            // entry leaves proc null, and the later TotalBuySellBrokerList call then fails. An
            // object of another type makes this cast throw InvalidCastException.
            proc = (IntradayWsProcess)MySession.Objects["PROC"];
            // A missing parameter becomes the empty string, so the comparisons and the
            // Uri.EscapeDataString calls later never see null. An empty or unknown sortby matches
            // no sort branch, and the rows then stay in the order the process returned them.
            var broker = UriParameter["broker"] == null ? "" : UriParameter["broker"].ToString();
            var buytype = UriParameter["buytype"] == null ? "" : UriParameter["buytype"].ToString();
            var selltype = UriParameter["selltype"] == null ? "" : UriParameter["selltype"].ToString();
            var sortby = UriParameter["sortby"] == null ? "" : UriParameter["sortby"].ToString();
            var ascby = UriParameter["asc"] == null ? "" : UriParameter["asc"].ToString();
            // Any value other than exactly "0" leaves asc true. For example, asc=1, asc=yes and no
            // asc parameter at all each give true, and only asc=0 gives false.
            bool asc = true;
            if (ascby == "0")
            {
                asc = false;
            }

            DataFeedContainer.GetBrokerRecord(broker);
            // The full output, made of the header, body and totals tables, replaces whatever text
            // the memo held before.
            txtMemoContent.Text = CreateStockTransactionDetail(broker, buytype, selltype, sortby, asc, proc);
        }

        /// <summary>
        /// The columns are set in the three tables by repeating the widths 75, 65, 85, 100 and 70
        /// pixels, so the tables line up as one grid. Any change to the column set must be made in
        /// the header, the body branches and the totals together. The rows come from
        /// proc.TotalBuySellBrokerList(broker, buytype, selltype). The sort column, the displayed
        /// fields and the summed fields all follow the same three-way test on buytype and selltype.
        /// </summary>
        private string CreateStockTransactionDetail(string broker, string buytype, string selltype, string sortby, bool asc, IntradayWsProcess proc)
        {
            // A mutable list is used so that each sort branch can replace it with a newly ordered
            // list. The empty array initializer on tbl is overwritten at once by the process call.
            var tblList = new List<TotalBuySellBy> { };
            var tbl = new TotalBuySellBy[] { };
            // These are per-row averages (value divided by volume) for the F set, the D set and
            // the combined set. All six are recomputed for every row, whichever set the branch
            // below displays.
            var buyAvg = 0.0;
            var sellAvg = 0.0;
            var buyavgd = 0.0;
            var sellavgd = 0.0;
            var buyAvgtotal = 0.0;
            var sellAvgtotal = 0.0;

            // These are running sums of whichever field set the display branch uses, and they feed
            // the totals table. Every one starts at 0.0, so an empty row list leaves every footer
            // sum at zero.
            var totalbuyfreq = 0.0;
            var totalbuyval = 0.0;
            var totalbuyvol = 0.0;
            var totalbuyavg = 0.0;
            var totalsellfreq = 0.0;
            var totalsellval = 0.0;
            var totalsellvol = 0.0;
            var totalsellavg = 0.0;

            tbl = proc.TotalBuySellBrokerList(broker, buytype, selltype);
            tblList.AddRange(tbl);

            // This base query string is shared by every sort link, so clicking a header keeps the
            // broker, buy type and sell type and changes only sortby and asc. EscapeDataString
            // keeps a value such as "A&B" from splitting the query by turning it into "A%26B".
            string para = "?broker=" + Uri.EscapeDataString(broker) + "&buytype=" + Uri.EscapeDataString(buytype) + "&selltype=" + Uri.EscapeDataString(selltype);

            // Each column gets a pair of links, asc=1 with up.gif and then asc=0 with down.gif.
            // The sortby strings written here must match the strings tested in the sort chain
            // below, or a click falls through to the unsorted order.
            var stockasc = para + "&sortby=stock&asc=1";
            var stockdesc = para + "&sortby=stock&asc=0";
            var stockDisplay = Tpl.Link(stockasc, Tpl.Img("up.gif", "")) + " " + Tpl.Link(stockdesc, Tpl.Img("down.gif", ""));

            var buyfreqasc = para + "&sortby=buyfreq&asc=1";
            var buyfreqdesc = para + "&sortby=buyfreq&asc=0";
            var buyfreqDisplay = Tpl.Link(buyfreqasc, Tpl.Img("up.gif", "")) + " " + Tpl.Link(buyfreqdesc, Tpl.Img("down.gif", ""));

            var buyvolasc = para + "&sortby=buyvol&asc=1";
            var buyvoldesc = para + "&sortby=buyvol&asc=0";
            var buyvolDisplay = Tpl.Link(buyvolasc, Tpl.Img("up.gif", "")) + " " + Tpl.Link(buyvoldesc, Tpl.Img("down.gif", ""));

            var buyvalasc = para + "&sortby=buyval&asc=1";
            var buyvaldesc = para + "&sortby=buyval&asc=0";
            var buyvalDisplay = Tpl.Link(buyvalasc, Tpl.Img("up.gif", "")) + " " + Tpl.Link(buyvaldesc, Tpl.Img("down.gif", ""));

            var buyavgasc = para + "&sortby=buyavg&asc=1";
            var buyavgdesc = para + "&sortby=buyavg&asc=0";
            var buyavgDisplay = Tpl.Link(buyavgasc, Tpl.Img("up.gif", "")) + " " + Tpl.Link(buyavgdesc, Tpl.Img("down.gif", ""));

            var sellfreqasc = para + "&sortby=sellfreq&asc=1";
            var sellfreqdesc = para + "&sortby=sellfreq&asc=0";
            var sellfreqDisplay = Tpl.Link(sellfreqasc, Tpl.Img("up.gif", "")) + " " + Tpl.Link(sellfreqdesc, Tpl.Img("down.gif", ""));

            var sellvolasc = para + "&sortby=sellvol&asc=1";
            var sellvoldesc = para + "&sortby=sellvol&asc=0";
            var sellvolDisplay = Tpl.Link(sellvolasc, Tpl.Img("up.gif", "")) + " " + Tpl.Link(sellvoldesc, Tpl.Img("down.gif", ""));

            var sellvalasc = para + "&sortby=sellval&asc=1";
            var sellvaldesc = para + "&sortby=sellval&asc=0";
            var sellvalDisplay = Tpl.Link(sellvalasc, Tpl.Img("up.gif", "")) + " " + Tpl.Link(sellvaldesc, Tpl.Img("down.gif", ""));

            var sellavgasc = para + "&sortby=sellavg&asc=1";
            var sellavgdesc = para + "&sortby=sellavg&asc=0";
            var sellavgDisplay = Tpl.Link(sellavgasc, Tpl.Img("up.gif", "")) + " " + Tpl.Link(sellavgdesc, Tpl.Img("down.gif", "")); 

            var transaction = new StringBuilder();
            // The header sits in its own table outside the scrolling div, so it stays visible
            // while the body scrolls. The body and totals tables reuse the same widths so that the
            // columns line up.
            transaction.Append("<table cellspacing='0' cellpadding='3' border='0'>");
            transaction.Append("<tr>");
            // Stock spans both header rows. Buy and Sell each span four columns, and the second
            // row fills them with Freq, Vol, Val and Avg in that order.
            transaction.Append(Tpl.TD("class='Header' width='75px' rowspan='2' align='center'", "Stock " + stockDisplay));
            transaction.Append(Tpl.TD("class='Header' colspan='4' align='center'", "Buy "));
            transaction.Append(Tpl.TD("class='Header' colspan='4' align='center'", "Sell"));
            transaction.Append("</tr>");
            transaction.Append("<tr>");
            transaction.Append(Tpl.TD("class='Header' width='65px' align='center'", "Freq " + buyfreqDisplay));
            transaction.Append(Tpl.TD("class='Header' width='85px' align='center'", "Vol " + buyvolDisplay));
            transaction.Append(Tpl.TD("class='Header' width='100px' align='center'", "Val " + buyvalDisplay));
            transaction.Append(Tpl.TD("class='Header' width='70px' align='center'", "Avg " + buyavgDisplay));
            transaction.Append(Tpl.TD("class='Header' width='65px' align='center'", "Freq " + sellfreqDisplay));
            transaction.Append(Tpl.TD("class='Header' width='85px' align='center'", "Vol " + sellvolDisplay));
            transaction.Append(Tpl.TD("class='Header' width='100px' align='center'", "Val " + sellvalDisplay));
            transaction.Append(Tpl.TD("class='Header' width='70px' align='center'", "Avg " + sellavgDisplay)); 
            transaction.Append("</tr>");
            transaction.Append("</table>");

            // For the stock column, asc true uses OrderBy, so the up link lists stock codes in
            // ascending order.
            if (sortby == "stock")
            {
                if (asc)
                {
                    tblList = tblList.OrderBy(m => m.Stock).ToList();
                }
                else
                {
                    tblList = tblList.OrderByDescending(m => m.Stock).ToList();
                }
            }

            else if (sortby == "buyfreq")
            {
                // For every numeric column the direction is reversed compared with stock: asc true
                // calls OrderByDescending, so the up link (asc=1) puts the largest value first.
                // The choice of field set matches the display loop, so the sort key is the same
                // number shown in that column.
                if (buytype == "F" && selltype == "F")
                {
                    if (asc)
                    {
                        tblList = tblList.OrderByDescending(m => m.BuyFreqF).ToList();
                    }
                    else
                    {
                        tblList = tblList.OrderBy(m => m.BuyFreqF).ToList();
                    }                
                }
                else if (buytype == "D" && selltype == "D")
                {
                    if (asc)
                    {
                        tblList = tblList.OrderByDescending(m => m.BuyFreqD).ToList();
                    }
                    else
                    {
                        tblList = tblList.OrderBy(m => m.BuyFreqD).ToList();
                    }                   
                }
                else
                {
                    // This branch covers any pair other than F/F or D/D, including empty types and
                    // mixed pairs such as F with D, and it sorts on the combined fields.
                    if (asc)
                    {
                        tblList = tblList.OrderByDescending(m => m.BuyFreq).ToList();
                    }
                    else
                    {
                        tblList = tblList.OrderBy(m => m.BuyFreq).ToList();
                    }
                }
            }
            else if (sortby == "buyvol")
            {
                if (buytype == "F" && selltype == "F")
                {
                    if (asc)
                    {
                        tblList = tblList.OrderByDescending(m => m.BuyVolF).ToList();
                    }
                    else
                    {
                        tblList = tblList.OrderBy(m => m.BuyVolF).ToList();
                    }
                }
                else if (buytype == "D" && selltype == "D")
                {
                    if (asc)
                    {
                        tblList = tblList.OrderByDescending(m => m.BuyVolD).ToList();
                    }
                    else
                    {
                        tblList = tblList.OrderBy(m => m.BuyVolD).ToList();
                    }
                }
                else
                {
                    if (asc)
                    {
                        tblList = tblList.OrderByDescending(m => m.BuyVol).ToList();
                    }
                    else
                    {
                        tblList = tblList.OrderBy(m => m.BuyVol).ToList();
                    }
                }
            }
            else if (sortby == "buyval")
            {
                if (buytype == "F" && selltype == "F")
                {
                    if (asc)
                    {
                        tblList = tblList.OrderByDescending(m => m.BuyValF).ToList();
                    }
                    else
                    {
                        tblList = tblList.OrderBy(m => m.BuyValF).ToList();
                    }
                }
                else if (buytype == "D" && selltype == "D")
                {
                    if (asc)
                    {
                        tblList = tblList.OrderByDescending(m => m.BuyValD).ToList();
                    }
                    else
                    {
                        tblList = tblList.OrderBy(m => m.BuyValD).ToList();
                    }
                }
                else
                {
                    if (asc)
                    {
                        tblList = tblList.OrderByDescending(m => m.BuyVal).ToList();
                    }
                    else
                    {
                        tblList = tblList.OrderBy(m => m.BuyVal).ToList();
                    }
                }
            }
            else if (sortby == "buyavg")
            {
                if (buytype == "F" && selltype == "F")
                {
                    if (asc)
                    {
                        // The average is computed on the fly as value divided by volume, the same
                        // formula the Avg cell uses. For example, a BuyValF of 5,000,000 with a
                        // BuyVolF of 2,000 sorts with the key 2,500.
                        tblList = tblList.OrderByDescending(m => m.BuyValF / m.BuyVolF).ToList();
                    }
                    else
                    {
                        tblList = tblList.OrderBy(m => m.BuyValF / m.BuyVolF).ToList();
                    }
                }
                else if (buytype == "D" && selltype == "D")
                {
                    if (asc)
                    {
                        tblList = tblList.OrderByDescending(m => m.BuyValD / m.BuyVolD).ToList();
                    }
                    else
                    {
                        tblList = tblList.OrderBy(m => m.BuyValD / m.BuyVolD).ToList();
                    }
                }
                else
                {
                    if (asc)
                    {
                        tblList = tblList.OrderByDescending(m => m.BuyVal / m.BuyVol).ToList();
                    }
                    else
                    {
                        tblList = tblList.OrderBy(m => m.BuyVal / m.BuyVol).ToList();
                    }
                }
            }
            else if (sortby == "sellfreq")
            {
                if (buytype == "F" && selltype == "F")
                {
                    if (asc)
                    {
                        // The sell columns repeat the buy pattern: asc true sorts descending, and
                        // the F, D or combined fields are picked by the same type test.
                        tblList = tblList.OrderByDescending(m => m.SellFreqF).ToList();
                    }
                    else
                    {
                        tblList = tblList.OrderBy(m => m.SellFreqF).ToList();
                    }
                }
                else if (buytype == "D" && selltype == "D")
                {
                    if (asc)
                    {
                        tblList = tblList.OrderByDescending(m => m.SellFreqD).ToList();
                    }
                    else
                    {
                        tblList = tblList.OrderBy(m => m.SellFreqD).ToList();
                    }
                }
                else
                {
                    if (asc)
                    {
                        tblList = tblList.OrderByDescending(m => m.SellFreq).ToList();
                    }
                    else
                    {
                        tblList = tblList.OrderBy(m => m.SellFreq).ToList();
                    }
                }
            }
            else if (sortby == "sellvol")
            {
                if (buytype == "F" && selltype == "F")
                {
                    if (asc)
                    {
                        tblList = tblList.OrderByDescending(m => m.SellVolF).ToList();
                    }
                    else
                    {
                        tblList = tblList.OrderBy(m => m.SellVolF).ToList();
                    }
                }
                else if (buytype == "D" && selltype == "D")
                {
                    if (asc)
                    {
                        tblList = tblList.OrderByDescending(m => m.SellVolD).ToList();
                    }
                    else
                    {
                        tblList = tblList.OrderBy(m => m.SellVolD).ToList();
                    }
                }
                else
                {
                    if (asc)
                    {
                        tblList = tblList.OrderByDescending(m => m.SellVol).ToList();
                    }
                    else
                    {
                        tblList = tblList.OrderBy(m => m.SellVol).ToList();
                    }
                }
            }
            else if (sortby == "sellval")
            {
                if (buytype == "F" && selltype == "F")
                {
                    if (asc)
                    {
                        tblList = tblList.OrderByDescending(m => m.SellValF).ToList();
                    }
                    else
                    {
                        tblList = tblList.OrderBy(m => m.SellValF).ToList();
                    }
                }
                else if (buytype == "D" && selltype == "D")
                {
                    if (asc)
                    {
                        tblList = tblList.OrderByDescending(m => m.SellValD).ToList();
                    }
                    else
                    {
                        tblList = tblList.OrderBy(m => m.SellValD).ToList();
                    }
                }
                else
                {
                    if (asc)
                    {
                        tblList = tblList.OrderByDescending(m => m.SellVal).ToList();
                    }
                    else
                    {
                        tblList = tblList.OrderBy(m => m.SellVal).ToList();
                    }
                }
            }
            else if (sortby == "sellavg")
            {
                if (buytype == "F" && selltype == "F")
                {
                    if (asc)
                    {
                        // This is the sell-side counterpart of the buy average key, so its
                        // ordering agrees with the displayed sell Avg column.
                        tblList = tblList.OrderByDescending(m => m.SellValF / m.SellVolF).ToList();
                    }
                    else
                    {
                        tblList = tblList.OrderBy(m => m.SellValF / m.SellVolF).ToList();
                    }
                }
                else if (buytype == "D" && selltype == "D")
                {
                    if (asc)
                    {
                        tblList = tblList.OrderByDescending(m => m.SellValD / m.SellVolD).ToList();
                    }
                    else
                    {
                        tblList = tblList.OrderBy(m => m.SellValD / m.SellVolD).ToList();
                    }
                }
                else
                {
                    if (asc)
                    {
                        tblList = tblList.OrderByDescending(m => m.SellVal / m.SellVol).ToList();
                    }
                    else
                    {
                        tblList = tblList.OrderBy(m => m.SellVal / m.SellVol).ToList();
                    }
                }                
            }

            // This is a plain projection with no ordering of its own. Enumerating it walks tblList
            // in the order the sort chain left it.
            var ordered_tbl = from c in tblList select c;

            // Only the body rows go in the Scroller div. The header table before it and the totals
            // table after it sit outside the div.
            transaction.Append("<div class='Scroller'>");
            transaction.Append("<table cellspacing='0' cellpadding='3' border='0'>");

            foreach (var tb in ordered_tbl)
            {
                // All three average pairs are computed for every row, even though only one pair is
                // shown. For example, a SellValF of 900,000 over a SellVolF of 300 gives 3,000.
                buyAvg = tb.BuyValF / tb.BuyVolF;
                sellAvg = tb.SellValF / tb.SellVolF;

                buyavgd = tb.BuyValD / tb.BuyVolD;
                sellavgd = tb.SellValD / tb.SellVolD;

                buyAvgtotal = tb.BuyVal / tb.BuyVol;
                sellAvgtotal = tb.SellVal / tb.SellVol;

                // This outer test is the same as the one in the sort chain. Only the matching
                // pairs F/F and D/D use a single field set; every other pair goes to the combined
                // branch.
                if ((buytype == "F" && selltype == "F") || (buytype == "D" && selltype == "D"))
                {
                    if (buytype == "F" && selltype == "F")
                    {
                        transaction.Append("<tr>");
                        transaction.Append(Tpl.TD("class='HStock' width='75px' align='left'", tb.Stock));
                        // A zero count prints as "0". A nonzero frequency is joined into the
                        // string without a format, so, unlike the volume and value cells, it gets
                        // no group separators.
                        transaction.Append(Tpl.TD("class='BF' width='65px' align='center'", tb.BuyFreqF == 0 ? "0" : "" + tb.BuyFreqF + ""));
                        // N0 prints with the current culture's group separator and no decimals;
                        // for example, 1234567 becomes "1,234,567" under an English culture. Zero
                        // is handled first and prints as "0".
                        transaction.Append(Tpl.TD("class='BV' width='85px' align='right'", tb.BuyVolF == 0 ? "0" : tb.BuyVolF.ToString("N0")));
                        transaction.Append(Tpl.TD("class='BA' width='100px' align='right'", tb.BuyValF == 0 ? "0" : tb.BuyValF.ToString("N0")));
                        // A NaN average, which a floating-point 0/0 produces when a side has
                        // neither volume nor value, shows as "0" instead of the text NaN. Every
                        // other result is rounded to whole units by N0.
                        if (buyAvg.ToString() == "NaN")
                        {
                            transaction.Append(Tpl.TD("class='BAvg' width='70px' align='right'", "0"));
                        }
                        else
                        {
                            transaction.Append(Tpl.TD("class='BAvg' width='70px' align='right'", buyAvg == 0 ? "0" : buyAvg.ToString("N0")));
                        }
                        transaction.Append(Tpl.TD("class='SF' width='65px' align='center'", tb.SellFreqF == 0 ? "0" : "" + tb.SellFreqF + ""));
                        transaction.Append(Tpl.TD("class='SV' width='85px' align='right'", tb.SellVolF == 0 ? "0" : tb.SellVolF.ToString("N0")));
                        transaction.Append(Tpl.TD("class='SA' width='100px' align='right'", tb.SellValF == 0 ? "0" : tb.SellValF.ToString("N0")));
                        if (sellAvg.ToString() == "NaN")
                        {
                            transaction.Append(Tpl.TD("class='Savg' width='70px' align='right'", "0"));
                        }
                        else
                        {
                            transaction.Append(Tpl.TD("class='Savg' width='70px' align='right'", sellAvg == 0 ? "0" : sellAvg.ToString("N0")));
                        }
                        transaction.Append("</tr>");
                        // The totals add the same F fields that were displayed, so each footer sum
                        // matches its visible column. The averages are summed as well, but the
                        // footer does not print that sum.
                        totalbuyfreq += tb.BuyFreqF;
                        totalbuyval += tb.BuyValF;
                        totalbuyvol += tb.BuyVolF;
                        totalbuyavg += buyAvg;
                        totalsellfreq += tb.SellFreqF;
                        totalsellval += tb.SellValF;
                        totalsellvol += tb.SellVolF;
                        totalsellavg += sellAvg;
                    } 
                    else if (buytype == "D" && selltype == "D")
                    {
                        transaction.Append("<tr>");
                        transaction.Append(Tpl.TD("class='HStock' width='75px' align='left'", tb.Stock));
                        transaction.Append(Tpl.TD("class='BF' width='65px' align='center'", tb.BuyFreqD == 0 ? "0" : "" + tb.BuyFreqD + ""));
                        transaction.Append(Tpl.TD("class='BV' width='85px' align='right'", tb.BuyVolD == 0 ? "0" : tb.BuyVolD.ToString("N0")));
                        transaction.Append(Tpl.TD("class='BA' width='100px' align='right'", tb.BuyValD == 0 ? "0" : tb.BuyValD.ToString("N0")));
                        if (buyavgd.ToString() == "NaN")
                        {
                            transaction.Append(Tpl.TD("class='BAvg' width='70px' align='right'", "0"));
                        }
                        else
                        {
                            transaction.Append(Tpl.TD("class='BAvg' width='70px' align='right'", buyavgd == 0 ? "0" : buyavgd.ToString("N0")));
                        }
                        transaction.Append(Tpl.TD("class='SF' width='65px' align='center'", tb.SellFreqD == 0 ? "0" : "" + tb.SellFreqD + ""));
                        transaction.Append(Tpl.TD("class='SV' width='85px' align='right'", tb.SellVolD == 0 ? "0" : tb.SellVolD.ToString("N0")));
                        transaction.Append(Tpl.TD("class='SA' width='100px' align='right'", tb.SellValD == 0 ? "0" : tb.SellValD.ToString("N0")));
                        if (sellavgd.ToString() == "NaN")
                        {
                            transaction.Append(Tpl.TD("class='Savg' width='70px' align='right'", "0"));
                        }
                        else
                        {
                            transaction.Append(Tpl.TD("class='Savg' width='70px' align='right'", sellavgd == 0 ? "0" : sellavgd.ToString("N0")));
                        }
                        transaction.Append("</tr>");

                        // This is the same accumulation as in the F branch, using the D fields
                        // shown in this row.
                        totalbuyfreq += tb.BuyFreqD;
                        totalbuyval += tb.BuyValD;
                        totalbuyvol += tb.BuyVolD;
                        totalbuyavg += buyavgd;
                        totalsellfreq += tb.SellFreqD;
                        totalsellval += tb.SellValD;
                        totalsellvol += tb.SellVolD;
                        totalsellavg += sellavgd;
                    }
                }
                else
                {
                    // This is the combined branch, reached when buytype and selltype are not both
                    // "F" or both "D".
                    transaction.Append("<tr>");
                    transaction.Append(Tpl.TD("class='HStock' width='75px' align='left'", tb.Stock));
                    transaction.Append(Tpl.TD("class='BF' width='65px' align='center'", tb.BuyFreq == 0 ? "0" : "" + tb.BuyFreq + ""));
                    transaction.Append(Tpl.TD("class='BV' width='85px' align='right'", tb.BuyVol == 0 ? "0" : tb.BuyVol.ToString("N0")));
                    transaction.Append(Tpl.TD("class='BA' width='100px' align='right'", tb.BuyVal == 0 ? "0" : tb.BuyVal.ToString("N0")));
                    if (buyAvgtotal.ToString() == "NaN")
                    {
                        transaction.Append(Tpl.TD("class='BAvg' width='70px' align='right'", "0"));
                    }
                    else
                    {
                        transaction.Append(Tpl.TD("class='BAvg' width='70px' align='right'", buyAvgtotal == 0 ? "0" : buyAvgtotal.ToString("N0")));
                    }
                    transaction.Append(Tpl.TD("class='SF' width='65px' align='center'", tb.SellFreq == 0 ? "0" : "" + tb.SellFreq + ""));
                    transaction.Append(Tpl.TD("class='SV' width='85px' align='right'", tb.SellVol == 0 ? "0" : tb.SellVol.ToString("N0")));
                    transaction.Append(Tpl.TD("class='SA' width='100px' align='right'", tb.SellVal == 0 ? "0" : tb.SellVal.ToString("N0")));
                    if (sellAvgtotal.ToString() == "NaN")
                    {
                        transaction.Append(Tpl.TD("class='Savg' width='70px' align='right'", "0"));
                    }
                    else
                    {
                        transaction.Append(Tpl.TD("class='Savg' width='70px' align='right'", sellAvgtotal == 0 ? "0" : sellAvgtotal.ToString("N0")));
                    }
                    transaction.Append("</tr>");
                    // In the combined branch, the totals add the combined fields, so a mixed pair
                    // such as F with D is summed from the combined values.
                    totalbuyfreq += tb.BuyFreq;
                    totalbuyval += tb.BuyVal;
                    totalbuyvol += tb.BuyVol;
                    totalbuyavg += buyAvgtotal;
                    totalsellfreq += tb.SellFreq;
                    totalsellval += tb.SellVal;
                    totalsellvol += tb.SellVol;
                    totalsellavg += sellAvgtotal;
                }
            }
            // The body table and the scroll div are closed here, before the totals table, so the
            // totals stay fixed below the scrolling area.
            transaction.Append("</table>");
            transaction.Append("</div>");

            // The totals go in a third table with the same widths as the header, so each sum sits
            // under its own column.
            transaction.Append("<table cellspacing='0' cellpadding='3' border='0'>");
            transaction.Append("<tr>");
            transaction.Append(Tpl.TD("class='TOT' width='75px' align='center'", "Total"));
            // Zero is tested first because the "#,##" format turns 0 into an empty string. Other
            // values get group separators and are rounded to integers; for example, 1234.6 becomes
            // "1,235".
            transaction.Append(Tpl.TD("class='TOT' width='65px' align='right'", totalbuyfreq == 0 ? "0" : totalbuyfreq.ToString("#,##")));
            transaction.Append(Tpl.TD("class='TOT' width='85px' align='right'", totalbuyvol == 0 ? "0" : totalbuyvol.ToString("#,##")));
            transaction.Append(Tpl.TD("class='TOT' width='100px' align='right'", totalbuyval == 0 ? "0" : totalbuyval.ToString("#,##")));
            // The footer's average cells always show "-", whatever totalbuyavg or totalsellavg
            // holds.
            transaction.Append(Tpl.TD("class='TOT' width='70px' align='right'", totalbuyavg.ToString() == "NaN" ? "-" : "-"));
            transaction.Append(Tpl.TD("class='TOT' width='65px' align='right'", totalsellfreq == 0 ? "0" : totalsellfreq.ToString("#,##")));
            transaction.Append(Tpl.TD("class='TOT' width='85px' align='right'", totalsellvol == 0 ? "0" : totalsellvol.ToString("#,##")));
            transaction.Append(Tpl.TD("class='TOT' width='100px' align='right'", totalsellval == 0 ? "0" : totalsellval.ToString("#,##")));
            transaction.Append(Tpl.TD("class='TOT' width='70px' align='right'", totalsellavg.ToString() == "NaN" ? "-" : "-"));
            transaction.Append("</tr>");
            transaction.Append("</table>");

            // The returned string holds, in order, the header table, the scrolling body and the
            // totals table.
            return transaction.ToString();
        }
    }
}
