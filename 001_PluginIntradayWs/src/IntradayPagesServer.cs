/*
 * Pushes live market-feed changes into the pages that open sessions are showing. The constructor
 * hooks datafeed events for order book, stock, trade and order data. Each handler skips work while
 * the feed container is loading, then walks the sessions and updates those whose current form type
 * and stock match; order tracking must also match on price. Order-book, stock, live-trade and
 * total-trade-by-price updates go out at once. New total-trade-by-price text and order-tracking
 * lists are parked in locked hashtables keyed by stock or stock@price and flushed by a shared 500
 * ms timer, so a burst of events collapses to the newest value per key.
 */
using System;
using System.Collections;
using System.Timers;
using GALRIVIO.HttpServer;
using GALRIVIO.PlainWebCommonTools;
using PluginIntradayWs.Properties;

namespace PluginIntradayWs
{
    public class IntradayPagesServer : asuWebServer
    {
        /// <summary>
        /// Request dispatcher wrapped around proc; HandleUnrecognizedUrl hands requests to it.
        /// </summary>
        public GALRIVIO.WsIIntradayWsWsMgr.IIntradayWsWsMgrServer wProc;
        public IntradayWsProcess proc;
        /// <summary>
        /// Static, so one 500 ms timer is shared by every instance; each constructor adds another
        /// Elapsed handler to it and calls Start.
        /// </summary>
        static Timer GlobalTimer = new Timer(500);
        Hashtable HashTotalTradeByPrice = new Hashtable();
        /// <summary>
        /// Pending order-tracking lists keyed stock@price, written by the order and trade handlers
        /// under this lock and emptied by GlobalTimer_Elapsed after delivery.
        /// </summary>
        Hashtable HashOrderTracking = new Hashtable();
        Hashtable HashOrderBook = new Hashtable();
        /// <summary>
        /// Pending frmNewTotalTradeByPrice text keyed by stock code, written by the trade handler
        /// and emptied by the timer after delivery.
        /// </summary>
        Hashtable HashNewTotalTradeByPrice = new Hashtable();
        Hashtable HashOrderDetail = new Hashtable();

        public IntradayPagesServer()
        {
            // One IntradayWsProcess instance is shared by the web service wrapper, the feed
            // handlers and, through the new-session handler, every session.
            proc = new IntradayWsProcess();
            wProc = new GALRIVIO.WsIIntradayWsWsMgr.IIntradayWsWsMgrServer(proc);
            OnNewSession += new EventHandler<NewSessionEArgs>(IntradayPagesServer_OnNewSession);
            this.UseSessionLogonStatus = false;

            // OnOrderBookData gets two handlers: this one feeds frmOrderBook pages, the next feeds
            // frmNewOrderBook and frmNewMarketInfo pages, and each formats its own text.
            DataFeedBei.DatafeedProcessor.OnOrderBookData += new EventHandler<DataFeedBei.OrderBookDataEventArgs>(DatafeedProcessor_OnOrderBookData);
            DataFeedBei.DatafeedProcessor.OnOrderBookData += new EventHandler<DataFeedBei.OrderBookDataEventArgs>(DatafeedProcessor_OnNewOrderBookData);
            DataFeedBei.DatafeedProcessor.OnStockData += new EventHandler<DataFeedBei.StockDataEventArgs>(DatafeedProcessor_OnStockData);
            DataFeedBei.DatafeedProcessor.OnTradeData += new EventHandler<DataFeedBei.TradeDataEventArgs>(DatafeedProcessor_OnTradeData);
            DataFeedBei.DatafeedProcessor.OnOrderData += new EventHandler<DataFeedBei.OrderDataEventArgs>(DatafeedProcessor_OnOrderData);

            GlobalTimer.Elapsed += new ElapsedEventHandler(GlobalTimer_Elapsed);
            GlobalTimer.Start();
        }
        private void DatafeedProcessor_OnNewsData(object sender, DataFeedBei.NewsDataEventArgs e)
        {
            if (DataFeedBei.DataFeedContainer.IsInLoadingState) return;
        }
        void IntradayPagesServer_OnNewSession(object sender, NewSessionEArgs e)
        {
            // frmOrderTracking reads this entry back under the same "PROC" key and casts it to
            // IntradayWsProcess, so key and type must stay in step.
            e.TheNewSession.Objects.Add("PROC", proc);
        }

