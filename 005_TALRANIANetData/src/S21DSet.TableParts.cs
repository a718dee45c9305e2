#pragma warning disable 1591

namespace TALRANIA.Net.Data {
    
    
    public partial class S21DSet : global::System.Data.DataSet, TALRANIA.Net.Common.IS21NetQueueData {
        
        public partial class ClientDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Each column property returns the DataColumn cached in a private field, so callers
            /// get the column without a string lookup on every access. The fields are set either by
            /// InitClass when the table is built or by InitVars after deserialization, so a
            /// property returns null if InitVars ran against a schema that has no column of that
            /// name.
            /// </summary>
            public global::System.Data.DataColumn SellApproveMethodColumn { get { return this.columnSellApproveMethod; } }
            public global::System.Data.DataColumn ClientIDRegulerColumn { get { return this.columnClientIDReguler; } }
            public global::System.Data.DataColumn RecordColumn { get { return this.columnRecord; } }
            public global::System.Data.DataColumn SuspendBuyColumn { get { return this.columnSuspendBuy; } }
            public global::System.Data.DataColumn SuspendSellColumn { get { return this.columnSuspendSell; } }
            public global::System.Data.DataColumn DealerIDColumn { get { return this.columnDealerID; } }
            public global::System.Data.DataColumn ControllerIDColumn { get { return this.columnControllerID; } }
            public global::System.Data.DataColumn ComplianceIDColumn { get { return this.columnComplianceID; } }
            public global::System.Data.DataColumn AllowShortSellColumn { get { return this.columnAllowShortSell; } }
            /// <summary>
            /// Total is created as a string column in InitClass, like every other Client column, so
            /// sorting or arithmetic on it needs parsing first and compares text, not numbers.
            /// </summary>
            public global::System.Data.DataColumn TotalColumn { get { return this.columnTotal; } }
            public global::System.Data.DataColumn AltCodeColumn { get { return this.columnAltCode; } }
            public global::System.Data.DataColumn BuyLimitColumn { get { return this.columnBuyLimit; } }
            public global::System.Data.DataColumn SellLimitColumn { get { return this.columnSellLimit; } }
            public global::System.Data.DataColumn PhoneColumn { get { return this.columnPhone; } }
            public global::System.Data.DataColumn FaxColumn { get { return this.columnFax; } }
            public global::System.Data.DataColumn CellularColumn { get { return this.columnCellular; } }
            public global::System.Data.DataColumn BankAccColumn { get { return this.columnBankAcc; } }
            public global::System.Data.DataColumn CommissionOTColumn { get { return this.columnCommissionOT; } }
            public global::System.Data.DataColumn AllowShortSellStockOnlyColumn { get { return this.columnAllowShortSellStockOnly; } }
            public global::System.Data.DataColumn FixRoutingCodeColumn { get { return this.columnFixRoutingCode; } }
            public global::System.Data.DataColumn PaymentTypeColumn { get { return this.columnPaymentType; } }
            
            /// <summary>
            /// Builds a row, fills all 52 Client columns in one assignment and appends it to the
            /// table, returning the attached row. Every argument is a string because every Client
            /// column is typed string in InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClientRow AddClientRow(string ClientID, string ClientName, string ClientType, string ClientCategory, string Group, string GroupID, string Nationality, string Afiliated, string OfficeID, string SalesPersonID, string Void, string Suspend, string FullSubscribed, string NoSubscribed, string Tplus, string CreditLimit, string MaxCreditLimit, string MinCreditLimit, string CashMargin, string StockMargin, string MarginRatio, string TopUpRatio, string ForceSellRatio, string CollateralLimit, string ShortLimit, string BuyCommissionPercent, string SellCommissionPercent, string NoApprove, string ShortSellStockOnly, string MarginStockOnly, string BuyApproveMethod, string SellApproveMethod, string ClientIDReguler, string Record, string SuspendBuy, string SuspendSell, string DealerID, string ControllerID, string ComplianceID, string AllowShortSell, string Total, string AltCode, string BuyLimit, string SellLimit, string Phone, string Fax, string Cellular, string BankAcc, string CommissionOT, string AllowShortSellStockOnly, string FixRoutingCode, string PaymentType) {
                // NewRow calls the NewRowFromBuilder override below, which is why this cast to
                // ClientRow always succeeds; the row stays detached and invisible to Find until
                // Rows.Add runs.
                ClientRow rowClientRow = ((ClientRow)(this.NewRow()));
                // ItemArray assigns by position, so this list must follow the exact column order
                // of InitClass: index 0 is ClientID and index 51 is PaymentType. All columns are
                // strings, so swapping two arguments puts values in the wrong columns without any
                // error.
                object[] columnValuesArray = new object[] {
                        ClientID,
                        ClientName,
                        ClientType,
                        ClientCategory,
                        Group,
                        GroupID,
                        Nationality,
                        Afiliated,
                        OfficeID,
                        SalesPersonID,
                        Void,
                        Suspend,
                        FullSubscribed,
                        NoSubscribed,
                        Tplus,
                        CreditLimit,
                        MaxCreditLimit,
                        MinCreditLimit,
                        CashMargin,
                        StockMargin,
                        MarginRatio,
                        TopUpRatio,
                        ForceSellRatio,
                        CollateralLimit,
                        ShortLimit,
                        BuyCommissionPercent,
                        SellCommissionPercent,
                        NoApprove,
                        ShortSellStockOnly,
                        MarginStockOnly,
                        BuyApproveMethod,
                        SellApproveMethod,
                        ClientIDReguler,
                        Record,
                        SuspendBuy,
                        SuspendSell,
                        DealerID,
                        ControllerID,
                        ComplianceID,
                        AllowShortSell,
                        Total,
                        AltCode,
                        BuyLimit,
                        SellLimit,
                        Phone,
                        Fax,
                        Cellular,
                        BankAcc,
                        CommissionOT,
                        AllowShortSellStockOnly,
                        FixRoutingCode,
                        PaymentType};
                // Setting ItemArray writes all values in one step; an array longer than the column
                // collection is rejected with an ArgumentException before anything is added.
                rowClientRow.ItemArray = columnValuesArray;
                // Rows.Add is where Constraint1 and the not-null rule on ClientID are enforced:
                // adding "A01" when a row with ClientID "A01" already exists throws a
                // ConstraintException, and the new row is not kept in the table.
                this.Rows.Add(rowClientRow);
                // The returned row is the same instance now held by the table, so later edits
                // through it change the table's data and raise its row events.
                return rowClientRow;
            }
            
