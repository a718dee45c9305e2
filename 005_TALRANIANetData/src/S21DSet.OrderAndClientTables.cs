/*
 * Defines the Order and Client tables of a typed DataSet. Each table builds its own columns, keeps
 * a field for each column, hands out rows of its own row type, and turns the standard row events
 * into typed ones. Order rows are made by NewOrderRow or AddOrderRow. The positional values in
 * AddOrderRow fill columns in the exact order that InitClass adds them, and InitVars looks the
 * column fields up again by name after a clone. GetTypedTableSchema describes the Order table for
 * XML serialization and adds the dataset schema to a schema set only when no byte-identical copy
 * is already there. ClientDataTable sets its name and columns through its constructors and exposes
 * each column through a read-only property.
 */
#pragma warning disable 1591

namespace TALRANIA.Net.Data {
    public partial class S21DSet : global::System.Data.DataSet, TALRANIA.Net.Common.IS21NetQueueData {
        public partial class OrderDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Adds a row that the caller has already filled, usually one from NewOrderRow. The row
            /// must belong to this table and must still be detached. DataRowCollection.Add throws
            /// if the row belongs to another table, if it is already in this one, or if a column
            /// constraint fails. For example, it throws when ClientOrderID was never set, because
            /// that column rejects DBNull and has no default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddOrderRow(OrderRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds, fills and adds a row in one call. There are 50 parameters, one for each
            /// column, and they must stay in the same order as the column list in InitClass. Every
            /// parameter is a string except OrderID, which is an int, and Selected, which is a
            /// bool. Because the row is added before it is returned, constraint failures surface
            /// here as exceptions, and in that case no row is returned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderRow AddOrderRow(int OrderID, string ClientOrderID, string OrderDate, string MarketID, string BoardID, string BuySell, string OrderType, string OrderExpire, string StockID, string LotInShare, string Advertisement, string ClientID, string OrderPrice, string OrderLot, string OrderVolume, string BasketOrder, string OrderStatus, string MarketOrderID, string TradeLimit, string StockBalance, string OverLimit, string Short, string SalesPersonID, string DealerID, string ControllerID, string DoneVolume, string PrevDoneVolume, string PrevOrderID, string NextOrderID, string PrevMarketOrderID, string NextMarketOrderID, string EntryTime, string EntryBy, string RejectBy, string ApproveBy, string AmmendBy, string WithdrawBy, string SplitBy, string SplitVolume, string MatchTime, string Nationality, string OutstandingLot, string OutstandingVolume, string DoneLot, string Note, string LastUpdate, bool Selected, string Amount, string GTC, string ExpireTime) {
                // NewRow goes through NewRowFromBuilder, so the cast to OrderRow holds. The new
                // row starts with each column's DefaultValue, for example "500" for LotInShare.
                OrderRow rowOrderRow = ((OrderRow)(this.NewRow()));
                // Each value goes to the column at the same index, so Selected, the 47th item,
                // lands in the 47th column that InitClass adds. A null element counts as "no value
                // given", so that column keeps its default. A null ClientOrderID therefore leaves
                // DBNull, and the Add call below rejects it.
                object[] columnValuesArray = new object[] {
                        OrderID,
                        ClientOrderID,
                        OrderDate,
                        MarketID,
                        BoardID,
                        BuySell,
                        OrderType,
                        OrderExpire,
                        StockID,
                        LotInShare,
                        Advertisement,
                        ClientID,
                        OrderPrice,
                        OrderLot,
                        OrderVolume,
                        BasketOrder,
                        OrderStatus,
                        MarketOrderID,
                        TradeLimit,
                        StockBalance,
                        OverLimit,
                        Short,
                        SalesPersonID,
                        DealerID,
                        ControllerID,
                        DoneVolume,
                        PrevDoneVolume,
                        PrevOrderID,
                        NextOrderID,
                        PrevMarketOrderID,
                        NextMarketOrderID,
                        EntryTime,
                        EntryBy,
                        RejectBy,
                        ApproveBy,
                        AmmendBy,
                        WithdrawBy,
                        SplitBy,
                        SplitVolume,
                        MatchTime,
                        Nationality,
                        OutstandingLot,
                        OutstandingVolume,
                        DoneLot,
                        Note,
                        LastUpdate,
                        Selected,
                        Amount,
                        GTC,
                        ExpireTime};
                // Assigning the whole array sets every column at once. An array longer than the
                // column count throws. A value that cannot convert to its column type throws here,
                // before the row is added.
                rowOrderRow.ItemArray = columnValuesArray;
                // Constraint checks run at this point, and the table's RowChanging and RowChanged
                // notifications fire with the Add action.
                this.Rows.Add(rowOrderRow);
                return rowOrderRow;
            }
            
