/*
 * Shows a rolling live trade tape in sixteen memos used as a ring of rows. On load the memos are
 * collected in order into allMemo. Each NewTradeData call restores the previously highlighted row
 * to its plain HTML, then renders the new trade twice, plain and highlighted. It writes the
 * highlighted version into the row at lineIdx, keeps the plain version for the next call, and
 * advances lineIdx, wrapping to 0 after the last row. NewTradeData indexes allMemo, so it must not
 * run before OnLoad has filled that list, or it throws on the empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GALRIVIO.PlainWebCommonTools;
using DataFeedBei;
using System.Windows.Forms;

namespace PluginIntradayWs
{

    public class frmLiveTrade : asuForm
    {
        public asuTextMemo asuTextMemo1 = new asuTextMemo();
        public asuTextMemo asuTextMemo2 = new asuTextMemo();
        public asuTextMemo asuTextMemo3 = new asuTextMemo();
        public asuTextMemo asuTextMemo4 = new asuTextMemo();
        public asuTextMemo asuTextMemo5 = new asuTextMemo();
        public asuTextMemo asuTextMemo6 = new asuTextMemo();
        public asuTextMemo asuTextMemo7 = new asuTextMemo();
        public asuTextMemo asuTextMemo8 = new asuTextMemo();
        public asuTextMemo asuTextMemo9 = new asuTextMemo();
        public asuTextMemo asuTextMemo10 = new asuTextMemo();
        public asuTextMemo asuTextMemo11 = new asuTextMemo();
        public asuTextMemo asuTextMemo12 = new asuTextMemo();
        public asuTextMemo asuTextMemo13 = new asuTextMemo();
        public asuTextMemo asuTextMemo14 = new asuTextMemo();
        public asuTextMemo asuTextMemo15 = new asuTextMemo();
        public asuTextMemo asuTextMemo16 = new asuTextMemo();

        /// <summary>
        /// lineIdx is the next row to write. It moves 0 to 15 and then wraps.
        /// </summary>
        int lineIdx = 0;
        /// <summary>
        /// prevLine and prevLineContent hold the row last written and its plain markup. They start
        /// as row 0 and "", so the first call blanks row 0 just before overwriting it.
        /// </summary>
        int prevLine = 0;
        string prevLineContent = "";

        /// <summary>
        /// The order of Add calls in OnLoad sets the order in which rows are filled on screen.
        /// </summary>
        List<asuTextMemo> allMemo = new List<asuTextMemo>();

        public frmLiveTrade()
        {
            this.OnLoad += new EventHandler<EventArgs>(frmLiveTrade_OnLoad);
        }

        void frmLiveTrade_OnLoad(object sender, EventArgs e)
        {
            // OnLoad appends without clearing, so a second load would make the ring 32 entries
            // long.
            allMemo.Add(asuTextMemo1 );
            allMemo.Add(asuTextMemo2 );
            allMemo.Add(asuTextMemo3 );
            allMemo.Add(asuTextMemo4 );
            allMemo.Add(asuTextMemo5 );
            allMemo.Add(asuTextMemo6 );
            allMemo.Add(asuTextMemo7 );
            allMemo.Add(asuTextMemo8 );
            allMemo.Add(asuTextMemo9 );
            allMemo.Add(asuTextMemo10);
            allMemo.Add(asuTextMemo11);
            allMemo.Add(asuTextMemo12);
            allMemo.Add(asuTextMemo13);
            allMemo.Add(asuTextMemo14);
            allMemo.Add(asuTextMemo15);
            allMemo.Add(asuTextMemo16);
        }

        public void NewTradeData(TradeFrame trd)
        {
            // This un-highlights the previous trade. For example, after row 5 was written, this
            // call restores row 5 as plain and the new trade goes highlighted into row 6.
            allMemo[prevLine].Text = prevLineContent;

            StockRecord rec = DataFeedContainer.GetStockRecord(trd.SecurityCode);
            // Price colour is relative to yesterday's close: equal uses the plain style, higher
            // green, lower red. A code with no stock record in the feed uses the plain style.
            double yst = rec != null ? rec.YesterdayClosingPrice : trd.Price;

            // Plain row cells: time, code, price, volume, buyer, seller. Each is a TD wrapping a
            // Div whose second argument selects the style.
            StringBuilder sbOri = new StringBuilder();
            sbOri.Append("<table><tr>");
            sbOri.Append(Tpl.TD("", Tpl.Div("", "Time", trd.TradeTime.ToString("HH:mm:ss"))));
            sbOri.Append(Tpl.TD("", Tpl.Div("", "Stock", trd.SecurityCode)));
            // Comparison against yst is exact double equality, so any difference, however small,
            // picks green or red.
            if (trd.Price == yst)
            {
                sbOri.Append(Tpl.TD("", Tpl.Div("", "Price", trd.Price.ToString())));
            }
            else if (trd.Price > yst)
            {
                sbOri.Append(Tpl.TD("", Tpl.Div("", "PriceGreen", trd.Price.ToString())));
            }
            else if (trd.Price < yst)
            {
                sbOri.Append(Tpl.TD("", Tpl.Div("", "PriceRed", trd.Price.ToString())));
            }
            sbOri.Append(Tpl.TD("", Tpl.Div("", "Volume", trd.Volume.ToString())));
            sbOri.Append(Tpl.TD("", Tpl.Div("", "Buyer", trd.BuyerCode)));
            sbOri.Append(Tpl.TD("", Tpl.Div("", "Seller", trd.SellerCode)));
            sbOri.Append("</tr></table>");

            // Saved before lineIdx advances, so the next call restores exactly this row.
            prevLine = this.lineIdx;
            prevLineContent = sbOri.ToString();

            // The highlighted row has the same cells, with "Highlight" appended to each style name
            // except Time, which keeps its plain style.
            StringBuilder sbHiglight = new StringBuilder();
            sbHiglight.Append("<table><tr>");

            sbHiglight.Append(Tpl.TD("", Tpl.Div("", "Time", trd.TradeTime.ToString("HH:mm:ss"))));
            sbHiglight.Append(Tpl.TD("", Tpl.Div("", "StockHighlight", trd.SecurityCode)));

            if (trd.Price == yst)
            {
                sbHiglight.Append(Tpl.TD("", Tpl.Div("", "PriceHighlight", trd.Price.ToString())));
            }    
            else if (trd.Price > yst)
            {
                sbHiglight.Append(Tpl.TD("", Tpl.Div("", "PriceGreenHighlight", trd.Price.ToString())));
            }
            else if (trd.Price < yst)
            {
                sbHiglight.Append(Tpl.TD("", Tpl.Div("", "PriceRedHighlight", trd.Price.ToString())));
            }
            sbHiglight.Append(Tpl.TD("", Tpl.Div("", "VolumeHighlight", trd.Volume.ToString())));
            sbHiglight.Append(Tpl.TD("", Tpl.Div("", "BuyerHighlight", trd.BuyerCode)));
            sbHiglight.Append(Tpl.TD("", Tpl.Div("", "SellerHighlight", trd.SellerCode)));

            sbHiglight.Append("</tr></table>");

            // Only the newest trade is shown highlighted; every other row holds plain markup.
            allMemo[this.lineIdx].Text = sbHiglight.ToString();

            this.lineIdx++;

            // With 16 memos, writing row 15 makes lineIdx 16, which resets it to 0, so the 17th
            // trade overwrites row 0.
            if (this.lineIdx >= this.allMemo.Count)
            {
                this.lineIdx = 0;
            }
        }

    }
}
