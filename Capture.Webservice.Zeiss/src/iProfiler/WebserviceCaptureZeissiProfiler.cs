using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using IxbeRio.Shared.Configuration;
using IxbeRio.Shared.Plugins;
using IxbeRio.Shared.Plugins.Interfaces;
using IxbeRio.Shared.Settings;

namespace Capture.Webservice.Zeiss.iProfiler
{
    /// <summary>
    /// Capture plugin that opens iProfilerDialog for the current encounter. It returns the chosen
    /// measurement's XML as UTF-8 bytes in a MemoryStream.
    /// </summary>
    public class WebserviceCaptureZeissiProfiler : WebserviceCapture, ICapturePlugin
    {
        /// <summary>
        /// this constant determines the interval (timeout) between capture updates
        /// </summary>
        private const int CaptureIntervalTimeout = 100;

        public override string PluginId { get { return "CAPTURE_WEBSERVICE_ZEISS_IPROFILER"; } }

        /// <summary>
        /// Polls the non-modal dialog every CaptureIntervalTimeout ms until a measurement is
        /// selected or the dialog or the capture state is cancelled.
        /// </summary>
        public override Stream AcquireData(Config config, CaptureState state)
        {
            var stream = new MemoryStream();

            var iProfilerDialog = new iProfilerDialog(config);
            iProfilerDialog.Show();
            iProfilerDialog.Activate();

            while (!state.Canceled)
            {
                if (iProfilerDialog.SelectedMeasurement != null)
                {
                    byte[] msg = Encoding.UTF8.GetBytes(iProfilerDialog.SelectedMeasurement);
                    stream.Write(msg, 0, msg.Length);
                    iProfilerDialog.Close();
                    break;
                }

                if (iProfilerDialog.Cancelled)
                {
                    state.Canceled = true;
                }

                // The dialog is shown with Show, not ShowDialog, so messages must be pumped here.
                Application.DoEvents();
                Thread.Sleep(CaptureIntervalTimeout);
            }

            iProfilerDialog.Dispose();

            if (!state.Canceled)
            {
                state.CaptureSuccessful = true;
            }
            return stream;
        }

        /// <summary>
        /// The webservice settings plus the timespan of the measurement list, unless the config
        /// marks it hidden.
        /// </summary>
        public void GetSettings(Config config, SettingsList settings)
        {
            base.GetSettings(config, settings);

            CElement webserviceConfig = config.Root.Element(WebserviceConfig.ConfigRootElement);

            bool isreadOnlyTimespan = getReadOnlyValue(webserviceConfig, "timespanInDays");
            bool ishiddenTimespan = getHiddenValue(webserviceConfig, "timespanInDays");
            if (!ishiddenTimespan)
            {
                settings.Items.Add(new SettingsItem()
                {
                    Label = "List Timespan In Days",
                    Description = "",
                    Category = IxbeRio.Properties.Resources.Webservice,
                    IsReadOnly = isreadOnlyTimespan,
                    DefaultValue = "30",
                    Value = webserviceConfig.Element("timespanInDays").Value,
                    Type = SettingsItemType.Int
                });
            }
        }

        public void SaveSettings(Config config, SettingsList settings)
        {
            base.SaveSettings(config, settings);

            CElement webserviceConfig = config.Root.Element(WebserviceConfig.ConfigRootElement);

            // A hidden item is not in the list, so its null value leaves the stored one unchanged.
            object timespanInDays = settings["List Timespan In Days"];
            if (!getReadOnlyValue(webserviceConfig, "timespanInDays") && timespanInDays != null)
            {
                webserviceConfig.Element("timespanInDays").SetValue(timespanInDays);
            }
        }
    }
}
