namespace egraphing.src {
    
    
    /// <summary>
    ///   The program's settings. idiomaSel is the language chosen by the user ("es", "ru"), empty
    ///   until one is chosen. rutaFuenteFirma is the TrueType font of the report's signature line.
    /// </summary>
    internal sealed partial class Settings1 : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings1 defaultInstance = ((Settings1)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings1())));
        
        public static Settings1 Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string idiomaSel {
            get {
                return ((string)(this["idiomaSel"]));
            }
            set {
                this["idiomaSel"] = value;
            }
        }
            
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("c:\\windows\\fonts\\calibri.ttf")]
        public string rutaFuenteFirma {
            get {
                return ((string)(this["rutaFuenteFirma"]));
            }
        }
    }
}
