#pragma warning disable 1591

namespace TALRANIA.Net.Data {
    public partial class S21DSet : global::System.Data.DataSet, global::TALRANIA.Net.Common.IS21NetQueueData {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Client_ARAPDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnClientID = base.Columns["ClientID"];
                this.columnARAP = base.Columns["ARAP"];
                this.columnBeforeT0 = base.Columns["BeforeT0"];
                this.columnT0 = base.Columns["T0"];
                this.columnT1 = base.Columns["T1"];
                this.columnT2 = base.Columns["T2"];
                this.columnTotal = base.Columns["Total"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnClientID = new global::System.Data.DataColumn("ClientID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClientID);
                this.columnARAP = new global::System.Data.DataColumn("ARAP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnARAP);
                this.columnBeforeT0 = new global::System.Data.DataColumn("BeforeT0", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBeforeT0);
                this.columnT0 = new global::System.Data.DataColumn("T0", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT0);
                this.columnT1 = new global::System.Data.DataColumn("T1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT1);
                this.columnT2 = new global::System.Data.DataColumn("T2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT2);
                this.columnTotal = new global::System.Data.DataColumn("Total", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnClientID,
                                this.columnARAP}, true));
                this.columnClientID.AllowDBNull = false;
                this.columnARAP.AllowDBNull = false;
                this.columnBeforeT0.DefaultValue = ((double)(0));
                this.columnT0.DefaultValue = ((double)(0));
                this.columnT1.DefaultValue = ((double)(0));
                this.columnT2.DefaultValue = ((double)(0));
                this.columnTotal.DefaultValue = ((double)(0));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Client_ARAPRow NewClient_ARAPRow() {
                return ((Client_ARAPRow)(this.NewRow()));
            }
            
            /// <summary>
            ///Creates a new row from a DataRowBuilder.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Client_ARAPRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(Client_ARAPRow);
            }
            
            /// <summary>
            ///Trigger the RowChanged event.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.client_ARAPRowChanged != null)) {
                    this.client_ARAPRowChanged(this, new Client_ARAPRowChangeEvent(((Client_ARAPRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            ///Trigger the RowChanging event.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.client_ARAPRowChanging != null)) {
                    this.client_ARAPRowChanging(this, new Client_ARAPRowChangeEvent(((Client_ARAPRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            ///Trigger the RowDeleted event.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.client_ARAPRowDeleted != null)) {
                    this.client_ARAPRowDeleted(this, new Client_ARAPRowChangeEvent(((Client_ARAPRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            ///Trigger the RowDeleting event.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.client_ARAPRowDeleting != null)) {
                    this.client_ARAPRowDeleting(this, new Client_ARAPRowChangeEvent(((Client_ARAPRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            ///Remove a Client_ARAPRow from this table.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveClient_ARAPRow(Client_ARAPRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            ///Gets the typed table's schema
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                S21DSet ds = new S21DSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "Client_ARAPDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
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
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class QuoteDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCode;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnShortName;
            
            private global::System.Data.DataColumn columnStatus;
            
            private global::System.Data.DataColumn columnListingDate;
            
            private global::System.Data.DataColumn columnGroup;
            
            private global::System.Data.DataColumn columnSubGroup;
            
            private global::System.Data.DataColumn columnListedShares;
            
            private global::System.Data.DataColumn columnTradableShares;
            
            private global::System.Data.DataColumn columnIPO;
            
            private global::System.Data.DataColumn columnParValue;
            
            private global::System.Data.DataColumn columnBasePrice;
            
            private global::System.Data.DataColumn columnOwnByForeign;
            
            private global::System.Data.DataColumn columnRemark;
            
            private global::System.Data.DataColumn columnEarningPerShare;
            
            private global::System.Data.DataColumn columnExDate;
            
            private global::System.Data.DataColumn columnPayDate;
            
            private global::System.Data.DataColumn columnDividend;
            
            private global::System.Data.DataColumn columnDividendPerShare;
            
            private global::System.Data.DataColumn columnCumDate;
            
            private global::System.Data.DataColumn columnDividendType;
            
            private global::System.Data.DataColumn columnNetTangibleAsset;
            
            private global::System.Data.DataColumn columnPriceToBookValue;
            
            private global::System.Data.DataColumn columnUnderWriter;
            
            private global::System.Data.DataColumn columnBidPrice;
            
            private global::System.Data.DataColumn columnOpenBidPrice;
            
            private global::System.Data.DataColumn columnTimeOpenBidPrice;
            
            private global::System.Data.DataColumn columnHighBidPrice;
            
            private global::System.Data.DataColumn columnTimeHighBidPrice;
            
            private global::System.Data.DataColumn columnLowBidPrice;
            
            private global::System.Data.DataColumn columnTimeLowBidPrice;
            
            private global::System.Data.DataColumn columnBidVolume;
            
            private global::System.Data.DataColumn columnOpenBidVolume;
            
            private global::System.Data.DataColumn columnTimeOpenBidVolume;
            
            private global::System.Data.DataColumn columnHighBidVolume;
            
            private global::System.Data.DataColumn columnTimeHighBidVolume;
            
            private global::System.Data.DataColumn columnLowBidVolume;
            
            private global::System.Data.DataColumn columnTimeLowBidVolume;
            
            private global::System.Data.DataColumn columnNumberOfOfferOrders;
            
            private global::System.Data.DataColumn columnOfferPrice;
            
            private global::System.Data.DataColumn columnOpenOfferPrice;
            
            private global::System.Data.DataColumn columnTimeOpenOfferPrice;
            
            private global::System.Data.DataColumn columnHighOfferPrice;
            
            private global::System.Data.DataColumn columnTimeHighOfferPrice;
            
            private global::System.Data.DataColumn columnLowOfferPrice;
            
            private global::System.Data.DataColumn columnTimeLowOfferPrice;
            
            private global::System.Data.DataColumn columnOfferVolume;
            
            private global::System.Data.DataColumn columnOpenOfferVolume;
            
            private global::System.Data.DataColumn columnTimeOpenOfferVolume;
            
            private global::System.Data.DataColumn columnHighOfferVolume;
            
            private global::System.Data.DataColumn columnTimeHighOfferVolume;
            
            private global::System.Data.DataColumn columnLowOfferVolume;
            
            private global::System.Data.DataColumn columnTimeLowOfferVolume;
            
            private global::System.Data.DataColumn columnNumberOfBidOrders;
            
            private global::System.Data.DataColumn columnOpenPrice;
            
            private global::System.Data.DataColumn columnTimeOpenPrice;
            
            private global::System.Data.DataColumn columnLastTradedPrice;
            
            private global::System.Data.DataColumn columnHighTradedPrice;
            
            private global::System.Data.DataColumn columnTimeHighTradePrice;
            
            private global::System.Data.DataColumn columnLowTradePrice;
            
            private global::System.Data.DataColumn columnTimeLowTradePrice;
            
            private global::System.Data.DataColumn columnClosePrice;
            
            private global::System.Data.DataColumn columnTimeClosePrice;
            
            private global::System.Data.DataColumn columnDateClosePrice;
            
            private global::System.Data.DataColumn columnTradableVolume;
            
            private global::System.Data.DataColumn columnTradableValue;
            
            private global::System.Data.DataColumn columnBoughtValue;
            
            private global::System.Data.DataColumn columnSoldValue;
            
            private global::System.Data.DataColumn columnBoughtFrequency;
            
            private global::System.Data.DataColumn columnSoldFrequency;
            
            private global::System.Data.DataColumn columnTotalFrequency;
            
            private global::System.Data.DataColumn columnExchangeBaseValue;
            
            private global::System.Data.DataColumn columnExchangeBaseMarket;
            
            private global::System.Data.DataColumn columnLastIndex;
            
            private global::System.Data.DataColumn columnOpenIndex;
            
            private global::System.Data.DataColumn columnTimeOpenIndex;
            
            private global::System.Data.DataColumn columnHighIndex;
            
            private global::System.Data.DataColumn columnTimeHighIndex;
            
            private global::System.Data.DataColumn columnLowIndex;
            
            private global::System.Data.DataColumn columnTimeLowIndex;
            
            private global::System.Data.DataColumn columnCloseIndex;
            
            private global::System.Data.DataColumn columnTimeCloseIndex;
            
            private global::System.Data.DataColumn columnPriceChange;
            
            private global::System.Data.DataColumn columnIndexChange;
            
            private global::System.Data.DataColumn columnExercisePrice;
            
            private global::System.Data.DataColumn columnTheoreticalPrice;
            
            private global::System.Data.DataColumn columnEndTrade;
            
            private global::System.Data.DataColumn columnRatio;
            
            private global::System.Data.DataColumn columnRecordingDate;
            
            private global::System.Data.DataColumn columnBoardCode;
            
            private global::System.Data.DataColumn columnLastTradedVolume;
            
            private global::System.Data.DataColumn columnAlertDateTime;
            
            private global::System.Data.DataColumn columnSource;
            
            private global::System.Data.DataColumn columnCrossing;
            
            private global::System.Data.DataColumn columnCloseVolume;
            
            private global::System.Data.DataColumn columnSharePerLot;
            
            private global::System.Data.DataColumn columnDistributionDate;
            
            private global::System.Data.DataColumn columnCorporateActionType;
            
            private global::System.Data.DataColumn columnPreviousPrice;
            
            private global::System.Data.DataColumn columnPreviousVolume;
            
            private global::System.Data.DataColumn columnBuyerCode;
            
            private global::System.Data.DataColumn columnSellerCode;
            
            private global::System.Data.DataColumn columnBrokerForeignBuyerValue;
            
            private global::System.Data.DataColumn columnBrokerForeignSellerValue;
            
            private global::System.Data.DataColumn columnBrokerDomesticBuyerValue;
            
            private global::System.Data.DataColumn columnBrokerDomesticSellerValue;
            
            private global::System.Data.DataColumn columnBidLot;
            
            private global::System.Data.DataColumn columnOpenBidLot;
            
            private global::System.Data.DataColumn columnHighBidLot;
            
            private global::System.Data.DataColumn columnLowBidLot;
            
            private global::System.Data.DataColumn columnOfferLot;
            
            private global::System.Data.DataColumn columnOpenOfferLot;
            
            private global::System.Data.DataColumn columnHighOfferLot;
            
            private global::System.Data.DataColumn columnLowOfferLot;
            
            private global::System.Data.DataColumn columnTradableLot;
            
            private global::System.Data.DataColumn columnCapitalization;
            
            private global::System.Data.DataColumn columnAveragePrice;
            
            private global::System.Data.DataColumn columnPercentageChange;
            
            private global::System.Data.DataColumn columnDividendYield;
            
            private global::System.Data.DataColumn columnPriceEarningRatio;
            
            private global::System.Data.DataColumn columnLastTradedValue;
            
            private global::System.Data.DataColumn columnLastTradedLot;
            
            private global::System.Data.DataColumn columnCloseLot;
            
            private global::System.Data.DataColumn columnPreviousLot;
            
            private global::System.Data.DataColumn columnStockView;
            
            private global::System.Data.DataColumn columnReserved2;
            
            private global::System.Data.DataColumn columnReserved3;
            
            private global::System.Data.DataColumn columnAveragePriceForAllBoard;
            
            private global::System.Data.DataColumn columnTotalReleasedValue;
            
            private global::System.Data.DataColumn columnTotalCapturedValue;
            
            private global::System.Data.DataColumn columnTotalReleased100Value;
            
            private global::System.Data.DataColumn columnTotalCaptured100Value;
            
            private global::System.Data.DataColumn columnSupportLevel1;
            
            private global::System.Data.DataColumn columnSupportLevel2;
            
            private global::System.Data.DataColumn columnSupportLevel3;
            
            private global::System.Data.DataColumn columnResistantLevel1;
            
            private global::System.Data.DataColumn columnResistantLevel2;
            
            private global::System.Data.DataColumn columnResistantLevel3;
            
            private global::System.Data.DataColumn columnMovingAverage5;
            
            private global::System.Data.DataColumn columnMovingAverage10;
            
            private global::System.Data.DataColumn columnMovingAverage15;
            
            private global::System.Data.DataColumn columnPivotPoint;
            
            private global::System.Data.DataColumn columnBohlingerBand15OverBought;
            
            private global::System.Data.DataColumn columnBohlingerBand15OverSold;
            
            private global::System.Data.DataColumn columnArrivalSequence;
            
            private global::System.Data.DataColumn columnType;
            
            private global::System.Data.DataColumn columnReserved146;
            
            private global::System.Data.DataColumn columnReserved147;
            
            private global::System.Data.DataColumn columnIEP;
            
            private global::System.Data.DataColumn columnIEV;
            
            private global::System.Data.DataColumn columnTOPTOV;
            
            private QuoteRowChangeEventHandler quoteRowChanging;
            
            private QuoteRowChangeEventHandler quoteRowChanged;
            
            private QuoteRowChangeEventHandler quoteRowDeleting;
            
            private QuoteRowChangeEventHandler quoteRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuoteDataTable() {
                this.TableName = "Quote";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QuoteDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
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
            protected QuoteDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShortNameColumn {
                get {
                    return this.columnShortName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ListingDateColumn {
                get {
                    return this.columnListingDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupColumn {
                get {
                    return this.columnGroup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubGroupColumn {
                get {
                    return this.columnSubGroup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ListedSharesColumn {
                get {
                    return this.columnListedShares;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradableSharesColumn {
                get {
                    return this.columnTradableShares;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IPOColumn {
                get {
                    return this.columnIPO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParValueColumn {
                get {
                    return this.columnParValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BasePriceColumn {
                get {
                    return this.columnBasePrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OwnByForeignColumn {
                get {
                    return this.columnOwnByForeign;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarkColumn {
                get {
                    return this.columnRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EarningPerShareColumn {
                get {
                    return this.columnEarningPerShare;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExDateColumn {
                get {
                    return this.columnExDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PayDateColumn {
                get {
                    return this.columnPayDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DividendColumn {
                get {
                    return this.columnDividend;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DividendPerShareColumn {
                get {
                    return this.columnDividendPerShare;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CumDateColumn {
                get {
                    return this.columnCumDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DividendTypeColumn {
                get {
                    return this.columnDividendType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NetTangibleAssetColumn {
                get {
                    return this.columnNetTangibleAsset;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PriceToBookValueColumn {
                get {
                    return this.columnPriceToBookValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnderWriterColumn {
                get {
                    return this.columnUnderWriter;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BidPriceColumn {
                get {
                    return this.columnBidPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenBidPriceColumn {
                get {
                    return this.columnOpenBidPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeOpenBidPriceColumn {
                get {
                    return this.columnTimeOpenBidPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HighBidPriceColumn {
                get {
                    return this.columnHighBidPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeHighBidPriceColumn {
                get {
                    return this.columnTimeHighBidPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LowBidPriceColumn {
                get {
                    return this.columnLowBidPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeLowBidPriceColumn {
                get {
                    return this.columnTimeLowBidPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BidVolumeColumn {
                get {
                    return this.columnBidVolume;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenBidVolumeColumn {
                get {
                    return this.columnOpenBidVolume;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeOpenBidVolumeColumn {
                get {
                    return this.columnTimeOpenBidVolume;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HighBidVolumeColumn {
                get {
                    return this.columnHighBidVolume;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeHighBidVolumeColumn {
                get {
                    return this.columnTimeHighBidVolume;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LowBidVolumeColumn {
                get {
                    return this.columnLowBidVolume;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeLowBidVolumeColumn {
                get {
                    return this.columnTimeLowBidVolume;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumberOfOfferOrdersColumn {
                get {
                    return this.columnNumberOfOfferOrders;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OfferPriceColumn {
                get {
                    return this.columnOfferPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenOfferPriceColumn {
                get {
                    return this.columnOpenOfferPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeOpenOfferPriceColumn {
                get {
                    return this.columnTimeOpenOfferPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HighOfferPriceColumn {
                get {
                    return this.columnHighOfferPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeHighOfferPriceColumn {
                get {
                    return this.columnTimeHighOfferPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LowOfferPriceColumn {
                get {
                    return this.columnLowOfferPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeLowOfferPriceColumn {
                get {
                    return this.columnTimeLowOfferPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OfferVolumeColumn {
                get {
                    return this.columnOfferVolume;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenOfferVolumeColumn {
                get {
                    return this.columnOpenOfferVolume;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeOpenOfferVolumeColumn {
                get {
                    return this.columnTimeOpenOfferVolume;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HighOfferVolumeColumn {
                get {
                    return this.columnHighOfferVolume;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeHighOfferVolumeColumn {
                get {
                    return this.columnTimeHighOfferVolume;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LowOfferVolumeColumn {
                get {
                    return this.columnLowOfferVolume;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeLowOfferVolumeColumn {
                get {
                    return this.columnTimeLowOfferVolume;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumberOfBidOrdersColumn {
                get {
                    return this.columnNumberOfBidOrders;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenPriceColumn {
                get {
                    return this.columnOpenPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeOpenPriceColumn {
                get {
                    return this.columnTimeOpenPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LastTradedPriceColumn {
                get {
                    return this.columnLastTradedPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HighTradedPriceColumn {
                get {
                    return this.columnHighTradedPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeHighTradePriceColumn {
                get {
                    return this.columnTimeHighTradePrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LowTradePriceColumn {
                get {
                    return this.columnLowTradePrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeLowTradePriceColumn {
                get {
                    return this.columnTimeLowTradePrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClosePriceColumn {
                get {
                    return this.columnClosePrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeClosePriceColumn {
                get {
                    return this.columnTimeClosePrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DateClosePriceColumn {
                get {
                    return this.columnDateClosePrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradableVolumeColumn {
                get {
                    return this.columnTradableVolume;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradableValueColumn {
                get {
                    return this.columnTradableValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoughtValueColumn {
                get {
                    return this.columnBoughtValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SoldValueColumn {
                get {
                    return this.columnSoldValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoughtFrequencyColumn {
                get {
                    return this.columnBoughtFrequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SoldFrequencyColumn {
                get {
                    return this.columnSoldFrequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalFrequencyColumn {
                get {
                    return this.columnTotalFrequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExchangeBaseValueColumn {
                get {
                    return this.columnExchangeBaseValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExchangeBaseMarketColumn {
                get {
                    return this.columnExchangeBaseMarket;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LastIndexColumn {
                get {
                    return this.columnLastIndex;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenIndexColumn {
                get {
                    return this.columnOpenIndex;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeOpenIndexColumn {
                get {
                    return this.columnTimeOpenIndex;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HighIndexColumn {
                get {
                    return this.columnHighIndex;
                }
            }
        }
    }
}

#pragma warning restore 1591
