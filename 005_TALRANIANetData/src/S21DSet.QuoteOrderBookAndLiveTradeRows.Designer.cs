#pragma warning disable 1591

namespace TALRANIA.Net.Data {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class S21DSet : System.Data.DataSet, TALRANIA.Net.Common.IS21NetQueueData {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class QuoteRow : System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBrokerDomesticBuyerValueNull() {
                return this.IsNull(this.tableQuote.BrokerDomesticBuyerValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBrokerDomesticBuyerValueNull() {
                this[this.tableQuote.BrokerDomesticBuyerValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBrokerDomesticSellerValueNull() {
                return this.IsNull(this.tableQuote.BrokerDomesticSellerValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBrokerDomesticSellerValueNull() {
                this[this.tableQuote.BrokerDomesticSellerValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBidLotNull() {
                return this.IsNull(this.tableQuote.BidLotColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBidLotNull() {
                this[this.tableQuote.BidLotColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOpenBidLotNull() {
                return this.IsNull(this.tableQuote.OpenBidLotColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOpenBidLotNull() {
                this[this.tableQuote.OpenBidLotColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHighBidLotNull() {
                return this.IsNull(this.tableQuote.HighBidLotColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHighBidLotNull() {
                this[this.tableQuote.HighBidLotColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLowBidLotNull() {
                return this.IsNull(this.tableQuote.LowBidLotColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLowBidLotNull() {
                this[this.tableQuote.LowBidLotColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOfferLotNull() {
                return this.IsNull(this.tableQuote.OfferLotColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOfferLotNull() {
                this[this.tableQuote.OfferLotColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOpenOfferLotNull() {
                return this.IsNull(this.tableQuote.OpenOfferLotColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOpenOfferLotNull() {
                this[this.tableQuote.OpenOfferLotColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHighOfferLotNull() {
                return this.IsNull(this.tableQuote.HighOfferLotColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHighOfferLotNull() {
                this[this.tableQuote.HighOfferLotColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLowOfferLotNull() {
                return this.IsNull(this.tableQuote.LowOfferLotColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLowOfferLotNull() {
                this[this.tableQuote.LowOfferLotColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradableLotNull() {
                return this.IsNull(this.tableQuote.TradableLotColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradableLotNull() {
                this[this.tableQuote.TradableLotColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCapitalizationNull() {
                return this.IsNull(this.tableQuote.CapitalizationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCapitalizationNull() {
                this[this.tableQuote.CapitalizationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAveragePriceNull() {
                return this.IsNull(this.tableQuote.AveragePriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAveragePriceNull() {
                this[this.tableQuote.AveragePriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageChangeNull() {
                return this.IsNull(this.tableQuote.PercentageChangeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageChangeNull() {
                this[this.tableQuote.PercentageChangeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDividendYieldNull() {
                return this.IsNull(this.tableQuote.DividendYieldColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDividendYieldNull() {
                this[this.tableQuote.DividendYieldColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPriceEarningRatioNull() {
                return this.IsNull(this.tableQuote.PriceEarningRatioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriceEarningRatioNull() {
                this[this.tableQuote.PriceEarningRatioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastTradedValueNull() {
                return this.IsNull(this.tableQuote.LastTradedValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastTradedValueNull() {
                this[this.tableQuote.LastTradedValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastTradedLotNull() {
                return this.IsNull(this.tableQuote.LastTradedLotColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastTradedLotNull() {
                this[this.tableQuote.LastTradedLotColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCloseLotNull() {
                return this.IsNull(this.tableQuote.CloseLotColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCloseLotNull() {
                this[this.tableQuote.CloseLotColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPreviousLotNull() {
                return this.IsNull(this.tableQuote.PreviousLotColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPreviousLotNull() {
                this[this.tableQuote.PreviousLotColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockViewNull() {
                return this.IsNull(this.tableQuote.StockViewColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockViewNull() {
                this[this.tableQuote.StockViewColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReserved2Null() {
                return this.IsNull(this.tableQuote.Reserved2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReserved2Null() {
                this[this.tableQuote.Reserved2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReserved3Null() {
                return this.IsNull(this.tableQuote.Reserved3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReserved3Null() {
                this[this.tableQuote.Reserved3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAveragePriceForAllBoardNull() {
                return this.IsNull(this.tableQuote.AveragePriceForAllBoardColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAveragePriceForAllBoardNull() {
                this[this.tableQuote.AveragePriceForAllBoardColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalReleasedValueNull() {
                return this.IsNull(this.tableQuote.TotalReleasedValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalReleasedValueNull() {
                this[this.tableQuote.TotalReleasedValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalCapturedValueNull() {
                return this.IsNull(this.tableQuote.TotalCapturedValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalCapturedValueNull() {
                this[this.tableQuote.TotalCapturedValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalReleased100ValueNull() {
                return this.IsNull(this.tableQuote.TotalReleased100ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalReleased100ValueNull() {
                this[this.tableQuote.TotalReleased100ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalCaptured100ValueNull() {
                return this.IsNull(this.tableQuote.TotalCaptured100ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalCaptured100ValueNull() {
                this[this.tableQuote.TotalCaptured100ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSupportLevel1Null() {
                return this.IsNull(this.tableQuote.SupportLevel1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSupportLevel1Null() {
                this[this.tableQuote.SupportLevel1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSupportLevel2Null() {
                return this.IsNull(this.tableQuote.SupportLevel2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSupportLevel2Null() {
                this[this.tableQuote.SupportLevel2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSupportLevel3Null() {
                return this.IsNull(this.tableQuote.SupportLevel3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSupportLevel3Null() {
                this[this.tableQuote.SupportLevel3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResistantLevel1Null() {
                return this.IsNull(this.tableQuote.ResistantLevel1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResistantLevel1Null() {
                this[this.tableQuote.ResistantLevel1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResistantLevel2Null() {
                return this.IsNull(this.tableQuote.ResistantLevel2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResistantLevel2Null() {
                this[this.tableQuote.ResistantLevel2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResistantLevel3Null() {
                return this.IsNull(this.tableQuote.ResistantLevel3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResistantLevel3Null() {
                this[this.tableQuote.ResistantLevel3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMovingAverage5Null() {
                return this.IsNull(this.tableQuote.MovingAverage5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMovingAverage5Null() {
                this[this.tableQuote.MovingAverage5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMovingAverage10Null() {
                return this.IsNull(this.tableQuote.MovingAverage10Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMovingAverage10Null() {
                this[this.tableQuote.MovingAverage10Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMovingAverage15Null() {
                return this.IsNull(this.tableQuote.MovingAverage15Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMovingAverage15Null() {
                this[this.tableQuote.MovingAverage15Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPivotPointNull() {
                return this.IsNull(this.tableQuote.PivotPointColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPivotPointNull() {
                this[this.tableQuote.PivotPointColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBohlingerBand15OverBoughtNull() {
                return this.IsNull(this.tableQuote.BohlingerBand15OverBoughtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBohlingerBand15OverBoughtNull() {
                this[this.tableQuote.BohlingerBand15OverBoughtColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBohlingerBand15OverSoldNull() {
                return this.IsNull(this.tableQuote.BohlingerBand15OverSoldColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBohlingerBand15OverSoldNull() {
                this[this.tableQuote.BohlingerBand15OverSoldColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArrivalSequenceNull() {
                return this.IsNull(this.tableQuote.ArrivalSequenceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetArrivalSequenceNull() {
                this[this.tableQuote.ArrivalSequenceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tableQuote.TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tableQuote.TypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReserved146Null() {
                return this.IsNull(this.tableQuote.Reserved146Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReserved146Null() {
                this[this.tableQuote.Reserved146Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReserved147Null() {
                return this.IsNull(this.tableQuote.Reserved147Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReserved147Null() {
                this[this.tableQuote.Reserved147Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIEPNull() {
                return this.IsNull(this.tableQuote.IEPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIEPNull() {
                this[this.tableQuote.IEPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIEVNull() {
                return this.IsNull(this.tableQuote.IEVColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIEVNull() {
                this[this.tableQuote.IEVColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTOPTOVNull() {
                return this.IsNull(this.tableQuote.TOPTOVColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTOPTOVNull() {
                this[this.tableQuote.TOPTOVColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Return data type of the column at the given index
            /// </summary>
            /// <param name="index">column index</param>
            /// <returns>Type</returns>
            public System.Type GetType(int index) {
                return tableQuote.Columns[index].DataType;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class OrderBookRow : System.Data.DataRow {
            
            private OrderBookDataTable tableOrderBook;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OrderBookRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableOrderBook = ((OrderBookDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockCode {
                get {
                    try {
                        return ((string)(this[this.tableOrderBook.StockCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StockCode\' in table \'OrderBook\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderBook.StockCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BuySell {
                get {
                    try {
                        return ((string)(this[this.tableOrderBook.BuySellColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BuySell\' in table \'OrderBook\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderBook.BuySellColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Price {
                get {
                    try {
                        return ((string)(this[this.tableOrderBook.PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Price\' in table \'OrderBook\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderBook.PriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lot {
                get {
                    try {
                        return ((string)(this[this.tableOrderBook.LotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lot\' in table \'OrderBook\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderBook.LotColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Number {
                get {
                    try {
                        return ((string)(this[this.tableOrderBook.NumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Number\' in table \'OrderBook\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderBook.NumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Volume {
                get {
                    try {
                        return ((string)(this[this.tableOrderBook.VolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Volume\' in table \'OrderBook\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderBook.VolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ArrivalSequence {
                get {
                    try {
                        return ((int)(this[this.tableOrderBook.ArrivalSequenceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ArrivalSequence\' in table \'OrderBook\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderBook.ArrivalSequenceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockCodeNull() {
                return this.IsNull(this.tableOrderBook.StockCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockCodeNull() {
                this[this.tableOrderBook.StockCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuySellNull() {
                return this.IsNull(this.tableOrderBook.BuySellColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuySellNull() {
                this[this.tableOrderBook.BuySellColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPriceNull() {
                return this.IsNull(this.tableOrderBook.PriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriceNull() {
                this[this.tableOrderBook.PriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLotNull() {
                return this.IsNull(this.tableOrderBook.LotColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLotNull() {
                this[this.tableOrderBook.LotColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumberNull() {
                return this.IsNull(this.tableOrderBook.NumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumberNull() {
                this[this.tableOrderBook.NumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVolumeNull() {
                return this.IsNull(this.tableOrderBook.VolumeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVolumeNull() {
                this[this.tableOrderBook.VolumeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArrivalSequenceNull() {
                return this.IsNull(this.tableOrderBook.ArrivalSequenceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetArrivalSequenceNull() {
                this[this.tableOrderBook.ArrivalSequenceColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class LiveTradeRow : System.Data.DataRow {
            
            private LiveTradeDataTable tableLiveTrade;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LiveTradeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLiveTrade = ((LiveTradeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status {
                get {
                    try {
                        return ((string)(this[this.tableLiveTrade.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status\' in table \'LiveTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLiveTrade.StatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                get {
                    try {
                        return ((string)(this[this.tableLiveTrade.CodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code\' in table \'LiveTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLiveTrade.CodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Date {
                get {
                    try {
                        return ((string)(this[this.tableLiveTrade.DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Date\' in table \'LiveTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLiveTrade.DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Time {
                get {
                    try {
                        return ((string)(this[this.tableLiveTrade.TimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Time\' in table \'LiveTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLiveTrade.TimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Number {
                get {
                    try {
                        return ((string)(this[this.tableLiveTrade.NumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Number\' in table \'LiveTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLiveTrade.NumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Command {
                get {
                    try {
                        return ((string)(this[this.tableLiveTrade.CommandColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Command\' in table \'LiveTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLiveTrade.CommandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Price {
                get {
                    try {
                        return ((string)(this[this.tableLiveTrade.PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Price\' in table \'LiveTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLiveTrade.PriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Volume {
                get {
                    try {
                        return ((string)(this[this.tableLiveTrade.VolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Volume\' in table \'LiveTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLiveTrade.VolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Buyer {
                get {
                    try {
                        return ((string)(this[this.tableLiveTrade.BuyerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Buyer\' in table \'LiveTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLiveTrade.BuyerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BuyerType {
                get {
                    try {
                        return ((string)(this[this.tableLiveTrade.BuyerTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BuyerType\' in table \'LiveTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLiveTrade.BuyerTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Seller {
                get {
                    try {
                        return ((string)(this[this.tableLiveTrade.SellerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Seller\' in table \'LiveTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLiveTrade.SellerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SellerType {
                get {
                    try {
                        return ((string)(this[this.tableLiveTrade.SellerTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SellerType\' in table \'LiveTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLiveTrade.SellerTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Change {
                get {
                    try {
                        return ((string)(this[this.tableLiveTrade.ChangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Change\' in table \'LiveTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLiveTrade.ChangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AveragePrice {
                get {
                    try {
                        return ((string)(this[this.tableLiveTrade.AveragePriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AveragePrice\' in table \'LiveTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLiveTrade.AveragePriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusNull() {
                return this.IsNull(this.tableLiveTrade.StatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusNull() {
                this[this.tableLiveTrade.StatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCodeNull() {
                return this.IsNull(this.tableLiveTrade.CodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCodeNull() {
                this[this.tableLiveTrade.CodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateNull() {
                return this.IsNull(this.tableLiveTrade.DateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateNull() {
                this[this.tableLiveTrade.DateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTimeNull() {
                return this.IsNull(this.tableLiveTrade.TimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTimeNull() {
                this[this.tableLiveTrade.TimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumberNull() {
                return this.IsNull(this.tableLiveTrade.NumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumberNull() {
                this[this.tableLiveTrade.NumberColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
#pragma warning restore 1591
