//------------------------------------------------------------------------------
// Settings of the stand-in server, in the style the settings designer writes them.
//------------------------------------------------------------------------------

namespace S21Server.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>Folder of the market data files, beside the program unless rooted.</summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("data")]
        public string DataFolder {
            get {
                return ((string)(this["DataFolder"]));
            }
        }
        
        /// <summary>Datafeed plug-ins to load: assembly names or paths, separated by ';'.</summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PluginIntradayWs")]
        public string Plugins {
            get {
                return ((string)(this["Plugins"]));
            }
        }
        
        /// <summary>True only where a desktop is there to answer the plug-ins' Initialize dialogs.</summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool InitializePlugins {
            get {
                return ((bool)(this["InitializePlugins"]));
            }
        }
        
        /// <summary>Port of the terminals' channels (SecureMultiSocket), on 127.0.0.1.</summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5021")]
        public int Port {
            get {
                return ((int)(this["Port"]));
            }
        }
        
        /// <summary>Port of the web report server (the terminals' trade activity page), on 127.0.0.1.</summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8010")]
        public int ReportPort {
            get {
                return ((int)(this["ReportPort"]));
            }
        }
        
        /// <summary>The broker whose terminals connect: the broker code of their orders on the market.</summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("AK")]
        public string BrokerCode {
            get {
                return ((string)(this["BrokerCode"]));
            }
        }
    }
}
