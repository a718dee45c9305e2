/*
 * Gives each remote trading frame kind a typed view over the generic RTData record, so that code
 * can read and write its positional string fields by name. Every class passes two things to its
 * base: a value of EnumRemoteTradingFrame, and a fixed field count that always equals one more
 * than the highest Fields index its properties use. The parameterless constructor starts a record
 * of that kind. The constructor that takes an RTData passes the same count but no frame kind, so a
 * record already held as plain RTData can be read through the named properties. Every value stays
 * a string, and nothing here parses, trims or checks it, so numbers, flags and times pass through
 * exactly as stored.
 */
namespace TALRANIA.ProtocolFraming.RemoteTrading
{
    /// <summary>
    /// Log-on accepted; DataCreatedTime is the server time as "ddMMyyyy HHmmss".
    /// </summary>
    public class RTLogOnAcceptedData : RTData
    {
        /// <summary>
        /// Passes the frame kind RTLoginAcceptedData with a count of 1. That count matches the
        /// single accessor below, which uses index 0.
        /// </summary>
        public RTLogOnAcceptedData() : base(EnumRemoteTradingFrame.RTLoginAcceptedData, 1) { }
        /// <summary>
        /// Takes an existing record and the same count of 1, so that a generic RTData can be read
        /// through DataCreatedTime. No frame kind is passed on this path.
        /// </summary>
        public RTLogOnAcceptedData(RTData source) : base(source, 1) { }

        /// <summary>
        /// Kept as raw text in the layout the summary gives: eight digits for day, month and
        /// four-digit year, one space, then six for hours, minutes and seconds, which makes 15
        /// characters. A caller that needs a DateTime must parse this text with that exact pattern.
        /// </summary>
        public string DataCreatedTime { get { return Fields[0]; } set { Fields[0] = value; } }
    }

    /// <summary>
    /// Log-on denied.
    /// </summary>
    public class RTLogOnDeniedData : RTData
    {
        /// <summary>
        /// Passes RTLoginDenied with a count of 0. The frame kind alone carries the denial, and no
        /// field is read or written for this type.
        /// </summary>
        public RTLogOnDeniedData() : base(EnumRemoteTradingFrame.RTLoginDenied, 0) { }
        /// <summary>
        /// Uses the same zero count on the RTData path, so a generic record of this kind can be
        /// turned into this type without any field positions.
        /// </summary>
        public RTLogOnDeniedData(RTData source) : base(source, 0) { }
    }

    /// <summary>
    /// The broker interface is ready.
    /// </summary>
    public class RTInitBrokerInterfaceData : RTData
    {
        /// <summary>
        /// Passes a count of 0, so the frame carries no payload and its arrival alone is the
        /// signal.
        /// </summary>
        public RTInitBrokerInterfaceData() : base(EnumRemoteTradingFrame.RTInitBrokerInterface, 0) { }
        /// <summary>
        /// Keeps the zero count when built from an existing record, matching the parameterless
        /// form.
        /// </summary>
        public RTInitBrokerInterfaceData(RTData source) : base(source, 0) { }
    }

    /// <summary>
    /// The rights of the logged-on user.
    /// </summary>
    public class RTInitUserData : RTData
    {
        /// <summary>
        /// Uses 29 positional fields, indexes 0 through 28. Each property below is bound to a fixed
        /// index, so adding a right in the middle would shift every later index. The count here and
        /// in the RTData constructor must change together with the accessors.
        /// </summary>
        public RTInitUserData() : base(EnumRemoteTradingFrame.RTInitUserData, 29) { }
        /// <summary>
        /// Must pass the same 29 as the parameterless constructor, or the accessors and the
        /// record's field count no longer agree.
        /// </summary>
        public RTInitUserData(RTData source) : base(source, 29) { }

        /// <summary>
        /// Index 0 holds the user id, and the role and right values that follow belong to this
        /// user.
        /// </summary>
        public string UserId { get { return Fields[0]; } set { Fields[0] = value; } }
        /// <summary>
        /// The four role values at indexes 1 to 4 are plain strings. This code defines no allowed
        /// values for them, so a caller that compares them to a flag text decides its own meaning.
        /// </summary>
        public string AsSales { get { return Fields[1]; } set { Fields[1] = value; } }
        public string AsDealer { get { return Fields[2]; } set { Fields[2] = value; } }
        public string AsController { get { return Fields[3]; } set { Fields[3] = value; } }
        public string AsClient { get { return Fields[4]; } set { Fields[4] = value; } }
        /// <summary>
        /// Stored as text at index 5 and never interpreted here.
        /// </summary>
        public string ExpPass { get { return Fields[5]; } set { Fields[5] = value; } }
        /// <summary>
        /// The limit values at indexes 6 and 7 are strings. Any arithmetic on them needs a parse
        /// first, and an empty or non-numeric value would fail a strict numeric parse.
        /// </summary>
        public string UserTradeLimit { get { return Fields[6]; } set { Fields[6] = value; } }
        public string ApproveLimit { get { return Fields[7]; } set { Fields[7] = value; } }
        /// <summary>
        /// From here the rights come mostly in buy and sell pairs on adjacent indexes, for example
        /// 8 and 9 for order entry and 10 and 11 for advertising.
        /// </summary>
        public string OrderEntryBuy { get { return Fields[8]; } set { Fields[8] = value; } }
        public string OrderEntrySell { get { return Fields[9]; } set { Fields[9] = value; } }
        public string AdvertisingBuy { get { return Fields[10]; } set { Fields[10] = value; } }
        public string AdvertisingSell { get { return Fields[11]; } set { Fields[11] = value; } }
        /// <summary>
        /// The three negotiated-deal rights take indexes 12 to 14 in a row.
        /// </summary>
        public string NegDealInput { get { return Fields[12]; } set { Fields[12] = value; } }
        public string NegDealConfirm { get { return Fields[13]; } set { Fields[13] = value; } }
        public string NegDealTS { get { return Fields[14]; } set { Fields[14] = value; } }
        /// <summary>
        /// The amend, withdraw and approve rights take indexes 15 to 18. The RT variants follow at
        /// 19 to 21, and the view rights at 22 to 24.
        /// </summary>
        public string AmmendOrderBuy { get { return Fields[15]; } set { Fields[15] = value; } }
        public string AmmendOrderSell { get { return Fields[16]; } set { Fields[16] = value; } }
        public string WithdrawOrder { get { return Fields[17]; } set { Fields[17] = value; } }
        public string ApproveOrder { get { return Fields[18]; } set { Fields[18] = value; } }
        public string AmmendRTOrderBuy { get { return Fields[19]; } set { Fields[19] = value; } }
        public string AmmendRTOrderSell { get { return Fields[20]; } set { Fields[20] = value; } }
        public string WithdrawRTOrder { get { return Fields[21]; } set { Fields[21] = value; } }
        public string ViewRTOrder { get { return Fields[22]; } set { Fields[22] = value; } }
        public string ViewRTNegDeal { get { return Fields[23]; } set { Fields[23] = value; } }
        public string ViewRTTrade { get { return Fields[24]; } set { Fields[24] = value; } }
        /// <summary>
        /// Split order rights are again a buy and sell pair, at indexes 25 and 26.
        /// </summary>
        public string SplitOrderBuy { get { return Fields[25]; } set { Fields[25] = value; } }
        public string SplitOrderSell { get { return Fields[26]; } set { Fields[26] = value; } }
        /// <summary>
        /// Index 27 is a text value rather than a buy or sell right.
        /// </summary>
        public string PrefixClientId { get { return Fields[27]; } set { Fields[27] = value; } }
        /// <summary>
        /// Index 28 is the last position, which is why the count is 29.
        /// </summary>
        public string ArmEnabled { get { return Fields[28]; } set { Fields[28] = value; } }
    }

