namespace TALRANIA.Net.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class S21DSet : global::System.Data.DataSet, global::TALRANIA.Net.Common.IS21NetQueueData {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Client_StockRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHaircutValNull() {
                return this.IsNull(this.tableClient_Stock.HaircutValColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHaircutValNull() {
                this[this.tableClient_Stock.HaircutValColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBalanceLotNull() {
                return this.IsNull(this.tableClient_Stock.BalanceLotColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBalanceLotNull() {
                this[this.tableClient_Stock.BalanceLotColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnrealizedPercentNull() {
                return this.IsNull(this.tableClient_Stock.UnrealizedPercentColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnrealizedPercentNull() {
                this[this.tableClient_Stock.UnrealizedPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNetBalanceNull() {
                return this.IsNull(this.tableClient_Stock.NetBalanceColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNetBalanceNull() {
                this[this.tableClient_Stock.NetBalanceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNetBalanceInLotNull() {
                return this.IsNull(this.tableClient_Stock.NetBalanceInLotColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNetBalanceInLotNull() {
                this[this.tableClient_Stock.NetBalanceInLotColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBeginAvgPriceNull() {
                return this.IsNull(this.tableClient_Stock.BeginAvgPriceColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBeginAvgPriceNull() {
                this[this.tableClient_Stock.BeginAvgPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNotifikasiNull() {
                return this.IsNull(this.tableClient_Stock.NotifikasiColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNotifikasiNull() {
                this[this.tableClient_Stock.NotifikasiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNotifColorNull() {
                return this.IsNull(this.tableClient_Stock.NotifColorColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNotifColorNull() {
                this[this.tableClient_Stock.NotifColorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNotifikasiDetailNull() {
                return this.IsNull(this.tableClient_Stock.NotifikasiDetailColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNotifikasiDetailNull() {
                this[this.tableClient_Stock.NotifikasiDetailColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class BoardRow : global::System.Data.DataRow {
            
            private BoardDataTable tableBoard;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BoardRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBoard = ((BoardDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BoardID {
                get {
                    return ((string)(this[this.tableBoard.BoardIDColumn]));
                }
                set {
                    this[this.tableBoard.BoardIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BoardName {
                get {
                    try {
                        return ((string)(this[this.tableBoard.BoardNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BoardName\' in table \'Board\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoard.BoardNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BoardType {
                get {
                    try {
                        return ((string)(this[this.tableBoard.BoardTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BoardType\' in table \'Board\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoard.BoardTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Record {
                get {
                    try {
                        return ((string)(this[this.tableBoard.RecordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Record\' in table \'Board\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoard.RecordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardNameNull() {
                return this.IsNull(this.tableBoard.BoardNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardNameNull() {
                this[this.tableBoard.BoardNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardTypeNull() {
                return this.IsNull(this.tableBoard.BoardTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardTypeNull() {
                this[this.tableBoard.BoardTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRecordNull() {
                return this.IsNull(this.tableBoard.RecordColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRecordNull() {
                this[this.tableBoard.RecordColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class BrokerRow : global::System.Data.DataRow {
            
            private BrokerDataTable tableBroker;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BrokerRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBroker = ((BrokerDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BrokerID {
                get {
                    return ((string)(this[this.tableBroker.BrokerIDColumn]));
                }
                set {
                    this[this.tableBroker.BrokerIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BrokerName {
                get {
                    try {
                        return ((string)(this[this.tableBroker.BrokerNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BrokerName\' in table \'Broker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBroker.BrokerNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Record {
                get {
                    try {
                        return ((string)(this[this.tableBroker.RecordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Record\' in table \'Broker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBroker.RecordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int VersionRevision {
                get {
                    try {
                        return ((int)(this[this.tableBroker.VersionRevisionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VersionRevision\' in table \'Broker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBroker.VersionRevisionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBrokerNameNull() {
                return this.IsNull(this.tableBroker.BrokerNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBrokerNameNull() {
                this[this.tableBroker.BrokerNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRecordNull() {
                return this.IsNull(this.tableBroker.RecordColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRecordNull() {
                this[this.tableBroker.RecordColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVersionRevisionNull() {
                return this.IsNull(this.tableBroker.VersionRevisionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVersionRevisionNull() {
                this[this.tableBroker.VersionRevisionColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ServerTimeRow : global::System.Data.DataRow {
            
            private ServerTimeDataTable tableServerTime;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ServerTimeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableServerTime = ((ServerTimeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BrokerId {
                get {
                    try {
                        return ((string)(this[this.tableServerTime.BrokerIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BrokerId\' in table \'ServerTime\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableServerTime.BrokerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Server {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableServerTime.ServerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Server\' in table \'ServerTime\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableServerTime.ServerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Client {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableServerTime.ClientColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Client\' in table \'ServerTime\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableServerTime.ClientColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.TimeSpan Difference {
                get {
                    try {
                        return ((global::System.TimeSpan)(this[this.tableServerTime.DifferenceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Difference\' in table \'ServerTime\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableServerTime.DifferenceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBrokerIdNull() {
                return this.IsNull(this.tableServerTime.BrokerIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBrokerIdNull() {
                this[this.tableServerTime.BrokerIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsServerNull() {
                return this.IsNull(this.tableServerTime.ServerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetServerNull() {
                this[this.tableServerTime.ServerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClientNull() {
                return this.IsNull(this.tableServerTime.ClientColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClientNull() {
                this[this.tableServerTime.ClientColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDifferenceNull() {
                return this.IsNull(this.tableServerTime.DifferenceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDifferenceNull() {
                this[this.tableServerTime.DifferenceColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Client_ARAPRow : global::System.Data.DataRow {
            
            private Client_ARAPDataTable tableClient_ARAP;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Client_ARAPRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableClient_ARAP = ((Client_ARAPDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ClientID {
                get {
                    return ((string)(this[this.tableClient_ARAP.ClientIDColumn]));
                }
                set {
                    this[this.tableClient_ARAP.ClientIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ARAP {
                get {
                    return ((string)(this[this.tableClient_ARAP.ARAPColumn]));
                }
                set {
                    this[this.tableClient_ARAP.ARAPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BeforeT0 {
                get {
                    try {
                        return ((double)(this[this.tableClient_ARAP.BeforeT0Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BeforeT0\' in table \'Client_ARAP\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_ARAP.BeforeT0Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double T0 {
                get {
                    try {
                        return ((double)(this[this.tableClient_ARAP.T0Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'T0\' in table \'Client_ARAP\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_ARAP.T0Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double T1 {
                get {
                    try {
                        return ((double)(this[this.tableClient_ARAP.T1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'T1\' in table \'Client_ARAP\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_ARAP.T1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double T2 {
                get {
                    try {
                        return ((double)(this[this.tableClient_ARAP.T2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'T2\' in table \'Client_ARAP\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_ARAP.T2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Total {
                get {
                    try {
                        return ((double)(this[this.tableClient_ARAP.TotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Total\' in table \'Client_ARAP\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_ARAP.TotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBeforeT0Null() {
                return this.IsNull(this.tableClient_ARAP.BeforeT0Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBeforeT0Null() {
                this[this.tableClient_ARAP.BeforeT0Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsT0Null() {
                return this.IsNull(this.tableClient_ARAP.T0Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetT0Null() {
                this[this.tableClient_ARAP.T0Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsT1Null() {
                return this.IsNull(this.tableClient_ARAP.T1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetT1Null() {
                this[this.tableClient_ARAP.T1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsT2Null() {
                return this.IsNull(this.tableClient_ARAP.T2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetT2Null() {
                this[this.tableClient_ARAP.T2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalNull() {
                return this.IsNull(this.tableClient_ARAP.TotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalNull() {
                this[this.tableClient_ARAP.TotalColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class QuoteRow : global::System.Data.DataRow {
            
            private QuoteDataTable tableQuote;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QuoteRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableQuote = ((QuoteDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                get {
                    return ((string)(this[this.tableQuote.CodeColumn]));
                }
                set {
                    this[this.tableQuote.CodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableQuote.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShortName {
                get {
                    try {
                        return ((string)(this[this.tableQuote.ShortNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShortName\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.ShortNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status {
                get {
                    try {
                        return ((string)(this[this.tableQuote.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.StatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ListingDate {
                get {
                    try {
                        return ((string)(this[this.tableQuote.ListingDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ListingDate\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.ListingDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Group {
                get {
                    try {
                        return ((string)(this[this.tableQuote.GroupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Group\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.GroupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubGroup {
                get {
                    try {
                        return ((string)(this[this.tableQuote.SubGroupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubGroup\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.SubGroupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ListedShares {
                get {
                    try {
                        return ((string)(this[this.tableQuote.ListedSharesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ListedShares\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.ListedSharesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TradableShares {
                get {
                    try {
                        return ((double)(this[this.tableQuote.TradableSharesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradableShares\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.TradableSharesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IPO {
                get {
                    try {
                        return ((string)(this[this.tableQuote.IPOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IPO\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.IPOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ParValue {
                get {
                    try {
                        return ((string)(this[this.tableQuote.ParValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ParValue\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.ParValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BasePrice {
                get {
                    try {
                        return ((string)(this[this.tableQuote.BasePriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BasePrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.BasePriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OwnByForeign {
                get {
                    try {
                        return ((string)(this[this.tableQuote.OwnByForeignColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OwnByForeign\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.OwnByForeignColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark {
                get {
                    try {
                        return ((string)(this[this.tableQuote.RemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remark\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.RemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EarningPerShare {
                get {
                    try {
                        return ((string)(this[this.tableQuote.EarningPerShareColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EarningPerShare\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.EarningPerShareColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ExDate {
                get {
                    try {
                        return ((string)(this[this.tableQuote.ExDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExDate\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.ExDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PayDate {
                get {
                    try {
                        return ((string)(this[this.tableQuote.PayDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PayDate\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.PayDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Dividend {
                get {
                    try {
                        return ((string)(this[this.tableQuote.DividendColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dividend\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.DividendColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DividendPerShare {
                get {
                    try {
                        return ((string)(this[this.tableQuote.DividendPerShareColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DividendPerShare\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.DividendPerShareColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CumDate {
                get {
                    try {
                        return ((string)(this[this.tableQuote.CumDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CumDate\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.CumDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DividendType {
                get {
                    try {
                        return ((string)(this[this.tableQuote.DividendTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DividendType\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.DividendTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NetTangibleAsset {
                get {
                    try {
                        return ((string)(this[this.tableQuote.NetTangibleAssetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NetTangibleAsset\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.NetTangibleAssetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PriceToBookValue {
                get {
                    try {
                        return ((string)(this[this.tableQuote.PriceToBookValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PriceToBookValue\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.PriceToBookValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnderWriter {
                get {
                    try {
                        return ((string)(this[this.tableQuote.UnderWriterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnderWriter\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.UnderWriterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BidPrice {
                get {
                    try {
                        return ((int)(this[this.tableQuote.BidPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BidPrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.BidPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OpenBidPrice {
                get {
                    try {
                        return ((int)(this[this.tableQuote.OpenBidPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenBidPrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.OpenBidPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TimeOpenBidPrice {
                get {
                    try {
                        return ((string)(this[this.tableQuote.TimeOpenBidPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeOpenBidPrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.TimeOpenBidPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HighBidPrice {
                get {
                    try {
                        return ((int)(this[this.tableQuote.HighBidPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HighBidPrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.HighBidPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TimeHighBidPrice {
                get {
                    try {
                        return ((string)(this[this.tableQuote.TimeHighBidPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeHighBidPrice\' in table \'Quote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.TimeHighBidPriceColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