        /// <summary>
        /// System.Timers.Timer raises this on a thread-pool thread every 500 ms. It flushes the
        /// buffers in turn: total trade by price, new total trade by price, then order tracking.
        /// Each lock is held for the whole walk and the Clear, so a feed handler writing the same
        /// table waits, and nothing it adds can be cleared unsent.
        /// </summary>
        private void GlobalTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (DataFeedBei.DataFeedContainer.IsInLoadingState) return;
            {
                lock (HashTotalTradeByPrice)
                {
                    // Each entry goes to every session whose current form is exactly
                    // frmTotalTradeByPrice and shows the same stock; because the test uses GetType
                    // equality, subclasses are skipped.
                    foreach (var it in HashTotalTradeByPrice.Keys)
                    {
                        string stock = (string)it;
                        string data = (string)HashTotalTradeByPrice[stock];
                        // Sessions are copied to an array for each key, so the loop walks a fixed
                        // list even if sessions come or go meanwhile.
                        MSession[] sis = MSession.AllSession.ToArray();
                        for (int i = 0; i < sis.Length; i++)
                        {
                            // An exception from one form is swallowed, so one failing session does
                            // not stop delivery to the rest or the Clear after the loop.
                            try
                            {
                                if (sis[i].CurrentForm != null && sis[i].CurrentForm.GetType() == typeof(frmTotalTradeByPrice))
                                {
                                    frmTotalTradeByPrice frm = (frmTotalTradeByPrice)sis[i].CurrentForm;
                                    if (frm.StockCode == stock)
                                    {
                                        frm.NewTotalTradeData(data);
                                    }
                                }
                            }
                            catch { }
                        }
                    }
                    // Cleared after delivery, so a key is sent once and is only sent again after
                    // the feed writes it anew.
                    HashTotalTradeByPrice.Clear();
                }

                {
                    lock (HashNewTotalTradeByPrice)
                    {
                        // Same fan-out for frmNewTotalTradeByPrice pages. The trade handler
                        // overwrites entries by stock, so only the latest text per stock is sent.
                        // Example: three trades on one stock within a tick write the key three
                        // times, and pages get only the third text.
                        foreach (var it in HashNewTotalTradeByPrice.Keys)
                        {
                            string stock = (string)it;
                            string data = (string)HashNewTotalTradeByPrice[stock];
                            MSession[] sis = MSession.AllSession.ToArray();
                            for (int i = 0; i < sis.Length; i++)
                            {
                                try
                                {
                                    if (sis[i].CurrentForm != null && sis[i].CurrentForm.GetType() == typeof(frmNewTotalTradeByPrice))
                                    {
                                        frmNewTotalTradeByPrice frm = (frmNewTotalTradeByPrice)sis[i].CurrentForm;
                                        if (frm.StockCode == stock)
                                        {
                                            frm.NewTotalTradeData(data);
                                        }
                                    }
                                }
                                catch { }
                            }
                        }
                        HashNewTotalTradeByPrice.Clear();
                    }
                    {
                        lock (HashOrderTracking)
                        {
                            foreach (var it in HashOrderTracking.Keys)
                            {
                                string s = (string)it;
                                // Keys have the form stock@price: one key for the queue at that
                                // price, so its newest list replaces any older one.
                                string[] ss = s.Split('@');
                                string st = ss[0];
                                double on = Convert.ToDouble(ss[1]);
                                MarketOrderList mol = (MarketOrderList)HashOrderTracking[s];
                                MSession[] sis = MSession.AllSession.ToArray();
                                for (int i = 0; i < sis.Length; i++)
                                {
                                    try
                                    {
                                        if (sis[i].CurrentForm != null && sis[i].CurrentForm.GetType() == typeof(frmOrderTracking))
                                        {
                                            frmOrderTracking frm = (frmOrderTracking)sis[i].CurrentForm;
                                            if (frm.StockCode == st)
                                            {
                                                if (frm.onPrice == on)
                                                {
                                                    // The list was fetched when the key was last
                                                    // written, not at this tick, so it shows the queue
                                                    // as of the last event queued for this price.
                                                    frm.NewOrderTrackingData(mol);
                                                }
                                            }
                                        }
                                    }
                                    catch { }
                                }
                            }
                            HashOrderTracking.Clear();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Delivered at once, not buffered. A frmNewMarketInfo page can show several stocks, and
        /// each slot j whose stockCode matches gets the record along with that slot's numOb[j]; a
        /// stock shown in two slots is updated twice.
        /// </summary>
        void DatafeedProcessor_OnStockData(object sender, DataFeedBei.StockDataEventArgs e)
        {
            if (DataFeedBei.DataFeedContainer.IsInLoadingState) return;
            for (int i = 0; i < MSession.AllSession.Count; i++)
            {
                MSession s = MSession.AllSession[i];
                if (s.CurrentForm != null && s.CurrentForm.GetType() == typeof(frmNewMarketInfo))
                {
                    frmNewMarketInfo nmi = (frmNewMarketInfo)s.CurrentForm;
                    for (int j = 0; j < nmi.stockCode.Length; j++)
                    {
                        if (nmi.stockCode[j] == e.StockData.StockCode)
                        {
                            nmi.UpdateDataStock(nmi.numOb[j], e.StockData);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds an order-tracking queue when an order event on the RG board can touch the queue
        /// a page is watching; the rebuilt list waits in HashOrderTracking for the timer.
        /// </summary>
        void DatafeedProcessor_OnOrderData(object sender, DataFeedBei.OrderDataEventArgs e)
        {
            if (DataFeedBei.DataFeedContainer.IsInLoadingState) return;
            // Other boards are ignored; BoardCode is trimmed, so padded codes still match.
            if (e.OrderData.OrderData.BoardCode.Trim() != "RG") return;

            string stock = e.OrderData.OrderData.SecurityCode;
            double price = e.OrderData.OrderData.Price;
            bool Order = false;

            DataFeedBei.StockRecord st = DataFeedBei.DataFeedContainer.GetStockRecord(stock);
            switch (e.OrderData.OrderData.OrderCommand)
            {
                case "0": // Buy	
                    {
                        // A buy counts when its price is at or below the best bid. Example: with
                        // best bid 1000, a buy at 995 gives 1000 >= 995, so the queue at 995 is
                        // rebuilt; a buy at 1005 is skipped.
                        if (st.BestBidPrice >= e.OrderData.OrderData.Price)
                        {
                            Order = true;
                        }
                        break;
                    }
                case "1": // Sell
                    {
                        // Mirror of the buy case: a sell counts when its price is at or above the
                        // best offer.
                        if (st.BestOfferPrice <= e.OrderData.OrderData.Price)
                        {
                            Order = true;
                        }
                        break;
                    }
                case "2":		// Subtracted
                case "3":		// Disclosed Subtracted
                    {
                        // Subtracted orders count whatever their price; any command not listed
                        // leaves Order false and nothing is queued.
                        Order = true;
                        break;
                    }
            }
            if (Order)
            {
                // The search stops at the first page watching this stock and price, so
                // OrderListAtPrice runs at most once per event and never if no page tracks this
                // queue.
                foreach (MSession s in MSession.AllSession.ToArray())
                {
                    asuForm frm = s.CurrentForm;
                    if (frm != null && frm.GetType() == typeof(frmOrderTracking))
                    {
                        frmOrderTracking ot = (frmOrderTracking)frm;
                        if (ot.StockCode == stock && ot.onPrice == price)
                        {
                            lock (HashOrderTracking)
                            {
                                MarketOrderList mol = proc.OrderListAtPrice(stock, price);
                                // The key must match the parse in GlobalTimer_Elapsed and the key
                                // the trade handler builds: stock, '@', then price.ToString().
                                string key = stock + "@" + price.ToString();
                                if (HashOrderTracking.ContainsKey(key))
                                {
                                    HashOrderTracking[key] = mol;
                                }
                                else
                                {
                                    HashOrderTracking.Add(key, mol);
                                }
                            }
                            break;
                        }
                    }
                }
            }


        }
        /// <summary>
        /// Formats the changed side once and pushes it straight to every frmOrderBook page on that
        /// stock. BidOffer 0 selects the bid side; any other value is treated as the offer.
        /// </summary>
        void DatafeedProcessor_OnOrderBookData(object sender, DataFeedBei.OrderBookDataEventArgs e)
        {
            if (DataFeedBei.DataFeedContainer.IsInLoadingState) return;
            string stock = e.Stock.StockCode;
            string side = (e.BidOffer == 0) ? "B" : "S";
            string txtOb = "";
            try
            {
                txtOb = frmOrderBook.CreateOrderBookEntry(stock, side, (e.BidOffer == 0) ? e.Stock.OrderBookRecord.Bid : e.Stock.OrderBookRecord.Offer);
            }
            catch { return; }
            for (int i = 0; i < MSession.AllSession.Count; i++)
            {
                MSession s = MSession.AllSession[i];
                if (s.CurrentForm != null && s.CurrentForm.GetType() == typeof(frmOrderBook))
                {
                    frmOrderBook frm = (frmOrderBook)s.CurrentForm;
                    if (frm.StockCode == stock)
                    {
                        frm.NewDataOrderBook(stock, side, txtOb);
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern for the newer pages: one text per event, shared by frmNewOrderBook pages on
        /// the stock and by each matching slot of frmNewMarketInfo pages. Both also get yesterday's
        /// close, taken from the event's stock for the order-book page and from the container
        /// record for the market-info page.
        /// </summary>
        void DatafeedProcessor_OnNewOrderBookData(object sender, DataFeedBei.OrderBookDataEventArgs e)
        {
            if (DataFeedBei.DataFeedContainer.IsInLoadingState) return;
            string stock = e.Stock.StockCode;
            string side = (e.BidOffer == 0) ? "B" : "S";
            string txtOb = "";
            DataFeedBei.StockRecord st = DataFeedBei.DataFeedContainer.GetStockRecord(stock);
            try
            {
                txtOb = frmNewOrderBook.CreateOrderBookEntry(stock, side, (e.BidOffer == 0) ? e.Stock.OrderBookRecord.Bid : e.Stock.OrderBookRecord.Offer);
            }
            catch { return; }
            for (int i = 0; i < MSession.AllSession.Count; i++)
            {
                MSession s = MSession.AllSession[i];
                if (s.CurrentForm != null)
                {
                    if (s.CurrentForm.GetType() == typeof(frmNewOrderBook))
                    {
                        frmNewOrderBook frm = (frmNewOrderBook)s.CurrentForm;
                        if (frm.sStockCode == stock)
                        {
                            frm.NewDataOrderBook(side, txtOb, e.Stock.YesterdayClosingPrice);
                        }
                    }
                    else if (s.CurrentForm.GetType() == typeof(frmNewMarketInfo))
                    {
                        frmNewMarketInfo frm = (frmNewMarketInfo)s.CurrentForm;
                        for (int j = 0; j < frm.stockCode.Length; j++)
                        {
                            if (frm.stockCode[j] == stock)
                            {
                                frm.NewDataOrderBook(frm.numOb[j], side, txtOb, st.YesterdayClosingPrice);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Fans one trade out to every page type that shows trades. ttap is computed once per
        /// trade, before the loop, whether or not any page needs it. Live-trade and market-info
        /// pages receive every trade with no stock filter, while total-trade and order-tracking
        /// pages are filtered by stock.
        /// </summary>
        void DatafeedProcessor_OnTradeData(object sender, DataFeedBei.TradeDataEventArgs e)
        {
            if (DataFeedBei.DataFeedContainer.IsInLoadingState) return;
            string stock = e.TradeData.TradeData.SecurityCode;
            TotalTradeAtPrice[] ttap = proc.TotalTradeByPrice(stock);
            DataFeedBei.StockRecord st = DataFeedBei.DataFeedContainer.GetStockRecord(stock);
            string txtOb = "";
            bool queued = false;
            for (int i = 0; i < MSession.AllSession.Count; i++)
            {
                MSession s = MSession.AllSession[i];
                if (s.CurrentForm != null)
                {
                    if (s.CurrentForm.GetType() == typeof(frmLiveTrade))
                    {
                        frmLiveTrade frm = (frmLiveTrade)s.CurrentForm;
                        frm.NewTradeData(e.TradeData.TradeData);
                    }
                    else if (s.CurrentForm.GetType() == typeof(frmNewLiveTrade))
                    {
                        frmNewLiveTrade frm = (frmNewLiveTrade)s.CurrentForm;
                        frm.NewTradeData(e.TradeData);
                    }
                    else if (s.CurrentForm.GetType() == typeof(frmNewMarketInfo))
                    {
                        frmNewMarketInfo frm = (frmNewMarketInfo)s.CurrentForm;
                        frm.NewTradeData(e.TradeData);
                    }
                    else if (s.CurrentForm.GetType() == typeof(frmTotalTradeByPrice))
                    {
                        frmTotalTradeByPrice frm = (frmTotalTradeByPrice)s.CurrentForm;
                        if (frm.StockCode == stock)
                        {
                            // Rendered again for each matching session and sent at once, unlike
                            // the frmNewTotalTradeByPrice case, which is buffered for the timer.
                            txtOb = frmTotalTradeByPrice.CreateTotalTradeData(st, ttap);
                            frm.NewTotalTradeData(txtOb);
                        }
                    }
                    else if (s.CurrentForm.GetType() == typeof(frmNewTotalTradeByPrice))
                    {
                        if (((frmNewTotalTradeByPrice)s.CurrentForm).StockCode == stock)
                            lock (HashNewTotalTradeByPrice) HashNewTotalTradeByPrice[stock] = frmNewTotalTradeByPrice.CreateTotalTradeData(st, ttap);
                    }
                    else if (s.CurrentForm.GetType() == typeof(frmOrderTracking))
                    {
                        string key = "";
                        double price = 0;
                        if (e.TradeData.TradeData.BoardCode.Trim() == "RG")
                        {
                            // Uses the price of the linked order with the lower order number.
                            // Example: bid order 120 at 1000 and offer order 85 at 995 give 120 >
                            // 85, so the key is stock@995 and the price 995; equal numbers fall to
                            // the bid side.
                            if (e.TradeData.PointerToLinkedBidOrderRecord.OrderData.OrderNumber > e.TradeData.PointerToLinkedOfferOrderRecord.OrderData.OrderNumber)
                            {
                                key = stock + "@" + e.TradeData.PointerToLinkedOfferOrderRecord.OrderData.Price.ToString();
                                price = e.TradeData.PointerToLinkedOfferOrderRecord.OrderData.Price;
                            }
                            else
                            {
                                key = stock + "@" + e.TradeData.PointerToLinkedBidOrderRecord.OrderData.Price.ToString();
                                price = e.TradeData.PointerToLinkedBidOrderRecord.OrderData.Price;
                            }
                            frmOrderTracking frm = (frmOrderTracking)s.CurrentForm;
                            // Exact double comparison with the page's onPrice. The key is still
                            // built for every tracking session, but queued lets only the first
                            // match fetch and store the list.
                            if (!queued && frm.StockCode == stock && price == frm.onPrice)
                            {
                                lock (HashOrderTracking)
                                {
                                    MarketOrderList mol = proc.OrderListAtPrice(stock, price);
                                    if (HashOrderTracking.ContainsKey(key))
                                    {
                                        HashOrderTracking[key] = mol;
                                    }
                                    else
                                    {
                                        HashOrderTracking.Add(key, mol);
                                    }
                                }
                                // A single queued entry covers every session watching this queue,
                                // so it is queued once; the other pages still get the trade.
                                queued = true;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Delegates to wProc and returns its result unchanged.
        /// </summary>
        public override bool HandleUnrecognizedUrl(MyHttpRequest request)
        {
            return wProc.Process(request);
        }
    }

}
