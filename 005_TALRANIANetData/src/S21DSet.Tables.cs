#pragma warning disable 1591

namespace TALRANIA.Net.Data {
    
    
    public partial class S21DSet : global::System.Data.DataSet, TALRANIA.Net.Common.IS21NetQueueData {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class StockDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Bound to the StockID column, which InitClass turns into the primary key;
            /// FindByStockID, Constraint1 and the non-null rule all depend on this column.
            /// </summary>
            private global::System.Data.DataColumn columnStockID;
            /// <summary>
            /// This and the other Stock column fields below are string columns, apart from
            /// columnVersionRevision, so values such as ClosePrice, Lot or RegProductLimit are held
            /// and compared as text: "1000" sorts before "200".
            /// </summary>
            private global::System.Data.DataColumn columnStockName;
            private global::System.Data.DataColumn columnStockType;
            private global::System.Data.DataColumn columnScriptless;
            private global::System.Data.DataColumn columnLot;
            private global::System.Data.DataColumn columnPreOpening;
            private global::System.Data.DataColumn columnCurrencyID;
            private global::System.Data.DataColumn columnStockOptionID;
            private global::System.Data.DataColumn columnClosePrice;
            private global::System.Data.DataColumn columnLiquidity;
            private global::System.Data.DataColumn columnHairCut;
            private global::System.Data.DataColumn columnIncomeTax;
            private global::System.Data.DataColumn columnMinimumStep;
            private global::System.Data.DataColumn columnMargin;
            private global::System.Data.DataColumn columnShortSell;
            private global::System.Data.DataColumn columnRecord;
            private global::System.Data.DataColumn columnRecordRow;
            private global::System.Data.DataColumn columnSuspendBuy;
            private global::System.Data.DataColumn columnSuspendSell;
            /// <summary>
            /// The only int column in Stock; every other column holds strings.
            /// </summary>
            private global::System.Data.DataColumn columnVersionRevision;
            private global::System.Data.DataColumn columnSectorID;
            private global::System.Data.DataColumn columnMarginHaircut;
            private global::System.Data.DataColumn columnRegProductLimit;
            private global::System.Data.DataColumn columnMarginProductLimit;
            private global::System.Data.DataColumn columnInstProductLimit;
            private global::System.Data.DataColumn columnRegMultiplier;
            private global::System.Data.DataColumn columnOTMultiplier;
            private global::System.Data.DataColumn columnStockCategory;
            private global::System.Data.DataColumn columnMarketId;
            private global::System.Data.DataColumn columnStatus;
            private global::System.Data.DataColumn columnRemarks2;
            private global::System.Data.DataColumn columnIsSyariah;
            private global::System.Data.DataColumn columnNotifikasi;
            /// <summary>
            /// Last column created by InitClass; it must stay last to line up with the final value
            /// in AddStockRow's array.
            /// </summary>
            private global::System.Data.DataColumn columnNotifikasiDetail;
            
            /// <summary>
            /// Names the table "Stock" before adding columns; a containing DataSet and XML output
            /// refer to the table by this name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockDataTable() {
                this.TableName = "Stock";
                // BeginInit and EndInit wrap InitClass so column and constraint setup is treated
                // as one initialization step, finished before the table is used.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Deserialization path: the base constructor restores columns, constraints and rows
            /// from info, so this constructor must not call InitClass, which would try to add the
            /// same column names again and throw DuplicateNameException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected StockDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Points the private column fields at the restored columns; a column name absent
                // from the stream leaves its field, and so its XColumn property, null.
                this.InitVars();
            }
            
            /// <summary>
            /// Each XColumn property hands out the field set by InitClass or InitVars, letting
            /// callers reach a column without looking it up by name.
            /// </summary>
            public global::System.Data.DataColumn StockIDColumn { get { return this.columnStockID; } }
            public global::System.Data.DataColumn StockNameColumn { get { return this.columnStockName; } }
            public global::System.Data.DataColumn StockTypeColumn { get { return this.columnStockType; } }
            public global::System.Data.DataColumn ScriptlessColumn { get { return this.columnScriptless; } }
            public global::System.Data.DataColumn LotColumn { get { return this.columnLot; } }
            public global::System.Data.DataColumn PreOpeningColumn { get { return this.columnPreOpening; } }
            public global::System.Data.DataColumn CurrencyIDColumn { get { return this.columnCurrencyID; } }
            public global::System.Data.DataColumn StockOptionIDColumn { get { return this.columnStockOptionID; } }
            public global::System.Data.DataColumn ClosePriceColumn { get { return this.columnClosePrice; } }
            public global::System.Data.DataColumn LiquidityColumn { get { return this.columnLiquidity; } }
            public global::System.Data.DataColumn HairCutColumn { get { return this.columnHairCut; } }
            public global::System.Data.DataColumn IncomeTaxColumn { get { return this.columnIncomeTax; } }
            public global::System.Data.DataColumn MinimumStepColumn { get { return this.columnMinimumStep; } }
            public global::System.Data.DataColumn MarginColumn { get { return this.columnMargin; } }
            public global::System.Data.DataColumn ShortSellColumn { get { return this.columnShortSell; } }
            public global::System.Data.DataColumn RecordColumn { get { return this.columnRecord; } }
            public global::System.Data.DataColumn RecordRowColumn { get { return this.columnRecordRow; } }
            public global::System.Data.DataColumn SuspendBuyColumn { get { return this.columnSuspendBuy; } }
            public global::System.Data.DataColumn SuspendSellColumn { get { return this.columnSuspendSell; } }
            public global::System.Data.DataColumn VersionRevisionColumn { get { return this.columnVersionRevision; } }
            public global::System.Data.DataColumn SectorIDColumn { get { return this.columnSectorID; } }
            public global::System.Data.DataColumn MarginHaircutColumn { get { return this.columnMarginHaircut; } }
            public global::System.Data.DataColumn RegProductLimitColumn { get { return this.columnRegProductLimit; } }
            public global::System.Data.DataColumn MarginProductLimitColumn { get { return this.columnMarginProductLimit; } }
            public global::System.Data.DataColumn InstProductLimitColumn { get { return this.columnInstProductLimit; } }
            public global::System.Data.DataColumn RegMultiplierColumn { get { return this.columnRegMultiplier; } }
            public global::System.Data.DataColumn OTMultiplierColumn { get { return this.columnOTMultiplier; } }
            public global::System.Data.DataColumn StockCategoryColumn { get { return this.columnStockCategory; } }
            public global::System.Data.DataColumn MarketIdColumn { get { return this.columnMarketId; } }
            public global::System.Data.DataColumn StatusColumn { get { return this.columnStatus; } }
            public global::System.Data.DataColumn Remarks2Column { get { return this.columnRemarks2; } }
            public global::System.Data.DataColumn IsSyariahColumn { get { return this.columnIsSyariah; } }
            public global::System.Data.DataColumn NotifikasiColumn { get { return this.columnNotifikasi; } }
            public global::System.Data.DataColumn NotifikasiDetailColumn { get { return this.columnNotifikasiDetail; } }
            
            /// <summary>
            /// Returns Rows.Count, which still includes rows marked deleted until AcceptChanges
            /// removes them; Browsable(false) keeps it out of designer property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            
            /// <summary>
            /// Casts Rows[index] to StockRow; the cast holds because NewRowFromBuilder creates the
            /// rows of this table, and an index outside 0 to Count-1 throws
            /// IndexOutOfRangeException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockRow this[int index] { get { return ((StockRow)(this.Rows[index])); } }
            
