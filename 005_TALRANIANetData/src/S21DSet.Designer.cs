namespace TALRANIA.Net.Data {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class S21DSet : global::System.Data.DataSet, TALRANIA.Net.Common.IS21NetQueueData {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "S21DSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/S21DSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableOrder = new OrderDataTable();
            base.Tables.Add(this.tableOrder);
            this.tableClient = new ClientDataTable();
            base.Tables.Add(this.tableClient);
            this.tableStock = new StockDataTable();
            base.Tables.Add(this.tableStock);
            this.tableRTUser = new RTUserDataTable();
            base.Tables.Add(this.tableRTUser);
            this.tableRT_Trade = new RT_TradeDataTable();
            base.Tables.Add(this.tableRT_Trade);
            this.tableRT_Order = new RT_OrderDataTable();
            base.Tables.Add(this.tableRT_Order);
            this.tableRT_Neg_Deal = new RT_Neg_DealDataTable();
            base.Tables.Add(this.tableRT_Neg_Deal);
            this.tableClient_Cash = new Client_CashDataTable();
            base.Tables.Add(this.tableClient_Cash);
            this.tableClient_Stock = new Client_StockDataTable();
            base.Tables.Add(this.tableClient_Stock);
            this.tableBoard = new BoardDataTable();
            base.Tables.Add(this.tableBoard);
            this.tableBroker = new BrokerDataTable();
            base.Tables.Add(this.tableBroker);
            this.tableServerTime = new ServerTimeDataTable();
            base.Tables.Add(this.tableServerTime);
            this.tableClient_ARAP = new Client_ARAPDataTable();
            base.Tables.Add(this.tableClient_ARAP);
            this.tableQuote = new QuoteDataTable();
            base.Tables.Add(this.tableQuote);
            this.tableOrderBook = new OrderBookDataTable();
            base.Tables.Add(this.tableOrderBook);
            this.tableLiveTrade = new LiveTradeDataTable();
            base.Tables.Add(this.tableLiveTrade);
            this.tableLiveOrder = new LiveOrderDataTable();
            base.Tables.Add(this.tableLiveOrder);
            this.tableTop20 = new Top20DataTable();
            base.Tables.Add(this.tableTop20);
            this.tableSignalBuySell = new SignalBuySellDataTable();
            base.Tables.Add(this.tableSignalBuySell);
            this.tablePriceFraksi = new PriceFraksiDataTable();
            base.Tables.Add(this.tablePriceFraksi);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeOrder() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeClient() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeStock() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeRTUser() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeRT_Trade() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeRT_Order() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeRT_Neg_Deal() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeClient_Cash() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeClient_Stock() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeBoard() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeBroker() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeServerTime() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeClient_ARAP() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeQuote() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeOrderBook() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeLiveTrade() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeLiveOrder() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTop20() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSignalBuySell() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializePriceFraksi() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            S21DSet ds = new S21DSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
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
        #region Delegates
        #region Delegates Event AddOns for Trade,Quote,Top20
        public event EventHandler<LiveTradeDataEArgs> OnOneDataLiveTrade;
        public event EventHandler<DataFeedDataEArgs> OnQuoteDataChanged;
        public event EventHandler<DataFeedDataEArgs> OnTop20DataChanged;
        public event EventHandler<QuoteCompositeDataEventArgs> OnQuoteCompositeData;
        public event EventHandler<QuoteIDRDataEventArgs> OnQuoteIDRData;
        public event EventHandler<DataFeedDataEArgs> OnOrderbookLastData;
        #endregion
        #region Delegates Event AddOns for Response Data Request
        #region Delegates Event for SERVICE_RESPONSE
        public event EventHandler<RTMessageEventArgs> OnMessage;
        public event EventHandler<RTLogOnEventArgs> OnLoginData;
        public event EventHandler<RTLogOnDeniedEventArgs> OnLoginDenied;
        #endregion Delegates Event for SERVICE_RESPONSE

        #region Delegates Event for ALL_REQUEST
        public event EventHandler<EventArgs> OnAllClientLastData;
        public event EventHandler<EventArgs> OnClientCashLastData;
        public event EventHandler<EventArgs> OnClientStockLastData;
        public event EventHandler<EventArgs> OnAllOrderLastData;
        public event EventHandler<EventArgs> OnAllStockBlock;
        #endregion Delegates Event for ALL_REQUEST

        #region Delegates Event for ORDER_REQUEST
        public event EventHandler<OrderChangedDataEventArgs> OnRTOrderChangedData;
        public event EventHandler<EventArgs> OnRTInitBrokerInterface;
        public event EventHandler<RTOrderSaveEventArgs> OnOrderSaveData;
        #endregion Delegates Event for ORDER_REQUEST

        #region Delegates Event for PORTFOLIO_REQUEST
        public event EventHandler<RTClientPortfolioHeaderEventArgs> OnClientPortfolioHeaderData;
        public event EventHandler<RTCheckConnectStatusEventArgs> OnCheckConnectStatusData;
        public event EventHandler<ClientPositionDataEventArgs> OnClientPositionPortfolioData;
        public event EventHandler<ClientPositionDataEventArgs> OnClientPortfolioDetailData;
        public event EventHandler<TradeLimitDataEventArgs> OnTradeLimitLastData;
        public event EventHandler<StockBalanceDataEventArgs> OnStockBalanceLastData;
        #endregion Delegates Event for PORTFOLIO_REQUEST

        #region Delegates Event for ARMS_REQUEST
        public event EventHandler<EventArgs> OnARMSCreatedBotsSuccess;
        public event EventHandler<EventArgs> OnARMSCreatedBotsFail;

        public event EventHandler<EventArgs> OnARMSDeleteBotsSuccess;
        public event EventHandler<EventArgs> OnARMSDeleteBotsFail;

        public event EventHandler<Bots> OnARMSBotsData;
        #endregion Delegates Event for ARMS_REQUEST

        #region Delegates Event for BROADCAST_SESSION
        public event EventHandler SessionChanged;
        #endregion
        #region Methods
        public string Session { get; set; }
        public void SetMarketSession(string message)
        {
            Session = message;
            if (SessionChanged != null)
                SessionChanged(this, new EventArgs());
        }
        #endregion
        #endregion
        #region Tick(Quote,Trade,Order) Queue
        #region Method to push data to queue
        public void PushQueueQuote(TALRANIA.ProtocolFraming.IFramingData quoteData)
        {
            lock (this.QueueQuote.SyncRoot)
            {
                this.QueueQuote.Enqueue(quoteData);
            }
        }
        public void PushQueueTrade(TALRANIA.ProtocolFraming.IFramingData tradeData)
        {
            lock (this.QueueTrade.SyncRoot)
            {
                this.QueueTrade.Enqueue(tradeData);
            }
        }
        public void PushQueueOrder(TALRANIA.ProtocolFraming.IFramingData orderData)
        {
            lock (this.QueueOrder.SyncRoot)
            {
                this.QueueOrder.Enqueue(orderData);
            }
        }
        public void PushQueueTop20(TALRANIA.ProtocolFraming.IFramingData top20Data)
        {
            lock (this.QueueTop20.SyncRoot)
            {
                this.QueueTop20.Enqueue(top20Data);
            }
        }
        public void PushQueueBestQuoteOrderBook(TALRANIA.ProtocolFraming.IFramingData bestQuoteOrderBookData)
        {
            lock (this.QueueBestQuoteOrderBook.SyncRoot)
            {
                this.QueueBestQuoteOrderBook.Enqueue(bestQuoteOrderBookData);
            }
        }
        #endregion
        #region Method to process data queue
        public void ProcessQueueQuote()
        {
            #region Update Changed DataQuote Only 30
            
            if (this.QueueQuote.Count == 0)
                return;
            int countQueue = this.QueueQuote.Count > 30 ? 30 : this.QueueQuote.Count;
            TALRANIA.ProtocolFraming.IqpFraming.QuoteFrameData framingData = null;
            for (int i = 1; i <= countQueue; i++)
            {
                lock (this.QueueQuote.SyncRoot)
                {
                    framingData = (TALRANIA.ProtocolFraming.IqpFraming.QuoteFrameData)this.QueueQuote.Dequeue();
                }
                UpdateDataQuote(framingData);

                switch (framingData.Code)
                {
                    case "COMPOSITE":
                        UpdateDataQuoteComposite(framingData.Code);
                        break;
                    case "USD-IDR":
                        UpdateDataQuoteIDR(framingData);
                        break;
                }

            }
            #endregion
        }
        public void ProcessQueueTrade()
        {
            #region Update Changed DataQuote Only 50
            if (this.QueueTrade.Count == 0)
                return;
            int countQueue = this.QueueTrade.Count > 50 ? 50 : this.QueueTrade.Count;
            TALRANIA.ProtocolFraming.IqpFraming.TradeFrameData frameData;
            System.Collections.Generic.List<LiveTradeDataProperties> lisDataProperties = new System.Collections.Generic.List<LiveTradeDataProperties>();
            for (int i = 0; i < countQueue; i++)
            {
                lock (this.QueueTrade.SyncRoot)
                {
                    frameData = (TALRANIA.ProtocolFraming.IqpFraming.TradeFrameData)this.QueueTrade.Dequeue();
                }
                lisDataProperties.Add( new LiveTradeDataProperties(frameData.Code,
                                         frameData.Status,
                                         frameData.TradeData) );
                
            }
            if (OnOneDataLiveTrade != null)
            {                    
                OnOneDataLiveTrade(this, new LiveTradeDataEArgs(lisDataProperties));
            }
            #endregion
        }
        public event EventHandler<LiveOrderEventArgs> OnOneDataLiveOrder;
        public void ProcessQueueOrder()
        {
            #region Update Changed TableReq N DataQuote Only for OrderState for selected row only
            if (this.QueueOrder.Count == 0)
                return;
            lock (this.QueueOrder.SyncRoot)
            {
                int intQCount = this.QueueOrder.Count;
                for (int i = 0; i < intQCount && i < 25; i++)
                {
                    TALRANIA.ProtocolFraming.IqpFraming.OrderFrameData framingData
                        = (TALRANIA.ProtocolFraming.IqpFraming.OrderFrameData)this.QueueOrder.Peek();
                    this.singleOrderArgs.FrameOrderData[i] = framingData;
                    this.singleOrderArgs.FrameOrderCount = i;
                    this.QueueOrder.Dequeue();
                }

                this.singleOrderArgs.FrameOrderCount = this.singleOrderArgs.FrameOrderCount + 1;
                if (OnOneDataLiveOrder != null)
                {
                    OnOneDataLiveOrder(this, this.singleOrderArgs);
                }
            }

            #endregion            
        }
        public void ProcessQueueTop20()
        {
            #region Update Changed DataTop20
            if (this.QueueTop20.Count == 0)
                return;
            TALRANIA.ProtocolFraming.IqpFraming.Top20FrameData framingData = null;
            lock (this.QueueTop20.SyncRoot)
            {
                framingData = (TALRANIA.ProtocolFraming.IqpFraming.Top20FrameData)this.QueueTop20.Dequeue();
            }
            #region Add Row
            System.Data.DataTable dt = this.Top20;
            int topType = framingData.Top20Type.GetHashCode();
            for (int idx = 0; idx < dt.Rows.Count; idx++)
            {
                if (dt.Rows[idx]["Top20Type"].GetHashCode() == topType &&
                   dt.Rows[idx]["Top20Type"].ToString() == framingData.Top20Type)
                {
                    dt.Rows.RemoveAt(idx--);
                }
            }

            S21DSet.Top20DataTable onlyUpdTbl = new Top20DataTable();
            for (int i = 0; i < 20; i++)
            {
                S21DSet.Top20Row drUpd = this.Top20.NewTop20Row();
                drUpd.Rank = i + 1;
                drUpd.StockCode = framingData.FullTop20[i];
                drUpd.Top20Type = framingData.Top20Type;
                this.Top20.AddTop20Row(drUpd);
                onlyUpdTbl.ImportRow(drUpd);
            }
            #endregion    
            if (OnTop20DataChanged != null)
            {
                OnTop20DataChanged(this, new DataFeedDataEArgs(onlyUpdTbl));
            }
            #endregion

        }
        public void ProcessQueueBestQuoteOrderBook()
        {
            #region Update Changed DataQuote & Order Book Only 30
            if (this.QueueBestQuoteOrderBook.Count == 0)
                return;
            int countQueue = this.QueueBestQuoteOrderBook.Count > 30 ? 30 : this.QueueBestQuoteOrderBook.Count;
            TALRANIA.ProtocolFraming.IqpFraming.BestQuoteOrderBookFrameData[] framingData
                = new TALRANIA.ProtocolFraming.IqpFraming.BestQuoteOrderBookFrameData[countQueue];

            for (int i = 1; i <= countQueue; i++)
            {
                lock (this.QueueBestQuoteOrderBook.SyncRoot)
                {
                    framingData[i - 1] = (TALRANIA.ProtocolFraming.IqpFraming.BestQuoteOrderBookFrameData)this.QueueBestQuoteOrderBook.Dequeue();
                }
                UpdateOrderBookData(framingData[i - 1]);
            }
            #endregion                            
        }
        #endregion
        #endregion
        #region Queue Proc Function
        #region Quote
        public void UpdateDataQuote(TALRANIA.ProtocolFraming.IqpFraming.QuoteFrameData data)
        {
            if (string.IsNullOrEmpty(data.Code))
                return;

            S21DSet.QuoteRow row = Quote.FindByCode(data.Code);
            if (row == null)
            {
                row = Quote.NewQuoteRow();
                row.Code = data.Code;
                row.ArrivalSequence = 0;
                Quote.AddQuoteRow(row);
            }
            int fieldId = 0;


            for (int i = 0; i < data.QuoteData.Count; i++)
            {
                try
                {
                    if (!int.TryParse(data.QuoteData[i].FieldId, out fieldId))
                        continue;
                    if (string.IsNullOrEmpty(data.QuoteData[i].FieldValue))
                    {
                        row[fieldId] = 0;
                    }
                    else if (row.GetType(fieldId).Equals(typeof(int)) ||
                            row.GetType(fieldId).Equals(typeof(double)))
                    {
                        row[fieldId] = doubletryparse(data.QuoteData[i].FieldValue);
                    }
                    else                    
                        row[fieldId] = data.QuoteData[i].FieldValue;
                    if (fieldId == 56)
                    {
                        this.UpdateClientStockFromDataQuote(data.Code);
                    }
                    if (fieldId == 150)
                    {
                        string[] strSplit =  data.QuoteData[i].FieldValue.Split('-');
                        if (strSplit.Length > 1)
                        {
                            double ntn = doubletryparse(strSplit[0]);
                            double nlb = doubletryparse(strSplit[1]);
                            row[148] = ntn.ToString("N0");
                            row[149] = nlb.ToString("N0");
                        }
                        else
                        {
                            row[148] = "0";
                            row[149] = "0";
                        }
                    }
                }
                catch (FormatException) { }
                catch (OverflowException) { }
                catch { }
            }
            row.ArrivalSequence = row.ArrivalSequence + 1;
            Quote.AcceptChanges();
            S21DSet.QuoteDataTable rowChanged = new QuoteDataTable();
            rowChanged.ImportRow(row);
            if (OnQuoteDataChanged != null)
            {
                OnQuoteDataChanged(this, new DataFeedDataEArgs(rowChanged));
            }
        }
        public void UpdateDataQuoteComposite(string code)
        {
            if(OnQuoteCompositeData == null)
                return;

            S21DSet.QuoteRow row = Quote.FindByCode(code);
            if (row == null) 
                return;

            QuoteCompositeDataEventArgs param = new QuoteCompositeDataEventArgs();
            param.Totalvolbroker = row.TradableVolume.ToString();
            param.Totalvaluebroker = row.TradableValue.ToString();
            param.Totalfreqbroker = row.TotalFrequency.ToString();
            param.Last = row.LastIndex.ToString();
            param.Open = row.OpenIndex.ToString() ;
            param.High = row.HighIndex.ToString();
            param.Low = row.LowIndex.ToString();
            param.Close = row.CloseIndex.ToString();
            param.Change = row.IndexChange.ToString();
            param.ForeignBrokerBuyVal =
                (row.BrokerForeignBuyerValue - row.BrokerForeignSellerValue).ToString();

            OnQuoteCompositeData(this, param);
        }
        public void UpdateDataQuoteIDR(TALRANIA.ProtocolFraming.IqpFraming.QuoteFrameData data)
        {
            if (OnQuoteIDRData == null)
                return;

            for(int i=0; i<data.QuoteData.Count; i++)
            {
                if (data.QuoteData[i].FieldId == "73")
                {
                    this.tmpIDR.Last = data.QuoteData[i].FieldValue;
                }
            }

            OnQuoteIDRData(this, tmpIDR);
        }
        public event EventHandler<EventArgs> OnUpdateClientStock;
        #endregion Quote
        
        #endregion Queue Proc Function
    }
}
#endregion
