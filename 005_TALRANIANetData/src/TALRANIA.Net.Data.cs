/*
 * Builds the schema of the quote table nested in the S21DSet data set. InitClass creates each
 * DataColumn with its name and CLR type and appends it to the table's column collection. Only
 * after every column exists does it set the key, the length limits and the default values, so that
 * second block can refer to every column field. The order of the Columns.Add calls fixes each
 * column's ordinal, which index-based access and the element order of written XML follow. Code is
 * the only column that must be present and distinct; every other column accepts DBNull and starts
 * either at a default or at DBNull.
 */
using System;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Diagnostics;

using TALRANIA.Net.Common;
namespace TALRANIA.Net.Data {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class S21DSet : DataSet, TALRANIA.Net.Common.IS21NetQueueData
    {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class QuoteDataTable : DataTable, System.Collections.IEnumerable
        {
            
            /// <summary>
            /// Marks InitClass as non-user code, so a debugger with Just My Code enabled steps over
            /// it. The method only declares schema and holds no runtime branching to break into.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Each column is built with a null expression, so its value is stored rather than
                // computed. MappingType.Element makes XML serialization write it as a child
                // element of the row. Code is plain text here; its key, null and length rules are
                // applied further down, once every column exists.
                this.columnCode = new DataColumn("Code", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                // Name and ShortName are free text limited to 255 characters later on. Each field
                // assignment is followed at once by its Add, so the field and the collection entry
                // are the same object that the later property settings change.
                this.columnName = new DataColumn("Name", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnShortName = new DataColumn("ShortName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnShortName);
                // Status is stored as text, so any code or word is accepted unchanged. The table
                // does no validation beyond the 255-character limit set further down.
                this.columnStatus = new DataColumn("Status", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                // ListingDate is a string, not a DateTime, so the table stores whatever text it is
                // given, in any format. Sorting or comparing it in a DataView is done character by
                // character, not by calendar order.
                this.columnListingDate = new DataColumn("ListingDate", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnListingDate);
                // Group and SubGroup are independent text columns. No relation or constraint ties
                // one to the other anywhere in this schema.
                this.columnGroup = new DataColumn("Group", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroup);
                this.columnSubGroup = new DataColumn("SubGroup", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubGroup);
                // ListedShares is typed as string while TradableShares just after it is a double.
                // A caller reading both must parse the first and cast the second.
                this.columnListedShares = new DataColumn("ListedShares", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnListedShares);
                // TradableShares is the first numeric column; its default of 0 is set further
                // down. A new row therefore reads 0 here rather than DBNull.
                this.columnTradableShares = new DataColumn("TradableShares", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradableShares);
                // IPO, ParValue, BasePrice and OwnByForeign are held as text even where they read
                // as numbers. A DataView sort on them compares characters, so "100" orders before
                // "9".
                this.columnIPO = new DataColumn("IPO", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnIPO);
                this.columnParValue = new DataColumn("ParValue", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnParValue);
                this.columnBasePrice = new DataColumn("BasePrice", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBasePrice);
                this.columnOwnByForeign = new DataColumn("OwnByForeign", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnOwnByForeign);
                // Remark is the only text column later given an empty-string default, so new rows
                // read "" here instead of DBNull.
                this.columnRemark = new DataColumn("Remark", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);
                // EarningPerShare through UnderWriter are all text with the 255 limit, including
                // the dividend figures and the ex, pay and cum dates. Arithmetic on them needs
                // parsing first.
                this.columnEarningPerShare = new DataColumn("EarningPerShare", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnEarningPerShare);
                this.columnExDate = new DataColumn("ExDate", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnExDate);
                this.columnPayDate = new DataColumn("PayDate", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayDate);
                this.columnDividend = new DataColumn("Dividend", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDividend);
                this.columnDividendPerShare = new DataColumn("DividendPerShare", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDividendPerShare);
                this.columnCumDate = new DataColumn("CumDate", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCumDate);
                this.columnDividendType = new DataColumn("DividendType", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDividendType);
                this.columnNetTangibleAsset = new DataColumn("NetTangibleAsset", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetTangibleAsset);
                this.columnPriceToBookValue = new DataColumn("PriceToBookValue", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriceToBookValue);
                this.columnUnderWriter = new DataColumn("UnderWriter", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnderWriter);
                // BidPrice is an Int32 column, so stored prices are whole numbers in Int32 range.
                // Its open, high and low variants follow, each paired with a string time column
                // placed right after it.
                this.columnBidPrice = new DataColumn("BidPrice", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBidPrice);
                // The open, high and low bid prices keep the same Int32 type as BidPrice. Each is
                // followed by a text timestamp with no format check, giving the pattern price,
                // time, price, time.
                this.columnOpenBidPrice = new DataColumn("OpenBidPrice", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenBidPrice);
                this.columnTimeOpenBidPrice = new DataColumn("TimeOpenBidPrice", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeOpenBidPrice);
                this.columnHighBidPrice = new DataColumn("HighBidPrice", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnHighBidPrice);
                this.columnTimeHighBidPrice = new DataColumn("TimeHighBidPrice", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeHighBidPrice);
                this.columnLowBidPrice = new DataColumn("LowBidPrice", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLowBidPrice);
                this.columnTimeLowBidPrice = new DataColumn("TimeLowBidPrice", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeLowBidPrice);
                // BidVolume and its open, high and low variants are doubles, unlike the Int32
                // prices above. Each again has a text time column after it.
                this.columnBidVolume = new DataColumn("BidVolume", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBidVolume);
                this.columnOpenBidVolume = new DataColumn("OpenBidVolume", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenBidVolume);
                this.columnTimeOpenBidVolume = new DataColumn("TimeOpenBidVolume", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeOpenBidVolume);
                this.columnHighBidVolume = new DataColumn("HighBidVolume", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnHighBidVolume);
                this.columnTimeHighBidVolume = new DataColumn("TimeHighBidVolume", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeHighBidVolume);
                this.columnLowBidVolume = new DataColumn("LowBidVolume", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLowBidVolume);
                this.columnTimeLowBidVolume = new DataColumn("TimeLowBidVolume", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeLowBidVolume);
                // NumberOfOfferOrders is placed before the offer group, while NumberOfBidOrders
                // comes after it. Ordinals follow this exact sequence, so moving either call
                // shifts the index of every later column.
                this.columnNumberOfOfferOrders = new DataColumn("NumberOfOfferOrders", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumberOfOfferOrders);
                // The offer side mirrors the bid side: Int32 prices and double volumes, each open,
                // high and low value trailed by its text time column.
                this.columnOfferPrice = new DataColumn("OfferPrice", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnOfferPrice);
                this.columnOpenOfferPrice = new DataColumn("OpenOfferPrice", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenOfferPrice);
                this.columnTimeOpenOfferPrice = new DataColumn("TimeOpenOfferPrice", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeOpenOfferPrice);
                this.columnHighOfferPrice = new DataColumn("HighOfferPrice", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnHighOfferPrice);
                this.columnTimeHighOfferPrice = new DataColumn("TimeHighOfferPrice", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeHighOfferPrice);
                this.columnLowOfferPrice = new DataColumn("LowOfferPrice", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLowOfferPrice);
                this.columnTimeLowOfferPrice = new DataColumn("TimeLowOfferPrice", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeLowOfferPrice);
                // OfferVolume and its open, high and low variants are doubles defaulting to 0.
                // They have the same layout as the bid volumes so both sides can be read the same
                // way.
                this.columnOfferVolume = new DataColumn("OfferVolume", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnOfferVolume);
                this.columnOpenOfferVolume = new DataColumn("OpenOfferVolume", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenOfferVolume);
                this.columnTimeOpenOfferVolume = new DataColumn("TimeOpenOfferVolume", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeOpenOfferVolume);
                this.columnHighOfferVolume = new DataColumn("HighOfferVolume", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnHighOfferVolume);
                this.columnTimeHighOfferVolume = new DataColumn("TimeHighOfferVolume", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeHighOfferVolume);
                this.columnLowOfferVolume = new DataColumn("LowOfferVolume", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLowOfferVolume);
                this.columnTimeLowOfferVolume = new DataColumn("TimeLowOfferVolume", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeLowOfferVolume);
                // NumberOfBidOrders is an Int32 count with a default of 0, like
                // NumberOfOfferOrders.
                this.columnNumberOfBidOrders = new DataColumn("NumberOfBidOrders", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumberOfBidOrders);
                // OpenPrice, LastTradedPrice, HighTradedPrice, LowTradePrice and ClosePrice are
                // Int32. Their times are strings, and ClosePrice also has a separate text date
                // column.
                this.columnOpenPrice = new DataColumn("OpenPrice", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenPrice);
                this.columnTimeOpenPrice = new DataColumn("TimeOpenPrice", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeOpenPrice);
                this.columnLastTradedPrice = new DataColumn("LastTradedPrice", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastTradedPrice);
                this.columnHighTradedPrice = new DataColumn("HighTradedPrice", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnHighTradedPrice);
                // The column names are the strings given here, not the field names.
                // TimeHighTradePrice and LowTradePrice must be looked up exactly as spelled,
                // because name-based access and XML element names use these strings.
                this.columnTimeHighTradePrice = new DataColumn("TimeHighTradePrice", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeHighTradePrice);
                this.columnLowTradePrice = new DataColumn("LowTradePrice", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLowTradePrice);
                this.columnTimeLowTradePrice = new DataColumn("TimeLowTradePrice", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeLowTradePrice);
                this.columnClosePrice = new DataColumn("ClosePrice", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnClosePrice);
                this.columnTimeClosePrice = new DataColumn("TimeClosePrice", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeClosePrice);
                // DateClosePrice keeps the close date as text beside the text TimeClosePrice.
                // Combining them into a point in time is left to the reader of the row.
                this.columnDateClosePrice = new DataColumn("DateClosePrice", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateClosePrice);
                // TradableVolume, TradableValue and the bought and sold values and frequencies are
                // doubles defaulting to 0. Totals can then be added without DBNull checks on new
                // rows.
                this.columnTradableVolume = new DataColumn("TradableVolume", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradableVolume);
                this.columnTradableValue = new DataColumn("TradableValue", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradableValue);
                this.columnBoughtValue = new DataColumn("BoughtValue", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoughtValue);
                this.columnSoldValue = new DataColumn("SoldValue", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSoldValue);
                this.columnBoughtFrequency = new DataColumn("BoughtFrequency", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoughtFrequency);
                this.columnSoldFrequency = new DataColumn("SoldFrequency", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSoldFrequency);
                // TotalFrequency is stored, not computed. With a null expression, nothing here
                // keeps it equal to BoughtFrequency plus SoldFrequency.
                this.columnTotalFrequency = new DataColumn("TotalFrequency", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalFrequency);
                // ExchangeBaseValue and ExchangeBaseMarket are text, unlike the double index
                // columns that follow.
                this.columnExchangeBaseValue = new DataColumn("ExchangeBaseValue", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnExchangeBaseValue);
                this.columnExchangeBaseMarket = new DataColumn("ExchangeBaseMarket", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnExchangeBaseMarket);
                // LastIndex and the open, high, low and close index values are doubles defaulting
                // to 0. Each except LastIndex has a text time column after it.
                this.columnLastIndex = new DataColumn("LastIndex", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastIndex);
                this.columnOpenIndex = new DataColumn("OpenIndex", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenIndex);
                this.columnTimeOpenIndex = new DataColumn("TimeOpenIndex", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeOpenIndex);
                this.columnHighIndex = new DataColumn("HighIndex", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnHighIndex);
                this.columnTimeHighIndex = new DataColumn("TimeHighIndex", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeHighIndex);
                this.columnLowIndex = new DataColumn("LowIndex", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLowIndex);
                this.columnTimeLowIndex = new DataColumn("TimeLowIndex", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeLowIndex);
                this.columnCloseIndex = new DataColumn("CloseIndex", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCloseIndex);
                this.columnTimeCloseIndex = new DataColumn("TimeCloseIndex", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeCloseIndex);
                // PriceChange is text with a default of "0", while IndexChange after it is a
                // double with a default of 0. The two change columns need different handling when
                // read.
                this.columnPriceChange = new DataColumn("PriceChange", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriceChange);
                this.columnIndexChange = new DataColumn("IndexChange", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndexChange);
                // ExercisePrice, TheoreticalPrice, EndTrade, Ratio and RecordingDate are all text
                // limited to 255 characters.
                this.columnExercisePrice = new DataColumn("ExercisePrice", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnExercisePrice);
                this.columnTheoreticalPrice = new DataColumn("TheoreticalPrice", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTheoreticalPrice);
                this.columnEndTrade = new DataColumn("EndTrade", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndTrade);
                this.columnRatio = new DataColumn("Ratio", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRatio);
                this.columnRecordingDate = new DataColumn("RecordingDate", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecordingDate);
                // BoardCode is plain text. Unlike Code it carries no uniqueness or null rule, so
                // many rows may share one board.
                this.columnBoardCode = new DataColumn("BoardCode", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardCode);
                // LastTradedVolume is text, whereas LastTradedValue and LastTradedLot further down
                // are doubles.
                this.columnLastTradedVolume = new DataColumn("LastTradedVolume", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastTradedVolume);
                // AlertDateTime, Source and Crossing are free text with the 255 limit and no
                // defaults, so they start as DBNull.
                this.columnAlertDateTime = new DataColumn("AlertDateTime", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlertDateTime);
                this.columnSource = new DataColumn("Source", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSource);
                this.columnCrossing = new DataColumn("Crossing", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrossing);
                // CloseVolume is a double defaulting to 0, unlike the text LastTradedVolume.
                this.columnCloseVolume = new DataColumn("CloseVolume", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCloseVolume);
                // SharePerLot, DistributionDate and CorporateActionType are text. SharePerLot is
                // not numeric, so lot conversions must parse it.
                this.columnSharePerLot = new DataColumn("SharePerLot", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSharePerLot);
                this.columnDistributionDate = new DataColumn("DistributionDate", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDistributionDate);
                this.columnCorporateActionType = new DataColumn("CorporateActionType", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCorporateActionType);
                // PreviousPrice is Int32 like the other prices, and PreviousVolume is a double
                // like the other volumes; both default to 0.
                this.columnPreviousPrice = new DataColumn("PreviousPrice", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreviousPrice);
                this.columnPreviousVolume = new DataColumn("PreviousVolume", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreviousVolume);
                // BuyerCode and SellerCode are text with no link to the Code key column, so no
                // constraint checks them against existing rows.
                this.columnBuyerCode = new DataColumn("BuyerCode", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuyerCode);
                this.columnSellerCode = new DataColumn("SellerCode", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSellerCode);
                // The four broker foreign and domestic buyer and seller values are doubles
                // defaulting to 0.
                this.columnBrokerForeignBuyerValue = new DataColumn("BrokerForeignBuyerValue", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrokerForeignBuyerValue);
                this.columnBrokerForeignSellerValue = new DataColumn("BrokerForeignSellerValue", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrokerForeignSellerValue);
                this.columnBrokerDomesticBuyerValue = new DataColumn("BrokerDomesticBuyerValue", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrokerDomesticBuyerValue);
                this.columnBrokerDomesticSellerValue = new DataColumn("BrokerDomesticSellerValue", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrokerDomesticSellerValue);
                // BidLot through LowOfferLot and TradableLot are doubles defaulting to 0, giving
                // lot-based counterparts to the volume columns above.
                this.columnBidLot = new DataColumn("BidLot", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBidLot);
                this.columnOpenBidLot = new DataColumn("OpenBidLot", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenBidLot);
                this.columnHighBidLot = new DataColumn("HighBidLot", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnHighBidLot);
                this.columnLowBidLot = new DataColumn("LowBidLot", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLowBidLot);
                this.columnOfferLot = new DataColumn("OfferLot", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnOfferLot);
                this.columnOpenOfferLot = new DataColumn("OpenOfferLot", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenOfferLot);
                this.columnHighOfferLot = new DataColumn("HighOfferLot", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnHighOfferLot);
                this.columnLowOfferLot = new DataColumn("LowOfferLot", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLowOfferLot);
                this.columnTradableLot = new DataColumn("TradableLot", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradableLot);
                // Capitalization is text, while AveragePrice and PercentageChange after it are
                // doubles defaulting to 0.
                this.columnCapitalization = new DataColumn("Capitalization", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCapitalization);
                this.columnAveragePrice = new DataColumn("AveragePrice", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAveragePrice);
                this.columnPercentageChange = new DataColumn("PercentageChange", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageChange);
                // DividendYield and PriceEarningRatio are text with the 255 limit.
                this.columnDividendYield = new DataColumn("DividendYield", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDividendYield);
                this.columnPriceEarningRatio = new DataColumn("PriceEarningRatio", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriceEarningRatio);
                // LastTradedValue, LastTradedLot, CloseLot and PreviousLot are doubles defaulting
                // to 0.
                this.columnLastTradedValue = new DataColumn("LastTradedValue", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastTradedValue);
                this.columnLastTradedLot = new DataColumn("LastTradedLot", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastTradedLot);
                this.columnCloseLot = new DataColumn("CloseLot", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCloseLot);
                this.columnPreviousLot = new DataColumn("PreviousLot", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreviousLot);
                // StockView is text with a default of "0" and the 255 limit.
                this.columnStockView = new DataColumn("StockView", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockView);
                // Reserved2 and Reserved3 are text with the 255 limit and no default.
                this.columnReserved2 = new DataColumn("Reserved2", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnReserved2);
                this.columnReserved3 = new DataColumn("Reserved3", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnReserved3);
                // AveragePriceForAllBoard is text with the 255 limit. The four released and
                // captured value columns after it get a "0" default but no MaxLength.
                this.columnAveragePriceForAllBoard = new DataColumn("AveragePriceForAllBoard", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAveragePriceForAllBoard);
                this.columnTotalReleasedValue = new DataColumn("TotalReleasedValue", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalReleasedValue);
                this.columnTotalCapturedValue = new DataColumn("TotalCapturedValue", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalCapturedValue);
                this.columnTotalReleased100Value = new DataColumn("TotalReleased100Value", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalReleased100Value);
                this.columnTotalCaptured100Value = new DataColumn("TotalCaptured100Value", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalCaptured100Value);
                // The support, resistant, moving average, pivot and band columns are all text with
                // a "0" default. Any numeric work on them has to parse the string first.
                this.columnSupportLevel1 = new DataColumn("SupportLevel1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupportLevel1);
                this.columnSupportLevel2 = new DataColumn("SupportLevel2", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupportLevel2);
                this.columnSupportLevel3 = new DataColumn("SupportLevel3", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupportLevel3);
                this.columnResistantLevel1 = new DataColumn("ResistantLevel1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnResistantLevel1);
                this.columnResistantLevel2 = new DataColumn("ResistantLevel2", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnResistantLevel2);
                this.columnResistantLevel3 = new DataColumn("ResistantLevel3", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnResistantLevel3);
                this.columnMovingAverage5 = new DataColumn("MovingAverage5", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMovingAverage5);
                this.columnMovingAverage10 = new DataColumn("MovingAverage10", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMovingAverage10);
                this.columnMovingAverage15 = new DataColumn("MovingAverage15", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMovingAverage15);
                this.columnPivotPoint = new DataColumn("PivotPoint", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPivotPoint);
                this.columnBohlingerBand15OverBought = new DataColumn("BohlingerBand15OverBought", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBohlingerBand15OverBought);
                this.columnBohlingerBand15OverSold = new DataColumn("BohlingerBand15OverSold", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBohlingerBand15OverSold);
                // ArrivalSequence is Int32 defaulting to 0. The table attaches no ordering or
                // uniqueness to it, so several rows can hold the same value.
                this.columnArrivalSequence = new DataColumn("ArrivalSequence", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnArrivalSequence);
                // Type is the only Int16 column, so its default below must be a short to match the
                // column type.
                this.columnType = new DataColumn("Type", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                // Reserved146, Reserved147, IEP, IEV and TOPTOV are text and get no MaxLength, so
                // their length is unlimited. IEP and IEV later get a "0" default; the rest start
                // as DBNull.
                this.columnReserved146 = new DataColumn("Reserved146", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnReserved146);
                this.columnReserved147 = new DataColumn("Reserved147", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnReserved147);
                this.columnIEP = new DataColumn("IEP", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnIEP);
                this.columnIEV = new DataColumn("IEV", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnIEV);
                this.columnTOPTOV = new DataColumn("TOPTOV", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOPTOV);
                // Passing true makes this unique constraint the table's primary key on Code, so
                // Rows.Find can look a row up by its code. Adding a second row with an existing
                // Code throws a ConstraintException. Constraint1 is the name this constraint is
                // found under in the Constraints collection.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnCode}, true));
                // Code has no default, so a row from NewRow holds DBNull here. The caller must set
                // Code before Rows.Add, or the add throws NoNullAllowedException.
                this.columnCode.AllowDBNull = false;
                // Marks Code as unique at the column level as well, matching Constraint1. Any code
                // may occur in at most one row of the table.
                this.columnCode.Unique = true;
                // MaxLength applies only to string columns; a text value longer than 255
                // characters is rejected when it is assigned. For example, a 256-character Code
                // fails on assignment, not later at Rows.Add.
                this.columnCode.MaxLength = 255;
                this.columnName.MaxLength = 255;
                this.columnShortName.MaxLength = 255;
                this.columnStatus.MaxLength = 255;
                this.columnListingDate.MaxLength = 255;
                this.columnGroup.MaxLength = 255;
                this.columnSubGroup.MaxLength = 255;
                this.columnListedShares.MaxLength = 255;
                // The double cast gives the default the column's own type. A new row then reads
                // TradableShares as 0.0 instead of DBNull.
                this.columnTradableShares.DefaultValue = ((double)(0));
                this.columnIPO.MaxLength = 255;
                this.columnParValue.MaxLength = 255;
                this.columnBasePrice.MaxLength = 255;
                this.columnOwnByForeign.MaxLength = 255;
                // Remark is the only column defaulting to an empty string. The other text columns
                // with no default start as DBNull, so they need a DBNull check before use.
                this.columnRemark.DefaultValue = "";
                this.columnRemark.MaxLength = 255;
                this.columnEarningPerShare.MaxLength = 255;
                this.columnExDate.MaxLength = 255;
                this.columnPayDate.MaxLength = 255;
                this.columnDividend.MaxLength = 255;
                this.columnDividendPerShare.MaxLength = 255;
                this.columnCumDate.MaxLength = 255;
                this.columnDividendType.MaxLength = 255;
                this.columnNetTangibleAsset.MaxLength = 255;
                this.columnPriceToBookValue.MaxLength = 255;
                this.columnUnderWriter.MaxLength = 255;
                // Int32 price defaults are plain 0, which already matches the column type. The
                // time columns set between them get only a length limit, so their values start as
                // DBNull.
                this.columnBidPrice.DefaultValue = 0;
                this.columnOpenBidPrice.DefaultValue = 0;
                this.columnTimeOpenBidPrice.MaxLength = 255;
                this.columnHighBidPrice.DefaultValue = 0;
                this.columnTimeHighBidPrice.MaxLength = 255;
                this.columnLowBidPrice.DefaultValue = 0;
                this.columnTimeLowBidPrice.MaxLength = 255;
                // Volume defaults are cast to double so the stored default matches the column
                // type. For example, a fresh row reads BidVolume as 0.0 while TimeOpenBidVolume is
                // DBNull.
                this.columnBidVolume.DefaultValue = ((double)(0));
                this.columnOpenBidVolume.DefaultValue = ((double)(0));
                this.columnTimeOpenBidVolume.MaxLength = 255;
                this.columnHighBidVolume.DefaultValue = ((double)(0));
                this.columnTimeHighBidVolume.MaxLength = 255;
                this.columnLowBidVolume.DefaultValue = ((double)(0));
                this.columnTimeLowBidVolume.MaxLength = 255;
                // The offer order count and offer prices default to 0. Their paired time columns
                // get only the 255 limit and no default.
                this.columnNumberOfOfferOrders.DefaultValue = 0;
                this.columnOfferPrice.DefaultValue = 0;
                this.columnOpenOfferPrice.DefaultValue = 0;
                this.columnTimeOpenOfferPrice.MaxLength = 255;
                this.columnHighOfferPrice.DefaultValue = 0;
                this.columnTimeHighOfferPrice.MaxLength = 255;
                this.columnLowOfferPrice.DefaultValue = 0;
                this.columnTimeLowOfferPrice.MaxLength = 255;
                // Offer volume defaults are doubles, matching the bid volume settings above.
                this.columnOfferVolume.DefaultValue = ((double)(0));
                this.columnOpenOfferVolume.DefaultValue = ((double)(0));
                this.columnTimeOpenOfferVolume.MaxLength = 255;
                this.columnHighOfferVolume.DefaultValue = ((double)(0));
                this.columnTimeHighOfferVolume.MaxLength = 255;
                this.columnLowOfferVolume.DefaultValue = ((double)(0));
                this.columnTimeLowOfferVolume.MaxLength = 255;
                // The bid order count and the trade prices OpenPrice through ClosePrice default to
                // Int32 0. DateClosePrice and the time columns get only the length limit.
                this.columnNumberOfBidOrders.DefaultValue = 0;
                this.columnOpenPrice.DefaultValue = 0;
                this.columnTimeOpenPrice.MaxLength = 255;
                this.columnLastTradedPrice.DefaultValue = 0;
                this.columnHighTradedPrice.DefaultValue = 0;
                this.columnTimeHighTradePrice.MaxLength = 255;
                this.columnLowTradePrice.DefaultValue = 0;
                this.columnTimeLowTradePrice.MaxLength = 255;
                this.columnClosePrice.DefaultValue = 0;
                this.columnTimeClosePrice.MaxLength = 255;
                this.columnDateClosePrice.MaxLength = 255;
                // The tradable, bought, sold and frequency doubles all start at 0, so summing them
                // over new rows gives 0, not an error from DBNull.
                this.columnTradableVolume.DefaultValue = ((double)(0));
                this.columnTradableValue.DefaultValue = ((double)(0));
                this.columnBoughtValue.DefaultValue = ((double)(0));
                this.columnSoldValue.DefaultValue = ((double)(0));
                this.columnBoughtFrequency.DefaultValue = ((double)(0));
                this.columnSoldFrequency.DefaultValue = ((double)(0));
                this.columnTotalFrequency.DefaultValue = ((double)(0));
                // The exchange base text columns get only the length limit. Every index double
                // then defaults to 0 while its time column stays DBNull.
                this.columnExchangeBaseValue.MaxLength = 255;
                this.columnExchangeBaseMarket.MaxLength = 255;
                this.columnLastIndex.DefaultValue = ((double)(0));
                this.columnOpenIndex.DefaultValue = ((double)(0));
                this.columnTimeOpenIndex.MaxLength = 255;
                this.columnHighIndex.DefaultValue = ((double)(0));
                this.columnTimeHighIndex.MaxLength = 255;
                this.columnLowIndex.DefaultValue = ((double)(0));
                this.columnTimeLowIndex.MaxLength = 255;
                this.columnCloseIndex.DefaultValue = ((double)(0));
                this.columnTimeCloseIndex.MaxLength = 255;
                // PriceChange defaults to the string "0" because the column is text. Storing a
                // numeric 0 default on a string column would not read back as this string.
                this.columnPriceChange.DefaultValue = "0";
                this.columnPriceChange.MaxLength = 255;
                // IndexChange, being a double, defaults to numeric 0, unlike the text PriceChange
                // just above.
                this.columnIndexChange.DefaultValue = ((double)(0));
                // The exercise, ratio, board, source, crossing and similar text columns receive
                // only the 255 limit, so new rows hold DBNull in each.
                this.columnExercisePrice.MaxLength = 255;
                this.columnTheoreticalPrice.MaxLength = 255;
                this.columnEndTrade.MaxLength = 255;
                this.columnRatio.MaxLength = 255;
                this.columnRecordingDate.MaxLength = 255;
                this.columnBoardCode.MaxLength = 255;
                this.columnLastTradedVolume.MaxLength = 255;
                this.columnAlertDateTime.MaxLength = 255;
                this.columnSource.MaxLength = 255;
                this.columnCrossing.MaxLength = 255;
                // CloseVolume and PreviousVolume default to 0.0 and PreviousPrice to Int32 0. The
                // text columns between them get only the length limit.
                this.columnCloseVolume.DefaultValue = ((double)(0));
                this.columnSharePerLot.MaxLength = 255;
                this.columnDistributionDate.MaxLength = 255;
                this.columnCorporateActionType.MaxLength = 255;
                this.columnPreviousPrice.DefaultValue = 0;
                this.columnPreviousVolume.DefaultValue = ((double)(0));
                // BuyerCode and SellerCode are capped at 255 characters and have no default.
                this.columnBuyerCode.MaxLength = 255;
                this.columnSellerCode.MaxLength = 255;
                // Broker values and all lot columns default to 0.0, so a freshly added row has
                // every numeric lot and value field set.
                this.columnBrokerForeignBuyerValue.DefaultValue = ((double)(0));
                this.columnBrokerForeignSellerValue.DefaultValue = ((double)(0));
                this.columnBrokerDomesticBuyerValue.DefaultValue = ((double)(0));
                this.columnBrokerDomesticSellerValue.DefaultValue = ((double)(0));
                this.columnBidLot.DefaultValue = ((double)(0));
                this.columnOpenBidLot.DefaultValue = ((double)(0));
                this.columnHighBidLot.DefaultValue = ((double)(0));
                this.columnLowBidLot.DefaultValue = ((double)(0));
                this.columnOfferLot.DefaultValue = ((double)(0));
                this.columnOpenOfferLot.DefaultValue = ((double)(0));
                this.columnHighOfferLot.DefaultValue = ((double)(0));
                this.columnLowOfferLot.DefaultValue = ((double)(0));
                this.columnTradableLot.DefaultValue = ((double)(0));
                // Capitalization, DividendYield and PriceEarningRatio are capped at 255.
                // AveragePrice, PercentageChange and the last-traded and lot doubles default to 0.
                this.columnCapitalization.MaxLength = 255;
                this.columnAveragePrice.DefaultValue = ((double)(0));
                this.columnPercentageChange.DefaultValue = ((double)(0));
                this.columnDividendYield.MaxLength = 255;
                this.columnPriceEarningRatio.MaxLength = 255;
                this.columnLastTradedValue.DefaultValue = ((double)(0));
                this.columnLastTradedLot.DefaultValue = ((double)(0));
                this.columnCloseLot.DefaultValue = ((double)(0));
                this.columnPreviousLot.DefaultValue = ((double)(0));
                // StockView is the only column here with both a "0" default and a 255 limit,
                // alongside PriceChange.
                this.columnStockView.DefaultValue = "0";
                this.columnStockView.MaxLength = 255;
                // Reserved2, Reserved3 and AveragePriceForAllBoard get the length limit but no
                // default, so they start as DBNull.
                this.columnReserved2.MaxLength = 255;
                this.columnReserved3.MaxLength = 255;
                this.columnAveragePriceForAllBoard.MaxLength = 255;
                // The released, captured, support, resistant, moving average, pivot and band
                // columns get a "0" default but no MaxLength. Their length stays unlimited, unlike
                // the other text columns.
                this.columnTotalReleasedValue.DefaultValue = "0";
                this.columnTotalCapturedValue.DefaultValue = "0";
                this.columnTotalReleased100Value.DefaultValue = "0";
                this.columnTotalCaptured100Value.DefaultValue = "0";
                this.columnSupportLevel1.DefaultValue = "0";
                this.columnSupportLevel2.DefaultValue = "0";
                this.columnSupportLevel3.DefaultValue = "0";
                this.columnResistantLevel1.DefaultValue = "0";
                this.columnResistantLevel2.DefaultValue = "0";
                this.columnResistantLevel3.DefaultValue = "0";
                this.columnMovingAverage5.DefaultValue = "0";
                this.columnMovingAverage10.DefaultValue = "0";
                this.columnMovingAverage15.DefaultValue = "0";
                this.columnPivotPoint.DefaultValue = "0";
                this.columnBohlingerBand15OverBought.DefaultValue = "0";
                this.columnBohlingerBand15OverSold.DefaultValue = "0";
                // The int cast matches ArrivalSequence's Int32 type, so new rows start at sequence
                // 0 unless the caller assigns one.
                this.columnArrivalSequence.DefaultValue = ((int)(0));
                // The short cast makes the default an Int16 to match the Type column. A new row
                // therefore reads Type as (short)0.
                this.columnType.DefaultValue = ((short)(0));
                // IEP and IEV start at the string "0". TOPTOV, Reserved146 and Reserved147 get no
                // default and hold DBNull in a fresh row, so readers must check for DBNull before
                // using them.
                this.columnIEP.DefaultValue = "0";
                this.columnIEV.DefaultValue = "0";
            }
        }
    }
}
#pragma warning restore 1591