            /// <summary>
            /// Adds one row from 34 positional values and returns it. Only VersionRevision is an
            /// int; the rest are strings. A StockID already in the table throws ConstraintException
            /// and nothing is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockRow AddStockRow(string StockID, string StockName, string StockType, string Scriptless, string Lot, string PreOpening, string CurrencyID, string StockOptionID, string ClosePrice, string Liquidity, string HairCut, string IncomeTax, string MinimumStep, string Margin, string ShortSell, string Record, string RecordRow, string SuspendBuy, string SuspendSell, int VersionRevision, string SectorID, string MarginHaircut, string RegProductLimit, string MarginProductLimit, string InstProductLimit, string RegMultiplier, string OTMultiplier, string StockCategory, string MarketId, string Status, string Remarks2, string IsSyariah, string Notifikasi, string NotifikasiDetail) {
                // NewRow calls the overridden NewRowFromBuilder, so the cast to StockRow holds;
                // the row stays detached until Rows.Add below.
                StockRow rowStockRow = ((StockRow)(this.NewRow()));
                // The order here must match the column order in InitClass because ItemArray
                // assigns by position. A null entry leaves that column at DBNull, so a null
                // StockID makes Rows.Add fail on the non-null key.
                object[] columnValuesArray = new object[] {
                        StockID,
                        StockName,
                        StockType,
                        Scriptless,
                        Lot,
                        PreOpening,
                        CurrencyID,
                        StockOptionID,
                        ClosePrice,
                        Liquidity,
                        HairCut,
                        IncomeTax,
                        MinimumStep,
                        Margin,
                        ShortSell,
                        Record,
                        RecordRow,
                        SuspendBuy,
                        SuspendSell,
                        VersionRevision,
                        SectorID,
                        MarginHaircut,
                        RegProductLimit,
                        MarginProductLimit,
                        InstProductLimit,
                        RegMultiplier,
                        OTMultiplier,
                        StockCategory,
                        MarketId,
                        Status,
                        Remarks2,
                        IsSyariah,
                        Notifikasi,
                        NotifikasiDetail};
                // Setting ItemArray on the detached row fills every column at once; an array
                // longer than the column count throws ArgumentException.
                rowStockRow.ItemArray = columnValuesArray;
                // Rows.Add checks Constraint1 and the non-null rule: adding StockID "A" twice
                // succeeds the first time and throws ConstraintException the second, leaving one
                // row.
                this.Rows.Add(rowStockRow);
                // Returns the now attached row so the caller can keep editing it without a
                // FindByStockID lookup.
                return rowStockRow;
            }
            
            /// <summary>
            /// Searches the primary key index created by Constraint1 and returns null when no row
            /// matches. Matching follows the table's CaseSensitive setting, false by default, so
            /// "abc" would also find a row keyed "ABC".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockRow FindByStockID(string StockID) {
                return ((StockRow)(this.Rows.Find(new object[] {
                            StockID})));
            }
            
            /// <summary>
            /// Yields the rows as DataRow, so a foreach over the table needs a cast or a StockRow
            /// loop variable; it is virtual so derived tables can change the enumeration.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Rebinds each column field by name without creating columns; it runs after
            /// deserialization and must use exactly the names InitClass gives the columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnStockID = base.Columns["StockID"];
                this.columnStockName = base.Columns["StockName"];
                this.columnStockType = base.Columns["StockType"];
                this.columnScriptless = base.Columns["Scriptless"];
                this.columnLot = base.Columns["Lot"];
                this.columnPreOpening = base.Columns["PreOpening"];
                this.columnCurrencyID = base.Columns["CurrencyID"];
                this.columnStockOptionID = base.Columns["StockOptionID"];
                this.columnClosePrice = base.Columns["ClosePrice"];
                this.columnLiquidity = base.Columns["Liquidity"];
                this.columnHairCut = base.Columns["HairCut"];
                this.columnIncomeTax = base.Columns["IncomeTax"];
                this.columnMinimumStep = base.Columns["MinimumStep"];
                this.columnMargin = base.Columns["Margin"];
                this.columnShortSell = base.Columns["ShortSell"];
                this.columnRecord = base.Columns["Record"];
                this.columnRecordRow = base.Columns["RecordRow"];
                this.columnSuspendBuy = base.Columns["SuspendBuy"];
                this.columnSuspendSell = base.Columns["SuspendSell"];
                this.columnVersionRevision = base.Columns["VersionRevision"];
                this.columnSectorID = base.Columns["SectorID"];
                this.columnMarginHaircut = base.Columns["MarginHaircut"];
                this.columnRegProductLimit = base.Columns["RegProductLimit"];
                this.columnMarginProductLimit = base.Columns["MarginProductLimit"];
                this.columnInstProductLimit = base.Columns["InstProductLimit"];
                this.columnRegMultiplier = base.Columns["RegMultiplier"];
                this.columnOTMultiplier = base.Columns["OTMultiplier"];
                this.columnStockCategory = base.Columns["StockCategory"];
                this.columnMarketId = base.Columns["MarketId"];
                this.columnStatus = base.Columns["Status"];
                this.columnRemarks2 = base.Columns["Remarks2"];
                this.columnIsSyariah = base.Columns["IsSyariah"];
                this.columnNotifikasi = base.Columns["Notifikasi"];
                this.columnNotifikasiDetail = base.Columns["NotifikasiDetail"];
            }
            
            /// <summary>
            /// Creates the 34 columns in the order AddStockRow fills them, then makes StockID the
            /// key. Reordering here without reordering AddStockRow's array would shift values into
            /// the wrong columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The null argument means the column has no expression, so it stores values;
                // MappingType.Element writes it as a child element in XML output.
                this.columnStockID = new global::System.Data.DataColumn("StockID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockID);
                this.columnStockName = new global::System.Data.DataColumn("StockName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockName);
                this.columnStockType = new global::System.Data.DataColumn("StockType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockType);
                this.columnScriptless = new global::System.Data.DataColumn("Scriptless", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScriptless);
                this.columnLot = new global::System.Data.DataColumn("Lot", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLot);
                this.columnPreOpening = new global::System.Data.DataColumn("PreOpening", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreOpening);
                this.columnCurrencyID = new global::System.Data.DataColumn("CurrencyID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrencyID);
                this.columnStockOptionID = new global::System.Data.DataColumn("StockOptionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockOptionID);
                this.columnClosePrice = new global::System.Data.DataColumn("ClosePrice", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClosePrice);
                this.columnLiquidity = new global::System.Data.DataColumn("Liquidity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLiquidity);
                this.columnHairCut = new global::System.Data.DataColumn("HairCut", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHairCut);
                this.columnIncomeTax = new global::System.Data.DataColumn("IncomeTax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncomeTax);
                this.columnMinimumStep = new global::System.Data.DataColumn("MinimumStep", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimumStep);
                this.columnMargin = new global::System.Data.DataColumn("Margin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMargin);
                this.columnShortSell = new global::System.Data.DataColumn("ShortSell", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShortSell);
                this.columnRecord = new global::System.Data.DataColumn("Record", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecord);
                this.columnRecordRow = new global::System.Data.DataColumn("RecordRow", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecordRow);
                this.columnSuspendBuy = new global::System.Data.DataColumn("SuspendBuy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSuspendBuy);
                this.columnSuspendSell = new global::System.Data.DataColumn("SuspendSell", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSuspendSell);
                // VersionRevision is typed int here and in AddStockRow, so ItemArray stores the
                // passed int without conversion.
                this.columnVersionRevision = new global::System.Data.DataColumn("VersionRevision", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersionRevision);
                this.columnSectorID = new global::System.Data.DataColumn("SectorID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSectorID);
                this.columnMarginHaircut = new global::System.Data.DataColumn("MarginHaircut", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarginHaircut);
                this.columnRegProductLimit = new global::System.Data.DataColumn("RegProductLimit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegProductLimit);
                this.columnMarginProductLimit = new global::System.Data.DataColumn("MarginProductLimit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarginProductLimit);
                this.columnInstProductLimit = new global::System.Data.DataColumn("InstProductLimit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInstProductLimit);
                this.columnRegMultiplier = new global::System.Data.DataColumn("RegMultiplier", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegMultiplier);
                this.columnOTMultiplier = new global::System.Data.DataColumn("OTMultiplier", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOTMultiplier);
                this.columnStockCategory = new global::System.Data.DataColumn("StockCategory", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockCategory);
                this.columnMarketId = new global::System.Data.DataColumn("MarketId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketId);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnRemarks2 = new global::System.Data.DataColumn("Remarks2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemarks2);
                this.columnIsSyariah = new global::System.Data.DataColumn("IsSyariah", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSyariah);
                this.columnNotifikasi = new global::System.Data.DataColumn("Notifikasi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotifikasi);
                this.columnNotifikasiDetail = new global::System.Data.DataColumn("NotifikasiDetail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotifikasiDetail);
                // The final true makes this constraint the table's primary key, which Rows.Find
                // needs; the name Constraint1 only has to be unique within this table, so the
                // other tables reuse it.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnStockID}, true));
                // Primary key columns must refuse DBNull; this states the rule on the column
                // itself, so a row without a StockID is rejected.
                this.columnStockID.AllowDBNull = false;
                // Sets the column's Unique flag to agree with Constraint1, so StockIDColumn.Unique
                // reports true.
                this.columnStockID.Unique = true;
            }
            
            /// <summary>
            /// The base table calls this for each row it creates, through NewRow or when loading
            /// data, which is what makes the rows here StockRow instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StockRow(builder);
            }
            
            /// <summary>
            /// Reports the row type to the base table; it must name the same type that
            /// NewRowFromBuilder returns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(StockRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class RTUserDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// UserID is the key column; it and the 29 columns after it are all strings, including
            /// UserTradeLimit and ApproveLimit, so any numeric reading of them is left to callers.
            /// </summary>
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnAsSales;
            private global::System.Data.DataColumn columnAsDealer;
            private global::System.Data.DataColumn columnAsController;
            private global::System.Data.DataColumn columnAsClient;
            private global::System.Data.DataColumn columnExpPass;
            private global::System.Data.DataColumn columnUserTradeLimit;
            private global::System.Data.DataColumn columnApproveLimit;
            private global::System.Data.DataColumn columnOrderEntryBuy;
            private global::System.Data.DataColumn columnOrderEntrySell;
            private global::System.Data.DataColumn columnOrderAdvertisingBuy;
            private global::System.Data.DataColumn columnOrderAdvertisingSell;
            private global::System.Data.DataColumn columnOrderNegDealInput;
            private global::System.Data.DataColumn columnOrderNegDealConfirm;
            private global::System.Data.DataColumn columnOrderNegDealTS;
            private global::System.Data.DataColumn columnAmmendOrderBuy;
            private global::System.Data.DataColumn columnAmmendOrderSell;
            private global::System.Data.DataColumn columnWithdrawOrder;
            private global::System.Data.DataColumn columnApproveOrder;
            private global::System.Data.DataColumn columnAmmendRTOrderBuy;
            private global::System.Data.DataColumn columnAmmendRTOrderSell;
            private global::System.Data.DataColumn columnWithdrawRTOrder;
            private global::System.Data.DataColumn columnViewRTOrder;
            private global::System.Data.DataColumn columnViewRTNegDeal;
            private global::System.Data.DataColumn columnViewRTTrade;
            private global::System.Data.DataColumn columnSplitOrderBuy;
            private global::System.Data.DataColumn columnSplitOrderSell;
            private global::System.Data.DataColumn columnPrefixClientID;
            private global::System.Data.DataColumn columnWorkspace;
            /// <summary>
            /// Last column in InitClass, matching the last parameter of AddRTUserRow.
            /// </summary>
            private global::System.Data.DataColumn columnArmEnabled;
            
            /// <summary>
            /// Names the table "RTUser" and builds its columns and key inside BeginInit and
            /// EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RTUserDataTable() {
                this.TableName = "RTUser";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Restores columns, key and rows from the serialized stream through the base
            /// constructor and only rebinds fields afterward; calling InitClass here would add the
            /// same columns twice.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected RTUserDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Rebinds the 30 fields to the restored columns; any name missing from the stream
                // leaves its field null.
                this.InitVars();
            }
            
            /// <summary>
            /// Column accessors return the fields filled by InitClass or InitVars; a field is null
            /// only when deserialization found no column of that name.
            /// </summary>
            public global::System.Data.DataColumn UserIDColumn { get { return this.columnUserID; } }
            public global::System.Data.DataColumn AsSalesColumn { get { return this.columnAsSales; } }
            public global::System.Data.DataColumn AsDealerColumn { get { return this.columnAsDealer; } }
            public global::System.Data.DataColumn AsControllerColumn { get { return this.columnAsController; } }
            public global::System.Data.DataColumn AsClientColumn { get { return this.columnAsClient; } }
            public global::System.Data.DataColumn ExpPassColumn { get { return this.columnExpPass; } }
            public global::System.Data.DataColumn UserTradeLimitColumn { get { return this.columnUserTradeLimit; } }
            public global::System.Data.DataColumn ApproveLimitColumn { get { return this.columnApproveLimit; } }
            public global::System.Data.DataColumn OrderEntryBuyColumn { get { return this.columnOrderEntryBuy; } }
            public global::System.Data.DataColumn OrderEntrySellColumn { get { return this.columnOrderEntrySell; } }
            public global::System.Data.DataColumn OrderAdvertisingBuyColumn { get { return this.columnOrderAdvertisingBuy; } }
            public global::System.Data.DataColumn OrderAdvertisingSellColumn { get { return this.columnOrderAdvertisingSell; } }
            public global::System.Data.DataColumn OrderNegDealInputColumn { get { return this.columnOrderNegDealInput; } }
            public global::System.Data.DataColumn OrderNegDealConfirmColumn { get { return this.columnOrderNegDealConfirm; } }
            public global::System.Data.DataColumn OrderNegDealTSColumn { get { return this.columnOrderNegDealTS; } }
            public global::System.Data.DataColumn AmmendOrderBuyColumn { get { return this.columnAmmendOrderBuy; } }
            public global::System.Data.DataColumn AmmendOrderSellColumn { get { return this.columnAmmendOrderSell; } }
            public global::System.Data.DataColumn WithdrawOrderColumn { get { return this.columnWithdrawOrder; } }
            public global::System.Data.DataColumn ApproveOrderColumn { get { return this.columnApproveOrder; } }
            public global::System.Data.DataColumn AmmendRTOrderBuyColumn { get { return this.columnAmmendRTOrderBuy; } }
            public global::System.Data.DataColumn AmmendRTOrderSellColumn { get { return this.columnAmmendRTOrderSell; } }
            public global::System.Data.DataColumn WithdrawRTOrderColumn { get { return this.columnWithdrawRTOrder; } }
            public global::System.Data.DataColumn ViewRTOrderColumn { get { return this.columnViewRTOrder; } }
            public global::System.Data.DataColumn ViewRTNegDealColumn { get { return this.columnViewRTNegDeal; } }
            public global::System.Data.DataColumn ViewRTTradeColumn { get { return this.columnViewRTTrade; } }
            public global::System.Data.DataColumn SplitOrderBuyColumn { get { return this.columnSplitOrderBuy; } }
            public global::System.Data.DataColumn SplitOrderSellColumn { get { return this.columnSplitOrderSell; } }
            public global::System.Data.DataColumn PrefixClientIDColumn { get { return this.columnPrefixClientID; } }
            public global::System.Data.DataColumn WorkspaceColumn { get { return this.columnWorkspace; } }
            public global::System.Data.DataColumn ArmEnabledColumn { get { return this.columnArmEnabled; } }
            
            /// <summary>
            /// Adds a row from 30 string values in column order and returns it. A UserID already
            /// present throws ConstraintException; a null UserID is rejected because the key column
            /// refuses DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RTUserRow AddRTUserRow(string UserID, string AsSales, string AsDealer, string AsController, string AsClient, string ExpPass, string UserTradeLimit, string ApproveLimit, string OrderEntryBuy, string OrderEntrySell, string OrderAdvertisingBuy, string OrderAdvertisingSell, string OrderNegDealInput, string OrderNegDealConfirm, string OrderNegDealTS, string AmmendOrderBuy, string AmmendOrderSell, string WithdrawOrder, string ApproveOrder, string AmmendRTOrderBuy, string AmmendRTOrderSell, string WithdrawRTOrder, string ViewRTOrder, string ViewRTNegDeal, string ViewRTTrade, string SplitOrderBuy, string SplitOrderSell, string PrefixClientID, string Workspace, string ArmEnabled) {
                // The cast holds because NewRowFromBuilder returns RTUserRow for the rows this
                // table creates.
                RTUserRow rowRTUserRow = ((RTUserRow)(this.NewRow()));
                // Positions here line up with the columns added by InitClass; swapping two entries
                // would swap the stored values with no error, since every column is a string.
                object[] columnValuesArray = new object[] {
                        UserID,
                        AsSales,
                        AsDealer,
                        AsController,
                        AsClient,
                        ExpPass,
                        UserTradeLimit,
                        ApproveLimit,
                        OrderEntryBuy,
                        OrderEntrySell,
                        OrderAdvertisingBuy,
                        OrderAdvertisingSell,
                        OrderNegDealInput,
                        OrderNegDealConfirm,
                        OrderNegDealTS,
                        AmmendOrderBuy,
                        AmmendOrderSell,
                        WithdrawOrder,
                        ApproveOrder,
                        AmmendRTOrderBuy,
                        AmmendRTOrderSell,
                        WithdrawRTOrder,
                        ViewRTOrder,
                        ViewRTNegDeal,
                        ViewRTTrade,
                        SplitOrderBuy,
                        SplitOrderSell,
                        PrefixClientID,
                        Workspace,
                        ArmEnabled};
                // Assigns the 30 values by position to the detached row; null entries leave their
                // columns at DBNull.
                rowRTUserRow.ItemArray = columnValuesArray;
                // Attaches the row and enforces the UserID key and non-null rule; on failure the
                // row stays detached and the table is unchanged.
                this.Rows.Add(rowRTUserRow);
                // Returns the attached row so callers need not look it up again by UserID.
                return rowRTUserRow;
            }
            
            /// <summary>
            /// Returns the row whose UserID matches, using the primary key set by Constraint1, or
            /// null if there is none.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RTUserRow FindByUserID(string UserID) {
                return ((RTUserRow)(this.Rows.Find(new object[] {
                            UserID})));
            }
            
            /// <summary>
            /// Enumerates Rows as untyped DataRow items; callers cast each to RTUserRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Used after deserialization to reattach the 30 fields by column name; each name must
            /// match InitClass exactly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnUserID = base.Columns["UserID"];
                this.columnAsSales = base.Columns["AsSales"];
                this.columnAsDealer = base.Columns["AsDealer"];
                this.columnAsController = base.Columns["AsController"];
                this.columnAsClient = base.Columns["AsClient"];
                this.columnExpPass = base.Columns["ExpPass"];
                this.columnUserTradeLimit = base.Columns["UserTradeLimit"];
                this.columnApproveLimit = base.Columns["ApproveLimit"];
                this.columnOrderEntryBuy = base.Columns["OrderEntryBuy"];
                this.columnOrderEntrySell = base.Columns["OrderEntrySell"];
                this.columnOrderAdvertisingBuy = base.Columns["OrderAdvertisingBuy"];
                this.columnOrderAdvertisingSell = base.Columns["OrderAdvertisingSell"];
                this.columnOrderNegDealInput = base.Columns["OrderNegDealInput"];
                this.columnOrderNegDealConfirm = base.Columns["OrderNegDealConfirm"];
                this.columnOrderNegDealTS = base.Columns["OrderNegDealTS"];
                this.columnAmmendOrderBuy = base.Columns["AmmendOrderBuy"];
                this.columnAmmendOrderSell = base.Columns["AmmendOrderSell"];
                this.columnWithdrawOrder = base.Columns["WithdrawOrder"];
                this.columnApproveOrder = base.Columns["ApproveOrder"];
                this.columnAmmendRTOrderBuy = base.Columns["AmmendRTOrderBuy"];
                this.columnAmmendRTOrderSell = base.Columns["AmmendRTOrderSell"];
                this.columnWithdrawRTOrder = base.Columns["WithdrawRTOrder"];
                this.columnViewRTOrder = base.Columns["ViewRTOrder"];
                this.columnViewRTNegDeal = base.Columns["ViewRTNegDeal"];
                this.columnViewRTTrade = base.Columns["ViewRTTrade"];
                this.columnSplitOrderBuy = base.Columns["SplitOrderBuy"];
                this.columnSplitOrderSell = base.Columns["SplitOrderSell"];
                this.columnPrefixClientID = base.Columns["PrefixClientID"];
                this.columnWorkspace = base.Columns["Workspace"];
                this.columnArmEnabled = base.Columns["ArmEnabled"];
            }
            
            /// <summary>
            /// Adds all 30 columns as strings in AddRTUserRow's order and then makes UserID the
            /// primary key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // UserID comes first, both here and in AddRTUserRow's array, and becomes the key
                // below.
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnAsSales = new global::System.Data.DataColumn("AsSales", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAsSales);
                this.columnAsDealer = new global::System.Data.DataColumn("AsDealer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAsDealer);
                this.columnAsController = new global::System.Data.DataColumn("AsController", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAsController);
                this.columnAsClient = new global::System.Data.DataColumn("AsClient", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAsClient);
                this.columnExpPass = new global::System.Data.DataColumn("ExpPass", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpPass);
                this.columnUserTradeLimit = new global::System.Data.DataColumn("UserTradeLimit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserTradeLimit);
                this.columnApproveLimit = new global::System.Data.DataColumn("ApproveLimit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApproveLimit);
                this.columnOrderEntryBuy = new global::System.Data.DataColumn("OrderEntryBuy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderEntryBuy);
                this.columnOrderEntrySell = new global::System.Data.DataColumn("OrderEntrySell", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderEntrySell);
                this.columnOrderAdvertisingBuy = new global::System.Data.DataColumn("OrderAdvertisingBuy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderAdvertisingBuy);
                this.columnOrderAdvertisingSell = new global::System.Data.DataColumn("OrderAdvertisingSell", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderAdvertisingSell);
                this.columnOrderNegDealInput = new global::System.Data.DataColumn("OrderNegDealInput", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderNegDealInput);
                this.columnOrderNegDealConfirm = new global::System.Data.DataColumn("OrderNegDealConfirm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderNegDealConfirm);
                this.columnOrderNegDealTS = new global::System.Data.DataColumn("OrderNegDealTS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderNegDealTS);
                this.columnAmmendOrderBuy = new global::System.Data.DataColumn("AmmendOrderBuy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmmendOrderBuy);
                this.columnAmmendOrderSell = new global::System.Data.DataColumn("AmmendOrderSell", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmmendOrderSell);
                this.columnWithdrawOrder = new global::System.Data.DataColumn("WithdrawOrder", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWithdrawOrder);
                this.columnApproveOrder = new global::System.Data.DataColumn("ApproveOrder", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApproveOrder);
                this.columnAmmendRTOrderBuy = new global::System.Data.DataColumn("AmmendRTOrderBuy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmmendRTOrderBuy);
                this.columnAmmendRTOrderSell = new global::System.Data.DataColumn("AmmendRTOrderSell", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmmendRTOrderSell);
                this.columnWithdrawRTOrder = new global::System.Data.DataColumn("WithdrawRTOrder", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWithdrawRTOrder);
                this.columnViewRTOrder = new global::System.Data.DataColumn("ViewRTOrder", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnViewRTOrder);
                this.columnViewRTNegDeal = new global::System.Data.DataColumn("ViewRTNegDeal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnViewRTNegDeal);
                this.columnViewRTTrade = new global::System.Data.DataColumn("ViewRTTrade", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnViewRTTrade);
                this.columnSplitOrderBuy = new global::System.Data.DataColumn("SplitOrderBuy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSplitOrderBuy);
                this.columnSplitOrderSell = new global::System.Data.DataColumn("SplitOrderSell", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSplitOrderSell);
                this.columnPrefixClientID = new global::System.Data.DataColumn("PrefixClientID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrefixClientID);
                this.columnWorkspace = new global::System.Data.DataColumn("Workspace", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkspace);
                this.columnArmEnabled = new global::System.Data.DataColumn("ArmEnabled", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArmEnabled);
                // The true argument marks this constraint as the primary key that FindByUserID
                // searches; it also forbids two rows with the same UserID.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnUserID}, true));
                // A row with no UserID cannot be added, since the key column rejects DBNull.
                this.columnUserID.AllowDBNull = false;
                // Keeps the column's Unique flag consistent with the key constraint above.
                this.columnUserID.Unique = true;
            }
            
            /// <summary>
            /// Makes NewRow return RTUserRow, which the cast in AddRTUserRow relies on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RTUserRow(builder);
            }
            
            /// <summary>
            /// Must name the same type that NewRowFromBuilder creates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RTUserRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class RT_Neg_DealDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// RT_Neg_Deal has no key: MarketOrderID and every other column may repeat across rows,
            /// and all 18 columns are strings.
            /// </summary>
            private global::System.Data.DataColumn columnMarketOrderID;
            private global::System.Data.DataColumn columnMarketReference;
            private global::System.Data.DataColumn columnOrderTime;
            private global::System.Data.DataColumn columnOrderStatus;
            private global::System.Data.DataColumn columnInvestorType;
            private global::System.Data.DataColumn columnBoardID;
            private global::System.Data.DataColumn columnCounterpartBrokerID;
            private global::System.Data.DataColumn columnStockID;
            private global::System.Data.DataColumn columnBuySell;
            private global::System.Data.DataColumn columnOrderPrice;
            private global::System.Data.DataColumn columnOrderVolume;
            private global::System.Data.DataColumn columnDoneVolume;
            private global::System.Data.DataColumn columnConfirmTime;
            private global::System.Data.DataColumn columnMarketUserID;
            private global::System.Data.DataColumn columnSecurityID;
            private global::System.Data.DataColumn columnMarketID;
            private global::System.Data.DataColumn columnBrokerID;
            private global::System.Data.DataColumn columnSplitVolume;
            
            /// <summary>
            /// Names the table "RT_Neg_Deal" and builds its 18 columns inside BeginInit and
            /// EndInit; no primary key is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RT_Neg_DealDataTable() {
                this.TableName = "RT_Neg_Deal";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Restores the table from serialized data through the base constructor, then rebinds
            /// the column fields without creating columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected RT_Neg_DealDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Rebinds the 18 fields; a column absent from the stream leaves its field null.
                this.InitVars();
            }
            
            /// <summary>
            /// Accessors for the 18 column fields; each is null only if a deserialized table lacked
            /// that column.
            /// </summary>
            public global::System.Data.DataColumn MarketOrderIDColumn { get { return this.columnMarketOrderID; } }
            public global::System.Data.DataColumn MarketReferenceColumn { get { return this.columnMarketReference; } }
            public global::System.Data.DataColumn OrderTimeColumn { get { return this.columnOrderTime; } }
            public global::System.Data.DataColumn OrderStatusColumn { get { return this.columnOrderStatus; } }
            public global::System.Data.DataColumn InvestorTypeColumn { get { return this.columnInvestorType; } }
            public global::System.Data.DataColumn BoardIDColumn { get { return this.columnBoardID; } }
            public global::System.Data.DataColumn CounterpartBrokerIDColumn { get { return this.columnCounterpartBrokerID; } }
            public global::System.Data.DataColumn StockIDColumn { get { return this.columnStockID; } }
            public global::System.Data.DataColumn BuySellColumn { get { return this.columnBuySell; } }
            public global::System.Data.DataColumn OrderPriceColumn { get { return this.columnOrderPrice; } }
            public global::System.Data.DataColumn OrderVolumeColumn { get { return this.columnOrderVolume; } }
            public global::System.Data.DataColumn DoneVolumeColumn { get { return this.columnDoneVolume; } }
            public global::System.Data.DataColumn ConfirmTimeColumn { get { return this.columnConfirmTime; } }
            public global::System.Data.DataColumn MarketUserIDColumn { get { return this.columnMarketUserID; } }
            public global::System.Data.DataColumn SecurityIDColumn { get { return this.columnSecurityID; } }
            public global::System.Data.DataColumn MarketIDColumn { get { return this.columnMarketID; } }
            public global::System.Data.DataColumn BrokerIDColumn { get { return this.columnBrokerID; } }
            public global::System.Data.DataColumn SplitVolumeColumn { get { return this.columnSplitVolume; } }
            
            /// <summary>
            /// Enumerates the rows as DataRow objects; cast each to RT_Neg_DealRow to use typed
            /// members.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Rebinds the 18 column fields by name after deserialization; the names must match
            /// those used in InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnMarketOrderID = base.Columns["MarketOrderID"];
                this.columnMarketReference = base.Columns["MarketReference"];
                this.columnOrderTime = base.Columns["OrderTime"];
                this.columnOrderStatus = base.Columns["OrderStatus"];
                this.columnInvestorType = base.Columns["InvestorType"];
                this.columnBoardID = base.Columns["BoardID"];
                this.columnCounterpartBrokerID = base.Columns["CounterpartBrokerID"];
                this.columnStockID = base.Columns["StockID"];
                this.columnBuySell = base.Columns["BuySell"];
                this.columnOrderPrice = base.Columns["OrderPrice"];
                this.columnOrderVolume = base.Columns["OrderVolume"];
                this.columnDoneVolume = base.Columns["DoneVolume"];
                this.columnConfirmTime = base.Columns["ConfirmTime"];
                this.columnMarketUserID = base.Columns["MarketUserID"];
                this.columnSecurityID = base.Columns["SecurityID"];
                this.columnMarketID = base.Columns["MarketID"];
                this.columnBrokerID = base.Columns["BrokerID"];
                this.columnSplitVolume = base.Columns["SplitVolume"];
            }
            
            /// <summary>
            /// Adds the 18 string columns and sets two non-null rules. With no primary key here,
            /// Rows.Find on this table throws MissingPrimaryKeyException, so rows are located by
            /// scanning or Select.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Columns are created in the order their fields are declared; that order is the
                // one ItemArray uses for this table.
                this.columnMarketOrderID = new global::System.Data.DataColumn("MarketOrderID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketOrderID);
                this.columnMarketReference = new global::System.Data.DataColumn("MarketReference", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketReference);
                this.columnOrderTime = new global::System.Data.DataColumn("OrderTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderTime);
                this.columnOrderStatus = new global::System.Data.DataColumn("OrderStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderStatus);
                this.columnInvestorType = new global::System.Data.DataColumn("InvestorType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvestorType);
                this.columnBoardID = new global::System.Data.DataColumn("BoardID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardID);
                this.columnCounterpartBrokerID = new global::System.Data.DataColumn("CounterpartBrokerID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCounterpartBrokerID);
                this.columnStockID = new global::System.Data.DataColumn("StockID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockID);
                this.columnBuySell = new global::System.Data.DataColumn("BuySell", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuySell);
                this.columnOrderPrice = new global::System.Data.DataColumn("OrderPrice", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderPrice);
                this.columnOrderVolume = new global::System.Data.DataColumn("OrderVolume", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderVolume);
                this.columnDoneVolume = new global::System.Data.DataColumn("DoneVolume", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDoneVolume);
                this.columnConfirmTime = new global::System.Data.DataColumn("ConfirmTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConfirmTime);
                this.columnMarketUserID = new global::System.Data.DataColumn("MarketUserID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketUserID);
                this.columnSecurityID = new global::System.Data.DataColumn("SecurityID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecurityID);
                this.columnMarketID = new global::System.Data.DataColumn("MarketID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketID);
                this.columnBrokerID = new global::System.Data.DataColumn("BrokerID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrokerID);
                this.columnSplitVolume = new global::System.Data.DataColumn("SplitVolume", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSplitVolume);
                // MarketReference and BuySell are the only columns that refuse DBNull: a row with
                // BuySell set but no MarketReference fails at Rows.Add with
                // NoNullAllowedException.
                this.columnMarketReference.AllowDBNull = false;
                // Every other column, including MarketOrderID and StockID, may stay DBNull.
                this.columnBuySell.AllowDBNull = false;
            }
            
            /// <summary>
            /// Every row this table creates is built here as an RT_Neg_DealRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RT_Neg_DealRow(builder);
            }
            
            /// <summary>
            /// Must agree with the row type built by NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RT_Neg_DealRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class BoardDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// BoardID becomes the primary key in InitClass; all four Board columns are strings.
            /// </summary>
            private global::System.Data.DataColumn columnBoardID;
            private global::System.Data.DataColumn columnBoardName;
            private global::System.Data.DataColumn columnBoardType;
            private global::System.Data.DataColumn columnRecord;
            
            /// <summary>
            /// Names the table "Board" and creates its columns and key inside BeginInit and
            /// EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BoardDataTable() {
                this.TableName = "Board";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Deserialization path: columns, the BoardID key and rows come from info, and only the
            /// fields are rebound here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected BoardDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Return the bound column objects; each is null only if a deserialized table lacked
            /// that name.
            /// </summary>
            public global::System.Data.DataColumn BoardIDColumn { get { return this.columnBoardID; } }
            public global::System.Data.DataColumn BoardNameColumn { get { return this.columnBoardName; } }
            public global::System.Data.DataColumn BoardTypeColumn { get { return this.columnBoardType; } }
            public global::System.Data.DataColumn RecordColumn { get { return this.columnRecord; } }
            
            /// <summary>
            /// Adds a row from BoardID, BoardName, BoardType and Record in that order and returns
            /// it; a repeated BoardID throws ConstraintException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BoardRow AddBoardRow(string BoardID, string BoardName, string BoardType, string Record) {
                // NewRow produces a BoardRow through NewRowFromBuilder, so the cast holds.
                BoardRow rowBoardRow = ((BoardRow)(this.NewRow()));
                // Positions match InitClass: BoardID, BoardName, BoardType, Record. A null entry
                // leaves its column DBNull, which the key column rejects.
                object[] columnValuesArray = new object[] {
                        BoardID,
                        BoardName,
                        BoardType,
                        Record};
                // ItemArray fills the four columns of the detached row in one step.
                rowBoardRow.ItemArray = columnValuesArray;
                // Rows.Add applies the key: with a row for BoardID "X" present, a second "X"
                // throws and the first row is kept unchanged.
                this.Rows.Add(rowBoardRow);
                return rowBoardRow;
            }
            
            /// <summary>
            /// Looks up by the BoardID primary key and returns null when no board matches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BoardRow FindByBoardID(string BoardID) {
                return ((BoardRow)(this.Rows.Find(new object[] {
                            BoardID})));
            }
            
            /// <summary>
            /// Enumerates rows as DataRow; cast each to BoardRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Reattaches the four fields by name after deserialization.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnBoardID = base.Columns["BoardID"];
                this.columnBoardName = base.Columns["BoardName"];
                this.columnBoardType = base.Columns["BoardType"];
                this.columnRecord = base.Columns["Record"];
            }
            
            /// <summary>
            /// Creates the four string columns, then makes BoardID a non-null primary key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBoardID = new global::System.Data.DataColumn("BoardID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardID);
                this.columnBoardName = new global::System.Data.DataColumn("BoardName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardName);
                this.columnBoardType = new global::System.Data.DataColumn("BoardType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardType);
                this.columnRecord = new global::System.Data.DataColumn("Record", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecord);
                // The true argument makes BoardID the primary key that FindByBoardID uses and
                // rejects duplicate BoardID values.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnBoardID}, true));
                // BoardID must be present on every row that Rows.Add accepts.
                this.columnBoardID.AllowDBNull = false;
                this.columnBoardID.Unique = true;
            }
            
            /// <summary>
            /// Makes each new row a BoardRow, which the cast in AddBoardRow relies on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BoardRow(builder);
            }
            
            /// <summary>
            /// Names BoardRow, the same type NewRowFromBuilder creates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(BoardRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class BrokerDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// BrokerID is the key column; BrokerName and Record are strings and VersionRevision is
            /// int.
            /// </summary>
            private global::System.Data.DataColumn columnBrokerID;
            private global::System.Data.DataColumn columnBrokerName;
            private global::System.Data.DataColumn columnRecord;
            /// <summary>
            /// Int column, matching the int parameter of AddBrokerRow.
            /// </summary>
            private global::System.Data.DataColumn columnVersionRevision;
            
            /// <summary>
            /// Names the table "Broker" and builds its columns and key inside BeginInit and
            /// EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BrokerDataTable() {
                this.TableName = "Broker";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Deserialization path: the base constructor restores columns, key and rows, then
            /// InitVars rebinds the fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected BrokerDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Accessors for the four column fields; null only if a deserialized table lacked the
            /// column.
            /// </summary>
            public global::System.Data.DataColumn BrokerIDColumn { get { return this.columnBrokerID; } }
            public global::System.Data.DataColumn BrokerNameColumn { get { return this.columnBrokerName; } }
            public global::System.Data.DataColumn RecordColumn { get { return this.columnRecord; } }
            public global::System.Data.DataColumn VersionRevisionColumn { get { return this.columnVersionRevision; } }
            
            /// <summary>
            /// Adds a broker row from three strings and an int and returns it; a BrokerID already
            /// present throws ConstraintException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BrokerRow AddBrokerRow(string BrokerID, string BrokerName, string Record, int VersionRevision) {
                BrokerRow rowBrokerRow = ((BrokerRow)(this.NewRow()));
                // Order matches InitClass; VersionRevision arrives as an int, so ItemArray needs
                // no conversion for it.
                object[] columnValuesArray = new object[] {
                        BrokerID,
                        BrokerName,
                        Record,
                        VersionRevision};
                // Fills the detached row by position; a null string leaves its column DBNull.
                rowBrokerRow.ItemArray = columnValuesArray;
                // Attaches the row; the BrokerID key and non-null rule are checked here, and a
                // failed check leaves the table unchanged.
                this.Rows.Add(rowBrokerRow);
                return rowBrokerRow;
            }
            
            /// <summary>
            /// Primary key lookup; returns null if no row has this BrokerID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BrokerRow FindByBrokerID(string BrokerID) {
                return ((BrokerRow)(this.Rows.Find(new object[] {
                            BrokerID})));
            }
            
            /// <summary>
            /// Enumerates rows as DataRow; cast each to BrokerRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Rebinds the four fields by name after deserialization.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnBrokerID = base.Columns["BrokerID"];
                this.columnBrokerName = base.Columns["BrokerName"];
                this.columnRecord = base.Columns["Record"];
                this.columnVersionRevision = base.Columns["VersionRevision"];
            }
            
            /// <summary>
            /// Creates BrokerID, BrokerName, Record and VersionRevision in AddBrokerRow's order and
            /// makes BrokerID the key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBrokerID = new global::System.Data.DataColumn("BrokerID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrokerID);
                this.columnBrokerName = new global::System.Data.DataColumn("BrokerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrokerName);
                this.columnRecord = new global::System.Data.DataColumn("Record", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecord);
                // The only non-string column in Broker; its values are stored as Int32.
                this.columnVersionRevision = new global::System.Data.DataColumn("VersionRevision", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersionRevision);
                // The true argument makes this the primary key that FindByBrokerID searches.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnBrokerID}, true));
                // Every broker row needs a BrokerID before Rows.Add accepts it.
                this.columnBrokerID.AllowDBNull = false;
                this.columnBrokerID.Unique = true;
            }
            
            /// <summary>
            /// Makes each new row a BrokerRow, which the cast in AddBrokerRow relies on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BrokerRow(builder);
            }
            
            /// <summary>
            /// Names the same type NewRowFromBuilder creates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(BrokerRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ServerTimeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// ServerTime has no key; BrokerId may repeat and may be DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnBrokerId;
            /// <summary>
            /// Server and Client are DateTime columns and Difference is a TimeSpan column, so they
            /// keep their types instead of being held as text.
            /// </summary>
            private global::System.Data.DataColumn columnServer;
            private global::System.Data.DataColumn columnClient;
            private global::System.Data.DataColumn columnDifference;
            
            /// <summary>
            /// Names the table "ServerTime" and builds its four columns inside BeginInit and
            /// EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ServerTimeDataTable() {
                this.TableName = "ServerTime";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Deserialization path: the base constructor restores columns and rows, then InitVars
            /// rebinds the four fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ServerTimeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Accessors for the four column fields; null only if a deserialized table lacked the
            /// column.
            /// </summary>
            public global::System.Data.DataColumn BrokerIdColumn { get { return this.columnBrokerId; } }
            public global::System.Data.DataColumn ServerColumn { get { return this.columnServer; } }
            public global::System.Data.DataColumn ClientColumn { get { return this.columnClient; } }
            public global::System.Data.DataColumn DifferenceColumn { get { return this.columnDifference; } }
            
            /// <summary>
            /// Adds a row and returns it. The table neither computes nor checks Difference: given
            /// Server 10:00:05 and Client 10:00:00, it stores whatever TimeSpan the caller passes,
            /// such as 00:00:05.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ServerTimeRow AddServerTimeRow(string BrokerId, global::System.DateTime Server, global::System.DateTime Client, global::System.TimeSpan Difference) {
                ServerTimeRow rowServerTimeRow = ((ServerTimeRow)(this.NewRow()));
                // Server, Client and Difference are value types and cannot be null here; only
                // BrokerId can leave its column DBNull.
                object[] columnValuesArray = new object[] {
                        BrokerId,
                        Server,
                        Client,
                        Difference};
                // Fills the four columns by position on the detached row.
                rowServerTimeRow.ItemArray = columnValuesArray;
                // No constraint applies, so Rows.Add accepts any number of rows, including several
                // for the same BrokerId.
                this.Rows.Add(rowServerTimeRow);
                return rowServerTimeRow;
            }
            
            /// <summary>
            /// Enumerates rows as DataRow; cast each to ServerTimeRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Rebinds the four fields by name after deserialization.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnBrokerId = base.Columns["BrokerId"];
                this.columnServer = base.Columns["Server"];
                this.columnClient = base.Columns["Client"];
                this.columnDifference = base.Columns["Difference"];
            }
            
            /// <summary>
            /// Creates one string column and three typed columns; no key or non-null rule is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBrokerId = new global::System.Data.DataColumn("BrokerId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrokerId);
                // Typed as DateTime so rows keep full date and time values that compare directly.
                this.columnServer = new global::System.Data.DataColumn("Server", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnServer);
                this.columnClient = new global::System.Data.DataColumn("Client", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClient);
                // TimeSpan column holding the caller's Difference value as given.
                this.columnDifference = new global::System.Data.DataColumn("Difference", typeof(global::System.TimeSpan), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDifference);
            }
            
            /// <summary>
            /// Makes each new row a ServerTimeRow, which the cast in AddServerTimeRow relies on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ServerTimeRow(builder);
            }
            
            /// <summary>
            /// Names the same type NewRowFromBuilder creates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ServerTimeRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class OrderBookDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// OrderBook has no key; its columns are strings except ArrivalSequence, which is int.
            /// </summary>
            private global::System.Data.DataColumn columnStockCode;
            private global::System.Data.DataColumn columnBuySell;
            private global::System.Data.DataColumn columnPrice;
            private global::System.Data.DataColumn columnLot;
            private global::System.Data.DataColumn columnNumber;
            private global::System.Data.DataColumn columnVolume;
            /// <summary>
            /// The only int column; sorting a DataView on it orders numerically, while the string
            /// columns order as text, so "100" comes before "95".
            /// </summary>
            private global::System.Data.DataColumn columnArrivalSequence;
            
            /// <summary>
            /// Names the table "OrderBook" and builds its seven columns inside BeginInit and
            /// EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderBookDataTable() {
                this.TableName = "OrderBook";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Deserialization path: columns and rows come from info, and only the fields are
            /// rebound.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected OrderBookDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Accessors for the seven column fields; null only if a deserialized table lacked the
            /// column.
            /// </summary>
            public global::System.Data.DataColumn StockCodeColumn { get { return this.columnStockCode; } }
            public global::System.Data.DataColumn BuySellColumn { get { return this.columnBuySell; } }
            public global::System.Data.DataColumn PriceColumn { get { return this.columnPrice; } }
            public global::System.Data.DataColumn LotColumn { get { return this.columnLot; } }
            public global::System.Data.DataColumn NumberColumn { get { return this.columnNumber; } }
            public global::System.Data.DataColumn VolumeColumn { get { return this.columnVolume; } }
            public global::System.Data.DataColumn ArrivalSequenceColumn { get { return this.columnArrivalSequence; } }
            
            /// <summary>
            /// Attaches a row the caller built with NewOrderBookRow and filled; a row from another
            /// table, or one already added, makes Rows.Add throw ArgumentException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddOrderBookRow(OrderBookRow row) {
                // With no key or non-null rule, any filled row is accepted, including exact
                // duplicates.
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Enumerates rows as DataRow; cast each to OrderBookRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Rebinds the seven fields by name after deserialization.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnStockCode = base.Columns["StockCode"];
                this.columnBuySell = base.Columns["BuySell"];
                this.columnPrice = base.Columns["Price"];
                this.columnLot = base.Columns["Lot"];
                this.columnNumber = base.Columns["Number"];
                this.columnVolume = base.Columns["Volume"];
                this.columnArrivalSequence = base.Columns["ArrivalSequence"];
            }
            
            /// <summary>
            /// Creates the seven columns; no constraint is added, so rows are never rejected for
            /// duplicate or missing values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnStockCode = new global::System.Data.DataColumn("StockCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockCode);
                this.columnBuySell = new global::System.Data.DataColumn("BuySell", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuySell);
                this.columnPrice = new global::System.Data.DataColumn("Price", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice);
                this.columnLot = new global::System.Data.DataColumn("Lot", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLot);
                this.columnNumber = new global::System.Data.DataColumn("Number", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber);
                this.columnVolume = new global::System.Data.DataColumn("Volume", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVolume);
                // ArrivalSequence is typed int, so it stores whole numbers rather than text.
                this.columnArrivalSequence = new global::System.Data.DataColumn("ArrivalSequence", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArrivalSequence);
            }
            
            /// <summary>
            /// Creates a detached OrderBookRow with every column DBNull; it is not in the table
            /// until AddOrderBookRow is called.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderBookRow NewOrderBookRow() {
                // The cast holds because NewRowFromBuilder returns OrderBookRow.
                return ((OrderBookRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes each new row an OrderBookRow, which NewOrderBookRow relies on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OrderBookRow(builder);
            }
            
            /// <summary>
            /// Names the same type NewRowFromBuilder creates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(OrderBookRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class LiveTradeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// LiveTrade has 14 string columns and no key or non-null rule, so rows may repeat and
            /// any column may be DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnStatus;
            private global::System.Data.DataColumn columnCode;
            private global::System.Data.DataColumn columnDate;
            private global::System.Data.DataColumn columnTime;
            private global::System.Data.DataColumn columnNumber;
            private global::System.Data.DataColumn columnCommand;
            private global::System.Data.DataColumn columnPrice;
            private global::System.Data.DataColumn columnVolume;
            private global::System.Data.DataColumn columnBuyer;
            private global::System.Data.DataColumn columnBuyerType;
            private global::System.Data.DataColumn columnSeller;
            private global::System.Data.DataColumn columnSellerType;
            private global::System.Data.DataColumn columnChange;
            private global::System.Data.DataColumn columnAveragePrice;
            
            /// <summary>
            /// Names the table "LiveTrade" and builds its columns inside BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LiveTradeDataTable() {
                this.TableName = "LiveTrade";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Deserialization path: the base constructor restores columns and rows, then InitVars
            /// rebinds the 14 fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected LiveTradeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Accessors for the 14 column fields; null only if a deserialized table lacked the
            /// column.
            /// </summary>
            public global::System.Data.DataColumn StatusColumn { get { return this.columnStatus; } }
            public global::System.Data.DataColumn CodeColumn { get { return this.columnCode; } }
            public global::System.Data.DataColumn DateColumn { get { return this.columnDate; } }
            public global::System.Data.DataColumn TimeColumn { get { return this.columnTime; } }
            public global::System.Data.DataColumn NumberColumn { get { return this.columnNumber; } }
            public global::System.Data.DataColumn CommandColumn { get { return this.columnCommand; } }
            public global::System.Data.DataColumn PriceColumn { get { return this.columnPrice; } }
            public global::System.Data.DataColumn VolumeColumn { get { return this.columnVolume; } }
            public global::System.Data.DataColumn BuyerColumn { get { return this.columnBuyer; } }
            public global::System.Data.DataColumn BuyerTypeColumn { get { return this.columnBuyerType; } }
            public global::System.Data.DataColumn SellerColumn { get { return this.columnSeller; } }
            public global::System.Data.DataColumn SellerTypeColumn { get { return this.columnSellerType; } }
            public global::System.Data.DataColumn ChangeColumn { get { return this.columnChange; } }
            public global::System.Data.DataColumn AveragePriceColumn { get { return this.columnAveragePrice; } }
            
            /// <summary>
            /// Enumerates rows as DataRow; cast each to LiveTradeRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Rebinds the 14 fields by name after deserialization; names must match InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnStatus = base.Columns["Status"];
                this.columnCode = base.Columns["Code"];
                this.columnDate = base.Columns["Date"];
                this.columnTime = base.Columns["Time"];
                this.columnNumber = base.Columns["Number"];
                this.columnCommand = base.Columns["Command"];
                this.columnPrice = base.Columns["Price"];
                this.columnVolume = base.Columns["Volume"];
                this.columnBuyer = base.Columns["Buyer"];
                this.columnBuyerType = base.Columns["BuyerType"];
                this.columnSeller = base.Columns["Seller"];
                this.columnSellerType = base.Columns["SellerType"];
                this.columnChange = base.Columns["Change"];
                this.columnAveragePrice = base.Columns["AveragePrice"];
            }
            
            /// <summary>
            /// Creates the 14 string columns in the order ItemArray uses; Price, Volume, Change and
            /// AveragePrice are text like the rest.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnDate = new global::System.Data.DataColumn("Date", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.columnTime = new global::System.Data.DataColumn("Time", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTime);
                this.columnNumber = new global::System.Data.DataColumn("Number", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber);
                this.columnCommand = new global::System.Data.DataColumn("Command", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCommand);
                this.columnPrice = new global::System.Data.DataColumn("Price", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice);
                this.columnVolume = new global::System.Data.DataColumn("Volume", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVolume);
                this.columnBuyer = new global::System.Data.DataColumn("Buyer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuyer);
                this.columnBuyerType = new global::System.Data.DataColumn("BuyerType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuyerType);
                this.columnSeller = new global::System.Data.DataColumn("Seller", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeller);
                this.columnSellerType = new global::System.Data.DataColumn("SellerType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSellerType);
                this.columnChange = new global::System.Data.DataColumn("Change", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChange);
                this.columnAveragePrice = new global::System.Data.DataColumn("AveragePrice", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAveragePrice);
            }
            
            /// <summary>
            /// Rows are added through the inherited NewRow and Rows.Add; this override makes each
            /// of them a LiveTradeRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LiveTradeRow(builder);
            }
            
            /// <summary>
            /// Names the same type NewRowFromBuilder creates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(LiveTradeRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class LiveOrderDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// LiveOrder has nine string columns and no key; duplicate rows and DBNull values are
            /// accepted.
            /// </summary>
            private global::System.Data.DataColumn columnCode;
            private global::System.Data.DataColumn columnBalance;
            private global::System.Data.DataColumn columnBroker;
            private global::System.Data.DataColumn columnInvestor;
            private global::System.Data.DataColumn columnCommand;
            private global::System.Data.DataColumn columnNumber;
            private global::System.Data.DataColumn columnPrice;
            private global::System.Data.DataColumn columnTime;
            private global::System.Data.DataColumn columnVolume;
            
            /// <summary>
            /// Names the table "LiveOrder" and builds its columns inside BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LiveOrderDataTable() {
                this.TableName = "LiveOrder";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Deserialization path: columns and rows come from info, then InitVars rebinds the
            /// nine fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected LiveOrderDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Accessors for the nine column fields; null only if a deserialized table lacked the
            /// column.
            /// </summary>
            public global::System.Data.DataColumn CodeColumn { get { return this.columnCode; } }
            public global::System.Data.DataColumn BalanceColumn { get { return this.columnBalance; } }
            public global::System.Data.DataColumn BrokerColumn { get { return this.columnBroker; } }
            public global::System.Data.DataColumn InvestorColumn { get { return this.columnInvestor; } }
            public global::System.Data.DataColumn CommandColumn { get { return this.columnCommand; } }
            public global::System.Data.DataColumn NumberColumn { get { return this.columnNumber; } }
            public global::System.Data.DataColumn PriceColumn { get { return this.columnPrice; } }
            public global::System.Data.DataColumn TimeColumn { get { return this.columnTime; } }
            public global::System.Data.DataColumn VolumeColumn { get { return this.columnVolume; } }
            
            /// <summary>
            /// Enumerates rows as DataRow; cast each to LiveOrderRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Rebinds the nine fields by name after deserialization.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCode = base.Columns["Code"];
                this.columnBalance = base.Columns["Balance"];
                this.columnBroker = base.Columns["Broker"];
                this.columnInvestor = base.Columns["Investor"];
                this.columnCommand = base.Columns["Command"];
                this.columnNumber = base.Columns["Number"];
                this.columnPrice = base.Columns["Price"];
                this.columnTime = base.Columns["Time"];
                this.columnVolume = base.Columns["Volume"];
            }
            
            /// <summary>
            /// Creates the nine string columns in field order, which is the order ItemArray uses;
            /// no constraints are added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnBalance = new global::System.Data.DataColumn("Balance", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBalance);
                this.columnBroker = new global::System.Data.DataColumn("Broker", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBroker);
                this.columnInvestor = new global::System.Data.DataColumn("Investor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvestor);
                this.columnCommand = new global::System.Data.DataColumn("Command", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCommand);
                this.columnNumber = new global::System.Data.DataColumn("Number", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber);
                this.columnPrice = new global::System.Data.DataColumn("Price", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice);
                this.columnTime = new global::System.Data.DataColumn("Time", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTime);
                this.columnVolume = new global::System.Data.DataColumn("Volume", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVolume);
            }
            
            /// <summary>
            /// Makes each new row a LiveOrderRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LiveOrderRow(builder);
            }
            
            /// <summary>
            /// Names the same type NewRowFromBuilder creates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(LiveOrderRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class Top20DataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Rank is the only int column; StockCode and Top20Type are strings. No key, so one
            /// StockCode can appear in several rows, for example under different Top20Type values.
            /// </summary>
            private global::System.Data.DataColumn columnRank;
            private global::System.Data.DataColumn columnStockCode;
            private global::System.Data.DataColumn columnTop20Type;
            
            /// <summary>
            /// Names the table "Top20" and builds its three columns inside BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Top20DataTable() {
                this.TableName = "Top20";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Deserialization path: the base constructor restores columns and rows, then InitVars
            /// rebinds the three fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected Top20DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Accessors for the three column fields; null only if a deserialized table lacked the
            /// column.
            /// </summary>
            public global::System.Data.DataColumn RankColumn { get { return this.columnRank; } }
            public global::System.Data.DataColumn StockCodeColumn { get { return this.columnStockCode; } }
            public global::System.Data.DataColumn Top20TypeColumn { get { return this.columnTop20Type; } }
            
            /// <summary>
            /// Returns Rows.Count, which counts rows marked deleted until AcceptChanges; hidden
            /// from designer property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            
            /// <summary>
            /// Casts Rows[index] to Top20Row; an index outside 0 to Count-1 throws
            /// IndexOutOfRangeException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Top20Row this[int index] { get { return ((Top20Row)(this.Rows[index])); } }
            
            /// <summary>
            /// Attaches a row built with NewTop20Row; a row already in a table makes Rows.Add throw
            /// ArgumentException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTop20Row(Top20Row row) {
                // With no constraints, any row is accepted, including one with the same Rank or
                // StockCode as another.
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Enumerates rows as DataRow; cast each to Top20Row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Rebinds the three fields by name after deserialization.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnRank = base.Columns["Rank"];
                this.columnStockCode = base.Columns["StockCode"];
                this.columnTop20Type = base.Columns["Top20Type"];
            }
            
            /// <summary>
            /// Creates Rank, StockCode and Top20Type; no key or non-null rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Typed int so ordering by Rank is numeric: 2 sorts before 10, which would not
                // hold for text.
                this.columnRank = new global::System.Data.DataColumn("Rank", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRank);
                this.columnStockCode = new global::System.Data.DataColumn("StockCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockCode);
                this.columnTop20Type = new global::System.Data.DataColumn("Top20Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTop20Type);
            }
            
            /// <summary>
            /// Creates a detached Top20Row with every column DBNull; fill it, then pass it to
            /// AddTop20Row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Top20Row NewTop20Row() {
                // The cast holds because NewRowFromBuilder returns Top20Row.
                return ((Top20Row)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes each new row a Top20Row, which NewTop20Row relies on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Top20Row(builder);
            }
            
            /// <summary>
            /// Names the same type NewRowFromBuilder creates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(Top20Row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class SignalBuySellDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            
            /// <summary>
            /// Names the table "SignalBuySell"; InitClass adds no columns, so a new instance starts
            /// with an empty Columns collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SignalBuySellDataTable() {
                this.TableName = "SignalBuySell";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Columns and rows present in the serialized stream are restored by the base
            /// constructor; InitVars has no fields to bind.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SignalBuySellDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            
            /// <summary>
            /// Enumerates rows as DataRow; cast each to SignalBuySellRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Binds nothing, since the table keeps no column fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            /// <summary>
            /// Adds no columns or constraints.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            /// <summary>
            /// Any row this table creates is a SignalBuySellRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SignalBuySellRow(builder);
            }
            
            /// <summary>
            /// Names the same type NewRowFromBuilder creates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SignalBuySellRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class PriceFraksiDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// All three PriceFraksi columns are int, so range bounds compare numerically.
            /// </summary>
            private global::System.Data.DataColumn columnPriceFrom;
            private global::System.Data.DataColumn columnPriceTo;
            private global::System.Data.DataColumn columnFraksi;
            
            /// <summary>
            /// Names the table "PriceFraksi" and builds its columns inside BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PriceFraksiDataTable() {
                this.TableName = "PriceFraksi";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Deserialization path: columns and rows come from info, then InitVars rebinds the
            /// three fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected PriceFraksiDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Accessors for the three column fields; null only if a deserialized table lacked the
            /// column.
            /// </summary>
            public global::System.Data.DataColumn PriceFromColumn { get { return this.columnPriceFrom; } }
            public global::System.Data.DataColumn PriceToColumn { get { return this.columnPriceTo; } }
            public global::System.Data.DataColumn FraksiColumn { get { return this.columnFraksi; } }
            
            /// <summary>
            /// Adds a row from three ints and returns it. The table does not check that PriceFrom
            /// is at most PriceTo or that ranges stay apart; a row with PriceFrom 500 and PriceTo
            /// 200 is stored as given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PriceFraksiRow AddPriceFraksiRow(int PriceFrom, int PriceTo, int Fraksi) {
                // The cast holds because NewRowFromBuilder returns PriceFraksiRow.
                PriceFraksiRow rowPriceFraksiRow = ((PriceFraksiRow)(this.NewRow()));
                // Positions match InitClass: PriceFrom, PriceTo, Fraksi. Being ints, none can be
                // null, so a row added this way fills all three columns.
                object[] columnValuesArray = new object[] {
                        PriceFrom,
                        PriceTo,
                        Fraksi};
                // Fills the detached row by position; no conversion is needed since parameter and
                // column types are both int.
                rowPriceFraksiRow.ItemArray = columnValuesArray;
                // No constraint applies, so duplicate or overlapping ranges are accepted; finding
                // the row for a price such as 250 takes a scan or a Select like "PriceFrom <= 250
                // AND PriceTo >= 250".
                this.Rows.Add(rowPriceFraksiRow);
                return rowPriceFraksiRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                // Enumerates rows as DataRow; cast each to PriceFraksiRow.
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Rebinds the three fields by name after deserialization.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPriceFrom = base.Columns["PriceFrom"];
                this.columnPriceTo = base.Columns["PriceTo"];
                this.columnFraksi = base.Columns["Fraksi"];
            }
            
            /// <summary>
            /// Creates the three int columns in AddPriceFraksiRow's order; no key or non-null rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // PriceFrom comes first, matching the first value in AddPriceFraksiRow's array.
                this.columnPriceFrom = new global::System.Data.DataColumn("PriceFrom", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriceFrom);
                this.columnPriceTo = new global::System.Data.DataColumn("PriceTo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriceTo);
                this.columnFraksi = new global::System.Data.DataColumn("Fraksi", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFraksi);
            }
            
            /// <summary>
            /// Makes each new row a PriceFraksiRow, which the cast in AddPriceFraksiRow relies on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PriceFraksiRow(builder);
            }
            
            /// <summary>
            /// Names the same type NewRowFromBuilder creates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PriceFraksiRow);
            }
        }
    }
}

#pragma warning restore 1591
