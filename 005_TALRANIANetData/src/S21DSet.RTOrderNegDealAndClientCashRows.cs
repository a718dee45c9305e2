/*
 * Typed row accessors for three S21DSet tables: null test and clear pairs for RT_OrderRow, then
 * the RT_Neg_DealRow and Client_CashRow classes, which expose every field as a string. The latter
 * two cast their owning Table once in the constructor, and every row reads and writes through its
 * table's column objects. Getters cast the stored object to string, and most turn the
 * InvalidCastException raised by DBNull into a StrongTypingException naming the column. Callers
 * test a field with Is...Null before reading and clear it with Set...Null, which writes DBNull
 * through the same indexer as the setters, so row state, column events and constraints apply
 * alike.
 */
#pragma warning disable 1591

namespace TALRANIA.Net.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class S21DSet : global::System.Data.DataSet, TALRANIA.Net.Common.IS21NetQueueData {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class RT_OrderRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Every member here carries DebuggerNonUserCode. With Just My Code enabled, the
            /// debugger steps over these accessors, so stepping from a caller does not stop inside
            /// them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarketReferenceNull() {
                // Writing DBNull rather than a C# null marks the field as empty the way ADO.NET
                // expects. IsMarketReferenceNull-style checks and the DataSet's change tracking
                // then see it as empty.
                this[this.tableRT_Order.MarketReferenceColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DataRow.IsNull with a column argument reads the row's default version. That is the
            /// proposed value while a BeginEdit edit is open, and the current value otherwise.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderTimeNull() {
                // Check this before reading the typed OrderTime property. A DBNull value cannot be
                // cast to the property's type, so reading it unchecked throws.
                return this.IsNull(this.tableRT_Order.OrderTimeColumn);
            }
            
            /// <summary>
            /// If the column's AllowDBNull is false, writing DBNull here is rejected with a
            /// NoNullAllowedException rather than stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderTimeNull() {
                // The row state changes as for any edit, so clearing a field counts as a
                // modification when changes are accepted or sent back.
                this[this.tableRT_Order.OrderTimeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// On a row whose RowState is Deleted there is no default version to read, so this
            /// throws DeletedRowInaccessibleException instead of returning true or false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderStatusNull() {
                return this.IsNull(this.tableRT_Order.OrderStatusColumn);
            }
            
            /// <summary>
            /// The table's ColumnChanging handlers receive DBNull as the proposed value, so a
            /// handler can replace it or throw to veto the clear before it is stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderStatusNull() {
                this[this.tableRT_Order.OrderStatusColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Each test reads exactly one column. An empty InvestorType says nothing about any
            /// other field of the order row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvestorTypeNull() {
                return this.IsNull(this.tableRT_Order.InvestorTypeColumn);
            }
            
            /// <summary>
            /// Convert.DBNull is the same object as DBNull.Value, so what this writes is exactly
            /// what IsNull and IsInvestorTypeNull later detect.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvestorTypeNull() {
                this[this.tableRT_Order.InvestorTypeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// A newly created row starts each field at its column's DefaultValue, which is DBNull
            /// unless the table sets another. On a fresh row this therefore returns true by
            /// default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardIDNull() {
                return this.IsNull(this.tableRT_Order.BoardIDColumn);
            }
            
            /// <summary>
            /// Inside a BeginEdit block this writes only the proposed version, and CancelEdit puts
            /// the previous BoardID back.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardIDNull() {
                this[this.tableRT_Order.BoardIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// On a Modified row the answer reflects the current value, not the original one. A
            /// StockID that was filled when the row was loaded and later cleared reports true here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockIDNull() {
                return this.IsNull(this.tableRT_Order.StockIDColumn);
            }
            
            /// <summary>
            /// After this call on an Unchanged row, RejectChanges restores the earlier StockID,
            /// because the original version is kept until AcceptChanges runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockIDNull() {
                this[this.tableRT_Order.StockIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The order row has a test for BuySell, but RT_Neg_DealRow's BuySell has none. Each
            /// row type carries its own set of helpers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuySellNull() {
                return this.IsNull(this.tableRT_Order.BuySellColumn);
            }
            
