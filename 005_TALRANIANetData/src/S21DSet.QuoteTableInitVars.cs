#pragma warning disable 1591

namespace TALRANIA.Net.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class S21DSet : global::System.Data.DataSet, TALRANIA.Net.Common.IS21NetQueueData {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class QuoteDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
        /// <summary>
        /// DebuggerNonUserCodeAttribute makes the debugger treat this method as non-user code, so
        /// stepping passes over it by default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // Each key must equal the ColumnName of a column in the collection. When no column has
            // that name, the string indexer of DataColumnCollection returns null instead of
            // throwing, so the field is set to null. For example, if the collection has no column
            // named "Code", columnCode becomes null, and the gap shows up only where that field is
            // later used.
            this.columnCode = base.Columns["Code"];
            this.columnName = base.Columns["Name"];
            this.columnShortName = base.Columns["ShortName"];
            this.columnStatus = base.Columns["Status"];
            this.columnListingDate = base.Columns["ListingDate"];
            this.columnGroup = base.Columns["Group"];
            this.columnSubGroup = base.Columns["SubGroup"];
            this.columnListedShares = base.Columns["ListedShares"];
            this.columnTradableShares = base.Columns["TradableShares"];
            // Nothing ties a field to its key except this statement. Renaming a field needs no
            // change to the string, but renaming a column needs the string here changed to match.
            this.columnIPO = base.Columns["IPO"];
            this.columnParValue = base.Columns["ParValue"];
            this.columnBasePrice = base.Columns["BasePrice"];
            this.columnOwnByForeign = base.Columns["OwnByForeign"];
            this.columnRemark = base.Columns["Remark"];
            this.columnEarningPerShare = base.Columns["EarningPerShare"];
            this.columnExDate = base.Columns["ExDate"];
            this.columnPayDate = base.Columns["PayDate"];
            this.columnDividend = base.Columns["Dividend"];
            this.columnDividendPerShare = base.Columns["DividendPerShare"];
            this.columnCumDate = base.Columns["CumDate"];
            this.columnDividendType = base.Columns["DividendType"];
            this.columnNetTangibleAsset = base.Columns["NetTangibleAsset"];
            this.columnPriceToBookValue = base.Columns["PriceToBookValue"];
            this.columnUnderWriter = base.Columns["UnderWriter"];
            // The order of these assignments does not matter. Each one is a separate lookup by
            // name and not by position, so moving a line, or reordering the columns in the
            // collection, gives the same result.
            this.columnBidPrice = base.Columns["BidPrice"];
            this.columnOpenBidPrice = base.Columns["OpenBidPrice"];
            this.columnTimeOpenBidPrice = base.Columns["TimeOpenBidPrice"];
            this.columnHighBidPrice = base.Columns["HighBidPrice"];
            this.columnTimeHighBidPrice = base.Columns["TimeHighBidPrice"];
            this.columnLowBidPrice = base.Columns["LowBidPrice"];
            this.columnTimeLowBidPrice = base.Columns["TimeLowBidPrice"];
            this.columnBidVolume = base.Columns["BidVolume"];
            this.columnOpenBidVolume = base.Columns["OpenBidVolume"];
            this.columnTimeOpenBidVolume = base.Columns["TimeOpenBidVolume"];
            this.columnHighBidVolume = base.Columns["HighBidVolume"];
            this.columnTimeHighBidVolume = base.Columns["TimeHighBidVolume"];
            this.columnLowBidVolume = base.Columns["LowBidVolume"];
            this.columnTimeLowBidVolume = base.Columns["TimeLowBidVolume"];
            // NumberOfOfferOrders sits among the bid columns, and NumberOfBidOrders further down
            // among the offer columns. The grouping here carries no meaning, because each field is
            // found by its name alone.
            this.columnNumberOfOfferOrders = base.Columns["NumberOfOfferOrders"];
            this.columnOfferPrice = base.Columns["OfferPrice"];
            this.columnOpenOfferPrice = base.Columns["OpenOfferPrice"];
            this.columnTimeOpenOfferPrice = base.Columns["TimeOpenOfferPrice"];
            this.columnHighOfferPrice = base.Columns["HighOfferPrice"];
            this.columnTimeHighOfferPrice = base.Columns["TimeHighOfferPrice"];
            this.columnLowOfferPrice = base.Columns["LowOfferPrice"];
            this.columnTimeLowOfferPrice = base.Columns["TimeLowOfferPrice"];
            this.columnOfferVolume = base.Columns["OfferVolume"];
            this.columnOpenOfferVolume = base.Columns["OpenOfferVolume"];
            this.columnTimeOpenOfferVolume = base.Columns["TimeOpenOfferVolume"];
            this.columnHighOfferVolume = base.Columns["HighOfferVolume"];
            this.columnTimeHighOfferVolume = base.Columns["TimeHighOfferVolume"];
            this.columnLowOfferVolume = base.Columns["LowOfferVolume"];
            this.columnTimeLowOfferVolume = base.Columns["TimeLowOfferVolume"];
            this.columnNumberOfBidOrders = base.Columns["NumberOfBidOrders"];
            this.columnOpenPrice = base.Columns["OpenPrice"];
            this.columnTimeOpenPrice = base.Columns["TimeOpenPrice"];
            this.columnLastTradedPrice = base.Columns["LastTradedPrice"];
            this.columnHighTradedPrice = base.Columns["HighTradedPrice"];
            // The keys "TimeHighTradePrice", "LowTradePrice" and "TimeLowTradePrice" do not follow
            // the pattern of "HighTradedPrice" and "LastTradedPrice". Each key must stay exactly
            // as the column is named, not as its neighbours are named, or the field is left null.
            this.columnTimeHighTradePrice = base.Columns["TimeHighTradePrice"];
            this.columnLowTradePrice = base.Columns["LowTradePrice"];
            this.columnTimeLowTradePrice = base.Columns["TimeLowTradePrice"];
            this.columnClosePrice = base.Columns["ClosePrice"];
            this.columnTimeClosePrice = base.Columns["TimeClosePrice"];
            this.columnDateClosePrice = base.Columns["DateClosePrice"];
            this.columnTradableVolume = base.Columns["TradableVolume"];
            this.columnTradableValue = base.Columns["TradableValue"];
            this.columnBoughtValue = base.Columns["BoughtValue"];
            this.columnSoldValue = base.Columns["SoldValue"];
            this.columnBoughtFrequency = base.Columns["BoughtFrequency"];
            this.columnSoldFrequency = base.Columns["SoldFrequency"];
            this.columnTotalFrequency = base.Columns["TotalFrequency"];
            this.columnExchangeBaseValue = base.Columns["ExchangeBaseValue"];
            this.columnExchangeBaseMarket = base.Columns["ExchangeBaseMarket"];
            this.columnLastIndex = base.Columns["LastIndex"];
            this.columnOpenIndex = base.Columns["OpenIndex"];
            this.columnTimeOpenIndex = base.Columns["TimeOpenIndex"];
            this.columnHighIndex = base.Columns["HighIndex"];
            this.columnTimeHighIndex = base.Columns["TimeHighIndex"];
            this.columnLowIndex = base.Columns["LowIndex"];
            this.columnTimeLowIndex = base.Columns["TimeLowIndex"];
            this.columnCloseIndex = base.Columns["CloseIndex"];
            this.columnTimeCloseIndex = base.Columns["TimeCloseIndex"];
            this.columnPriceChange = base.Columns["PriceChange"];
            this.columnIndexChange = base.Columns["IndexChange"];
            this.columnExercisePrice = base.Columns["ExercisePrice"];
            this.columnTheoreticalPrice = base.Columns["TheoreticalPrice"];
            // Date, flag and numeric columns are all bound the same way. Only the DataColumn
            // object is stored here, and its DataType plays no part in the lookup.
            this.columnEndTrade = base.Columns["EndTrade"];
            this.columnRatio = base.Columns["Ratio"];
            this.columnRecordingDate = base.Columns["RecordingDate"];
            this.columnBoardCode = base.Columns["BoardCode"];
            this.columnLastTradedVolume = base.Columns["LastTradedVolume"];
            this.columnAlertDateTime = base.Columns["AlertDateTime"];
            this.columnSource = base.Columns["Source"];
            this.columnCrossing = base.Columns["Crossing"];
            this.columnCloseVolume = base.Columns["CloseVolume"];
            this.columnSharePerLot = base.Columns["SharePerLot"];
            this.columnDistributionDate = base.Columns["DistributionDate"];
            this.columnCorporateActionType = base.Columns["CorporateActionType"];
            this.columnPreviousPrice = base.Columns["PreviousPrice"];
            this.columnPreviousVolume = base.Columns["PreviousVolume"];
            this.columnBuyerCode = base.Columns["BuyerCode"];
            this.columnSellerCode = base.Columns["SellerCode"];
            this.columnBrokerForeignBuyerValue = base.Columns["BrokerForeignBuyerValue"];
            this.columnBrokerForeignSellerValue = base.Columns["BrokerForeignSellerValue"];
            this.columnBrokerDomesticBuyerValue = base.Columns["BrokerDomesticBuyerValue"];
            this.columnBrokerDomesticSellerValue = base.Columns["BrokerDomesticSellerValue"];
            this.columnBidLot = base.Columns["BidLot"];
            this.columnOpenBidLot = base.Columns["OpenBidLot"];
            this.columnHighBidLot = base.Columns["HighBidLot"];
            this.columnLowBidLot = base.Columns["LowBidLot"];
            this.columnOfferLot = base.Columns["OfferLot"];
            this.columnOpenOfferLot = base.Columns["OpenOfferLot"];
            this.columnHighOfferLot = base.Columns["HighOfferLot"];
            this.columnLowOfferLot = base.Columns["LowOfferLot"];
            this.columnTradableLot = base.Columns["TradableLot"];
            this.columnCapitalization = base.Columns["Capitalization"];
            this.columnAveragePrice = base.Columns["AveragePrice"];
            this.columnPercentageChange = base.Columns["PercentageChange"];
            this.columnDividendYield = base.Columns["DividendYield"];
            this.columnPriceEarningRatio = base.Columns["PriceEarningRatio"];
            this.columnLastTradedValue = base.Columns["LastTradedValue"];
            this.columnLastTradedLot = base.Columns["LastTradedLot"];
            this.columnCloseLot = base.Columns["CloseLot"];
            this.columnPreviousLot = base.Columns["PreviousLot"];
            this.columnStockView = base.Columns["StockView"];
            // Reserved2 and Reserved3 are ordinary columns to this code. They are looked up and
            // stored like any other, and each becomes null if the collection has no column of that
            // name.
            this.columnReserved2 = base.Columns["Reserved2"];
            this.columnReserved3 = base.Columns["Reserved3"];
            this.columnAveragePriceForAllBoard = base.Columns["AveragePriceForAllBoard"];
            this.columnTotalReleasedValue = base.Columns["TotalReleasedValue"];
            this.columnTotalCapturedValue = base.Columns["TotalCapturedValue"];
            this.columnTotalReleased100Value = base.Columns["TotalReleased100Value"];
            this.columnTotalCaptured100Value = base.Columns["TotalCaptured100Value"];
            this.columnSupportLevel1 = base.Columns["SupportLevel1"];
            this.columnSupportLevel2 = base.Columns["SupportLevel2"];
            this.columnSupportLevel3 = base.Columns["SupportLevel3"];
            this.columnResistantLevel1 = base.Columns["ResistantLevel1"];
            this.columnResistantLevel2 = base.Columns["ResistantLevel2"];
            this.columnResistantLevel3 = base.Columns["ResistantLevel3"];
            this.columnMovingAverage5 = base.Columns["MovingAverage5"];
            this.columnMovingAverage10 = base.Columns["MovingAverage10"];
            this.columnMovingAverage15 = base.Columns["MovingAverage15"];
            this.columnPivotPoint = base.Columns["PivotPoint"];
            // Like every key in this method, these strings are used exactly as written. Any change
            // in spelling or case on either side has to be made on both the column and the key.
            this.columnBohlingerBand15OverBought = base.Columns["BohlingerBand15OverBought"];
            this.columnBohlingerBand15OverSold = base.Columns["BohlingerBand15OverSold"];
            this.columnArrivalSequence = base.Columns["ArrivalSequence"];
            this.columnType = base.Columns["Type"];
            // Reserved146 and Reserved147 get no special treatment; they follow the same name
            // lookup as the rest.
            this.columnReserved146 = base.Columns["Reserved146"];
            this.columnReserved147 = base.Columns["Reserved147"];
            // IEP, IEV and TOPTOV are taken as they stand. Each is bound to the column of exactly
            // that name.
            this.columnIEP = base.Columns["IEP"];
            this.columnIEV = base.Columns["IEV"];
            // This is the last binding, and the method returns without checking any field. A
            // caller gets no signal when some names were missing from Columns, so any field may
            // still be null after the call.
            this.columnTOPTOV = base.Columns["TOPTOV"];
        }
    }
}
}

#pragma warning restore 1591