    /// <summary>
    /// One stock of the stock list; RecordRowNumber counts from 1 up to RecordCount.
    /// </summary>
    public class RTAllStockData : RTData
    {
        /// <summary>
        /// Uses 31 fields, indexes 0 through 30. This is the only list type here that has both
        /// RecordCount and RecordRowNumber.
        /// </summary>
        public RTAllStockData() : base(EnumRemoteTradingFrame.RTAllStockData, 31) { }
        /// <summary>
        /// Passes the same 31 so that a generic record of this kind lines up with the accessors.
        /// </summary>
        public RTAllStockData(RTData source) : base(source, 31) { }

        /// <summary>
        /// Index 0 holds the stock id, which other frames such as order, balance and portfolio
        /// detail records also carry as StockId.
        /// </summary>
        public string StockId { get { return Fields[0]; } set { Fields[0] = value; } }
        public string StockName { get { return Fields[1]; } set { Fields[1] = value; } }
        public string StockType { get { return Fields[2]; } set { Fields[2] = value; } }
        public string Scriptless { get { return Fields[3]; } set { Fields[3] = value; } }
        /// <summary>
        /// The lot size text sits at index 4. Order records carry a field with the same name at
        /// their own index 8.
        /// </summary>
        public string LotInShare { get { return Fields[4]; } set { Fields[4] = value; } }
        public string PreOpening { get { return Fields[5]; } set { Fields[5] = value; } }
        public string CurrencyId { get { return Fields[6]; } set { Fields[6] = value; } }
        public string StockOptionId { get { return Fields[7]; } set { Fields[7] = value; } }
        /// <summary>
        /// Price and ratio values at indexes 8 to 13 are kept as strings, so number formatting is
        /// whatever the record holds.
        /// </summary>
        public string ClosePrice { get { return Fields[8]; } set { Fields[8] = value; } }
        public string Liquidity { get { return Fields[9]; } set { Fields[9] = value; } }
        public string Haircut { get { return Fields[10]; } set { Fields[10] = value; } }
        public string IncomeTax { get { return Fields[11]; } set { Fields[11] = value; } }
        public string MinimumStep { get { return Fields[12]; } set { Fields[12] = value; } }
        public string Margin { get { return Fields[13]; } set { Fields[13] = value; } }
        public string Short { get { return Fields[14]; } set { Fields[14] = value; } }
        /// <summary>
        /// RecordCount and RecordRowNumber together show how far a stock list has come. For
        /// example, a list of three stocks arrives as three records that all say "3" here, with row
        /// numbers "1", "2" and "3". A reader can treat the list as complete when the row equals
        /// the count, after parsing both as numbers.
        /// </summary>
        public string RecordCount { get { return Fields[15]; } set { Fields[15] = value; } }
        /// <summary>
        /// The row number counts from 1, so the first record is "1" and not "0".
        /// </summary>
        public string RecordRowNumber { get { return Fields[16]; } set { Fields[16] = value; } }
        public string SuspendBuy { get { return Fields[17]; } set { Fields[17] = value; } }
        public string SuspendSell { get { return Fields[18]; } set { Fields[18] = value; } }
        /// <summary>
        /// The broker list also carries a field named VersionRevision, at its own index 3.
        /// </summary>
        public string VersionRevision { get { return Fields[19]; } set { Fields[19] = value; } }
        public string MarginHaircut { get { return Fields[20]; } set { Fields[20] = value; } }
        /// <summary>
        /// The three product limits and the two multipliers take indexes 21 to 25 in a row.
        /// </summary>
        public string RegProductLimit { get { return Fields[21]; } set { Fields[21] = value; } }
        public string MarginProductLimit { get { return Fields[22]; } set { Fields[22] = value; } }
        public string InstProductLimit { get { return Fields[23]; } set { Fields[23] = value; } }
        public string RegMultiplier { get { return Fields[24]; } set { Fields[24] = value; } }
        public string OTMultiplier { get { return Fields[25]; } set { Fields[25] = value; } }
        public string StockCategory { get { return Fields[26]; } set { Fields[26] = value; } }
        /// <summary>
        /// Order records and the order request also carry a MarketId, at different indexes: 2 in
        /// the order list and 4 in the request.
        /// </summary>
        public string MarketId { get { return Fields[27]; } set { Fields[27] = value; } }
        public string Status { get { return Fields[28]; } set { Fields[28] = value; } }
        public string Remarks2 { get { return Fields[29]; } set { Fields[29] = value; } }
        /// <summary>
        /// Index 30 is the last position, which matches the count of 31.
        /// </summary>
        public string IsSyariah { get { return Fields[30]; } set { Fields[30] = value; } }
    }

