// Stand-in for the datafeed server's processor (DataFeedBei): applies each order and trade of
// the feed to the records and raises the events PluginIntradayWs listens to.
using System;
using System.Linq;

namespace DataFeedBei
{
    public class OrderBookDataEventArgs : EventArgs
    {
        public StockRecord Stock;
        /// <summary>0 bid, 1 offer.</summary>
        public int BidOffer;
    }
    public class StockDataEventArgs : EventArgs { public StockRecord StockData; }
    public class TradeDataEventArgs : EventArgs { public TradeRecord TradeData; }
    public class OrderDataEventArgs : EventArgs { public OrderRecord OrderData; }
    public class NewsDataEventArgs : EventArgs { }

    public static class DatafeedProcessor
    {
        public static event EventHandler<OrderBookDataEventArgs> OnOrderBookData;
        public static event EventHandler<StockDataEventArgs> OnStockData;
        public static event EventHandler<TradeDataEventArgs> OnTradeData;
        public static event EventHandler<OrderDataEventArgs> OnOrderData;

        /// <summary>Set by a plug-in that serves live clients; this stand-in raises its events either way.</summary>
        public static bool SendToClientLife;

        static readonly object feedLock = new object();

        /// <summary>
        /// Applies one order message: a buy or sell joins its stock's orders (and, on the regular
        /// board, the order book); a withdrawal takes the named order's rest out of the book.
        /// </summary>
        public static OrderRecord ProcessOrder(OrderFrame frame)
        {
            StockRecord st = DataFeedContainer.GetStockRecord(frame.SecurityCode);
            if (st == null) throw new ArgumentException("unknown stock " + frame.SecurityCode);
            OrderRecord rec = new OrderRecord { OrderData = frame, PointerToStockRecord = st };
            int side;
            lock (feedLock)
            {
                if (frame.OrderCommand == "0" || frame.OrderCommand == "1")
                {
                    side = frame.OrderCommand == "0" ? 0 : 1;
                    rec.Outstanding = frame.Balance = frame.Volume;
                    rec.StocksOrderIndex = st.orders.Count;
                    st.orders.Add(rec);
                    lock (DataFeedContainer.orders) DataFeedContainer.orders[frame.OrderNumber] = rec;
                    if (frame.BoardCode == "RG") st.OrderBookRecord.Add(rec, side == 0);
                }
                else
                {
                    OrderRecord old = DataFeedContainer.GetOrderRecord(frame.OrderNumber);
                    if (old == null) throw new ArgumentException("unknown order " + frame.OrderNumber);
                    side = old.OrderData.OrderCommand == "0" ? 0 : 1;
                    rec.PointerToLinkedOrderRecord = old;
                    double rest = old.Outstanding;
                    old.Outstanding = old.OrderData.Balance = 0;
                    old.Status = "W";
                    if (old.OrderData.BoardCode == "RG") st.OrderBookRecord.Reduce(old, side == 0, rest);
                }
                SetBestPrices(st);
            }
            Raise(OnOrderData, new OrderDataEventArgs { OrderData = rec });
            Raise(OnOrderBookData, new OrderBookDataEventArgs { Stock = st, BidOffer = side });
            return rec;
        }

        /// <summary>
        /// Applies one trade between two orders given by number: both orders and the book lose the
        /// volume, the stock's prices and totals follow, and so do the indices that take it.
        /// </summary>
        public static TradeRecord ProcessTrade(TradeFrame t)
        {
            StockRecord st = DataFeedContainer.GetStockRecord(t.SecurityCode);
            if (st == null) throw new ArgumentException("unknown stock " + t.SecurityCode);
            TradeRecord rec = new TradeRecord
            {
                TradeData = t,
                PointerToLinkedBidOrderRecord = DataFeedContainer.GetOrderRecord(t.BuyerOrderNumber),
                PointerToLinkedOfferOrderRecord = DataFeedContainer.GetOrderRecord(t.SellerOrderNumber)
            };
            lock (feedLock)
            {
                Fill(st, rec.PointerToLinkedBidOrderRecord, true, t.Volume);
                Fill(st, rec.PointerToLinkedOfferOrderRecord, false, t.Volume);
                SetBestPrices(st);
                double value = t.Price * t.Volume;
                bool regular = t.BoardCode == "RG";
                if (regular)
                {
                    if (st.OpeningPrice == 0) st.OpeningPrice = st.HighestPrice = st.LowestPrice = t.Price;
                    st.HighestPrice = Math.Max(st.HighestPrice, t.Price);
                    st.LowestPrice = Math.Min(st.LowestPrice, t.Price);
                    st.ClosingPrice = t.Price;
                    st.ClosingVolume = t.Volume;
                    st.Change = t.Price - st.YesterdayClosingPrice;
                    st.ChangePercent = st.YesterdayClosingPrice == 0 ? 0 : st.Change * 100 / st.YesterdayClosingPrice;
                }
                st.TradedFrequency++;
                st.TradedVolume += t.Volume;
                st.TradedValue += value;
                if (t.BuyerType == "F") st.BrokerForeignBuyerValue += value;
                if (t.SellerType == "F") st.BrokerForeignSellerValue += value;
                if (StockRecord.DoAdvancedTradeManagement)
                {
                    st._TradeList.Add(t);
                    if (regular)
                    {
                        StockRecord.TotalByPrice p = st._TotalByPrice.Find(x => x.Price == t.Price);
                        if (p == null) st._TotalByPrice.Add(p = new StockRecord.TotalByPrice { Price = t.Price });
                        p.Freq++;
                        p.Vol += t.Volume;
                        if (t.BuyerOrderNumber > t.SellerOrderNumber) p.BVol += t.Volume;
                        StockRecord.OHLC bar = st._OHLC.LastOrDefault();
                        if (bar == null || bar.Hour != t.TradeTime.Hour || bar.Minute != t.TradeTime.Minute)
                            st._OHLC.Add(bar = new StockRecord.OHLC { Hour = t.TradeTime.Hour, Minute = t.TradeTime.Minute, Open = t.Price, High = t.Price, Low = t.Price });
                        AddToBar(ref bar.High, ref bar.Low, ref bar.Close, ref bar.Vol, ref bar.Freq, ref bar.Val, t.Price, t.Volume, value);
                    }
                }
                foreach (IndicesRecord index in DataFeedContainer.GetListOfIndices())
                    if ((index.Board == "*" || index.Board == t.BoardCode) && index.HasMember(st))
                        AddToIndex(index, t, value, regular);
            }
            Raise(OnTradeData, new TradeDataEventArgs { TradeData = rec });
            Raise(OnStockData, new StockDataEventArgs { StockData = st });
            Raise(OnOrderBookData, new OrderBookDataEventArgs { Stock = st, BidOffer = 0 });
            Raise(OnOrderBookData, new OrderBookDataEventArgs { Stock = st, BidOffer = 1 });
            return rec;
        }

