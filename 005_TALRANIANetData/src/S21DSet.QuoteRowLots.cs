/*
 * Gives the Quote rows of S21DSet typed access to their columns: each property reads or writes one
 * column of the row through the DataRow indexer, using the column object held by tableQuote. Most
 * getters unbox the stored object to the property's type and turn the InvalidCastException raised
 * by DBNull, or by any object of another type, into a StrongTypingException. Five string getters
 * instead return an empty string when their column is null. The IsXxxNull and SetXxxNull methods
 * test for DBNull and store it, and are how callers check or clear a column before using a getter
 * that throws.
 */
namespace TALRANIA.Net.Data {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class S21DSet : global::System.Data.DataSet, TALRANIA.Net.Common.IS21NetQueueData {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class QuoteRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed view of the SharePerLot column as a string. The getter throws instead of
            /// returning null, so a caller that may meet an unset column should test it with
            /// DataRow.IsNull(tableQuote.SharePerLotColumn) first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SharePerLot {
                get {
                    // The try covers only the read and the cast. This lets the catch add the
                    // column and table names to the error while keeping the cast failure as the
                    // inner exception.
                    try {
                        // The indexer returns the Default version of the value: the proposed value
                        // while the row is inside BeginEdit, otherwise the current one. On a
                        // Deleted row it throws DeletedRowInaccessibleException, which is not an
                        // InvalidCastException, so that error passes through this getter
                        // unwrapped.
                        return ((string)(this[this.tableQuote.SharePerLotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message always says DBNull, but a stored object of any type other
                        // than string reaches this line the same way.
                        throw new global::System.Data.StrongTypingException("The value for column \'SharePerLot\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    // The DataRow indexer converts the value to the column's data type and raises
                    // the table's ColumnChanging and ColumnChanged events. On an attached
                    // Unchanged row it also moves the row to Modified, so a setter call here is a
                    // real edit of the row and not a plain field store.
                    this[this.tableQuote.SharePerLotColumn] = value;
                }
            }
            
            /// <summary>
            /// DistributionDate is held as text. The getter returns the stored string unchanged, so
            /// any parsing into a date is left to the caller. An unset column throws
            /// StrongTypingException rather than yielding null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DistributionDate {
                get {
                    try {
                        return ((string)(this[this.tableQuote.DistributionDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DistributionDate\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    // If the indexer cannot convert the assigned object to the column's data type,
                    // it throws ArgumentException at this line, before any row events are raised.
                    this[this.tableQuote.DistributionDateColumn] = value;
                }
            }
            
            /// <summary>
            /// CorporateActionType follows the same read pattern: cast to string, and wrap any cast
            /// failure with this column's name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CorporateActionType {
                get {
                    try {
                        return ((string)(this[this.tableQuote.CorporateActionTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CorporateActionType\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.CorporateActionTypeColumn] = value;
                }
            }
            
            /// <summary>
            /// PreviousPrice is an int, unlike the double-valued lot and value properties below.
            /// Unboxing needs the boxed object to be exactly an int. A DBNull, a boxed long or a
            /// boxed double in this column all fail at the cast and leave as StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PreviousPrice {
                get {
                    try {
                        // Example: after PreviousPrice = 1250, this line unboxes 1250. On a new
                        // row whose column has no default value, the stored DBNull makes the cast
                        // throw.
                        return ((int)(this[this.tableQuote.PreviousPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PreviousPrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    // The setter boxes an int, and a value-type property cannot be given null.
                    // Clearing this column therefore needs the DataRow indexer with DBNull.Value
                    // instead of this setter.
                    this[this.tableQuote.PreviousPriceColumn] = value;
                }
            }
            
            /// <summary>
            /// PreviousVolume is a double. Example: after PreviousVolume = 1500, the getter returns
            /// 1500.0. Before any assignment it throws StrongTypingException, with the
            /// InvalidCastException as InnerException, unless the column has a default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PreviousVolume {
                get {
                    try {
                        // The cast unboxes to double exactly, so a boxed int stored without the
                        // indexer's conversion would also fail here and be reported as DBNull.
                        return ((double)(this[this.tableQuote.PreviousVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PreviousVolume\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.PreviousVolumeColumn] = value;
                }
            }
            
            /// <summary>
            /// BuyerCode and SellerCode below are separate string columns. Each is read and written
            /// on its own, and nothing in these accessors relates one to the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BuyerCode {
                get {
                    try {
                        return ((string)(this[this.tableQuote.BuyerCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BuyerCode\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    // Assigning null through this string setter goes straight to the indexer; how
                    // null is stored is left to the DataRow and the column, not handled here.
                    this[this.tableQuote.BuyerCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// SellerCode reads its own column as a string and throws StrongTypingException when
            /// that column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SellerCode {
                get {
                    try {
                        return ((string)(this[this.tableQuote.SellerCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SellerCode\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.SellerCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// BrokerForeignBuyerValue is one of four broker value columns: foreign and domestic,
            /// buyer and seller. Each holds a double of its own. None is derived from or summed
            /// with the others in these accessors.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BrokerForeignBuyerValue {
                get {
                    try {
                        // A missing value is not read as 0.0. The cast on DBNull throws, so a
                        // caller wanting zero for an empty column must check the column first and
                        // supply the zero itself.
                        return ((double)(this[this.tableQuote.BrokerForeignBuyerValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BrokerForeignBuyerValue\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.BrokerForeignBuyerValueColumn] = value;
                }
            }
            
            /// <summary>
            /// BrokerForeignSellerValue uses the same double unboxing and the same wrapping of cast
            /// failures as its buyer counterpart.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BrokerForeignSellerValue {
                get {
                    try {
                        return ((double)(this[this.tableQuote.BrokerForeignSellerValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BrokerForeignSellerValue\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.BrokerForeignSellerValueColumn] = value;
                }
            }
            
            /// <summary>
            /// BrokerDomesticBuyerValue is stored and returned as given. No rounding or scaling
            /// happens between setter and getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BrokerDomesticBuyerValue {
                get {
                    try {
                        return ((double)(this[this.tableQuote.BrokerDomesticBuyerValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BrokerDomesticBuyerValue\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.BrokerDomesticBuyerValueColumn] = value;
                }
            }
            
            /// <summary>
            /// BrokerDomesticSellerValue completes the four broker value columns. Writing it raises
            /// the column-change events and changes the row state like any other setter here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BrokerDomesticSellerValue {
                get {
                    try {
                        return ((double)(this[this.tableQuote.BrokerDomesticSellerValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BrokerDomesticSellerValue\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.BrokerDomesticSellerValueColumn] = value;
                }
            }
            
            /// <summary>
            /// BidLot, with OpenBidLot, HighBidLot and LowBidLot after it, form the bid-side lot
            /// columns, all doubles. The accessors keep no ordering among them, so a HighBidLot
            /// smaller than LowBidLot is stored as long as the value converts.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BidLot {
                get {
                    try {
                        return ((double)(this[this.tableQuote.BidLotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BidLot\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.BidLotColumn] = value;
                }
            }
            
            /// <summary>
            /// OpenBidLot is read independently of BidLot. Setting one never updates the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OpenBidLot {
                get {
                    try {
                        return ((double)(this[this.tableQuote.OpenBidLotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenBidLot\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.OpenBidLotColumn] = value;
                }
            }
            
            /// <summary>
            /// HighBidLot is not computed from earlier bid values. It returns whatever was last
            /// assigned to its column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HighBidLot {
                get {
                    try {
                        return ((double)(this[this.tableQuote.HighBidLotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HighBidLot\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.HighBidLotColumn] = value;
                }
            }
            
            /// <summary>
            /// LowBidLot, like the other lot getters, throws rather than returning 0 or NaN for an
            /// unset column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double LowBidLot {
                get {
                    try {
                        return ((double)(this[this.tableQuote.LowBidLotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LowBidLot\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.LowBidLotColumn] = value;
                }
            }
            
            /// <summary>
            /// OfferLot and the OpenOfferLot, HighOfferLot and LowOfferLot properties after it
            /// mirror the bid-side lot columns on the offer side. They follow the same double cast
            /// and the same exception wrapping.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OfferLot {
                get {
                    try {
                        return ((double)(this[this.tableQuote.OfferLotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OfferLot\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.OfferLotColumn] = value;
                }
            }
            
            /// <summary>
            /// OpenOfferLot stores and returns a double with no link to OfferLot.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OpenOfferLot {
                get {
                    try {
                        return ((double)(this[this.tableQuote.OpenOfferLotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenOfferLot\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.OpenOfferLotColumn] = value;
                }
            }
            
            /// <summary>
            /// HighOfferLot keeps no invariant against LowOfferLot or OfferLot; any convertible
            /// double is accepted by the setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HighOfferLot {
                get {
                    try {
                        return ((double)(this[this.tableQuote.HighOfferLotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HighOfferLot\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.HighOfferLotColumn] = value;
                }
            }
            
            /// <summary>
            /// LowOfferLot reports a DBNull column as a StrongTypingException that names
            /// LowOfferLot, so the failing column can be read from the message.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double LowOfferLot {
                get {
                    try {
                        return ((double)(this[this.tableQuote.LowOfferLotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LowOfferLot\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.LowOfferLotColumn] = value;
                }
            }
            
            /// <summary>
            /// TradableLot is a double column read with an exact double unbox.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TradableLot {
                get {
                    try {
                        return ((double)(this[this.tableQuote.TradableLotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradableLot\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.TradableLotColumn] = value;
                }
            }
            
            /// <summary>
            /// Capitalization is kept as a string rather than a number. Any arithmetic on it needs
            /// a parse by the caller, and a null column throws here instead of giving an empty
            /// string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Capitalization {
                get {
                    try {
                        return ((string)(this[this.tableQuote.CapitalizationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Capitalization\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.CapitalizationColumn] = value;
                }
            }
            
            /// <summary>
            /// AveragePrice is a stored double and is not computed from trade values in this class.
            /// AveragePriceForAllBoard further down is a separate column of string type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AveragePrice {
                get {
                    try {
                        return ((double)(this[this.tableQuote.AveragePriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AveragePrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.AveragePriceColumn] = value;
                }
            }
            
            /// <summary>
            /// PercentageChange is a stored double. It is not recalculated from PreviousPrice when
            /// either one is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PercentageChange {
                get {
                    try {
                        return ((double)(this[this.tableQuote.PercentageChangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageChange\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.PercentageChangeColumn] = value;
                }
            }
            
            /// <summary>
            /// DividendYield is text. Like the other string columns in the first group, an unset
            /// value throws instead of returning string.Empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DividendYield {
                get {
                    try {
                        return ((string)(this[this.tableQuote.DividendYieldColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DividendYield\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.DividendYieldColumn] = value;
                }
            }
            
            /// <summary>
            /// PriceEarningRatio is stored as a string, so values such as "12.5" come back exactly
            /// as written, with no numeric normalisation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PriceEarningRatio {
                get {
                    try {
                        return ((string)(this[this.tableQuote.PriceEarningRatioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PriceEarningRatio\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.PriceEarningRatioColumn] = value;
                }
            }
            
            /// <summary>
            /// LastTradedValue and LastTradedLot below are independent double columns. Neither is
            /// derived from the other or from a price.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double LastTradedValue {
                get {
                    try {
                        return ((double)(this[this.tableQuote.LastTradedValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastTradedValue\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.LastTradedValueColumn] = value;
                }
            }
            
            /// <summary>
            /// LastTradedLot throws StrongTypingException for DBNull, which a caller must expect
            /// before the first trade value has been written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double LastTradedLot {
                get {
                    try {
                        return ((double)(this[this.tableQuote.LastTradedLotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastTradedLot\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.LastTradedLotColumn] = value;
                }
            }
            
            /// <summary>
            /// CloseLot is a double. Assigning a value marks the row modified like any other column
            /// edit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CloseLot {
                get {
                    try {
                        return ((double)(this[this.tableQuote.CloseLotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CloseLot\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.CloseLotColumn] = value;
                }
            }
            
            /// <summary>
            /// PreviousLot is a double column with its own cast and wrapping. It has no connection
            /// to PreviousPrice or PreviousVolume in these accessors.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PreviousLot {
                get {
                    try {
                        return ((double)(this[this.tableQuote.PreviousLotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PreviousLot\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.PreviousLotColumn] = value;
                }
            }
            
            /// <summary>
            /// StockView reads a string column and throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockView {
                get {
                    try {
                        return ((string)(this[this.tableQuote.StockViewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StockView\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.StockViewColumn] = value;
                }
            }
            
            /// <summary>
            /// Reserved2 and Reserved3 use the throwing pattern, unlike Reserved146 and Reserved147
            /// further down, which return an empty string for null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Reserved2 {
                get {
                    try {
                        return ((string)(this[this.tableQuote.Reserved2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Reserved2\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.Reserved2Column] = value;
                }
            }
            
            /// <summary>
            /// Reserved3 is a string column; reading it while unset raises StrongTypingException
            /// naming Reserved3.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Reserved3 {
                get {
                    try {
                        return ((string)(this[this.tableQuote.Reserved3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Reserved3\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.Reserved3Column] = value;
                }
            }
            
            /// <summary>
            /// AveragePriceForAllBoard is a string column, unlike the double AveragePrice. The two
            /// are not kept in step by these accessors.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AveragePriceForAllBoard {
                get {
                    try {
                        return ((string)(this[this.tableQuote.AveragePriceForAllBoardColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AveragePriceForAllBoard\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.AveragePriceForAllBoardColumn] = value;
                }
            }
            
            /// <summary>
            /// TotalReleasedValue, TotalCapturedValue and their 100 variants are four separate
            /// string columns. Each is returned as stored, with no parsing or totalling.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalReleasedValue {
                get {
                    try {
                        return ((string)(this[this.tableQuote.TotalReleasedValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalReleasedValue\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.TotalReleasedValueColumn] = value;
                }
            }
            
            /// <summary>
            /// TotalCapturedValue reads its own column and throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalCapturedValue {
                get {
                    try {
                        return ((string)(this[this.tableQuote.TotalCapturedValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalCapturedValue\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.TotalCapturedValueColumn] = value;
                }
            }
            
            /// <summary>
            /// TotalReleased100Value is independent of TotalReleasedValue. Setting one leaves the
            /// other unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalReleased100Value {
                get {
                    try {
                        return ((string)(this[this.tableQuote.TotalReleased100ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalReleased100Value\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.TotalReleased100ValueColumn] = value;
                }
            }
            
            /// <summary>
            /// TotalCaptured100Value follows the same string cast and error wrapping.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalCaptured100Value {
                get {
                    try {
                        return ((string)(this[this.tableQuote.TotalCaptured100ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalCaptured100Value\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.TotalCaptured100ValueColumn] = value;
                }
            }
            
            /// <summary>
            /// SupportLevel1 to SupportLevel3 and ResistantLevel1 to ResistantLevel3 are six string
            /// columns. No ordering between levels is checked when they are set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SupportLevel1 {
                get {
                    try {
                        return ((string)(this[this.tableQuote.SupportLevel1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SupportLevel1\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.SupportLevel1Column] = value;
                }
            }
            
            /// <summary>
            /// SupportLevel2 is read as a string and throws StrongTypingException when the column
            /// holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SupportLevel2 {
                get {
                    try {
                        return ((string)(this[this.tableQuote.SupportLevel2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SupportLevel2\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.SupportLevel2Column] = value;
                }
            }
            
            /// <summary>
            /// SupportLevel3 is stored as given, with no check against SupportLevel1 or
            /// SupportLevel2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SupportLevel3 {
                get {
                    try {
                        return ((string)(this[this.tableQuote.SupportLevel3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SupportLevel3\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.SupportLevel3Column] = value;
                }
            }
            
            /// <summary>
            /// ResistantLevel1 keeps the name as it stands and reads its own string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ResistantLevel1 {
                get {
                    try {
                        return ((string)(this[this.tableQuote.ResistantLevel1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResistantLevel1\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.ResistantLevel1Column] = value;
                }
            }
            
            /// <summary>
            /// ResistantLevel2 follows the same throwing getter and indexer setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ResistantLevel2 {
                get {
                    try {
                        return ((string)(this[this.tableQuote.ResistantLevel2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResistantLevel2\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.ResistantLevel2Column] = value;
                }
            }
            
            /// <summary>
            /// ResistantLevel3 completes the set of level columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ResistantLevel3 {
                get {
                    try {
                        return ((string)(this[this.tableQuote.ResistantLevel3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResistantLevel3\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.ResistantLevel3Column] = value;
                }
            }
            
            /// <summary>
            /// MovingAverage5, MovingAverage10 and MovingAverage15 are stored strings, not computed
            /// averages. Each returns whatever was last written to its column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MovingAverage5 {
                get {
                    try {
                        return ((string)(this[this.tableQuote.MovingAverage5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MovingAverage5\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.MovingAverage5Column] = value;
                }
            }
            
            /// <summary>
            /// MovingAverage10 reads its own string column and throws when it is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MovingAverage10 {
                get {
                    try {
                        return ((string)(this[this.tableQuote.MovingAverage10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MovingAverage10\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.MovingAverage10Column] = value;
                }
            }
            
            /// <summary>
            /// MovingAverage15 is independent of the other moving-average columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MovingAverage15 {
                get {
                    try {
                        return ((string)(this[this.tableQuote.MovingAverage15Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MovingAverage15\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.MovingAverage15Column] = value;
                }
            }
            
            /// <summary>
            /// PivotPoint is a stored string. The accessor performs no calculation from price
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PivotPoint {
                get {
                    try {
                        return ((string)(this[this.tableQuote.PivotPointColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PivotPoint\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.PivotPointColumn] = value;
                }
            }
            
            /// <summary>
            /// BohlingerBand15OverBought and BohlingerBand15OverSold are two string columns, named
            /// as they stand. They are read and written separately.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BohlingerBand15OverBought {
                get {
                    try {
                        return ((string)(this[this.tableQuote.BohlingerBand15OverBoughtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BohlingerBand15OverBought\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.BohlingerBand15OverBoughtColumn] = value;
                }
            }
            
            /// <summary>
            /// BohlingerBand15OverSold throws StrongTypingException naming its column when unset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BohlingerBand15OverSold {
                get {
                    try {
                        return ((string)(this[this.tableQuote.BohlingerBand15OverSoldColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BohlingerBand15OverSold\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.BohlingerBand15OverSoldColumn] = value;
                }
            }
            
            /// <summary>
            /// ArrivalSequence is an int column. The accessor only stores and returns it; nothing
            /// here assigns or increments it, so any ordering by it depends on the values written
            /// to it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ArrivalSequence {
                get {
                    try {
                        // The unbox needs a boxed int exactly, so DBNull throws here like every
                        // other non-int object.
                        return ((int)(this[this.tableQuote.ArrivalSequenceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ArrivalSequence\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.ArrivalSequenceColumn] = value;
                }
            }
            
            /// <summary>
            /// Type is a short column. The getter unboxes to short, so DBNull throws, and so would
            /// a boxed int put into the column without conversion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Type {
                get {
                    try {
                        return ((short)(this[this.tableQuote.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    // Assigning a short boxes a short, which matches what the getter later
                    // unboxes.
                    this[this.tableQuote.TypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Reserved146 is a null-tolerant string accessor. Its getter tests for DBNull before
            /// casting, so an unset column yields string.Empty instead of an exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Reserved146 {
                get {
                    // The null check runs first, so no cast is ever attempted on DBNull. This is
                    // why the getter needs no try or catch.
                    if ((this.IsReserved146Null() == true)) {
                        // Returning string.Empty makes an unset column and a stored empty string
                        // look the same through this property. IsReserved146Null is the only way
                        // to tell them apart.
                        return string.Empty;
                    }
                    // This cast sits outside any try. A non-null stored object that is not a
                    // string would surface as a plain InvalidCastException, not a
                    // StrongTypingException.
                    return ((string)(this[this.tableQuote.Reserved146Column]));
                }
                set {
                    // Assigning string.Empty stores an empty string, not DBNull, so
                    // IsReserved146Null stays false afterwards.
                    this[this.tableQuote.Reserved146Column] = value;
                }
            }
            
            /// <summary>
            /// Reserved147 uses the same pattern: IsReserved147Null is checked first, and
            /// string.Empty is returned for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Reserved147 {
                get {
                    // Example: on a new row with no default for this column, the check is true and
                    // the getter returns "" without reading the value.
                    if ((this.IsReserved147Null() == true)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableQuote.Reserved147Column]));
                }
                set {
                    this[this.tableQuote.Reserved147Column] = value;
                }
            }
            
            /// <summary>
            /// IEP is another null-tolerant string. An unset column reads as string.Empty through
            /// IsIEPNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IEP {
                get {
                    if ((this.IsIEPNull() == true)) {
                        return string.Empty;
                    }
                    // Reached only when the column is not DBNull, so the cast here fails only for
                    // a stored object of another type.
                    return ((string)(this[this.tableQuote.IEPColumn]));
                }
                set {
                    this[this.tableQuote.IEPColumn] = value;
                }
            }
            
            /// <summary>
            /// IEV returns string.Empty when IsIEVNull is true, otherwise the stored string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IEV {
                get {
                    if ((this.IsIEVNull() == true)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableQuote.IEVColumn]));
                }
                set {
                    this[this.tableQuote.IEVColumn] = value;
                }
            }
            
            /// <summary>
            /// TOPTOV is used under that name. Its getter returns string.Empty for DBNull and the
            /// stored string otherwise.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TOPTOV {
                get {
                    if ((this.IsTOPTOVNull() == true)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableQuote.TOPTOVColumn]));
                }
                set {
                    // To clear this column to DBNull, assign DBNull.Value through the DataRow
                    // indexer. Assigning string.Empty here stores a real empty string.
                    this[this.tableQuote.TOPTOVColumn] = value;
                }
            }
            
            /// <summary>
            /// DataRow.IsNull on the column is true when the value is DBNull. It checks the same
            /// column that tableQuote supplies to the accessors.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableQuote.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                // Convert.DBNull is DBNull.Value. Storing it goes through the indexer, so
                // column-change events and the row-state change apply. A column with AllowDBNull
                // set to false rejects it with NoNullAllowedException.
                this[this.tableQuote.NameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsShortNameNull tests the ShortName column for DBNull, and SetShortNameNull below
            /// stores DBNull into it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShortNameNull() {
                return this.IsNull(this.tableQuote.ShortNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShortNameNull() {
                // After this, IsShortNameNull returns true until a non-null value is assigned to
                // the column.
                this[this.tableQuote.ShortNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsStatusNull reports whether the Status column currently holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusNull() {
                return this.IsNull(this.tableQuote.StatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusNull() {
                // Clears Status to DBNull through the indexer; it is subject to the column's
                // AllowDBNull rule.
                this[this.tableQuote.StatusColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsListingDateNull tests the ListingDate column for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsListingDateNull() {
                return this.IsNull(this.tableQuote.ListingDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetListingDateNull() {
                // Stores DBNull into ListingDate, which marks an attached Unchanged row as
                // Modified.
                this[this.tableQuote.ListingDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsGroupNull tests the Group column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupNull() {
                return this.IsNull(this.tableQuote.GroupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupNull() {
                // SetGroupNull writes DBNull to the Group column.
                this[this.tableQuote.GroupColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsSubGroupNull tests the SubGroup column, independent of Group.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubGroupNull() {
                return this.IsNull(this.tableQuote.SubGroupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubGroupNull() {
                // Clearing SubGroup leaves Group untouched.
                this[this.tableQuote.SubGroupColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsListedSharesNull tests the ListedShares column for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsListedSharesNull() {
                return this.IsNull(this.tableQuote.ListedSharesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetListedSharesNull() {
                // Stores DBNull into ListedShares.
                this[this.tableQuote.ListedSharesColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsTradableSharesNull tests TradableShares, a different column from TradableLot
            /// above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradableSharesNull() {
                return this.IsNull(this.tableQuote.TradableSharesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradableSharesNull() {
                // SetTradableSharesNull writes DBNull to the TradableShares column.
                this[this.tableQuote.TradableSharesColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsIPONull tests the IPO column for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIPONull() {
                return this.IsNull(this.tableQuote.IPOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIPONull() {
                // Stores DBNull into the IPO column.
                this[this.tableQuote.IPOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsParValueNull tests the ParValue column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParValueNull() {
                return this.IsNull(this.tableQuote.ParValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParValueNull() {
                // SetParValueNull writes DBNull to ParValue.
                this[this.tableQuote.ParValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsBasePriceNull tests the BasePrice column for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBasePriceNull() {
                return this.IsNull(this.tableQuote.BasePriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBasePriceNull() {
                // Stores DBNull into BasePrice, raising the same column-change events as a normal
                // assignment.
                this[this.tableQuote.BasePriceColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsOwnByForeignNull tests the OwnByForeign column, named as it stands.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOwnByForeignNull() {
                return this.IsNull(this.tableQuote.OwnByForeignColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOwnByForeignNull() {
                // SetOwnByForeignNull writes DBNull to OwnByForeign.
                this[this.tableQuote.OwnByForeignColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsRemarkNull tests the Remark column for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull() {
                return this.IsNull(this.tableQuote.RemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarkNull() {
                // Clears Remark to DBNull.
                this[this.tableQuote.RemarkColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsEarningPerShareNull tests the EarningPerShare column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEarningPerShareNull() {
                return this.IsNull(this.tableQuote.EarningPerShareColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEarningPerShareNull() {
                // Stores DBNull into EarningPerShare.
                this[this.tableQuote.EarningPerShareColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsExDateNull tests ExDate, which is checked separately from PayDate below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExDateNull() {
                return this.IsNull(this.tableQuote.ExDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExDateNull() {
                // SetExDateNull writes DBNull to ExDate.
                this[this.tableQuote.ExDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsPayDateNull tests the PayDate column for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayDateNull() {
                return this.IsNull(this.tableQuote.PayDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayDateNull() {
                // Stores DBNull into PayDate.
                this[this.tableQuote.PayDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsDividendNull tests the Dividend column, separate from DividendPerShare and
            /// DividendYield.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDividendNull() {
                return this.IsNull(this.tableQuote.DividendColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDividendNull() {
                // SetDividendNull writes DBNull to the Dividend column.
                this[this.tableQuote.DividendColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDividendPerShareNull() {
                // Returns true when the DividendPerShare column holds DBNull.
                return this.IsNull(this.tableQuote.DividendPerShareColumn);
            }
        }
    }
}
