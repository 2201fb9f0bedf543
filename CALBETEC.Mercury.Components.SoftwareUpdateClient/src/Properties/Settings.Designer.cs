namespace CALBETEC.Mercury.Components.SoftwareUpdateClient.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Url used to reference web service ApplicationSoftwareUpdates located at
        ///http://updates.example:8093/ApplicationSoftwareUpdates.asmx.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://updates.example:8093/ApplicationSoftwareUpdates.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string CmpSoftwareUpdateClient_ApplicationSoftwareUpdates_ApplicationSoftwareUpdates {
            get {
                return ((string)(this["CmpSoftwareUpdateClient_ApplicationSoftwareUpdates_ApplicationSoftwareUpdates"]));
            }
        }
    }
}
