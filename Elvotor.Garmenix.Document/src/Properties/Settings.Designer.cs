namespace Elvotor.Garmenix.Document.Properties {
    
    
    /// <summary>
    ///   The user's settings of the exchange-rate window: the pair last chosen, the options and the
    ///   pairs listed, kept between sessions.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CurFrom {
            get {
                return ((string)(this["CurFrom"]));
            }
            set {
                this["CurFrom"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CurTo {
            get {
                return ((string)(this["CurTo"]));
            }
            set {
                this["CurTo"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AdjustTime {
            get {
                return ((bool)(this["AdjustTime"]));
            }
            set {
                this["AdjustTime"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AutoUpdate {
            get {
                return ((bool)(this["AutoUpdate"]));
            }
            set {
                this["AutoUpdate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Collections.Specialized.StringCollection AddList {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["AddList"]));
            }
            set {
                this["AddList"] = value;
            }
        }
    }
}