    /// <summary>
    /// One board of the board list.
    /// </summary>
    public class RTAllBoardData : RTData
    {
        /// <summary>
        /// Uses 4 fields. A board record has a row number at index 3 but, unlike a stock record, no
        /// RecordCount. It therefore cannot tell on its own how many boards to expect.
        /// </summary>
        public RTAllBoardData() : base(EnumRemoteTradingFrame.RTAllBoardData, 4) { }
        /// <summary>
        /// Uses the same count of 4 when built from an existing record.
        /// </summary>
        public RTAllBoardData(RTData source) : base(source, 4) { }

        public string BoardId { get { return Fields[0]; } set { Fields[0] = value; } }
        public string BoardName { get { return Fields[1]; } set { Fields[1] = value; } }
        public string BoardType { get { return Fields[2]; } set { Fields[2] = value; } }
        /// <summary>
        /// The board row number sits at the last index, 3, while stock records keep theirs at 16.
        /// </summary>
        public string RecordRowNumber { get { return Fields[3]; } set { Fields[3] = value; } }
    }

    /// <summary>
    /// One broker of the broker list.
    /// </summary>
    public class RTAllBrokerData : RTData
    {
        /// <summary>
        /// Uses 4 fields. A broker record carries RecordCount at index 2 and VersionRevision at
        /// index 3, but no row number.
        /// </summary>
        public RTAllBrokerData() : base(EnumRemoteTradingFrame.RTAllBrokerData, 4) { }
        /// <summary>
        /// Uses the same count of 4 on the RTData path.
        /// </summary>
        public RTAllBrokerData(RTData source) : base(source, 4) { }

        public string BrokerId { get { return Fields[0]; } set { Fields[0] = value; } }
        public string BrokerName { get { return Fields[1]; } set { Fields[1] = value; } }
        /// <summary>
        /// Kept as text. A caller that counts received brokers against it must parse it first.
        /// </summary>
        public string RecordCount { get { return Fields[2]; } set { Fields[2] = value; } }
        public string VersionRevision { get { return Fields[3]; } set { Fields[3] = value; } }
    }

    /// <summary>
    /// One client of the user's clients; Record is the number of clients sent.
    /// </summary>
    public class RTAllClientData : RTData
    {
        /// <summary>
        /// Uses 52 fields, indexes 0 through 51. This is the second-largest layout here, after the
        /// order request.
        /// </summary>
        public RTAllClientData() : base(EnumRemoteTradingFrame.RTAllClientData, 52) { }
        /// <summary>
        /// Must keep 52 in step with the parameterless constructor and the last accessor at index
        /// 51.
        /// </summary>
        public RTAllClientData(RTData source) : base(source, 52) { }