            /// <summary>
            /// Once AcceptChanges runs, DBNull becomes the original value as well, and
            /// RejectChanges can no longer bring the old BuySell back.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuySellNull() {
                this[this.tableRT_Order.BuySellColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderPriceNull() {
                // Price is checked for emptiness separately from volume and lot. An order row may
                // carry any subset of these fields.
                return this.IsNull(this.tableRT_Order.OrderPriceColumn);
            }
            
            /// <summary>
            /// Until changes are accepted, reading the column with DataRowVersion.Original still
            /// yields the price that was there before this call. Example: a price of "12.5" cleared
            /// here reads as DBNull in the current version and as "12.5" in the original.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderPriceNull() {
                this[this.tableRT_Order.OrderPriceColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This never throws for an empty field, so it is the non-throwing way to learn whether
            /// OrderLot holds a value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderLotNull() {
                return this.IsNull(this.tableRT_Order.OrderLotColumn);
            }
            
            /// <summary>
            /// On a detached row, one not yet added to its table, the write is stored and RowState
            /// stays Detached. Nothing is tracked as a change until the row joins the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderLotNull() {
                this[this.tableRT_Order.OrderLotColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderVolumeNull() {
                return this.IsNull(this.tableRT_Order.OrderVolumeColumn);
            }
            
            /// <summary>
            /// Clearing OrderVolume leaves DoneVolume and SplitVolume as they were. Every
            /// Set...Null here changes exactly one column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderVolumeNull() {
                this[this.tableRT_Order.OrderVolumeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDoneVolumeNull() {
                // An empty DoneVolume is distinct from a stored zero. Code that treats empty as
                // nothing filled must test this before parsing the value.
                return this.IsNull(this.tableRT_Order.DoneVolumeColumn);
            }
            
            /// <summary>
            /// ColumnChanged handlers run after the value is stored, so they already see DoneVolume
            /// as empty. A handler that reads this field should call IsDoneVolumeNull first or it
            /// hits the typed getter's exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDoneVolumeNull() {
                this[this.tableRT_Order.DoneVolumeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// MarketUserID, MarketID and BrokerID each have their own test, so an order row can
            /// hold any combination of them empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarketUserIDNull() {
                return this.IsNull(this.tableRT_Order.MarketUserIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarketUserIDNull() {
                this[this.tableRT_Order.MarketUserIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// PrevMarketReference is a column separate from MarketReference, with its own test and
            /// clear. Neither method looks at the other column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrevMarketReferenceNull() {
                return this.IsNull(this.tableRT_Order.PrevMarketReferenceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrevMarketReferenceNull() {
                this[this.tableRT_Order.PrevMarketReferenceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderTypeNull() {
                return this.IsNull(this.tableRT_Order.OrderTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderTypeNull() {
                this[this.tableRT_Order.OrderTypeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// OrderExpire is tested on its own. These methods do not check whether it may be empty
            /// while OrderType is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderExpireNull() {
                return this.IsNull(this.tableRT_Order.OrderExpireColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderExpireNull() {
                this[this.tableRT_Order.OrderExpireColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarketIDNull() {
                return this.IsNull(this.tableRT_Order.MarketIDColumn);
            }
            
            /// <summary>
            /// Writing DBNull to MarketID raises the table's ColumnChanging event before the value
            /// is stored and ColumnChanged after, as any assignment does.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarketIDNull() {
                this[this.tableRT_Order.MarketIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBrokerIDNull() {
                return this.IsNull(this.tableRT_Order.BrokerIDColumn);
            }
            
            /// <summary>
            /// If the row is Deleted, this assignment throws DeletedRowInaccessibleException. A
            /// deleted row cannot be edited until RejectChanges restores it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBrokerIDNull() {
                this[this.tableRT_Order.BrokerIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSplitVolumeNull() {
                // SplitVolume can be cleared on its own without touching OrderVolume or
                // DoneVolume. No consistency between the volume fields is enforced here.
                return this.IsNull(this.tableRT_Order.SplitVolumeColumn);
            }
            
            /// <summary>
            /// This has the same shape as every pair above. The test calls IsNull, the clear
            /// assigns DBNull, and neither looks at the value of any other column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSplitVolumeNull() {
                this[this.tableRT_Order.SplitVolumeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RT_Neg_DealRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached once in the constructor so each accessor reaches its column objects without a
            /// cast. It always refers to the table that built the row.
            /// </summary>
            private RT_Neg_DealDataTable tableRT_Neg_Deal;
            
            /// <summary>
            /// The base constructor ties the row to the table that issued the builder, so
            /// this.Table is already set when the cast below runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RT_Neg_DealRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast assumes the row is created only through an RT_Neg_DealDataTable, which
                // the internal constructor restricts to this assembly.
                this.tableRT_Neg_Deal = ((RT_Neg_DealDataTable)(this.Table));
            }
            
            /// <summary>
            /// With no try/catch and no dedicated test, a caller that may meet an empty
            /// MarketOrderID can guard only by calling IsNull on the MarketOrderIDColumn before
            /// reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MarketOrderID {
                get {
                    // There is no try/catch here, unlike most accessors. If this field holds
                    // DBNull, the caller gets a raw InvalidCastException rather than a
                    // StrongTypingException, and this row offers no IsMarketOrderIDNull check.
                    return ((string)(this[this.tableRT_Neg_Deal.MarketOrderIDColumn]));
                }
                // Assigning a value to an Unchanged row makes it Modified. An Added row stays
                // Added, since it has no original version yet.
                set {
                    this[this.tableRT_Neg_Deal.MarketOrderIDColumn] = value;
                }
            }
            
            /// <summary>
            /// This MarketReference belongs to RT_Neg_Deal and is read through tableRT_Neg_Deal. It
            /// is independent of RT_Order's MarketReference column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MarketReference {
                get {
                    // Like MarketOrderID, this reads without a null guard. An empty value surfaces
                    // as InvalidCastException, and no IsMarketReferenceNull exists on this row.
                    return ((string)(this[this.tableRT_Neg_Deal.MarketReferenceColumn]));
                }
                // If the column carries a unique constraint and constraints are enforced, the new
                // value is checked against other rows at once, and a clash throws
                // ConstraintException.
                set {
                    this[this.tableRT_Neg_Deal.MarketReferenceColumn] = value;
                }
            }
            
            /// <summary>
            /// Only InvalidCastException is converted. Reading a deleted row throws
            /// DeletedRowInaccessibleException, which passes through unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderTime {
                get {
                    try {
                        // Every value in this table is held as text, times included. Callers must
                        // parse OrderTime themselves, and its format is whatever the loader
                        // stored.
                        return ((string)(this[this.tableRT_Neg_Deal.OrderTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The InvalidCastException is wrapped so the caller learns which column
                        // and table held DBNull. The original exception stays as the inner
                        // exception.
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderTime\' in table \'RT_Neg_Deal\' is DBNull.", e);
                    }
                }
                // The setter passes the string straight to the indexer without any format check.
                // The column's own rules, such as a MaxLength if one is set, are the only checks
                // applied.
                set {
                    this[this.tableRT_Neg_Deal.OrderTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// StrongTypingException derives from DataException, so code that catches DataException
            /// around dataset work also catches a read of an empty OrderStatus.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderStatus {
                get {
                    try {
                        return ((string)(this[this.tableRT_Neg_Deal.OrderStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderStatus\' in table \'RT_Neg_Deal\' is DBNull.", e);
                    }
                }
                set {
                    // While the table is inside BeginLoadData, constraint checking is suspended
                    // and this value is stored unchecked. Checks resume at EndLoadData.
                    this[this.tableRT_Neg_Deal.OrderStatusColumn] = value;
                }
            }
            
            /// <summary>
            /// InvestorType is read with a guard, unlike MarketOrderID and BuySell.
            /// IsInvestorTypeNull below tests it without catching anything.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InvestorType {
                get {
                    try {
                        return ((string)(this[this.tableRT_Neg_Deal.InvestorTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InvestorType\' in table \'RT_Neg_Deal\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Neg_Deal.InvestorTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BoardID {
                get {
                    try {
                        return ((string)(this[this.tableRT_Neg_Deal.BoardIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BoardID\' in table \'RT_Neg_Deal\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Neg_Deal.BoardIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CounterpartBrokerID {
                get {
                    try {
                        // CounterpartBrokerID can be empty independently of BrokerID. Use
                        // IsCounterpartBrokerIDNull before reading, or this throws
                        // StrongTypingException.
                        return ((string)(this[this.tableRT_Neg_Deal.CounterpartBrokerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The split only wraps a long line. The two constant strings are joined at
                        // compile time into one message ending in "is DBNull.".
                        throw new global::System.Data.StrongTypingException("The value for column \'CounterpartBrokerID\' in table \'RT_Neg_Deal\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableRT_Neg_Deal.CounterpartBrokerIDColumn] = value;
                }
            }
            
            /// <summary>
            /// A caller reading many fields should test each one with its own Is...Null method. One
            /// empty field throws only on its own getter, and reads of the other fields are
            /// unaffected.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockID {
                get {
                    try {
                        return ((string)(this[this.tableRT_Neg_Deal.StockIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StockID\' in table \'RT_Neg_Deal\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Neg_Deal.StockIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BuySell {
                get {
                    // BuySell is read without a guard and has no null check method on this row. A
                    // DBNull here raises a plain InvalidCastException.
                    return ((string)(this[this.tableRT_Neg_Deal.BuySellColumn]));
                }
                // BuySell accepts any string. This setter enforces no allowed set of values.
                set {
                    this[this.tableRT_Neg_Deal.BuySellColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderPrice {
                get {
                    try {
                        // OrderPrice comes back as a string, not a number. Arithmetic needs an
                        // explicit parse, with culture and format chosen by the caller.
                        return ((string)(this[this.tableRT_Neg_Deal.OrderPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderPrice\' in table \'RT_Neg_Deal\' is DBNull.", e);
                    }
                }
                // The price is written back as whatever text the caller formats, so writers and
                // readers must agree on the number format. The setter converts nothing.
                set {
                    this[this.tableRT_Neg_Deal.OrderPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderVolume {
                get {
                    try {
                        // OrderVolume, DoneVolume and SplitVolume are all strings. Comparing them
                        // as text orders "100" before "20", so parse them before comparing or
                        // summing.
                        return ((string)(this[this.tableRT_Neg_Deal.OrderVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderVolume\' in table \'RT_Neg_Deal\' is DBNull.", e);
                    }
                }
                set {
                    // Example: 1.5 formatted under a culture with a comma decimal mark is stored
                    // as "1,5", and a reader parsing with a dot culture then fails or misreads it.
                    // Format and parse with one fixed culture.
                    this[this.tableRT_Neg_Deal.OrderVolumeColumn] = value;
                }
            }

            /// <summary>
            /// An empty DoneVolume throws here rather than reading as zero. Ordinal comparison also
            /// puts "1500" before "600", because '1' sorts before '6'. Parse first, and test
            /// IsDoneVolumeNull if zero should stand in for empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DoneVolume {
                get {
                    try {
                        return ((string)(this[this.tableRT_Neg_Deal.DoneVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DoneVolume\' in table \'RT_Neg_Deal\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Neg_Deal.DoneVolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConfirmTime {
                get {
                    try {
                        // ConfirmTime may be empty while OrderTime is set. Test IsConfirmTimeNull
                        // before reading it.
                        return ((string)(this[this.tableRT_Neg_Deal.ConfirmTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConfirmTime\' in table \'RT_Neg_Deal\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Neg_Deal.ConfirmTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MarketUserID {
                get {
                    try {
                        return ((string)(this[this.tableRT_Neg_Deal.MarketUserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MarketUserID\' in table \'RT_Neg_Deal\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Neg_Deal.MarketUserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SecurityID {
                get {
                    try {
                        // SecurityID is stored separately from StockID, and either may be empty.
                        // Each has its own null check.
                        return ((string)(this[this.tableRT_Neg_Deal.SecurityIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SecurityID\' in table \'RT_Neg_Deal\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Neg_Deal.SecurityIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MarketID {
                get {
                    try {
                        return ((string)(this[this.tableRT_Neg_Deal.MarketIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MarketID\' in table \'RT_Neg_Deal\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Neg_Deal.MarketIDColumn] = value;
                }
            }
            
            /// <summary>
            /// BrokerID and CounterpartBrokerID are independent columns. Setting or clearing one
            /// leaves the other as it is.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BrokerID {
                get {
                    try {
                        return ((string)(this[this.tableRT_Neg_Deal.BrokerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BrokerID\' in table \'RT_Neg_Deal\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Neg_Deal.BrokerIDColumn] = value;
                }
            }
            
            /// <summary>
            /// SplitVolume is stored beside OrderVolume and DoneVolume, and nothing on this row
            /// ties the three values together.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SplitVolume {
                get {
                    try {
                        return ((string)(this[this.tableRT_Neg_Deal.SplitVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SplitVolume\' in table \'RT_Neg_Deal\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Neg_Deal.SplitVolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderTimeNull() {
                // The Is...Null methods read the current value through DataRow.IsNull. They return
                // true only for DBNull, not for an empty string.
                return this.IsNull(this.tableRT_Neg_Deal.OrderTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderTimeNull() {
                // Assigning DBNull is the only way this row offers to empty a field. Afterwards
                // the typed getter for that column throws until a new value is set.
                this[this.tableRT_Neg_Deal.OrderTimeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Every Is...Null method on this row goes through the cached tableRT_Neg_Deal column
            /// objects, so renaming a column's ColumnName does not break these lookups.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderStatusNull() {
                return this.IsNull(this.tableRT_Neg_Deal.OrderStatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderStatusNull() {
                this[this.tableRT_Neg_Deal.OrderStatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvestorTypeNull() {
                return this.IsNull(this.tableRT_Neg_Deal.InvestorTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvestorTypeNull() {
                this[this.tableRT_Neg_Deal.InvestorTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardIDNull() {
                return this.IsNull(this.tableRT_Neg_Deal.BoardIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardIDNull() {
                this[this.tableRT_Neg_Deal.BoardIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This works on a detached row too, because such a row still has a temporary record.
            /// It throws on a deleted row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCounterpartBrokerIDNull() {
                return this.IsNull(this.tableRT_Neg_Deal.CounterpartBrokerIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCounterpartBrokerIDNull() {
                this[this.tableRT_Neg_Deal.CounterpartBrokerIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockIDNull() {
                return this.IsNull(this.tableRT_Neg_Deal.StockIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockIDNull() {
                this[this.tableRT_Neg_Deal.StockIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This tests emptiness only. A non-empty but unparsable price still returns false, so
            /// parsing can fail after the check passes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderPriceNull() {
                return this.IsNull(this.tableRT_Neg_Deal.OrderPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderPriceNull() {
                this[this.tableRT_Neg_Deal.OrderPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderVolumeNull() {
                return this.IsNull(this.tableRT_Neg_Deal.OrderVolumeColumn);
            }
            
            /// <summary>
            /// Only OrderVolume is cleared. DoneVolume and SplitVolume keep their text, so readers
            /// of the three fields should test each one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderVolumeNull() {
                this[this.tableRT_Neg_Deal.OrderVolumeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDoneVolumeNull() {
                return this.IsNull(this.tableRT_Neg_Deal.DoneVolumeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDoneVolumeNull() {
                this[this.tableRT_Neg_Deal.DoneVolumeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConfirmTimeNull() {
                return this.IsNull(this.tableRT_Neg_Deal.ConfirmTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConfirmTimeNull() {
                this[this.tableRT_Neg_Deal.ConfirmTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarketUserIDNull() {
                return this.IsNull(this.tableRT_Neg_Deal.MarketUserIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarketUserIDNull() {
                this[this.tableRT_Neg_Deal.MarketUserIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecurityIDNull() {
                return this.IsNull(this.tableRT_Neg_Deal.SecurityIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecurityIDNull() {
                this[this.tableRT_Neg_Deal.SecurityIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarketIDNull() {
                return this.IsNull(this.tableRT_Neg_Deal.MarketIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarketIDNull() {
                this[this.tableRT_Neg_Deal.MarketIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBrokerIDNull() {
                return this.IsNull(this.tableRT_Neg_Deal.BrokerIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBrokerIDNull() {
                this[this.tableRT_Neg_Deal.BrokerIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSplitVolumeNull() {
                return this.IsNull(this.tableRT_Neg_Deal.SplitVolumeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSplitVolumeNull() {
                this[this.tableRT_Neg_Deal.SplitVolumeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Client_CashRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed owning table, set once by the constructor. Every accessor below indexes the
            /// row through this table's column objects rather than by column name.
            /// </summary>
            private Client_CashDataTable tableClient_Cash;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Client_CashRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Same pattern as the other row types: the owning table is cast once here and
                // reused by every accessor.
                this.tableClient_Cash = ((Client_CashDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Date {
                get {
                    try {
                        // Date is held as a string like every other cash field. Any date
                        // comparison or sorting needs parsing first.
                        return ((string)(this[this.tableClient_Cash.DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Date\' in table \'Client_Cash\' is DBNull.", e);
                    }
                }
                // Date is stored as the caller's text. Nothing here checks that it is a valid date
                // or uses the same format as other rows.
                set {
                    this[this.tableClient_Cash.DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ClientID {
                get {
                    // ClientID is read without a guard, and this row has no IsClientIDNull. A
                    // DBNull value throws InvalidCastException directly.
                    return ((string)(this[this.tableClient_Cash.ClientIDColumn]));
                }
                // This row has no Set...Null for ClientID, so besides this string setter the only
                // way to empty it is to index the ClientIDColumn directly with DBNull.
                set {
                    this[this.tableClient_Cash.ClientIDColumn] = value;
                }
            }
            
            /// <summary>
            /// CurrencyID and CurrencyRate are separate fields with separate null tests, so a row
            /// can carry one without the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CurrencyID {
                get {
                    try {
                        return ((string)(this[this.tableClient_Cash.CurrencyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrencyID\' in table \'Client_Cash\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Cash.CurrencyIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CurrencyRate {
                get {
                    try {
                        // CurrencyRate is text. Converting amounts with it requires parsing both
                        // the rate and the amount.
                        return ((string)(this[this.tableClient_Cash.CurrencyRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrencyRate\' in table \'Client_Cash\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Cash.CurrencyRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Deposit {
                get {
                    try {
                        // Deposit, AC, AR, AP, Buy and Sell are separate string fields. Any
                        // balance derived from them is computed by the caller, not by this row.
                        return ((string)(this[this.tableClient_Cash.DepositColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Deposit\' in table \'Client_Cash\' is DBNull.", e);
                    }
                }
                // Amounts are kept as the exact text given. "1,000.50" and "1000.5" are therefore
                // different values to anything that compares strings, and only parsing makes them
                // equal.
                set {
                    this[this.tableClient_Cash.DepositColumn] = value;
                }
            }
            
            /// <summary>
            /// AC, AR and AP are returned verbatim, without trimming or reformatting, exactly as
            /// last stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AC {
                get {
                    try {
                        return ((string)(this[this.tableClient_Cash.ACColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AC\' in table \'Client_Cash\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Cash.ACColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AR {
                get {
                    try {
                        return ((string)(this[this.tableClient_Cash.ARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AR\' in table \'Client_Cash\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Cash.ARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AP {
                get {
                    try {
                        return ((string)(this[this.tableClient_Cash.APColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AP\' in table \'Client_Cash\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Cash.APColumn] = value;
                }
            }
            
            /// <summary>
            /// Buy and Sell, like BeginBuy and BeginSell, are independent columns. No write here
            /// keeps any pair consistent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Buy {
                get {
                    try {
                        return ((string)(this[this.tableClient_Cash.BuyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Buy\' in table \'Client_Cash\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Cash.BuyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sell {
                get {
                    try {
                        // Reading Sell throws StrongTypingException when the field is DBNull. This
                        // row offers no IsSellNull, so guard with a try or check the column
                        // through DataRow.IsNull.
                        return ((string)(this[this.tableClient_Cash.SellColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sell\' in table \'Client_Cash\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Cash.SellColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Bid {
                get {
                    try {
                        // Bid, Offer, Interest, TradeLimit, BeginBuy and BeginSell have no
                        // Is...Null helper on this row either. Reading an empty one throws
                        // StrongTypingException.
                        return ((string)(this[this.tableClient_Cash.BidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Bid\' in table \'Client_Cash\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Cash.BidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Offer {
                get {
                    try {
                        return ((string)(this[this.tableClient_Cash.OfferColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Offer\' in table \'Client_Cash\' is DBNull.", e);
                    }
                }
                set {
                    // Offer is stored as given, and no relation to Bid is checked when either one
                    // is written.
                    this[this.tableClient_Cash.OfferColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Interest {
                get {
                    try {
                        return ((string)(this[this.tableClient_Cash.InterestColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Interest\' in table \'Client_Cash\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Cash.InterestColumn] = value;
                }
            }
            
            /// <summary>
            /// TradeLimit is returned as text. Comparing it with other amounts requires parsing it
            /// and them first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TradeLimit {
                get {
                    try {
                        return ((string)(this[this.tableClient_Cash.TradeLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradeLimit\' in table \'Client_Cash\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Cash.TradeLimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BeginBuy {
                get {
                    try {
                        return ((string)(this[this.tableClient_Cash.BeginBuyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BeginBuy\' in table \'Client_Cash\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Cash.BeginBuyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BeginSell {
                get {
                    try {
                        return ((string)(this[this.tableClient_Cash.BeginSellColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BeginSell\' in table \'Client_Cash\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Cash.BeginSellColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateNull() {
                // Returns true only for DBNull. An empty string stored in Date counts as present.
                return this.IsNull(this.tableClient_Cash.DateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateNull() {
                // Clearing Date makes the Date getter throw until a value is assigned again.
                this[this.tableClient_Cash.DateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Test this before reading CurrencyID, because its getter throws StrongTypingException
            /// on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrencyIDNull() {
                return this.IsNull(this.tableClient_Cash.CurrencyIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrencyIDNull() {
                this[this.tableClient_Cash.CurrencyIDColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// CurrencyRate can be empty while CurrencyID is set. Testing both before converting an
            /// amount avoids a StrongTypingException partway through.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrencyRateNull() {
                return this.IsNull(this.tableClient_Cash.CurrencyRateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrencyRateNull() {
                this[this.tableClient_Cash.CurrencyRateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDepositNull() {
                return this.IsNull(this.tableClient_Cash.DepositColumn);
            }
            
            /// <summary>
            /// Clearing Deposit is a tracked edit. On an Unchanged row it makes the row Modified
            /// and keeps the old Deposit as the original version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDepositNull() {
                this[this.tableClient_Cash.DepositColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsACNull() {
                return this.IsNull(this.tableClient_Cash.ACColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetACNull() {
                this[this.tableClient_Cash.ACColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsARNull() {
                return this.IsNull(this.tableClient_Cash.ARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetARNull() {
                this[this.tableClient_Cash.ARColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAPNull() {
                return this.IsNull(this.tableClient_Cash.APColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAPNull() {
                this[this.tableClient_Cash.APColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuyNull() {
                // Buy has its own null check, so an empty Buy can be told apart from a stored "0"
                // before parsing.
                return this.IsNull(this.tableClient_Cash.BuyColumn);
            }
            
            /// <summary>
            /// Buy is the last field with a clear method on this row. RejectChanges before
            /// AcceptChanges brings back the Buy that this call removed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuyNull() {
                this[this.tableClient_Cash.BuyColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
