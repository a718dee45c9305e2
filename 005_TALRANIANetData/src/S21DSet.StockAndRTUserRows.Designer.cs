using System;
using System.Data;
using System.Diagnostics;

namespace TALRANIA.Net.Data {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class S21DSet : DataSet, TALRANIA.Net.Common.IS21NetQueueData {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class StockRow : DataRow {
            /// <summary>
            ///Get or set RegMultiplier.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RegMultiplier {
                get {
                    if ((IsRegMultiplierNull())) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableStock.RegMultiplierColumn]));
                    }
                }
                set {
                    this[this.tableStock.RegMultiplierColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set OTMultiplier.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OTMultiplier {
                get {
                    if ((IsOTMultiplierNull())) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableStock.OTMultiplierColumn]));
                    }
                }
                set {
                    this[this.tableStock.OTMultiplierColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set StockCategory.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockCategory {
                get {
                    if ((IsStockCategoryNull())) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableStock.StockCategoryColumn]));
                    }
                }
                set {
                    this[this.tableStock.StockCategoryColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set MarketId.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MarketId {
                get {
                    if ((IsMarketIdNull())) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableStock.MarketIdColumn]));
                    }
                }
                set {
                    this[this.tableStock.MarketIdColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set Status.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status {
                get {
                    if ((IsStatusNull())) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableStock.StatusColumn]));
                    }
                }
                set {
                    this[this.tableStock.StatusColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set Remarks2.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remarks2 {
                get {
                    if ((IsRemarks2Null())) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableStock.Remarks2Column]));
                    }
                }
                set {
                    this[this.tableStock.Remarks2Column] = value;
                }
            }
            
            /// <summary>
            ///Get or set IsSyariah.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IsSyariah {
                get {
                    if ((IsIsSyariahNull())) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableStock.IsSyariahColumn]));
                    }
                }
                set {
                    this[this.tableStock.IsSyariahColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set Notifikasi.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Notifikasi {
                get {
                    if ((IsNotifikasiNull())) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableStock.NotifikasiColumn]));
                    }
                }
                set {
                    this[this.tableStock.NotifikasiColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set NotifikasiDetail.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NotifikasiDetail {
                get {
                    if ((IsNotifikasiDetailNull())) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableStock.NotifikasiDetailColumn]));
                    }
                }
                set {
                    this[this.tableStock.NotifikasiDetailColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set value for StockName, represents nullable property StockName.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockNameNull() {
                return this.IsNull(this.tableStock.StockNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockNameNull() {
                this[this.tableStock.StockNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for StockType, represents nullable property StockType.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockTypeNull() {
                return this.IsNull(this.tableStock.StockTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockTypeNull() {
                this[this.tableStock.StockTypeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for Scriptless, represents nullable property Scriptless.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScriptlessNull() {
                return this.IsNull(this.tableStock.ScriptlessColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScriptlessNull() {
                this[this.tableStock.ScriptlessColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for Lot, represents nullable property Lot.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLotNull() {
                return this.IsNull(this.tableStock.LotColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLotNull() {
                this[this.tableStock.LotColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for PreOpening, represents nullable property PreOpening.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPreOpeningNull() {
                return this.IsNull(this.tableStock.PreOpeningColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPreOpeningNull() {
                this[this.tableStock.PreOpeningColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for CurrencyID, represents nullable property CurrencyID.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrencyIDNull() {
                return this.IsNull(this.tableStock.CurrencyIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrencyIDNull() {
                this[this.tableStock.CurrencyIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for StockOptionID, represents nullable property StockOptionID.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockOptionIDNull() {
                return this.IsNull(this.tableStock.StockOptionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockOptionIDNull() {
                this[this.tableStock.StockOptionIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for ClosePrice, represents nullable property ClosePrice.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClosePriceNull() {
                return this.IsNull(this.tableStock.ClosePriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClosePriceNull() {
                this[this.tableStock.ClosePriceColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for Liquidity, represents nullable property Liquidity.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLiquidityNull() {
                return this.IsNull(this.tableStock.LiquidityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLiquidityNull() {
                this[this.tableStock.LiquidityColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for HairCut, represents nullable property HairCut.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHairCutNull() {
                return this.IsNull(this.tableStock.HairCutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHairCutNull() {
                this[this.tableStock.HairCutColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for IncomeTax, represents nullable property IncomeTax.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIncomeTaxNull() {
                return this.IsNull(this.tableStock.IncomeTaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIncomeTaxNull() {
                this[this.tableStock.IncomeTaxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for MinimumStep, represents nullable property MinimumStep.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinimumStepNull() {
                return this.IsNull(this.tableStock.MinimumStepColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinimumStepNull() {
                this[this.tableStock.MinimumStepColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for Margin, represents nullable property Margin.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarginNull() {
                return this.IsNull(this.tableStock.MarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarginNull() {
                this[this.tableStock.MarginColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for ShortSell, represents nullable property ShortSell.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShortSellNull() {
                return this.IsNull(this.tableStock.ShortSellColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShortSellNull() {
                this[this.tableStock.ShortSellColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for Record, represents nullable property Record.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRecordNull() {
                return this.IsNull(this.tableStock.RecordColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRecordNull() {
                this[this.tableStock.RecordColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for RecordRow, represents nullable property RecordRow.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRecordRowNull() {
                return this.IsNull(this.tableStock.RecordRowColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRecordRowNull() {
                this[this.tableStock.RecordRowColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for SuspendBuy, represents nullable property SuspendBuy.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSuspendBuyNull() {
                return this.IsNull(this.tableStock.SuspendBuyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSuspendBuyNull() {
                this[this.tableStock.SuspendBuyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for SuspendSell, represents nullable property SuspendSell.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSuspendSellNull() {
                return this.IsNull(this.tableStock.SuspendSellColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSuspendSellNull() {
                this[this.tableStock.SuspendSellColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for VersionRevision, represents nullable property VersionRevision.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVersionRevisionNull() {
                return this.IsNull(this.tableStock.VersionRevisionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVersionRevisionNull() {
                this[this.tableStock.VersionRevisionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for SectorID, represents nullable property SectorID.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSectorIDNull() {
                return this.IsNull(this.tableStock.SectorIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSectorIDNull() {
                this[this.tableStock.SectorIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for MarginHaircut, represents nullable property MarginHaircut.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarginHaircutNull() {
                return this.IsNull(this.tableStock.MarginHaircutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarginHaircutNull() {
                this[this.tableStock.MarginHaircutColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for RegProductLimit, represents nullable property RegProductLimit.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRegProductLimitNull() {
                return this.IsNull(this.tableStock.RegProductLimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRegProductLimitNull() {
                this[this.tableStock.RegProductLimitColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for MarginProductLimit, represents nullable property MarginProductLimit.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarginProductLimitNull() {
                return this.IsNull(this.tableStock.MarginProductLimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarginProductLimitNull() {
                this[this.tableStock.MarginProductLimitColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for InstProductLimit, represents nullable property InstProductLimit.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInstProductLimitNull() {
                return this.IsNull(this.tableStock.InstProductLimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInstProductLimitNull() {
                this[this.tableStock.InstProductLimitColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for RegMultiplier, represents nullable property RegMultiplier.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRegMultiplierNull() {
                return this.IsNull(this.tableStock.RegMultiplierColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRegMultiplierNull() {
                this[this.tableStock.RegMultiplierColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for OTMultiplier, represents nullable property OTMultiplier.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOTMultiplierNull() {
                return this.IsNull(this.tableStock.OTMultiplierColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOTMultiplierNull() {
                this[this.tableStock.OTMultiplierColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for StockCategory, represents nullable property StockCategory.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockCategoryNull() {
                return this.IsNull(this.tableStock.StockCategoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockCategoryNull() {
                this[this.tableStock.StockCategoryColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for MarketId, represents nullable property MarketId.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarketIdNull() {
                return this.IsNull(this.tableStock.MarketIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarketIdNull() {
                this[this.tableStock.MarketIdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for Status, represents nullable property Status.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusNull() {
                return this.IsNull(this.tableStock.StatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusNull() {
                this[this.tableStock.StatusColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for Remarks2, represents nullable property Remarks2.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarks2Null() {
                return this.IsNull(this.tableStock.Remarks2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarks2Null() {
                this[this.tableStock.Remarks2Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for IsSyariah, represents nullable property IsSyariah.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsSyariahNull() {
                return this.IsNull(this.tableStock.IsSyariahColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsSyariahNull() {
                this[this.tableStock.IsSyariahColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for Notifikasi, represents nullable property Notifikasi.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNotifikasiNull() {
                return this.IsNull(this.tableStock.NotifikasiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNotifikasiNull() {
                this[this.tableStock.NotifikasiColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for NotifikasiDetail, represents nullable property NotifikasiDetail.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNotifikasiDetailNull() {
                return this.IsNull(this.tableStock.NotifikasiDetailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNotifikasiDetailNull() {
                this[this.tableStock.NotifikasiDetailColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RTUserRow : DataRow {
            
            private RTUserDataTable tableRTUser;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RTUserRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableRTUser = ((RTUserDataTable)(this.Table));
            }
            
            /// <summary>
            ///Get or set UserID.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserID {
                get {
                    return ((string)(this[this.tableRTUser.UserIDColumn]));
                }
                set {
                    this[this.tableRTUser.UserIDColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set AsSales.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AsSales {
                get {
                    try {
                        return ((string)(this[this.tableRTUser.AsSalesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AsSales\' in table \'RTUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRTUser.AsSalesColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set AsDealer.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AsDealer {
                get {
                    try {
                        return ((string)(this[this.tableRTUser.AsDealerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AsDealer\' in table \'RTUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRTUser.AsDealerColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set AsController.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AsController {
                get {
                    try {
                        return ((string)(this[this.tableRTUser.AsControllerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AsController\' in table \'RTUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRTUser.AsControllerColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set AsClient.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AsClient {
                get {
                    try {
                        return ((string)(this[this.tableRTUser.AsClientColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AsClient\' in table \'RTUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRTUser.AsClientColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set ExpPass.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ExpPass {
                get {
                    try {
                        return ((string)(this[this.tableRTUser.ExpPassColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExpPass\' in table \'RTUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRTUser.ExpPassColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set UserTradeLimit.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserTradeLimit {
                get {
                    try {
                        return ((string)(this[this.tableRTUser.UserTradeLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserTradeLimit\' in table \'RTUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRTUser.UserTradeLimitColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set ApproveLimit.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ApproveLimit {
                get {
                    try {
                        return ((string)(this[this.tableRTUser.ApproveLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApproveLimit\' in table \'RTUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRTUser.ApproveLimitColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set OrderEntryBuy.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderEntryBuy {
                get {
                    try {
                        return ((string)(this[this.tableRTUser.OrderEntryBuyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderEntryBuy\' in table \'RTUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRTUser.OrderEntryBuyColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set OrderEntrySell.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderEntrySell {
                get {
                    try {
                        return ((string)(this[this.tableRTUser.OrderEntrySellColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderEntrySell\' in table \'RTUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRTUser.OrderEntrySellColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set OrderAdvertisingBuy.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderAdvertisingBuy {
                get {
                    try {
                        return ((string)(this[this.tableRTUser.OrderAdvertisingBuyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderAdvertisingBuy\' in table \'RTUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRTUser.OrderAdvertisingBuyColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set OrderAdvertisingSell.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderAdvertisingSell {
                get {
                    try {
                        return ((string)(this[this.tableRTUser.OrderAdvertisingSellColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderAdvertisingSell\' in table \'RTUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRTUser.OrderAdvertisingSellColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set OrderNegDealInput.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderNegDealInput {
                get {
                    try {
                        return ((string)(this[this.tableRTUser.OrderNegDealInputColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderNegDealInput\' in table \'RTUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRTUser.OrderNegDealInputColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set OrderNegDealConfirm.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderNegDealConfirm {
                get {
                    try {
                        return ((string)(this[this.tableRTUser.OrderNegDealConfirmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderNegDealConfirm\' in table \'RTUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRTUser.OrderNegDealConfirmColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set OrderNegDealTS.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderNegDealTS {
                get {
                    try {
                        return ((string)(this[this.tableRTUser.OrderNegDealTSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderNegDealTS\' in table \'RTUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRTUser.OrderNegDealTSColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set AmmendOrderBuy.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AmmendOrderBuy {
                get {
                    try {
                        return ((string)(this[this.tableRTUser.AmmendOrderBuyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AmmendOrderBuy\' in table \'RTUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRTUser.AmmendOrderBuyColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set AmmendOrderSell.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AmmendOrderSell {
                get {
                    try {
                        return ((string)(this[this.tableRTUser.AmmendOrderSellColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AmmendOrderSell\' in table \'RTUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRTUser.AmmendOrderSellColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set WithdrawOrder.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WithdrawOrder {
                get {
                    try {
                        return ((string)(this[this.tableRTUser.WithdrawOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WithdrawOrder\' in table \'RTUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRTUser.WithdrawOrderColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set ApproveOrder.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ApproveOrder {
                get {
                    try {
                        return ((string)(this[this.tableRTUser.ApproveOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApproveOrder\' in table \'RTUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRTUser.ApproveOrderColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set AmmendRTOrderBuy.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AmmendRTOrderBuy {
                get {
                    try {
                        return ((string)(this[this.tableRTUser.AmmendRTOrderBuyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AmmendRTOrderBuy\' in table \'RTUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRTUser.AmmendRTOrderBuyColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set AmmendRTOrderSell.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AmmendRTOrderSell {
                get {
                    try {
                        return ((string)(this[this.tableRTUser.AmmendRTOrderSellColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AmmendRTOrderSell\' in table \'RTUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRTUser.AmmendRTOrderSellColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set WithdrawRTOrder.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WithdrawRTOrder {
                get {
                    try {
                        return ((string)(this[this.tableRTUser.WithdrawRTOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WithdrawRTOrder\' in table \'RTUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRTUser.WithdrawRTOrderColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set ViewRTOrder.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ViewRTOrder {
                get {
                    try {
                        return ((string)(this[this.tableRTUser.ViewRTOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ViewRTOrder\' in table \'RTUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRTUser.ViewRTOrderColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set ViewRTNegDeal.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ViewRTNegDeal {
                get {
                    try {
                        return ((string)(this[this.tableRTUser.ViewRTNegDealColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ViewRTNegDeal\' in table \'RTUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRTUser.ViewRTNegDealColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set ViewRTTrade.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ViewRTTrade {
                get {
                    try {
                        return ((string)(this[this.tableRTUser.ViewRTTradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ViewRTTrade\' in table \'RTUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRTUser.ViewRTTradeColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set SplitOrderBuy.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SplitOrderBuy {
                get {
                    try {
                        return ((string)(this[this.tableRTUser.SplitOrderBuyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SplitOrderBuy\' in table \'RTUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRTUser.SplitOrderBuyColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set SplitOrderSell.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SplitOrderSell {
                get {
                    try {
                        return ((string)(this[this.tableRTUser.SplitOrderSellColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SplitOrderSell\' in table \'RTUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRTUser.SplitOrderSellColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set PrefixClientID.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrefixClientID {
                get {
                    try {
                        return ((string)(this[this.tableRTUser.PrefixClientIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrefixClientID\' in table \'RTUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRTUser.PrefixClientIDColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set Workspace.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Workspace {
                get {
                    try {
                        return ((string)(this[this.tableRTUser.WorkspaceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Workspace\' in table \'RTUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRTUser.WorkspaceColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set ArmEnabled.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ArmEnabled {
                get {
                    try {
                        return ((string)(this[this.tableRTUser.ArmEnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ArmEnabled\' in table \'RTUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRTUser.ArmEnabledColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set value for AsSales, represents nullable property AsSales.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAsSalesNull() {
                return this.IsNull(this.tableRTUser.AsSalesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsSalesNull() {
                this[this.tableRTUser.AsSalesColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for AsDealer, represents nullable property AsDealer.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAsDealerNull() {
                return this.IsNull(this.tableRTUser.AsDealerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsDealerNull() {
                this[this.tableRTUser.AsDealerColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for AsController, represents nullable property AsController.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAsControllerNull() {
                return this.IsNull(this.tableRTUser.AsControllerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsControllerNull() {
                this[this.tableRTUser.AsControllerColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for AsClient, represents nullable property AsClient.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAsClientNull() {
                return this.IsNull(this.tableRTUser.AsClientColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsClientNull() {
                this[this.tableRTUser.AsClientColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for ExpPass, represents nullable property ExpPass.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExpPassNull() {
                return this.IsNull(this.tableRTUser.ExpPassColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExpPassNull() {
                this[this.tableRTUser.ExpPassColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for UserTradeLimit, represents nullable property UserTradeLimit.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUserTradeLimitNull() {
                return this.IsNull(this.tableRTUser.UserTradeLimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUserTradeLimitNull() {
                this[this.tableRTUser.UserTradeLimitColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Get or set value for ApproveLimit, represents nullable property ApproveLimit.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsApproveLimitNull() {
                return this.IsNull(this.tableRTUser.ApproveLimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetApproveLimitNull() {
                this[this.tableRTUser.ApproveLimitColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