        /// <summary>
        /// Index 0 is the client id that other client frames match on, such as ARAP, portfolio,
        /// trade limit and stock balance records.
        /// </summary>
        public string ClientId { get { return Fields[0]; } set { Fields[0] = value; } }
        public string ClientName { get { return Fields[1]; } set { Fields[1] = value; } }
        public string ClientType { get { return Fields[2]; } set { Fields[2] = value; } }
        public string ClientCategory { get { return Fields[3]; } set { Fields[3] = value; } }
        public string Group { get { return Fields[4]; } set { Fields[4] = value; } }
        public string GroupId { get { return Fields[5]; } set { Fields[5] = value; } }
        public string Nationality { get { return Fields[6]; } set { Fields[6] = value; } }
        public string Afiliated { get { return Fields[7]; } set { Fields[7] = value; } }
        public string OfficeId { get { return Fields[8]; } set { Fields[8] = value; } }
        public string SalesId { get { return Fields[9]; } set { Fields[9] = value; } }
        public string Void { get { return Fields[10]; } set { Fields[10] = value; } }
        public string Suspend { get { return Fields[11]; } set { Fields[11] = value; } }
        public string FullSubscribed { get { return Fields[12]; } set { Fields[12] = value; } }
        public string NoSubscribed { get { return Fields[13]; } set { Fields[13] = value; } }
        public string Tplus { get { return Fields[14]; } set { Fields[14] = value; } }
        /// <summary>
        /// The credit limit values at indexes 15 to 17 and the margin ratios at 18 to 22 are
        /// strings. Comparing them as numbers needs parsing, because a text comparison would put
        /// "9" after "10".
        /// </summary>
        public string CreditLimit { get { return Fields[15]; } set { Fields[15] = value; } }
        public string MaxCreditLimit { get { return Fields[16]; } set { Fields[16] = value; } }
        public string MinCreditLimit { get { return Fields[17]; } set { Fields[17] = value; } }
        public string CashMargin { get { return Fields[18]; } set { Fields[18] = value; } }
        public string StockMargin { get { return Fields[19]; } set { Fields[19] = value; } }
        public string MarginRatio { get { return Fields[20]; } set { Fields[20] = value; } }
        public string TopUpRatio { get { return Fields[21]; } set { Fields[21] = value; } }
        public string ForceSellRatio { get { return Fields[22]; } set { Fields[22] = value; } }
        public string CollateralLimit { get { return Fields[23]; } set { Fields[23] = value; } }
        public string ShortLimit { get { return Fields[24]; } set { Fields[24] = value; } }
        /// <summary>
        /// The commission percentages at 25 and 26 are stored as given, with no scaling or percent
        /// sign handling here.
        /// </summary>
        public string BuyComissionPercent { get { return Fields[25]; } set { Fields[25] = value; } }
        public string SellComissionPercent { get { return Fields[26]; } set { Fields[26] = value; } }
        public string NoApprove { get { return Fields[27]; } set { Fields[27] = value; } }
        public string ShortSellStockOnly { get { return Fields[28]; } set { Fields[28] = value; } }
        public string MarginStockOnly { get { return Fields[29]; } set { Fields[29] = value; } }
        public string BuyApproveMethod { get { return Fields[30]; } set { Fields[30] = value; } }
        public string SellApproveMethod { get { return Fields[31]; } set { Fields[31] = value; } }
        public string ClientIDReguler { get { return Fields[32]; } set { Fields[32] = value; } }
        /// <summary>
        /// Per the summary, Record is the number of clients sent, so a reader can compare it with
        /// how many records it has received. It sits at index 33 and is a string.
        /// </summary>
        public string Record { get { return Fields[33]; } set { Fields[33] = value; } }
        /// <summary>
        /// The buy and sell suspend values at 34 and 35 use the same names as the stock record's
        /// pair, but at different indexes.
        /// </summary>
        public string SuspendBuy { get { return Fields[34]; } set { Fields[34] = value; } }
        public string SuspendSell { get { return Fields[35]; } set { Fields[35] = value; } }
        public string DealerId { get { return Fields[36]; } set { Fields[36] = value; } }
        public string ControllerId { get { return Fields[37]; } set { Fields[37] = value; } }
        public string ComplianceID { get { return Fields[38]; } set { Fields[38] = value; } }
        public string AllowShortSell { get { return Fields[39]; } set { Fields[39] = value; } }
        /// <summary>
        /// Kept at index 40 as its own field, separate from Record at 33.
        /// </summary>
        public string Total { get { return Fields[40]; } set { Fields[40] = value; } }
        public string AltCode { get { return Fields[41]; } set { Fields[41] = value; } }
        public string BuyLimit { get { return Fields[42]; } set { Fields[42] = value; } }
        public string SellLimit { get { return Fields[43]; } set { Fields[43] = value; } }
        /// <summary>
        /// The contact and account texts at indexes 44 to 47 are passed through unchanged.
        /// </summary>
        public string Phone { get { return Fields[44]; } set { Fields[44] = value; } }
        public string Fax { get { return Fields[45]; } set { Fields[45] = value; } }
        public string Cellular { get { return Fields[46]; } set { Fields[46] = value; } }
        public string BankAcc { get { return Fields[47]; } set { Fields[47] = value; } }
        public string CommisionOT { get { return Fields[48]; } set { Fields[48] = value; } }
        public string AllowShortSellStockOnly { get { return Fields[49]; } set { Fields[49] = value; } }
        public string FixRoutingCode { get { return Fields[50]; } set { Fields[50] = value; } }
        /// <summary>
        /// Index 51 is the last position, which is why the count is 52.
        /// </summary>
        public string PaymentType { get { return Fields[51]; } set { Fields[51] = value; } }
    }

    /// <summary>
    /// One price step band.
    /// </summary>
    public class RTPriceFraksiData : RTData
    {
        /// <summary>
        /// Uses 3 fields. Each record carries one band as a lower bound, an upper bound and the
        /// Fraksi value at index 2.
        /// </summary>
        public RTPriceFraksiData() : base(EnumRemoteTradingFrame.RTPriceFraksiData, 3) { }
        /// <summary>
        /// Uses the same count of 3 when built from an existing record.
        /// </summary>
        public RTPriceFraksiData(RTData source) : base(source, 3) { }

        /// <summary>
        /// Both bounds are strings. Choosing a band for a price means parsing them, and this type
        /// does not say whether the bounds are inclusive.
        /// </summary>
        public string PriceFrom { get { return Fields[0]; } set { Fields[0] = value; } }
        public string PriceTo { get { return Fields[1]; } set { Fields[1] = value; } }
        public string Fraksi { get { return Fields[2]; } set { Fields[2] = value; } }
    }

    /// <summary>
    /// One order of the order list; OrderId "0" clears the list, "-1" ends it.
    /// </summary>
    public class RTAllOrderData : RTData
    {
        /// <summary>
        /// Uses 45 fields, indexes 0 through 44. The list ends with RecordCount at index 44.
        /// </summary>
        public RTAllOrderData() : base(EnumRemoteTradingFrame.RTAllOrderData, 45) { }
        /// <summary>
        /// Passes the same 45 so that a generic order record reads through these accessors at the
        /// same positions.
        /// </summary>
        public RTAllOrderData(RTData source) : base(source, 45) { }

