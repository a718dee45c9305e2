/*
 * Typed views over MIData messages. Each class names one EnumMIframe kind and maps named string
 * properties onto fixed positions of the inherited Fields. Each class has a constructor for a new
 * message and one that takes an existing MIData. Both pass a count equal to the number of Fields
 * positions the properties use. The properties read and write Fields directly, with no conversion
 * or checks, so a value's meaning comes only from its position.
 */
namespace TALRANIA.ProtocolFraming.MIFrame
{
    /// <summary>
    /// Both ways: is the link alive.
    /// </summary>
    public class MIDataCheckConnect : MIData
    {
        /// <summary>
        /// UserId is at 0 and TerminalId at 1, which matches the count of 2 passed to base.
        /// </summary>
        public MIDataCheckConnect() : base(EnumMIframe.CheckConnect, 2) { }
        /// <summary>
        /// Takes an existing MIData so its Fields can be read through these names, with the same
        /// count of 2.
        /// </summary>
        public MIDataCheckConnect(MIData source) : base(source, 2) { }

        public string UserId { get { return Fields[0]; } set { Fields[0] = value; } }
        public string TerminalId { get { return Fields[1]; } set { Fields[1] = value; } }
    }

    /// <summary>
    /// One market order.
    /// </summary>
    public class MIDataOrderList : MIData
    {
        /// <summary>
        /// Seventeen positions, 0 to 16, with MarketOrderId first and BrokerId last.
        /// </summary>
        public MIDataOrderList() : base(EnumMIframe.OrderListDataFrame, 17) { }
        /// <summary>
        /// Wraps an existing MIData with the same count of 17, so reads go to the same positions as
        /// for a new message.
        /// </summary>
        public MIDataOrderList(MIData source) : base(source, 17) { }

        public string MarketOrderId { get { return Fields[0]; } set { Fields[0] = value; } }
        public string MarketReference { get { return Fields[1]; } set { Fields[1] = value; } }
        public string MarketTime { get { return Fields[2]; } set { Fields[2] = value; } }
        public string MarketStatus { get { return Fields[3]; } set { Fields[3] = value; } }
        public string InvestorType { get { return Fields[4]; } set { Fields[4] = value; } }
        public string BoardId { get { return Fields[5]; } set { Fields[5] = value; } }
        public string StockId { get { return Fields[6]; } set { Fields[6] = value; } }
        public string BuySell { get { return Fields[7]; } set { Fields[7] = value; } }
        public string MarketPrice { get { return Fields[8]; } set { Fields[8] = value; } }
        public string MarketOrderLot { get { return Fields[9]; } set { Fields[9] = value; } }
        public string MarketOrderVolume { get { return Fields[10]; } set { Fields[10] = value; } }
        public string MarketDoneVolume { get { return Fields[11]; } set { Fields[11] = value; } }
        public string MarketUserId { get { return Fields[12]; } set { Fields[12] = value; } }
        public string PrevMarketReference { get { return Fields[13]; } set { Fields[13] = value; } }
        public string OrderType { get { return Fields[14]; } set { Fields[14] = value; } }
        public string OrderExpire { get { return Fields[15]; } set { Fields[15] = value; } }
        public string BrokerId { get { return Fields[16]; } set { Fields[16] = value; } }
    }

    /// <summary>
    /// One market trade.
    /// </summary>
    public class MIDataTradeList : MIData
    {
        /// <summary>
        /// Sixteen positions, 0 to 15, under the TradeListFrame kind.
        /// </summary>
        public MIDataTradeList() : base(EnumMIframe.TradeListFrame, 16) { }
        public MIDataTradeList(MIData source) : base(source, 16) { }

        /// <summary>
        /// Positions 0 to 4 and 10 to 13 match MIDataAllRTTrade. Positions 5 to 9 differ because
        /// MarketDate takes 5 here and shifts StockId to 6.
        /// </summary>
        public string MarketTradeId { get { return Fields[0]; } set { Fields[0] = value; } }
        public string MarketTime { get { return Fields[1]; } set { Fields[1] = value; } }
        public string BoardId { get { return Fields[2]; } set { Fields[2] = value; } }
        public string CounterpartBrokerId { get { return Fields[3]; } set { Fields[3] = value; } }
        public string BuySell { get { return Fields[4]; } set { Fields[4] = value; } }
        /// <summary>
        /// The date is a field of its own here, while MIDataAllRTTrade has no date position.
        /// </summary>
        public string MarketDate { get { return Fields[5]; } set { Fields[5] = value; } }
        public string StockId { get { return Fields[6]; } set { Fields[6] = value; } }
        public string InvestorType { get { return Fields[7]; } set { Fields[7] = value; } }
        public string MarketPrice { get { return Fields[8]; } set { Fields[8] = value; } }
        public string MarketDoneLot { get { return Fields[9]; } set { Fields[9] = value; } }
        public string MarketReference { get { return Fields[10]; } set { Fields[10] = value; } }
        public string MarketOrderId { get { return Fields[11]; } set { Fields[11] = value; } }
        public string MarketStatus { get { return Fields[12]; } set { Fields[12] = value; } }
        public string BrokerId { get { return Fields[13]; } set { Fields[13] = value; } }
        public string ConfirmTime { get { return Fields[14]; } set { Fields[14] = value; } }
        public string ClientId { get { return Fields[15]; } set { Fields[15] = value; } }
    }

