/*
 * Shows one stock's order book and price summary as HTML fragments placed in text memo controls.
 * On load it reads the stock code from the URI, fetches that stock's record from
 * DataFeedContainer, and builds the bid and offer tables with CreateOrderBookEntry. It passes
 * those tables to NewDataOrderBook and then fills the price fields through UpdateDataStock. Both
 * update methods ignore calls for any other stock code, so a caller may pass updates for any stock
 * and only matching ones change the display. Prices are coloured against yesterday's closing
 * price: green above it, red below it, plain when equal.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using GALRIVIO.PlainWebCommonTools;
using GALRIVIO.JsonWebService;

using DataFeedBei;

namespace PluginIntradayWs
{
    public class frmOrderBook: asuForm
    {
        /// <summary>
        /// Caps the rows shown per side; entries past the tenth are not rendered.
        /// </summary>
        private const int   MAXROW = 10;

        #region "Private member variables and public properties/methods"
        // For Close, Open, High, Low, Last, Change
        public asuTextMemo         asuTextMemoClose = new asuTextMemo();
        public asuTextMemo         asuTextMemoOpen = new asuTextMemo();
        public asuTextMemo         asuTextMemoHigh = new asuTextMemo();
        public asuTextMemo         asuTextMemoLow = new asuTextMemo();
        public asuTextMemo         asuTextMemoLast = new asuTextMemo();
        public asuTextMemo         asuTextMemoChange = new asuTextMemo();

        // For Bid and Offer control Textmemo
        public asuTextMemo         asuTextMemoBid = new asuTextMemo();
        public asuTextMemo         asuTextMemoOffer = new asuTextMemo();

        /// <summary>
        /// Set from the "stock" URI parameter on load; NewDataOrderBook and UpdateDataStock compare
        /// incoming codes against it.
        /// </summary>
        public string              StockCode = "";

        public CommonFormProperties CProp = new CommonFormProperties();

        #endregion
        public frmOrderBook()
        {
            // The data is filled when the form's load event fires, not when it is constructed.
            OnLoad += new EventHandler<EventArgs>(frmOrderBook_OnLoad);
        }

        private void frmOrderBook_OnLoad(object sender, EventArgs e)
        {

            StockCode = UriParameter["stock"].ToString();
            var stockRecord = DataFeedContainer.GetStockRecord(StockCode);
            // When no record exists for the code, every memo keeps its initial content.
            if (stockRecord != null)
            {
                string content;
                // for Bid
                List<OrderBook.Entry> entries = stockRecord.OrderBookRecord.Bid;

                // "B" selects the bid layout; any other string, such as the "S" below, selects the
                // offer layout.
                content = CreateOrderBookEntry(StockCode, "B", entries);
                NewDataOrderBook(StockCode, "B", content);

                // for Offer
                entries = stockRecord.OrderBookRecord.Offer;
                content = CreateOrderBookEntry(StockCode, "S", entries);
                NewDataOrderBook(StockCode, "S", content);

                // The summary price fields are filled after both order book tables.
                UpdateDataStock(StockCode, stockRecord);
            }
        }

        public void NewDataOrderBook(string stock, string buysell, string content)
        {
            // Plain string equality, so the match is case-sensitive.
            if (stock != StockCode)
                return;

            // Only "B" writes the bid memo; every other value, including "S", writes the offer
            // memo.
            if (buysell == "B")
                asuTextMemoBid.Text = content;
            else
                asuTextMemoOffer.Text = content;
        }

        public void UpdateDataStock(string stock, StockRecord st)
        {
            if (stock != StockCode)
                return;

            // Yesterday's close is the reference for all the colouring below, so it gets the
            // Header class instead of a price colour.
            asuTextMemoClose.Text = Tpl.Div("", "Header", st.YesterdayClosingPrice.ToString());
            // Example: with yesterday's close at 1000, an opening price of 950 gets PriceRed and
            // 1050 gets PriceGreen.
            if (st.OpeningPrice < st.YesterdayClosingPrice)
                asuTextMemoOpen.Text = Tpl.Div("", "PriceRed", st.OpeningPrice.ToString());
            else if (st.OpeningPrice > st.YesterdayClosingPrice)
                asuTextMemoOpen.Text = Tpl.Div("", "PriceGreen", st.OpeningPrice.ToString());
            else
                asuTextMemoOpen.Text = Tpl.Div("", "Price", st.OpeningPrice.ToString());

            if (st.HighestPrice < st.YesterdayClosingPrice)
                asuTextMemoHigh.Text = Tpl.Div("", "PriceRed", st.HighestPrice.ToString());
            else if (st.HighestPrice > st.YesterdayClosingPrice)
                asuTextMemoHigh.Text = Tpl.Div("", "PriceGreen", st.HighestPrice.ToString());
            else
                asuTextMemoHigh.Text = Tpl.Div("", "Price", st.HighestPrice.ToString());

            if (st.LowestPrice < st.YesterdayClosingPrice)
                asuTextMemoLow.Text = Tpl.Div("", "PriceRed", st.LowestPrice.ToString());
            else if (st.LowestPrice > st.YesterdayClosingPrice)
                asuTextMemoLow.Text = Tpl.Div("", "PriceGreen", st.LowestPrice.ToString());
            else
                asuTextMemoLow.Text = Tpl.Div("", "Price", st.LowestPrice.ToString());

            if (st.ClosingPrice < st.YesterdayClosingPrice)
                asuTextMemoLast.Text = Tpl.Div("", "PriceRed", st.ClosingPrice.ToString());
            else if (st.ClosingPrice > st.YesterdayClosingPrice)
                asuTextMemoLast.Text = Tpl.Div("", "PriceGreen", st.ClosingPrice.ToString());
            else
                asuTextMemoLast.Text = Tpl.Div("", "Price", st.ClosingPrice.ToString());

            // Change is coloured by its own sign rather than by comparison with yesterday's close.
            if (st.Change > 0)
                asuTextMemoChange.Text = Tpl.Div("", "PriceGreen", st.Change.ToString());
            else if (st.Change < 0)
                asuTextMemoChange.Text = Tpl.Div("", "PriceRed", st.Change.ToString());
            else
                asuTextMemoChange.Text = Tpl.Div("", "Price", st.Change.ToString());
        }

        /// <summary>
        /// Looks the stock up again only to get the reference price; the rows come from entriesL.
        /// Returns "" when the stock has no record.
        /// </summary>
        public static string CreateOrderBookEntry(string stock, string buysell, List<OrderBook.Entry> entriesL)
        {
            var stockRecord = DataFeedContainer.GetStockRecord(stock);
            if (stockRecord == null)
                return "";

            // copy them so that they are not going to change suddenly.
            OrderBook.Entry[] entries = entriesL.ToArray();

            double refPrice;
            // Uses the same reference as UpdateDataStock, so the table colours agree with the
            // summary fields.
            refPrice = stockRecord.YesterdayClosingPrice;

            StringBuilder sb = new StringBuilder();

            // Returns the whole table as one markup string; callers assign it to a memo's Text.
            sb.Append("<table width='100%' class='frm' border-style='none' cellspacing='0' cellpadding='0' align='right' >");
            // The two sides mirror their column order: the bid table ends with price, and the
            // offer table starts with it.
            if (buysell == "B")
            {
                sb.Append("<tr>");
                sb.Append(Tpl.TD("width='20%' class='Header'", "#"));
                sb.Append(Tpl.TD("width='45%' class='Header'", "Vol"));
                sb.Append(Tpl.TD("width='35%' class='Header'", "Bid"));
                sb.Append("</tr>");
                
                // Stops at the shorter of the array length and MAXROW; a null entry is skipped but
                // still uses one of the ten slots.
                for (var i = 0; i < entries.Length && i < MAXROW; i++)
                {
                    var entry = entries[i];
                    if (entry != null)
                    {
                        sb.Append("<tr>");
                        sb.Append(Tpl.TD("class='Freq'", entry.Count.ToString()));
                        sb.Append(Tpl.TD("class='Vol'", FormatFinancial(entry.Volume)));

                        // "#,###" rounds to a whole number with thousands separators, e.g. 1234.6
                        // shows as "1,235".
                        if (entry.Price == refPrice)
                            sb.Append(Tpl.TD("class='Price'", entry.Price.ToString("#,###")));
                        else if (entry.Price > refPrice)
                            sb.Append(Tpl.TD("class='PriceGreen'", entry.Price.ToString("#,###")));
                        else if (entry.Price < refPrice)
                            sb.Append(Tpl.TD("class='PriceRed'", entry.Price.ToString("#,###")));

                        sb.Append("</tr>");
                    }
                }

            }
            else
            {
                sb.Append("<tr>");
                sb.Append(Tpl.TD("width='35%' class='Header'", "Offer"));
                sb.Append(Tpl.TD("width='45%' class='Header'", "Vol"));
                sb.Append(Tpl.TD("width='20%' class='Header'", "#"));
                sb.Append("</tr>");

                // Same row limit and null handling as the bid loop.
                for (var i = 0; i < entries.Length && i < MAXROW; i++)
                {
                    var entry = entries[i];
                    if (entry != null)
                    {
                        sb.Append("<tr>");

                        if (entry.Price == refPrice)
                            sb.Append(Tpl.TD("class='Price'", entry.Price.ToString("#,###")));
                        else if (entry.Price > refPrice)
                            sb.Append(Tpl.TD("class='PriceGreen'", entry.Price.ToString("#,###")));
                        else if (entry.Price < refPrice)
                            sb.Append(Tpl.TD("class='PriceRed'", entry.Price.ToString("#,###")));

                        // Volume is abbreviated through FormatFinancial, while the count is
                        // printed as is.
                        sb.Append(Tpl.TD("class='Vol'", FormatFinancial(entry.Volume)));
                        sb.Append(Tpl.TD("class='Freq'", entry.Count.ToString()));
                        sb.Append("</tr>");
                    }
                }
            }
            sb.Append("</table>");

            return sb.ToString();
        }

        /// <summary>
        /// Scales by strict thresholds. For example, 2,500,000 gives "2.50M", but exactly 1,000,000
        /// is not above the million threshold and gives "1000.00K". Exactly 1000 is returned
        /// unscaled as "1000", and negative numbers always fall through to the last branch.
        /// </summary>
        public static string FormatFinancial(double number)
        {
            if (number > 1000000000)
            {
                double num = number / 1000000000;
                // "f2" always gives two decimals, using the current culture's decimal separator.
                return num.ToString("f2") + "B";
            }
            else if (number > 1000000)
            {
                double num = number / 1000000;
                return num.ToString("f2") + "M";
            }
            else if (number > 1000)
            {
                double num = number / (double)1000;
                return num.ToString("f2") + "K";
            }
            else
            {
                // Values of 1000 or less use the default double formatting, so any decimals they
                // have are kept.
                return number.ToString();
            }
        }
    }
}
