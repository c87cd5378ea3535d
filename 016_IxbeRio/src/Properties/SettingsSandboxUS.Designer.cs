namespace IxbeRio.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class SettingsSandboxUS : global::System.Configuration.ApplicationSettingsBase
    {
        private static SettingsSandboxUS defaultInstance = ((SettingsSandboxUS)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new SettingsSandboxUS())));

        public static SettingsSandboxUS Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool UpgradeRequired
        {
            get
            {
                return ((bool)(this["UpgradeRequired"]));
            }
            set
            {
                this["UpgradeRequired"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ServiceUrl
        {
            get
            {
                return ((string)(this["ServiceUrl"]));
            }
            set
            {
                this["ServiceUrl"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ServiceUsername
        {
            get
            {
                return ((string)(this["ServiceUsername"]));
            }
            set
            {
                this["ServiceUsername"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ServicePassword
        {
            get
            {
                return ((string)(this["ServicePassword"]));
            }
            set
            {
                this["ServicePassword"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long ServiceLocationId
        {
            get
            {
                return ((long)(this["ServiceLocationId"]));
            }
            set
            {
                this["ServiceLocationId"] = value;
            }
        }
    }
}
