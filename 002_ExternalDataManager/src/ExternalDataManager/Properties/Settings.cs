//------------------------------------------------------------------------------
// Settings of ExternalDataManager, in the style the settings designer writes them. Application-
// scoped: ExternalDataManager.exe.config (applicationSettings) gives other values; the setters let
// tests set them for the run.
//------------------------------------------------------------------------------

namespace ExternalDataManager.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// ApplicationSettingsBase.Synchronized wraps the new instance so that its settings are
        /// read and written under one lock. Every property below goes through this shared object.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        /// <summary>
        /// All callers share defaultInstance, so a value set through Default is seen everywhere in
        /// the process.
        /// </summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>MySQL/MariaDB database with the history tables and procedures (sql/history.sql).</summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Server=127.0.0.1;Port=3306;Database=talrania;Uid=root;Pwd=")]
        public string DatabaseConnection {
            get {
                // The key must equal the property's name, because the settings base finds the
                // setting and its DefaultSettingValue by that name. A key with no matching
                // property throws SettingsPropertyNotFoundException.
                return ((string)(this["DatabaseConnection"]));
            }
            set {
                // The value is kept in memory for this run only. Save writes user-scoped settings,
                // not application-scoped ones like this, so the config file keeps its own value.
                this["DatabaseConnection"] = value;
            }
        }
        
        /// <summary>Host of the IQP feed (the server's SecureMultiSocket port).</summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1")]
        public string IqpServer {
            get {
                return ((string)(this["IqpServer"]));
            }
            set {
                // Each setter raises the settings base's SettingChanging event before storing the
                // value, so a handler can cancel the change.
                this["IqpServer"] = value;
            }
        }
        
        /// <summary>
        /// Port of the IQP feed on IqpServer.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5021")]
        public int IqpPort {
            get {
                // The indexer returns the value already converted to the property's type, so this
                // cast only unboxes.
                return ((int)(this["IqpPort"]));
            }
            set {
                this["IqpPort"] = value;
            }
        }
        
        /// <summary>Port of the IDatafeedQuery JSON service on 127.0.0.1.</summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("6666")]
        public int HttpPort {
            get {
                // When the config file gives no value, the DefaultSettingValue string "6666" is
                // parsed into this int.
                return ((int)(this["HttpPort"]));
            }
            set {
                this["HttpPort"] = value;
            }
        }
        
        /// <summary>At start: create the MEMORY tables and build the weekly to yearly history from the daily rows after HistoryFirstYear.</summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool BuildHistory {
            get {
                return ((bool)(this["BuildHistory"]));
            }
            set {
                this["BuildHistory"] = value;
            }
        }
        
        /// <summary>
        /// Year used by BuildHistory. With the default 2000, only daily rows after that year feed
        /// the weekly to yearly tables.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2000")]
        public int HistoryFirstYear {
            get {
                return ((int)(this["HistoryFirstYear"]));
            }
            set {
                this["HistoryFirstYear"] = value;
            }
        }
        
        /// <summary>Every so many minutes, the day's bars in historytemp go into history (0: never).</summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int UploadHistoryMinutes {
            get {
                // Read as whole minutes, for example 5 for one upload every five minutes. Only 0
                // is given a meaning other than a period.
                return ((int)(this["UploadHistoryMinutes"]));
            }
            set {
                this["UploadHistoryMinutes"] = value;
            }
        }
    }
}