        /// <summary>
        /// The summary's markers are the exact texts "0" and "-1". A plain string comparison would
        /// not match variants such as "00" or " 0", so callers should test for the exact text
        /// before treating a record as a real order.
        /// </summary>
        public string OrderId { get { return Fields[0]; } set { Fields[0] = value; } }
        /// <summary>
        /// The client-side order id at index 1 is what an RTOrderSaveData reply pairs with the
        /// server's OrderId.
        /// </summary>
        public string ClientOrderID { get { return Fields[1]; } set { Fields[1] = value; } }
        public string MarketId { get { return Fields[2]; } set { Fields[2] = value; } }
        public string BoardID { get { return Fields[3]; } set { Fields[3] = value; } }
        public string BuySell { get { return Fields[4]; } set { Fields[4] = value; } }
        public string OrderType { get { return Fields[5]; } set { Fields[5] = value; } }
        public string OrderExpire { get { return Fields[6]; } set { Fields[6] = value; } }
        public string StockId { get { return Fields[7]; } set { Fields[7] = value; } }
        public string LotInShare { get { return Fields[8]; } set { Fields[8] = value; } }
        public string Advertisement { get { return Fields[9]; } set { Fields[9] = value; } }
        public string ClientId { get { return Fields[10]; } set { Fields[10] = value; } }
        public string OrderPrice { get { return Fields[11]; } set { Fields[11] = value; } }
        /// <summary>
        /// OrderLot and OrderVolume are separate fields. Any link between them through LotInShare
        /// at index 8 is not computed here.
        /// </summary>
        public string OrderLot { get { return Fields[12]; } set { Fields[12] = value; } }
        public string OrderVolume { get { return Fields[13]; } set { Fields[13] = value; } }
        public string BasketOrder { get { return Fields[14]; } set { Fields[14] = value; } }
        public string OrderStatus { get { return Fields[15]; } set { Fields[15] = value; } }
        /// <summary>
        /// The market order id at 16 is kept apart from the server's OrderId at 0. Change frames
        /// carry both as well.
        /// </summary>
        public string MarketOrderId { get { return Fields[16]; } set { Fields[16] = value; } }
        public string TradeLimit { get { return Fields[17]; } set { Fields[17] = value; } }
        public string StockBalance { get { return Fields[18]; } set { Fields[18] = value; } }
        public string OverLimit { get { return Fields[19]; } set { Fields[19] = value; } }
        public string Short { get { return Fields[20]; } set { Fields[20] = value; } }
        public string SalesId { get { return Fields[21]; } set { Fields[21] = value; } }
        public string DealerId { get { return Fields[22]; } set { Fields[22] = value; } }
        public string ControllerId { get { return Fields[23]; } set { Fields[23] = value; } }
        /// <summary>
        /// DoneVolume and PrevDoneVolume sit side by side at 24 and 25. Any difference between them
        /// is for the caller to work out after parsing.
        /// </summary>
        public string DoneVolume { get { return Fields[24]; } set { Fields[24] = value; } }
        public string PrevDoneVolume { get { return Fields[25]; } set { Fields[25] = value; } }
        /// <summary>
        /// Indexes 26 to 29 hold the previous and next ids, both for the server order id and for
        /// the market order id.
        /// </summary>
        public string PrevOrderId { get { return Fields[26]; } set { Fields[26] = value; } }
        public string NextOrderId { get { return Fields[27]; } set { Fields[27] = value; } }
        public string PrevMarketOrderId { get { return Fields[28]; } set { Fields[28] = value; } }
        public string NextMarketOrderId { get { return Fields[29]; } set { Fields[29] = value; } }
        /// <summary>
        /// Times such as EntryTime, MatchTime and LastUpdate are raw text with no layout set in
        /// this type.
        /// </summary>
        public string EntryTime { get { return Fields[30]; } set { Fields[30] = value; } }
        public string EntryBy { get { return Fields[31]; } set { Fields[31] = value; } }
        public string RejectBy { get { return Fields[32]; } set { Fields[32] = value; } }
        public string AmmendBy { get { return Fields[33]; } set { Fields[33] = value; } }
        public string WithdrawBy { get { return Fields[34]; } set { Fields[34] = value; } }
        public string SplitBy { get { return Fields[35]; } set { Fields[35] = value; } }
        public string MatchTime { get { return Fields[36]; } set { Fields[36] = value; } }
        public string InvestorType { get { return Fields[37]; } set { Fields[37] = value; } }
        /// <summary>
        /// The outstanding and done values at 38 to 40 are strings, like every other field.
        /// </summary>
        public string OutstandingLot { get { return Fields[38]; } set { Fields[38] = value; } }
        public string OutstandingVolume { get { return Fields[39]; } set { Fields[39] = value; } }
        public string DoneLot { get { return Fields[40]; } set { Fields[40] = value; } }
        public string Note { get { return Fields[41]; } set { Fields[41] = value; } }
        public string LastUpdate { get { return Fields[42]; } set { Fields[42] = value; } }
        /// <summary>
        /// Index 43. The order request keeps its matching value under HandleInst at index 53.
        /// </summary>
        public string HendleInst { get { return Fields[43]; } set { Fields[43] = value; } }
        /// <summary>
        /// Index 44 is the last position, which matches the count of 45.
        /// </summary>
        public string RecordCount { get { return Fields[44]; } set { Fields[44] = value; } }
    }

    /// <summary>
    /// The server's order id for a saved order.
    /// </summary>
    public class RTOrderSaveData : RTData
    {
        /// <summary>
        /// Uses 2 fields. A caller can tie the server's OrderId back to the order it sent by the
        /// ClientOrderId it chose.
        /// </summary>
        public RTOrderSaveData() : base(EnumRemoteTradingFrame.RTOrderSaveData, 2) { }
        /// <summary>
        /// Uses the same count of 2 when built from an existing record.
        /// </summary>
        public RTOrderSaveData(RTData source) : base(source, 2) { }

        public string ClientOrderId { get { return Fields[0]; } set { Fields[0] = value; } }
        public string OrderId { get { return Fields[1]; } set { Fields[1] = value; } }
    }

    /// <summary>
    /// A change of an order's status or matched quantity.
    /// </summary>
    public class RTOrderChangedData : RTData
    {
        /// <summary>
        /// Uses 6 fields. This frame updates one order's status and matched quantity without
        /// resending the full order record.
        /// </summary>
        public RTOrderChangedData() : base(EnumRemoteTradingFrame.RTOrderChangedData, 6) { }
        /// <summary>
        /// Uses the same count of 6 on the RTData path.
        /// </summary>
        public RTOrderChangedData(RTData source) : base(source, 6) { }

        /// <summary>
        /// The server order id at index 0 is the key for finding which order in the list this
        /// change applies to.
        /// </summary>
        public string OrderId { get { return Fields[0]; } set { Fields[0] = value; } }
        public string MarketOrderId { get { return Fields[1]; } set { Fields[1] = value; } }
        public string OrderStatus { get { return Fields[2]; } set { Fields[2] = value; } }
        /// <summary>
        /// MatchQty is a string. Adding it to a done total means parsing it first.
        /// </summary>
        public string MatchQty { get { return Fields[3]; } set { Fields[3] = value; } }
        public string Note { get { return Fields[4]; } set { Fields[4] = value; } }
        /// <summary>
        /// LastUpdate is raw text, like the order record's field with the same name at index 42.
        /// </summary>
        public string LastUpdate { get { return Fields[5]; } set { Fields[5] = value; } }
    }

