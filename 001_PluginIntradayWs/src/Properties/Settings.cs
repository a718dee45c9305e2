//------------------------------------------------------------------------------
// Settings of the plug-in, in the style the settings designer writes them. User-scoped, so the
// settings dialog (FormWsSettings) can change and save them.
//------------------------------------------------------------------------------

namespace PluginIntradayWs.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the single instance so that reads and writes through it are
        /// serialized across threads; every caller of Default shares this one object, including
        /// changes not yet saved.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        /// <summary>
        /// Always returns the same instance, so a value assigned through it is seen at once by all
        /// code in the process, whether or not Save is called afterwards.
        /// </summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// User scope lets the value be changed and saved per user; until a saved value exists, the
        /// attribute's default is returned. The indexer key must match the property name, because
        /// the base class finds the setting by that name.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8080")]
        public int HttpPort {
            get {
                return ((int)(this["HttpPort"]));
            }
            set {
                this["HttpPort"] = value;
            }
        }
        
        /// <summary>
        /// The key keeps the property's spelling, DebuLevel. Renaming one without the other makes
        /// the lookup fail at run time.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int DebuLevel {
            get {
                return ((int)(this["DebuLevel"]));
            }
            set {
                this["DebuLevel"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseSSL {
            get {
                return ((bool)(this["UseSSL"]));
            }
            set {
                this["UseSSL"] = value;
            }
        }
        
        /// <summary>
        /// The connection text is returned as one unparsed string, and nothing here checks its keys
        /// or format.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Host=127.0.0.1;Port=5432;Username=postgres;Database=talrania")]
        public string DatabaseConnection {
            get {
                return ((string)(this["DatabaseConnection"]));
            }
            set {
                this["DatabaseConnection"] = value;
            }
        }
    }
}
