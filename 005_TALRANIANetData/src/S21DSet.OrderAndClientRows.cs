/*
 * Provides null handling for the columns of order rows and typed string accessors for client rows,
 * inside a strongly typed DataSet that also implements a queue-data interface. Each OrderRow pair
 * either tests one column with DataRow.IsNull or stores Convert.DBNull into it, using the
 * DataColumn objects exposed by the row's tableOrder reference rather than looking columns up by
 * name. ClientRow stores its owning table as a ClientDataTable once, when the row is built, and
 * each property reads and writes its column through that reference. Reading a Client column that
 * holds DBNull throws StrongTypingException for every property except ClientID, so callers test
 * for null before reading. Every write goes straight to the DataRow indexer and follows the usual
 * DataRow rules for change events, row state and the column's AllowDBNull setting.
 */
namespace TALRANIA.Net.Data {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class S21DSet : global::System.Data.DataSet, TALRANIA.Net.Common.IS21NetQueueData {
        public partial class OrderRow : global::System.Data.DataRow {

            /// <summary>
            /// Empties the StockBalance cell by writing Convert.DBNull, the same object as
            /// DBNull.Value. This is how a typed row expresses "no value", because a plain C# null
            /// is not the representation IsNull looks for.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockBalanceNull() {
                // The indexer takes the DataColumn object, so no name lookup happens. On an
                // attached row in the Unchanged state, this write moves RowState to Modified, and
                // GetChanges or an adapter update then picks the row up.
                this[this.tableOrder.StockBalanceColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when OverLimit holds DBNull. Callers test this before casting the cell,
            /// because a cast of DBNull to a value type or string fails at run time.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOverLimitNull() {
                // DataRow.IsNull reads the row's default version. While an edit opened with
                // BeginEdit is pending, that is the proposed value; otherwise it is the current
                // value.
                return this.IsNull(this.tableOrder.OverLimitColumn);
            }
            
            /// <summary>
            /// Clears OverLimit only. The other columns of the row keep their values, and no cells
            /// are recalculated here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOverLimitNull() {
                this[this.tableOrder.OverLimitColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for the Short column. The column object passed to IsNull must belong to
            /// this row's table; DataRow throws ArgumentException for a column from another table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShortNull() {
                return this.IsNull(this.tableOrder.ShortColumn);
            }
            
            /// <summary>
            /// Writes DBNull into Short. Like every setter in this class, it raises the table's
            /// ColumnChanging and ColumnChanged events, so handlers there can see or veto the
            /// change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShortNull() {
                this[this.tableOrder.ShortColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when SalesPersonID has no value. The three ID columns SalesPersonID, DealerID
            /// and ControllerID are tested separately, and one being null says nothing about the
            /// others.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesPersonIDNull() {
                return this.IsNull(this.tableOrder.SalesPersonIDColumn);
            }
            
            /// <summary>
            /// Clears SalesPersonID on this order row only. A Client row with the same sales person
            /// keeps its own SalesPersonID value, because no relation is followed here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesPersonIDNull() {
                this[this.tableOrder.SalesPersonIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for DealerID, built the same way as the other Is*Null methods: a single
            /// IsNull call on the column with no caching, so each call reflects the cell as it is
            /// now.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDealerIDNull() {
                return this.IsNull(this.tableOrder.DealerIDColumn);
            }
            