    /// <summary>
    /// A message to the user.
    /// </summary>
    public class RTMessageData : RTData
    {
        /// <summary>
        /// Uses a single field, index 0, for the message text.
        /// </summary>
        public RTMessageData() : base(EnumRemoteTradingFrame.RTMessageData, 1) { }
        /// <summary>
        /// Uses the same count of 1, so Message always reads index 0.
        /// </summary>
        public RTMessageData(RTData source) : base(source, 1) { }

        public string Message { get { return Fields[0]; } set { Fields[0] = value; } }
    }

    /// <summary>
    /// The outcome of a password change, as text for the user.
    /// </summary>
    public class RTChangePasswordData : RTData
    {
        /// <summary>
        /// Uses a single field. As the summary says, the outcome comes back only as readable text,
        /// with no separate status code.
        /// </summary>
        public RTChangePasswordData() : base(EnumRemoteTradingFrame.RTChangePasswordData, 1) { }
        /// <summary>
        /// Uses the same count of 1 when built from an existing record.
        /// </summary>
        public RTChangePasswordData(RTData source) : base(source, 1) { }

        public string Message { get { return Fields[0]; } set { Fields[0] = value; } }
    }

    /// <summary>
    /// The server's answer to RTCheckConnectDataRequest.
    /// </summary>
    public class RTCheckConnectData : RTData
    {
        /// <summary>
        /// Uses 0 fields. Receiving this kind is the whole answer to an RTCheckConnectDataRequest.
        /// </summary>
        public RTCheckConnectData() : base(EnumRemoteTradingFrame.RTCheckConnectData, 0) { }
        /// <summary>
        /// Uses the same zero count on the RTData path.
        /// </summary>
        public RTCheckConnectData(RTData source) : base(source, 0) { }
    }

    /// <summary>
    /// A client's receivable (AR) or payable (AP).
    /// </summary>
    public class RTClientARAPData : RTData
    {
        /// <summary>
        /// Uses 6 fields: a client id, the ArAp value and four amounts, one for before T0 and one
        /// each for T1, T2 and T3.
        /// </summary>
        public RTClientARAPData() : base(EnumRemoteTradingFrame.RTClientARAPData, 6) { }
        /// <summary>
        /// Uses the same count of 6 when built from an existing record.
        /// </summary>
        public RTClientARAPData(RTData source) : base(source, 6) { }

        public string ClientId { get { return Fields[0]; } set { Fields[0] = value; } }
        /// <summary>
        /// Index 1 tells whether the amounts in this record are a receivable or a payable. The type
        /// does not define the text values for each case.
        /// </summary>
        public string ArAp { get { return Fields[1]; } set { Fields[1] = value; } }
        /// <summary>
        /// The four amounts take indexes 2 to 5 in order, and all of them are strings.
        /// </summary>
        public string BeforeT0 { get { return Fields[2]; } set { Fields[2] = value; } }
        public string T1 { get { return Fields[3]; } set { Fields[3] = value; } }
        public string T2 { get { return Fields[4]; } set { Fields[4] = value; } }
        public string T3 { get { return Fields[5]; } set { Fields[5] = value; } }
    }

    /// <summary>
    /// Start of a client portfolio.
    /// </summary>
    public class RTClientPortfolioHeaderData : RTData
    {
        /// <summary>
        /// Uses 0 fields. Its arrival only marks the start, and the position and detail records
        /// follow.
        /// </summary>
        public RTClientPortfolioHeaderData() : base(EnumRemoteTradingFrame.RTClientPortfolioHeaderData, 0) { }
        /// <summary>
        /// Uses the same zero count on the RTData path.
        /// </summary>
        public RTClientPortfolioHeaderData(RTData source) : base(source, 0) { }
    }

    /// <summary>
    /// A client's cash position.
    /// </summary>
    public class RTClientPositionPortfolioData : RTData
    {
        /// <summary>
        /// Uses 11 fields: a date, the client and currency ids, and eight cash amounts.
        /// </summary>
        public RTClientPositionPortfolioData() : base(EnumRemoteTradingFrame.RTClientPositionPortfolioData, 11) { }
        /// <summary>
        /// Uses the same count of 11 when built from an existing record.
        /// </summary>
        public RTClientPositionPortfolioData(RTData source) : base(source, 11) { }

        /// <summary>
        /// The date is raw text with no layout set here.
        /// </summary>
        public string Date { get { return Fields[0]; } set { Fields[0] = value; } }
        public string ClientId { get { return Fields[1]; } set { Fields[1] = value; } }
        public string CurrencyId { get { return Fields[2]; } set { Fields[2] = value; } }
        public string Deposit { get { return Fields[3]; } set { Fields[3] = value; } }
        /// <summary>
        /// AC sits at index 4, between Deposit and the buy and sell values. The name is kept as it
        /// stands.
        /// </summary>
        public string AC { get { return Fields[4]; } set { Fields[4] = value; } }
        /// <summary>
        /// Buy, BuyRT, Sell and SellRT take indexes 5 to 8, and the detail record repeats the same
        /// four at 6 to 9.
        /// </summary>
        public string Buy { get { return Fields[5]; } set { Fields[5] = value; } }
        public string BuyRT { get { return Fields[6]; } set { Fields[6] = value; } }
        public string Sell { get { return Fields[7]; } set { Fields[7] = value; } }
        public string SellRT { get { return Fields[8]; } set { Fields[8] = value; } }
        public string Bid { get { return Fields[9]; } set { Fields[9] = value; } }
        public string Offer { get { return Fields[10]; } set { Fields[10] = value; } }
    }

    /// <summary>
    /// One stock of a client's portfolio; StockId "1" ends the portfolio.
    /// </summary>
    public class RTClientPortfolioDetailData : RTData
    {
        /// <summary>
        /// Uses 15 fields, indexes 0 through 14.
        /// </summary>
        public RTClientPortfolioDetailData() : base(EnumRemoteTradingFrame.RTClientPortfolioDetailData, 15) { }
        /// <summary>
        /// Uses the same count of 15 on the RTData path.
        /// </summary>
        public RTClientPortfolioDetailData(RTData source) : base(source, 15) { }

