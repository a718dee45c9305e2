/*
 * Defines two strongly typed tables inside the S21DSet data set, one holding trade rows and one
 * holding order rows, with every column stored as a string. Each table creates its columns,
 * primary key and default values in InitClass. InitVars re-binds the private column fields by name
 * whenever the columns come from somewhere else, such as a clone or a deserialized table. Rows are
 * made through NewRow, which returns the typed row class, are filled from a value array in column
 * order, are added to Rows and can be looked up by primary key. The trade table also supplies a
 * static schema method that adds the whole data set schema to a schema set, unless a
 * byte-identical copy is already registered there.
 */
#pragma warning disable 1591

namespace TALRANIA.Net.Data {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class S21DSet : global::System.Data.DataSet, global::TALRANIA.Net.Common.IS21NetQueueData {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class RT_TradeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// Subscribers get the row already cast to RT_TradeRow, along with its DataRowAction,
            /// while the change is still pending. The Synchronized attribute locks on the table
            /// instance during add and remove, so two threads subscribing at the same time cannot
            /// overwrite each other's handler lists.
            /// </summary>
            public event RT_TradeRowChangeEventHandler RT_TradeRowChanging
            {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add { rt_TradeRowChanging += value; }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove { rt_TradeRowChanging -= value; }
            }
            
            /// <summary>
            /// Raised after a row change has been applied, once the base DataTable has notified its
            /// own untyped RowChanged handlers; add and remove are serialized by the same instance
            /// lock as the other events.
            /// </summary>
            public event RT_TradeRowChangeEventHandler RT_TradeRowChanged
            {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add { rt_TradeRowChanged += value; }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove { rt_TradeRowChanged -= value; }
            }
            
            /// <summary>
            /// Raised before a row is deleted, with the typed row and its action, after the base
            /// RowDeleting handlers have run.
            /// </summary>
            public event RT_TradeRowChangeEventHandler RT_TradeRowDeleting
            {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add { rt_TradeRowDeleting += value; }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove { rt_TradeRowDeleting -= value; }
            }
            