        static void Fill(StockRecord st, OrderRecord o, bool bid, double volume)
        {
            if (o == null) return;
            o.Outstanding -= volume;
            o.OrderData.Balance = (long)o.Outstanding;
            o.Status = o.Outstanding <= 0 ? "M" : "P";
            if (o.OrderData.BoardCode == "RG") st.OrderBookRecord.Reduce(o, bid, volume);
        }

        static void SetBestPrices(StockRecord st)
        {
            OrderBook book = st.OrderBookRecord;
            st.BestBidPrice = book.Bid.Count > 0 ? book.Bid[0].Price : 0;
            st.BestOfferPrice = book.Offer.Count > 0 ? book.Offer[0].Price : 0;
        }

        /// <summary>Totals of the index; its value (price-weighted over its members against
        /// yesterday) and its minute bars move with regular-board trades.</summary>
        static void AddToIndex(IndicesRecord ix, TradeFrame t, double value, bool regular)
        {
            ix.TotalFrequency++;
            ix.TotalVolume += t.Volume;
            ix.TotalValue += value;
            if (t.BuyerType == "F") { ix.BrokerForeignBuyerFrequency++; ix.BrokerForeignBuyerVolume += t.Volume; ix.BrokerForeignBuyerValue += value; }
            else { ix.BrokerDomesticBuyerFrequency++; ix.BrokerDomesticBuyerVolume += t.Volume; ix.BrokerDomesticBuyerValue += value; }
            if (t.SellerType == "F") { ix.BrokerForeignSellerFrequency++; ix.BrokerForeignSellerVolume += t.Volume; ix.BrokerForeignSellerValue += value; }
            else { ix.BrokerDomesticSellerFrequency++; ix.BrokerDomesticSellerVolume += t.Volume; ix.BrokerDomesticSellerValue += value; }
            if (ix.PreviousIndex == 0 || !regular) return;
            double now = 0, before = 0;
            foreach (StockRecord s in DataFeedContainer.GetMemberOfIndices(ix.IndexCode))
            {
                now += s.ClosingPrice != 0 ? s.ClosingPrice : s.YesterdayClosingPrice;
                before += s.YesterdayClosingPrice;
            }
            ix.Index = before == 0 ? ix.PreviousIndex : ix.PreviousIndex * now / before;
            ix.High = Math.Max(ix.High, ix.Index);
            ix.Low = Math.Min(ix.Low, ix.Index);
            ix.Change = ix.Index - ix.PreviousIndex;
            if (!IndicesRecord.DoAdvancedTradeManagement) return;
            IndicesRecord.OHLC bar = ix._OHLC.LastOrDefault();
            if (bar == null || bar.Hour != t.TradeTime.Hour || bar.Minute != t.TradeTime.Minute)
                ix._OHLC.Add(bar = new IndicesRecord.OHLC { Hour = t.TradeTime.Hour, Minute = t.TradeTime.Minute, Open = ix.Index, High = ix.Index, Low = ix.Index });
            AddToBar(ref bar.High, ref bar.Low, ref bar.Close, ref bar.Vol, ref bar.Freq, ref bar.Val, ix.Index, t.Volume, value);
        }

        static void AddToBar(ref double high, ref double low, ref double close, ref double vol, ref double freq, ref double val, double price, double volume, double value)
        {
            high = Math.Max(high, price);
            low = Math.Min(low, price);
            close = price;
            vol += volume;
            freq++;
            val += value;
        }

        static void Raise<T>(EventHandler<T> handler, T e) where T : EventArgs
        {
            if (handler != null) handler(null, e);
        }
    }
}
