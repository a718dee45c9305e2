/*
 * Gives typed, per-column access to rows of three tables in the S21DataSet: RTUser, RT_Trade and
 * RT_Order. RTUserRow holds only pairs of methods that test a column for DBNull or write DBNull
 * into it. RT_TradeRow and RT_OrderRow each keep a reference to their owning typed table, taken
 * once in the constructor, and every string property reads or writes one column through that
 * table's DataColumn objects with the DataRow indexer. Most getters turn the failed string cast on
 * a DBNull cell into a StrongTypingException, so readers call the matching Is...Null method first.
 * All writes go through the indexer, so DataSet column events and row-state tracking apply to each
 * one.
 */
namespace TALRANIA.Net.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class S21DSet : global::System.Data.DataSet, TALRANIA.Net.Common.IS21NetQueueData {
        
        public partial class RTUserRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Reads the OrderEntryBuy cell through tableRTUser, the typed table this row keeps,
            /// and returns true only when the cell holds DBNull. An empty string or any other
            /// stored value gives false. DataRow.IsNull reads the row's default version, so on a
            /// deleted row it throws DeletedRowInaccessibleException instead of answering.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderEntryBuyNull() {
                return this.IsNull(this.tableRTUser.OrderEntryBuyColumn);
            }
            
            /// <summary>
            /// Stores Convert.DBNull, which is the same object as DBNull.Value, through the row
            /// indexer. The write passes the same checks as any other assignment: ColumnChanging
            /// and ColumnChanged fire, and a column that disallows DBNull throws
            /// NoNullAllowedException. On an attached row outside BeginEdit/EndEdit the change
            /// applies at once, and an Unchanged row becomes Modified.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderEntryBuyNull() {
                this[this.tableRTUser.OrderEntryBuyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Pairs with SetOrderEntrySellNull. After that call this returns true until a non-null
            /// value is written to OrderEntrySell again, or until RejectChanges restores the
            /// earlier value on an accepted row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderEntrySellNull() {
                return this.IsNull(this.tableRTUser.OrderEntrySellColumn);
            }
            
            /// <summary>
            /// Clears only OrderEntrySell. Every other column of the row keeps its value. For a row
            /// that was loaded or accepted earlier, the previous value stays readable as the
            /// Original version until AcceptChanges runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderEntrySellNull() {
                this[this.tableRTUser.OrderEntrySellColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Each Is...Null test in this class only reads. It raises no column events and leaves
            /// RowState alone, so it can be called freely before using a column value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderAdvertisingBuyNull() {
                return this.IsNull(this.tableRTUser.OrderAdvertisingBuyColumn);
            }
            
            /// <summary>
            /// Inside BeginEdit/EndEdit the DBNull goes to the proposed version.
            /// IsOrderAdvertisingBuyNull reports true at once, because IsNull reads the default
            /// version, which is the proposed one while editing. CancelEdit brings the earlier
            /// value back.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderAdvertisingBuyNull() {
                this[this.tableRTUser.OrderAdvertisingBuyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderAdvertisingSellNull() {
                return this.IsNull(this.tableRTUser.OrderAdvertisingSellColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderAdvertisingSellNull() {
                this[this.tableRTUser.OrderAdvertisingSellColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// OrderNegDealInput, OrderNegDealConfirm and OrderNegDealTS are three separate
            /// columns. Testing or clearing one says nothing about the other two, so callers that
            /// treat them as a group must check each one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderNegDealInputNull() {
                return this.IsNull(this.tableRTUser.OrderNegDealInputColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderNegDealInputNull() {
                this[this.tableRTUser.OrderNegDealInputColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderNegDealConfirmNull() {
                return this.IsNull(this.tableRTUser.OrderNegDealConfirmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderNegDealConfirmNull() {
                this[this.tableRTUser.OrderNegDealConfirmColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Locates the cell through the DataColumn object returned by OrderNegDealTSColumn, not
            /// through a name string. No name lookup runs on each call, and the method follows
            /// whatever column that property returns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderNegDealTSNull() {
                return this.IsNull(this.tableRTUser.OrderNegDealTSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderNegDealTSNull() {
                this[this.tableRTUser.OrderNegDealTSColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Uses the DataColumn overload of IsNull. A column object from a different table is
            /// rejected with an ArgumentException rather than being looked up by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmmendOrderBuyNull() {
                return this.IsNull(this.tableRTUser.AmmendOrderBuyColumn);
            }
            
            /// <summary>
            /// A row whose column has been cleared this way shows DBNull to data binding and to
            /// DataTable.Select filters, where the filter tests IsNull or compares with null
            /// semantics.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmmendOrderBuyNull() {
                this[this.tableRTUser.AmmendOrderBuyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmmendOrderSellNull() {
                return this.IsNull(this.tableRTUser.AmmendOrderSellColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmmendOrderSellNull() {
                this[this.tableRTUser.AmmendOrderSellColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests WithdrawOrder independently of WithdrawRTOrder. The two columns are distinct,
            /// and this method never reads the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWithdrawOrderNull() {
                return this.IsNull(this.tableRTUser.WithdrawOrderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWithdrawOrderNull() {
                this[this.tableRTUser.WithdrawOrderColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns false for any non-DBNull content, including a value that callers may treat
            /// as off or empty. Only the absence of a value makes this true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsApproveOrderNull() {
                return this.IsNull(this.tableRTUser.ApproveOrderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetApproveOrderNull() {
                this[this.tableRTUser.ApproveOrderColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// AmmendRTOrderBuy and AmmendRTOrderSell are tested separately. A row can have one
            /// null and the other set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmmendRTOrderBuyNull() {
                return this.IsNull(this.tableRTUser.AmmendRTOrderBuyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmmendRTOrderBuyNull() {
                this[this.tableRTUser.AmmendRTOrderBuyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmmendRTOrderSellNull() {
                return this.IsNull(this.tableRTUser.AmmendRTOrderSellColumn);
            }
            
            /// <summary>
            /// Writing DBNull goes through the indexer like any other value. The table's
            /// column-change handlers therefore see the null before it is stored and can reject it
            /// by throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmmendRTOrderSellNull() {
                this[this.tableRTUser.AmmendRTOrderSellColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWithdrawRTOrderNull() {
                return this.IsNull(this.tableRTUser.WithdrawRTOrderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWithdrawRTOrderNull() {
                this[this.tableRTUser.WithdrawRTOrderColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The ViewRTOrder, ViewRTNegDeal and ViewRTTrade tests that follow each read just
            /// their own column. No combined check across them is made in this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsViewRTOrderNull() {
                return this.IsNull(this.tableRTUser.ViewRTOrderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetViewRTOrderNull() {
                this[this.tableRTUser.ViewRTOrderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsViewRTNegDealNull() {
                return this.IsNull(this.tableRTUser.ViewRTNegDealColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetViewRTNegDealNull() {
                this[this.tableRTUser.ViewRTNegDealColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsViewRTTradeNull() {
                return this.IsNull(this.tableRTUser.ViewRTTradeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetViewRTTradeNull() {
                this[this.tableRTUser.ViewRTTradeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// SplitOrderBuy and SplitOrderSell follow the same test-and-clear pattern as the entry
            /// and amend columns above. Each method touches exactly one column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSplitOrderBuyNull() {
                return this.IsNull(this.tableRTUser.SplitOrderBuyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSplitOrderBuyNull() {
                this[this.tableRTUser.SplitOrderBuyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSplitOrderSellNull() {
                return this.IsNull(this.tableRTUser.SplitOrderSellColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSplitOrderSellNull() {
                this[this.tableRTUser.SplitOrderSellColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// PrefixClientID is tested like the flag-style columns above. This method only reports
            /// whether the cell is DBNull and does not look at the text it may hold.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrefixClientIDNull() {
                return this.IsNull(this.tableRTUser.PrefixClientIDColumn);
            }
            
            /// <summary>
            /// Clearing PrefixClientID leaves any other identifying columns of the row untouched.
            /// Nothing here cascades the null to related rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrefixClientIDNull() {
                this[this.tableRTUser.PrefixClientIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Workspace holds DBNull. Any stored value, empty or not, gives false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorkspaceNull() {
                return this.IsNull(this.tableRTUser.WorkspaceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorkspaceNull() {
                this[this.tableRTUser.WorkspaceColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// ArmEnabled is the last pair in RTUserRow. Like the rest, it reports only whether the
            /// cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArmEnabledNull() {
                return this.IsNull(this.tableRTUser.ArmEnabledColumn);
            }
            
            /// <summary>
            /// Writing DBNull marks the change on the row like any edit. An attached Unchanged row
            /// turns Modified and will appear in GetChanges until AcceptChanges.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetArmEnabledNull() {
                this[this.tableRTUser.ArmEnabledColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// RT_TradeRow is the typed row of RT_Trade. Each string property reads or writes one
        /// column through the table reference cached at construction, and each Is...Null/Set...Null
        /// pair tests or clears one column whose getter guards against DBNull. Unlike RTUserRow and
        /// RT_OrderRow, it is not declared partial, so its whole member set is this declaration.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RT_TradeRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached owning table, assigned once in the constructor and never changed. Every
            /// accessor reaches its column through this field, so the row relies on belonging to an
            /// RT_TradeDataTable.
            /// </summary>
            private RT_TradeDataTable tableRT_Trade;
            
            /// <summary>
            /// Internal, so only code in this assembly can build rows. DataRowBuilder carries the
            /// table and record the base DataRow needs. The cast throws InvalidCastException if
            /// that table is not an RT_TradeDataTable, so a built row never has a null
            /// tableRT_Trade.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RT_TradeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRT_Trade = ((RT_TradeDataTable)(this.Table));
            }
            
            /// <summary>
            /// Reads with a bare cast, with no StrongTypingException wrapper and no
            /// IsMarketTradeIDNull in this class. Code here expects the column to hold a string. If
            /// it held DBNull, the cast would throw InvalidCastException directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MarketTradeID {
                get {
                    return ((string)(this[this.tableRT_Trade.MarketTradeIDColumn]));
                }
                // Assignment goes through the DataRow indexer, which converts the value to the
                // column's type and raises the column-change events. For an attached Unchanged
                // row, it also marks the row Modified.
                set {
                    this[this.tableRT_Trade.MarketTradeIDColumn] = value;
                }
            }
            
            /// <summary>
            /// When the cell holds DBNull, the string cast fails. The catch turns that
            /// InvalidCastException into a StrongTypingException naming the column and table, and
            /// keeps the original as InnerException. Calling IsTradeTimeNull first avoids the
            /// exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TradeTime {
                get {
                    try {
                        return ((string)(this[this.tableRT_Trade.TradeTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradeTime\' in table \'RT_Trade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Trade.TradeTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// Example: after SetBoardIDNull, IsBoardIDNull returns true and reading BoardID throws
            /// StrongTypingException with the 'BoardID' / 'RT_Trade' message. After BoardID = "A1",
            /// IsBoardIDNull is false and the getter returns "A1".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BoardID {
                get {
                    try {
                        return ((string)(this[this.tableRT_Trade.BoardIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BoardID\' in table \'RT_Trade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Trade.BoardIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Set and cleared independently of BrokerID. This row enforces no link between the two
            /// broker columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CounterPartBrokerID {
                get {
                    try {
                        return ((string)(this[this.tableRT_Trade.CounterPartBrokerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CounterPartBrokerID\' in table \'RT_Trade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Trade.CounterPartBrokerIDColumn] = value;
                }
            }
            
            /// <summary>
            /// This property adds no check on the text. Whatever string a caller assigns is stored
            /// as given, and the getter returns it unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BuySell {
                get {
                    try {
                        return ((string)(this[this.tableRT_Trade.BuySellColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BuySell\' in table \'RT_Trade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Trade.BuySellColumn] = value;
                }
            }
            
            /// <summary>
            /// TradeDate and TradeTime are separate string columns, not one DateTime. Either can be
            /// DBNull while the other holds a value, and combining or comparing them needs parsing
            /// by the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TradeDate {
                get {
                    try {
                        return ((string)(this[this.tableRT_Trade.TradeDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradeDate\' in table \'RT_Trade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Trade.TradeDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockID {
                get {
                    try {
                        return ((string)(this[this.tableRT_Trade.StockIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StockID\' in table \'RT_Trade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Trade.StockIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InvestorType {
                get {
                    try {
                        return ((string)(this[this.tableRT_Trade.InvestorTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InvestorType\' in table \'RT_Trade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Trade.InvestorTypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Price, lot and volume are kept as strings, so any arithmetic requires parsing first.
            /// Sorting or comparing them as text is not numeric: "9" orders after "10".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TradePrice {
                get {
                    try {
                        return ((string)(this[this.tableRT_Trade.TradePriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradePrice\' in table \'RT_Trade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Trade.TradePriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TradeLot {
                get {
                    try {
                        return ((string)(this[this.tableRT_Trade.TradeLotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradeLot\' in table \'RT_Trade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Trade.TradeLotColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns the stored text as is. It does not derive a volume from TradeLot or
            /// TradePrice.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TradeVolume {
                get {
                    try {
                        return ((string)(this[this.tableRT_Trade.TradeVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradeVolume\' in table \'RT_Trade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Trade.TradeVolumeColumn] = value;
                }
            }
            
            /// <summary>
            /// RT_Order has its own MarketReference column. This property reads only RT_Trade's
            /// copy, and nothing in this row keeps the two in step.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MarketReference {
                get {
                    try {
                        return ((string)(this[this.tableRT_Trade.MarketReferenceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MarketReference\' in table \'RT_Trade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Trade.MarketReferenceColumn] = value;
                }
            }
            
            /// <summary>
            /// Like MarketTradeID, read with a bare cast and no null test in this class. It holds
            /// the same kind of identifier as RT_OrderRow.MarketOrderID, but this row makes no
            /// lookup or relation between the two tables.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MarketOrderID {
                get {
                    return ((string)(this[this.tableRT_Trade.MarketOrderIDColumn]));
                }
                set {
                    this[this.tableRT_Trade.MarketOrderIDColumn] = value;
                }
            }
            
            /// <summary>
            /// From this row's side the status is free text. The getter does not map it to any
            /// fixed set of states.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TradeStatus {
                get {
                    try {
                        return ((string)(this[this.tableRT_Trade.TradeStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradeStatus\' in table \'RT_Trade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Trade.TradeStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MarketID {
                get {
                    try {
                        return ((string)(this[this.tableRT_Trade.MarketIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MarketID\' in table \'RT_Trade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Trade.MarketIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BrokerID {
                get {
                    try {
                        return ((string)(this[this.tableRT_Trade.BrokerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BrokerID\' in table \'RT_Trade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Trade.BrokerIDColumn] = value;
                }
            }
            
            /// <summary>
            /// RT_Trade carries its own OrderTime value. Reading it does not consult RT_Order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderTime {
                get {
                    try {
                        return ((string)(this[this.tableRT_Trade.OrderTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderTime\' in table \'RT_Trade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Trade.OrderTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// Each Is...Null method from here to the end of the class tests one of the wrapped
            /// columns. There is none for MarketTradeID or MarketOrderID, matching their unwrapped
            /// getters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradeTimeNull() {
                return this.IsNull(this.tableRT_Trade.TradeTimeColumn);
            }
            
            /// <summary>
            /// After this call the TradeTime getter throws StrongTypingException until a string is
            /// assigned again. Readers that skip IsTradeTimeNull will fail.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradeTimeNull() {
                this[this.tableRT_Trade.TradeTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardIDNull() {
                return this.IsNull(this.tableRT_Trade.BoardIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardIDNull() {
                this[this.tableRT_Trade.BoardIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCounterPartBrokerIDNull() {
                return this.IsNull(this.tableRT_Trade.CounterPartBrokerIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCounterPartBrokerIDNull() {
                this[this.tableRT_Trade.CounterPartBrokerIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuySellNull() {
                return this.IsNull(this.tableRT_Trade.BuySellColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuySellNull() {
                this[this.tableRT_Trade.BuySellColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradeDateNull() {
                return this.IsNull(this.tableRT_Trade.TradeDateColumn);
            }
            
            /// <summary>
            /// Clearing TradeDate leaves TradeTime as it was. Both must be cleared separately if
            /// neither should hold a value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradeDateNull() {
                this[this.tableRT_Trade.TradeDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockIDNull() {
                return this.IsNull(this.tableRT_Trade.StockIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockIDNull() {
                this[this.tableRT_Trade.StockIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvestorTypeNull() {
                return this.IsNull(this.tableRT_Trade.InvestorTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvestorTypeNull() {
                this[this.tableRT_Trade.InvestorTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradePriceNull() {
                return this.IsNull(this.tableRT_Trade.TradePriceColumn);
            }
            
            /// <summary>
            /// Once TradePrice is DBNull, any code reading it without first calling
            /// IsTradePriceNull gets StrongTypingException. Only clear it where readers perform
            /// that check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradePriceNull() {
                this[this.tableRT_Trade.TradePriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradeLotNull() {
                return this.IsNull(this.tableRT_Trade.TradeLotColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradeLotNull() {
                this[this.tableRT_Trade.TradeLotColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradeVolumeNull() {
                return this.IsNull(this.tableRT_Trade.TradeVolumeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradeVolumeNull() {
                this[this.tableRT_Trade.TradeVolumeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarketReferenceNull() {
                return this.IsNull(this.tableRT_Trade.MarketReferenceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarketReferenceNull() {
                this[this.tableRT_Trade.MarketReferenceColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports only whether TradeStatus is DBNull. A present but empty status string gives
            /// false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradeStatusNull() {
                return this.IsNull(this.tableRT_Trade.TradeStatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradeStatusNull() {
                this[this.tableRT_Trade.TradeStatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarketIDNull() {
                return this.IsNull(this.tableRT_Trade.MarketIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarketIDNull() {
                this[this.tableRT_Trade.MarketIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBrokerIDNull() {
                return this.IsNull(this.tableRT_Trade.BrokerIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBrokerIDNull() {
                this[this.tableRT_Trade.BrokerIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Last null test of RT_TradeRow. It guards the OrderTime getter in the same way the
            /// earlier tests guard theirs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderTimeNull() {
                return this.IsNull(this.tableRT_Trade.OrderTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderTimeNull() {
                this[this.tableRT_Trade.OrderTimeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RT_OrderRow : global::System.Data.DataRow {
            
            /// <summary>
            /// RT_OrderRow caches its RT_OrderDataTable here, assigned once in the constructor. Its
            /// string properties follow the same read-and-wrap pattern as RT_TradeRow, over order
            /// columns instead of trade columns.
            /// </summary>
            private RT_OrderDataTable tableRT_Order;
            
            /// <summary>
            /// Internal construction from a DataRowBuilder, as for RT_TradeRow. The cast fails with
            /// InvalidCastException unless the owning table is an RT_OrderDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RT_OrderRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRT_Order = ((RT_OrderDataTable)(this.Table));
            }
            
            /// <summary>
            /// Read with a bare cast, so a DBNull here surfaces as a plain InvalidCastException
            /// rather than a StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MarketOrderID {
                get {
                    return ((string)(this[this.tableRT_Order.MarketOrderIDColumn]));
                }
                set {
                    this[this.tableRT_Order.MarketOrderIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Holds this order's reference. PrevMarketReference is a separate column and is not
            /// updated when this one changes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MarketReference {
                get {
                    try {
                        return ((string)(this[this.tableRT_Order.MarketReferenceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MarketReference\' in table \'RT_Order\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Order.MarketReferenceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderTime {
                get {
                    try {
                        return ((string)(this[this.tableRT_Order.OrderTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderTime\' in table \'RT_Order\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Order.OrderTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// OrderStatus is stored as text. Setting it raises the normal column events but
            /// triggers no other change in this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderStatus {
                get {
                    try {
                        return ((string)(this[this.tableRT_Order.OrderStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderStatus\' in table \'RT_Order\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Order.OrderStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InvestorType {
                get {
                    try {
                        return ((string)(this[this.tableRT_Order.InvestorTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InvestorType\' in table \'RT_Order\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Order.InvestorTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BoardID {
                get {
                    try {
                        return ((string)(this[this.tableRT_Order.BoardIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BoardID\' in table \'RT_Order\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Order.BoardIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockID {
                get {
                    try {
                        return ((string)(this[this.tableRT_Order.StockIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StockID\' in table \'RT_Order\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Order.StockIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BuySell {
                get {
                    try {
                        return ((string)(this[this.tableRT_Order.BuySellColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BuySell\' in table \'RT_Order\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Order.BuySellColumn] = value;
                }
            }
            
            /// <summary>
            /// OrderPrice is a string like the trade price. Compare or total it only after parsing,
            /// since text order differs from numeric order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderPrice {
                get {
                    try {
                        return ((string)(this[this.tableRT_Order.OrderPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderPrice\' in table \'RT_Order\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Order.OrderPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderLot {
                get {
                    try {
                        return ((string)(this[this.tableRT_Order.OrderLotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderLot\' in table \'RT_Order\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Order.OrderLotColumn] = value;
                }
            }
            
            /// <summary>
            /// OrderVolume and DoneVolume are separate strings. This row does not compute the
            /// remaining volume or check one against the other. Example: with OrderVolume "500" and
            /// DoneVolume "200", a caller parses both to get 300 left.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderVolume {
                get {
                    try {
                        return ((string)(this[this.tableRT_Order.OrderVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderVolume\' in table \'RT_Order\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Order.OrderVolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DoneVolume {
                get {
                    try {
                        return ((string)(this[this.tableRT_Order.DoneVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DoneVolume\' in table \'RT_Order\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Order.DoneVolumeColumn] = value;
                }
            }
            
            /// <summary>
            /// Getter throws StrongTypingException on DBNull. Check the cell first when the user is
            /// not known to be set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MarketUserID {
                get {
                    try {
                        return ((string)(this[this.tableRT_Order.MarketUserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MarketUserID\' in table \'RT_Order\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Order.MarketUserIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Kept apart from MarketReference. Writing one never copies into the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrevMarketReference {
                get {
                    try {
                        return ((string)(this[this.tableRT_Order.PrevMarketReferenceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrevMarketReference\' in table \'RT_Order\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Order.PrevMarketReferenceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderType {
                get {
                    try {
                        return ((string)(this[this.tableRT_Order.OrderTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderType\' in table \'RT_Order\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Order.OrderTypeColumn] = value;
                }
            }
            
            /// <summary>
            /// OrderExpire is text. This row does not interpret it as a date or compare it with
            /// OrderTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderExpire {
                get {
                    try {
                        return ((string)(this[this.tableRT_Order.OrderExpireColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderExpire\' in table \'RT_Order\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Order.OrderExpireColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MarketID {
                get {
                    try {
                        return ((string)(this[this.tableRT_Order.MarketIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MarketID\' in table \'RT_Order\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Order.MarketIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BrokerID {
                get {
                    try {
                        return ((string)(this[this.tableRT_Order.BrokerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BrokerID\' in table \'RT_Order\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Order.BrokerIDColumn] = value;
                }
            }
            
            /// <summary>
            /// A plain string like the other volumes. Nothing here ties SplitVolume to OrderVolume
            /// or DoneVolume.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SplitVolume {
                get {
                    try {
                        return ((string)(this[this.tableRT_Order.SplitVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SplitVolume\' in table \'RT_Order\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRT_Order.SplitVolumeColumn] = value;
                }
            }
            
            /// <summary>
            /// Lets callers test MarketReference before reading it, since that getter throws
            /// StrongTypingException when the cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarketReferenceNull() {
                return this.IsNull(this.tableRT_Order.MarketReferenceColumn);
            }
        }
    }
}

#pragma warning restore 1591
