using System;
using IxbeRio.Shared.Configuration;

namespace Capture.File
{
    /// <summary>
    /// Typed view of the fileConnection config element: the folder the instrument writes to, the
    /// extensions to offer (".xml;.txt") and the read timeout in milliseconds.
    /// </summary>
    public class FileConfig
    {
        public const string ConfigRootElement = "fileConnection";

        private bool IsConfigLoaded { get; set; }

        private Config Config { get; set; }

        public string Path { get; private set; }

        public string FileFilter { get; private set; }

        public int ReadTimeout { get; private set; }

        public FileConfig(Config config)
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
            // The constructor is the only caller, so the values are a snapshot taken at
            // construction; later config edits need a new FileConfig.
            if (IsConfigLoaded)
            {
                return;
            }

            CElement fileConnection = Config.Root.Element(ConfigRootElement);

            // Whitespace around the folder or the extensions in the XML is ignored.
            Path = fileConnection.Element("path").Value.Trim();
            FileFilter = fileConnection.Element("fileFilter").Value.Trim();

            int readTimeout;
            // An empty or non-numeric value falls back to 1000. A value of zero or below makes the
            // first failed read give up.
            if (!int.TryParse(fileConnection.Element("readTimeout").Value, out readTimeout))
                readTimeout = 1000;//timeout 1 second by default
            ReadTimeout = readTimeout;

            IsConfigLoaded = true;
        }
    }
}
