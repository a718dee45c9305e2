/*
 * Holds the twenty typed tables of the data set and keeps a typed field bound to each, whether the
 * set is built fresh, cloned or deserialized. It also declares the shared state that the command
 * code drains. Producers call the Push methods, which enqueue under a lock. The Process methods
 * then dequeue in bounded batches, update the tables and raise events through the private
 * accessors declared at the end. InitVars is the only code that points the table fields at the
 * members of Tables, so any path that rebuilds Tables has to call it before the table properties
 * are read.
 */
#pragma warning disable 1591

using System;

namespace TALRANIA.Net.Data {
    
    
    public partial class S21DSet : global::System.Data.DataSet, TALRANIA.Net.Common.IS21NetQueueData {
        
        /// <summary>
        /// Typed handles on members of base.Tables, bound by name in InitVars; the public table
        /// properties return them unchanged, so they only reflect Tables as of the last InitVars
        /// call.
        /// </summary>
        private OrderDataTable tableOrder;
        private ClientDataTable tableClient;
        private StockDataTable tableStock;
        private RTUserDataTable tableRTUser;
        private RT_TradeDataTable tableRT_Trade;
        private RT_OrderDataTable tableRT_Order;
        private RT_Neg_DealDataTable tableRT_Neg_Deal;
        private Client_CashDataTable tableClient_Cash;
        private Client_StockDataTable tableClient_Stock;
        private BoardDataTable tableBoard;
        private BrokerDataTable tableBroker;
        private ServerTimeDataTable tableServerTime;
        private Client_ARAPDataTable tableClient_ARAP;
        private QuoteDataTable tableQuote;
        private OrderBookDataTable tableOrderBook;
        private LiveTradeDataTable tableLiveTrade;
        private LiveOrderDataTable tableLiveOrder;
        private Top20DataTable tableTop20;
        private SignalBuySellDataTable tableSignalBuySell;
        private PriceFraksiDataTable tablePriceFraksi;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public S21DSet() {
            // InitClass runs between BeginInit and EndInit so that the tables and relations it
            // adds are set up as one initialization.
            this.BeginInit();
            this.InitClass();
            // The handler is attached only after InitClass, so building the schema does not raise
            // SchemaChanged; one handler instance serves both the Tables and the Relations
            // collections.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected S21DSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // For binary payloads the base has already restored the tables, so only the typed
            // fields are rebound; passing false skips each table's own InitVars.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
            }
            else {
                // With IncludeSchema the typed tables come from InitClass; otherwise the schema
                // text stored under the XmlSchema entry is parsed, which yields the tables that
                // schema describes.
                if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                    this.InitClass();
                }
                else {
                    string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
                    this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                }
                // Rows are loaded only after either branch has created the schema, because data
                // cannot be placed into tables that do not exist yet.
                this.GetSerializationData(info, context);
            }
            // Unlike the public constructor there is no BeginInit or EndInit here; the
            // schema-change handler is still attached last, after all loading.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Each table property returns the field that InitVars bound, and that field is null when
        /// no table of that name is in Tables. Browsable(false) hides it from property grids, and
        /// Content visibility makes the designer serialize the table's contents. AddDataOrder
        /// returns early if a row with the same ClientOrderID already exists, and otherwise adds
        /// the row and calls AcceptChanges.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public OrderDataTable Order {
            get {
                return this.tableOrder;
            }
        }
        
        /// <summary>
        /// ClearClientData empties Client, Client_Cash and Client_Stock together, so these three
        /// tables never keep rows from an earlier client load.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ClientDataTable Client {
            get {
                return this.tableClient;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public StockDataTable Stock {
            get {
                return this.tableStock;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RTUserDataTable RTUser {
            get {
                return this.tableRTUser;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RT_TradeDataTable RT_Trade {
            get {
                return this.tableRT_Trade;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RT_OrderDataTable RT_Order {
            get {
                return this.tableRT_Order;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RT_Neg_DealDataTable RT_Neg_Deal {
            get {
                return this.tableRT_Neg_Deal;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Client_CashDataTable Client_Cash {
            get {
                return this.tableClient_Cash;
            }
        }
        
        /// <summary>
        /// UpdateClientStockFromDataQuote recomputes these rows on each quote. For example, Balance
        /// 100, Buy 20 and Sell 10 give a position of 110; at price 500 and AvgPrice 400 that
        /// yields MarketVal 55,000, Unrealized 11,000 and UnrealizedPercent 25. When AvgPrice is 0
        /// the percent is set to 100.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Client_StockDataTable Client_Stock {
            get {
                return this.tableClient_Stock;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BoardDataTable Board {
            get {
                return this.tableBoard;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BrokerDataTable Broker {
            get {
                return this.tableBroker;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ServerTimeDataTable ServerTime {
            get {
                return this.tableServerTime;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Client_ARAPDataTable Client_ARAP {
            get {
                return this.tableClient_ARAP;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public QuoteDataTable Quote {
            get {
                return this.tableQuote;
            }
        }
        
        /// <summary>
        /// UpdateOrderBookData replaces one side of a stock's book. If that side's rows carry
        /// ArrivalSequence 4, the new rows and the opposite side's rows all get 5. With no rows on
        /// that side it takes the other side's sequence plus one, and with no rows at all it uses
        /// 0. A zero price, lot or order count is stored as an empty string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public OrderBookDataTable OrderBook {
            get {
                return this.tableOrderBook;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LiveTradeDataTable LiveTrade {
            get {
                return this.tableLiveTrade;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LiveOrderDataTable LiveOrder {
            get {
                return this.tableLiveOrder;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Top20DataTable Top20 {
            get {
                return this.tableTop20;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SignalBuySellDataTable SignalBuySell {
            get {
                return this.tableSignalBuySell;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PriceFraksiDataTable PriceFraksi {
            get {
                return this.tablePriceFraksi;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // The base clone copies only the structure, and the copy's typed fields are still
            // unbound, so InitVars has to run before its table properties are used; the
            // serialization mode is carried over by hand.
            S21DSet cln = ((S21DSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps the designer from writing out the raw Tables collection, because
        /// the typed table properties already serialize their contents.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Relations are left out of designer serialization for the same reason as the tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // The schema is written to memory and parsed back into an XmlSchema object instead of
            // being built by hand.
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinding is required because writing leaves the position at the end, where the
            // reader would find no schema to parse.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// The base class calls this when it needs the derived set's schema, and it is rebuilt
        /// through the same BeginInit, InitClass, EndInit sequence as the public constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// The parameterless form also asks each table to rebind its own column fields, which is
        /// what a cloned set needs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            // Each lookup string must match the table name exactly. A missing table leaves the
            // field null, and a table of the wrong type throws InvalidCastException from the cast.
            this.tableOrder = ((OrderDataTable)(base.Tables["Order"]));
            if (((initTable == true) && (this.tableOrder != null))) {
                this.tableOrder.InitVars();
            }
            this.tableClient = ((ClientDataTable)(base.Tables["Client"]));
            if (((initTable == true) && (this.tableClient != null))) {
                this.tableClient.InitVars();
            }
            this.tableStock = ((StockDataTable)(base.Tables["Stock"]));
            if (((initTable == true) && (this.tableStock != null))) {
                this.tableStock.InitVars();
            }
            this.tableRTUser = ((RTUserDataTable)(base.Tables["RTUser"]));
            if (((initTable == true) && (this.tableRTUser != null))) {
                this.tableRTUser.InitVars();
            }
            this.tableRT_Trade = ((RT_TradeDataTable)(base.Tables["RT_Trade"]));
            if (((initTable == true) && (this.tableRT_Trade != null))) {
                this.tableRT_Trade.InitVars();
            }
            this.tableRT_Order = ((RT_OrderDataTable)(base.Tables["RT_Order"]));
            if (((initTable == true) && (this.tableRT_Order != null))) {
                this.tableRT_Order.InitVars();
            }
            this.tableRT_Neg_Deal = ((RT_Neg_DealDataTable)(base.Tables["RT_Neg_Deal"]));
            if (((initTable == true) && (this.tableRT_Neg_Deal != null))) {
                this.tableRT_Neg_Deal.InitVars();
            }
            this.tableClient_Cash = ((Client_CashDataTable)(base.Tables["Client_Cash"]));
            if (((initTable == true) && (this.tableClient_Cash != null))) {
                this.tableClient_Cash.InitVars();
            }
            this.tableClient_Stock = ((Client_StockDataTable)(base.Tables["Client_Stock"]));
            if (((initTable == true) && (this.tableClient_Stock != null))) {
                this.tableClient_Stock.InitVars();
            }
            this.tableBoard = ((BoardDataTable)(base.Tables["Board"]));
            if (((initTable == true) && (this.tableBoard != null))) {
                this.tableBoard.InitVars();
            }
            this.tableBroker = ((BrokerDataTable)(base.Tables["Broker"]));
            if (((initTable == true) && (this.tableBroker != null))) {
                this.tableBroker.InitVars();
            }
            this.tableServerTime = ((ServerTimeDataTable)(base.Tables["ServerTime"]));
            if (((initTable == true) && (this.tableServerTime != null))) {
                this.tableServerTime.InitVars();
            }
            this.tableClient_ARAP = ((Client_ARAPDataTable)(base.Tables["Client_ARAP"]));
            if (((initTable == true) && (this.tableClient_ARAP != null))) {
                this.tableClient_ARAP.InitVars();
            }
            this.tableQuote = ((QuoteDataTable)(base.Tables["Quote"]));
            if (((initTable == true) && (this.tableQuote != null))) {
                this.tableQuote.InitVars();
            }
            this.tableOrderBook = ((OrderBookDataTable)(base.Tables["OrderBook"]));
            if (((initTable == true) && (this.tableOrderBook != null))) {
                this.tableOrderBook.InitVars();
            }
            this.tableLiveTrade = ((LiveTradeDataTable)(base.Tables["LiveTrade"]));
            if (((initTable == true) && (this.tableLiveTrade != null))) {
                this.tableLiveTrade.InitVars();
            }
            this.tableLiveOrder = ((LiveOrderDataTable)(base.Tables["LiveOrder"]));
            if (((initTable == true) && (this.tableLiveOrder != null))) {
                this.tableLiveOrder.InitVars();
            }
            this.tableTop20 = ((Top20DataTable)(base.Tables["Top20"]));
            if (((initTable == true) && (this.tableTop20 != null))) {
                this.tableTop20.InitVars();
            }
            this.tableSignalBuySell = ((SignalBuySellDataTable)(base.Tables["SignalBuySell"]));
            if (((initTable == true) && (this.tableSignalBuySell != null))) {
                this.tableSignalBuySell.InitVars();
            }
            this.tablePriceFraksi = ((PriceFraksiDataTable)(base.Tables["PriceFraksi"]));
            if (((initTable == true) && (this.tablePriceFraksi != null))) {
                this.tablePriceFraksi.InitVars();
            }
        }
        
        #region Queues and state
        /// <summary>
        /// Non-generic queues store object, so consumers cast each item on dequeue; the queues do
        /// no locking themselves, so enqueue and dequeue each take a lock around the call.
        /// </summary>
        private global::System.Collections.Queue QueueQuote = new global::System.Collections.Queue();
        private global::System.Collections.Queue QueueTrade = new global::System.Collections.Queue();
        private global::System.Collections.Queue QueueOrder = new global::System.Collections.Queue();
        private global::System.Collections.Queue QueueTop20 = new global::System.Collections.Queue();
        private global::System.Collections.Queue QueueBestQuoteOrderBook = new global::System.Collections.Queue();
        /// <summary>
        /// Holds string[] batches from PushQueueARMSBot. ProcessCommandARMSBots takes at most 20
        /// batches per call and splits each line on char 2. A line with more than 20 fields becomes
        /// a Bots event, and a two-field CREATEBOT or DELETEBOT line with TRUE or FALSE raises the
        /// matching success or fail event. This queue is locked on its SyncRoot, while the three
        /// command queues below are locked on the queue object itself, and producer and consumer
        /// must use the same object for each queue.
        /// </summary>
        private global::System.Collections.Queue _QCommandBots = new global::System.Collections.Queue();
        /// <summary>
        /// ProcessCommandRT dequeues these items in batches capped at 50. It converts each
        /// PacketType to the remote trading frame enum and hands the item to the matching Process
        /// method. Null items, Error and ErrorData frames, and type codes that fail to convert are
        /// skipped.
        /// </summary>
        private global::System.Collections.Queue _QCommandRT = new global::System.Collections.Queue();
        /// <summary>
        /// ProcessCommandBackOffice removes up to 50 of these per call, reading each with Peek and
        /// then Dequeue under separate locks.
        /// </summary>
        private global::System.Collections.Queue _QCommandRTBO = new global::System.Collections.Queue();
        /// <summary>
        /// ProcessCommandMI routes order list, all-order, all-trade, check-connect and trade list
        /// frames to handlers, and every other frame type is dequeued and left without further
        /// work.
        /// </summary>
        private global::System.Collections.Queue _QCommandMI = new global::System.Collections.Queue();
        /// <summary>
        /// Backing value for MISequenceNumberCheck, which reads and writes it with no checks of its
        /// own.
        /// </summary>
        private int sequenceNumberCheckMI;
        /// <summary>
        /// Assigned only through the write-only ClientSocket property, so it stays null until a
        /// caller sets it.
        /// </summary>
        private TALRANIA.SecureMultiSocket.SecureClientSocket _ClientSocket;
        /// <summary>
        /// One framing instance per kind, created with the data set and kept for its whole
        /// lifetime.
        /// </summary>
        private TALRANIA.ProtocolFraming.RemoteTrading.RemoteTradingFraming _rtframing = new TALRANIA.ProtocolFraming.RemoteTrading.RemoteTradingFraming();
        private TALRANIA.ProtocolFraming.MIFrame.MIFraming _miframing = new TALRANIA.ProtocolFraming.MIFrame.MIFraming();
        private bool FlagAllStock;
        private int _TotalSendStock;
        private int _ProgressSendStock;
        private QuoteIDRDataEventArgs tmpIDR = new QuoteIDRDataEventArgs("");
        
        /// <summary>
        /// The log-on the terminal made (user, password, terminal); check-connects and orders carry it.
        /// </summary>
        public TALRANIA.ProtocolFraming.Administrator.AdminLogOn LoginData = new TALRANIA.ProtocolFraming.Administrator.AdminLogOn();
        public TALRANIA.ProtocolFraming.RemoteTrading.RTInitBrokerInterfaceData InitBrokerInterfaceData;
        public string DefaultMarketId = "BEJ";
        public Clipboard CommonClipBoard = new Clipboard();
        /// <summary>
        /// Next client order id; starts from the time of day so ids of an earlier session that day are not reused.
        /// </summary>
        public int ClientOrderId = (int)DateTime.Now.TimeOfDay.TotalSeconds * 1000;
        /// <summary>
        /// Both limits start at zero until a caller assigns them.
        /// </summary>
        public int MAX_ORDER_ROW;
        public int MAX_TRADE_ROW;
        #endregion
        
        #region Event backing fields
        /// <summary>
        /// These read-only properties return the current delegate of the matching public event, so
        /// the command code can null-check and invoke onX the same way it would use a plain
        /// delegate field.
        /// </summary>
        private EventHandler<DataFeedDataEArgs> onOrderbookLastData { get { return this.OnOrderbookLastData; } }
        private EventHandler<RTMessageEventArgs> onMessage { get { return this.OnMessage; } }
        private EventHandler<RTLogOnEventArgs> onLoginData { get { return this.OnLoginData; } }
        private EventHandler<RTLogOnDeniedEventArgs> onLoginDenied { get { return this.OnLoginDenied; } }
        private EventHandler<EventArgs> onAllClientLastData { get { return this.OnAllClientLastData; } }
        private EventHandler<EventArgs> onAllOrderLastData { get { return this.OnAllOrderLastData; } }
        private EventHandler<EventArgs> onAllStockBlock { get { return this.OnAllStockBlock; } }
        private EventHandler<OrderChangedDataEventArgs> onRTOrderChangedData { get { return this.OnRTOrderChangedData; } }
        private EventHandler<EventArgs> onRTInitBrokerInterface { get { return this.OnRTInitBrokerInterface; } }
        private EventHandler<RTOrderSaveEventArgs> onOrderSaveData { get { return this.OnOrderSaveData; } }
        private EventHandler<RTClientPortfolioHeaderEventArgs> onClientPortfolioHeaderData { get { return this.OnClientPortfolioHeaderData; } }
        private EventHandler<RTCheckConnectStatusEventArgs> onCheckConnectStatusData { get { return this.OnCheckConnectStatusData; } }
        private EventHandler<ClientPositionDataEventArgs> onClientPositionPortfolioData { get { return this.OnClientPositionPortfolioData; } }
        private EventHandler<ClientPositionDataEventArgs> onClientPortfolioDetailData { get { return this.OnClientPortfolioDetailData; } }
        private EventHandler<TradeLimitDataEventArgs> onTradeLimitLastData { get { return this.OnTradeLimitLastData; } }
        private EventHandler<StockBalanceDataEventArgs> onStockBalanceLastData { get { return this.OnStockBalanceLastData; } }
        private EventHandler<EventArgs> onARMSCreatedBotsSuccess { get { return this.OnARMSCreatedBotsSuccess; } }
        private EventHandler<EventArgs> onARMSCreatedBotsFail { get { return this.OnARMSCreatedBotsFail; } }
        private EventHandler<EventArgs> onARMSDeleteBotsSuccess { get { return this.OnARMSDeleteBotsSuccess; } }
        private EventHandler<EventArgs> onARMSDeleteBotsFail { get { return this.OnARMSDeleteBotsFail; } }
        private EventHandler<Bots> onARMSBotsData { get { return this.OnARMSBotsData; } }
        private EventHandler<EventArgs> onUpdateClientStock { get { return this.OnUpdateClientStock; } }
        /// <summary>
        /// A real field, combined and removed through the synchronized add and remove accessors of
        /// OnProcessCommandRT; ProcessCommandRT raises it with a fresh object as sender before it
        /// drains a non-empty queue.
        /// </summary>
        private EventHandler<EventArgs> onProcessCommandRT;
        /// <summary>
        /// Plain delegate fields, unlike the property wrappers above, so they hold only what is
        /// assigned to them directly.
        /// </summary>
        private EventHandler<EventArgs> onRTInitUserData;
        private EventHandler<EventArgs> onMIAllTradeList;
        #endregion
        
        public partial class BoardRowChangeEvent {
            
            /// <summary>
            /// The Board row that the change refers to.
            /// </summary>
            private BoardRow eventRow;
            
            /// <summary>
            /// The DataRowAction, such as add, change or delete, that was applied to that row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
        }
    }
}

#pragma warning restore 1591
