/*
 * Gives typed access to single cells of the Client and Stock rows of S21DSet. S21DSet is a DataSet
 * that also implements IS21NetQueueData, the interface RTCommunication pushes decoded RT frames
 * into. Every accessor reaches its cell through a column object of the row's own table, not a
 * column name. Most string getters turn a DBNull cell into StrongTypingException, StockID lets the
 * raw cast fail, and the four product-limit and haircut getters of StockRow return an empty
 * string. Missing values are tested and written only through the paired Is...Null and Set...Null
 * methods, which wrap DataRow.IsNull and a write of Convert.DBNull.
 */
namespace TALRANIA.Net.Data {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class S21DSet : global::System.Data.DataSet, global::TALRANIA.Net.Common.IS21NetQueueData {
        
        #region ClientRowClass
        public partial class ClientRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Every string getter in this class goes through the same guard. A DBNull cell cannot
            /// be cast to string, so the cast throws InvalidCastException, and the catch rethrows
            /// it as StrongTypingException that names the column. Callers that can meet an empty
            /// cell should test the matching Is...Null method before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cellular {
                // This throws StrongTypingException when the cell holds DBNull. Check
                // IsCellularNull first if the value may be missing.
                get {
                    // The indexer returns the row's current value, or its proposed value while the
                    // row is inside BeginEdit. On a deleted row it throws
                    // DeletedRowInaccessibleException, which the catch below does not handle.
                    try {
                        return ((string)(this[this.tableClient.CellularColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The first InvalidCastException becomes the inner exception, so its stack
                        // trace still points at the failed cast. For example, a row whose Cellular
                        // cell is DBNull reaches this line, while one holding "123" returns "123"
                        // unchanged.
                        throw new global::System.Data.StrongTypingException("The value for column \'Cellular\' in table \'Client\' is DBNull.", e);
                    }
                }
                // Assigning a string stores it as is. To mark the value as missing, call
                // SetCellularNull instead.
                set {
                    // The write goes through the column object, not a name, so it does not depend
                    // on the column's name. On an attached Unchanged row it moves RowState to
                    // Modified and raises ColumnChanging and ColumnChanged on the table.
                    this[this.tableClient.CellularColumn] = value;
                }
            }
            
            /// <summary>
            /// BankAcc uses the same guard as Cellular: an account number stored as "" comes back
            /// as "", and only DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BankAcc {
                // This throws StrongTypingException on DBNull. Guard the read with IsBankAccNull.
                get {
                    try {
                        return ((string)(this[this.tableClient.BankAccColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The catch is narrow. Only InvalidCastException is wrapped, so
                        // RowNotInTableException or DeletedRowInaccessibleException from the
                        // indexer pass through unchanged.
                        throw new global::System.Data.StrongTypingException("The value for column \'BankAcc\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    // Any string is stored as given; the row does no trimming or format check on
                    // account text.
                    this[this.tableClient.BankAccColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CommissionOT {
                // The commission value is held as text, so callers must parse it before any
                // arithmetic. A DBNull cell throws StrongTypingException, so guard the read with
                // IsCommissionOTNull.
                get {
                    // The value comes back exactly as stored, so the culture used to parse it
                    // matters. Under a culture whose decimal separator is a comma,
                    // double.Parse("0.25") reads the point as a group separator and yields 25.
                    try {
                        return ((string)(this[this.tableClient.CommissionOTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CommissionOT\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    // No range or number check runs on assignment. Text that cannot be parsed is
                    // stored anyway and fails only when a caller converts it.
                    this[this.tableClient.CommissionOTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AllowShortSellStockOnly {
                // The flag is stored as a string, not a bool, so its comparison rules live with
                // the callers. A DBNull cell throws StrongTypingException rather than reading as
                // false.
                get {
                    try {
                        return ((string)(this[this.tableClient.AllowShortSellStockOnlyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AllowShortSellStockOnly\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    // The setter takes any string, and this class enforces no fixed set of flag
                    // values. This column is separate from AllowShortSell, which has its own null
                    // pair.
                    this[this.tableClient.AllowShortSellStockOnlyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FixRoutingCode {
                // This throws StrongTypingException on DBNull. Use IsFixRoutingCodeNull to tell a
                // missing routing code apart from a set one.
                get {
                    try {
                        return ((string)(this[this.tableClient.FixRoutingCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FixRoutingCode\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    // Storing "" keeps the cell non-null, so IsFixRoutingCodeNull returns false
                    // and the getter returns "". Only SetFixRoutingCodeNull makes the getter throw
                    // again.
                    this[this.tableClient.FixRoutingCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PaymentType {
                // This throws StrongTypingException on DBNull. Guard the read with
                // IsPaymentTypeNull.
                get {
                    try {
                        // The text is returned as stored. Callers that branch on payment kinds
                        // compare this text themselves, because the row offers no parsed form of
                        // it.
                        return ((string)(this[this.tableClient.PaymentTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PaymentType\' in table \'Client\' is DBNull.", e);
                    }
                }
                set {
                    // Assigning a value undoes an earlier SetPaymentTypeNull, so the getter stops
                    // throwing.
                    this[this.tableClient.PaymentTypeColumn] = value;
                }
            }
            
            /// <summary>
            /// The Is...Null and Set...Null pairs below are the only way to test for or write a
            /// missing value. Reading the typed property of a null cell throws instead of returning
            /// a default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClientNameNull() {
                // DataRow.IsNull is true only for DBNull. An empty string is not null here.
                return this.IsNull(this.tableClient.ClientNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClientNameNull() {
                // After this call, reading the typed property of this column throws
                // StrongTypingException until a value is assigned again.
                this[this.tableClient.ClientNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClientTypeNull() {
                // For example, a new row whose ClientType was never assigned holds DBNull when the
                // column has no default value, so this returns true.
                return this.IsNull(this.tableClient.ClientTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClientTypeNull() {
                // Convert.DBNull is the same object as DBNull.Value. If the column has AllowDBNull
                // set to false, the table rejects this write with NoNullAllowedException.
                this[this.tableClient.ClientTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClientCategoryNull() {
                // Each Is...Null call checks only its own column, so a row can have ClientCategory
                // null while ClientType is set, and the reverse.
                return this.IsNull(this.tableClient.ClientCategoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClientCategoryNull() {
                // Clearing ClientCategory does not touch ClientType or Group, because every
                // Set...Null method writes exactly one cell.
                this[this.tableClient.ClientCategoryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupNull() {
                // Group and GroupID are separate columns. This result says nothing about
                // IsGroupIDNull, and either cell can be missing while the other holds a value.
                return this.IsNull(this.tableClient.GroupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupNull() {
                // Writing DBNull here leaves GroupID unchanged. To clear both, call SetGroupNull
                // and SetGroupIDNull.
                this[this.tableClient.GroupColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupIDNull() {
                return this.IsNull(this.tableClient.GroupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupIDNull() {
                this[this.tableClient.GroupIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNationalityNull() {
                // The check reads the default row version: the proposed value while the row is
                // inside BeginEdit, and the current value otherwise. A value cleared in an edit
                // that has not ended therefore already reads as null.
                return this.IsNull(this.tableClient.NationalityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNationalityNull() {
                // Inside BeginEdit this change stays proposed until EndEdit, and CancelEdit brings
                // back the previous value.
                this[this.tableClient.NationalityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAfiliatedNull() {
                // This tests only the Afiliated cell. A row that has been removed from its table
                // throws RowNotInTableException here instead of returning a result.
                return this.IsNull(this.tableClient.AfiliatedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAfiliatedNull() {
                // A row marked Deleted cannot be written, so on such a row this assignment throws
                // DeletedRowInaccessibleException.
                this[this.tableClient.AfiliatedColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOfficeIDNull() {
                // OfficeID, SalesPersonID, DealerID, ControllerID and ComplianceID each keep their
                // own null flag, and none of these checks consults another id column.
                return this.IsNull(this.tableClient.OfficeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOfficeIDNull() {
                // On an attached row the RowState becomes Modified. A later AcceptChanges makes
                // DBNull the original value as well.
                this[this.tableClient.OfficeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesPersonIDNull() {
                // For example, after SetSalesPersonIDNull this returns true. Assigning any value
                // through the indexer makes it false again, even an empty string.
                return this.IsNull(this.tableClient.SalesPersonIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesPersonIDNull() {
                // For a row that was loaded or accepted before, RejectChanges undoes this clear
                // and restores the value held at the last AcceptChanges.
                this[this.tableClient.SalesPersonIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVoidNull() {
                // Void is tested here only for DBNull; the meaning of a stored value of this flag
                // is left to the callers.
                return this.IsNull(this.tableClient.VoidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVoidNull() {
                // This write raises ColumnChanging and then ColumnChanged on the table, so a
                // handler there sees DBNull as the proposed value of Void.
                this[this.tableClient.VoidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSuspendNull() {
                return this.IsNull(this.tableClient.SuspendColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSuspendNull() {
                // To clear several flags as one change, wrap the Set...Null calls in BeginEdit and
                // EndEdit. Outside an edit, each call ends its own change at once.
                this[this.tableClient.SuspendColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFullSubscribedNull() {
                // FullSubscribed and NoSubscribed are stored apart. Both can be null, or both set,
                // because no check here ties them together.
                return this.IsNull(this.tableClient.FullSubscribedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFullSubscribedNull() {
                this[this.tableClient.FullSubscribedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNoSubscribedNull() {
                return this.IsNull(this.tableClient.NoSubscribedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNoSubscribedNull() {
                this[this.tableClient.NoSubscribedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTplusNull() {
                // Only DBNull counts here; the Tplus value itself, whatever its type, is never
                // read by this method.
                return this.IsNull(this.tableClient.TplusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTplusNull() {
                this[this.tableClient.TplusColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The credit and margin figures below are stored as column values, and their null
            /// state is separate from zero. A limit of "0" is not the same as a missing limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreditLimitNull() {
                return this.IsNull(this.tableClient.CreditLimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreditLimitNull() {
                // Clearing the limit makes it missing, not zero. Callers that treat a missing
                // limit as unlimited or as zero decide that themselves.
                this[this.tableClient.CreditLimitColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Max, min and plain credit limits are checked independently, and nothing here keeps
            /// CreditLimit between MinCreditLimit and MaxCreditLimit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaxCreditLimitNull() {
                return this.IsNull(this.tableClient.MaxCreditLimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaxCreditLimitNull() {
                // Clearing the maximum leaves CreditLimit and MinCreditLimit as they were.
                this[this.tableClient.MaxCreditLimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinCreditLimitNull() {
                return this.IsNull(this.tableClient.MinCreditLimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinCreditLimitNull() {
                // Clearing the minimum can leave an upper bound with no lower one, and the row
                // accepts that state.
                this[this.tableClient.MinCreditLimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCashMarginNull() {
                // CashMargin and StockMargin each have their own flag, so a row may hold one
                // without the other.
                return this.IsNull(this.tableClient.CashMarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCashMarginNull() {
                this[this.tableClient.CashMarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockMarginNull() {
                return this.IsNull(this.tableClient.StockMarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockMarginNull() {
                this[this.tableClient.StockMarginColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The margin, top-up and force-sell ratios can each be null on their own. None of
            /// these methods makes one depend on another.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarginRatioNull() {
                return this.IsNull(this.tableClient.MarginRatioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarginRatioNull() {
                this[this.tableClient.MarginRatioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTopUpRatioNull() {
                return this.IsNull(this.tableClient.TopUpRatioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTopUpRatioNull() {
                // For a row that was loaded or accepted before, the ratio held before this write
                // stays readable through DataRowVersion.Original until AcceptChanges.
                this[this.tableClient.TopUpRatioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsForceSellRatioNull() {
                // Comparing the cell with C# null would not find a missing ratio, because the
                // indexer returns DBNull.Value, never null. This method is the test to use.
                return this.IsNull(this.tableClient.ForceSellRatioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetForceSellRatioNull() {
                this[this.tableClient.ForceSellRatioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCollateralLimitNull() {
                return this.IsNull(this.tableClient.CollateralLimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCollateralLimitNull() {
                this[this.tableClient.CollateralLimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShortLimitNull() {
                // ShortLimit is separate from the short-sell flags AllowShortSell and
                // ShortSellStockOnly, and clearing one never changes the others.
                return this.IsNull(this.tableClient.ShortLimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShortLimitNull() {
                this[this.tableClient.ShortLimitColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The commission percentages have separate null flags for buy and sell. Clearing one
            /// leaves the other as it was.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuyCommissionPercentNull() {
                return this.IsNull(this.tableClient.BuyCommissionPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuyCommissionPercentNull() {
                this[this.tableClient.BuyCommissionPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSellCommissionPercentNull() {
                return this.IsNull(this.tableClient.SellCommissionPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSellCommissionPercentNull() {
                this[this.tableClient.SellCommissionPercentColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The approval and suspension flags are nullable. A null flag is neither set nor
            /// cleared, and callers must choose how to read it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNoApproveNull() {
                return this.IsNull(this.tableClient.NoApproveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNoApproveNull() {
                this[this.tableClient.NoApproveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShortSellStockOnlyNull() {
                // ShortSellStockOnly is a different column from AllowShortSellStockOnly, whose
                // string getter sits higher in this class; each has its own Is and Set pair.
                return this.IsNull(this.tableClient.ShortSellStockOnlyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShortSellStockOnlyNull() {
                this[this.tableClient.ShortSellStockOnlyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarginStockOnlyNull() {
                // MarginStockOnly, ShortSellStockOnly and AllowShortSellStockOnly are three
                // separate cells, so testing one says nothing about the others.
                return this.IsNull(this.tableClient.MarginStockOnlyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarginStockOnlyNull() {
                this[this.tableClient.MarginStockOnlyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuyApproveMethodNull() {
                // The buy and sell approve methods are nullable apart: a row can hold a method for
                // one side while the other side is DBNull.
                return this.IsNull(this.tableClient.BuyApproveMethodColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuyApproveMethodNull() {
                this[this.tableClient.BuyApproveMethodColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSellApproveMethodNull() {
                return this.IsNull(this.tableClient.SellApproveMethodColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSellApproveMethodNull() {
                this[this.tableClient.SellApproveMethodColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClientIDRegulerNull() {
                return this.IsNull(this.tableClient.ClientIDRegulerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClientIDRegulerNull() {
                this[this.tableClient.ClientIDRegulerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRecordNull() {
                // The client row's Record column is distinct from the stock row's Record column,
                // and each row type checks only its own table.
                return this.IsNull(this.tableClient.RecordColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRecordNull() {
                this[this.tableClient.RecordColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// SuspendBuy and SuspendSell are cleared on their own, apart from the general Suspend
            /// column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSuspendBuyNull() {
                return this.IsNull(this.tableClient.SuspendBuyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSuspendBuyNull() {
                this[this.tableClient.SuspendBuyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSuspendSellNull() {
                return this.IsNull(this.tableClient.SuspendSellColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSuspendSellNull() {
                this[this.tableClient.SuspendSellColumn] = global::System.Convert.DBNull;
            }

            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDealerIDNull() {
                return this.IsNull(this.tableClient.DealerIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDealerIDNull() {
                this[this.tableClient.DealerIDColumn] = global::System.Convert.DBNull;
            }

            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsControllerIDNull() {
                // Like every Is...Null here, the result reflects changes not yet accepted: a value
                // cleared since the last AcceptChanges already reads as null.
                return this.IsNull(this.tableClient.ControllerIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetControllerIDNull() {
                this[this.tableClient.ControllerIDColumn] = global::System.Convert.DBNull;
            }

            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsComplianceIDNull() {
                return this.IsNull(this.tableClient.ComplianceIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetComplianceIDNull() {
                this[this.tableClient.ComplianceIDColumn] = global::System.Convert.DBNull;
            }

            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAllowShortSellNull() {
                // AllowShortSell is separate from AllowShortSellStockOnly. A row can have this
                // flag null while the stock-only flag holds a value.
                return this.IsNull(this.tableClient.AllowShortSellColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAllowShortSellNull() {
                this[this.tableClient.AllowShortSellColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalNull() {
                return this.IsNull(this.tableClient.TotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalNull() {
                this[this.tableClient.TotalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAltCodeNull() {
                // The column object passed here belongs to this row's own table, so DataRow.IsNull
                // never rejects it as a column of another table.
                return this.IsNull(this.tableClient.AltCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAltCodeNull() {
                this[this.tableClient.AltCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuyLimitNull() {
                // BuyLimit and SellLimit are flagged apart and are separate from CreditLimit, so
                // clearing a buy limit leaves the credit figures alone.
                return this.IsNull(this.tableClient.BuyLimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuyLimitNull() {
                this[this.tableClient.BuyLimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSellLimitNull() {
                // Used together with IsBuyLimitNull, this gives four possible outcomes: both
                // limits, buy only, sell only, or neither. No method here collapses them.
                return this.IsNull(this.tableClient.SellLimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSellLimitNull() {
                this[this.tableClient.SellLimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhoneNull() {
                return this.IsNull(this.tableClient.PhoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhoneNull() {
                // DataTable allows many concurrent readers, but the caller must synchronize a
                // write such as this one against any other access to the table.
                this[this.tableClient.PhoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFaxNull() {
                return this.IsNull(this.tableClient.FaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFaxNull() {
                this[this.tableClient.FaxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The null checks for the string properties above sit here. Each one should be called
            /// before the getter that would otherwise throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCellularNull() {
                // For example, with Cellular holding "123" this returns false and the getter
                // returns "123". After SetCellularNull it returns true and the getter throws
                // StrongTypingException.
                return this.IsNull(this.tableClient.CellularColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCellularNull() {
                // After this write, the Cellular setter is the only typed way to give the cell a
                // value again.
                this[this.tableClient.CellularColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBankAccNull() {
                // This tests the same column object the BankAcc getter reads, so when it returns
                // false the getter does not meet DBNull.
                return this.IsNull(this.tableClient.BankAccColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBankAccNull() {
                // A DBNull cell is left out of WriteXml output, while a stored "" is written as an
                // empty element, so the two states stay distinct there.
                this[this.tableClient.BankAccColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCommissionOTNull() {
                // This is true only for DBNull. Text that is not a number, such as "", still
                // returns false, so a caller parsing CommissionOT needs both this check and a
                // parse check.
                return this.IsNull(this.tableClient.CommissionOTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCommissionOTNull() {
                // On an attached row that was Unchanged, the row now appears in GetChanges() of
                // the data set until AcceptChanges, with DBNull as its current CommissionOT.
                this[this.tableClient.CommissionOTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAllowShortSellStockOnlyNull() {
                // This pairs with the AllowShortSellStockOnly getter. Testing here first is the
                // only way to read that flag without catching an exception when it may be missing.
                return this.IsNull(this.tableClient.AllowShortSellStockOnlyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAllowShortSellStockOnlyNull() {
                this[this.tableClient.AllowShortSellStockOnlyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFixRoutingCodeNull() {
                // A filter such as Select("FixRoutingCode IS NULL") on the table finds the same
                // rows for which this returns true.
                return this.IsNull(this.tableClient.FixRoutingCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFixRoutingCodeNull() {
                // A row added since the last AcceptChanges has no original version, so
                // RejectChanges on it removes the whole row instead of restoring this cell.
                this[this.tableClient.FixRoutingCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPaymentTypeNull() {
                // Testing first costs one extra lookup and avoids the exception path of the
                // PaymentType getter, which costs far more than a normal return.
                return this.IsNull(this.tableClient.PaymentTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPaymentTypeNull() {
                this[this.tableClient.PaymentTypeColumn] = global::System.Convert.DBNull;
            }
        }
        #endregion
        
        #region StockRowClass
        public partial class StockRow : global::System.Data.DataRow {
            
            /// <summary>
            /// This is the typed table that owns this row, cached once so each property can reach
            /// its column objects without a cast.
            /// </summary>
            private StockDataTable tableStock;
            
            /// <summary>
            /// The constructor is internal, so rows come from the table's row factory and are never
            /// built directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StockRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast assumes the builder belongs to a StockDataTable. A row from any other
                // table would fail here.
                this.tableStock = ((StockDataTable)(this.Table));
            }
            
            /// <summary>
            /// StockID has no DBNull guard. A null cell lets the InvalidCastException from the cast
            /// escape as is, not wrapped in StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockID {
                get {
                    // The cast throws InvalidCastException directly if the cell is DBNull.
                    return ((string)(this[this.tableStock.StockIDColumn]));
                }
                // Changing StockID on an attached row is an ordinary cell change. For an Unchanged
                // row, the previous id stays readable as the Original version until AcceptChanges.
                set {
                    this[this.tableStock.StockIDColumn] = value;
                }
            }
            
            /// <summary>
            /// The stock properties from here to SectorID follow the throw-on-DBNull pattern. The
            /// four limit and haircut properties at the end return an empty string instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockName {
                get {
                    try {
                        // A StockName cell holding "" returns "" without throwing; only DBNull
                        // reaches the catch below.
                        return ((string)(this[this.tableStock.StockNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StockName\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.StockNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockType {
                get {
                    try {
                        // The text is returned as stored, and the row defines no set of allowed
                        // stock types.
                        return ((string)(this[this.tableStock.StockTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StockType\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.StockTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Scriptless {
                get {
                    try {
                        // The flag comes back as text, so testing it is a string comparison done
                        // by the caller, with the caller's own choice of case rules.
                        return ((string)(this[this.tableStock.ScriptlessColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Scriptless\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.ScriptlessColumn] = value;
                }
            }
            
            /// <summary>
            /// The lot size is kept as text, so it must be parsed before it is used to size an
            /// order. A DBNull cell throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lot {
                get {
                    try {
                        // With Lot holding "100", a caller sizing 5 lots parses it and gets 500
                        // units. Text that is "" or not numeric fails that parse, while DBNull
                        // never gets that far because the getter throws first.
                        return ((string)(this[this.tableStock.LotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lot\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.LotColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PreOpening {
                get {
                    try {
                        // Only the cast can fail here; the text itself is never checked against a
                        // format.
                        return ((string)(this[this.tableStock.PreOpeningColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PreOpening\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.PreOpeningColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CurrencyID {
                get {
                    try {
                        // The text is returned as stored, and no currency list is checked by the
                        // row.
                        return ((string)(this[this.tableStock.CurrencyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrencyID\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.CurrencyIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockOptionID {
                get {
                    try {
                        // A DBNull option id throws, so rows without an option need the null check
                        // or a catch before this read.
                        return ((string)(this[this.tableStock.StockOptionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StockOptionID\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.StockOptionIDColumn] = value;
                }
            }
            
            /// <summary>
            /// The close price is stored as a string. Parsing, culture and decimal places are left
            /// to the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ClosePrice {
                get {
                    try {
                        // The culture used to parse must match how the text was written. Under a
                        // culture whose decimal separator is a comma, decimal.Parse("1250.50")
                        // reads the point as a group separator and yields 125050, not 1250.5.
                        return ((string)(this[this.tableStock.ClosePriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClosePrice\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.ClosePriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Liquidity {
                get {
                    try {
                        // The value is returned unchanged, including any surrounding spaces,
                        // because the getter does no trimming.
                        return ((string)(this[this.tableStock.LiquidityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Liquidity\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.LiquidityColumn] = value;
                }
            }
            
            /// <summary>
            /// The haircut is text here too. A missing haircut throws StrongTypingException, unlike
            /// MarginHaircut, which returns an empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HairCut {
                get {
                    try {
                        return ((string)(this[this.tableStock.HairCutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HairCut\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.HairCutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IncomeTax {
                get {
                    try {
                        // No numeric check runs on read or write, so any text saved here comes
                        // back exactly as written.
                        return ((string)(this[this.tableStock.IncomeTaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IncomeTax\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.IncomeTaxColumn] = value;
                }
            }
            
            /// <summary>
            /// The minimum price step is stored as a string and must be parsed before any tick
            /// rounding.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinimumStep {
                get {
                    try {
                        // For example, with MinimumStep "5" a caller that parses it and rounds a
                        // price of 1234 down to the step grid gets 1230, since 246 steps of 5 make
                        // 1230.
                        return ((string)(this[this.tableStock.MinimumStepColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinimumStep\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.MinimumStepColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Margin {
                get {
                    try {
                        // Margin here belongs to the stock row and is separate from the client
                        // row's MarginRatio; this getter reads only the stock cell.
                        return ((string)(this[this.tableStock.MarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Margin\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.MarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShortSell {
                get {
                    try {
                        // The stock's ShortSell text is independent of the client row's
                        // AllowShortSell column, so a caller combining the two reads each row
                        // itself.
                        return ((string)(this[this.tableStock.ShortSellColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShortSell\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.ShortSellColumn] = value;
                }
            }
            
            /// <summary>
            /// Record and RecordRow are separate columns, each with its own DBNull guard.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Record {
                get {
                    try {
                        return ((string)(this[this.tableStock.RecordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Record\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.RecordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RecordRow {
                get {
                    try {
                        // For example, with Record "" and RecordRow DBNull, Record returns ""
                        // while RecordRow throws StrongTypingException.
                        return ((string)(this[this.tableStock.RecordRowColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RecordRow\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.RecordRowColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SuspendBuy {
                get {
                    try {
                        // The stock row's SuspendBuy is a different cell from the client row's
                        // SuspendBuy, and each row type reads only its own table.
                        return ((string)(this[this.tableStock.SuspendBuyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SuspendBuy\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.SuspendBuyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SuspendSell {
                get {
                    try {
                        // For example, a stock with SuspendBuy "" and SuspendSell DBNull returns
                        // "" for the first and throws for the second, because empty text is not
                        // missing text.
                        return ((string)(this[this.tableStock.SuspendSellColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SuspendSell\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.SuspendSellColumn] = value;
                }
            }
            
            /// <summary>
            /// This is the only typed integer property shown. The unboxing cast throws
            /// InvalidCastException on DBNull, which is rethrown as StrongTypingException, and it
            /// also throws if the cell holds a boxed type other than int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int VersionRevision {
                get {
                    try {
                        // Unboxing needs an exact boxed int. A long or a string in this column
                        // fails the cast as well.
                        return ((int)(this[this.tableStock.VersionRevisionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VersionRevision\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    // The int is boxed on assignment. If the column's DataType differs, the
                    // DataTable converts or rejects the value when it stores it.
                    this[this.tableStock.VersionRevisionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SectorID {
                get {
                    try {
                        // SectorID is returned as stored text, and the row checks it against no
                        // list of sectors.
                        return ((string)(this[this.tableStock.SectorIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SectorID\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.SectorIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike the properties above, a missing value reads as an empty string instead of
            /// throwing. A null cell and a stored empty string therefore look the same, and only
            /// IsMarginHaircutNull tells them apart.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MarginHaircut {
                get {
                    // The null check runs first, so the cast below never sees DBNull.
                    if ((this.IsMarginHaircutNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        // Past the null check, a non-string cell would still fail this cast, and
                        // the InvalidCastException is not wrapped here.
                        return ((string)(this[this.tableStock.MarginHaircutColumn]));
                    }
                }
                // Assigning an empty string stores an empty string, not DBNull. The getter cannot
                // tell the two apart, but IsMarginHaircutNull can.
                set {
                    this[this.tableStock.MarginHaircutColumn] = value;
                }
            }
            
            /// <summary>
            /// A missing value reads as an empty string. Use IsRegProductLimitNull to tell it apart
            /// from a stored empty limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RegProductLimit {
                get {
                    if ((this.IsRegProductLimitNull() == true)) {
                        // For example, DBNull gives "" and a stored "0" gives "0". A caller that
                        // treats "" as no limit can therefore still see an explicit zero.
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableStock.RegProductLimitColumn]));
                    }
                }
                set {
                    // Assigning string.Empty does not restore DBNull, so IsRegProductLimitNull
                    // stays false afterwards.
                    this[this.tableStock.RegProductLimitColumn] = value;
                }
            }
            
            /// <summary>
            /// A missing value reads as an empty string. Parsing an empty result as a number fails,
            /// so callers must handle it before converting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MarginProductLimit {
                get {
                    if ((this.IsMarginProductLimitNull() == true)) {
                        // For example, decimal.Parse("") throws FormatException, while
                        // decimal.TryParse("", out v) returns false and leaves v at 0. The caller
                        // must choose which meaning a missing limit gets.
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableStock.MarginProductLimitColumn]));
                    }
                }
                set {
                    this[this.tableStock.MarginProductLimitColumn] = value;
                }
            }
            
            /// <summary>
            /// A missing value reads as an empty string, the same as the other product limits. Only
            /// IsInstProductLimitNull shows whether the cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InstProductLimit {
                get {
                    if ((this.IsInstProductLimitNull() == true)) {
                        // As with the other product limits, the null test runs first, so every
                        // read costs a second lookup of the same cell.
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableStock.InstProductLimitColumn]));
                    }
                }
                set {
                    // The setter writes the value as given, so storing "" makes the getter return
                    // "" without the cell being DBNull.
                    this[this.tableStock.InstProductLimitColumn] = value;
                }
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
