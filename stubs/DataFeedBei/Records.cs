// Stand-in for the datafeed server's object model (DataFeedBei): the records PluginIntradayWs
// reads. Only the members the plug-in uses, kept up to date by DatafeedProcessor.
using System;
using System.Collections.Generic;
using System.Text;

namespace DataFeedBei
{
    /// <summary>One order message of the feed. OrderCommand: "0" buy, "1" sell, "2"/"3" withdraw
    /// (a withdrawal carries the number of the order it withdraws).</summary>
    public class OrderFrame
    {
        public long OrderNumber;
        public string OrderTime;          // HHmmss
        public string OrderCommand;
        public string SecurityCode;
        public string BoardCode;
        public string BrokerCode;
        public string InvestorType;       // "F" or "D"
        public double Price;
        public long Volume;
        public long Balance;

        public override string ToString()
        {
            return OrderNumber + " " + OrderCommand + " " + SecurityCode + " " + Volume + "@" + Price;
        }
    }

    /// <summary>One trade message of the feed.</summary>
    public class TradeFrame
    {
        public long TradeNumber;
        public DateTime TradeTime;
        public string TradeCommand = "";
        public string SecurityCode;
        public string BoardCode;
        public double Price;
        public long Volume;
        public string BuyerCode;
        public string BuyerType;
        public string SellerCode;
        public string SellerType;
        public long BuyerOrderNumber;
        public long SellerOrderNumber;
    }

    public class OrderRecord
    {
        public OrderFrame OrderData;
        public double Outstanding;
        /// <summary>"O" open, "P" partly matched, "M" matched, "W" withdrawn.</summary>
        public string Status = "O";
        public int StocksOrderIndex;
        public StockRecord PointerToStockRecord;
        /// <summary>For a withdrawal: the order it withdraws.</summary>
        public OrderRecord PointerToLinkedOrderRecord;
    }

    public class TradeRecord
    {
        public TradeFrame TradeData;
        public OrderRecord PointerToLinkedBidOrderRecord;
        public OrderRecord PointerToLinkedOfferOrderRecord;
    }

    public class OrderBook
    {
        public class Entry
        {
            public double Price;
            public double Volume;
            public int Count;
            public List<OrderRecord> Members = new List<OrderRecord>();
        }

        /// <summary>Bids best (highest) first, offers best (lowest) first.</summary>
        public List<Entry> Bid = new List<Entry>();
        public List<Entry> Offer = new List<Entry>();

        /// <summary>The book as text, one level a line: side, price, volume, count.</summary>
        public string EvaluateString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (Entry e in Bid.ToArray()) sb.Append("B ").Append(e.Price).Append(' ').Append(e.Volume).Append(' ').Append(e.Count).Append('\n');
            foreach (Entry e in Offer.ToArray()) sb.Append("S ").Append(e.Price).Append(' ').Append(e.Volume).Append(' ').Append(e.Count).Append('\n');
            return sb.ToString();
        }

        internal void Add(OrderRecord o, bool bid)
        {
            List<Entry> side = bid ? Bid : Offer;
            int i = 0;
            while (i < side.Count && (bid ? side[i].Price > o.OrderData.Price : side[i].Price < o.OrderData.Price)) i++;
            if (i == side.Count || side[i].Price != o.OrderData.Price)
                side.Insert(i, new Entry { Price = o.OrderData.Price });
            side[i].Volume += o.Outstanding;
            side[i].Count++;
            side[i].Members.Add(o);
        }

        /// <summary>Takes volume off an order's level; the order leaves the level when nothing of it
        /// is left, and the level goes when it is empty.</summary>
        internal void Reduce(OrderRecord o, bool bid, double volume)
        {
            List<Entry> side = bid ? Bid : Offer;
            Entry e = side.Find(x => x.Members.Contains(o));
            if (e == null) return;
            e.Volume -= volume;
            if (o.Outstanding <= 0)
            {
                e.Members.Remove(o);
                e.Count--;
            }
            if (e.Count <= 0) side.Remove(e);
        }
    }

    public class StockRecord
    {
        /// <summary>When set, each stock keeps its trade list, totals by price and minute bars.</summary>
        public static bool DoAdvancedTradeManagement;

        public class TotalByPrice
        {
            public double Price;
            public double Freq;
            public double Vol;
            /// <summary>Volume traded where the buyer's order came last (bought up).</summary>
            public double BVol;
        }

        public class OHLC
        {
            public int Hour, Minute;
            public double Open, High, Low, Close, Vol, Freq, Val;
        }

        public string StockCode;
        public string StockName;
        public string Remarks;
        public string Sector;
        /// <summary>ORDI, RIGHT, WARRANT or MUTUALF.</summary>
        public string SecurityType;
        public double SharesPerLot = 100;

        public double YesterdayClosingPrice;
        public double OpeningPrice;
        public double HighestPrice;
        public double LowestPrice;
        public double ClosingPrice;
        public double ClosingVolume;
        public double Change;
        /// <summary>Change in percent of yesterday's close.</summary>
        public double ChangePercent;
        public double BestBidPrice;
        public double BestOfferPrice;

        public double TradedFrequency;
        public double TradedVolume;
        public double TradedValue;
        public double BrokerForeignBuyerValue;
        public double BrokerForeignSellerValue;

        public OrderBook OrderBookRecord = new OrderBook();
        internal List<OrderRecord> orders = new List<OrderRecord>();
        public IEnumerable<OrderRecord> AllOrders { get { return orders.ToArray(); } }
        public List<TradeFrame> _TradeList = new List<TradeFrame>();
        public List<TotalByPrice> _TotalByPrice = new List<TotalByPrice>();
        public List<OHLC> _OHLC = new List<OHLC>();
    }

    public class IndicesRecord
    {
        /// <summary>When set, each index keeps its minute bars.</summary>
        public static bool DoAdvancedTradeManagement;

        public class OHLC
        {
            public int Hour, Minute;
            public double Open, High, Low, Close, Vol, Freq, Val;
        }

        public string IndexCode;
        /// <summary>Previous value; 0 for a pure total (board or security type), which has no value.</summary>
        public double PreviousIndex;
        /// <summary>What the index takes: board ("*" any), security type ("*" any) and a sector range.</summary>
        public string Board = "*", SecurityType = "*";
        public int SectorFrom, SectorTo = 99;

        public double Index, High, Low, Change;
        public double TotalFrequency, TotalVolume, TotalValue;
        public double BrokerForeignBuyerFrequency, BrokerForeignBuyerVolume, BrokerForeignBuyerValue;
        public double BrokerForeignSellerFrequency, BrokerForeignSellerVolume, BrokerForeignSellerValue;
        public double BrokerDomesticBuyerFrequency, BrokerDomesticBuyerVolume, BrokerDomesticBuyerValue;
        public double BrokerDomesticSellerFrequency, BrokerDomesticSellerVolume, BrokerDomesticSellerValue;
        public List<OHLC> _OHLC = new List<OHLC>();

        public bool HasMember(StockRecord s)
        {
            int sector;
            int.TryParse(s.Sector, out sector);
            return (SecurityType == "*" || SecurityType == s.SecurityType) && sector >= SectorFrom && sector <= SectorTo;
        }
    }

    public class BrokerRecord
    {
        public string BrokerCode;
        public string BrokerName;
        public string BrokerStatus;
    }

    public class NewsAndMessagesRecord
    {
        public int MessageNumber;
        public DateTime NewsTime;
        public string Subject;
        public string Title;
        public string Content;
    }
}
