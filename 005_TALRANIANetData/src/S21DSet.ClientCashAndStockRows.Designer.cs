#pragma warning disable 1591

namespace TALRANIA.Net.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class S21DSet : global::System.Data.DataSet , TALRANIA.Net.Common.IS21NetQueueData {
        public partial class Client_CashRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSellNull() {
                return this.IsNull(this.tableClient_Cash.SellColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSellNull() {
                this[this.tableClient_Cash.SellColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBidNull() {
                return this.IsNull(this.tableClient_Cash.BidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBidNull() {
                this[this.tableClient_Cash.BidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOfferNull() {
                return this.IsNull(this.tableClient_Cash.OfferColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOfferNull() {
                this[this.tableClient_Cash.OfferColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInterestNull() {
                return this.IsNull(this.tableClient_Cash.InterestColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInterestNull() {
                this[this.tableClient_Cash.InterestColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradeLimitNull() {
                return this.IsNull(this.tableClient_Cash.TradeLimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradeLimitNull() {
                this[this.tableClient_Cash.TradeLimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBeginBuyNull() {
                return this.IsNull(this.tableClient_Cash.BeginBuyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBeginBuyNull() {
                this[this.tableClient_Cash.BeginBuyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBeginSellNull() {
                return this.IsNull(this.tableClient_Cash.BeginSellColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBeginSellNull() {
                this[this.tableClient_Cash.BeginSellColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Client_StockRow : global::System.Data.DataRow {
            
            private Client_StockDataTable tableClient_Stock;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Client_StockRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableClient_Stock = ((Client_StockDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Date {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Date\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ClientID {
                get {
                    return ((string)(this[this.tableClient_Stock.ClientIDColumn]));
                }
                set {
                    this[this.tableClient_Stock.ClientIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockID {
                get {
                    return ((string)(this[this.tableClient_Stock.StockIDColumn]));
                }
                set {
                    this[this.tableClient_Stock.StockIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CurrencyID {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.CurrencyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrencyID\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.CurrencyIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CurrencyRate {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.CurrencyRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrencyRate\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.CurrencyRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AvgPrice {
                get {
                    try {
                        return ((double)(this[this.tableClient_Stock.AvgPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AvgPrice\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.AvgPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Bebas {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.BebasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Bebas\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.BebasColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Jaminan {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.JaminanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Jaminan\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.JaminanColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Buy {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.BuyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Buy\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.BuyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sell {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.SellColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sell\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.SellColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Bid {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.BidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Bid\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.BidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Offer {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.OfferColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Offer\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.OfferColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Balance {
                get {
                    try {
                        return ((double)(this[this.tableClient_Stock.BalanceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Balance\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.BalanceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Profit {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.ProfitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Profit\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.ProfitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MarketPrice {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.MarketPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MarketPrice\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.MarketPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ClosePrice {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.ClosePriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClosePrice\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.ClosePriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BidPrice {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.BidPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BidPrice\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.BidPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Liquidity {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.LiquidityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Liquidity\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.LiquidityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HairCut {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.HairCutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HairCut\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.HairCutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Box {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.BoxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Box\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.BoxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LPP {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.LPPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LPP\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.LPPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BAE {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.BAEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BAE\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.BAEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Borrow {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.BorrowColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Borrow\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.BorrowColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lend {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.LendColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lend\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.LendColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Deliver {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.DeliverColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Deliver\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.DeliverColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Receive {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.ReceiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Receive\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.ReceiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Balance2 {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.Balance2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Balance2\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.Balance2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OnHand {
                get {
                    try {
                        return ((string)(this[this.tableClient_Stock.OnHandColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OnHand\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.OnHandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double StockVal {
                get {
                    try {
                        return ((double)(this[this.tableClient_Stock.StockValColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StockVal\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.StockValColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Unrealized {
                get {
                    try {
                        return ((double)(this[this.tableClient_Stock.UnrealizedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Unrealized\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.UnrealizedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double LqValue {
                get {
                    try {
                        return ((double)(this[this.tableClient_Stock.LqValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LqValue\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.LqValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MarketVal {
                get {
                    try {
                        return ((double)(this[this.tableClient_Stock.MarketValColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MarketVal\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.MarketValColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HaircutVal {
                get {
                    try {
                        return ((double)(this[this.tableClient_Stock.HaircutValColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HaircutVal\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.HaircutValColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BalanceLot {
                get {
                    try {
                        return ((double)(this[this.tableClient_Stock.BalanceLotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BalanceLot\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.BalanceLotColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double UnrealizedPercent {
                get {
                    try {
                        return ((double)(this[this.tableClient_Stock.UnrealizedPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnrealizedPercent\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.UnrealizedPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double NetBalance {
                get {
                    try {
                        return ((double)(this[this.tableClient_Stock.NetBalanceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NetBalance\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.NetBalanceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double NetBalanceInLot {
                get {
                    try {
                        return ((double)(this[this.tableClient_Stock.NetBalanceInLotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NetBalanceInLot\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.NetBalanceInLotColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BeginAvgPrice {
                get {
                    try {
                        return ((double)(this[this.tableClient_Stock.BeginAvgPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BeginAvgPrice\' in table \'Client_Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClient_Stock.BeginAvgPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Notifikasi {
                get {
                    if ((this.IsNotifikasiNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableClient_Stock.NotifikasiColumn]));
                    }
                }
                set {
                    this[this.tableClient_Stock.NotifikasiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NotifColor {
                get {
                    if ((this.IsNotifColorNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableClient_Stock.NotifColorColumn]));
                    }
                }
                set {
                    this[this.tableClient_Stock.NotifColorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NotifikasiDetail {
                get {
                    if ((this.IsNotifikasiDetailNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableClient_Stock.NotifikasiDetailColumn]));
                    }
                }
                set {
                    this[this.tableClient_Stock.NotifikasiDetailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateNull() {
                return this.IsNull(this.tableClient_Stock.DateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateNull() {
                this[this.tableClient_Stock.DateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrencyIDNull() {
                return this.IsNull(this.tableClient_Stock.CurrencyIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrencyIDNull() {
                this[this.tableClient_Stock.CurrencyIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrencyRateNull() {
                return this.IsNull(this.tableClient_Stock.CurrencyRateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrencyRateNull() {
                this[this.tableClient_Stock.CurrencyRateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAvgPriceNull() {
                return this.IsNull(this.tableClient_Stock.AvgPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAvgPriceNull() {
                this[this.tableClient_Stock.AvgPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBebasNull() {
                return this.IsNull(this.tableClient_Stock.BebasColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBebasNull() {
                this[this.tableClient_Stock.BebasColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJaminanNull() {
                return this.IsNull(this.tableClient_Stock.JaminanColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJaminanNull() {
                this[this.tableClient_Stock.JaminanColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuyNull() {
                return this.IsNull(this.tableClient_Stock.BuyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuyNull() {
                this[this.tableClient_Stock.BuyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSellNull() {
                return this.IsNull(this.tableClient_Stock.SellColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSellNull() {
                this[this.tableClient_Stock.SellColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBidNull() {
                return this.IsNull(this.tableClient_Stock.BidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBidNull() {
                this[this.tableClient_Stock.BidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOfferNull() {
                return this.IsNull(this.tableClient_Stock.OfferColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOfferNull() {
                this[this.tableClient_Stock.OfferColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBalanceNull() {
                return this.IsNull(this.tableClient_Stock.BalanceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBalanceNull() {
                this[this.tableClient_Stock.BalanceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProfitNull() {
                return this.IsNull(this.tableClient_Stock.ProfitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProfitNull() {
                this[this.tableClient_Stock.ProfitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarketPriceNull() {
                return this.IsNull(this.tableClient_Stock.MarketPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarketPriceNull() {
                this[this.tableClient_Stock.MarketPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClosePriceNull() {
                return this.IsNull(this.tableClient_Stock.ClosePriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClosePriceNull() {
                this[this.tableClient_Stock.ClosePriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBidPriceNull() {
                return this.IsNull(this.tableClient_Stock.BidPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBidPriceNull() {
                this[this.tableClient_Stock.BidPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLiquidityNull() {
                return this.IsNull(this.tableClient_Stock.LiquidityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLiquidityNull() {
                this[this.tableClient_Stock.LiquidityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHairCutNull() {
                return this.IsNull(this.tableClient_Stock.HairCutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHairCutNull() {
                this[this.tableClient_Stock.HairCutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoxNull() {
                return this.IsNull(this.tableClient_Stock.BoxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoxNull() {
                this[this.tableClient_Stock.BoxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLPPNull() {
                return this.IsNull(this.tableClient_Stock.LPPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLPPNull() {
                this[this.tableClient_Stock.LPPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBAENull() {
                return this.IsNull(this.tableClient_Stock.BAEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBAENull() {
                this[this.tableClient_Stock.BAEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBorrowNull() {
                return this.IsNull(this.tableClient_Stock.BorrowColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBorrowNull() {
                this[this.tableClient_Stock.BorrowColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLendNull() {
                return this.IsNull(this.tableClient_Stock.LendColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLendNull() {
                this[this.tableClient_Stock.LendColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeliverNull() {
                return this.IsNull(this.tableClient_Stock.DeliverColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeliverNull() {
                this[this.tableClient_Stock.DeliverColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReceiveNull() {
                return this.IsNull(this.tableClient_Stock.ReceiveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReceiveNull() {
                this[this.tableClient_Stock.ReceiveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBalance2Null() {
                return this.IsNull(this.tableClient_Stock.Balance2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBalance2Null() {
                this[this.tableClient_Stock.Balance2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOnHandNull() {
                return this.IsNull(this.tableClient_Stock.OnHandColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOnHandNull() {
                this[this.tableClient_Stock.OnHandColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockValNull() {
                return this.IsNull(this.tableClient_Stock.StockValColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockValNull() {
                this[this.tableClient_Stock.StockValColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnrealizedNull() {
                return this.IsNull(this.tableClient_Stock.UnrealizedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnrealizedNull() {
                this[this.tableClient_Stock.UnrealizedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLqValueNull() {
                return this.IsNull(this.tableClient_Stock.LqValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLqValueNull() {
                this[this.tableClient_Stock.LqValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarketValNull() {
                return this.IsNull(this.tableClient_Stock.MarketValColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarketValNull() {
                this[this.tableClient_Stock.MarketValColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
