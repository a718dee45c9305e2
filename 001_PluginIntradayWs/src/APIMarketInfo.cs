/*
 * Drives browser-side market panels by building JavaScript call strings and queuing them through
 * MySession.EnqueuePoolQueStr. frmNewMarketInfo keeps four panels, each tied to its own combo box
 * and a slot in stockCode, while frmNewOrderBook keeps a single panel. On load each form fills its
 * combo boxes from DataFeedContainer with codes of four characters or fewer and picks a default
 * code. It then looks up the StockRecord and sends bid rows, offer rows and a price summary for
 * it. A text change in a combo box repeats that lookup and redraw for its own panel only.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DataFeedBei;
using GALRIVIO.PlainWebCommonTools;

namespace PluginIntradayWs
{
    public class frmNewMarketInfo : asuForm
    {
        #region VAR_STRUCT

        /// <summary>
        /// Each combo box drives the panel whose index matches its suffix: its handler writes
        /// stockCode at that index and redraws panel numOb at that index.
        /// </summary>
        public asuComboBox asuCbStocks0 = new asuComboBox();
        public asuComboBox asuCbStocks1 = new asuComboBox();
        public asuComboBox asuCbStocks2 = new asuComboBox();
        public asuComboBox asuCbStocks3 = new asuComboBox();

        /// <summary>
        /// Caps the rows written per side in CreateOrderBookEntry; deeper book levels are dropped.
        /// </summary>
        const int MAXROW = 10;

        /// <summary>
        /// Holds the record of the last lookup. Each text-change handler resets it to null first,
        /// so a code with no record leaves it null and that panel is not redrawn.
        /// </summary>
        StockRecord st;
        /// <summary>
        /// Filled by LoadAllComboStocks and read by SetDefaultStock, which therefore has to run
        /// after it.
        /// </summary>
        StockRecord[] stocks;

        /// <summary>
        /// Panel identifiers sent as the first argument of drawOfferBid and drawStockSummary; index
        /// i pairs with stockCode[i] and the combo box with suffix i.
        /// </summary>
        public string[] numOb = { "0", "1", "2", "3" };

        /// <summary>
        /// Starts as four nulls and stays so if no listed code has four characters or fewer, in
        /// which case OnLoad draws nothing.
        /// </summary>
        public string[] stockCode = new string[4];

        #endregion //VAR_STRUCT

        #region CONSTRUCTOR

        public frmNewMarketInfo()
        {

            // The combo box event wiring and all data loading wait for this load handler.
            this.OnLoad += new EventHandler<System.EventArgs>(frmNewMarketInfo_OnLoad);
            
        }


        private void frmNewMarketInfo_OnLoad(object sender, System.EventArgs e)
        {
            asuCbStocks0.OnTextChange += new EventHandler<EventArgs>(asu_asuCbStocks0_TextChange);
            asuCbStocks1.OnTextChange += new EventHandler<EventArgs>(asu_asuCbStocks1_TextChange);
            asuCbStocks2.OnTextChange += new EventHandler<EventArgs>(asu_asuCbStocks2_TextChange);
            asuCbStocks3.OnTextChange += new EventHandler<EventArgs>(asu_asuCbStocks3_TextChange);


            // LoadAllComboStocks must come first: it sets the stocks field that SetDefaultStock
            // walks, which would still be null otherwise.
            LoadAllComboStocks();
            SetDefaultStock();

            // SetDefaultStock puts the same code in all four slots, so the record found for slot 0
            // is the record for every panel; with first short code X, all four panels draw X.
            if (!string.IsNullOrEmpty(stockCode[0]))
            {
                st = DataFeedBei.DataFeedContainer.GetStockRecord(stockCode[0]);
                if (st != null)
                {
                    for (int i = 0; i < numOb.Length; i++)
	                {
                        LoadOrderBookData(numOb[i],stockCode[i], st);
	                }
                }
            }
        }

        /// <summary>
        /// Redraws only panel 0; the three handlers below differ only in the index they use.
        /// </summary>
        void asu_asuCbStocks0_TextChange(object sender, EventArgs e)
        {
            stockCode[0] = asuCbStocks0.Text;
            st = null;
            if (!string.IsNullOrEmpty(stockCode[0]))
            {
                st = DataFeedBei.DataFeedContainer.GetStockRecord(stockCode[0]);
                if (st != null)
                {
                    LoadOrderBookData(numOb[0],stockCode[0], st);
                }
            }
        }

        void asu_asuCbStocks1_TextChange(object sender, EventArgs e)
        {
            stockCode[1] = asuCbStocks1.Text;
            st = null;
            if (!string.IsNullOrEmpty(stockCode[1]))
            {
                st = DataFeedBei.DataFeedContainer.GetStockRecord(stockCode[1]);
                if (st != null)
                {
                    LoadOrderBookData(numOb[1],stockCode[1], st);
                }
            }
        }

        void asu_asuCbStocks2_TextChange(object sender, EventArgs e)
        {
            stockCode[2] = asuCbStocks2.Text;
            st = null;
            if (!string.IsNullOrEmpty(stockCode[2]))
            {
                st = DataFeedBei.DataFeedContainer.GetStockRecord(stockCode[2]);
                if (st != null)
                {
                    LoadOrderBookData(numOb[2], stockCode[2], st);
                }
            }
        }

        void asu_asuCbStocks3_TextChange(object sender, EventArgs e)
        {
            stockCode[3] = asuCbStocks3.Text;
            st = null;
            if (!string.IsNullOrEmpty(stockCode[3]))
            {
                st = DataFeedBei.DataFeedContainer.GetStockRecord(stockCode[3]);
                if (st != null)
                {
                    LoadOrderBookData(numOb[3], stockCode[3], st);
                }
            }
        }

        public void LoadAllComboStocks()
        {
            // Keeps only codes of four characters or fewer and adds the same entries to all four
            // lists, so every panel offers the same choices.
            stocks = DataFeedBei.DataFeedContainer.GetListOfStocks();
            asuCbStocks0.Items.Clear();
            asuCbStocks1.Items.Clear();
            asuCbStocks2.Items.Clear();
            asuCbStocks3.Items.Clear();
            for (int i = 0; i < stocks.Length; i++)
            {
                if (stocks[i].StockCode.Length <= 4)
                {
                    asuCbStocks0.Items.Add(new ComboEntry(stocks[i].StockCode, stocks[i].StockName));
                    asuCbStocks1.Items.Add(new ComboEntry(stocks[i].StockCode, stocks[i].StockName));
                    asuCbStocks2.Items.Add(new ComboEntry(stocks[i].StockCode, stocks[i].StockName));
                    asuCbStocks3.Items.Add(new ComboEntry(stocks[i].StockCode, stocks[i].StockName));
                }
            }
        }

        /// <summary>
        /// Picks the first code in feed order that passes the same length filter as the combo
        /// lists, writes it into every slot, then stops at the break.
        /// </summary>
        public void SetDefaultStock()
        {
            for (int i = 0; i < stocks.Length; i++)
            {
                if (stocks[i].StockCode.Length <= 4)
                {
                    for (int j = 0; j < stockCode.Length; j++)
                    {
                        
                        stockCode[j] = stocks[i].StockCode;
                    }
                    break;
                }
           }
        }

        /// <summary>
        /// Queues three calls for one panel in order: bid rows, offer rows, then the summary. The
        /// record must not be null, since its order book and prices are read directly.
        /// </summary>
        public void LoadOrderBookData(string sNumOb,string sStockCode, StockRecord st) {
            string entryBid = "";
            string entryOffer = "";

            // Bid goes with side "B" and Offer with "S"; CreateOrderBookEntry uses that letter to
            // choose the column order.
            entryBid = CreateOrderBookEntry(sStockCode, "B", st.OrderBookRecord.Bid);
            NewDataOrderBook(sNumOb, "B", entryBid, st.YesterdayClosingPrice);

            entryOffer = CreateOrderBookEntry(sStockCode, "S", st.OrderBookRecord.Offer);
            NewDataOrderBook(sNumOb, "S", entryOffer, st.YesterdayClosingPrice);
            UpdateDataStock(sNumOb, st);

        }

        /// <summary>
        /// Builds drawOfferBid('panel','side',rows,'closeprice'). The rows are an unquoted
        /// JavaScript array literal and become '' when empty so the argument list stays well
        /// formed; panel "1", side "S", no rows and price 250 give drawOfferBid('1','S','','250');.
        /// </summary>
        public void NewDataOrderBook(string numOb,string buysell, string contents, double closeprice)
        {
            System.Text.StringBuilder html = new System.Text.StringBuilder();
            //draw offer bid based on number
            html.Append("drawOfferBid(");
            html.Append("'").Append(numOb).Append("','");
            html.Append(buysell).Append("',");

            if (!string.IsNullOrEmpty(contents))
            {
                html.Append(contents).Append(",'");
            }
            else
            {
                html.Append("''").Append(",'");
            }
            // The price uses default double formatting for the current culture, wrapped in quotes.
            html.Append(closeprice).Append("'");

            html.Append(");");

            MySession.EnqueuePoolQueStr(html.ToString());
        }

        public void NewTradeData(TradeRecord trade)
        {
            // The stock data event that follows each trade redraws the panel's summary.
        }

        /// <summary>
        /// Sends the panel number, then yesterday's close, open, high, low, close and change, each
        /// quoted, in that order.
        /// </summary>
        public void UpdateDataStock(string numOb, StockRecord st)
        {
            //draw stocksummary
            System.Text.StringBuilder html = new System.Text.StringBuilder();
            html.Append("drawStockSummary(");
            html.Append("'").Append(numOb).Append("','"); ;
            html.Append(st.YesterdayClosingPrice.ToString()).Append("','");
            html.Append(st.OpeningPrice.ToString()).Append("','");
            html.Append(st.HighestPrice.ToString()).Append("','");
            html.Append(st.LowestPrice.ToString()).Append("','");
            html.Append(st.ClosingPrice.ToString()).Append("','");
            html.Append(st.Change.ToString()).Append("'");
            html.Append(");");

            //send it to JS
            MySession.EnqueuePoolQueStr(html.ToString());
        }

        /// <summary>
        /// Returns rows as a JavaScript array of three-string arrays, at most MAXROW of them. It
        /// returns an empty string when the code has no record or the list is null or empty; the
        /// record looked up here only gates the output, while the rows come from entriesL.
        /// </summary>
        public static string CreateOrderBookEntry(string stock, string buysell, List<OrderBook.Entry> entriesL)
        {
            StockRecord st = DataFeedBei.DataFeedContainer.GetStockRecord(stock);

            if (st == null) return "";

            if (entriesL != null && entriesL.Count > 0)
            {
                System.Text.StringBuilder entries = new System.Text.StringBuilder();

                // Bid rows are ordered count, volume, price; any other side letter gets the
                // mirrored order price, volume, count. Only Volume passes through FormatFinancial.
                if (buysell == "B")
                {
                    entries.Append("[");
                    for (int i = 0; i < entriesL.Count && i < MAXROW; i++)
                    {
                        entries.Append("['");
                        entries.Append(entriesL[i].Count.ToString()).Append("','");
                        entries.Append(FormatFinancial(entriesL[i].Volume)).Append("','");
                        entries.Append( entriesL[i].Price);
                        entries.Append("'],");
                    }
                    // Drops the comma after the last row; at least one row is always written here
                    // because the list is non-empty and MAXROW is positive. One bid level with
                    // count 3, volume 1500 and price 100 becomes [['3','1.50K','100']].
                    entries.Remove(entries.ToString().LastIndexOf(','), 1);
                    entries.Append("]");
                }
                else
                {
                    entries.Append("[");
                    for (int i = 0; i < entriesL.Count && i < MAXROW; i++)
                    {
                        entries.Append("['");
                        entries.Append( entriesL[i].Price).Append("','");
                        entries.Append(FormatFinancial(entriesL[i].Volume)).Append("','");
                        entries.Append( entriesL[i].Count.ToString());
                        entries.Append("'],");
                    }
                    entries.Remove(entries.ToString().LastIndexOf(','), 1);
                    entries.Append("]");
                }
                return entries.ToString();
            }
            return "";
        }

        /// <summary>
        /// Shortens a volume to two decimals with a suffix. Each threshold is strict, so exactly
        /// 1000000 gives "1000.00K" while 1500000 gives "1.50M"; values of 1000 or less, negatives
        /// included, use the plain default format.
        /// </summary>
        public static string FormatFinancial(double number)
        {
            if (number > 1000000000)
            {
                double dResult = number / 1000000000;
                return dResult.ToString("f2") + "B";
            }
            if (number > 1000000)
            {
                double dResult = number / 1000000;
                return dResult.ToString("f2") + "M";
            }
            if (number > 1000)
            {
                return (number / 1000).ToString("f2") + "K";
            }
            return number.ToString();
        }



        #endregion
    }
    /// <summary>
    /// Single-panel form with one combo box and one code in sStockCode, sending the same calls as
    /// frmNewMarketInfo but without a panel number.
    /// </summary>
    public class frmNewOrderBook : asuForm
    {
        #region VAR_STRUCT

        public asuComboBox asuCbStocks = new asuComboBox();

        /// <summary>
        /// Empty until SetDefaultStock or the combo box sets it; LoadOrderBookData builds rows from
        /// it, so it must name the same stock as the record passed there.
        /// </summary>
        public string sStockCode = "";

        const int MAXROW = 10;

        StockRecord st;
        StockRecord[] stocks;

        #endregion //VAR_STRUCT

        #region CONSTRUCTOR

        public frmNewOrderBook()
        {
            
            this.OnLoad += new EventHandler<System.EventArgs>(frmNewOrderBook_OnLoad);
            
        }
        

        private void frmNewOrderBook_OnLoad(object sender, System.EventArgs e)
        {
            asuCbStocks.OnTextChange += new EventHandler<EventArgs>(asu_asuCbStocks_TextChange);

            // LoadComboStocks sets stocks, which SetDefaultStock reads, so this order is required.
            LoadComboStocks();
            SetDefaultStock();

            if (!string.IsNullOrEmpty(sStockCode))
            {
                st = DataFeedBei.DataFeedContainer.GetStockRecord(sStockCode);
                if (st != null)
                {
                    LoadOrderBookData(st);
                }
            }
        }

        /// <summary>
        /// A code with no record leaves st null, nothing is queued, and the panel keeps its
        /// previous drawing.
        /// </summary>
        void asu_asuCbStocks_TextChange(object sender, EventArgs e)
        {
            sStockCode = asuCbStocks.Text;
            st = null;
            if (!string.IsNullOrEmpty(sStockCode))
            {
                st = DataFeedBei.DataFeedContainer.GetStockRecord(sStockCode);
                if (st != null)
                {
                    LoadOrderBookData(st);
                }
            }
        }

        public void LoadComboStocks()
        {
            stocks = DataFeedBei.DataFeedContainer.GetListOfStocks();
            asuCbStocks.Items.Clear();
            for (int i = 0; i < stocks.Length; i++)
            {
                if (stocks[i].StockCode.Length <= 4)
                asuCbStocks.Items.Add(new ComboEntry(stocks[i].StockCode, stocks[i].StockName));
            }
        }

        /// <summary>
        /// Chooses the first code of four characters or fewer, the same filter as the combo list;
        /// with no such code sStockCode stays empty and OnLoad draws nothing.
        /// </summary>
        public void SetDefaultStock()
        {
            for (int i = 0; i < stocks.Length; i++)
            {
                if (stocks[i].StockCode.Length <= 4)
                {
                    sStockCode = stocks[i].StockCode;
                    break;
                }
            }
        }


        /// <summary>
        /// Row lookups use the field sStockCode, not the parameter; both callers set them from the
        /// same code just before calling.
        /// </summary>
        public void LoadOrderBookData (StockRecord st) {
            string entryBid = CreateOrderBookEntry(sStockCode, "B", st.OrderBookRecord.Bid);
            NewDataOrderBook("B", entryBid, st.YesterdayClosingPrice);

            string entryOffer = CreateOrderBookEntry(sStockCode, "S", st.OrderBookRecord.Offer);
            NewDataOrderBook("S", entryOffer, st.YesterdayClosingPrice);
            UpdateDataStock(st);

        }

        /// <summary>
        /// Same as the multi-panel version minus the panel argument:
        /// drawOfferBid('side',rows,'closeprice'), with '' for empty rows.
        /// </summary>
        public void NewDataOrderBook(string buysell, string contents,double closeprice)
        {
            System.Text.StringBuilder html = new System.Text.StringBuilder();
            //draw offer bid based on number
            html.Append("drawOfferBid(");
            html.Append("'").Append(buysell).Append("',");

            if (!string.IsNullOrEmpty(contents))
            {
                html.Append(contents).Append(",'");
            }
            else
            {
                html.Append("''").Append(",'");
            }
            html.Append(closeprice).Append("'");

            html.Append(");");

            MySession.EnqueuePoolQueStr(html.ToString());
        }

        /// <summary>
        /// Sends the six summary values in the same order as the multi-panel form, with no panel
        /// number in front.
        /// </summary>
        public void UpdateDataStock(StockRecord st)
        {
            //draw stocksummary
            System.Text.StringBuilder html = new System.Text.StringBuilder();
            html.Append("drawStockSummary(");
            html.Append("'").Append(st.YesterdayClosingPrice.ToString()).Append("','");
            html.Append(st.OpeningPrice.ToString()).Append("','");
            html.Append(st.HighestPrice.ToString()).Append("','");
            html.Append(st.LowestPrice.ToString()).Append("','");
            html.Append(st.ClosingPrice.ToString()).Append("','");
            html.Append(st.Change.ToString()).Append("'");
            html.Append(");");

            //send it to JS
            MySession.EnqueuePoolQueStr(html.ToString());
        }


        /// <summary>
        /// Same row format and limits as frmNewMarketInfo.CreateOrderBookEntry: count-volume-price
        /// for "B", price-volume-count otherwise, at most MAXROW rows, and an empty string for no
        /// record or no rows.
        /// </summary>
        public static string CreateOrderBookEntry(string stock, string buysell, List<OrderBook.Entry> entriesL)
        {
            StockRecord st = DataFeedBei.DataFeedContainer.GetStockRecord(stock);

            if (st == null) return "";

            if (entriesL != null && entriesL.Count > 0)
            {
                System.Text.StringBuilder entries = new System.Text.StringBuilder();

                if (buysell == "B")
                {
                    entries.Append("[");
                    for (int i = 0; i < entriesL.Count && i < MAXROW; i++)
                    {
                        entries.Append("['");
                        entries.Append(entriesL[i].Count.ToString()).Append("','");
                        entries.Append(FormatFinancial(entriesL[i].Volume)).Append("','");
                        entries.Append(entriesL[i].Price);
                        entries.Append("'],");
                    }
                    entries.Remove(entries.ToString().LastIndexOf(','), 1);
                    entries.Append("]");
                }
                else
                {
                    entries.Append("[");
                    for (int i = 0; i < entriesL.Count && i < MAXROW; i++)
                    {
                        entries.Append("['");
                        entries.Append(entriesL[i].Price).Append("','");
                        entries.Append(FormatFinancial(entriesL[i].Volume)).Append("','");
                        entries.Append(entriesL[i].Count.ToString());
                        entries.Append("'],");
                    }
                    entries.Remove(entries.ToString().LastIndexOf(','), 1);
                    entries.Append("]");
                }
                return entries.ToString();
            }
            return "";
        }

        /// <summary>
        /// Same thresholds as frmNewMarketInfo.FormatFinancial; 2500000000 gives "2.50B".
        /// </summary>
        public static string FormatFinancial(double number)
        {
            if (number > 1000000000)
            {
                double dResult = number / 1000000000;
                return dResult.ToString("f2") + "B";
            }
            if (number > 1000000)
            {
                double dResult = number / 1000000;
                return dResult.ToString("f2") + "M";
            }
            if (number > 1000)
            {
                return (number / 1000).ToString("f2") + "K";
            }
            return number.ToString();
        }


        #endregion
    }

    /// <summary>
    /// Holds no fields or state, and unlike the other two forms it registers no load handler.
    /// </summary>
    public class frmNewLiveTrade : asuForm
    {

        #region CONSTRUCTOR

        public frmNewLiveTrade()
        {           
        }

        /// <summary>
        /// The page has no content yet, so a trade pushed to it shows nothing.
        /// </summary>
        public void NewTradeData(TradeRecord trade)
        {
        }

        #endregion
    }
}
