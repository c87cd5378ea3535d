/*
 * Lets the user pick an instrument's data file from a folder and returns its bytes. AcquireData
 * builds a FileConfig, opens FileCaptureDialog non-modally and polls its SelectedFile and
 * Cancelled every 100 ms, retrying a locked file until the configured read timeout. PingDevice
 * only checks that the folder exists. GetSettings and SaveSettings map the fileConnection
 * element's path, fileFilter and readTimeout to items labelled "Folder", "File Filter" and "Read
 * Timeout", and back by the same labels.
 */
using System.IO;
using System.Threading;
using System.Windows.Forms;
using IxbeRio.Shared.Configuration;
using IxbeRio.Shared.Plugins;
using IxbeRio.Shared.Plugins.Interfaces;
using IxbeRio.Shared.Settings;

namespace Capture.File
{
    /// <summary>
    /// Capture plugin for instruments that write a data file into a folder. It shows the matching
    /// files, newest first, and returns the bytes of the one chosen; state.DataFilePath names it.
    /// </summary>
    public class FileCapture : GenericCapture, ICapturePlugin
    {
        /// <summary>
        /// Polling step in milliseconds while the dialog is open.
        /// </summary>
        private const int CaptureIntervalTimeout = 100;

        #region Capture methods

        /// <summary>
        /// Virtual so device subclasses share this capture under their own id, as FileRenameCapture
        /// and FileCaptureIxreNorRefraction do.
        /// </summary>
        public virtual string PluginId { get { return "CAPTURE_FILE"; } }

        /// <summary>
        /// The dialog is shown with Show and pumped here, so the capture state's cancel is noticed
        /// while it is open. A file still locked by the instrument is read again until ReadTimeout
        /// has passed.
        /// </summary>
        public virtual Stream AcquireData(Config config, CaptureState state)
        {
            FileConfig fileConfig = new FileConfig(config);
            MemoryStream stream = new MemoryStream();
            // Failed-read time in 100 ms steps; it is never reset, so the timeout covers all
            // failed reads of this capture together.
            int waited = 0;

            // The using block disposes the dialog, and the folder watcher in its components, on
            // every way out, including exceptions other than IOException.
            using (FileCaptureDialog fileDialog = new FileCaptureDialog(fileConfig))
            {
                fileDialog.Show();
                fileDialog.Activate();

                while (!state.Canceled)
                {
                    if (fileDialog.SelectedFile != null)
                    {
                        try
                        {
                            // A sharing violation on a file the instrument still writes surfaces
                            // as IOException and is tried again on the next pass.
                            byte[] data = System.IO.File.ReadAllBytes(fileDialog.SelectedFile);
                            stream.Write(data, 0, data.Length);
                            state.DataFilePath = fileDialog.SelectedFile;
                            state.CaptureSuccessful = true;
                            // Leaving by break rather than through state.Canceled keeps
                            // CaptureSuccessful true.
                            break;
                        }
                        catch (IOException)
                        {
                            // With ReadTimeout 1000, waited reaches 1100 on the eleventh failure,
                            // about a second after the first, and only then ends the capture.
                            waited += CaptureIntervalTimeout;
                            if (waited > fileConfig.ReadTimeout)
                            {
                                // After this the loop ends with an empty stream, and
                                // CaptureSuccessful is not set.
                                MessageBox.Show("Sorry, reading the data file failed. Please try again shortly.",
                                    "File Read Error", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1);
                                state.Canceled = true;
                            }
                        }
                    }

                    // Checked after the read, so a Select and a Cancel in the same pass still
                    // capture the file.
                    if (fileDialog.Cancelled)
                    {
                        state.Canceled = true;
                    }

                    // Show is non-modal, so without DoEvents the dialog's clicks and the watcher's
                    // updates, marshalled with Invoke, would never run on this thread.
                    Application.DoEvents();
                    Thread.Sleep(CaptureIntervalTimeout);
                }
            }

            return stream;
        }
        #endregion