        public string ClientId { get { return Fields[0]; } set { Fields[0] = value; } }
        /// <summary>
        /// The end marker from the summary is the exact text "1" at this index. A reader must check
        /// for it before treating the record as a real stock.
        /// </summary>
        public string StockId { get { return Fields[1]; } set { Fields[1] = value; } }
        public string CurrencyId { get { return Fields[2]; } set { Fields[2] = value; } }
        public string AvgPrice { get { return Fields[3]; } set { Fields[3] = value; } }
        /// <summary>
        /// Bebas and Jaminan are separate stored values at indexes 4 and 5, and no total of them is
        /// computed here.
        /// </summary>
        public string Bebas { get { return Fields[4]; } set { Fields[4] = value; } }
        public string Jaminan { get { return Fields[5]; } set { Fields[5] = value; } }
        public string Buy { get { return Fields[6]; } set { Fields[6] = value; } }
        public string BuyRT { get { return Fields[7]; } set { Fields[7] = value; } }
        public string Sell { get { return Fields[8]; } set { Fields[8] = value; } }
        public string SellRT { get { return Fields[9]; } set { Fields[9] = value; } }
        public string Bid { get { return Fields[10]; } set { Fields[10] = value; } }
        public string Offer { get { return Fields[11]; } set { Fields[11] = value; } }
        /// <summary>
        /// Balance and Profit at 12 and 13 are given as text and not derived from the other fields.
        /// </summary>
        public string Balance { get { return Fields[12]; } set { Fields[12] = value; } }
        public string Profit { get { return Fields[13]; } set { Fields[13] = value; } }
        public string Liquidity { get { return Fields[14]; } set { Fields[14] = value; } }
    }

    /// <summary>
    /// A client's trade limit.
    /// </summary>
    public class RTTradeLimitData : RTData
    {
        /// <summary>
        /// Uses 2 fields: a client id and that client's trade limit, as text.
        /// </summary>
        public RTTradeLimitData() : base(EnumRemoteTradingFrame.RTTradeLimitData, 2) { }
        /// <summary>
        /// Uses the same count of 2 when built from an existing record.
        /// </summary>
        public RTTradeLimitData(RTData source) : base(source, 2) { }

        public string ClientId { get { return Fields[0]; } set { Fields[0] = value; } }
        public string TradeLimit { get { return Fields[1]; } set { Fields[1] = value; } }
    }

    /// <summary>
    /// A client's balance of one stock.
    /// </summary>
    public class RTStockBalanceData : RTData
    {
        /// <summary>
        /// Uses 3 fields, which tie one client and one stock to a balance value.
        /// </summary>
        public RTStockBalanceData() : base(EnumRemoteTradingFrame.RTStockBalanceData, 3) { }
        /// <summary>
        /// Uses the same count of 3 on the RTData path.
        /// </summary>
        public RTStockBalanceData(RTData source) : base(source, 3) { }

        public string ClientId { get { return Fields[0]; } set { Fields[0] = value; } }
        public string StockId { get { return Fields[1]; } set { Fields[1] = value; } }
        /// <summary>
        /// The balance is a string, and order records carry their own StockBalance at index 18.
        /// </summary>
        public string StockBalance { get { return Fields[2]; } set { Fields[2] = value; } }
    }

    /// <summary>
    /// Terminal to server: a new, amended or cash-withdrawal order.
    /// </summary>
    public class RTOrderSaveDataRequest : RTData
    {
        /// <summary>
        /// Uses 54 fields, indexes 0 through 53, the largest layout here. Every index from 0 to 53
        /// is set by name, so a sender has to fill fields by property and not by counting
        /// positions.
        /// </summary>
        public RTOrderSaveDataRequest() : base(EnumRemoteTradingFrame.RTOrderSaveDataRequest, 54) { }
        /// <summary>
        /// Uses the same 54 so that a request held as plain RTData maps onto these accessors.
        /// </summary>
        public RTOrderSaveDataRequest(RTData source) : base(source, 54) { }

