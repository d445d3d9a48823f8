namespace SolbeNex.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=.\\SQLEXPRESS;AttachDbFilename=C:\\Users\\jdoe\\Desktop\\TFC_bravolio\\TFC_lmal" +
            "vis\\TFC_Lannorel_WPF\\ChikiDB.mdf;Integrated Security=True;Connect Timeout=30;U" +
            "ser Instance=True")]
        public string ChikiDBConnectionString1 {
            get {
                return ((string)(this["ChikiDBConnectionString1"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=.\\SQLEXPRESS;AttachDbFilename=C:\\Users\\JD\\Desktop\\TFC_bravolio\\TFC_lmal" +
            "vis\\TFC_Lannorel_WPF\\ChikiDB.mdf;Integrated Security=True;Connect Timeout=30;U" +
            "ser Instance=True")]
        public string ChikiDBConnectionString {
            get {
                return ((string)(this["ChikiDBConnectionString"]));
            }
        }
    }
}