            /// <summary>
            /// Raised after a row has been deleted. The row object may already be in the Deleted
            /// state, so reading its current column values can fail.
            /// </summary>
            public event RT_TradeRowChangeEventHandler RT_TradeRowDeleted
            {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add { rt_TradeRowDeleted += value; }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove { rt_TradeRowDeleted -= value; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            #region Column accessors
            /// <summary>
            /// Returns the field filled by InitClass or re-bound by InitVars, so after cloning it
            /// refers to the clone's own column object rather than the source table's column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarketIDColumn {
                get { return columnMarketID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BrokerIDColumn {
                get { return columnBrokerID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderTimeColumn
            {
                get { return columnOrderTime; }
            }
            #endregion
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RT_TradeRow this[int index] {
                get {
                    return ((RT_TradeRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRT_TradeRow(RT_TradeRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// The parameters must stay in the same order as the Columns.Add calls in InitClass,
            /// because they are copied into the row by position, with 17 values for 17 columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RT_TradeRow AddRT_TradeRow(string MarketTradeID, string TradeTime, string BoardID, string CounterPartBrokerID, string BuySell, string TradeDate, string StockID, string InvestorType, string TradePrice, string TradeLot, string TradeVolume, string MarketReference, string MarketOrderID, string TradeStatus, string MarketID, string BrokerID, string OrderTime) {
                RT_TradeRow rowRT_TradeRow = ((RT_TradeRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        MarketTradeID,
                        TradeTime,
                        BoardID,
                        CounterPartBrokerID,
                        BuySell,
                        TradeDate,
                        StockID,
                        InvestorType,
                        TradePrice,
                        TradeLot,
                        TradeVolume,
                        MarketReference,
                        MarketOrderID,
                        TradeStatus,
                        MarketID,
                        BrokerID,
                        OrderTime};
                // ItemArray assigns the values by column ordinal. A null element means no value
                // was given, so that column keeps its default; for example, passing null for
                // TradeStatus leaves "M" and passing null for TradePrice leaves "0".
                rowRT_TradeRow.ItemArray = columnValuesArray;
                // Adding the row checks Constraint1. Calling this twice with MarketTradeID "T1"
                // and MarketOrderID "O1" throws on the second call, and that second row is not
                // added.
                this.Rows.Add(rowRT_TradeRow);
                return rowRT_TradeRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RT_TradeRow FindByMarketTradeIDMarketOrderID(string MarketTradeID, string MarketOrderID) {
                return ((RT_TradeRow)(this.Rows.Find(new object[] {
                            MarketTradeID,
                            MarketOrderID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                RT_TradeDataTable cln = ((RT_TradeDataTable)(base.Clone()));
                // Re-points the typed column fields at the clone's own columns. Otherwise the
                // column accessors would not refer to the clone's column objects.
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RT_TradeDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnMarketTradeID = base.Columns["MarketTradeID"];
                this.columnTradeTime = base.Columns["TradeTime"];
                this.columnBoardID = base.Columns["BoardID"];
                this.columnCounterPartBrokerID = base.Columns["CounterPartBrokerID"];
                this.columnBuySell = base.Columns["BuySell"];
                this.columnTradeDate = base.Columns["TradeDate"];
                this.columnStockID = base.Columns["StockID"];
                this.columnInvestorType = base.Columns["InvestorType"];
                this.columnTradePrice = base.Columns["TradePrice"];
                this.columnTradeLot = base.Columns["TradeLot"];
                this.columnTradeVolume = base.Columns["TradeVolume"];
                this.columnMarketReference = base.Columns["MarketReference"];
                this.columnMarketOrderID = base.Columns["MarketOrderID"];
                this.columnTradeStatus = base.Columns["TradeStatus"];
                this.columnMarketID = base.Columns["MarketID"];
                this.columnBrokerID = base.Columns["BrokerID"];
                this.columnOrderTime = base.Columns["OrderTime"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnMarketTradeID = new global::System.Data.DataColumn("MarketTradeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketTradeID);
                this.columnTradeTime = new global::System.Data.DataColumn("TradeTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradeTime);
                this.columnBoardID = new global::System.Data.DataColumn("BoardID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardID);
                this.columnCounterPartBrokerID = new global::System.Data.DataColumn("CounterPartBrokerID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCounterPartBrokerID);
                this.columnBuySell = new global::System.Data.DataColumn("BuySell", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuySell);
                this.columnTradeDate = new global::System.Data.DataColumn("TradeDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradeDate);
                this.columnStockID = new global::System.Data.DataColumn("StockID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockID);
                this.columnInvestorType = new global::System.Data.DataColumn("InvestorType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvestorType);
                this.columnTradePrice = new global::System.Data.DataColumn("TradePrice", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradePrice);
                this.columnTradeLot = new global::System.Data.DataColumn("TradeLot", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradeLot);
                this.columnTradeVolume = new global::System.Data.DataColumn("TradeVolume", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradeVolume);
                this.columnMarketReference = new global::System.Data.DataColumn("MarketReference", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketReference);
                this.columnMarketOrderID = new global::System.Data.DataColumn("MarketOrderID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketOrderID);
                this.columnTradeStatus = new global::System.Data.DataColumn("TradeStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradeStatus);
                this.columnMarketID = new global::System.Data.DataColumn("MarketID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketID);
                this.columnBrokerID = new global::System.Data.DataColumn("BrokerID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrokerID);
                this.columnOrderTime = new global::System.Data.DataColumn("OrderTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderTime);
                // The final true makes this two-column unique constraint the table's PrimaryKey,
                // which FindByMarketTradeIDMarketOrderID relies on. The combined pair must be
                // unique, but either value alone may repeat.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnMarketTradeID,
                                this.columnMarketOrderID}, true));
                // Both key columns reject DBNull, and each has the default "0". A row created with
                // NewRow whose IDs are never set therefore gets ("0", "0"), and a second such row
                // would break the unique pair.
                this.columnMarketTradeID.AllowDBNull = false;
                // Convert.ChangeType from string to string simply gives back "0", so the default
                // is the text "0" and not a number.
                this.columnMarketTradeID.DefaultValue = ((object)(global::System.Convert.ChangeType("0", typeof(string))));
                // The price, lot and volume columns are strings, so their "0" defaults are text.
                // Any arithmetic on them needs parsing first.
                this.columnTradePrice.DefaultValue = ((object)(global::System.Convert.ChangeType("0", typeof(string))));
                this.columnTradeLot.DefaultValue = ((object)(global::System.Convert.ChangeType("0", typeof(string))));
                this.columnTradeVolume.DefaultValue = ((object)(global::System.Convert.ChangeType("0", typeof(string))));
                this.columnMarketOrderID.AllowDBNull = false;
                this.columnMarketOrderID.DefaultValue = ((object)(global::System.Convert.ChangeType("0", typeof(string))));
                // New rows whose TradeStatus is never set get "M". The other non-key trade columns
                // have no default and start as DBNull.
                this.columnTradeStatus.DefaultValue = ((object)(global::System.Convert.ChangeType("M", typeof(string))));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RT_TradeRow NewRT_TradeRow() {
                return ((RT_TradeRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RT_TradeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RT_TradeRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rt_TradeRowChanged != null)) {
                    this.rt_TradeRowChanged(this, new RT_TradeRowChangeEvent(((RT_TradeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rt_TradeRowChanging != null)) {
                    this.rt_TradeRowChanging(this, new RT_TradeRowChangeEvent(((RT_TradeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rt_TradeRowDeleted != null)) {
                    this.rt_TradeRowDeleted(this, new RT_TradeRowChangeEvent(((RT_TradeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rt_TradeRowDeleting != null)) {
                    this.rt_TradeRowDeleting(this, new RT_TradeRowChangeEvent(((RT_TradeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRT_TradeRow(RT_TradeRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A throwaway S21DSet instance, used only to read its Namespace and its
                // serializable schema.
                S21DSet ds = new S21DSet();
                // The first wildcard accepts zero or more elements from the XSD namespace with lax
                // validation, which leaves room for an optional inline schema.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard requires at least one diffgram-namespace element, since
                // MinOccurs is 1. That is where the row data itself appears.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Two attributes with fixed values, the data set namespace and the table type
                // name, let a reader tell which typed table the content belongs to.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "RT_TradeDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Only when xs already holds schemas for that target namespace does the code check
                // for an exact duplicate; otherwise it goes straight to xs.Add.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // The data set schema is serialized once into s1, and each candidate
                        // schema in xs is compared against those bytes.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // Truncating s2 lets one stream be reused for each candidate, so bytes
                            // left from an earlier, longer schema cannot distort the comparison.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // A length mismatch rules out equality without reading any bytes.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Reads both streams in step until the first differing byte or the
                                // end of s1. For example, two 500-byte schemas that differ at
                                // index 120 stop with s1.Position at 121, which is not 500, so the
                                // loop moves on to the next candidate.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 means every byte matched. The method
                                // returns without adding, which keeps a second identical schema
                                // out of xs.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both memory streams on every exit path,
                        // including the early return inside the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when xs had no schema for the namespace or none of them matched byte for
                // byte, so the data set schema is registered here.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RT_OrderDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// One private field per column, filled by InitClass and re-bound by InitVars. Each
            /// field name pairs with the column name string used in those two methods.
            /// </summary>
            private global::System.Data.DataColumn columnMarketOrderID;
            
            private global::System.Data.DataColumn columnMarketReference;
            
            private global::System.Data.DataColumn columnOrderTime;
            
            private global::System.Data.DataColumn columnOrderStatus;
            
            private global::System.Data.DataColumn columnInvestorType;
            
            private global::System.Data.DataColumn columnBoardID;
            
            private global::System.Data.DataColumn columnStockID;
            
            private global::System.Data.DataColumn columnBuySell;
            
            private global::System.Data.DataColumn columnOrderPrice;
            
            private global::System.Data.DataColumn columnOrderLot;
            
            private global::System.Data.DataColumn columnOrderVolume;

            private global::System.Data.DataColumn columnDoneVolume;
            
            private global::System.Data.DataColumn columnMarketUserID;
            
            private global::System.Data.DataColumn columnPrevMarketReference;
            
            private global::System.Data.DataColumn columnOrderType;
            
            private global::System.Data.DataColumn columnOrderExpire;
            
            private global::System.Data.DataColumn columnMarketID;

            private global::System.Data.DataColumn columnBrokerID;

            private global::System.Data.DataColumn columnSplitVolume;

            /// <summary>
            /// Backing delegates for the four public row events. They are null until a handler
            /// subscribes, and they change only through the Synchronized add and remove accessors
            /// below.
            /// </summary>
            private RT_OrderRowChangeEventHandler rt_OrderRowChanging;

            private RT_OrderRowChangeEventHandler rt_OrderRowChanged;

            private RT_OrderRowChangeEventHandler rt_OrderRowDeleting;

            private RT_OrderRowChangeEventHandler rt_OrderRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RT_OrderDataTable() {
                this.TableName = "RT_Order";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RT_OrderDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // The locales are compared through their ToString names, so two CultureInfo
                // objects for the same culture count as equal.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected RT_OrderDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Handlers receive the row as RT_OrderRow with its action. The Synchronized accessors
            /// lock on the table instance, so concurrent subscribe and unsubscribe calls cannot
            /// lose a handler.
            /// </summary>
            public event RT_OrderRowChangeEventHandler RT_OrderRowChanging
            {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add { rt_OrderRowChanging += value; }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove { rt_OrderRowChanging -= value; }
            }

            /// <summary>
            /// Typed counterpart of RowChanged for order rows; subscription is serialized by the
            /// same instance lock.
            /// </summary>
            public event RT_OrderRowChangeEventHandler RT_OrderRowChanged
            {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add { rt_OrderRowChanged += value; }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove { rt_OrderRowChanged -= value; }
            }

            /// <summary>
            /// Typed counterpart of RowDeleting for order rows; add and remove share the instance
            /// lock.
            /// </summary>
            public event RT_OrderRowChangeEventHandler RT_OrderRowDeleting
            {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add { rt_OrderRowDeleting += value; }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove { rt_OrderRowDeleting -= value; }
            }

            /// <summary>
            /// Typed counterpart of RowDeleted for order rows. A deleted row's current values may
            /// no longer be readable.
            /// </summary>
            public event RT_OrderRowChangeEventHandler RT_OrderRowDeleted
            {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add { rt_OrderRowDeleted += value; }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove { rt_OrderRowDeleted -= value; }
            }
            
            #region Column accessors
            /// <summary>
            /// Returns the column that InitClass makes the sole primary key and marks unique.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarketOrderIDColumn
            {
                get { return columnMarketOrderID; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarketReferenceColumn
            {
                get { return columnMarketReference; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderTimeColumn
            {
                get { return columnOrderTime; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderStatusColumn
            {
                get { return columnOrderStatus; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InvestorTypeColumn
            {
                get { return columnInvestorType; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoardIDColumn
            {
                get { return columnBoardID; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StockIDColumn
            {
                get { return columnStockID; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuySellColumn
            {
                get { return columnBuySell; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderPriceColumn
            {
                get { return columnOrderPrice; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderLotColumn
            {
                get { return columnOrderLot; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderVolumeColumn
            {
                get { return columnOrderVolume; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DoneVolumeColumn
            {
                get { return columnDoneVolume; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarketUserIDColumn
            {
                get { return columnMarketUserID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrevMarketReferenceColumn
            {
                get { return columnPrevMarketReference; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderTypeColumn
            {
                get { return columnOrderType; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderExpireColumn
            {
                get { return columnOrderExpire; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarketIDColumn {
                get { return columnMarketID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BrokerIDColumn {
                get { return columnBrokerID; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SplitVolumeColumn
            {
                get { return columnSplitVolume; }
            }
            #endregion
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RT_OrderRow this[int index] {
                get {
                    return ((RT_OrderRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRT_OrderRow(RT_OrderRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// The 19 parameters follow the column order created in InitClass, from MarketOrderID
            /// through SplitVolume, because they are assigned by position.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RT_OrderRow AddRT_OrderRow(string MarketOrderID, string MarketReference, string OrderTime, string OrderStatus, string InvestorType, string BoardID, string StockID, string BuySell, string OrderPrice, string OrderLot, string OrderVolume, string DoneVolume, string MarketUserID, string PrevMarketReference, string OrderType, string OrderExpire, string MarketID, string BrokerID, string SplitVolume) {
                RT_OrderRow rowRT_OrderRow = ((RT_OrderRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        MarketOrderID,
                        MarketReference,
                        OrderTime,
                        OrderStatus,
                        InvestorType,
                        BoardID,
                        StockID,
                        BuySell,
                        OrderPrice,
                        OrderLot,
                        OrderVolume,
                        DoneVolume,
                        MarketUserID,
                        PrevMarketReference,
                        OrderType,
                        OrderExpire,
                        MarketID,
                        BrokerID,
                        SplitVolume};
                // A null element keeps that column's default. For example, null for DoneVolume
                // leaves "0", while null for OrderStatus leaves DBNull because that column has no
                // default.
                rowRT_OrderRow.ItemArray = columnValuesArray;
                // The row is added only if its MarketOrderID is not null and not already in the
                // table; otherwise Rows.Add throws and the row stays detached.
                this.Rows.Add(rowRT_OrderRow);
                return rowRT_OrderRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RT_OrderRow FindByMarketOrderID(string MarketOrderID) {
                return ((RT_OrderRow)(this.Rows.Find(new object[] {
                            MarketOrderID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                // base.Clone builds the copy through CreateInstance and copies the schema without
                // rows. InitVars then binds the typed fields to the copy's columns.
                RT_OrderDataTable cln = ((RT_OrderDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RT_OrderDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnMarketOrderID = base.Columns["MarketOrderID"];
                this.columnMarketReference = base.Columns["MarketReference"];
                this.columnOrderTime = base.Columns["OrderTime"];
                this.columnOrderStatus = base.Columns["OrderStatus"];
                this.columnInvestorType = base.Columns["InvestorType"];
                this.columnBoardID = base.Columns["BoardID"];
                this.columnStockID = base.Columns["StockID"];
                this.columnBuySell = base.Columns["BuySell"];
                this.columnOrderPrice = base.Columns["OrderPrice"];
                this.columnOrderLot = base.Columns["OrderLot"];
                this.columnOrderVolume = base.Columns["OrderVolume"];
                this.columnDoneVolume = base.Columns["DoneVolume"];
                this.columnMarketUserID = base.Columns["MarketUserID"];
                this.columnPrevMarketReference = base.Columns["PrevMarketReference"];
                this.columnOrderType = base.Columns["OrderType"];
                this.columnOrderExpire = base.Columns["OrderExpire"];
                this.columnMarketID = base.Columns["MarketID"];
                this.columnBrokerID = base.Columns["BrokerID"];
                this.columnSplitVolume = base.Columns["SplitVolume"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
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
                this.columnStockID = new global::System.Data.DataColumn("StockID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockID);
                this.columnBuySell = new global::System.Data.DataColumn("BuySell", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuySell);
                this.columnOrderPrice = new global::System.Data.DataColumn("OrderPrice", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderPrice);
                this.columnOrderLot = new global::System.Data.DataColumn("OrderLot", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderLot);
                this.columnOrderVolume = new global::System.Data.DataColumn("OrderVolume", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderVolume);
                this.columnDoneVolume = new global::System.Data.DataColumn("DoneVolume", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDoneVolume);
                this.columnMarketUserID = new global::System.Data.DataColumn("MarketUserID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketUserID);
                this.columnPrevMarketReference = new global::System.Data.DataColumn("PrevMarketReference", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrevMarketReference);
                this.columnOrderType = new global::System.Data.DataColumn("OrderType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderType);
                this.columnOrderExpire = new global::System.Data.DataColumn("OrderExpire", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderExpire);
                this.columnMarketID = new global::System.Data.DataColumn("MarketID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketID);
                this.columnBrokerID = new global::System.Data.DataColumn("BrokerID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrokerID);
                this.columnSplitVolume = new global::System.Data.DataColumn("SplitVolume", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSplitVolume);
                // The final true makes MarketOrderID alone the table's PrimaryKey, so each order
                // ID may appear only once, unlike the trade table's two-column key.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnMarketOrderID}, true));
                // The key column rejects DBNull, so a row must carry a MarketOrderID value before
                // it can be added.
                this.columnMarketOrderID.AllowDBNull = false;
                // Also marks the key column itself as unique, on top of the primary key constraint
                // just added.
                this.columnMarketOrderID.Unique = true;
                // Default "0" for the key means a new row whose ID is never set gets "0", and a
                // second such row would conflict with the first.
                this.columnMarketOrderID.DefaultValue = ((object)(global::System.Convert.ChangeType("0", typeof(string))));
                // OrderPrice, OrderLot, OrderVolume and DoneVolume default to the text "0". All
                // other non-key order columns, such as OrderStatus and SplitVolume, start as
                // DBNull.
                this.columnOrderPrice.DefaultValue = ((object)(global::System.Convert.ChangeType("0", typeof(string))));
                this.columnOrderLot.DefaultValue = ((object)(global::System.Convert.ChangeType("0", typeof(string))));
                this.columnOrderVolume.DefaultValue = ((object)(global::System.Convert.ChangeType("0", typeof(string))));
                this.columnDoneVolume.DefaultValue = ((object)(global::System.Convert.ChangeType("0", typeof(string))));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RT_OrderRow NewRT_OrderRow() {
                return ((RT_OrderRow)(this.NewRow()));
            }
        }
    }
}

#pragma warning restore 1591
