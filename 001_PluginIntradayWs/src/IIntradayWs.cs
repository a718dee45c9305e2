/*
 * Declares the data types that the intraday service returns and that the HTTP handler serializes
 * to JSON. They hold no logic apart from the price ordering on TotalTradeAtPrice. Every member is
 * a public auto-property with a setter, so a field's name and type form its wire shape. Renaming a
 * property changes the JSON a client sees. Array-typed properties start as null until a producer
 * assigns them.
 */
using System;
using System.Collections.Generic;

namespace PluginIntradayWs
{
    /// <summary>
    /// The three change counters are stored as double here, while TotalStockPriceChange holds the
    /// same-named counters as int. Values moved between the two types need a conversion.
    /// </summary>
    public class StockData
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string Index { get; set; }

        public double NumberOfPositiveChange { get; set; }
        public double NumberOfZeroChange { get; set; }
        public double NumberOfNegativeChange { get; set; }
    }

    public class BrokerData
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string Status { get; set; }
    }
    /// <summary>
    /// Carries only IndexCode, so a client listing indices gets codes with no names or prices.
    /// </summary>
    public class IndicesData
    {
        public string IndexCode { get; set; }
    }

    /// <summary>
    /// Uses int counters, so the JSON for this type has whole numbers, whereas StockData may emit
    /// fractional forms of the same fields.
    /// </summary>
    public class TotalStockPriceChange
    {
        public int NumberOfPositiveChange { get; set; }
        public int NumberOfZeroChange { get; set; }
        public int NumberOfNegativeChange { get; set; }
    }

    /// <summary>
    /// Property casing is mixed, such as orderTime and price beside Volume and Status. Since JSON
    /// keys follow property names, changing the casing changes the keys clients read.
    /// </summary>
    public class MarketOrder
    {
        public int SeqNumber { get; set; }
        public long MarketOrderID { get; set; }
        public double Volume { get; set; }
        public double Balance { get; set; }
        public string InvestorType { get; set; }
        public string orderTime { get; set; }
        public string Status { get; set; }
        public string StockCode { get; set; }
        public string Boardcode { get; set; }
        public string Brokercode { get; set; }
        public string orderCommand { get; set; }
        public double price { get; set; }
    }

    /// <summary>
    /// Side is a plain int whose values are set by the producer; List is null on a new instance
    /// until assigned.
    /// </summary>
    public class MarketOrderList
    {
        public int Side { get; set; }
        public MarketOrder[] List { get; set; }
    }

    /// <summary>
    /// TradeHour is a DateTime while TradeMinute and TradeSecond are ints, so the time of a trade
    /// is split across differently typed fields.
    /// </summary>
    public class MarketTrade
    {
        public int SeqNumber { get; set; }
        public DateTime TradeHour { get; set; }
        public int TradeMinute { get; set; }
        public int TradeSecond { get; set; }
        public long TradeId { get; set; }
        public double Price { get; set; }
        public double Volume { get; set; }
        public string Buyer { get; set; }
        public string Seller { get; set; }
        public char BuyerType { get; set; }
        public char SellerType { get; set; }
        public string Status { get; set; }
        public long buyerOrderNumber { get; set; }
        public long SellerOrderNumber { get; set; }
    }

    /// <summary>
    /// Sorting a list or array of these with the default comparer orders entries by Price, from
    /// highest to lowest.
    /// </summary>
    public class TotalTradeAtPrice : IComparable<TotalTradeAtPrice>
    {
        public double Price { get; set; }
        public double Volume { get; set; }
        public double Frequency { get; set; }
        public double BuyVolume { get; set; }
        public double SellVolume { get; set; }
        public double BFreq { get; set; }

        public int CompareTo(TotalTradeAtPrice other)
        {
            // The operands are reversed to get descending order. For this.Price 100 and
            // other.Price 105, the result is 105.CompareTo(100) = 1, so the 100 entry sorts after
            // the 105 one. A null other throws NullReferenceException.
            return other.Price.CompareTo(this.Price);
        }
    }

    /// <summary>
    /// A bar keyed by AtHour and AtMinute. Nothing here checks that Low ≤ Open, Close ≤ High; the
    /// values are stored as supplied.
    /// </summary>
    public class MinuteOHLC
    {
        public int AtHour { get; set; }
        public int AtMinute { get; set; }
        public double Open { get; set; }
        public double High { get; set; }
        public double Low { get; set; }
        public double Close { get; set; }
        public double Vol { get; set; }
        public double Freq { get; set; }
        public double Val { get; set; }
    }



    /// <summary>
    /// Every total, net and average field is stored independently. None is computed from the others
    /// in this type, so NetValueF is not kept in step with the buy and sell values here. Whoever
    /// fills the object must set each one.
    /// </summary>
    public class TotalBuySellBy
    {
        public string Stock { get; set; }
        public string Broker { get; set; }
        public string BuyerCode { get; set; }
        public string SellerCode { get; set; }
        public double BuyFreq { get; set; }
        public double BuyVol { get; set; }
        public double BuyVal { get; set; }
        public double BuyFreqF { get; set; }
        public double BuyVolF { get; set; }
        public double BuyValF { get; set; }
        public double BuyFreqD { get; set; }
        public double BuyVolD { get; set; }
        public double BuyValD { get; set; }
        public double SellFreq { get; set; }
        public double SellVol { get; set; }
        public double SellVal { get; set; }
        public double SellFreqF { get; set; }
        public double SellVolF { get; set; }
        public double SellValF { get; set; }
        public double SellFreqD { get; set; }
        public double SellVolD { get; set; }
        public double SellValD { get; set; }
        public double NetLotD { get; set; }
        public double NetValueF { get; set; }
        public double NetLotF { get; set; }
        public double NetValueD { get; set; }
        public double NetValueFD { get; set; }
        public char BuyType { get; set; }
        public char SellType { get; set; }
        public double BuyAvg { get; set; }
        public double SellAvg { get; set; }
        public double BuyAvgD { get; set; }
        public double SellAvgD { get; set; }
        public double BuyAvgF { get; set; }
        public double SellAvgF { get; set; }
        public double NetAvgF { get; set; }
        public double NetAvgD { get; set; }
        public double NetAvgFD { get; set; }

    }

    /// <summary>
    /// Stores lot and volume figures separately, such as BuyLot and BuyVol; no relation between
    /// them is enforced here.
    /// </summary>
    public class TotalForeignBuySellByIndices
    {
        public string IndexCode { get; set; }
        public double LastPrice { get; set; }
        public double ChangePrice { get; set; }
        public double Vol { get; set; }
        public double Val { get; set; }
        public double BuyVol { get; set; }
        public double BuyVal { get; set; }
        public double SellVol { get; set; }
        public double SellVal { get; set; }
        public double NetLot { get; set; }
        public double NetVal { get; set; }
        public double SellLot { get; set; }
        public double BuyLot { get; set; }
        public char BuyType { get; set; }
        public char SellType { get; set; }
    }
    /// <summary>
    /// Holds only value totals for buying and selling, unlike the index variant, which also carries
    /// volume and lot fields.
    /// </summary>
    public class TotalForeignBuySellByStock
    {
        public string StockCode { get; set; }
        public double LastPrice { get; set; }
        public double Freq { get; set; }
        public double ChangePrice { get; set; }
        public double Vol { get; set; }
        public double Val { get; set; }
        public double BuyVal { get; set; }
        public double SellVal { get; set; }
        public double NetVal { get; set; }
    }

    /// <summary>
    /// Bid and offer prices, volumes and frequencies are six separate arrays. Nothing here requires
    /// equal lengths, so any pairing by index depends on the producer.
    /// </summary>
    public class MarketDepth
    {
        public string Code { get; set; }
        public double[] BidPrice { get; set; }
        public double[] BidVol { get; set; }
        public double[] BidFreq { get; set; }
        public double[] OfferPrice { get; set; }
        public double[] OfferVol { get; set; }
        public double[] OfferFreq { get; set; }
    }

    /// <summary>
    /// Combines an order's fields with a trade's fields in one object. It has both price and Price,
    /// which are distinct properties because C# names are case-sensitive. Here TradeHour is an int,
    /// unlike the DateTime in MarketTrade.
    /// </summary>
    public class MarketOrderStatus
    {
        public long MarketOrderID { get; set; }
        public double VolumeOrder { get; set; }
        public double Balance { get; set; }
        public string InvestorType { get; set; }
        public string orderTime { get; set; }
        public double Lot { get; set; }
        public string StockCode { get; set; }
        public string Boardcode { get; set; }
        public string Brokercode { get; set; }
        public string orderCommand { get; set; }
        public double price { get; set; }

        public int SeqNumber { get; set; }
        public int TradeHour { get; set; }
        public int TradeMinute { get; set; }
        public int TradeSecond { get; set; }
        public long TradeId { get; set; }
        public double Price { get; set; }
        public double VolumeTrade { get; set; }
        public string Buyer { get; set; }
        public string Seller { get; set; }
        public char BuyerType { get; set; }
        public char SellerType { get; set; }
        public string Status { get; set; }

        public long buyerOrderNumber { get; set; }
        public long SellerOrderNumber { get; set; }
    }

    /// <summary>
    /// Same shape as MarketOrderList but wraps MarketOrderStatus entries; List is null until
    /// assigned.
    /// </summary>
    public class MarketOrderStatusList
    {
        public int Side { get; set; }
        public MarketOrderStatus[] List { get; set; }
    }

    /// <summary>
    /// NewsTime is a DateTime, so its JSON form depends on how the serializer writes dates.
    /// </summary>
    public class NewsFromIDX
    {
        public int MessageNumber { get; set; }
        public string Subject { get; set; }
        public string Headline { get; set; }
        public string Content { get; set; }
        public DateTime NewsTime { get; set; }
    }

    /// <summary>
    /// Like MarketTrade but without TradeMinute and TradeSecond, so the only time field is the
    /// DateTime TradeHour.
    /// </summary>
    public class MarketTradeDone
    {
        public int SeqNumber { get; set; }
        public DateTime TradeHour { get; set; }
        public long TradeId { get; set; }
        public double Price { get; set; }
        public double Volume { get; set; }
        public string Buyer { get; set; }
        public string Seller { get; set; }
        public char BuyerType { get; set; }
        public char SellerType { get; set; }
        public string Status { get; set; }
        public long buyerOrderNumber { get; set; }
        public long SellerOrderNumber { get; set; }
    }

    /// <summary>
    /// The frequencies are ints while volumes and values are doubles. The Net and Average fields
    /// are stored as supplied, not derived from the buy and sell figures here.
    /// </summary>
    public class TradeSummary
    {
        public DateTime Stamp { get; set; }
        public string BrokerCode { get; set; }
        public string SecurityCode { get; set; }
        public int BuyFrequency { get; set; }
        public double BuyVolume { get; set; }
        public double BuyValue { get; set; }
        public double BuyAverage { get; set; }
        public int SellFrequency { get; set; }
        public double SellVolume { get; set; }
        public double SellValue { get; set; }
        public double SellAverage { get; set; }
        public double NetVolume { get; set; }
        public double NetValue { get; set; }
        public double NetAverage { get; set; }
        public string Type { get; set; }
    }
}
