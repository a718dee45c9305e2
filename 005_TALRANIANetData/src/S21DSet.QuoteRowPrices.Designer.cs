#pragma warning disable 1591

namespace TALRANIA.Net.Data {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class S21DSet : global::System.Data.DataSet, TALRANIA.Net.Common.IS21NetQueueData {
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public partial class QuoteRow : global::System.Data.DataRow {
    

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int LowBidPrice {
            get {
                try {
                    return ((int)(this[this.tableQuote.LowBidPriceColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'LowBidPrice\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.LowBidPriceColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TimeLowBidPrice {
            get {
                try {
                    return ((string)(this[this.tableQuote.TimeLowBidPriceColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'TimeLowBidPrice\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.TimeLowBidPriceColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double BidVolume {
            get {
                try {
                    return ((double)(this[this.tableQuote.BidVolumeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'BidVolume\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.BidVolumeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double OpenBidVolume {
            get {
                try {
                    return ((double)(this[this.tableQuote.OpenBidVolumeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'OpenBidVolume\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.OpenBidVolumeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TimeOpenBidVolume {
            get {
                try {
                    return ((string)(this[this.tableQuote.TimeOpenBidVolumeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'TimeOpenBidVolume\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.TimeOpenBidVolumeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double HighBidVolume {
            get {
                try {
                    return ((double)(this[this.tableQuote.HighBidVolumeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'HighBidVolume\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.HighBidVolumeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TimeHighBidVolume {
            get {
                try {
                    return ((string)(this[this.tableQuote.TimeHighBidVolumeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'TimeHighBidVolume\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.TimeHighBidVolumeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double LowBidVolume {
            get {
                try {
                    return ((double)(this[this.tableQuote.LowBidVolumeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'LowBidVolume\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.LowBidVolumeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TimeLowBidVolume {
            get {
                try {
                    return ((string)(this[this.tableQuote.TimeLowBidVolumeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'TimeLowBidVolume\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.TimeLowBidVolumeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int NumberOfOfferOrders {
            get {
                try {
                    return ((int)(this[this.tableQuote.NumberOfOfferOrdersColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'NumberOfOfferOrders\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.NumberOfOfferOrdersColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int OfferPrice {
            get {
                try {
                    return ((int)(this[this.tableQuote.OfferPriceColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'OfferPrice\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.OfferPriceColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int OpenOfferPrice {
            get {
                try {
                    return ((int)(this[this.tableQuote.OpenOfferPriceColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'OpenOfferPrice\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.OpenOfferPriceColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TimeOpenOfferPrice {
            get {
                try {
                    return ((string)(this[this.tableQuote.TimeOpenOfferPriceColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'TimeOpenOfferPrice\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.TimeOpenOfferPriceColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int HighOfferPrice {
            get {
                try {
                    return ((int)(this[this.tableQuote.HighOfferPriceColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'HighOfferPrice\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.HighOfferPriceColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TimeHighOfferPrice {
            get {
                try {
                    return ((string)(this[this.tableQuote.TimeHighOfferPriceColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'TimeHighOfferPrice\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.TimeHighOfferPriceColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int LowOfferPrice {
            get {
                try {
                    return ((int)(this[this.tableQuote.LowOfferPriceColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'LowOfferPrice\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.LowOfferPriceColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TimeLowOfferPrice {
            get {
                try {
                    return ((string)(this[this.tableQuote.TimeLowOfferPriceColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'TimeLowOfferPrice\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.TimeLowOfferPriceColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double OfferVolume {
            get {
                try {
                    return ((double)(this[this.tableQuote.OfferVolumeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'OfferVolume\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.OfferVolumeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double OpenOfferVolume {
            get {
                try {
                    return ((double)(this[this.tableQuote.OpenOfferVolumeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'OpenOfferVolume\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.OpenOfferVolumeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TimeOpenOfferVolume {
            get {
                try {
                    return ((string)(this[this.tableQuote.TimeOpenOfferVolumeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'TimeOpenOfferVolume\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.TimeOpenOfferVolumeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double HighOfferVolume {
            get {
                try {
                    return ((double)(this[this.tableQuote.HighOfferVolumeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'HighOfferVolume\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.HighOfferVolumeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TimeHighOfferVolume {
            get {
                try {
                    return ((string)(this[this.tableQuote.TimeHighOfferVolumeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'TimeHighOfferVolume\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.TimeHighOfferVolumeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double LowOfferVolume {
            get {
                try {
                    return ((double)(this[this.tableQuote.LowOfferVolumeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'LowOfferVolume\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.LowOfferVolumeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TimeLowOfferVolume {
            get {
                try {
                    return ((string)(this[this.tableQuote.TimeLowOfferVolumeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'TimeLowOfferVolume\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.TimeLowOfferVolumeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int NumberOfBidOrders {
            get {
                try {
                    return ((int)(this[this.tableQuote.NumberOfBidOrdersColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'NumberOfBidOrders\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.NumberOfBidOrdersColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int OpenPrice {
            get {
                try {
                    return ((int)(this[this.tableQuote.OpenPriceColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'OpenPrice\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.OpenPriceColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TimeOpenPrice {
            get {
                try {
                    return ((string)(this[this.tableQuote.TimeOpenPriceColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'TimeOpenPrice\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.TimeOpenPriceColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int LastTradedPrice {
            get {
                try {
                    return ((int)(this[this.tableQuote.LastTradedPriceColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'LastTradedPrice\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.LastTradedPriceColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int HighTradedPrice {
            get {
                try {
                    return ((int)(this[this.tableQuote.HighTradedPriceColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'HighTradedPrice\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.HighTradedPriceColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TimeHighTradePrice {
            get {
                try {
                    return ((string)(this[this.tableQuote.TimeHighTradePriceColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'TimeHighTradePrice\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.TimeHighTradePriceColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int LowTradePrice {
            get {
                try {
                    return ((int)(this[this.tableQuote.LowTradePriceColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'LowTradePrice\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.LowTradePriceColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TimeLowTradePrice {
            get {
                try {
                    return ((string)(this[this.tableQuote.TimeLowTradePriceColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'TimeLowTradePrice\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.TimeLowTradePriceColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ClosePrice {
            get {
                try {
                    return ((int)(this[this.tableQuote.ClosePriceColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'ClosePrice\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.ClosePriceColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TimeClosePrice {
            get {
                try {
                    return ((string)(this[this.tableQuote.TimeClosePriceColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'TimeClosePrice\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.TimeClosePriceColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DateClosePrice {
            get {
                try {
                    return ((string)(this[this.tableQuote.DateClosePriceColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'DateClosePrice\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.DateClosePriceColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double TradableVolume {
            get {
                try {
                    return ((double)(this[this.tableQuote.TradableVolumeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'TradableVolume\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.TradableVolumeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double TradableValue {
            get {
                try {
                    return ((double)(this[this.tableQuote.TradableValueColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'TradableValue\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.TradableValueColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double BoughtValue {
            get {
                try {
                    return ((double)(this[this.tableQuote.BoughtValueColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'BoughtValue\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.BoughtValueColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double SoldValue {
            get {
                try {
                    return ((double)(this[this.tableQuote.SoldValueColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'SoldValue\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.SoldValueColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double BoughtFrequency {
            get {
                try {
                    return ((double)(this[this.tableQuote.BoughtFrequencyColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'BoughtFrequency\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.BoughtFrequencyColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double SoldFrequency {
            get {
                try {
                    return ((double)(this[this.tableQuote.SoldFrequencyColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'SoldFrequency\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.SoldFrequencyColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double TotalFrequency {
            get {
                try {
                    return ((double)(this[this.tableQuote.TotalFrequencyColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'TotalFrequency\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.TotalFrequencyColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ExchangeBaseValue {
            get {
                try {
                    return ((string)(this[this.tableQuote.ExchangeBaseValueColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'ExchangeBaseValue\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.ExchangeBaseValueColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ExchangeBaseMarket {
            get {
                try {
                    return ((string)(this[this.tableQuote.ExchangeBaseMarketColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'ExchangeBaseMarket\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.ExchangeBaseMarketColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double LastIndex {
            get {
                try {
                    return ((double)(this[this.tableQuote.LastIndexColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'LastIndex\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.LastIndexColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double OpenIndex {
            get {
                try {
                    return ((double)(this[this.tableQuote.OpenIndexColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'OpenIndex\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.OpenIndexColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TimeOpenIndex {
            get {
                try {
                    return ((string)(this[this.tableQuote.TimeOpenIndexColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'TimeOpenIndex\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.TimeOpenIndexColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double HighIndex {
            get {
                try {
                    return ((double)(this[this.tableQuote.HighIndexColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'HighIndex\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.HighIndexColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TimeHighIndex {
            get {
                try {
                    return ((string)(this[this.tableQuote.TimeHighIndexColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'TimeHighIndex\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.TimeHighIndexColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double LowIndex {
            get {
                try {
                    return ((double)(this[this.tableQuote.LowIndexColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'LowIndex\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.LowIndexColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TimeLowIndex {
            get {
                try {
                    return ((string)(this[this.tableQuote.TimeLowIndexColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'TimeLowIndex\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.TimeLowIndexColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double CloseIndex {
            get {
                try {
                    return ((double)(this[this.tableQuote.CloseIndexColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'CloseIndex\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.CloseIndexColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TimeCloseIndex {
            get {
                try {
                    return ((string)(this[this.tableQuote.TimeCloseIndexColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'TimeCloseIndex\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.TimeCloseIndexColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PriceChange {
            get {
                try {
                    return ((string)(this[this.tableQuote.PriceChangeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PriceChange\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.PriceChangeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double IndexChange {
            get {
                try {
                    return ((double)(this[this.tableQuote.IndexChangeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'IndexChange\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.IndexChangeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ExercisePrice {
            get {
                try {
                    return ((string)(this[this.tableQuote.ExercisePriceColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'ExercisePrice\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.ExercisePriceColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TheoreticalPrice {
            get {
                try {
                    return ((string)(this[this.tableQuote.TheoreticalPriceColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'TheoreticalPrice\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.TheoreticalPriceColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string EndTrade {
            get {
                try {
                    return ((string)(this[this.tableQuote.EndTradeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'EndTrade\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.EndTradeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Ratio {
            get {
                try {
                    return ((string)(this[this.tableQuote.RatioColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Ratio\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.RatioColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string RecordingDate {
            get {
                try {
                    return ((string)(this[this.tableQuote.RecordingDateColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'RecordingDate\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.RecordingDateColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string BoardCode {
            get {
                try {
                    return ((string)(this[this.tableQuote.BoardCodeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'BoardCode\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.BoardCodeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string LastTradedVolume {
            get {
                try {
                    return ((string)(this[this.tableQuote.LastTradedVolumeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'LastTradedVolume\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.LastTradedVolumeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string AlertDateTime {
            get {
                try {
                    return ((string)(this[this.tableQuote.AlertDateTimeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'AlertDateTime\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.AlertDateTimeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Source {
            get {
                try {
                    return ((string)(this[this.tableQuote.SourceColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Source\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.SourceColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Crossing {
            get {
                try {
                    return ((string)(this[this.tableQuote.CrossingColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Crossing\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.CrossingColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double CloseVolume {
            get {
                try {
                    return ((double)(this[this.tableQuote.CloseVolumeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'CloseVolume\' in table \'Quote\' is DBNull.", e);
                }
            }
            set {
                this[this.tableQuote.CloseVolumeColumn] = value;
            }
        }
    }
}
}

#pragma warning restore 1591
