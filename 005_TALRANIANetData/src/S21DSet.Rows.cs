#pragma warning disable 1591

namespace TALRANIA.Net.Data {
    
    
    public partial class S21DSet : global::System.Data.DataSet, TALRANIA.Net.Common.IS21NetQueueData {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class OrderRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed view of the owning table, set once in the constructor. Every accessor below
            /// takes its column objects from here, so no OrderRow can exist whose Table is not an
            /// OrderDataTable.
            /// </summary>
            private OrderDataTable tableOrder;
            
            /// <summary>
            /// The constructor is internal and takes a DataRowBuilder, which user code cannot
            /// create. New OrderRow instances therefore come from the table's own row-creation
            /// path, and a row made by NewRow stays detached until it is added to the table's Rows
            /// collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OrderRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The base constructor has already bound the row to its table, so Table is valid
                // here. The cast throws InvalidCastException for any other DataTable type, which
                // keeps tableOrder non-null for the row's whole lifetime.
                this.tableOrder = ((OrderDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderID {
                // The getter unboxes straight to int, so the cell must hold a boxed Int32 exactly.
                // A DBNull or a boxed long throws InvalidCastException rather than returning 0.
                get { return ((int)(this[this.tableOrder.OrderIDColumn])); }
                // Assigning goes through the DataRow indexer, which raises the table's
                // ColumnChanging and ColumnChanged events. For an attached Unchanged row outside
                // BeginEdit, it also moves RowState to Modified. On a deleted row it throws
                // DeletedRowInaccessibleException, and every setter below behaves the same way.
                set { this[this.tableOrder.OrderIDColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ClientOrderID {
                // String columns cast the stored object directly, so reading a cell that holds
                // DBNull throws InvalidCastException. When a value may be missing, check the row
                // with IsNull on the column first.
                get { return ((string)(this[this.tableOrder.ClientOrderIDColumn])); }
                set { this[this.tableOrder.ClientOrderIDColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderDate {
                // Dates and times in this row are kept as text. Sorting rows by OrderDate,
                // EntryTime or LastUpdate is therefore an ordinal string comparison, which matches
                // chronological order only if every value uses the same fixed-width format.
                get { return ((string)(this[this.tableOrder.OrderDateColumn])); }
                set { this[this.tableOrder.OrderDateColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MarketID {
                get { return ((string)(this[this.tableOrder.MarketIDColumn])); }
                set { this[this.tableOrder.MarketIDColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BoardID {
                get { return ((string)(this[this.tableOrder.BoardIDColumn])); }
                set { this[this.tableOrder.BoardIDColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BuySell {
                // The accessor stores whatever string it is given and limits it to no set of
                // allowed values. Any check on permitted codes has to happen before the
                // assignment.
                get { return ((string)(this[this.tableOrder.BuySellColumn])); }
                set { this[this.tableOrder.BuySellColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderType {
                get { return ((string)(this[this.tableOrder.OrderTypeColumn])); }
                set { this[this.tableOrder.OrderTypeColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderExpire {
                get { return ((string)(this[this.tableOrder.OrderExpireColumn])); }
                set { this[this.tableOrder.OrderExpireColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockID {
                get { return ((string)(this[this.tableOrder.StockIDColumn])); }
                set { this[this.tableOrder.StockIDColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LotInShare {
                // Quantities such as LotInShare, OrderLot and OrderVolume are strings too, so any
                // arithmetic must parse them first. Comparing them as text misorders values, for
                // example "9" sorts after "10".
                get { return ((string)(this[this.tableOrder.LotInShareColumn])); }
                set { this[this.tableOrder.LotInShareColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Advertisement {
                get { return ((string)(this[this.tableOrder.AdvertisementColumn])); }
                set { this[this.tableOrder.AdvertisementColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ClientID {
                get { return ((string)(this[this.tableOrder.ClientIDColumn])); }
                set { this[this.tableOrder.ClientIDColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderPrice {
                // The price is text, while PriceFraksiRow holds its bounds as int. Any comparison
                // between the two needs a parse step first, for example "1250" becomes 1250; an
                // empty string fails to parse.
                get { return ((string)(this[this.tableOrder.OrderPriceColumn])); }
                set { this[this.tableOrder.OrderPriceColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderLot {
                get { return ((string)(this[this.tableOrder.OrderLotColumn])); }
                set { this[this.tableOrder.OrderLotColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderVolume {
                get { return ((string)(this[this.tableOrder.OrderVolumeColumn])); }
                set { this[this.tableOrder.OrderVolumeColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BasketOrder {
                get { return ((string)(this[this.tableOrder.BasketOrderColumn])); }
                set { this[this.tableOrder.BasketOrderColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderStatus {
                // The status is a plain string cell. Changing it moves no other column, so related
                // fields such as DoneVolume or MatchTime must be written separately.
                get { return ((string)(this[this.tableOrder.OrderStatusColumn])); }
                set { this[this.tableOrder.OrderStatusColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MarketOrderID {
                get { return ((string)(this[this.tableOrder.MarketOrderIDColumn])); }
                set { this[this.tableOrder.MarketOrderIDColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TradeLimit {
                get { return ((string)(this[this.tableOrder.TradeLimitColumn])); }
                set { this[this.tableOrder.TradeLimitColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockBalance {
                get { return ((string)(this[this.tableOrder.StockBalanceColumn])); }
                set { this[this.tableOrder.StockBalanceColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OverLimit {
                get { return ((string)(this[this.tableOrder.OverLimitColumn])); }
                set { this[this.tableOrder.OverLimitColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Short {
                get { return ((string)(this[this.tableOrder.ShortColumn])); }
                set { this[this.tableOrder.ShortColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SalesPersonID {
                get { return ((string)(this[this.tableOrder.SalesPersonIDColumn])); }
                set { this[this.tableOrder.SalesPersonIDColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DealerID {
                get { return ((string)(this[this.tableOrder.DealerIDColumn])); }
                set { this[this.tableOrder.DealerIDColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ControllerID {
                get { return ((string)(this[this.tableOrder.ControllerIDColumn])); }
                set { this[this.tableOrder.ControllerIDColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DoneVolume {
                // DoneVolume and PrevDoneVolume are independent columns, and setting one never
                // updates the other. Code that keeps the earlier value must copy DoneVolume into
                // PrevDoneVolume before overwriting DoneVolume, or the old value is lost.
                get { return ((string)(this[this.tableOrder.DoneVolumeColumn])); }
                set { this[this.tableOrder.DoneVolumeColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrevDoneVolume {
                get { return ((string)(this[this.tableOrder.PrevDoneVolumeColumn])); }
                set { this[this.tableOrder.PrevDoneVolumeColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrevOrderID {
                // PrevOrderID and NextOrderID are strings, while OrderID is an int. Relating them
                // needs a conversion, for example "42" parsed to 42 or 42 formatted as "42".
                get { return ((string)(this[this.tableOrder.PrevOrderIDColumn])); }
                set { this[this.tableOrder.PrevOrderIDColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NextOrderID {
                get { return ((string)(this[this.tableOrder.NextOrderIDColumn])); }
                set { this[this.tableOrder.NextOrderIDColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrevMarketOrderID {
                get { return ((string)(this[this.tableOrder.PrevMarketOrderIDColumn])); }
                set { this[this.tableOrder.PrevMarketOrderIDColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NextMarketOrderID {
                // PrevMarketOrderID and NextMarketOrderID are separate cells from MarketOrderID.
                // The row never fills them from each other, so every relationship among them is
                // kept only by the code that writes them.
                get { return ((string)(this[this.tableOrder.NextMarketOrderIDColumn])); }
                set { this[this.tableOrder.NextMarketOrderIDColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EntryTime {
                get { return ((string)(this[this.tableOrder.EntryTimeColumn])); }
                set { this[this.tableOrder.EntryTimeColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EntryBy {
                get { return ((string)(this[this.tableOrder.EntryByColumn])); }
                set { this[this.tableOrder.EntryByColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RejectBy {
                get { return ((string)(this[this.tableOrder.RejectByColumn])); }
                set { this[this.tableOrder.RejectByColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ApproveBy {
                get { return ((string)(this[this.tableOrder.ApproveByColumn])); }
                set { this[this.tableOrder.ApproveByColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AmmendBy {
                get { return ((string)(this[this.tableOrder.AmmendByColumn])); }
                set { this[this.tableOrder.AmmendByColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WithdrawBy {
                get { return ((string)(this[this.tableOrder.WithdrawByColumn])); }
                set { this[this.tableOrder.WithdrawByColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SplitBy {
                // SplitBy and SplitVolume are written independently. Setting one leaves the other
                // as it was, including DBNull, so a later read of the unset one throws.
                get { return ((string)(this[this.tableOrder.SplitByColumn])); }
                set { this[this.tableOrder.SplitByColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SplitVolume {
                get { return ((string)(this[this.tableOrder.SplitVolumeColumn])); }
                set { this[this.tableOrder.SplitVolumeColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MatchTime {
                get { return ((string)(this[this.tableOrder.MatchTimeColumn])); }
                set { this[this.tableOrder.MatchTimeColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nationality {
                get { return ((string)(this[this.tableOrder.NationalityColumn])); }
                set { this[this.tableOrder.NationalityColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OutstandingLot {
                // OutstandingLot, OutstandingVolume, DoneLot and DoneVolume are stored separately,
                // and the row derives none of them from another. Keeping them consistent when one
                // changes is up to the code that sets them.
                get { return ((string)(this[this.tableOrder.OutstandingLotColumn])); }
                set { this[this.tableOrder.OutstandingLotColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OutstandingVolume {
                get { return ((string)(this[this.tableOrder.OutstandingVolumeColumn])); }
                set { this[this.tableOrder.OutstandingVolumeColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DoneLot {
                get { return ((string)(this[this.tableOrder.DoneLotColumn])); }
                set { this[this.tableOrder.DoneLotColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Note {
                get { return ((string)(this[this.tableOrder.NoteColumn])); }
                set { this[this.tableOrder.NoteColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LastUpdate {
                get { return ((string)(this[this.tableOrder.LastUpdateColumn])); }
                set { this[this.tableOrder.LastUpdateColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Selected {
                // The getter unboxes to bool, so the cell must hold a boxed Boolean. DBNull throws
                // InvalidCastException instead of reading as false.
                get { return ((bool)(this[this.tableOrder.SelectedColumn])); }
                set { this[this.tableOrder.SelectedColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Amount {
                // Amount is text like the other figures. It is not computed from price and volume
                // here, so it can disagree with them unless the writer keeps it in step.
                get { return ((string)(this[this.tableOrder.AmountColumn])); }
                set { this[this.tableOrder.AmountColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GTC {
                get { return ((string)(this[this.tableOrder.GTCColumn])); }
                set { this[this.tableOrder.GTCColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ExpireTime {
                // ExpireTime is the row's last accessor. Like OrderExpire and GTC it is stored as
                // text, and the row never reconciles these separate cells with one another.
                get { return ((string)(this[this.tableOrder.ExpireTimeColumn])); }
                set { this[this.tableOrder.ExpireTimeColumn] = value; }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class LiveOrderRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached typed table for LiveOrderRow. It is assigned once in the constructor and
            /// supplies the column objects for all nine string accessors.
            /// </summary>
            private LiveOrderDataTable tableLiveOrder;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LiveOrderRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Same pattern as OrderRow: the cast ties this row to a LiveOrderDataTable and
                // throws InvalidCastException for any other table type.
                this.tableLiveOrder = ((LiveOrderDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                // Every LiveOrderRow column is a string, including Price, Volume and Time. A
                // DBNull cell throws InvalidCastException on read, and numeric or time ordering
                // needs parsing by the caller.
                get { return ((string)(this[this.tableLiveOrder.CodeColumn])); }
                set { this[this.tableLiveOrder.CodeColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Balance {
                get { return ((string)(this[this.tableLiveOrder.BalanceColumn])); }
                set { this[this.tableLiveOrder.BalanceColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Broker {
                get { return ((string)(this[this.tableLiveOrder.BrokerColumn])); }
                set { this[this.tableLiveOrder.BrokerColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Investor {
                get { return ((string)(this[this.tableLiveOrder.InvestorColumn])); }
                set { this[this.tableLiveOrder.InvestorColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Command {
                // Command is a free string. This row interprets none of its values and does not
                // tie it to Number, Price or Volume.
                get { return ((string)(this[this.tableLiveOrder.CommandColumn])); }
                set { this[this.tableLiveOrder.CommandColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Number {
                get { return ((string)(this[this.tableLiveOrder.NumberColumn])); }
                set { this[this.tableLiveOrder.NumberColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Price {
                get { return ((string)(this[this.tableLiveOrder.PriceColumn])); }
                set { this[this.tableLiveOrder.PriceColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Time {
                get { return ((string)(this[this.tableLiveOrder.TimeColumn])); }
                set { this[this.tableLiveOrder.TimeColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Volume {
                // As with every setter here, writing Volume on a row whose RowState is Deleted
                // throws. Reading it does too, because a deleted row has no current version.
                get { return ((string)(this[this.tableLiveOrder.VolumeColumn])); }
                set { this[this.tableLiveOrder.VolumeColumn] = value; }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Top20Row : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached typed table for Top20Row, set once in the constructor and used by its three
            /// accessors.
            /// </summary>
            private Top20DataTable tableTop20;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Top20Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast throws InvalidCastException if the row's table is not a Top20DataTable,
                // so tableTop20 is never null after construction.
                this.tableTop20 = ((Top20DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Rank {
                // Rank is the one int column and is unboxed directly, so DBNull or a non-Int32
                // value throws. The row does not keep ranks unique or contiguous, so two rows can
                // both hold Rank 1.
                get { return ((int)(this[this.tableTop20.RankColumn])); }
                set { this[this.tableTop20.RankColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockCode {
                get { return ((string)(this[this.tableTop20.StockCodeColumn])); }
                set { this[this.tableTop20.StockCodeColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Top20Type {
                // Top20Type is a string stored beside StockCode. The row does not limit a
                // StockCode to a single Top20Type, so the same stock can appear once per type.
                get { return ((string)(this[this.tableTop20.Top20TypeColumn])); }
                set { this[this.tableTop20.Top20TypeColumn] = value; }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SignalBuySellRow : global::System.Data.DataRow {
            
            /// <summary>
            /// SignalBuySellRow declares no column accessors. Its values are reached only through
            /// the base DataRow indexers, by column name, index or DataColumn.
            /// </summary>
            private SignalBuySellDataTable tableSignalBuySell;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SignalBuySellRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast still fixes the row's table type, and throws InvalidCastException for
                // anything other than a SignalBuySellDataTable.
                this.tableSignalBuySell = ((SignalBuySellDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PriceFraksiRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached typed table for PriceFraksiRow, assigned in the constructor and used by its
            /// three int accessors.
            /// </summary>
            private PriceFraksiDataTable tablePriceFraksi;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PriceFraksiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePriceFraksi = ((PriceFraksiDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PriceFrom {
                // PriceFrom and PriceTo are plain ints. Nothing here checks that PriceFrom <=
                // PriceTo or that ranges in different rows don't overlap, so code that picks a row
                // for a price must handle zero or several matches.
                get { return ((int)(this[this.tablePriceFraksi.PriceFromColumn])); }
                set { this[this.tablePriceFraksi.PriceFromColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PriceTo {
                // PriceTo is unboxed like PriceFrom, so both bounds must hold boxed Int32 values.
                // A DBNull bound throws InvalidCastException when read.
                get { return ((int)(this[this.tablePriceFraksi.PriceToColumn])); }
                set { this[this.tablePriceFraksi.PriceToColumn] = value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Fraksi {
                // Fraksi is unboxed the same way and is stored exactly as given, including 0. Code
                // that uses it as a divisor or step must guard against zero itself.
                get { return ((int)(this[this.tablePriceFraksi.FraksiColumn])); }
                set { this[this.tablePriceFraksi.FraksiColumn] = value; }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class OrderRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row this event describes. Both fields are set only in the constructor and
            /// exposed read-only, so a handler sees exactly what the raiser passed.
            /// </summary>
            private OrderRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderRowChangeEvent(OrderRow row, global::System.Data.DataRowAction action) {
                // The arguments are stored as given, without a null check, so Row is null if the
                // raiser passes null.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderRow Row { get { return this.eventRow; } }
            
            /// <summary>
            /// Action tells handlers what happened to the row: Add when it joined the table, Change
            /// for an edited value, Delete on removal and Commit after AcceptChanges.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ClientRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Same immutable row-plus-action pairing for ClientRow. The event object holds a
            /// reference, not a copy, so the row's values can change after the handler returns.
            /// </summary>
            private ClientRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClientRowChangeEvent(ClientRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClientRow Row { get { return this.eventRow; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class Client_CashRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Carries a Client_CashRow and its DataRowAction, fixed at construction and read back
            /// through Row and Action.
            /// </summary>
            private Client_CashRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Client_CashRowChangeEvent(Client_CashRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Client_CashRow Row { get { return this.eventRow; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class Client_StockRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Carries a Client_StockRow and its DataRowAction. Neither can be replaced after
            /// construction, since only getters are exposed.
            /// </summary>
            private Client_StockRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Client_StockRowChangeEvent(Client_StockRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Client_StockRow Row { get { return this.eventRow; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class StockRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Carries a StockRow and its DataRowAction in the same read-only form as the other
            /// event argument classes.
            /// </summary>
            private StockRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockRowChangeEvent(StockRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockRow Row { get { return this.eventRow; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class RTUserRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Carries an RTUserRow and its DataRowAction. A handler for a Delete action that reads
            /// current values will get DeletedRowInaccessibleException.
            /// </summary>
            private RTUserRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RTUserRowChangeEvent(RTUserRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RTUserRow Row { get { return this.eventRow; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class RT_TradeRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Carries an RT_TradeRow and its DataRowAction, with no validation that the action
            /// fits the row's current RowState.
            /// </summary>
            private RT_TradeRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RT_TradeRowChangeEvent(RT_TradeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RT_TradeRow Row { get { return this.eventRow; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class RT_OrderRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Carries an RT_OrderRow and its DataRowAction. Both are stored by reference exactly
            /// as passed to the constructor.
            /// </summary>
            private RT_OrderRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RT_OrderRowChangeEvent(RT_OrderRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RT_OrderRow Row { get { return this.eventRow; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class RT_Neg_DealRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Carries an RT_Neg_DealRow and its DataRowAction, following the same
            /// constructor-then-getters pattern.
            /// </summary>
            private RT_Neg_DealRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RT_Neg_DealRowChangeEvent(RT_Neg_DealRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RT_Neg_DealRow Row { get { return this.eventRow; } }
            
            /// <summary>
            /// Action is whatever the raiser supplied. A handler for a Delete action should read
            /// the row through its Original version, since current values of a deleted row throw
            /// DeletedRowInaccessibleException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }
    }
}

#pragma warning restore 1591
