/*
 * Reads the webserviceConnection block of a Config into typed URL, User, Password and ReadTimeout
 * properties at construction. The constructor rejects a null config and then calls LoadConfig,
 * whose IsConfigLoaded guard makes any repeated load return at once.
 */
using IxbeRio.Shared.Configuration;
using System;

namespace Capture.Webservice
{
    public class WebserviceConfig
    {
        public const string ConfigRootElement = "webserviceConnection";

        private bool IsConfigLoaded { get; set; }

        private Config Config { get; set; }

        public string URL { get; set; }

        public string User { get; set; }

        public string Password { get; set; }

        public int ReadTimeout { get; set; }

        public WebserviceConfig(Config config)
        {
            if (config == null)
            {
                throw new ArgumentNullException("config", "The config cannot be null.");
            }
            Config = config;
            LoadConfig();
        }

        private void LoadConfig()
        {
            if (IsConfigLoaded)
            {
                return;
            }

            // Uses the same element name that WebserviceCapture reads and writes through the
            // ConfigRootElement constant.
            CElement webserviceConfig = Config.Root.Element(ConfigRootElement);

            URL = webserviceConfig.Element("url").Value;
            User = webserviceConfig.Element("user").Value;
            Password = webserviceConfig.Element("password").Value;

            int readTimeout;
            // A timeout that is not a whole number, including an empty element, falls back to
            // 1000.
            if (!int.TryParse(webserviceConfig.Element("readTimeout").Value, out readTimeout))
                readTimeout = 1000;//timeout 1 second by default
            ReadTimeout = readTimeout;

            IsConfigLoaded = true;
        }
    }
}