            /// <summary>
            /// Makes the table usable in foreach. It yields the rows as plain objects in collection
            /// order, so callers cast each one to OrderRow themselves.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// DataTable.Clone copies the schema into a new instance made by CreateInstance. The
            /// cached column fields of that copy still have to be pointed at its own columns, which
            /// InitVars does by looking each name up. Without that step, the typed members of the
            /// clone would not refer to the clone's columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // This cast depends on CreateInstance returning an OrderDataTable.
                OrderDataTable cln = ((OrderDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// The framework calls this whenever it needs an empty table of the same kind, as in
            /// Clone. Returning the typed class keeps copies typed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new OrderDataTable();
            }
            
            /// <summary>
            /// Fills each cached column field from a column of the same name that the table already
            /// holds. Because the lookup is by name, a column that is missing or renamed leaves its
            /// field null, and no error is raised here. Call this after any step that builds the
            /// column set without InitClass, such as cloning.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnOrderID = base.Columns["OrderID"];
                this.columnClientOrderID = base.Columns["ClientOrderID"];
                this.columnOrderDate = base.Columns["OrderDate"];
                this.columnMarketID = base.Columns["MarketID"];
                this.columnBoardID = base.Columns["BoardID"];
                this.columnBuySell = base.Columns["BuySell"];
                this.columnOrderType = base.Columns["OrderType"];
                this.columnOrderExpire = base.Columns["OrderExpire"];
                this.columnStockID = base.Columns["StockID"];
                this.columnLotInShare = base.Columns["LotInShare"];
                this.columnAdvertisement = base.Columns["Advertisement"];
                this.columnClientID = base.Columns["ClientID"];
                this.columnOrderPrice = base.Columns["OrderPrice"];
                this.columnOrderLot = base.Columns["OrderLot"];
                this.columnOrderVolume = base.Columns["OrderVolume"];
                this.columnBasketOrder = base.Columns["BasketOrder"];
                this.columnOrderStatus = base.Columns["OrderStatus"];
                this.columnMarketOrderID = base.Columns["MarketOrderID"];
                this.columnTradeLimit = base.Columns["TradeLimit"];
                this.columnStockBalance = base.Columns["StockBalance"];
                this.columnOverLimit = base.Columns["OverLimit"];
                this.columnShort = base.Columns["Short"];
                this.columnSalesPersonID = base.Columns["SalesPersonID"];
                this.columnDealerID = base.Columns["DealerID"];
                this.columnControllerID = base.Columns["ControllerID"];
                this.columnDoneVolume = base.Columns["DoneVolume"];
                this.columnPrevDoneVolume = base.Columns["PrevDoneVolume"];
                this.columnPrevOrderID = base.Columns["PrevOrderID"];
                this.columnNextOrderID = base.Columns["NextOrderID"];
                this.columnPrevMarketOrderID = base.Columns["PrevMarketOrderID"];
                this.columnNextMarketOrderID = base.Columns["NextMarketOrderID"];
                this.columnEntryTime = base.Columns["EntryTime"];
                this.columnEntryBy = base.Columns["EntryBy"];
                this.columnRejectBy = base.Columns["RejectBy"];
                this.columnApproveBy = base.Columns["ApproveBy"];
                this.columnAmmendBy = base.Columns["AmmendBy"];
                this.columnWithdrawBy = base.Columns["WithdrawBy"];
                this.columnSplitBy = base.Columns["SplitBy"];
                this.columnSplitVolume = base.Columns["SplitVolume"];
                this.columnMatchTime = base.Columns["MatchTime"];
                this.columnNationality = base.Columns["Nationality"];
                this.columnOutstandingLot = base.Columns["OutstandingLot"];
                this.columnOutstandingVolume = base.Columns["OutstandingVolume"];
                this.columnDoneLot = base.Columns["DoneLot"];
                this.columnNote = base.Columns["Note"];
                this.columnLastUpdate = base.Columns["LastUpdate"];
                this.columnSelected = base.Columns["Selected"];
                this.columnAmount = base.Columns["Amount"];
                this.columnGTC = base.Columns["GTC"];
                this.columnExpireTime = base.Columns["ExpireTime"];
            }
            
