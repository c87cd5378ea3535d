/*
 * Defines five user-scoped connection values on an ApplicationSettingsBase subclass: an upgrade
 * flag, service address, user name, password and location id. Four sealed profile classes, plus
 * the Settings class elsewhere, inherit them unchanged. Each profile class adds only a shared
 * Default instance. The password accessor converts between the plain text that callers use and the
 * base64 of data protected for the current Windows user, which is the form kept in the settings
 * store.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace IxbeRio.Properties
{
    /// <summary>
    /// The connection values saved for one environment profile, and by the main settings for the
    /// connection in use. Each is its own settings class, so each keeps its own values in the user
    /// settings.
    /// </summary>
    internal abstract class ProfileSettings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Defaults to true, so a newly created settings store reads true here until something sets
        /// it to false and saves.
        /// </summary>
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

        /// <summary>
        /// The default is the empty string rather than null, so a new store gives "" here.
        /// </summary>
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
            // Kept encrypted for the current user. A password saved before that, in plain text,
            // is read as it stands and encrypted when it is saved again.
            get
            {
                string stored = ((string)(this["ServicePassword"]));
                try
                {
                    // An empty stored value skips decoding, so the default "" reads back as "".
                    // Any other value is decoded from base64, unprotected with no extra entropy
                    // for the current user, then read as UTF-8.
                    return stored.Length == 0 ? stored : Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(stored), null, DataProtectionScope.CurrentUser));
                }
                catch (Exception e) when (e is FormatException || e is CryptographicException)
                {
                    return stored;
                }
            }
            set
            {
                // Empty stays empty, matching the getter's shortcut. Any other text is UTF-8
                // encoded, protected for the current user and stored as base64.
                this["ServicePassword"] = value.Length == 0 ? value : Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(value), null, DataProtectionScope.CurrentUser));
            }
        }

        /// <summary>
        /// Defaults to 0 until a location is saved.
        /// </summary>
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

    internal sealed class SettingsProductionCA : ProfileSettings
    {
        /// <summary>
        /// A static auto-property initializer, so a single synchronized instance per profile class
        /// is created the first time the class is used. Each sibling class below follows the same
        /// pattern.
        /// </summary>
        public static SettingsProductionCA Default { get; } = (SettingsProductionCA)Synchronized(new SettingsProductionCA());
    }

    internal sealed class SettingsProductionUS : ProfileSettings
    {
        public static SettingsProductionUS Default { get; } = (SettingsProductionUS)Synchronized(new SettingsProductionUS());
    }

    internal sealed class SettingsSandboxCA : ProfileSettings
    {
        public static SettingsSandboxCA Default { get; } = (SettingsSandboxCA)Synchronized(new SettingsSandboxCA());
    }

    internal sealed class SettingsSandboxUS : ProfileSettings
    {
        public static SettingsSandboxUS Default { get; } = (SettingsSandboxUS)Synchronized(new SettingsSandboxUS());
    }
}
