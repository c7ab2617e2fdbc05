// The program's user settings (stored per user by the .NET settings system), written in the
// form that the Visual Studio settings designer gives them.
namespace App.Properties {
    
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// A single shared instance wrapped by ApplicationSettingsBase.Synchronized, so reads and
        /// writes from several threads go through one lock.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        /// <summary>
        /// Every caller reaches the settings through this one instance.
        /// </summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Each indexer key must match its property name; a mismatch makes the settings system
        /// throw when the value is read. Defaults to true in a new settings store.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool FirstRun {
            get {
                return ((bool)(this["FirstRun"]));
            }
            set {
                this["FirstRun"] = value;
            }
        }
        
        /// <summary>
        /// Empty until something assigns a value.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastVersion {
            get {
                return ((string)(this["LastVersion"]));
            }
            set {
                this["LastVersion"] = value;
            }
        }
        
        /// <summary>
        /// Defaults to -1, which is not a valid zero-based index, so code that indexes with it has
        /// to check it first.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int MediaTypeIndex {
            get {
                return ((int)(this["MediaTypeIndex"]));
            }
            set {
                this["MediaTypeIndex"] = value;
            }
        }
        
        /// <summary>
        /// This property has no default value attribute, so it reads null until something assigns a
        /// collection.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection MruFiles {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["MruFiles"]));
            }
            set {
                this["MruFiles"] = value;
            }
        }
        
        /// <summary>
        /// Defaults to false.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Overwrite {
            get {
                return ((bool)(this["Overwrite"]));
            }
            set {
                this["Overwrite"] = value;
            }
        }
        
        /// <summary>
        /// Stored as a string, which is empty until something saves a layout into it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string QatLayout {
            get {
                return ((string)(this["QatLayout"]));
            }
            set {
                this["QatLayout"] = value;
            }
        }
        
        /// <summary>
        /// Kept separately from MruFiles; it starts as an empty string, not null.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RecentFiles {
            get {
                return ((string)(this["RecentFiles"]));
            }
            set {
                this["RecentFiles"] = value;
            }
        }
        
        /// <summary>
        /// Defaults to true.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool RibbonExpanded {
            get {
                return ((bool)(this["RibbonExpanded"]));
            }
            set {
                this["RibbonExpanded"] = value;
            }
        }
        
        /// <summary>
        /// Defaults to true, so the hint is shown until this is set to false.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ShowSaveAsHint {
            get {
                return ((bool)(this["ShowSaveAsHint"]));
            }
            set {
                this["ShowSaveAsHint"] = value;
            }
        }
        
        /// <summary>
        /// The default text is converted into the eStyle enum by the settings system; an unknown
        /// name would fail at that conversion.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Office2010Blue")]
        public global::DevComponents.DotNetBar.eStyle Style {
            get {
                return ((global::DevComponents.DotNetBar.eStyle)(this["Style"]));
            }
            set {
                this["Style"] = value;
            }
        }
        
        /// <summary>
        /// Starts true in a new settings store; nothing here sets it back, so any caller that
        /// changes it has to save the settings itself.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool UpgradeRequired {
            get {
                return ((bool)(this["UpgradeRequired"]));
            }
            set {
                this["UpgradeRequired"] = value;
            }
        }
    }
}