            /// <summary>
            /// Creates the 50 columns and adds them in the order that fixes their ItemArray
            /// positions, then sets the constraints and defaults. Every column except OrderID (int)
            /// and Selected (bool) holds strings, so prices, lots and volumes are stored as text
            /// and any arithmetic needs parsing. The null expression argument makes each column a
            /// stored value rather than a computed one. MappingType.Element writes each column as a
            /// child element in XML.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnOrderID = new global::System.Data.DataColumn("OrderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnClientOrderID = new global::System.Data.DataColumn("ClientOrderID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClientOrderID);
                this.columnOrderDate = new global::System.Data.DataColumn("OrderDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderDate);
                this.columnMarketID = new global::System.Data.DataColumn("MarketID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketID);
                this.columnBoardID = new global::System.Data.DataColumn("BoardID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardID);
                this.columnBuySell = new global::System.Data.DataColumn("BuySell", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuySell);
                this.columnOrderType = new global::System.Data.DataColumn("OrderType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderType);
                this.columnOrderExpire = new global::System.Data.DataColumn("OrderExpire", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderExpire);
                this.columnStockID = new global::System.Data.DataColumn("StockID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockID);
                this.columnLotInShare = new global::System.Data.DataColumn("LotInShare", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLotInShare);
                this.columnAdvertisement = new global::System.Data.DataColumn("Advertisement", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdvertisement);
                this.columnClientID = new global::System.Data.DataColumn("ClientID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClientID);
                this.columnOrderPrice = new global::System.Data.DataColumn("OrderPrice", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderPrice);
                this.columnOrderLot = new global::System.Data.DataColumn("OrderLot", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderLot);
                this.columnOrderVolume = new global::System.Data.DataColumn("OrderVolume", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderVolume);
                this.columnBasketOrder = new global::System.Data.DataColumn("BasketOrder", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBasketOrder);
                this.columnOrderStatus = new global::System.Data.DataColumn("OrderStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderStatus);
                this.columnMarketOrderID = new global::System.Data.DataColumn("MarketOrderID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketOrderID);
                this.columnTradeLimit = new global::System.Data.DataColumn("TradeLimit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradeLimit);
                this.columnStockBalance = new global::System.Data.DataColumn("StockBalance", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockBalance);
                this.columnOverLimit = new global::System.Data.DataColumn("OverLimit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverLimit);
                this.columnShort = new global::System.Data.DataColumn("Short", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShort);
                this.columnSalesPersonID = new global::System.Data.DataColumn("SalesPersonID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesPersonID);
                this.columnDealerID = new global::System.Data.DataColumn("DealerID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDealerID);
                this.columnControllerID = new global::System.Data.DataColumn("ControllerID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnControllerID);
                this.columnDoneVolume = new global::System.Data.DataColumn("DoneVolume", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDoneVolume);
                this.columnPrevDoneVolume = new global::System.Data.DataColumn("PrevDoneVolume", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrevDoneVolume);
                this.columnPrevOrderID = new global::System.Data.DataColumn("PrevOrderID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrevOrderID);
                this.columnNextOrderID = new global::System.Data.DataColumn("NextOrderID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextOrderID);
                this.columnPrevMarketOrderID = new global::System.Data.DataColumn("PrevMarketOrderID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrevMarketOrderID);
                this.columnNextMarketOrderID = new global::System.Data.DataColumn("NextMarketOrderID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextMarketOrderID);
                this.columnEntryTime = new global::System.Data.DataColumn("EntryTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntryTime);
                this.columnEntryBy = new global::System.Data.DataColumn("EntryBy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntryBy);
                this.columnRejectBy = new global::System.Data.DataColumn("RejectBy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRejectBy);
                this.columnApproveBy = new global::System.Data.DataColumn("ApproveBy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApproveBy);
                this.columnAmmendBy = new global::System.Data.DataColumn("AmmendBy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmmendBy);
                this.columnWithdrawBy = new global::System.Data.DataColumn("WithdrawBy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWithdrawBy);
                this.columnSplitBy = new global::System.Data.DataColumn("SplitBy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSplitBy);
                this.columnSplitVolume = new global::System.Data.DataColumn("SplitVolume", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSplitVolume);
                this.columnMatchTime = new global::System.Data.DataColumn("MatchTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMatchTime);
                this.columnNationality = new global::System.Data.DataColumn("Nationality", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNationality);
                this.columnOutstandingLot = new global::System.Data.DataColumn("OutstandingLot", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutstandingLot);
                this.columnOutstandingVolume = new global::System.Data.DataColumn("OutstandingVolume", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutstandingVolume);
                this.columnDoneLot = new global::System.Data.DataColumn("DoneLot", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDoneLot);
                this.columnNote = new global::System.Data.DataColumn("Note", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNote);
                this.columnLastUpdate = new global::System.Data.DataColumn("LastUpdate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastUpdate);
                // Selected is the only bool column. Its default of false is set below, so a fresh
                // row never holds DBNull there.
                this.columnSelected = new global::System.Data.DataColumn("Selected", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelected);
                this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnGTC = new global::System.Data.DataColumn("GTC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGTC);
                this.columnExpireTime = new global::System.Data.DataColumn("ExpireTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpireTime);
                // Only OrderID, ClientOrderID and MarketOrderID reject DBNull. OrderID and
                // MarketOrderID also get defaults, so a row from NewOrderRow already satisfies
                // them, but ClientOrderID must be given a value before the row is added.
                this.columnOrderID.AllowDBNull = false;
                this.columnOrderID.DefaultValue = ((object)(0));
                this.columnClientOrderID.AllowDBNull = false;
                // The string defaults from here on are placed into each row that NewRow creates.
                // Columns without a default start as DBNull.
                this.columnLotInShare.DefaultValue = "500";
                this.columnAdvertisement.DefaultValue = "0";
                this.columnOrderPrice.DefaultValue = "0";
                this.columnOrderLot.DefaultValue = "0";
                this.columnOrderVolume.DefaultValue = "0";
                this.columnBasketOrder.DefaultValue = "0";
                this.columnMarketOrderID.AllowDBNull = false;
                this.columnMarketOrderID.DefaultValue = "\"0\"";
                this.columnTradeLimit.DefaultValue = "0";
                this.columnStockBalance.DefaultValue = "0";
                this.columnOverLimit.DefaultValue = "0";
                this.columnDoneVolume.DefaultValue = "0";
                this.columnPrevOrderID.DefaultValue = "0";
                this.columnNextOrderID.DefaultValue = "0";
                this.columnPrevMarketOrderID.DefaultValue = "0";
                this.columnNextMarketOrderID.DefaultValue = "0";
                this.columnSplitVolume.DefaultValue = "0";
                this.columnSelected.DefaultValue = false;
                this.columnAmount.DefaultValue = "\"0\"";
            }
            
            /// <summary>
            /// Returns a detached row with every default applied. It joins the table only when
            /// passed to AddOrderRow(OrderRow) or Rows.Add, so it is not counted, enumerated or
            /// constraint-checked until then.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderRow NewOrderRow() {
                return ((OrderRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable.NewRow and the loading paths call this, so every row the table creates is
            /// an OrderRow. The casts in the event overrides and in AddOrderRow depend on it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OrderRow(builder);
            }
            
            /// <summary>
            /// Reports OrderRow to the framework as the row type, so that row arrays it creates
            /// match the rows built above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(OrderRow);
            }
            
            /// <summary>
            /// Runs after a row has changed. The base call raises the untyped RowChanged event
            /// first, then the typed OrderRowChanged handlers receive the same row cast to OrderRow
            /// and the same action, for example Add or Change. The null check skips the allocation
            /// when no typed handler is attached.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.OrderRowChanged != null)) {
                    this.OrderRowChanged(this, new OrderRowChangeEvent(((OrderRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before a change is applied. An exception thrown by any handler here stops the
            /// pending change, which lets typed subscribers veto an edit in the same way untyped
            /// ones can.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.OrderRowChanging != null)) {
                    this.OrderRowChanging(this, new OrderRowChangeEvent(((OrderRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs after a delete. The row passed on is the deleted row itself, so reading its
            /// current values in a handler can fail; only the original version is still readable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.OrderRowDeleted != null)) {
                    this.OrderRowDeleted(this, new OrderRowChangeEvent(((OrderRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before a row is marked deleted, while its values can still be read. An
            /// exception from a handler stops the delete.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.OrderRowDeleting != null)) {
                    this.OrderRowDeleting(this, new OrderRowChangeEvent(((OrderRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Removes the row from the collection entirely, which is the same as Delete followed
            /// by AcceptChanges on that row. No Deleted-state row is kept, so a later update pass
            /// has nothing to send for it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveOrderRow(OrderRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Supplies the XML schema type for this table, as named in the XmlSchemaProvider
            /// attribute, when the table is serialized by itself. The type is a sequence that
            /// allows any number of XML Schema elements followed by one required diffgram element,
            /// plus two fixed attributes that identify the dataset namespace and the table type. As
            /// a side effect, the dataset's own schema is added to the set unless an identical one
            /// is already there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new dataset instance is created only to read its Namespace and its
                // serializable schema. Its tables and data are not used.
                S21DSet ds = new S21DSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // The first wildcard admits inline schema content. MinOccurs 0 makes it optional,
                // and decimal.MaxValue stands for an unbounded count.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // The second wildcard is required once and carries the table data in diffgram
                // form. Lax processing validates its content only where a matching schema is
                // known.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // Fixed attribute values mean that a reader of the schema sees exactly this
                // namespace and this table type name.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "OrderDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Adding a schema whose target namespace already has an identical entry would
                // register it twice, so the code below first looks for a match.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // Both streams are only scratch buffers for comparing serialized schemas. The
                    // finally block closes them on every path, including the early return.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // The dataset schema is written once. Each candidate already in the set is
                        // then written to the second buffer and compared with it.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // The second buffer is reused for every candidate. Truncating it first
                            // keeps bytes from a longer earlier schema from being left over.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Schemas whose serialized lengths differ are skipped at once. Only
                            // same-length candidates are compared byte by byte.
                            if ((s1.Length == s2.Length)) {
                                // Write leaves both positions at the end, so both streams are
                                // rewound before reading.
                                s1.Position = 0;
                                s2.Position = 0;
                                // The loop has an empty body and does all its work in the
                                // condition. Each pass reads one byte from each stream and keeps
                                // going while they agree and the first stream has bytes left.
                                // Because the lengths are equal, both streams run out together.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // When the first stream has been read to its end, the candidate is
                                // treated as a match. The type is returned without adding the
                                // schema again.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // This is reached when the namespace is absent from the set or when no candidate
                // matched, so the dataset schema is added and the type is returned.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ClientDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Each column field below is filled by InitClass during construction, or looked up
            /// again by name in InitVars after deserialization. The public column properties return
            /// these fields directly, so a property stays null until one of those steps has run.
            /// </summary>
            private global::System.Data.DataColumn columnClientID;
            
            private global::System.Data.DataColumn columnClientName;
            
            private global::System.Data.DataColumn columnClientType;
            
            private global::System.Data.DataColumn columnClientCategory;
            
            private global::System.Data.DataColumn columnGroup;
            
            private global::System.Data.DataColumn columnGroupID;
            
            private global::System.Data.DataColumn columnNationality;
            
            private global::System.Data.DataColumn columnAfiliated;
            
            private global::System.Data.DataColumn columnOfficeID;
            
            private global::System.Data.DataColumn columnSalesPersonID;
            
            private global::System.Data.DataColumn columnVoid;
            
            private global::System.Data.DataColumn columnSuspend;
            
            private global::System.Data.DataColumn columnFullSubscribed;
            
            private global::System.Data.DataColumn columnNoSubscribed;
            
            private global::System.Data.DataColumn columnTplus;
            
            private global::System.Data.DataColumn columnCreditLimit;
            
            private global::System.Data.DataColumn columnMaxCreditLimit;
            
            private global::System.Data.DataColumn columnMinCreditLimit;
            
            private global::System.Data.DataColumn columnCashMargin;
            
            private global::System.Data.DataColumn columnStockMargin;
            
            private global::System.Data.DataColumn columnMarginRatio;
            
            private global::System.Data.DataColumn columnTopUpRatio;
            
            private global::System.Data.DataColumn columnForceSellRatio;
            
            private global::System.Data.DataColumn columnCollateralLimit;
            
            private global::System.Data.DataColumn columnShortLimit;
            
            private global::System.Data.DataColumn columnBuyCommissionPercent;
            
            private global::System.Data.DataColumn columnSellCommissionPercent;
            
            private global::System.Data.DataColumn columnNoApprove;
            
            private global::System.Data.DataColumn columnShortSellStockOnly;
            
            private global::System.Data.DataColumn columnMarginStockOnly;
            
            private global::System.Data.DataColumn columnBuyApproveMethod;
            
            private global::System.Data.DataColumn columnSellApproveMethod;
            
            private global::System.Data.DataColumn columnClientIDReguler;
            
            private global::System.Data.DataColumn columnRecord;
            
            private global::System.Data.DataColumn columnSuspendBuy;
            
            private global::System.Data.DataColumn columnSuspendSell;
            
            private global::System.Data.DataColumn columnDealerID;
            
            private global::System.Data.DataColumn columnControllerID;
            
            private global::System.Data.DataColumn columnComplianceID;
            
            private global::System.Data.DataColumn columnAllowShortSell;
            
            private global::System.Data.DataColumn columnTotal;
            
            private global::System.Data.DataColumn columnAltCode;
            
            private global::System.Data.DataColumn columnBuyLimit;
            
            private global::System.Data.DataColumn columnSellLimit;
            
            private global::System.Data.DataColumn columnPhone;
            
            private global::System.Data.DataColumn columnFax;
            
            private global::System.Data.DataColumn columnCellular;
            
            private global::System.Data.DataColumn columnBankAcc;
            
            private global::System.Data.DataColumn columnCommissionOT;
            
            private global::System.Data.DataColumn columnAllowShortSellStockOnly;
            
            private global::System.Data.DataColumn columnFixRoutingCode;
            
            private global::System.Data.DataColumn columnPaymentType;

            /// <summary>
            /// Handler fields for the typed row notifications of this table. Each stays null until
            /// a handler is attached.
            /// </summary>
            private ClientRowChangeEventHandler ClientRowChanging;

            private ClientRowChangeEventHandler ClientRowChanged;

            private ClientRowChangeEventHandler ClientRowDeleting;

            private ClientRowChangeEventHandler ClientRowDeleted;

            /// <summary>
            /// Names the table "Client" and builds its columns. BeginInit and EndInit put the
            /// column setup inside a single initialization.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClientDataTable() {
                this.TableName = "Client";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies a source table's settings without copying its rows. The source must belong to
            /// a DataSet, because each comparison reads table.DataSet, and a standalone table
            /// throws NullReferenceException there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ClientDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source overrides
                // its dataset's setting. When they match, this table keeps following whatever
                // dataset it joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string form, so two culture objects with the same
                // name count as equal and nothing is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity have no dataset-level value to inherit, so they are
                // always copied.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Used when a table is rebuilt from serialized data. The base constructor restores the
            /// columns and rows, and InitVars then binds the column fields to those restored
            /// columns by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ClientDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Exposes the ClientID column object so callers can read rows through it without a
            /// string lookup. Like the other column properties here, it returns whatever field
            /// InitClass or InitVars set, or null before that.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClientIDColumn {
                get {
                    return this.columnClientID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClientNameColumn {
                get {
                    return this.columnClientName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClientTypeColumn {
                get {
                    return this.columnClientType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClientCategoryColumn {
                get {
                    return this.columnClientCategory;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupColumn {
                get {
                    return this.columnGroup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupIDColumn {
                get {
                    return this.columnGroupID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NationalityColumn {
                get {
                    return this.columnNationality;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AfiliatedColumn {
                get {
                    return this.columnAfiliated;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OfficeIDColumn {
                get {
                    return this.columnOfficeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesPersonIDColumn {
                get {
                    return this.columnSalesPersonID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VoidColumn {
                get {
                    return this.columnVoid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SuspendColumn {
                get {
                    return this.columnSuspend;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FullSubscribedColumn {
                get {
                    return this.columnFullSubscribed;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NoSubscribedColumn {
                get {
                    return this.columnNoSubscribed;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TplusColumn {
                get {
                    return this.columnTplus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreditLimitColumn {
                get {
                    return this.columnCreditLimit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxCreditLimitColumn {
                get {
                    return this.columnMaxCreditLimit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinCreditLimitColumn {
                get {
                    return this.columnMinCreditLimit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CashMarginColumn {
                get {
                    return this.columnCashMargin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StockMarginColumn {
                get {
                    return this.columnStockMargin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarginRatioColumn {
                get {
                    return this.columnMarginRatio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TopUpRatioColumn {
                get {
                    return this.columnTopUpRatio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ForceSellRatioColumn {
                get {
                    return this.columnForceSellRatio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CollateralLimitColumn {
                get {
                    return this.columnCollateralLimit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShortLimitColumn {
                get {
                    return this.columnShortLimit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuyCommissionPercentColumn {
                get {
                    return this.columnBuyCommissionPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SellCommissionPercentColumn {
                get {
                    return this.columnSellCommissionPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NoApproveColumn {
                get {
                    return this.columnNoApprove;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShortSellStockOnlyColumn {
                get {
                    return this.columnShortSellStockOnly;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarginStockOnlyColumn {
                get {
                    return this.columnMarginStockOnly;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuyApproveMethodColumn {
                get {
                    return this.columnBuyApproveMethod;
                }
            }
        }
    }
}

#pragma warning restore 1591