        #region Ping methods

        /// <summary>
        /// No connection is attempted; a configured folder that does not exist answers false, so the
        /// capture is not started and the device connection error is shown.
        /// </summary>
        public bool PingDevice(Config config)
        {
            // FileConfig trims the path, so surrounding spaces in the setting do not make the
            // check fail.
            return Directory.Exists(new FileConfig(config).Path);
        }

        #endregion

        #region Settings Methods
        public void GetSettings(Config config, SettingsList settings)
        {
            // The element and its path, fileFilter and readTimeout children are read without null
            // checks, so the config must contain all of them.
            CElement fileConnection = config.Root.Element(FileConfig.ConfigRootElement);

            bool isreadOnlyPath = base.getReadOnlyValue(fileConnection, "path");
            bool isreadOnlyFilter = base.getReadOnlyValue(fileConnection, "fileFilter");
            bool isreadOnlyTimeout = base.getReadOnlyValue(fileConnection, "readTimeout");
            bool ishiddenPath = base.getHiddenValue(fileConnection, "path");
            bool ishiddenFilter = base.getHiddenValue(fileConnection, "fileFilter");
            bool ishiddenTimeout = base.getHiddenValue(fileConnection, "readTimeout");

            if (!ishiddenPath)
            {
                settings.Items.Add(new SettingsItem()
                {
                    Label = "Folder",
                    Description = "This is the folder the device writes its data files to.",
                    Category = IxbeRio.Properties.Resources.FileConnection,
                    IsReadOnly = isreadOnlyPath,
                    DefaultValue = "",
                    Value = fileConnection.Element("path").Value,
                    Type = SettingsItemType.Text
                });
            }
            if (!ishiddenFilter)
            {
                settings.Items.Add(new SettingsItem()
                {
                    Label = "File Filter",
                    Description = "The extensions of the data files, separated by semicolons, for example .xml;.txt",
                    Category = IxbeRio.Properties.Resources.FileConnection,
                    IsReadOnly = isreadOnlyFilter,
                    DefaultValue = "",
                    Value = fileConnection.Element("fileFilter").Value,
                    Type = SettingsItemType.Text
                });
            }
            if (!ishiddenTimeout)
            {
                int Timeout;
                // An empty or non-numeric readTimeout shows as 1000, the same fallback FileConfig
                // uses.
                if (!int.TryParse(fileConnection.Element("readTimeout").Value, out Timeout))
                    Timeout = 1000;
                settings.Items.Add(new SettingsItem()
                {
                    Label = "Read Timeout",
                    Description = "",
                    Category = IxbeRio.Properties.Resources.FileConnection,
                    IsReadOnly = isreadOnlyTimeout,
                    DefaultValue = 1000,
                    Value = Timeout,
                    Type = SettingsItemType.NumericUpDown
                });
            }
        }

        public void SaveSettings(Config config, SettingsList settings)
        {
            CElement fileConnection = config.Root.Element(FileConfig.ConfigRootElement);

            bool isreadOnlyPath = base.getReadOnlyValue(fileConnection, "path");
            bool isreadOnlyFilter = base.getReadOnlyValue(fileConnection, "fileFilter");
            bool isreadOnlyTimeout = base.getReadOnlyValue(fileConnection, "readTimeout");

            // Hidden items are not in the list; a null value leaves the stored one unchanged.
            if (!isreadOnlyPath && settings["Folder"] != null)
                fileConnection.Element("path").SetValue(settings["Folder"]);
            if (!isreadOnlyFilter && settings["File Filter"] != null)
                fileConnection.Element("fileFilter").SetValue(settings["File Filter"]);
            // int.Parse throws on a value that is not a whole number, after path and filter have
            // already been written.
            if (!isreadOnlyTimeout && settings["Read Timeout"] != null)
                fileConnection.Element("readTimeout").SetValue(int.Parse(settings["Read Timeout"].ToString()));
        }

        #endregion
    }
}
