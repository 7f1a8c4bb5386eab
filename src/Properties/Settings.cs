//------------------------------------------------------------------------------
// The stored settings in the form that the Visual Studio settings designer writes. All are
// user-scoped, so Save() keeps them in the user's user.config.
//------------------------------------------------------------------------------

namespace AME.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// One shared instance, built when the type is first used; Synchronized wraps it so that
        /// reads, writes, Save, Reset and Reload from different threads are serialized. Because
        /// every caller goes through Default, a Reset or Reload on it, as the tests do, changes
        /// what every later read sees.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        /// <summary>
        /// Returns that same wrapped instance on each call, never a fresh one, so a value set
        /// anywhere in the process and not yet saved is visible to every other reader.
        /// </summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// The DefaultSettingValue string is converted to the property's type and read until
        /// another value is stored, and again after Reset; here it gives false.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MyAutoBoot {
            get {
                // The indexer returns object, so the value is unboxed to bool; the key must spell
                // the property name exactly, since an unknown name makes the indexer throw
                // SettingsPropertyNotFoundException.
                return ((bool)(this["MyAutoBoot"]));
            }
            set {
                // Setting only changes the in-memory value; it lasts past the run only if Save is
                // called afterwards.
                this["MyAutoBoot"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MyDispSplashForm {
            // The stored default is true, which is why the test constructor sets this false
            // straight after its Reset.
            get {
                return ((bool)(this["MyDispSplashForm"]));
            }
            set {
                this["MyDispSplashForm"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MyAutoNumLockON {
            get {
                return ((bool)(this["MyAutoNumLockON"]));
            }
            set {
                this["MyAutoNumLockON"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MyAutoNumLockOFF {
            get {
                return ((bool)(this["MyAutoNumLockOFF"]));
            }
            set {
                this["MyAutoNumLockOFF"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int MySpeed {
            // Unboxed as int; the default string "2" is parsed to the number 2. No range is
            // checked here, so any int can be stored and read back.
            get {
                return ((int)(this["MySpeed"]));
            }
            set {
                this["MySpeed"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MyPartEnabled {
            // Defaults to true; the settings test relies on this when it expects the matching
            // check box to start ticked after Reset.
            get {
                return ((bool)(this["MyPartEnabled"]));
            }
            set {
                this["MyPartEnabled"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int MyPartCount {
            // Like MySpeed, an int with default 2 and no bounds applied by this class.
            get {
                return ((int)(this["MyPartCount"]));
            }
            set {
                this["MyPartCount"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MyDispAreaNum {
            get {
                return ((bool)(this["MyDispAreaNum"]));
            }
            set {
                this["MyDispAreaNum"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int MyPartFormAlpha {
            // The default string "50" becomes the int 50; as with the other int settings, any
            // value written is stored unchecked.
            get {
                return ((int)(this["MyPartFormAlpha"]));
            }
            set {
                this["MyPartFormAlpha"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MyCtrlSpeedUp {
            get {
                return ((bool)(this["MyCtrlSpeedUp"]));
            }
            set {
                this["MyCtrlSpeedUp"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MyShiftSpeedDown {
            get {
                return ((bool)(this["MyShiftSpeedDown"]));
            }
            set {
                this["MyShiftSpeedDown"] = value;
            }
        }
    }
}
