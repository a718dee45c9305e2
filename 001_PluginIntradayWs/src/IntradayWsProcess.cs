/*
 * Answers market-data service calls by reading the datafeed's in-memory records (stocks, brokers,
 * indices, order books, trades, minute bars, news) and copying their fields into the service's
 * transfer types. The constructor turns on the feed's trade tracking and subscribes to its trade
 * event, so each regular-board trade is added to the AllDataBuySell aggregates. Those aggregates
 * then back the buy/sell total and daily summary calls. Historical summaries come from PostgreSQL
 * stored functions through a fresh connection per request. The paged trade and order lists return
 * newest first, and may wait up to about two seconds for the feed to reach the requested position.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Linq;
using System.Xml.XPath;
using Npgsql;

using GALRIVIO.HttpServer;
using GALRIVIO.PlainWebCommonTools;

using S21DatafeedPlugin;

namespace PluginIntradayWs
{
    /// <summary>
    /// Serves market data from the datafeed's in-memory records and reads historical trade
    /// summaries from PostgreSQL.
    /// </summary>
    public class IntradayWsProcess : IIntradayWsWsMgr, IDisposable
    {
        /// <summary>
        /// Sets static switches on the feed types, so they take effect for every reader of those
        /// records and not just this instance. Each new instance adds another handler to the feed's
        /// trade event and empties the AllDataBuySell aggregates, so buy/sell totals count only
        /// trades that arrive after construction.
        /// </summary>
        public IntradayWsProcess()
        {
            DataFeedBei.StockRecord.DoAdvancedTradeManagement = true;
            DataFeedBei.IndicesRecord.DoAdvancedTradeManagement = true;
            DataFeedBei.DatafeedProcessor.SendToClientLife = true;
            // This subscription is the only route by which trades reach AllDataBuySell. Without
            // it, every buy/sell total and daily summary stays empty.
            DataFeedBei.DatafeedProcessor.OnTradeData += DataFeedManager_OnTradeData;
            AllDataBuySell.Clear();
        }

        /// <summary>
        /// Runs on whatever thread raises the feed's trade event, once per trade. It is the single
        /// writer into AllDataBuySell in this class.
        /// </summary>
        void DataFeedManager_OnTradeData(object sender, DataFeedBei.TradeDataEventArgs e)
        {
            // Only trades whose trimmed board code is "RG" are aggregated. Trim makes padded codes
            // such as "RG " match. Trades on any other board are left out of all buy/sell totals.
            if (e.TradeData.TradeData.BoardCode.Trim() == "RG")
            {
                AllDataBuySell.AddTradeData(e.TradeData.TradeData);
            }
        }

        #region Implementation of IIntradayWsWsMgr
        /// <summary>
        /// Builds one entry per stock record, in the order the container returns them. An empty
        /// container yields an empty array.
        /// </summary>
        public StockData[] StockList()
        {
            List<StockData> stocklist = new List<StockData>();

            DataFeedBei.StockRecord[] stocks = DataFeedBei.DataFeedContainer.GetListOfStocks();
            for (int i = 0; i < stocks.Length; i++)
            {
                StockData stockdata = new StockData();
                stockdata.Code = stocks[i].StockCode;
                stockdata.Name = stocks[i].StockName;
                // The Index field is filled from the record's Remarks, not from any indices
                // record.
                stockdata.Index = stocks[i].Remarks;
                stocklist.Add(stockdata);
            }
            return stocklist.ToArray();
        }

        /// <summary>
        /// Copies code, name and status for each broker record, in container order.
        /// </summary>
        public BrokerData[] BrokerList()
        {
            List<BrokerData> brokerlist = new List<BrokerData>();

            DataFeedBei.BrokerRecord[] brokers = DataFeedBei.DataFeedContainer.GetListOfBrokers();
            for (int i = 0; i < brokers.Length; i++)
            {
                BrokerData brokerdata = new BrokerData();
                brokerdata.Code = brokers[i].BrokerCode;
                brokerdata.Name = brokers[i].BrokerName;
                brokerdata.Status = brokers[i].BrokerStatus;
                brokerlist.Add(brokerdata);
            }
            return brokerlist.ToArray();
        }

        /// <summary>
        /// Returns two sets of parallel arrays. Index i of BidPrice, BidVol and BidFreq describes
        /// the same bid level, and the same holds for the offer arrays. Levels keep the order they
        /// have in the order book.
        /// </summary>
        public MarketDepth MarketDepthList(string stockId)
        {
            MarketDepth depth = new MarketDepth();

            // An unknown stock code gets an empty depth, as the other lists return empty.
            DataFeedBei.StockRecord stock = DataFeedBei.DataFeedContainer.GetStockRecord(stockId);
            if (stock == null)
                return depth;
            DataFeedBei.OrderBook book = stock.OrderBookRecord;

            // The arrays are sized from the book's current Bid and Offer counts. A stock with no
            // bids gets zero-length bid arrays rather than null.
            depth.Code = stockId;
            depth.BidPrice = new double[book.Bid.Count];
            depth.BidVol = new double[book.Bid.Count];
            depth.BidFreq = new double[book.Bid.Count];
            for (int i = 0; i < book.Bid.Count; i++)
            {
                depth.BidPrice[i] = book.Bid[i].Price;
                depth.BidVol[i] = book.Bid[i].Volume;
                depth.BidFreq[i] = book.Bid[i].Count;
            }

            depth.OfferPrice = new double[book.Offer.Count];
            depth.OfferVol = new double[book.Offer.Count];
            depth.OfferFreq = new double[book.Offer.Count];
            for (int i = 0; i < book.Offer.Count; i++)
            {
                depth.OfferPrice[i] = book.Offer[i].Price;
                depth.OfferVol[i] = book.Offer[i].Volume;
                depth.OfferFreq[i] = book.Offer[i].Count;
            }

            return depth;
        }

        /// <summary>
        /// Finds the order-book level at exactly the given price and lists the orders queued there.
        /// Side is 0 for bid and 1 for offer. Example with best bid 100 and best offer 105: price
        /// 98 searches bids (side 0), price 107 searches offers (side 1), and price 102 matches
        /// neither, so the result is side 0 with an empty list.
        /// </summary>
        public MarketOrderList OrderListAtPrice(string stockId, double price)
        {

            List<MarketOrder> orderlist = new List<MarketOrder>();
            // Stays 0 when the stock is unknown or the price lies inside the spread, so callers
            // cannot tell those cases apart from a bid-side answer by Side alone.
            int side = 0;

            DataFeedBei.StockRecord stock = DataFeedBei.DataFeedContainer.GetStockRecord(stockId);
            if (stock != null)
            {
                DataFeedBei.OrderBook book = stock.OrderBookRecord;
                book.EvaluateString();
                DataFeedBei.OrderBook.Entry orderentry = null;

                // Bid[0] is taken as the best bid, so only prices at or below it are searched on
                // the bid side. Matching uses exact double equality, so a price that differs only
                // by rounding finds no level.
                if ((book.Bid.Count > 0) && (book.Bid[0].Price >= price))
                {
                    side = 0;
                    for (int i = 0; i < book.Bid.Count; i++)
                    {
                        if (book.Bid[i].Price == price)
                        {
                            orderentry = book.Bid[i];
                            break;
                        }
                    }
                }

                // This check runs after the bid check. If both conditions hold, the offer side
                // overwrites side and orderentry.
                if ((book.Offer.Count > 0) && (book.Offer[0].Price <= price))
                {
                    side = 1;
                    for (int i = 0; i < book.Offer.Count; i++)
                    {
                        if (book.Offer[i].Price == price)
                        {
                            orderentry = book.Offer[i];
                            break;
                        }
                    }
                }

                // When no level has exactly this price, the orders list stays empty but Side still
                // reflects which side was searched.
                if (orderentry != null)
                {

                    for (int i = 0; i < orderentry.Members.Count; i++)
                    {
                        DataFeedBei.OrderRecord order = orderentry.Members[i];

                        MarketOrder i_order = new MarketOrder();

                        i_order.MarketOrderID = order.OrderData.OrderNumber;
                        i_order.Volume = order.OrderData.Volume;
                        // Balance comes from the order record's Outstanding amount, while Volume
                        // is the original order volume.
                        i_order.Balance = order.Outstanding;
                        i_order.InvestorType = order.OrderData.InvestorType;
                        i_order.orderTime = order.OrderData.OrderTime;
                        i_order.orderCommand = order.OrderData.OrderCommand;
                        i_order.Brokercode = order.OrderData.BrokerCode;

                        orderlist.Add(i_order);
                    }
                }
            }

            MarketOrderList orderlistreturn = new MarketOrderList()
            {
                Side = side,
                List = orderlist.ToArray()
            };

            return orderlistreturn;
        }

        /// <summary>
        /// Lists traded totals per price for one stock. An unknown stock gives an empty array.
        /// </summary>
        public TotalTradeAtPrice[] TotalTradeByPrice(string stockId)
        {
            List<TotalTradeAtPrice> totaltradeatprice = new List<TotalTradeAtPrice>();
            DataFeedBei.StockRecord stock = DataFeedBei.DataFeedContainer.GetStockRecord(stockId);
            if (stock != null)
            {

                for (int i = 0; i < stock._TotalByPrice.Count; i++)
                {
                    DataFeedBei.StockRecord.TotalByPrice tp = stock._TotalByPrice[i];
                    TotalTradeAtPrice i_tp = new TotalTradeAtPrice();

                    i_tp.Price = tp.Price;
                    i_tp.Frequency = tp.Freq;
                    i_tp.Volume = tp.Vol;
                    i_tp.BuyVolume = tp.BVol;
                    // Sell volume is derived, not stored. For example, Vol 500 with BVol 320 gives
                    // SellVolume 180.
                    i_tp.SellVolume = tp.Vol - tp.BVol;
                    totaltradeatprice.Add(i_tp);
                }

                // Sorts using TotalTradeAtPrice's own default ordering.
                totaltradeatprice.Sort();
            }

            return totaltradeatprice.ToArray();
        }

        /// <summary>
        /// Pages through a stock's trades, newest first by trade number. seq is the zero-based
        /// offset into that order and count is the page size. An unknown stock or a count of 0 or
        /// less returns an empty array, and a negative seq is treated as 0.
        /// </summary>
        public MarketTrade[] TradeList(string stock, int seq, int count)
        {
            List<MarketTrade> tradelist = new List<MarketTrade>();

            DataFeedBei.StockRecord stockrecord = DataFeedBei.DataFeedContainer.GetStockRecord(stock);
            if (stockrecord == null)
                return tradelist.ToArray();

            if (count <= 0)
                return tradelist.ToArray();
            if (seq < 0)
                seq = 0;

            // For offsets below 1,000,000, waits up to 10 × 200 ms (about two seconds) while the
            // live trade list is not yet longer than seq. The Count is read again each pass, so
            // the wait ends as soon as enough trades arrive. Offsets of 1,000,000 or more skip the
            // wait. The sleep blocks the calling thread.
            if(seq < 1000000){
                int counter = 10;
                while(seq >= stockrecord._TradeList.Count){
                    counter--;
                    Thread.Sleep(200);

                    if(counter <= 0)
                        break;
                }
            }

            // Sorting a copy by TradeNumber descending puts the newest trade at index 0. Trades
            // added after this line do not appear in this page.
            List<DataFeedBei.TradeFrame> trlist = stockrecord._TradeList.OrderByDescending(trd => trd.TradeNumber).ToList();
            // An offset past the end snaps to the start of the last full page. Example: 25 trades,
            // count 10, seq 40 gives j = 2 and seq = 20, so trades 20 to 24 are returned. seq
            // equal to the count is not snapped and yields an empty array.
            if(seq > trlist.Count){
                int j = (int)(trlist.Count / count);
                seq = j * count;
            }


            for (int i = 0; i < count; i++)
            {
                if (seq + i >= trlist.Count)
                    break;

                MarketTrade tradenow = new MarketTrade();

                DataFeedBei.TradeFrame record = trlist[seq + i];
                // SeqNumber is the position in the newest-first order, so the caller can ask for
                // the next page with seq + count.
                tradenow.SeqNumber = (int)(seq + i);
                tradenow.TradeHour = record.TradeTime;
                tradenow.TradeId = (long)record.TradeNumber;
                tradenow.Price = record.Price;
                tradenow.Volume = (double)record.Volume;
                tradenow.Buyer = record.BuyerCode;
                // Only the first character of each buyer and seller type string is kept. An empty
                // type string would make this indexing throw.
                tradenow.BuyerType = record.BuyerType[0];
                tradenow.Seller = record.SellerCode;
                tradenow.SellerType = record.SellerType[0];
                tradenow.buyerOrderNumber = record.BuyerOrderNumber;
                tradenow.SellerOrderNumber = record.SellerOrderNumber;

                tradelist.Add(tradenow);
            }
            return tradelist.ToArray();
        }

        /// <summary>
        /// Returns minute bars at or after fromHour:fromMinute. Example with 10 and 30: a 10:29 bar
        /// is skipped, 10:30 is kept, and 11:05 is kept because a later hour ignores the minute.
        /// </summary>
        public MinuteOHLC[] MinuteOHLCList(string stock, int fromHour, int fromMinute)
        {
            List<MinuteOHLC> newList = new List<MinuteOHLC>();

            DataFeedBei.StockRecord stockrecord = DataFeedBei.DataFeedContainer.GetStockRecord(stock);
            // Both lookups run on every call. A stock record with this code takes precedence, and
            // the index bars are used only when no stock matches and the index code equals the
            // argument exactly.
            DataFeedBei.IndicesRecord indicesrecord = DataFeedBei.DataFeedContainer.GetIndicesRecord(stock);

            if (stockrecord != null)
            {
                for (int i = 0; i < stockrecord._OHLC.Count; i++)
                {
                    DataFeedBei.StockRecord.OHLC record = stockrecord._OHLC[i];

                    // This two-step test puts the start time on bars of the same hour only. Bars
                    // are returned in the record's own order.
                    if (record.Hour >= fromHour)
                    {
                        if (record.Hour > fromHour || record.Minute >= fromMinute)
                        {
                            MinuteOHLC newRecord = new MinuteOHLC();
                            newRecord.AtHour = record.Hour;
                            newRecord.AtMinute = record.Minute;
                            newRecord.Open = record.Open;
                            newRecord.High = record.High;
                            newRecord.Low = record.Low;
                            newRecord.Close = record.Close;
                            newRecord.Vol = record.Vol;
                            newRecord.Freq = record.Freq;
                            newRecord.Val = record.Val;
                            newList.Add(newRecord);
                        }
                    }
                }
            }
            else if (indicesrecord != null && indicesrecord.IndexCode == stock)
            {
                // Same time filter and field mapping as the stock branch, applied to the index's
                // bars.
                for (int i = 0; i < indicesrecord._OHLC.Count; i++)
                {
                    DataFeedBei.IndicesRecord.OHLC record = indicesrecord._OHLC[i];

                    if (record.Hour >= fromHour)
                    {
                        if (record.Hour > fromHour || record.Minute >= fromMinute)
                        {
                            MinuteOHLC newRecord = new MinuteOHLC();
                            newRecord.AtHour = record.Hour;
                            newRecord.AtMinute = record.Minute;
                            newRecord.Open = record.Open;
                            newRecord.High = record.High;
                            newRecord.Low = record.Low;
                            newRecord.Close = record.Close;
                            newRecord.Vol = record.Vol;
                            newRecord.Freq = record.Freq;
                            newRecord.Val = record.Val;
                            newList.Add(newRecord);
                        }
                    }
                }
            }

            return newList.ToArray();
        }

        /// <summary>
        /// Returns per-counterparty buy/sell totals from the RG-board aggregates, ranked by net
        /// value, largest first. Rows whose net value is 0 for the chosen investor group are
        /// dropped. selltype is not read.
        /// </summary>
        public TotalBuySellBy[] TotalBuySellStockList(string stock, string buytype, string selltype)
        {
            List<TotalBuySellBy> tbslist = new List<TotalBuySellBy>();
            List<DataTotalBuySellBy> dtbslist = new List<DataTotalBuySellBy>();

            // The code's length picks the lookup: more than two characters is treated as a stock
            // code and returns one row per broker, while two characters or fewer is treated as a
            // broker code and returns one row per stock. A null code throws here.
            if (stock.Length > 2)
            {
                dtbslist = AllDataBuySell.GetStock(stock).ToList();
            }
            else
            {
                dtbslist = AllDataBuySell.GetBroker(stock).ToList();
            }

            // "D" fills only the domestic fields and "F" only the foreign fields. Any other value,
            // including null, fills the combined fields. Fields for the groups not chosen keep
            // their defaults.
            if (buytype == "D")
            {
                dtbslist = dtbslist.Where(bs => bs.NetValueDomestic != 0).OrderByDescending(bs => bs.NetValueDomestic).ToList();

                foreach (DataTotalBuySellBy data in dtbslist)
                {
                    TotalBuySellBy tbs = new TotalBuySellBy();
                    tbs.NetValueD = data.NetValueDomestic;
                    tbs.BuyFreqD = data.BuyFrequencyDomestic;
                    tbs.BuyVolD = data.BuyVolumeDomestic;
                    tbs.BuyValD = data.BuyValueDomestic;
                    tbs.SellFreqD = data.SellFrequencyDomestic;
                    tbs.SellVolD = data.SellVolumeDomestic;
                    tbs.SellValD = data.SellValueDomestic;
                    tbs.NetValueD = data.NetValueDomestic;
                    tbs.Stock = data.StockId;
                    tbs.Broker = data.BrokerId;
                    tbs.BuyerCode = data.buyerCode;
                    tbs.SellerCode = data.sellerCode;
                    // Keeps the first character of the broker type strings, so these must be
                    // non-empty.
                    tbs.BuyType = data.buyTypeBroker[0];
                    tbs.SellType = data.sellTypeBroker[0];
                    tbslist.Add(tbs);
                }
            }
            else if (buytype == "F")
            {
                dtbslist = dtbslist.Where(bs => bs.NetValueForeign != 0).OrderByDescending(bs => bs.NetValueForeign).ToList();

                foreach (DataTotalBuySellBy data in dtbslist)
                {
                    TotalBuySellBy tbs = new TotalBuySellBy();
                    tbs.BuyFreqF = data.BuyFrequencyForeign;
                    tbs.BuyVolF = data.BuyVolumeForeign;
                    tbs.BuyValF = data.BuyValueForeign;
                    tbs.SellFreqF = data.SellFrequencyForeign;
                    tbs.SellVolF = data.SellVolumeForeign;
                    tbs.SellValF = data.SellValueForeign;
                    tbs.NetValueF = data.NetValueForeign;
                    tbs.Stock = data.StockId;
                    tbs.Broker = data.BrokerId;
                    tbs.BuyerCode = data.buyerCode;
                    tbs.SellerCode = data.sellerCode;
                    tbs.BuyType = data.buyTypeBroker[0];
                    tbs.SellType = data.sellTypeBroker[0];
                    tbslist.Add(tbs);
                }
            }
            else //F/D
            {
                // The fallback branch ranks by NetValueFD. An unrecognised buytype therefore still
                // returns data rather than an empty array.
                dtbslist = dtbslist.Where(bs => bs.NetValueFD != 0).OrderByDescending(bs => bs.NetValueFD).ToList();

                foreach (DataTotalBuySellBy data in dtbslist)
                {
                    TotalBuySellBy tbs = new TotalBuySellBy();
                    tbs.NetValueFD = data.NetValueFD;
                    tbs.BuyFreq = data.BuyFrequencyFD;
                    tbs.BuyVol = data.BuyVolumeFD;
                    tbs.BuyVal = data.BuyValueFD;
                    tbs.SellFreq = data.SellFrequencyFD;
                    tbs.SellVol = data.SellVolumeFD;
                    tbs.SellVal = data.SellValueFD;
                    tbs.Stock = data.StockId;
                    tbs.Broker = data.BrokerId;
                    tbs.BuyerCode = data.buyerCode;
                    tbs.SellerCode = data.sellerCode;
                    tbs.BuyType = data.buyTypeBroker[0];
                    tbs.SellType = data.sellTypeBroker[0];
                    tbslist.Add(tbs);
                }
            }

            return tbslist.ToArray();
        }

        /// <summary>
        /// Forwards to the stock method with selltype as null, which that method ignores. The
        /// length-based choice between stock and broker lookup still applies, so a broker code
        /// longer than two characters is looked up as a stock.
        /// </summary>
        public TotalBuySellBy[] TotalBuySellBrokerList(string broker, string buytype, string selltype)
        {
            return TotalBuySellStockList(broker, buytype, null);
        }


        /// <summary>
        /// Like the buy/sell lists, but the caller names the lookup. By "S" means per stock and "B"
        /// means per broker. Type must be "D", "F" or "FD". Any other By or Type value produces an
        /// empty array, unlike the fallback branch above.
        /// </summary>
        public TradeSummary[] TradeSummaryDaily(string By, string Code, string Type)
        {
            List<TradeSummary> tslist = new List<TradeSummary>();
            List<DataTotalBuySellBy> dtslist = new List<DataTotalBuySellBy>();

            // With By neither "S" nor "B", the list stays empty and every branch below returns
            // nothing.
            if (By == "S")
            {
                dtslist = AllDataBuySell.GetStock(Code).ToList();
            }
            else if (By == "B")
            {
                dtslist = AllDataBuySell.GetBroker(Code).ToList();
            }

            // Each branch drops rows with zero net value for its group and sorts by that net
            // value, descending. It also copies the precomputed averages and net volume from the
            // aggregate.
            if (Type == "D")
            {
                dtslist = dtslist.Where(bs => bs.NetValueDomestic != 0).OrderByDescending(bs => bs.NetValueDomestic).ToList();

                foreach (DataTotalBuySellBy data in dtslist)
                {
                    TradeSummary ts = new TradeSummary();
                    ts.BuyFrequency = data.BuyFrequencyDomestic;
                    ts.BuyVolume = data.BuyVolumeDomestic;
                    ts.BuyValue = data.BuyValueDomestic;
                    ts.SellFrequency = data.SellFrequencyDomestic;
                    ts.SellVolume = data.SellVolumeDomestic;
                    ts.SellValue = data.SellValueDomestic;
                    ts.NetValue = data.NetValueDomestic;
                    ts.NetVolume = data.NetVolumeDomestic;
                    ts.NetAverage = data.NetAverageDomestic;
                    ts.BuyAverage = data.BuyAverageDomestic;
                    ts.SellAverage = data.SellAverageDomestic;
                    ts.SecurityCode = data.StockId;
                    ts.BrokerCode = data.BrokerId;
                    tslist.Add(ts);
                }
            }
            else if (Type == "F")
            {
                dtslist = dtslist.Where(bs => bs.NetValueForeign != 0).OrderByDescending(bs => bs.NetValueForeign).ToList();

                foreach (DataTotalBuySellBy data in dtslist)
                {
                    TradeSummary ts = new TradeSummary();
                    ts.BuyFrequency = data.BuyFrequencyForeign;
                    ts.BuyVolume = data.BuyVolumeForeign;
                    ts.BuyValue = data.BuyValueForeign;

                    ts.SellFrequency = data.SellFrequencyForeign;
                    ts.SellVolume = data.SellVolumeForeign;
                    ts.SellValue = data.SellValueForeign;

                    ts.NetValue = data.NetValueForeign;
                    ts.NetVolume = data.NetVolumeForeign;
                    ts.NetAverage = data.NetAverageForeign;

                    ts.BuyAverage = data.BuyAverageForeign;

                    ts.SellAverage = data.SellAverageForeign;

                    ts.SecurityCode = data.StockId;
                    ts.BrokerCode = data.BrokerId;
                    tslist.Add(ts);
                }
            }
            else if (Type == "FD")
            {
                dtslist = dtslist.Where(bs => bs.NetValueFD != 0).OrderByDescending(bs => bs.NetValueFD).ToList();

                foreach (DataTotalBuySellBy data in dtslist)
                {
                    TradeSummary ts = new TradeSummary();
                    ts.BuyFrequency = data.BuyFrequencyFD;
                    ts.BuyVolume = data.BuyVolumeFD;
                    ts.BuyValue = data.BuyValueFD;

                    ts.SellFrequency = data.SellFrequencyFD;
                    ts.SellVolume = data.SellVolumeFD;
                    ts.SellValue = data.SellValueFD;

                    ts.NetValue = data.NetValueFD;
                    ts.NetVolume = data.NetVolumeFD;
                    ts.NetAverage = data.NetAverageFD;

                    ts.BuyAverage = data.BuyAverageFD;

                    ts.SellAverage = data.SellAverageFD;

                    ts.SecurityCode = data.StockId;
                    ts.BrokerCode = data.BrokerId;
                    tslist.Add(ts);
                }
            }

            return tslist.ToArray();
        }


        /// <summary>
        /// Reads summaries for a date range from database functions. The dates are written into the
        /// SQL text as yyyy-MM-dd, and only the date part of DateFrom and DateTo is used. Code and
        /// Type are bound as parameters, and a null value is sent as an empty string.
        /// </summary>
        public TradeSummary[] TradeSummaryHistory(string By, string Code, string Type,DateTime DateFrom,DateTime DateTo)
        {
            List<TradeSummary> tradeSummaryHistory = new List<TradeSummary>();

            string sql = string.Empty;
            // With By "S" the function returns one row per broker, and with "B" one row per
            // security. The reader loop fills the matching code field from the same By value.
            if (By == "S")
            {
                //by stock
                sql = string.Format("SELECT * from get_list_trade_summary_by_stock(@code,'{0}','{1}',@type)" , DateFrom.ToString("yyyy-MM-dd"),DateTo.ToString("yyyy-MM-dd"));
            }
            else if (By == "B")
            {
                //by broker
                sql = string.Format("SELECT * from get_list_trade_summary_by_broker(@code,'{0}','{1}',@type)" , DateFrom.ToString("yyyy-MM-dd"),DateTo.ToString("yyyy-MM-dd"));
            }

            
            // Opens a connection of its own for this request. It is closed after the reader has
            // been disposed at the end of the loop.
            NpgsqlConnection conn = getconnection();
            NpgsqlCommand command = new NpgsqlCommand(sql, conn);
            command.Parameters.AddWithValue("@code", (object)Code ?? string.Empty);
            command.Parameters.AddWithValue("@type", (object)Type ?? string.Empty);

            using (NpgsqlDataReader reader = command.ExecuteReader())
                while (reader.Read())
                {
                    TradeSummary tradeSummary = new TradeSummary();

                    // Only the code column for the chosen grouping is read. The other code field
                    // stays null in each result.
                    if (By == "S")
                    {
                        tradeSummary.BrokerCode = reader["broker_code"].ToString();
                    }
                    else if (By == "B")
                    {
                        tradeSummary.SecurityCode = reader["security_code"].ToString();
                    }
                    
                    tradeSummary.BuyFrequency = Convert.ToInt32(reader["buy_frequency"]);
                    tradeSummary.BuyValue = Convert.ToDouble(reader["buy_value"]);
                    tradeSummary.BuyVolume = Convert.ToDouble(reader["buy_volume"]);
                    // The average is value divided by volume. For example, buy value 5,000,000
                    // over volume 10,000 gives 500. Zero volume follows double division and gives
                    // NaN or infinity, not an exception.
                    tradeSummary.BuyAverage = tradeSummary.BuyValue / tradeSummary.BuyVolume;


                    tradeSummary.SellFrequency = Convert.ToInt32(reader["sell_frequency"]);
                    tradeSummary.SellVolume = Convert.ToDouble(reader["sell_volume"]);
                    tradeSummary.SellValue = Convert.ToDouble(reader["sell_value"]);
                    tradeSummary.SellAverage = tradeSummary.SellValue / tradeSummary.SellVolume;


                    tradeSummary.NetVolume = Convert.ToDouble(reader["net_volume"]);
                    tradeSummary.NetValue = Convert.ToDouble(reader["net_value"]);

                    // NetAverage is not filled here, unlike in the daily summary. Type echoes the
                    // request argument rather than a database column.
                    tradeSummary.Type = Type;

                    tradeSummaryHistory.Add(tradeSummary);
                    tradeSummary =null;
                }

            // Closing here releases this request's own connection.
            conn.Close();

            return tradeSummaryHistory.ToArray();
        }

        /// <summary>
        /// Builds foreign buy/sell figures for every index, sorted by NetVal descending. The indice
        /// argument is not used.
        /// </summary>
        public TotalForeignBuySellByIndices[] TotalBuySellIndicesList(string indice)
        {
            List<TotalForeignBuySellByIndices> tbslist = new List<TotalForeignBuySellByIndices>();

            DataFeedBei.IndicesRecord[] orders = DataFeedBei.DataFeedContainer.GetListOfIndices();
            double netval = 0;

            for (int i = 0; i < orders.Length; i++)
            {
                TotalForeignBuySellByIndices bs = new TotalForeignBuySellByIndices();

                bs.IndexCode = orders[i].IndexCode;
                bs.LastPrice = orders[i].Index;
                bs.ChangePrice = orders[i].Change;
                bs.Vol = orders[i].TotalVolume;
                bs.Val = orders[i].TotalValue;
                bs.BuyVal = orders[i].BrokerForeignBuyerValue;
                bs.BuyVol = orders[i].BrokerForeignBuyerVolume;
                bs.SellVal = orders[i].BrokerForeignSellerValue;
                bs.SellVol = orders[i].BrokerForeignSellerVolume;

                // NetVal here is the difference of the foreign buy and sell volumes, and the lots
                // divide volumes by 100. Example: BuyVol 150,000 and SellVol 90,000 give NetVal
                // 60,000, NetLot 600, BuyLot 1,500 and SellLot 900.
                netval = bs.BuyVol - bs.SellVol;
                double netlot = netval/100;
                double selllot = bs.SellVol/100;
                double buylot = bs.BuyVol/100;

                bs.NetLot = netlot;
                bs.NetVal = netval;
                bs.SellLot = selllot;
                bs.BuyLot = buylot;

                tbslist.Add(bs);
            }

            // Sorting by NetVal puts the index with the largest net foreign buying first.
            List<TotalForeignBuySellByIndices> final = tbslist.OrderByDescending(bs => bs.NetVal).ToList();

            return final.ToArray();
        }

        /// <summary>
        /// Lists foreign buying and selling per stock, ranked by net foreign value, largest first.
        /// </summary>
        public TotalForeignBuySellByStock[] TotalForeignBuySellByStockList()
        {
            List<TotalForeignBuySellByStock> tbslist = new List<TotalForeignBuySellByStock>();

            DataFeedBei.StockRecord[] orders = DataFeedBei.DataFeedContainer.GetListOfStocks();
            double netval = 0;

            for (int i = 0; i < orders.Length; i++)
            {
                TotalForeignBuySellByStock bs = new TotalForeignBuySellByStock();
                // Keeps only codes of at most four characters that have a non-zero closing price.
                // Longer codes and records with no close are skipped.
                if (orders[i].StockCode.Length <= 4 && orders[i].ClosingPrice != 0)
                {
                    bs.StockCode = orders[i].StockCode;
                    bs.LastPrice = orders[i].ClosingPrice;
                    bs.ChangePrice = orders[i].Change;
                    bs.Freq = orders[i].TradedFrequency;
                    bs.Vol = orders[i].TradedVolume;
                    bs.Val = orders[i].TradedValue;
                    bs.BuyVal = orders[i].BrokerForeignBuyerValue;
                    bs.SellVal = orders[i].BrokerForeignSellerValue;

                    // Unlike the index list, the net here uses values, not volumes. Example:
                    // BuyVal 8,000,000 and SellVal 5,500,000 give NetVal 2,500,000.
                    netval = bs.BuyVal - bs.SellVal;

                    bs.NetVal = netval;

                    tbslist.Add(bs);
                }
            }

            TotalForeignBuySellByStock[] final = tbslist.OrderByDescending(bs => bs.NetVal).ToArray();

            return final;
        }

        /// <summary>
        /// Runs the same exact-price order-book search as OrderListAtPrice, then appends every
        /// trade of the stock to the same list. Callers get the queued orders at that price
        /// followed by all trades, whatever their price. Side has the same meaning, 0 for bid and 1
        /// for offer.
        /// </summary>
        public MarketOrderStatusList OrderStatusAtPrice(string stockId, double price)
        {
            List<MarketOrderStatus> orderlist = new List<MarketOrderStatus>();
            int side = 0;

            DataFeedBei.StockRecord stock = DataFeedBei.DataFeedContainer.GetStockRecord(stockId);
            if (stock != null)
            {
                DataFeedBei.OrderBook book = stock.OrderBookRecord;
                book.EvaluateString();

                DataFeedBei.OrderBook.Entry orderentry = null;

                if ((book.Bid.Count > 0) && (book.Bid[0].Price >= price))
                {
                    side = 0;
                    for (int i = 0; i < book.Bid.Count; i++)
                    {
                        if (book.Bid[i].Price == price)
                        {
                            orderentry = book.Bid[i];
                            break;
                        }
                    }
                }

                if ((book.Offer.Count > 0) && (book.Offer[0].Price <= price))
                {
                    side = 1;
                    for (int i = 0; i < book.Offer.Count; i++)
                    {
                        if (book.Offer[i].Price == price)
                        {
                            orderentry = book.Offer[i];
                            break;
                        }
                    }
                }

                if (orderentry != null)
                {

                    for (int i = 0; i < orderentry.Members.Count; i++)
                    {
                        DataFeedBei.OrderRecord order = orderentry.Members[i];

                        MarketOrderStatus i_order = new MarketOrderStatus();

                        i_order.MarketOrderID = order.OrderData.OrderNumber;
                        i_order.VolumeOrder = order.OrderData.Volume;
                        i_order.Balance = order.Outstanding;
                        i_order.InvestorType = order.OrderData.InvestorType;
                        i_order.orderTime = order.OrderData.OrderTime;
                        
                        i_order.orderCommand = order.OrderData.OrderCommand;
                        i_order.Brokercode = order.OrderData.BrokerCode;

                        orderlist.Add(i_order);
                    }
                }
            }

            // Trades are appended in the order the stock record holds them, unsorted and unpaged.
            // Their rows leave the order fields at defaults, and order rows leave the trade fields
            // at defaults.
            if (stock != null)
            {
                for (int i = 0; i < stock._TradeList.Count; i++)
                {
                    MarketOrderStatus i_order = new MarketOrderStatus();

                    DataFeedBei.TradeFrame orderts = stock._TradeList[i];

                    // The trade time is split into hour, minute and second fields instead of being
                    // passed as one value.
                    i_order.TradeHour = orderts.TradeTime.Hour;
                    i_order.TradeMinute = orderts.TradeTime.Minute;
                    i_order.TradeSecond = orderts.TradeTime.Second;
                    i_order.TradeId = (long)orderts.TradeNumber;
                    i_order.Price = orderts.Price;
                    i_order.VolumeTrade = (double)orderts.Volume;
                    i_order.Buyer = orderts.BuyerCode;
                    i_order.BuyerType = orderts.BuyerType[0];
                    i_order.Seller = orderts.SellerCode;
                    i_order.SellerType = orderts.SellerType[0];
                    i_order.Status = orderts.TradeCommand;
                    i_order.buyerOrderNumber = orderts.BuyerOrderNumber;
                    i_order.SellerOrderNumber = orderts.SellerOrderNumber;
                    orderlist.Add(i_order);
                }
            }

            MarketOrderStatusList orderlistreturn = new MarketOrderStatusList()
            {
                Side = side,
                List = orderlist.ToArray()
            };

            return orderlistreturn;
        }


        /// <summary>
        /// Copies every news record the container returns, in its order. A null array from the
        /// container yields an empty result.
        /// </summary>
        public NewsFromIDX[] idxNewsList()
        {
            List<NewsFromIDX> newsFromIDXList = new List<NewsFromIDX>();
            DataFeedBei.NewsAndMessagesRecord[] records = DataFeedBei.DataFeedContainer.GetListOfNewAndMessages();
            if (records != null)
            {
                for (int i = 0; i < records.Length; i++)
                {
                    NewsFromIDX newsFromIDX = new NewsFromIDX();
                    newsFromIDX.MessageNumber = records[i].MessageNumber;
                    newsFromIDX.Subject = records[i].Subject;
                    newsFromIDX.Headline = records[i].Title;
                    newsFromIDX.NewsTime = records[i].NewsTime;
                    newsFromIDX.Content = records[i].Content;

                    newsFromIDXList.Add(newsFromIDX);
                }
            }

            return newsFromIDXList.ToArray();
        }

        /// <summary>
        /// Returns all trades of a stock in stored order, without paging or sorting. An unknown
        /// stock gives an empty array.
        /// </summary>
        public MarketTradeDone[] TradeDone(string stock)
        {
            List<MarketTradeDone> tradeDoneList = new List<MarketTradeDone>();
            DataFeedBei.StockRecord stockrecord = DataFeedBei.DataFeedContainer.GetStockRecord(stock);
            if (stockrecord == null)
                return tradeDoneList.ToArray();
            // Trades added to the list while this loop runs are picked up only if the Count check
            // sees them before the loop ends.
            for (int i = 0; i < stockrecord._TradeList.Count; i++)
            {
                MarketTradeDone tradeDone = new MarketTradeDone();

                DataFeedBei.TradeFrame record = stockrecord._TradeList[i];
                tradeDone.TradeId = record.TradeNumber;
                tradeDone.TradeHour = record.TradeTime;
                tradeDone.TradeId = record.TradeNumber;
                tradeDone.Price = record.Price;
                tradeDone.Volume = record.Volume;
                tradeDone.Buyer = record.BuyerCode;
                tradeDone.BuyerType = record.BuyerType[0];
                tradeDone.Seller = record.SellerCode;
                tradeDone.SellerType = record.SellerType[0];
                tradeDone.Status = record.TradeCommand;
                tradeDone.buyerOrderNumber = record.BuyerOrderNumber;
                tradeDone.SellerOrderNumber = record.SellerOrderNumber;

                tradeDoneList.Add(tradeDone);
            }
            return tradeDoneList.ToArray();
        }

        /// <summary>
        /// Returns only the index codes. The other IndicesData fields keep their defaults.
        /// </summary>
        public IndicesData[] IndicesList()
        {
            List<IndicesData> indicesList = new List<IndicesData>();

            foreach (DataFeedBei.IndicesRecord indicesRecord in DataFeedBei.DataFeedContainer.GetListOfIndices())
            {
                IndicesData i = new IndicesData();
                i.IndexCode = indicesRecord.IndexCode;
                indicesList.Add(i);
            }
            
            return indicesList.ToArray();
        }

        /// <summary>
        /// Reads three counters by position: index 0 is positive change, 1 is negative and 2 is
        /// zero. The returned array must have at least three elements.
        /// </summary>
        public TotalStockPriceChange TotalStockPriceChangeData()
        {
            TotalStockPriceChange totalStockPriceChange = new TotalStockPriceChange();
            int[] totalNumber = DataFeedBei.DataFeedContainer.GetTotalStockPriceChange();
            totalStockPriceChange.NumberOfPositiveChange = totalNumber[0];
            totalStockPriceChange.NumberOfNegativeChange = totalNumber[1];
            totalStockPriceChange.NumberOfZeroChange = totalNumber[2];

            return totalStockPriceChange;
        }

        /// <summary>
        /// Pages through a stock's buy orders (order command "0"), newest order number first. seq
        /// and count work as in TradeList. A non-zero price keeps only orders at exactly that
        /// price.
        /// </summary>
        public MarketOrder[] BuyOrderDetailList(string stock, int seq, int count, double price){
            List<MarketOrder> detaillist = new List<MarketOrder>();
            List<DataFeedBei.OrderRecord> orderfiltered = new List<DataFeedBei.OrderRecord>();

            DataFeedBei.StockRecord stockrecord = DataFeedBei.DataFeedContainer.GetStockRecord(stock);
            if (stockrecord == null)
                return detaillist.ToArray();

            // This is a separate List built from the records at this moment. Orders added later
            // are not part of this call.
            orderfiltered =
                    new List<DataFeedBei.OrderRecord>(stockrecord.AllOrders.Where(o => o.OrderData.OrderCommand == "0"));
            if (count <= 0)
                return detaillist.ToArray();
            if (seq < 0)
                seq = 0;
            // orderfiltered does not change during this wait, so when seq is at or past its Count
            // the loop ends only when the counter runs out, after about two seconds.
            if(seq < 1000000){
                int counter = 10;
                while(seq >= orderfiltered.Count){
                    counter--;
                    Thread.Sleep(200);

                    if(counter <= 0)
                        break;
                }
            }

            // Snapping uses the count before the price filter. With a price set, the filtered list
            // may be shorter, and the loop below then returns fewer rows or none.
            if(seq > orderfiltered.Count){
                int j = (int)(orderfiltered.Count / count);
                seq = j * count;
            }

            List<DataFeedBei.OrderRecord> list =
                                orderfiltered.OrderByDescending(ord => ord.OrderData.OrderNumber).ToList();

            // The price filter runs after sorting, so the newest-first order is kept and seq
            // indexes into the filtered list.
            if (price != 0)
                list = new List<DataFeedBei.OrderRecord>(list.Where(op => op.OrderData.Price == price));
            
            for (int i = 0; i < count; i++)
            {
                if (seq + i >= list.Count)
                    break;

                MarketOrder nextOrder = new MarketOrder();

                DataFeedBei.OrderRecord record = list[seq + i];
                nextOrder.SeqNumber = (int)(seq + i);
                nextOrder.MarketOrderID = (long)(record.OrderData.OrderNumber);
                nextOrder.Volume = (double)record.OrderData.Volume;
                nextOrder.Balance = (double)record.OrderData.Balance;
                nextOrder.InvestorType = record.OrderData.InvestorType;
                nextOrder.orderTime = record.OrderData.OrderTime;
                nextOrder.Status = record.Status;
                nextOrder.StockCode = record.OrderData.SecurityCode;
                nextOrder.Boardcode = record.OrderData.BoardCode;
                nextOrder.Brokercode = record.OrderData.BrokerCode;
                nextOrder.orderCommand = record.OrderData.OrderCommand;
                nextOrder.price = record.OrderData.Price;

                detaillist.Add(nextOrder);
            }
            return detaillist.ToArray();
        }

        /// <summary>
        /// Same paging, waiting and price filtering as BuyOrderDetailList, but for sell orders
        /// (order command "1").
        /// </summary>
        public MarketOrder[] SellOrderDetailList(string stock, int seq, int count,double price){
            List<MarketOrder> detaillist = new List<MarketOrder>();
            List<DataFeedBei.OrderRecord> orderfiltered = new List<DataFeedBei.OrderRecord>();

            DataFeedBei.StockRecord stockrecord = DataFeedBei.DataFeedContainer.GetStockRecord(stock);
            if (stockrecord == null)
                return detaillist.ToArray();
            // Only orders whose command is exactly the string "1" are kept. Orders with any other
            // command, including buys, are excluded.
            orderfiltered =
                    new List<DataFeedBei.OrderRecord>(stockrecord.AllOrders.Where(o => o.OrderData.OrderCommand == "1"));
            if (count <= 0)
                return detaillist.ToArray();
            if (seq < 0)
                seq = 0;
            // As in the buy list, this Count is fixed while waiting, so an offset at or past the
            // end costs the full wait of about two seconds.
            if(seq < 1000000){
                int counter = 10;
                while(seq >= orderfiltered.Count){
                    counter--;
                    Thread.Sleep(200);

                    if(counter <= 0)
                        break;
                }
            }

            if(seq > orderfiltered.Count){
                int j = (int)(orderfiltered.Count / count);
                seq = j * count;
            }

            List<DataFeedBei.OrderRecord> list =
                                orderfiltered.OrderByDescending(ord => ord.OrderData.OrderNumber).ToList();

            if (price != 0)
                list = new List<DataFeedBei.OrderRecord>(list.Where(op => op.OrderData.Price == price));
            
            for (int i = 0; i < count; i++)
            {
                if (seq + i >= list.Count)
                    break;

                MarketOrder nextOrder = new MarketOrder();

                DataFeedBei.OrderRecord record = list[seq + i];
                nextOrder.SeqNumber = (int)(seq + i);
                nextOrder.MarketOrderID = (long)(record.OrderData.OrderNumber);
                nextOrder.Volume = (double)record.OrderData.Volume;
                nextOrder.Balance = (double)record.OrderData.Balance;
                nextOrder.InvestorType = record.OrderData.InvestorType;
                nextOrder.orderTime = record.OrderData.OrderTime;
                nextOrder.Status = record.Status;
                nextOrder.StockCode = record.OrderData.SecurityCode;
                nextOrder.Boardcode = record.OrderData.BoardCode;
                nextOrder.Brokercode = record.OrderData.BrokerCode;
                nextOrder.orderCommand = record.OrderData.OrderCommand;
                nextOrder.price = record.OrderData.Price;

                detaillist.Add(nextOrder);
            }
            return detaillist.ToArray();
        }

        #endregion

        #region implementation of IMarketOrder

        /// <summary>
        /// Opens a new connection from the DatabaseConnection setting on every call, so requests
        /// served at the same time never share one.
        /// </summary>
        public static NpgsqlConnection getconnection()
        {
            // Opens the connection from the DatabaseConnection setting before returning it. The
            // caller owns the open connection and must close it, as TradeSummaryHistory does.
            NpgsqlConnection sqlconn = new NpgsqlConnection(PluginIntradayWs.Properties.Settings.Default.DatabaseConnection);
            sqlconn.Open();
            return sqlconn;
        }

        #endregion

        /// <summary>
        /// Releases nothing. The static feed switches and the trade-event handler set in the
        /// constructor stay in place after disposal.
        /// </summary>
        public void Dispose()
        {
        }

    }
}