            /// <summary>
            /// Looks up a client by its primary key. Rows.Find needs the PrimaryKey set by the
            /// UniqueConstraint created with isPrimaryKey true in InitClass, and it returns null
            /// when no row matches, so callers must check for null. String matching follows the
            /// table's CaseSensitive setting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClientRow FindByClientID(string ClientID) {
                return ((ClientRow)(this.Rows.Find(new object[] {
                            ClientID})));
            }
            
            /// <summary>
            /// Returns the enumerator of the Rows collection so the table works in a foreach
            /// through the non-generic IEnumerable interface; each item comes back as object and
            /// must be cast to ClientRow. The method is virtual, so a subclass can change what
            /// enumeration yields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Re-binds every cached column field to the column of the same name already in
            /// base.Columns, for use when the table's schema comes from serialized state instead of
            /// InitClass. Each name here must match the name used in InitClass exactly, because the
            /// collection's string indexer returns null for an unknown name and the matching Column
            /// property would then return null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnClientID = base.Columns["ClientID"];
                this.columnClientName = base.Columns["ClientName"];
                this.columnClientType = base.Columns["ClientType"];
                this.columnClientCategory = base.Columns["ClientCategory"];
                this.columnGroup = base.Columns["Group"];
                this.columnGroupID = base.Columns["GroupID"];
                this.columnNationality = base.Columns["Nationality"];
                this.columnAfiliated = base.Columns["Afiliated"];
                this.columnOfficeID = base.Columns["OfficeID"];
                this.columnSalesPersonID = base.Columns["SalesPersonID"];
                this.columnVoid = base.Columns["Void"];
                this.columnSuspend = base.Columns["Suspend"];
                this.columnFullSubscribed = base.Columns["FullSubscribed"];
                this.columnNoSubscribed = base.Columns["NoSubscribed"];
                this.columnTplus = base.Columns["Tplus"];
                this.columnCreditLimit = base.Columns["CreditLimit"];
                this.columnMaxCreditLimit = base.Columns["MaxCreditLimit"];
                this.columnMinCreditLimit = base.Columns["MinCreditLimit"];
                this.columnCashMargin = base.Columns["CashMargin"];
                this.columnStockMargin = base.Columns["StockMargin"];
                this.columnMarginRatio = base.Columns["MarginRatio"];
                this.columnTopUpRatio = base.Columns["TopUpRatio"];
                this.columnForceSellRatio = base.Columns["ForceSellRatio"];
                this.columnCollateralLimit = base.Columns["CollateralLimit"];
                this.columnShortLimit = base.Columns["ShortLimit"];
                this.columnBuyCommissionPercent = base.Columns["BuyCommissionPercent"];
                this.columnSellCommissionPercent = base.Columns["SellCommissionPercent"];
                this.columnNoApprove = base.Columns["NoApprove"];
                this.columnShortSellStockOnly = base.Columns["ShortSellStockOnly"];
                this.columnMarginStockOnly = base.Columns["MarginStockOnly"];
                this.columnBuyApproveMethod = base.Columns["BuyApproveMethod"];
                this.columnSellApproveMethod = base.Columns["SellApproveMethod"];
                this.columnClientIDReguler = base.Columns["ClientIDReguler"];
                this.columnRecord = base.Columns["Record"];
                this.columnSuspendBuy = base.Columns["SuspendBuy"];
                this.columnSuspendSell = base.Columns["SuspendSell"];
                this.columnDealerID = base.Columns["DealerID"];
                this.columnControllerID = base.Columns["ControllerID"];
                this.columnComplianceID = base.Columns["ComplianceID"];
                this.columnAllowShortSell = base.Columns["AllowShortSell"];
                this.columnTotal = base.Columns["Total"];
                this.columnAltCode = base.Columns["AltCode"];
                this.columnBuyLimit = base.Columns["BuyLimit"];
                this.columnSellLimit = base.Columns["SellLimit"];
                this.columnPhone = base.Columns["Phone"];
                this.columnFax = base.Columns["Fax"];
                this.columnCellular = base.Columns["Cellular"];
                this.columnBankAcc = base.Columns["BankAcc"];
                this.columnCommissionOT = base.Columns["CommissionOT"];
                this.columnAllowShortSellStockOnly = base.Columns["AllowShortSellStockOnly"];
                this.columnFixRoutingCode = base.Columns["FixRoutingCode"];
                this.columnPaymentType = base.Columns["PaymentType"];
            }
            
            /// <summary>
            /// Creates the Client schema: 52 string columns with no expression, mapped as XML
            /// elements, then the key rules on ClientID. The order in which columns are added sets
            /// their ordinal positions, which the object array in AddClientRow relies on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The null expression makes the column hold stored values instead of computed
                // ones, and MappingType.Element writes it as a child element when the DataSet is
                // serialized to XML.
                this.columnClientID = new global::System.Data.DataColumn("ClientID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClientID);
                this.columnClientName = new global::System.Data.DataColumn("ClientName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClientName);
                this.columnClientType = new global::System.Data.DataColumn("ClientType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClientType);
                this.columnClientCategory = new global::System.Data.DataColumn("ClientCategory", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClientCategory);
                this.columnGroup = new global::System.Data.DataColumn("Group", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroup);
                this.columnGroupID = new global::System.Data.DataColumn("GroupID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupID);
                this.columnNationality = new global::System.Data.DataColumn("Nationality", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNationality);
                this.columnAfiliated = new global::System.Data.DataColumn("Afiliated", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAfiliated);
                this.columnOfficeID = new global::System.Data.DataColumn("OfficeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOfficeID);
                this.columnSalesPersonID = new global::System.Data.DataColumn("SalesPersonID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesPersonID);
                this.columnVoid = new global::System.Data.DataColumn("Void", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVoid);
                this.columnSuspend = new global::System.Data.DataColumn("Suspend", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSuspend);
                this.columnFullSubscribed = new global::System.Data.DataColumn("FullSubscribed", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFullSubscribed);
                this.columnNoSubscribed = new global::System.Data.DataColumn("NoSubscribed", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNoSubscribed);
                this.columnTplus = new global::System.Data.DataColumn("Tplus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTplus);
                this.columnCreditLimit = new global::System.Data.DataColumn("CreditLimit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditLimit);
                this.columnMaxCreditLimit = new global::System.Data.DataColumn("MaxCreditLimit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxCreditLimit);
                this.columnMinCreditLimit = new global::System.Data.DataColumn("MinCreditLimit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinCreditLimit);
                this.columnCashMargin = new global::System.Data.DataColumn("CashMargin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCashMargin);
                this.columnStockMargin = new global::System.Data.DataColumn("StockMargin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockMargin);
                this.columnMarginRatio = new global::System.Data.DataColumn("MarginRatio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarginRatio);
                this.columnTopUpRatio = new global::System.Data.DataColumn("TopUpRatio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTopUpRatio);
                this.columnForceSellRatio = new global::System.Data.DataColumn("ForceSellRatio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnForceSellRatio);
                this.columnCollateralLimit = new global::System.Data.DataColumn("CollateralLimit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCollateralLimit);
                this.columnShortLimit = new global::System.Data.DataColumn("ShortLimit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShortLimit);
                this.columnBuyCommissionPercent = new global::System.Data.DataColumn("BuyCommissionPercent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuyCommissionPercent);
                this.columnSellCommissionPercent = new global::System.Data.DataColumn("SellCommissionPercent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSellCommissionPercent);
                this.columnNoApprove = new global::System.Data.DataColumn("NoApprove", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNoApprove);
                this.columnShortSellStockOnly = new global::System.Data.DataColumn("ShortSellStockOnly", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShortSellStockOnly);
                this.columnMarginStockOnly = new global::System.Data.DataColumn("MarginStockOnly", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarginStockOnly);
                this.columnBuyApproveMethod = new global::System.Data.DataColumn("BuyApproveMethod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuyApproveMethod);
                this.columnSellApproveMethod = new global::System.Data.DataColumn("SellApproveMethod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSellApproveMethod);
                this.columnClientIDReguler = new global::System.Data.DataColumn("ClientIDReguler", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClientIDReguler);
                this.columnRecord = new global::System.Data.DataColumn("Record", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecord);
                this.columnSuspendBuy = new global::System.Data.DataColumn("SuspendBuy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSuspendBuy);
                this.columnSuspendSell = new global::System.Data.DataColumn("SuspendSell", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSuspendSell);
                this.columnDealerID = new global::System.Data.DataColumn("DealerID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDealerID);
                this.columnControllerID = new global::System.Data.DataColumn("ControllerID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnControllerID);
                this.columnComplianceID = new global::System.Data.DataColumn("ComplianceID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComplianceID);
                this.columnAllowShortSell = new global::System.Data.DataColumn("AllowShortSell", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllowShortSell);
                this.columnTotal = new global::System.Data.DataColumn("Total", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal);
                this.columnAltCode = new global::System.Data.DataColumn("AltCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAltCode);
                this.columnBuyLimit = new global::System.Data.DataColumn("BuyLimit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuyLimit);
                this.columnSellLimit = new global::System.Data.DataColumn("SellLimit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSellLimit);
                this.columnPhone = new global::System.Data.DataColumn("Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhone);
                this.columnFax = new global::System.Data.DataColumn("Fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFax);
                this.columnCellular = new global::System.Data.DataColumn("Cellular", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCellular);
                this.columnBankAcc = new global::System.Data.DataColumn("BankAcc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBankAcc);
                this.columnCommissionOT = new global::System.Data.DataColumn("CommissionOT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCommissionOT);
                this.columnAllowShortSellStockOnly = new global::System.Data.DataColumn("AllowShortSellStockOnly", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllowShortSellStockOnly);
                this.columnFixRoutingCode = new global::System.Data.DataColumn("FixRoutingCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFixRoutingCode);
                this.columnPaymentType = new global::System.Data.DataColumn("PaymentType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaymentType);
                // Passing true for isPrimaryKey makes ClientID the table's PrimaryKey, which
                // Rows.Find in FindByClientID needs. The constraint name only has to be unique
                // within this table, so Client_StockDataTable reuses "Constraint1".
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnClientID}, true));
                // A primary key column may not hold DBNull, so every Client row needs a ClientID
                // before it can join the table.
                this.columnClientID.AllowDBNull = false;
                // Marks the single ClientID column as unique on its own, matching the primary key
                // constraint added just above.
                this.columnClientID.Unique = true;
            }
            
            /// <summary>
            /// Factory hook that DataTable.NewRow calls, so every new row in this table is a
            /// ClientRow. Without it NewRow would return a plain DataRow and the casts in
            /// AddClientRow and FindByClientID would throw InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ClientRow(builder);
            }
            
            /// <summary>
            /// Reports ClientRow as the row type, which the base class uses when it needs to know
            /// or allocate this table's row type; it must stay consistent with NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ClientRow);
            }
        }
        
        public partial class Client_StockDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Re-binds the 41 Client_Stock column fields by name after the schema was restored
            /// from serialized state. As in the Client table, a name that does not match InitClass
            /// leaves its field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDate = base.Columns["Date"];
                this.columnClientID = base.Columns["ClientID"];
                this.columnStockID = base.Columns["StockID"];
                this.columnCurrencyID = base.Columns["CurrencyID"];
                this.columnCurrencyRate = base.Columns["CurrencyRate"];
                this.columnAvgPrice = base.Columns["AvgPrice"];
                this.columnBebas = base.Columns["Bebas"];
                this.columnJaminan = base.Columns["Jaminan"];
                this.columnBuy = base.Columns["Buy"];
                this.columnSell = base.Columns["Sell"];
                this.columnBid = base.Columns["Bid"];
                this.columnOffer = base.Columns["Offer"];
                this.columnBalance = base.Columns["Balance"];
                this.columnProfit = base.Columns["Profit"];
                this.columnMarketPrice = base.Columns["MarketPrice"];
                this.columnClosePrice = base.Columns["ClosePrice"];
                this.columnBidPrice = base.Columns["BidPrice"];
                this.columnLiquidity = base.Columns["Liquidity"];
                this.columnHairCut = base.Columns["HairCut"];
                this.columnBox = base.Columns["Box"];
                this.columnLPP = base.Columns["LPP"];
                this.columnBAE = base.Columns["BAE"];
                this.columnBorrow = base.Columns["Borrow"];
                this.columnLend = base.Columns["Lend"];
                this.columnDeliver = base.Columns["Deliver"];
                this.columnReceive = base.Columns["Receive"];
                this.columnBalance2 = base.Columns["Balance2"];
                this.columnOnHand = base.Columns["OnHand"];
                this.columnStockVal = base.Columns["StockVal"];
                this.columnUnrealized = base.Columns["Unrealized"];
                this.columnLqValue = base.Columns["LqValue"];
                this.columnMarketVal = base.Columns["MarketVal"];
                this.columnHaircutVal = base.Columns["HaircutVal"];
                this.columnBalanceLot = base.Columns["BalanceLot"];
                this.columnUnrealizedPercent = base.Columns["UnrealizedPercent"];
                this.columnNetBalance = base.Columns["NetBalance"];
                this.columnNetBalanceInLot = base.Columns["NetBalanceInLot"];
                this.columnBeginAvgPrice = base.Columns["BeginAvgPrice"];
                this.columnNotifikasi = base.Columns["Notifikasi"];
                this.columnNotifColor = base.Columns["NotifColor"];
                this.columnNotifikasiDetail = base.Columns["NotifikasiDetail"];
            }
            
            /// <summary>
            /// Builds the 41-column Client_Stock schema. Twelve columns are typed double (AvgPrice,
            /// Balance, StockVal, Unrealized, LqValue, MarketVal, HaircutVal, BalanceLot,
            /// UnrealizedPercent, NetBalance, NetBalanceInLot, BeginAvgPrice); the rest hold
            /// strings. Values written to a double column are converted to double, and a value that
            /// cannot be converted raises an exception when it is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDate = new global::System.Data.DataColumn("Date", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.columnClientID = new global::System.Data.DataColumn("ClientID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClientID);
                this.columnStockID = new global::System.Data.DataColumn("StockID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockID);
                this.columnCurrencyID = new global::System.Data.DataColumn("CurrencyID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrencyID);
                this.columnCurrencyRate = new global::System.Data.DataColumn("CurrencyRate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrencyRate);
                // AvgPrice is a double while its neighbours are strings, so sorting and filtering
                // compare it numerically: 20 sorts before 100 here, whereas on string columns such
                // as Bid, "100" sorts before "20".
                this.columnAvgPrice = new global::System.Data.DataColumn("AvgPrice", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvgPrice);
                this.columnBebas = new global::System.Data.DataColumn("Bebas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBebas);
                this.columnJaminan = new global::System.Data.DataColumn("Jaminan", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJaminan);
                this.columnBuy = new global::System.Data.DataColumn("Buy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuy);
                this.columnSell = new global::System.Data.DataColumn("Sell", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSell);
                this.columnBid = new global::System.Data.DataColumn("Bid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBid);
                this.columnOffer = new global::System.Data.DataColumn("Offer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOffer);
                // Balance is numeric, but Balance2 further down is created as a string, so the two
                // cannot be compared or combined without parsing Balance2 first.
                this.columnBalance = new global::System.Data.DataColumn("Balance", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBalance);
                this.columnProfit = new global::System.Data.DataColumn("Profit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfit);
                this.columnMarketPrice = new global::System.Data.DataColumn("MarketPrice", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketPrice);
                this.columnClosePrice = new global::System.Data.DataColumn("ClosePrice", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClosePrice);
                this.columnBidPrice = new global::System.Data.DataColumn("BidPrice", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBidPrice);
                this.columnLiquidity = new global::System.Data.DataColumn("Liquidity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLiquidity);
                this.columnHairCut = new global::System.Data.DataColumn("HairCut", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHairCut);
                this.columnBox = new global::System.Data.DataColumn("Box", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBox);
                this.columnLPP = new global::System.Data.DataColumn("LPP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLPP);
                this.columnBAE = new global::System.Data.DataColumn("BAE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBAE);
                this.columnBorrow = new global::System.Data.DataColumn("Borrow", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBorrow);
                this.columnLend = new global::System.Data.DataColumn("Lend", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLend);
                this.columnDeliver = new global::System.Data.DataColumn("Deliver", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeliver);
                this.columnReceive = new global::System.Data.DataColumn("Receive", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReceive);
                this.columnBalance2 = new global::System.Data.DataColumn("Balance2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBalance2);
                this.columnOnHand = new global::System.Data.DataColumn("OnHand", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnHand);
                // From StockVal through BeginAvgPrice every column is double, so the derived
                // valuation and lot figures can be summed or compared in expressions without
                // parsing.
                this.columnStockVal = new global::System.Data.DataColumn("StockVal", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockVal);
                this.columnUnrealized = new global::System.Data.DataColumn("Unrealized", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnrealized);
                this.columnLqValue = new global::System.Data.DataColumn("LqValue", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLqValue);
                this.columnMarketVal = new global::System.Data.DataColumn("MarketVal", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketVal);
                this.columnHaircutVal = new global::System.Data.DataColumn("HaircutVal", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHaircutVal);
                this.columnBalanceLot = new global::System.Data.DataColumn("BalanceLot", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBalanceLot);
                this.columnUnrealizedPercent = new global::System.Data.DataColumn("UnrealizedPercent", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnrealizedPercent);
                this.columnNetBalance = new global::System.Data.DataColumn("NetBalance", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetBalance);
                this.columnNetBalanceInLot = new global::System.Data.DataColumn("NetBalanceInLot", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetBalanceInLot);
                this.columnBeginAvgPrice = new global::System.Data.DataColumn("BeginAvgPrice", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBeginAvgPrice);
                // The last three columns, Notifikasi, NotifColor and NotifikasiDetail, are strings
                // added at the end, so they take the highest ordinal positions.
                this.columnNotifikasi = new global::System.Data.DataColumn("Notifikasi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotifikasi);
                this.columnNotifColor = new global::System.Data.DataColumn("NotifColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotifColor);
                this.columnNotifikasiDetail = new global::System.Data.DataColumn("NotifikasiDetail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotifikasiDetail);
                // The primary key is the pair (ClientID, StockID), not either column alone: rows
                // ("C1","S1") and ("C1","S2") can both exist, but a second ("C1","S1") is rejected
                // with a ConstraintException when added. Rows.Find on this table needs both values
                // in this order.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnClientID,
                                this.columnStockID}, true));
                // Both key columns are marked non-null, so a position row must carry both a client
                // and a stock identifier before it can be added.
                this.columnClientID.AllowDBNull = false;
                this.columnStockID.AllowDBNull = false;
            }
            
            /// <summary>
            /// Makes NewRow produce Client_StockRow instances, so the casts in the event overrides
            /// below always succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Client_StockRow(builder);
            }
            
            /// <summary>
            /// Reports Client_StockRow as the row type, consistent with NewRowFromBuilder above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(Client_StockRow);
            }
            
            /// <summary>
            /// Calls the base first, so the standard RowChanged event fires before the typed
            /// Client_StockRowChanged event; subscribers to both see the generic one first. The
            /// typed event receives the same row cast to Client_StockRow and the same action, such
            /// as Add or Change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.Client_StockRowChanged != null)) {
                    this.Client_StockRowChanged(this, new Client_StockRowChangeEvent(((Client_StockRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a change is committed, so a handler still sees the proposed row while
            /// the edit is in progress; the base runs first and then the typed event, as in
            /// OnRowChanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.Client_StockRowChanging != null)) {
                    this.Client_StockRowChanging(this, new Client_StockRowChangeEvent(((Client_StockRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// By the time this fires the row is in the Deleted state, so handlers reading its
            /// current values get a DeletedRowInaccessibleException and must read
            /// DataRowVersion.Original instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.Client_StockRowDeleted != null)) {
                    this.Client_StockRowDeleted(this, new Client_StockRowChangeEvent(((Client_StockRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Fires before the row is marked deleted, so handlers here can still read the row's
            /// current values normally.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.Client_StockRowDeleting != null)) {
                    this.Client_StockRowDeleting(this, new Client_StockRowChangeEvent(((Client_StockRow)(e.Row)), e.Action));
                }
            }
        }
        
        [global::System.Serializable()]
        public partial class Client_CashDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Cached references to the 16 Client_Cash columns, filled either by InitClass when the
            /// table is built or by InitVars after deserialization; the Column properties below
            /// read them directly.
            /// </summary>
            private global::System.Data.DataColumn columnDate;
            private global::System.Data.DataColumn columnClientID;
            private global::System.Data.DataColumn columnCurrencyID;
            private global::System.Data.DataColumn columnCurrencyRate;
            private global::System.Data.DataColumn columnDeposit;
            private global::System.Data.DataColumn columnAC;
            private global::System.Data.DataColumn columnAR;
            private global::System.Data.DataColumn columnAP;
            private global::System.Data.DataColumn columnBuy;
            private global::System.Data.DataColumn columnSell;
            private global::System.Data.DataColumn columnBid;
            private global::System.Data.DataColumn columnOffer;
            private global::System.Data.DataColumn columnInterest;
            private global::System.Data.DataColumn columnTradeLimit;
            private global::System.Data.DataColumn columnBeginBuy;
            private global::System.Data.DataColumn columnBeginSell;
            /// <summary>
            /// Private delegates backing the typed row events; each stays null until a handler
            /// subscribes, which is why raising code has to test for null.
            /// </summary>
            private Client_CashRowChangeEventHandler client_CashRowChanging;
            private Client_CashRowChangeEventHandler client_CashRowChanged;
            private Client_CashRowChangeEventHandler client_CashRowDeleting;
            private Client_CashRowChangeEventHandler client_CashRowDeleted;
            
            /// <summary>
            /// Sets TableName before building the schema, then runs InitClass between BeginInit and
            /// EndInit so column and constraint setup finishes as one initialization before the
            /// table is used.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Client_CashDataTable() {
                this.TableName = "Client_Cash";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// The base constructor restores columns, constraints and rows from SerializationInfo,
            /// so only InitVars runs here to point the cached fields at those restored columns.
            /// Calling InitClass here instead would try to add columns whose names already exist
            /// and throw DuplicateNameException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected Client_CashDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Typed accessors over the cached Client_Cash column fields, null only if InitVars
            /// found no column of that name.
            /// </summary>
            public global::System.Data.DataColumn DateColumn { get { return this.columnDate; } }
            public global::System.Data.DataColumn ClientIDColumn { get { return this.columnClientID; } }
            public global::System.Data.DataColumn CurrencyIDColumn { get { return this.columnCurrencyID; } }
            public global::System.Data.DataColumn CurrencyRateColumn { get { return this.columnCurrencyRate; } }
            public global::System.Data.DataColumn DepositColumn { get { return this.columnDeposit; } }
            public global::System.Data.DataColumn ACColumn { get { return this.columnAC; } }
            public global::System.Data.DataColumn ARColumn { get { return this.columnAR; } }
            public global::System.Data.DataColumn APColumn { get { return this.columnAP; } }
            public global::System.Data.DataColumn BuyColumn { get { return this.columnBuy; } }
            public global::System.Data.DataColumn SellColumn { get { return this.columnSell; } }
            public global::System.Data.DataColumn BidColumn { get { return this.columnBid; } }
            public global::System.Data.DataColumn OfferColumn { get { return this.columnOffer; } }
            public global::System.Data.DataColumn InterestColumn { get { return this.columnInterest; } }
            public global::System.Data.DataColumn TradeLimitColumn { get { return this.columnTradeLimit; } }
            public global::System.Data.DataColumn BeginBuyColumn { get { return this.columnBeginBuy; } }
        }
        
        [global::System.Serializable()]
        public partial class Client_ARAPDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Cached references to the seven Client_ARAP columns: the ClientID and ARAP key
            /// values, four amounts and Total.
            /// </summary>
            private global::System.Data.DataColumn columnClientID;
            private global::System.Data.DataColumn columnARAP;
            private global::System.Data.DataColumn columnBeforeT0;
            private global::System.Data.DataColumn columnT0;
            private global::System.Data.DataColumn columnT1;
            private global::System.Data.DataColumn columnT2;
            private global::System.Data.DataColumn columnTotal;
            /// <summary>
            /// Private delegates behind the public Client_ARAP events below; they start null and
            /// are combined or reduced by the event accessors.
            /// </summary>
            private Client_ARAPRowChangeEventHandler client_ARAPRowChanging;
            private Client_ARAPRowChangeEventHandler client_ARAPRowChanged;
            private Client_ARAPRowChangeEventHandler client_ARAPRowDeleting;
            private Client_ARAPRowChangeEventHandler client_ARAPRowDeleted;
            
            /// <summary>
            /// Same construction order as the other tables: name first, then InitClass inside
            /// BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Client_ARAPDataTable() {
                this.TableName = "Client_ARAP";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Deserialization path: the base restores the schema and data, and InitVars only
            /// re-binds the cached column fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected Client_ARAPDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Typed accessors over the cached Client_ARAP column fields.
            /// </summary>
            public global::System.Data.DataColumn ClientIDColumn { get { return this.columnClientID; } }
            public global::System.Data.DataColumn ARAPColumn { get { return this.columnARAP; } }
            public global::System.Data.DataColumn BeforeT0Column { get { return this.columnBeforeT0; } }
            public global::System.Data.DataColumn T0Column { get { return this.columnT0; } }
            public global::System.Data.DataColumn T1Column { get { return this.columnT1; } }
            public global::System.Data.DataColumn T2Column { get { return this.columnT2; } }
            public global::System.Data.DataColumn TotalColumn { get { return this.columnTotal; } }
            
            /// <summary>
            /// Each event uses explicit add and remove accessors that combine or strip handlers on
            /// the matching private delegate field, and code raising the event reads that field.
            /// Removing a handler that was never added leaves the delegate unchanged.
            /// </summary>
            public event Client_ARAPRowChangeEventHandler Client_ARAPRowChanging { add { this.client_ARAPRowChanging += value; } remove { this.client_ARAPRowChanging -= value; } }
            public event Client_ARAPRowChangeEventHandler Client_ARAPRowChanged { add { this.client_ARAPRowChanged += value; } remove { this.client_ARAPRowChanged -= value; } }
            public event Client_ARAPRowChangeEventHandler Client_ARAPRowDeleting { add { this.client_ARAPRowDeleting += value; } remove { this.client_ARAPRowDeleting -= value; } }
            public event Client_ARAPRowChangeEventHandler Client_ARAPRowDeleted { add { this.client_ARAPRowDeleted += value; } remove { this.client_ARAPRowDeleted -= value; } }
            
            /// <summary>
            /// Builds and appends an AR/AP row in one call. The amounts are passed as doubles and
            /// boxed into the object array in column order: ClientID, ARAP, BeforeT0, T0, T1, T2,
            /// Total. Total is stored exactly as given and is not computed: for BeforeT0 0, T0 100,
            /// T1 50 and T2 25, the row holds 175 only if the caller passes 175.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Client_ARAPRow AddClient_ARAPRow(string ClientID, string ARAP, double BeforeT0, double T0, double T1, double T2, double Total) {
                Client_ARAPRow rowClient_ARAPRow = ((Client_ARAPRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ClientID,
                        ARAP,
                        BeforeT0,
                        T0,
                        T1,
                        T2,
                        Total};
                // Positional assignment again, so the argument order above must match the column
                // order of the table's schema.
                rowClient_ARAPRow.ItemArray = columnValuesArray;
                // Adding validates the row against the table's constraints; a violation throws and
                // the row is not kept.
                this.Rows.Add(rowClient_ARAPRow);
                return rowClient_ARAPRow;
            }
            
            /// <summary>
            /// Rows.Find with two values needs a primary key of exactly two columns, matched in
            /// order: ClientID first, then ARAP. FindByClientIDARAP("C1","AR") finds the row keyed
            /// ("C1","AR"), while swapping the arguments searches for a different key and returns
            /// null. Passing a different number of values throws an ArgumentException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Client_ARAPRow FindByClientIDARAP(string ClientID, string ARAP) {
                return ((Client_ARAPRow)(this.Rows.Find(new object[] {
                            ClientID,
                            ARAP})));
            }
            
            /// <summary>
            /// Same non-generic enumeration over Rows as the other tables; items must be cast to
            /// Client_ARAPRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        [global::System.Serializable()]
        public partial class RT_TradeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Cached references to the 17 RT_Trade columns, from MarketTradeID through OrderTime,
            /// set by InitClass or InitVars.
            /// </summary>
            private global::System.Data.DataColumn columnMarketTradeID;
            private global::System.Data.DataColumn columnTradeTime;
            private global::System.Data.DataColumn columnBoardID;
            private global::System.Data.DataColumn columnCounterPartBrokerID;
            private global::System.Data.DataColumn columnBuySell;
            private global::System.Data.DataColumn columnTradeDate;
            private global::System.Data.DataColumn columnStockID;
            private global::System.Data.DataColumn columnInvestorType;
            private global::System.Data.DataColumn columnTradePrice;
            private global::System.Data.DataColumn columnTradeLot;
            private global::System.Data.DataColumn columnTradeVolume;
            private global::System.Data.DataColumn columnMarketReference;
            private global::System.Data.DataColumn columnMarketOrderID;
            private global::System.Data.DataColumn columnTradeStatus;
            private global::System.Data.DataColumn columnMarketID;
            private global::System.Data.DataColumn columnBrokerID;
            private global::System.Data.DataColumn columnOrderTime;
            /// <summary>
            /// Private delegates backing the typed RT_Trade row events, null until a handler
            /// subscribes.
            /// </summary>
            private RT_TradeRowChangeEventHandler rt_TradeRowChanging;
            private RT_TradeRowChangeEventHandler rt_TradeRowChanged;
            private RT_TradeRowChangeEventHandler rt_TradeRowDeleting;
            private RT_TradeRowChangeEventHandler rt_TradeRowDeleted;
            
            /// <summary>
            /// Names the table "RT_Trade" and builds its schema between BeginInit and EndInit, like
            /// the other table constructors.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RT_TradeDataTable() {
                this.TableName = "RT_Trade";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Rebuilds from serialized state; the columns already exist, so only the cached fields
            /// are re-bound.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected RT_TradeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Typed accessors over the cached RT_Trade column fields.
            /// </summary>
            public global::System.Data.DataColumn MarketTradeIDColumn { get { return this.columnMarketTradeID; } }
            public global::System.Data.DataColumn TradeTimeColumn { get { return this.columnTradeTime; } }
            public global::System.Data.DataColumn BoardIDColumn { get { return this.columnBoardID; } }
            public global::System.Data.DataColumn CounterPartBrokerIDColumn { get { return this.columnCounterPartBrokerID; } }
            public global::System.Data.DataColumn BuySellColumn { get { return this.columnBuySell; } }
            public global::System.Data.DataColumn TradeDateColumn { get { return this.columnTradeDate; } }
            public global::System.Data.DataColumn StockIDColumn { get { return this.columnStockID; } }
            public global::System.Data.DataColumn InvestorTypeColumn { get { return this.columnInvestorType; } }
            public global::System.Data.DataColumn TradePriceColumn { get { return this.columnTradePrice; } }
            public global::System.Data.DataColumn TradeLotColumn { get { return this.columnTradeLot; } }
            public global::System.Data.DataColumn TradeVolumeColumn { get { return this.columnTradeVolume; } }
            public global::System.Data.DataColumn MarketReferenceColumn { get { return this.columnMarketReference; } }
            public global::System.Data.DataColumn MarketOrderIDColumn { get { return this.columnMarketOrderID; } }
            public global::System.Data.DataColumn TradeStatusColumn { get { return this.columnTradeStatus; } }
        }
        
        public partial class RT_OrderDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Makes NewRow return RT_OrderRow instances, which the casts in the event overrides
            /// below rely on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RT_OrderRow(builder);
            }
            
            /// <summary>
            /// Reports RT_OrderRow as the row type, consistent with NewRowFromBuilder above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RT_OrderRow);
            }
            
            /// <summary>
            /// Unlike Client_Stock, these overrides test and invoke the private delegate field
            /// directly. The base handler still runs first, then any typed subscribers get the row
            /// cast to RT_OrderRow along with its action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rt_OrderRowChanged != null)) {
                    this.rt_OrderRowChanged(this, new RT_OrderRowChangeEvent(((RT_OrderRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before an order row change is committed; base RowChanging subscribers run
            /// before the typed handlers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rt_OrderRowChanging != null)) {
                    this.rt_OrderRowChanging(this, new RT_OrderRowChangeEvent(((RT_OrderRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The row is already marked deleted here, so typed handlers must read its Original
            /// version rather than its current values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rt_OrderRowDeleted != null)) {
                    this.rt_OrderRowDeleted(this, new RT_OrderRowChangeEvent(((RT_OrderRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs while the order row still has readable current values, before it is marked
            /// deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rt_OrderRowDeleting != null)) {
                    this.rt_OrderRowDeleting(this, new RT_OrderRowChangeEvent(((RT_OrderRow)(e.Row)), e.Action));
                }
            }
        }
        
        public partial class QuoteDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Typed accessors over the cached Quote column fields; like the other tables, each
            /// returns null if its column was not found when the fields were bound.
            /// </summary>
            public global::System.Data.DataColumn TimeHighIndexColumn { get { return this.columnTimeHighIndex; } }
            public global::System.Data.DataColumn LowIndexColumn { get { return this.columnLowIndex; } }
            public global::System.Data.DataColumn TimeLowIndexColumn { get { return this.columnTimeLowIndex; } }
            public global::System.Data.DataColumn CloseIndexColumn { get { return this.columnCloseIndex; } }
            public global::System.Data.DataColumn TimeCloseIndexColumn { get { return this.columnTimeCloseIndex; } }
            public global::System.Data.DataColumn PriceChangeColumn { get { return this.columnPriceChange; } }
            public global::System.Data.DataColumn IndexChangeColumn { get { return this.columnIndexChange; } }
            public global::System.Data.DataColumn ExercisePriceColumn { get { return this.columnExercisePrice; } }
            public global::System.Data.DataColumn TheoreticalPriceColumn { get { return this.columnTheoreticalPrice; } }
            public global::System.Data.DataColumn EndTradeColumn { get { return this.columnEndTrade; } }
            public global::System.Data.DataColumn RatioColumn { get { return this.columnRatio; } }
            public global::System.Data.DataColumn RecordingDateColumn { get { return this.columnRecordingDate; } }
            public global::System.Data.DataColumn BoardCodeColumn { get { return this.columnBoardCode; } }
            public global::System.Data.DataColumn LastTradedVolumeColumn { get { return this.columnLastTradedVolume; } }
            public global::System.Data.DataColumn AlertDateTimeColumn { get { return this.columnAlertDateTime; } }
            public global::System.Data.DataColumn SourceColumn { get { return this.columnSource; } }
            public global::System.Data.DataColumn CrossingColumn { get { return this.columnCrossing; } }
            public global::System.Data.DataColumn CloseVolumeColumn { get { return this.columnCloseVolume; } }
            public global::System.Data.DataColumn SharePerLotColumn { get { return this.columnSharePerLot; } }
            public global::System.Data.DataColumn DistributionDateColumn { get { return this.columnDistributionDate; } }
            public global::System.Data.DataColumn CorporateActionTypeColumn { get { return this.columnCorporateActionType; } }
            public global::System.Data.DataColumn PreviousPriceColumn { get { return this.columnPreviousPrice; } }
            public global::System.Data.DataColumn PreviousVolumeColumn { get { return this.columnPreviousVolume; } }
            public global::System.Data.DataColumn BuyerCodeColumn { get { return this.columnBuyerCode; } }
            public global::System.Data.DataColumn SellerCodeColumn { get { return this.columnSellerCode; } }
            public global::System.Data.DataColumn BrokerForeignBuyerValueColumn { get { return this.columnBrokerForeignBuyerValue; } }
            public global::System.Data.DataColumn BrokerForeignSellerValueColumn { get { return this.columnBrokerForeignSellerValue; } }
            public global::System.Data.DataColumn BrokerDomesticBuyerValueColumn { get { return this.columnBrokerDomesticBuyerValue; } }
            public global::System.Data.DataColumn BrokerDomesticSellerValueColumn { get { return this.columnBrokerDomesticSellerValue; } }
            public global::System.Data.DataColumn BidLotColumn { get { return this.columnBidLot; } }
            public global::System.Data.DataColumn OpenBidLotColumn { get { return this.columnOpenBidLot; } }
            public global::System.Data.DataColumn HighBidLotColumn { get { return this.columnHighBidLot; } }
            public global::System.Data.DataColumn LowBidLotColumn { get { return this.columnLowBidLot; } }
            public global::System.Data.DataColumn OfferLotColumn { get { return this.columnOfferLot; } }
            public global::System.Data.DataColumn OpenOfferLotColumn { get { return this.columnOpenOfferLot; } }
            public global::System.Data.DataColumn HighOfferLotColumn { get { return this.columnHighOfferLot; } }
            public global::System.Data.DataColumn LowOfferLotColumn { get { return this.columnLowOfferLot; } }
            public global::System.Data.DataColumn TradableLotColumn { get { return this.columnTradableLot; } }
            public global::System.Data.DataColumn CapitalizationColumn { get { return this.columnCapitalization; } }
            public global::System.Data.DataColumn AveragePriceColumn { get { return this.columnAveragePrice; } }
            public global::System.Data.DataColumn PercentageChangeColumn { get { return this.columnPercentageChange; } }
            public global::System.Data.DataColumn DividendYieldColumn { get { return this.columnDividendYield; } }
            public global::System.Data.DataColumn PriceEarningRatioColumn { get { return this.columnPriceEarningRatio; } }
            public global::System.Data.DataColumn LastTradedValueColumn { get { return this.columnLastTradedValue; } }
            public global::System.Data.DataColumn LastTradedLotColumn { get { return this.columnLastTradedLot; } }
            public global::System.Data.DataColumn CloseLotColumn { get { return this.columnCloseLot; } }
            public global::System.Data.DataColumn PreviousLotColumn { get { return this.columnPreviousLot; } }
            public global::System.Data.DataColumn StockViewColumn { get { return this.columnStockView; } }
            public global::System.Data.DataColumn Reserved2Column { get { return this.columnReserved2; } }
            public global::System.Data.DataColumn Reserved3Column { get { return this.columnReserved3; } }
            public global::System.Data.DataColumn AveragePriceForAllBoardColumn { get { return this.columnAveragePriceForAllBoard; } }
            public global::System.Data.DataColumn TotalReleasedValueColumn { get { return this.columnTotalReleasedValue; } }
            public global::System.Data.DataColumn TotalCapturedValueColumn { get { return this.columnTotalCapturedValue; } }
            public global::System.Data.DataColumn TotalReleased100ValueColumn { get { return this.columnTotalReleased100Value; } }
            public global::System.Data.DataColumn TotalCaptured100ValueColumn { get { return this.columnTotalCaptured100Value; } }
            public global::System.Data.DataColumn SupportLevel1Column { get { return this.columnSupportLevel1; } }
            public global::System.Data.DataColumn SupportLevel2Column { get { return this.columnSupportLevel2; } }
            public global::System.Data.DataColumn SupportLevel3Column { get { return this.columnSupportLevel3; } }
            public global::System.Data.DataColumn ResistantLevel1Column { get { return this.columnResistantLevel1; } }
            public global::System.Data.DataColumn ResistantLevel2Column { get { return this.columnResistantLevel2; } }
            public global::System.Data.DataColumn ResistantLevel3Column { get { return this.columnResistantLevel3; } }
            public global::System.Data.DataColumn MovingAverage5Column { get { return this.columnMovingAverage5; } }
            public global::System.Data.DataColumn MovingAverage10Column { get { return this.columnMovingAverage10; } }
            public global::System.Data.DataColumn MovingAverage15Column { get { return this.columnMovingAverage15; } }
            public global::System.Data.DataColumn PivotPointColumn { get { return this.columnPivotPoint; } }
            public global::System.Data.DataColumn BohlingerBand15OverBoughtColumn { get { return this.columnBohlingerBand15OverBought; } }
            public global::System.Data.DataColumn BohlingerBand15OverSoldColumn { get { return this.columnBohlingerBand15OverSold; } }
            public global::System.Data.DataColumn ArrivalSequenceColumn { get { return this.columnArrivalSequence; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn Reserved146Column { get { return this.columnReserved146; } }
            public global::System.Data.DataColumn Reserved147Column { get { return this.columnReserved147; } }
            public global::System.Data.DataColumn IEPColumn { get { return this.columnIEP; } }
            public global::System.Data.DataColumn IEVColumn { get { return this.columnIEV; } }
            public global::System.Data.DataColumn TOPTOVColumn { get { return this.columnTOPTOV; } }
            
            /// <summary>
            /// Appends a row the caller has already built, normally one obtained from NewQuoteRow
            /// and filled in field by field. Rows.Add throws if the row already belongs to this or
            /// another table, or if its Code clashes with an existing key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddQuoteRow(QuoteRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Looks a quote up by its Code primary key through Rows.Find and returns null when no
            /// row has that code, so a miss must be handled by the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuoteRow FindByCode(string Code) {
                return ((QuoteRow)(this.Rows.Find(new object[] {
                            Code})));
            }
            
            /// <summary>
            /// Returns a detached QuoteRow holding column defaults; it is not in the table, not
            /// visible to FindByCode and not enumerated until passed to AddQuoteRow, and if it is
            /// never added it simply leaves the table unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuoteRow NewQuoteRow() {
                return ((QuoteRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Enumerates Rows through the non-generic interface; items must be cast to QuoteRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Makes NewRow, and so NewQuoteRow, produce QuoteRow instances; the cast in
            /// NewQuoteRow depends on it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new QuoteRow(builder);
            }
            
            /// <summary>
            /// Reports QuoteRow as the row type, consistent with NewRowFromBuilder above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(QuoteRow);
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the table at once instead of only marking it
            /// deleted as DataRow.Delete does, so no Deleted-state row remains for change tracking
            /// and its data is lost from the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveQuoteRow(QuoteRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