    /// <summary>
    /// One order of the list of all RT orders.
    /// </summary>
    public class MIDataAllRTOrder : MIData
    {
        /// <summary>
        /// Same seventeen-position layout as MIDataOrderList, but for the AllRTOrder kind.
        /// Positions 2, 3, 8, 9, 10 and 11 have Order names or plain names instead of Market ones;
        /// for example OrderPrice at 8 is where MIDataOrderList has MarketPrice.
        /// </summary>
        public MIDataAllRTOrder() : base(EnumMIframe.AllRTOrder, 17) { }
        /// <summary>
        /// Wraps an existing MIData with the same count of 17.
        /// </summary>
        public MIDataAllRTOrder(MIData source) : base(source, 17) { }

        public string MarketOrderId { get { return Fields[0]; } set { Fields[0] = value; } }
        public string MarketReference { get { return Fields[1]; } set { Fields[1] = value; } }
        public string OrderTime { get { return Fields[2]; } set { Fields[2] = value; } }
        public string OrderStatus { get { return Fields[3]; } set { Fields[3] = value; } }
        public string InvestorType { get { return Fields[4]; } set { Fields[4] = value; } }
        public string BoardId { get { return Fields[5]; } set { Fields[5] = value; } }
        public string StockId { get { return Fields[6]; } set { Fields[6] = value; } }
        public string BuySell { get { return Fields[7]; } set { Fields[7] = value; } }
        public string OrderPrice { get { return Fields[8]; } set { Fields[8] = value; } }
        public string OrderLot { get { return Fields[9]; } set { Fields[9] = value; } }
        public string OrderVolume { get { return Fields[10]; } set { Fields[10] = value; } }
        public string DoneVolume { get { return Fields[11]; } set { Fields[11] = value; } }
        public string MarketUserId { get { return Fields[12]; } set { Fields[12] = value; } }
        public string PrevMarketReference { get { return Fields[13]; } set { Fields[13] = value; } }
        public string OrderType { get { return Fields[14]; } set { Fields[14] = value; } }
        public string OrderExpire { get { return Fields[15]; } set { Fields[15] = value; } }
        public string BrokerId { get { return Fields[16]; } set { Fields[16] = value; } }
    }

    /// <summary>
    /// One trade of the list of all RT trades; MarketTradeId "0" clears the list, "-1" ends it.
    /// </summary>
    public class MIDataAllRTTrade : MIData
    {
        /// <summary>
        /// Sixteen positions under the AllRTTrade kind. They do not line up with MIDataTradeList
        /// from 5 to 9, so reading one kind's Fields through the other class puts wrong names on
        /// those values.
        /// </summary>
        public MIDataAllRTTrade() : base(EnumMIframe.AllRTTrade, 16) { }
        /// <summary>
        /// Wraps an existing MIData with the same count of 16.
        /// </summary>
        public MIDataAllRTTrade(MIData source) : base(source, 16) { }

        public string MarketTradeId { get { return Fields[0]; } set { Fields[0] = value; } }
        public string TradeTime { get { return Fields[1]; } set { Fields[1] = value; } }
        public string BoardId { get { return Fields[2]; } set { Fields[2] = value; } }
        public string CounterpartBrokerId { get { return Fields[3]; } set { Fields[3] = value; } }
        public string BuySell { get { return Fields[4]; } set { Fields[4] = value; } }
        /// <summary>
        /// StockId is at 5 here, but at 6 in MIDataTradeList.
        /// </summary>
        public string StockId { get { return Fields[5]; } set { Fields[5] = value; } }
        public string InvestorType { get { return Fields[6]; } set { Fields[6] = value; } }
        public string TradePrice { get { return Fields[7]; } set { Fields[7] = value; } }
        public string TradeLot { get { return Fields[8]; } set { Fields[8] = value; } }
        /// <summary>
        /// Position 9 holds TradeVolume here, while MIDataTradeList has MarketDoneLot there and no
        /// volume field at all.
        /// </summary>
        public string TradeVolume { get { return Fields[9]; } set { Fields[9] = value; } }
        public string MarketReference { get { return Fields[10]; } set { Fields[10] = value; } }
        public string MarketOrderId { get { return Fields[11]; } set { Fields[11] = value; } }
        public string TradeStatus { get { return Fields[12]; } set { Fields[12] = value; } }
        public string BrokerId { get { return Fields[13]; } set { Fields[13] = value; } }
        /// <summary>
        /// Position 14 is OrderTime here, while MIDataTradeList uses it for ConfirmTime.
        /// </summary>
        public string OrderTime { get { return Fields[14]; } set { Fields[14] = value; } }
        /// <summary>
        /// Spelled ClientID here and ClientId in MIDataTradeList; both read position 15.
        /// </summary>
        public string ClientID { get { return Fields[15]; } set { Fields[15] = value; } }
    }
}
