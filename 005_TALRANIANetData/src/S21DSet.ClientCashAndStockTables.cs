/*
 * Defines two typed DataTable classes nested in the S21DSet dataset. The first holds one cash
 * record per client, keyed by ClientID, with every column stored as a string. The second holds
 * client stock records, which are looked up by ClientID together with StockID. Each table keeps a
 * DataColumn field per column, filled by InitClass when built fresh and by InitVars after Clone or
 * deserialization, and rows enter through typed Add methods that write positional values through
 * ItemArray. The cash table also builds its own typed rows and re-raises the base row change and
 * delete notifications as typed events.
 */
namespace TALRANIA.Net.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class S21DSet : global::System.Data.DataSet {
        public partial class Client_CashDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// Raised from OnRowChanging after the base notification, with the row already cast to
            /// Client_CashRow; the accessors are Synchronized, so adding and removing handlers from
            /// several threads takes a lock on this table and no subscription is lost.
            /// </summary>
            public event Client_CashRowChangeEventHandler Client_CashRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.client_CashRowChanging += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.client_CashRowChanging -= value;
                }
            }

            /// <summary>
            /// Raised from OnRowChanged once an add or edit has been committed to the row; like the
            /// other three events, subscription is locked on the table instance.
            /// </summary>
            public event Client_CashRowChangeEventHandler Client_CashRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.client_CashRowChanged += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.client_CashRowChanged -= value;
                }
            }

            /// <summary>
            /// Raised from OnRowDeleting before a row is deleted, including during
            /// RemoveClient_CashRow, since DataRowCollection.Remove deletes the row before
            /// detaching it.
            /// </summary>
            public event Client_CashRowChangeEventHandler Client_CashRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.client_CashRowDeleting += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.client_CashRowDeleting -= value;
                }
            }

            /// <summary>
            /// Raised from OnRowDeleted after deletion; at that point the row's current values can
            /// no longer be read, so handlers should rely on e.Action and the row reference only.
            /// </summary>
            public event Client_CashRowChangeEventHandler Client_CashRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.client_CashRowDeleted += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.client_CashRowDeleted -= value;
                }
            }

            /// <summary>
            /// Exposes the cached BeginSell column object, which InitClass or InitVars sets; it is
            /// null if neither has run on this instance.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BeginSellColumn {
                get {
                    return this.columnBeginSell;
                }
            }

            /// <summary>
            /// Counts every row in Rows, including rows marked Deleted that have not yet been
            /// accepted; Browsable(false) keeps it out of designer property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts the base row to Client_CashRow, which holds for every row because
            /// NewRowFromBuilder creates only that type; an index outside 0..Count-1 throws
            /// IndexOutOfRangeException from the row collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Client_CashRow this[int index] {
                get {
                    return ((Client_CashRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Adds an existing detached row, usually one from NewClient_CashRow; adding a row that
            /// already belongs to a table throws, and the unique ClientID rule is checked here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddClient_CashRow(Client_CashRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Builds a row from sixteen positional strings and adds it in one step; a duplicate
            /// ClientID throws ConstraintException and a null ClientID value is rejected because
            /// the column disallows DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Client_CashRow AddClient_CashRow(string Date, string ClientID, string CurrencyID, string CurrencyRate, string Deposit, string AC, string AR, string AP, string Buy, string Sell, string Bid, string Offer, string Interest, string TradeLimit, string BeginBuy, string BeginSell) {
                Client_CashRow rowClient_CashRow = ((Client_CashRow)(this.NewRow()));
                // ItemArray is positional, so element i goes to column i: this order must match
                // the order InitClass adds the columns, for example ClientID at index 1 and
                // BeginSell at index 15.
                object[] columnValuesArray = new object[] {
                        Date,
                        ClientID,
                        CurrencyID,
                        CurrencyRate,
                        Deposit,
                        AC,
                        AR,
                        AP,
                        Buy,
                        Sell,
                        Bid,
                        Offer,
                        Interest,
                        TradeLimit,
                        BeginBuy,
                        BeginSell};
                // Assigning ItemArray sets every column at once, raising one change cycle instead
                // of sixteen separate field writes.
                rowClient_CashRow.ItemArray = columnValuesArray;
                // Rows.Add triggers OnRowChanging and OnRowChanged with action Add, so the typed
                // events fire before the row is returned.
                this.Rows.Add(rowClient_CashRow);
                return rowClient_CashRow;
            }

            /// <summary>
            /// Looks up the row by primary key, which InitClass sets on ClientID; for example
            /// FindByClientID("A1") returns that client's row or null when no row has that key, and
            /// deleted rows are not matched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Client_CashRow FindByClientID(string ClientID) {
                return ((Client_CashRow)(this.Rows.Find(new object[] {
                            ClientID})));
            }

            /// <summary>
            /// Enumerates Rows directly, so rows marked Deleted are included, and reading their
            /// field values throws DeletedRowInaccessibleException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// The base Clone copies the schema into a new instance from CreateInstance; InitVars
            /// then rebinds the column fields by name so they refer to the clone's own columns
            /// rather than stale objects.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                Client_CashDataTable cln = ((Client_CashDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Returning the derived type is what lets base.Clone and other framework copies
            /// produce a Client_CashDataTable instead of a plain DataTable, which the cast in Clone
            /// depends on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Client_CashDataTable();
            }

            /// <summary>
            /// Rebinds each column field by looking up its name in Columns, used after Clone and
            /// deserialization when the columns already exist; a name not present leaves that field
            /// null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDate = base.Columns["Date"];
                this.columnClientID = base.Columns["ClientID"];
                this.columnCurrencyID = base.Columns["CurrencyID"];
                this.columnCurrencyRate = base.Columns["CurrencyRate"];
                this.columnDeposit = base.Columns["Deposit"];
                this.columnAC = base.Columns["AC"];
                this.columnAR = base.Columns["AR"];
                this.columnAP = base.Columns["AP"];
                this.columnBuy = base.Columns["Buy"];
                this.columnSell = base.Columns["Sell"];
                this.columnBid = base.Columns["Bid"];
                this.columnOffer = base.Columns["Offer"];
                this.columnInterest = base.Columns["Interest"];
                this.columnTradeLimit = base.Columns["TradeLimit"];
                this.columnBeginBuy = base.Columns["BeginBuy"];
                this.columnBeginSell = base.Columns["BeginSell"];
            }

            /// <summary>
            /// Creates the sixteen string columns in the fixed order the positional Add method
            /// relies on, then applies the key and default-value rules; it runs only when the table
            /// is built from scratch.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDate = new global::System.Data.DataColumn("Date", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.columnClientID = new global::System.Data.DataColumn("ClientID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClientID);
                this.columnCurrencyID = new global::System.Data.DataColumn("CurrencyID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrencyID);
                this.columnCurrencyRate = new global::System.Data.DataColumn("CurrencyRate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrencyRate);
                this.columnDeposit = new global::System.Data.DataColumn("Deposit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeposit);
                this.columnAC = new global::System.Data.DataColumn("AC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAC);
                this.columnAR = new global::System.Data.DataColumn("AR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAR);
                this.columnAP = new global::System.Data.DataColumn("AP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAP);
                this.columnBuy = new global::System.Data.DataColumn("Buy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuy);
                this.columnSell = new global::System.Data.DataColumn("Sell", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSell);
                this.columnBid = new global::System.Data.DataColumn("Bid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBid);
                this.columnOffer = new global::System.Data.DataColumn("Offer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOffer);
                this.columnInterest = new global::System.Data.DataColumn("Interest", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInterest);
                this.columnTradeLimit = new global::System.Data.DataColumn("TradeLimit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradeLimit);
                this.columnBeginBuy = new global::System.Data.DataColumn("BeginBuy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBeginBuy);
                this.columnBeginSell = new global::System.Data.DataColumn("BeginSell", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBeginSell);
                // The true argument marks this constraint as the primary key, which is what makes
                // Rows.Find in FindByClientID work on ClientID.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnClientID}, true));
                // ClientID has no default value, so a row from NewClient_CashRow must have
                // ClientID set before it is added, or the add throws NoNullAllowedException.
                this.columnClientID.AllowDBNull = false;
                this.columnClientID.Unique = true;
                // Defaults apply to rows from NewRow; the currency column starts as "IDR", while
                // Date and CurrencyRate have no default and start as DBNull.
                this.columnCurrencyID.DefaultValue = "IDR";
                // The numeric-looking defaults are the string "0", because every column is typed
                // string; callers must parse values before doing arithmetic on them.
                this.columnDeposit.DefaultValue = "0";
                this.columnAC.DefaultValue = "0";
                this.columnAR.DefaultValue = "0";
                this.columnAP.DefaultValue = "0";
                this.columnBuy.DefaultValue = "0";
                this.columnSell.DefaultValue = "0";
                this.columnBid.DefaultValue = "0";
                this.columnOffer.DefaultValue = "0";
                this.columnInterest.DefaultValue = "0";
                this.columnTradeLimit.DefaultValue = "0";
                this.columnBeginBuy.DefaultValue = "0";
                this.columnBeginSell.DefaultValue = "0";
            }

            /// <summary>
            /// Returns a detached row carrying the column defaults; it is not part of Rows until
            /// passed to AddClient_CashRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Client_CashRow NewClient_CashRow() {
                return ((Client_CashRow)(this.NewRow()));
            }

            /// <summary>
            /// Called by NewRow and by the framework when loading rows, so every row in this table
            /// is a Client_CashRow and the casts in the indexer and event methods cannot fail.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Client_CashRow(builder);
            }

            /// <summary>
            /// Tells the base class which row type to use when it creates typed row arrays, keeping
            /// them consistent with NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(Client_CashRow);
            }

            /// <summary>
            /// The base handler runs first so the standard RowChanged subscribers see the change
            /// before the typed event does; the null check skips building the wrapper when nobody
            /// has subscribed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.client_CashRowChanged != null)) {
                    this.client_CashRowChanged(this, new Client_CashRowChangeEvent(((Client_CashRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Runs before a change is applied; an exception thrown by a typed handler here
            /// propagates out of the add or edit that triggered it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.client_CashRowChanging != null)) {
                    this.client_CashRowChanging(this, new Client_CashRowChangeEvent(((Client_CashRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Mirrors OnRowChanged for deletions, wrapping e.Row and e.Action into the typed event
            /// arguments after the base notification.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.client_CashRowDeleted != null)) {
                    this.client_CashRowDeleted(this, new Client_CashRowChangeEvent(((Client_CashRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Fires ahead of the deletion; a handler that throws stops the delete from taking
            /// place.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.client_CashRowDeleting != null)) {
                    this.client_CashRowDeleting(this, new Client_CashRowChangeEvent(((Client_CashRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Rows.Remove deletes the row and then accepts that deletion, so the row is gone
            /// outright and does not appear among pending changes, unlike a plain Delete.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveClient_CashRow(Client_CashRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Builds the XML schema type used when this table is serialized on its own: the type
            /// refers to the dataset's schema by namespace and table type name, and the dataset
            /// schema is added to xs unless an identical one is already there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A throwaway dataset instance provides the namespace and the serializable schema;
                // its data is never used.
                S21DSet ds = new S21DSet();
                // The first wildcard allows any number of elements in the XML Schema namespace,
                // from zero up to decimal.MaxValue, which stands for unbounded.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard requires at least one diffgram element, so the serialized
                // table content is carried as a diffgram.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The fixed namespace and tableTypeName attributes let a reader match this type to
                // the dataset schema and to the Client_CashDataTable class.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "Client_CashDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The loop below only runs if xs already has a schema for the dataset's target
                // namespace; otherwise the schema is added directly.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // Both schemas are written to memory streams so they can be compared byte by
                    // byte, since XmlSchema objects offer no value equality.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is reset for each candidate schema, while s1 keeps the dataset
                            // schema written once before the loop.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Schemas of different length cannot match, so this skips the byte
                            // scan; for example a 900-byte candidate against a 950-byte s1 is
                            // passed over.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Advances both streams in step until s1 is exhausted or a byte
                                // differs; a mismatch leaves s1.Position short of s1.Length.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 means every byte matched, so the schema
                                // is already present and the type is returned without adding a
                                // duplicate.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both streams on every exit, including the early
                        // return when a match is found.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when no schema for the namespace exists or none matches byte for byte;
                // either way the dataset schema is added before returning.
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
        public partial class Client_StockDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Column references cached for typed access; each stays null until InitClass or
            /// InitVars assigns it, and there is one per column passed to AddClient_StockRow.
            /// </summary>
            private global::System.Data.DataColumn columnDate;

            private global::System.Data.DataColumn columnClientID;

            private global::System.Data.DataColumn columnStockID;

            private global::System.Data.DataColumn columnCurrencyID;

            private global::System.Data.DataColumn columnCurrencyRate;

            private global::System.Data.DataColumn columnAvgPrice;

            private global::System.Data.DataColumn columnBebas;

            private global::System.Data.DataColumn columnJaminan;

            private global::System.Data.DataColumn columnBuy;

            private global::System.Data.DataColumn columnSell;

            private global::System.Data.DataColumn columnBid;

            private global::System.Data.DataColumn columnOffer;

            private global::System.Data.DataColumn columnBalance;

            private global::System.Data.DataColumn columnProfit;

            private global::System.Data.DataColumn columnMarketPrice;

            private global::System.Data.DataColumn columnClosePrice;

            private global::System.Data.DataColumn columnBidPrice;

            private global::System.Data.DataColumn columnLiquidity;

            private global::System.Data.DataColumn columnHairCut;

            private global::System.Data.DataColumn columnBox;

            private global::System.Data.DataColumn columnLPP;

            private global::System.Data.DataColumn columnBAE;

            private global::System.Data.DataColumn columnBorrow;

            private global::System.Data.DataColumn columnLend;

            private global::System.Data.DataColumn columnDeliver;

            private global::System.Data.DataColumn columnReceive;

            private global::System.Data.DataColumn columnBalance2;

            private global::System.Data.DataColumn columnOnHand;

            private global::System.Data.DataColumn columnStockVal;

            private global::System.Data.DataColumn columnUnrealized;

            private global::System.Data.DataColumn columnLqValue;

            private global::System.Data.DataColumn columnMarketVal;

            private global::System.Data.DataColumn columnHaircutVal;

            private global::System.Data.DataColumn columnBalanceLot;

            private global::System.Data.DataColumn columnUnrealizedPercent;

            private global::System.Data.DataColumn columnNetBalance;

            private global::System.Data.DataColumn columnNetBalanceInLot;

            private global::System.Data.DataColumn columnBeginAvgPrice;

            private global::System.Data.DataColumn columnNotifikasi;

            private global::System.Data.DataColumn columnNotifColor;

            private global::System.Data.DataColumn columnNotifikasiDetail;

            /// <summary>
            /// Field-like events, so subscription uses the compiler's default thread-safe add and
            /// remove rather than the Synchronized accessors used on the cash table.
            /// </summary>
            public event Client_StockRowChangeEventHandler Client_StockRowChanging;

            public event Client_StockRowChangeEventHandler Client_StockRowChanged;

            public event Client_StockRowChangeEventHandler Client_StockRowDeleting;

            public event Client_StockRowChangeEventHandler Client_StockRowDeleted;

            /// <summary>
            /// Sets the table name before InitClass runs; BeginInit and EndInit bracket the setup
            /// so the schema work is treated as one initialization.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Client_StockDataTable() {
                this.TableName = "Client_Stock";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies table-level settings from an existing table without copying its columns or
            /// rows; table.DataSet must not be null, because every comparison reads it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Client_StockDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when they differ from the
                // source dataset's values; otherwise the new table inherits them from whichever
                // dataset it joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their culture name strings, so two CultureInfo objects
                // for the same culture count as equal.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// The base constructor restores columns and data from the serialized info; InitVars
            /// then binds the column fields, since this path does not call InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected Client_StockDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Each column property below returns the cached field set by InitClass or InitVars,
            /// giving typed code direct access to the column without a string lookup.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DateColumn {
                get {
                    return this.columnDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClientIDColumn {
                get {
                    return this.columnClientID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StockIDColumn {
                get {
                    return this.columnStockID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurrencyIDColumn {
                get {
                    return this.columnCurrencyID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurrencyRateColumn {
                get {
                    return this.columnCurrencyRate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AvgPriceColumn {
                get {
                    return this.columnAvgPrice;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BebasColumn {
                get {
                    return this.columnBebas;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JaminanColumn {
                get {
                    return this.columnJaminan;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuyColumn {
                get {
                    return this.columnBuy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SellColumn {
                get {
                    return this.columnSell;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BidColumn {
                get {
                    return this.columnBid;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OfferColumn {
                get {
                    return this.columnOffer;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BalanceColumn {
                get {
                    return this.columnBalance;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProfitColumn {
                get {
                    return this.columnProfit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarketPriceColumn {
                get {
                    return this.columnMarketPrice;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClosePriceColumn {
                get {
                    return this.columnClosePrice;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BidPriceColumn {
                get {
                    return this.columnBidPrice;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LiquidityColumn {
                get {
                    return this.columnLiquidity;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HairCutColumn {
                get {
                    return this.columnHairCut;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoxColumn {
                get {
                    return this.columnBox;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LPPColumn {
                get {
                    return this.columnLPP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BAEColumn {
                get {
                    return this.columnBAE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BorrowColumn {
                get {
                    return this.columnBorrow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LendColumn {
                get {
                    return this.columnLend;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeliverColumn {
                get {
                    return this.columnDeliver;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReceiveColumn {
                get {
                    return this.columnReceive;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Balance2Column {
                get {
                    return this.columnBalance2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OnHandColumn {
                get {
                    return this.columnOnHand;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StockValColumn {
                get {
                    return this.columnStockVal;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnrealizedColumn {
                get {
                    return this.columnUnrealized;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LqValueColumn {
                get {
                    return this.columnLqValue;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarketValColumn {
                get {
                    return this.columnMarketVal;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HaircutValColumn {
                get {
                    return this.columnHaircutVal;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BalanceLotColumn {
                get {
                    return this.columnBalanceLot;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnrealizedPercentColumn {
                get {
                    return this.columnUnrealizedPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NetBalanceColumn {
                get {
                    return this.columnNetBalance;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NetBalanceInLotColumn {
                get {
                    return this.columnNetBalanceInLot;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BeginAvgPriceColumn {
                get {
                    return this.columnBeginAvgPrice;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NotifikasiColumn {
                get {
                    return this.columnNotifikasi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NotifColorColumn {
                get {
                    return this.columnNotifColor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NotifikasiDetailColumn {
                get {
                    return this.columnNotifikasiDetail;
                }
            }

            /// <summary>
            /// Includes rows marked Deleted that have not yet been accepted, the same as the cash
            /// table's Count.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts the base row to Client_StockRow; an out-of-range index throws
            /// IndexOutOfRangeException from the row collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Client_StockRow this[int index] {
                get {
                    return ((Client_StockRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Adds a detached row created by this table; adding a row that already belongs to a
            /// table throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddClient_StockRow(Client_StockRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Takes forty-one positional values, a mix of strings and doubles, builds a new row
            /// from them and adds it; the doubles are boxed into the object array.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Client_StockRow AddClient_StockRow(string Date, string ClientID, string StockID, string CurrencyID, string CurrencyRate, double AvgPrice, string Bebas, string Jaminan, string Buy, string Sell, string Bid, string Offer, double Balance, string Profit, string MarketPrice, string ClosePrice, string BidPrice, string Liquidity, string HairCut, string Box, string LPP, string BAE, string Borrow, string Lend, string Deliver, string Receive, string Balance2, string OnHand, double StockVal, double Unrealized, double LqValue, double MarketVal, double HaircutVal, double BalanceLot, double UnrealizedPercent, double NetBalance, double NetBalanceInLot, double BeginAvgPrice, string Notifikasi, string NotifColor, string NotifikasiDetail) {
                Client_StockRow rowClient_StockRow = ((Client_StockRow)(this.NewRow()));
                // ItemArray assigns element i to column i, so this order must match the column
                // order, from Date at index 0 to NotifikasiDetail at index 40; a mismatch puts
                // values in the wrong columns or fails conversion.
                object[] columnValuesArray = new object[] {
                        Date,
                        ClientID,
                        StockID,
                        CurrencyID,
                        CurrencyRate,
                        AvgPrice,
                        Bebas,
                        Jaminan,
                        Buy,
                        Sell,
                        Bid,
                        Offer,
                        Balance,
                        Profit,
                        MarketPrice,
                        ClosePrice,
                        BidPrice,
                        Liquidity,
                        HairCut,
                        Box,
                        LPP,
                        BAE,
                        Borrow,
                        Lend,
                        Deliver,
                        Receive,
                        Balance2,
                        OnHand,
                        StockVal,
                        Unrealized,
                        LqValue,
                        MarketVal,
                        HaircutVal,
                        BalanceLot,
                        UnrealizedPercent,
                        NetBalance,
                        NetBalanceInLot,
                        BeginAvgPrice,
                        Notifikasi,
                        NotifColor,
                        NotifikasiDetail};
                // Sets all forty-one values in one assignment before the row is attached, so the
                // row never sits in the table half filled.
                rowClient_StockRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowClient_StockRow);
                return rowClient_StockRow;
            }

            /// <summary>
            /// Values are matched to the primary key columns in order, ClientID first and then
            /// StockID; Find returns null when no row matches and throws if the table has no
            /// primary key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Client_StockRow FindByClientIDStockID(string ClientID, string StockID) {
                return ((Client_StockRow)(this.Rows.Find(new object[] {
                            ClientID,
                            StockID})));
            }

            /// <summary>
            /// Enumerates Rows directly, including rows marked Deleted, so callers reading fields
            /// must skip those rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Rebinds the column fields on the clone by calling InitVars, so its typed column
            /// properties refer to its own columns rather than stale objects.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                Client_StockDataTable cln = ((Client_StockDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Returning the derived type makes base.Clone produce a Client_StockDataTable, which
            /// the cast in Clone requires.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Client_StockDataTable();
            }
        }
    }
}