            /// <summary>
            /// Stores DBNull into DealerID. If the column was defined with AllowDBNull false,
            /// DataRow rejects the null instead of storing it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDealerIDNull() {
                this[this.tableOrder.DealerIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether ControllerID is DBNull for this order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsControllerIDNull() {
                return this.IsNull(this.tableOrder.ControllerIDColumn);
            }
            
            /// <summary>
            /// Clears ControllerID. Calling it on a cell that is already null is harmless and
            /// leaves the value as DBNull, although the write still counts as a change for row
            /// state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetControllerIDNull() {
                this[this.tableOrder.ControllerIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when DoneVolume is empty. A null DoneVolume differs from a stored zero: IsNull
            /// returns false for a cell holding 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDoneVolumeNull() {
                return this.IsNull(this.tableOrder.DoneVolumeColumn);
            }
            
            /// <summary>
            /// Clears DoneVolume. PrevDoneVolume is a separate column and keeps its value; nothing
            /// here copies one into the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDoneVolumeNull() {
                this[this.tableOrder.DoneVolumeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for PrevDoneVolume, independent of the DoneVolume test above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrevDoneVolumeNull() {
                return this.IsNull(this.tableOrder.PrevDoneVolumeColumn);
            }
            
            /// <summary>
            /// Writes DBNull into PrevDoneVolume only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrevDoneVolumeNull() {
                this[this.tableOrder.PrevDoneVolumeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when PrevOrderID is DBNull. The prev/next ID columns are plain cells, and this
            /// test does not look at any other row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrevOrderIDNull() {
                return this.IsNull(this.tableOrder.PrevOrderIDColumn);
            }
            
            /// <summary>
            /// Clears PrevOrderID on this row. NextOrderID on this row, and any ID on the row it
            /// pointed to, stay as they were; keeping both directions consistent is up to the
            /// caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrevOrderIDNull() {
                this[this.tableOrder.PrevOrderIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for NextOrderID, separate from the PrevOrderID test above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNextOrderIDNull() {
                return this.IsNull(this.tableOrder.NextOrderIDColumn);
            }
            
            /// <summary>
            /// Clears NextOrderID without touching PrevOrderID or any other row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNextOrderIDNull() {
                this[this.tableOrder.NextOrderIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for PrevMarketOrderID. This column is kept apart from PrevOrderID, so one
            /// can be null while the other is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrevMarketOrderIDNull() {
                return this.IsNull(this.tableOrder.PrevMarketOrderIDColumn);
            }
            
            /// <summary>
            /// Writes DBNull into PrevMarketOrderID; the matching Next column is unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrevMarketOrderIDNull() {
                this[this.tableOrder.PrevMarketOrderIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether NextMarketOrderID holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNextMarketOrderIDNull() {
                return this.IsNull(this.tableOrder.NextMarketOrderIDColumn);
            }
            
            /// <summary>
            /// Clears NextMarketOrderID for this row only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNextMarketOrderIDNull() {
                this[this.tableOrder.NextMarketOrderIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when EntryTime holds DBNull. For a time column, DBNull is distinct from any
            /// stored moment, including DateTime.MinValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEntryTimeNull() {
                return this.IsNull(this.tableOrder.EntryTimeColumn);
            }
            
            /// <summary>
            /// Clears EntryTime. The other time columns (MatchTime, ExpireTime, LastUpdate) are
            /// cleared only by their own setters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEntryTimeNull() {
                this[this.tableOrder.EntryTimeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for EntryBy. The columns ending in By (EntryBy, RejectBy, ApproveBy,
            /// AmmendBy, WithdrawBy, SplitBy) are independent cells, each with its own test.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEntryByNull() {
                return this.IsNull(this.tableOrder.EntryByColumn);
            }
            
            /// <summary>
            /// Clears EntryBy without changing EntryTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEntryByNull() {
                this[this.tableOrder.EntryByColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether RejectBy is empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRejectByNull() {
                return this.IsNull(this.tableOrder.RejectByColumn);
            }
            
            /// <summary>
            /// Writes DBNull into RejectBy. No status column is changed along with it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRejectByNull() {
                this[this.tableOrder.RejectByColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for ApproveBy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsApproveByNull() {
                return this.IsNull(this.tableOrder.ApproveByColumn);
            }
            
            /// <summary>
            /// Clears ApproveBy; RejectBy and the other By columns keep their values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetApproveByNull() {
                this[this.tableOrder.ApproveByColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for AmmendBy, using the column object under the name it has in the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmmendByNull() {
                return this.IsNull(this.tableOrder.AmmendByColumn);
            }
            
            /// <summary>
            /// Clears AmmendBy on this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmmendByNull() {
                this[this.tableOrder.AmmendByColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for WithdrawBy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWithdrawByNull() {
                return this.IsNull(this.tableOrder.WithdrawByColumn);
            }
            
            /// <summary>
            /// Writes DBNull into WithdrawBy only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWithdrawByNull() {
                this[this.tableOrder.WithdrawByColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when SplitBy holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSplitByNull() {
                return this.IsNull(this.tableOrder.SplitByColumn);
            }
            
            /// <summary>
            /// Clears SplitBy. SplitVolume is a separate column and is not cleared with it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSplitByNull() {
                this[this.tableOrder.SplitByColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for SplitVolume. As with the other volume columns, a stored zero is not
            /// null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSplitVolumeNull() {
                return this.IsNull(this.tableOrder.SplitVolumeColumn);
            }
            
            /// <summary>
            /// Writes DBNull into SplitVolume.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSplitVolumeNull() {
                this[this.tableOrder.SplitVolumeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when MatchTime has no value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMatchTimeNull() {
                return this.IsNull(this.tableOrder.MatchTimeColumn);
            }
            
            /// <summary>
            /// Clears MatchTime independently of EntryTime and ExpireTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMatchTimeNull() {
                this[this.tableOrder.MatchTimeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for the order's Nationality column. ClientRow has a Nationality column of
            /// its own, and this test does not consult it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNationalityNull() {
                return this.IsNull(this.tableOrder.NationalityColumn);
            }
            
            /// <summary>
            /// Clears Nationality on the order only; the client row keeps its value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNationalityNull() {
                this[this.tableOrder.NationalityColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for OutstandingLot. The lot and volume columns (OutstandingLot,
            /// OutstandingVolume, DoneLot, DoneVolume) are tested independently, and no arithmetic
            /// between them happens in this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOutstandingLotNull() {
                return this.IsNull(this.tableOrder.OutstandingLotColumn);
            }
            
            /// <summary>
            /// Clears OutstandingLot without recomputing or clearing OutstandingVolume.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOutstandingLotNull() {
                this[this.tableOrder.OutstandingLotColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for OutstandingVolume.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOutstandingVolumeNull() {
                return this.IsNull(this.tableOrder.OutstandingVolumeColumn);
            }
            
            /// <summary>
            /// Writes DBNull into OutstandingVolume only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOutstandingVolumeNull() {
                this[this.tableOrder.OutstandingVolumeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when DoneLot holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDoneLotNull() {
                return this.IsNull(this.tableOrder.DoneLotColumn);
            }
            
            /// <summary>
            /// Clears DoneLot; DoneVolume keeps its value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDoneLotNull() {
                this[this.tableOrder.DoneLotColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Note. For a text column, an empty string is a stored value, so IsNull
            /// returns false for it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNoteNull() {
                return this.IsNull(this.tableOrder.NoteColumn);
            }
            
            /// <summary>
            /// Clears Note by storing DBNull, which is different from storing an empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNoteNull() {
                this[this.tableOrder.NoteColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for LastUpdate. This class never fills the column in on a write, so it
            /// changes only when a caller sets it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastUpdateNull() {
                return this.IsNull(this.tableOrder.LastUpdateColumn);
            }
            
            /// <summary>
            /// Clears LastUpdate. Clearing other columns does not refresh it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastUpdateNull() {
                this[this.tableOrder.LastUpdateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Selected. DBNull here is a third state next to any stored value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSelectedNull() {
                return this.IsNull(this.tableOrder.SelectedColumn);
            }
            
            /// <summary>
            /// Writes DBNull into Selected.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSelectedNull() {
                this[this.tableOrder.SelectedColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Amount holds DBNull. A zero amount is a stored value and returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountNull() {
                return this.IsNull(this.tableOrder.AmountColumn);
            }
            
            /// <summary>
            /// Clears Amount. The lot or volume columns are not touched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountNull() {
                this[this.tableOrder.AmountColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for GTC.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGTCNull() {
                return this.IsNull(this.tableOrder.GTCColumn);
            }
            
            /// <summary>
            /// Writes DBNull into GTC; ExpireTime is a separate column and is left alone.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGTCNull() {
                this[this.tableOrder.GTCColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for ExpireTime, checked on this row's default version like the other
            /// Is*Null methods.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExpireTimeNull() {
                return this.IsNull(this.tableOrder.ExpireTimeColumn);
            }
            
            /// <summary>
            /// Clears ExpireTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExpireTimeNull() {
                // Last of the clear methods. Like the others, it leaves the row in the table, and
                // for an Unchanged attached row it leaves RowState as Modified.
                this[this.tableOrder.ExpireTimeColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ClientRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Reference to the owning table, typed as ClientDataTable, so each property can reach
            /// its DataColumn without casting Table on every read or write.
            /// </summary>
            private ClientDataTable tableClient;
            
            /// <summary>
            /// Rows are created by the DataSet machinery through a DataRowBuilder rather than
            /// constructed directly by outside code; the constructor is internal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ClientRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Casts Table once here. The cast assumes the builder belongs to a
                // ClientDataTable; a row built for another table type would fail with
                // InvalidCastException at this point.
                this.tableClient = ((ClientDataTable)(this.Table));
            }

            /// <summary>
            /// Client ID accessor. Unlike every other Client property here, its getter has no
            /// try/catch, so a DBNull cell comes back as a plain InvalidCastException rather than
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ClientID {
                get {
                    // The indexer returns object; the cast to string succeeds for stored text and
                    // fails for DBNull.
                    return ((string)(this[this.tableClient.ClientIDColumn]));
                }
                set {
                    // Writes the value through the DataColumn object, raising the table's
                    // column-change events and marking an Unchanged row as Modified.
                    this[this.tableClient.ClientIDColumn] = value;
                }
            }
            
            /// <summary>
            /// ClientName accessor. Its getter turns a DBNull cell into StrongTypingException, so
            /// code that may meet an empty name calls IsNull on the column first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ClientName {
                get {
                    try {
                        // Reads the default version of the cell, which is the proposed value while
                        // an edit is pending.
                        return ((string)(this[this.tableClient.ClientNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The InvalidCastException from casting DBNull is passed as the inner
                        // exception, so the original failure stays visible. The message names the
                        // column and table.
                        throw new global::System.Data.StrongTypingException("The value for column \'ClientName\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    // Stores the string as given. The column's own settings, not this property,
                    // decide what is accepted.
                    this[this.tableClient.ClientNameColumn] = value;
                }
            }
            
            /// <summary>
            /// ClientType, held as a string; any codes it carries are not checked here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ClientType {
                get {
                    try {
                        return ((string)(this[this.tableClient.ClientTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Same wrapping as the other properties. The text is fixed, so only the
                        // column name in it tells which property failed.
                        throw new global::System.Data.StrongTypingException("The value for column \'ClientType\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.ClientTypeColumn] = value;
                }
            }
            
            /// <summary>
            /// ClientCategory, a string column read and written without conversion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ClientCategory {
                get {
                    try {
                        return ((string)(this[this.tableClient.ClientCategoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClientCategory\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.ClientCategoryColumn] = value;
                }
            }
            
            /// <summary>
            /// Group, with the same DBNull behavior: reading an empty cell throws rather than
            /// returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Group {
                get {
                    try {
                        return ((string)(this[this.tableClient.GroupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Group\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.GroupColumn] = value;
                }
            }
            
            /// <summary>
            /// GroupID is a separate column from Group, and the two are not kept in step by this
            /// class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GroupID {
                get {
                    try {
                        return ((string)(this[this.tableClient.GroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupID\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.GroupIDColumn] = value;
                }
            }
            
            /// <summary>
            /// The client's Nationality. It is independent of the order row's Nationality column,
            /// which has its own null test above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nationality {
                get {
                    try {
                        return ((string)(this[this.tableClient.NationalityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nationality\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.NationalityColumn] = value;
                }
            }
            
            /// <summary>
            /// Afiliated, a string column, read and written as it stands.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Afiliated {
                get {
                    try {
                        return ((string)(this[this.tableClient.AfiliatedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Afiliated\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.AfiliatedColumn] = value;
                }
            }
            
            /// <summary>
            /// OfficeID as a string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OfficeID {
                get {
                    try {
                        return ((string)(this[this.tableClient.OfficeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OfficeID\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.OfficeIDColumn] = value;
                }
            }
            
            /// <summary>
            /// SalesPersonID on the client. Writing it does not update SalesPersonID on any order
            /// row, because no relation is followed here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SalesPersonID {
                get {
                    try {
                        return ((string)(this[this.tableClient.SalesPersonIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SalesPersonID\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.SalesPersonIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Void is typed as string, so any flag-like meaning is carried as text and compared by
            /// callers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Void {
                get {
                    try {
                        return ((string)(this[this.tableClient.VoidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Void\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.VoidColumn] = value;
                }
            }
            
            /// <summary>
            /// Suspend, held as text; SuspendBuy and SuspendSell are separate columns with their
            /// own accessors.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Suspend {
                get {
                    try {
                        return ((string)(this[this.tableClient.SuspendColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Suspend\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.SuspendColumn] = value;
                }
            }
            
            /// <summary>
            /// FullSubscribed, a string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FullSubscribed {
                get {
                    try {
                        return ((string)(this[this.tableClient.FullSubscribedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FullSubscribed\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.FullSubscribedColumn] = value;
                }
            }
            
            /// <summary>
            /// NoSubscribed, kept apart from FullSubscribed; nothing here keeps the two consistent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NoSubscribed {
                get {
                    try {
                        return ((string)(this[this.tableClient.NoSubscribedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NoSubscribed\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.NoSubscribedColumn] = value;
                }
            }
            
            /// <summary>
            /// Tplus as text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tplus {
                get {
                    try {
                        return ((string)(this[this.tableClient.TplusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tplus\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.TplusColumn] = value;
                }
            }
            
            /// <summary>
            /// CreditLimit is typed as string, not a number. Callers parse it before doing
            /// arithmetic, and a parse failure would surface in their code, not here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CreditLimit {
                get {
                    try {
                        return ((string)(this[this.tableClient.CreditLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // A missing limit raises this exception instead of being read as zero.
                        throw new global::System.Data.StrongTypingException("The value for column \'CreditLimit\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.CreditLimitColumn] = value;
                }
            }
            
            /// <summary>
            /// MaxCreditLimit, also a string. No ordering against CreditLimit or MinCreditLimit is
            /// enforced by this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxCreditLimit {
                get {
                    try {
                        return ((string)(this[this.tableClient.MaxCreditLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxCreditLimit\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.MaxCreditLimitColumn] = value;
                }
            }
            
            /// <summary>
            /// MinCreditLimit as text; the same parsing applies to it as to the other limits.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinCreditLimit {
                get {
                    try {
                        return ((string)(this[this.tableClient.MinCreditLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinCreditLimit\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.MinCreditLimitColumn] = value;
                }
            }
            
            /// <summary>
            /// CashMargin, read and written as a string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CashMargin {
                get {
                    try {
                        return ((string)(this[this.tableClient.CashMarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CashMargin\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.CashMarginColumn] = value;
                }
            }
            
            /// <summary>
            /// StockMargin, a string column beside CashMargin.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockMargin {
                get {
                    try {
                        return ((string)(this[this.tableClient.StockMarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StockMargin\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.StockMarginColumn] = value;
                }
            }
            
            /// <summary>
            /// MarginRatio is stored as text. For example, a value written as "0.5" is read back as
            /// the string "0.5", and any conversion happens in the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MarginRatio {
                get {
                    try {
                        return ((string)(this[this.tableClient.MarginRatioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MarginRatio\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.MarginRatioColumn] = value;
                }
            }
            
            /// <summary>
            /// TopUpRatio, a string like the other ratios.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TopUpRatio {
                get {
                    try {
                        return ((string)(this[this.tableClient.TopUpRatioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TopUpRatio\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.TopUpRatioColumn] = value;
                }
            }
            
            /// <summary>
            /// ForceSellRatio as text. Its relation to the other ratio columns is not checked here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ForceSellRatio {
                get {
                    try {
                        return ((string)(this[this.tableClient.ForceSellRatioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ForceSellRatio\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.ForceSellRatioColumn] = value;
                }
            }
            
            /// <summary>
            /// CollateralLimit, a string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CollateralLimit {
                get {
                    try {
                        return ((string)(this[this.tableClient.CollateralLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CollateralLimit\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.CollateralLimitColumn] = value;
                }
            }
            
            /// <summary>
            /// ShortLimit as text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShortLimit {
                get {
                    try {
                        return ((string)(this[this.tableClient.ShortLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShortLimit\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.ShortLimitColumn] = value;
                }
            }
            
            /// <summary>
            /// BuyCommissionPercent is a string. Whether it holds a fraction or a whole percent is
            /// not fixed by this accessor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BuyCommissionPercent {
                get {
                    try {
                        return ((string)(this[this.tableClient.BuyCommissionPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BuyCommissionPercent\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.BuyCommissionPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// SellCommissionPercent, kept separately from the buy rate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SellCommissionPercent {
                get {
                    try {
                        return ((string)(this[this.tableClient.SellCommissionPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SellCommissionPercent\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.SellCommissionPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// NoApprove, a text column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NoApprove {
                get {
                    try {
                        return ((string)(this[this.tableClient.NoApproveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NoApprove\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.NoApproveColumn] = value;
                }
            }
            
            /// <summary>
            /// ShortSellStockOnly as a string. AllowShortSell is a different column, read by its
            /// own property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShortSellStockOnly {
                get {
                    try {
                        return ((string)(this[this.tableClient.ShortSellStockOnlyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShortSellStockOnly\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.ShortSellStockOnlyColumn] = value;
                }
            }
            
            /// <summary>
            /// MarginStockOnly, a string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MarginStockOnly {
                get {
                    try {
                        return ((string)(this[this.tableClient.MarginStockOnlyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MarginStockOnly\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.MarginStockOnlyColumn] = value;
                }
            }
            
            /// <summary>
            /// BuyApproveMethod as text; the set of allowed values is not checked here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BuyApproveMethod {
                get {
                    try {
                        return ((string)(this[this.tableClient.BuyApproveMethodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BuyApproveMethod\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.BuyApproveMethodColumn] = value;
                }
            }
            
            /// <summary>
            /// SellApproveMethod, independent of BuyApproveMethod.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SellApproveMethod {
                get {
                    try {
                        return ((string)(this[this.tableClient.SellApproveMethodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SellApproveMethod\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.SellApproveMethodColumn] = value;
                }
            }
            
            /// <summary>
            /// ClientIDReguler is a separate column from ClientID. This one does wrap DBNull in
            /// StrongTypingException, while ClientID does not.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ClientIDReguler {
                get {
                    try {
                        return ((string)(this[this.tableClient.ClientIDRegulerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClientIDReguler\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.ClientIDRegulerColumn] = value;
                }
            }
            
            /// <summary>
            /// Record, a string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Record {
                get {
                    try {
                        return ((string)(this[this.tableClient.RecordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Record\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.RecordColumn] = value;
                }
            }
            
            /// <summary>
            /// SuspendBuy, separate from Suspend and SuspendSell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SuspendBuy {
                get {
                    try {
                        return ((string)(this[this.tableClient.SuspendBuyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SuspendBuy\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.SuspendBuyColumn] = value;
                }
            }
            
            /// <summary>
            /// SuspendSell as text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SuspendSell {
                get {
                    try {
                        return ((string)(this[this.tableClient.SuspendSellColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SuspendSell\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.SuspendSellColumn] = value;
                }
            }
            
            /// <summary>
            /// DealerID on the client. It is not synchronized with DealerID on order rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DealerID {
                get {
                    try {
                        return ((string)(this[this.tableClient.DealerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DealerID\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.DealerIDColumn] = value;
                }
            }
            
            /// <summary>
            /// ControllerID as a string; order rows keep their own copy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ControllerID {
                get {
                    try {
                        return ((string)(this[this.tableClient.ControllerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ControllerID\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.ControllerIDColumn] = value;
                }
            }
            
            /// <summary>
            /// ComplianceID, a string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ComplianceID {
                get {
                    try {
                        return ((string)(this[this.tableClient.ComplianceIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ComplianceID\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.ComplianceIDColumn] = value;
                }
            }
            
            /// <summary>
            /// AllowShortSell as text, read and written without conversion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AllowShortSell {
                get {
                    try {
                        return ((string)(this[this.tableClient.AllowShortSellColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AllowShortSell\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.AllowShortSellColumn] = value;
                }
            }
            
            /// <summary>
            /// Total is typed as string, so any sum a caller needs is parsed from this text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Total {
                get {
                    try {
                        return ((string)(this[this.tableClient.TotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Total\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.TotalColumn] = value;
                }
            }
            
            /// <summary>
            /// AltCode as a string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AltCode {
                get {
                    try {
                        return ((string)(this[this.tableClient.AltCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AltCode\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.AltCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// BuyLimit is held as text; SellLimit is its separate counterpart.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BuyLimit {
                get {
                    try {
                        return ((string)(this[this.tableClient.BuyLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BuyLimit\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.BuyLimitColumn] = value;
                }
            }

            /// <summary>
            /// SellLimit, a string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SellLimit {
                get {
                    try {
                        return ((string)(this[this.tableClient.SellLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SellLimit\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.SellLimitColumn] = value;
                }
            }
            
            /// <summary>
            /// Phone, stored as plain text with no format check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Phone {
                get {
                    try {
                        return ((string)(this[this.tableClient.PhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Phone\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient.PhoneColumn] = value;
                }
            }

            /// <summary>
            /// Fax, the last Client property. Like the others apart from ClientID, reading a DBNull
            /// cell throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fax {
                get {
                    try {
                        return ((string)(this[this.tableClient.FaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fax\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    // The final write follows the same path as every setter: DataRow indexer,
                    // change events, and the row-state update.
                    this[this.tableClient.FaxColumn] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
