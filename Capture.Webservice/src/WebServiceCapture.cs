/*
 * Exposes a webservice capture plugin whose settings live under the webserviceConnection element
 * of a Config. GetSettings reads four child elements (url, user, password, readTimeout) into a
 * SettingsList for display, and SaveSettings writes the edited values back. Each field can be
 * marked read-only or hidden through the GenericCapture helpers. AcquireData loads the same block
 * through WebserviceConfig, then returns an empty stream with the capture state marked canceled.
 */
using IxbeRio.Shared.Configuration;
using IxbeRio.Shared.Settings;
using IxbeRio.Shared.Plugins;
using IxbeRio.Shared.Plugins.Interfaces;
using System.IO;

namespace Capture.Webservice
{
    public class WebserviceCapture : GenericCapture, ICapturePlugin
    {
        private const int CaptureIntervalTimeout = 100;

        #region Capture methods

        public virtual string PluginId { get { return "CAPTURE_WEBSERVICE"; } }

        /// <summary>
        /// Building WebserviceConfig here makes a null config throw ArgumentNullException before
        /// anything else runs. The caller always receives an empty MemoryStream, and setting
        /// state.Canceled tells it no data was captured.
        /// </summary>
        public virtual Stream AcquireData(Config config, CaptureState state)
        {
            WebserviceConfig webserviceConfig = new WebserviceConfig(config);

            MemoryStream ms = new MemoryStream();

            state.Canceled = true;

            return ms;
        }
        #endregion

        #region Ping methods

        public bool PingDevice(Config config)
        {
            return true;
        }

        #endregion

        #region Settings Methods
        /// <summary>
        /// Each item's Label doubles as the lookup key SaveSettings uses, so renaming a label here
        /// means changing the matching key there. Hidden fields are left out of the list entirely,
        /// while read-only fields are shown but flagged so they cannot be edited.
        /// </summary>
        public void GetSettings(Config config, SettingsList settings)
        {
            CElement webserviceConfig = config.Root.Element(WebserviceConfig.ConfigRootElement);

            //get values for readonly/hidden
            bool isreadOnlyURL = base.getReadOnlyValue(webserviceConfig, "url");
            bool isreadOnlyUser = base.getReadOnlyValue(webserviceConfig, "user");
            bool isreadOnlyPassword = base.getReadOnlyValue(webserviceConfig, "password");
            bool isreadOnlyTimeout = base.getReadOnlyValue(webserviceConfig, "readTimeout");
            bool ishiddenURL = base.getHiddenValue(webserviceConfig, "url");
            bool ishiddenUser = base.getHiddenValue(webserviceConfig, "user");
            bool ishiddenPassword = base.getHiddenValue(webserviceConfig, "password");
            bool ishiddenTimeout = base.getHiddenValue(webserviceConfig, "readTimeout");

            //create the settings to add to the settings list
            if (!ishiddenURL)
            {
                string URLDefault = "";
                string URL = webserviceConfig.Element("url").Value;
                settings.Items.Add(new SettingsItem()
                {
                    Label = "URL",
                    Description = "",
                    Category = IxbeRio.Properties.Resources.Webservice,
                    IsReadOnly = isreadOnlyURL,
                    DefaultValue = URLDefault,
                    Value = URL,
                    Type = SettingsItemType.Text
                });
            }
            if (!ishiddenUser)
            {
                string UserNameDefault = "";
                string UserName = webserviceConfig.Element("user").Value;
                settings.Items.Add(new SettingsItem()
                {
                    Label = "User",
                    Description = "",
                    Category = IxbeRio.Properties.Resources.Webservice,
                    IsReadOnly = isreadOnlyUser,
                    DefaultValue = UserNameDefault,
                    Value = UserName,
                    Type = SettingsItemType.Text
                });
            }
            if (!ishiddenPassword)
            {
                string PasswordDefault = "";
                string Password = webserviceConfig.Element("password").Value;
                settings.Items.Add(new SettingsItem()
                {
                    Label = "Password",
                    Description = "",
                    Category = IxbeRio.Properties.Resources.Webservice,
                    IsReadOnly = isreadOnlyPassword,
                    DefaultValue = PasswordDefault,
                    Value = Password,
                    Type = SettingsItemType.Text
                });
            }
            if (!ishiddenTimeout)
            {
                int TimeoutDefault = 1000;
                int Timeout = 0;
                // Text that is not a whole number, such as "abc" or an empty element, shows as
                // 1000, the same fallback WebserviceConfig uses, so the displayed value matches
                // what capture would use.
                if (!int.TryParse(webserviceConfig.Element("readTimeout").Value, out Timeout))
                    Timeout = 1000;
                settings.Items.Add(new SettingsItem()
                {
                    Label = "Read Timeout",
                    Description = "",
                    Category = IxbeRio.Properties.Resources.Webservice,
                    IsReadOnly = isreadOnlyTimeout,
                    DefaultValue = TimeoutDefault,
                    Value = Timeout,
                    Type = SettingsItemType.Numeric
                });
            }
        }

        /// <summary>
        /// Only fields not flagged read-only are written back, and each is read from the list by
        /// its GetSettings label.
        /// </summary>
        public void SaveSettings(Config config, SettingsList settings)
        {
            CElement webserviceConfig = config.Root.Element(WebserviceConfig.ConfigRootElement);

            bool isreadOnlyURL = base.getReadOnlyValue(webserviceConfig, "url");
            bool isreadOnlyUser = base.getReadOnlyValue(webserviceConfig, "user");
            bool isreadOnlyPassword = base.getReadOnlyValue(webserviceConfig, "password");
            bool isreadOnlyTimeout = base.getReadOnlyValue(webserviceConfig, "readTimeout");

            if (!isreadOnlyURL)
                webserviceConfig.Element("url").SetValue(settings["URL"]);
            if (!isreadOnlyUser)
                webserviceConfig.Element("user").SetValue(settings["User"]);
            if (!isreadOnlyPassword)
                webserviceConfig.Element("password").SetValue(settings["Password"]);
            if (!isreadOnlyTimeout)
            {
                object readTimeoutValue = settings["Read Timeout"];
                // A null entry leaves the stored timeout unchanged. Otherwise the value
                // round-trips through ToString, so text such as "2000" parses, but "1.5" or "abc"
                // makes int.Parse throw a FormatException.
                if (readTimeoutValue != null)
                    webserviceConfig.Element("readTimeout").SetValue(int.Parse(readTimeoutValue.ToString()));
            }
        }

        #endregion
    }
}
