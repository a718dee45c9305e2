//------------------------------------------------------------------------------
// Settings of the terminal, in the style the settings designer writes them. The server and the
// two web services default to this machine.
//------------------------------------------------------------------------------

namespace TALRANIA.Net.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// One shared instance for the process; Synchronized makes the base class serialize access
        /// to its values from different threads.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        /// <summary>
        /// The instance every caller reads from and saves through.
        /// </summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Saves every setting with its value: Mono writes a setting that was not assigned as empty.
        /// </summary>
        public override void Save() {
            // Assigning each setting its own value marks it as set, so base.Save writes it even
            // while it still holds its default; reading an unassigned setting gives its
            // DefaultSettingValue.
            foreach (global::System.Configuration.SettingsProperty p in this.Properties) {
                this[p.Name] = this[p.Name];
            }
            // Writes the user-scoped values to the current user's configuration.
            base.Save();
        }
        
        /// <summary>
        /// Host of the server (SecureMultiSocket).
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1")]
        public string ServerHost {
            get {
                // The indexer returns object, so the value is cast back to the declared type.
                return ((string)(this["ServerHost"]));
            }
            set {
                // Assignment changes the value in memory only; it lasts across runs only after
                // Save.
                this["ServerHost"] = value;
            }
        }
        
        /// <summary>
        /// Port paired with ServerHost; the default "5021" is converted to int when the setting is
        /// first read.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5021")]
        public int ServerPort {
            get {
                // Unboxing: the stored value must be an int.
                return ((int)(this["ServerPort"]));
            }
            set {
                this["ServerPort"] = value;
            }
        }
        
        /// <summary>
        /// Intraday pages and JSON service (PluginIntradayWs).
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8080/")]
        public string WebServerIntraday {
            // Each of the three service addresses defaults to a local URL ending in a slash.
            get {
                return ((string)(this["WebServerIntraday"]));
            }
            set {
                this["WebServerIntraday"] = value;
            }
        }
        
        /// <summary>
        /// Daily bars service (ExternalDataManager).
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:6666/")]
        public string DatafeedQueryServer {
            get {
                return ((string)(this["DatafeedQueryServer"]));
            }
            set {
                this["DatafeedQueryServer"] = value;
            }
        }
        
        /// <summary>
        /// Web report server (trade activity, Form813).
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8010/")]
        public string WebReport {
            get {
                return ((string)(this["WebReport"]));
            }
            set {
                this["WebReport"] = value;
            }
        }
        
        /// <summary>
        /// Grid layout files under Program.LayoutsPath.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LiveTrade.gxl")]
        public string LiveTrade_FileSetting {
            // A file name only, not a path.
            get {
                return ((string)(this["LiveTrade_FileSetting"]));
            }
            set {
                this["LiveTrade_FileSetting"] = value;
            }
        }
        
        /// <summary>
        /// Another layout file name, following the same rules as LiveTrade_FileSetting.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LiveOrder.gxl")]
        public string LiveOrder_FileSetting {
            get {
                return ((string)(this["LiveOrder_FileSetting"]));
            }
            set {
                this["LiveOrder_FileSetting"] = value;
            }
        }
        
        /// <summary>
        /// Stocks of the dashboards 901, 902 and 906, comma separated.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string StockOB_T1 {
            // Empty by default, so a new user starts with no stocks listed here.
            get {
                return ((string)(this["StockOB_T1"]));
            }
            set {
                this["StockOB_T1"] = value;
            }
        }
        
        /// <summary>
        /// Same comma-separated form as StockOB_T1, also empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string StockOB_T2 {
            get {
                return ((string)(this["StockOB_T2"]));
            }
            set {
                this["StockOB_T2"] = value;
            }
        }
        
        /// <summary>
        /// Same form again, empty by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string StockOB_T6 {
            get {
                return ((string)(this["StockOB_T6"]));
            }
            set {
                this["StockOB_T6"] = value;
            }
        }
    }
}