        /// <summary>
        /// OrderId, ClientOrderId and MarketOrderId open the request at indexes 0 to 2, the same
        /// order that the save reply and change frames use for their ids.
        /// </summary>
        public string OrderId { get { return Fields[0]; } set { Fields[0] = value; } }
        public string ClientOrderId { get { return Fields[1]; } set { Fields[1] = value; } }
        public string MarketOrderId { get { return Fields[2]; } set { Fields[2] = value; } }
        public string OrderDate { get { return Fields[3]; } set { Fields[3] = value; } }
        public string MarketId { get { return Fields[4]; } set { Fields[4] = value; } }
        public string BoardId { get { return Fields[5]; } set { Fields[5] = value; } }
        public string BrokerId { get { return Fields[6]; } set { Fields[6] = value; } }
        /// <summary>
        /// BuySell is at index 7 here but at index 4 in the order list record, so the two types
        /// cannot share index numbers.
        /// </summary>
        public string BuySell { get { return Fields[7]; } set { Fields[7] = value; } }
        public string OrderType { get { return Fields[8]; } set { Fields[8] = value; } }
        public string OrderExpire { get { return Fields[9]; } set { Fields[9] = value; } }
        public string ExpireTime { get { return Fields[10]; } set { Fields[10] = value; } }
        public string StockId { get { return Fields[11]; } set { Fields[11] = value; } }
        public string StockType { get { return Fields[12]; } set { Fields[12] = value; } }
        public string StockOptionId { get { return Fields[13]; } set { Fields[13] = value; } }
        public string Scriptless { get { return Fields[14]; } set { Fields[14] = value; } }
        /// <summary>
        /// LotInShare is at index 15 here, which is another shift from the order list's index 8.
        /// </summary>
        public string LotInShare { get { return Fields[15]; } set { Fields[15] = value; } }
        public string Advertisement { get { return Fields[16]; } set { Fields[16] = value; } }
        public string ClientId { get { return Fields[17]; } set { Fields[17] = value; } }
        public string InvestorType { get { return Fields[18]; } set { Fields[18] = value; } }
        public string CurrencyId { get { return Fields[19]; } set { Fields[19] = value; } }
        /// <summary>
        /// The counterpart user and investor type at 20 and 21 sit next to the client's own
        /// investor type at 18.
        /// </summary>
        public string CounterpartUserId { get { return Fields[20]; } set { Fields[20] = value; } }
        public string CounterpartInvestorType { get { return Fields[21]; } set { Fields[21] = value; } }
        public string OrderPrice { get { return Fields[22]; } set { Fields[22] = value; } }
        public string OrderLot { get { return Fields[23]; } set { Fields[23] = value; } }
        public string BasketOrder { get { return Fields[24]; } set { Fields[24] = value; } }
        public string BasketSendTime { get { return Fields[25]; } set { Fields[25] = value; } }
        public string OrderStatus { get { return Fields[26]; } set { Fields[26] = value; } }
        public string TradeLimit { get { return Fields[27]; } set { Fields[27] = value; } }
        public string StockBalance { get { return Fields[28]; } set { Fields[28] = value; } }
        public string OverLimit { get { return Fields[29]; } set { Fields[29] = value; } }
        public string Short { get { return Fields[30]; } set { Fields[30] = value; } }
        public string ClientOfficeId { get { return Fields[31]; } set { Fields[31] = value; } }
        public string SalesId { get { return Fields[32]; } set { Fields[32] = value; } }
        public string DealerId { get { return Fields[33]; } set { Fields[33] = value; } }
        public string ControllerId { get { return Fields[34]; } set { Fields[34] = value; } }
        public string DoneVolume { get { return Fields[35]; } set { Fields[35] = value; } }
        public string EntryTime { get { return Fields[36]; } set { Fields[36] = value; } }
        public string EntryBy { get { return Fields[37]; } set { Fields[37] = value; } }
        public string EntryTerminal { get { return Fields[38]; } set { Fields[38] = value; } }
        /// <summary>
        /// SaveStatus at index 39 is plain text. This type does not define which text marks a new
        /// order, an amendment or a cash withdrawal.
        /// </summary>
        public string SaveStatus { get { return Fields[39]; } set { Fields[39] = value; } }
        public string UserId { get { return Fields[40]; } set { Fields[40] = value; } }
        /// <summary>
        /// The New values at 41 to 44 sit beside the current ClientId, InvestorType, TradeLimit and
        /// OverLimit, so a request can carry both old and new values.
        /// </summary>
        public string NewClientId { get { return Fields[41]; } set { Fields[41] = value; } }
        public string NewInvestorType { get { return Fields[42]; } set { Fields[42] = value; } }
        public string NewTradeLimit { get { return Fields[43]; } set { Fields[43] = value; } }
        public string NewOverLimit { get { return Fields[44]; } set { Fields[44] = value; } }
        public string Liquidity { get { return Fields[45]; } set { Fields[45] = value; } }
        public string CurrentRatio { get { return Fields[46]; } set { Fields[46] = value; } }
        /// <summary>
        /// Counter and TotalCounterSplit take indexes 47 and 48 and are stored as text.
        /// </summary>
        public string Counter { get { return Fields[47]; } set { Fields[47] = value; } }
        public string TotalCounterSplit { get { return Fields[48]; } set { Fields[48] = value; } }
        /// <summary>
        /// OldLot, PrevOrderId and PrevDoneVolume at 49 to 51 carry earlier values next to the
        /// current ones.
        /// </summary>
        public string OldLot { get { return Fields[49]; } set { Fields[49] = value; } }
        public string PrevOrderId { get { return Fields[50]; } set { Fields[50] = value; } }
        public string PrevDoneVolume { get { return Fields[51]; } set { Fields[51] = value; } }
        public string ComplianceID { get { return Fields[52]; } set { Fields[52] = value; } }
        /// <summary>
        /// Index 53 is the last position, which is why the count is 54.
        /// </summary>
        public string HandleInst { get { return Fields[53]; } set { Fields[53] = value; } }
    }

    /// <summary>
    /// Terminal to server: withdraw an order.
    /// </summary>
    public class RTOrderWithdrawData : RTData
    {
        /// <summary>
        /// Uses 4 fields: the order id to withdraw, a status text, and the user and terminal ids
        /// that send it.
        /// </summary>
        public RTOrderWithdrawData() : base(EnumRemoteTradingFrame.RTOrderWithdrawData, 4) { }
        /// <summary>
        /// Uses the same count of 4 when built from an existing record.
        /// </summary>
        public RTOrderWithdrawData(RTData source) : base(source, 4) { }

        public string OrderId { get { return Fields[0]; } set { Fields[0] = value; } }
        public string Status { get { return Fields[1]; } set { Fields[1] = value; } }
        public string UserId { get { return Fields[2]; } set { Fields[2] = value; } }
        public string TerminalId { get { return Fields[3]; } set { Fields[3] = value; } }
    }

    /// <summary>
    /// Terminal to server: is the link alive.
    /// </summary>
    public class RTCheckConnectDataRequest : RTData
    {
        /// <summary>
        /// Uses 2 fields, a user id and a terminal id. The reply, RTCheckConnectData, has no fields
        /// at all.
        /// </summary>
        public RTCheckConnectDataRequest() : base(EnumRemoteTradingFrame.RTCheckConnectDataRequest, 2) { }
        /// <summary>
        /// Uses the same count of 2 on the RTData path, so UserId and TerminalId read indexes 0 and
        /// 1.
        /// </summary>
        public RTCheckConnectDataRequest(RTData source) : base(source, 2) { }

        public string UserId { get { return Fields[0]; } set { Fields[0] = value; } }
        public string TerminalId { get { return Fields[1]; } set { Fields[1] = value; } }
    }
}
