/*
 * Drives the main window on the UI thread through the ProgramTestBase helpers. One test signs in
 * and adds a Topcon CT-80 through the add-device dialog. The other captures a CT-80 reading from a
 * pseudo-terminal instrument for an encounter and checks the stored file. Both tests share
 * _device. The constructor loads the plug-ins, and Dispose removes that device and any null
 * entries from the manager's list and saves the settings, so an added device does not carry over
 * into later runs.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using IxbeRio.Main;
using IxbeRio.Settings;
using IxbeRio.Shared.Settings;
using Xunit;
using static IxbeRio.Tests.Support;

namespace IxbeRio.Tests
{
    using Settings = IxbeRio.Properties.Settings;

    /// <summary>
    /// Devices in the main window: added, set up and captured from for an encounter.
    /// </summary>
    public class CaptureTests : ProgramTestBase
    {
        // Submitted as soon as it is captured: no preview, no message box.
        private readonly ConfiguredDevice _device = new ConfiguredDevice
        {
            DeviceId = "TOPCON CT-80", DeviceName = "Topcon CT-80", FriendlyName = "CT-80 under test", Enabled = true, DisablePreview = true, DisableOk = true
        };

        public CaptureTests()
        {
            Plugins();
        }

        public override void Dispose()
        {
            OnUi(() =>
            {
                ConfiguredDeviceManager.GetManager().DeviceList.RemoveAll(d => d == null || d.FriendlyName == _device.FriendlyName);
                // The list is assigned back to the settings before Save, so the removal is written
                // to disk and not only kept in memory.
                Settings.Default.ConfiguredDevices = ConfiguredDeviceManager.GetManager().DeviceList;
                Settings.Default.Save();
            });
            base.Dispose();
        }

        [Fact]
        public void AnAddedDeviceIsListedAndKeptInTheSettings()
        {
            OnUi(() =>
            {
                var main = (PatientForm)SignIn();
                // The dialog's own message loop runs the timer, which chooses the CT-80 and adds it (or closes the dialog).
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                // btnAddDevice blocks in the dialog's modal loop, so this timer fires inside that
                // loop. The handler waits until the dialog is open. On any failure it closes the
                // dialog, so the click returns and the assertions fail instead of the test
                // hanging.
                timer.Tick += (s, e) =>
                {
                    var add = Application.OpenForms.OfType<AddDeviceForm>().SingleOrDefault();
                    if (add == null)
                        return;
                    timer.Stop();
                    try
                    {
                        var tree = Find<TreeView>(add, "tvDeviceList");
                        // The node is searched by key through all child levels. Single throws if
                        // the key is missing, and the catch below then closes the dialog.
                        tree.SelectedNode = tree.Nodes.Find("Topcon|CT-80", true).Single();
                        Find<TextBox>(add, "txtName").Text = _device.FriendlyName;
                        Find<Button>(add, "btnAddDevice").PerformClick();
                    }
                    catch (Exception)
                    {
                        add.Close();
                    }
                };
                timer.Start();
                Find<Button>(main, "btnAddDevice").PerformClick();
                timer.Dispose();

                Assert.Contains(_device.FriendlyName, Find<ListBox>(main, "lbDevices").Items.Cast<ConfiguredDevice>().Select(d => d.FriendlyName));
                // Reload reads the saved settings back, so the assertion checks what was written
                // to disk and not the copy in memory.
                Settings.Default.Reload();
                Assert.Contains(Settings.Default.ConfiguredDevices, d => d.FriendlyName == _device.FriendlyName && d.DeviceId == _device.DeviceId);
            });
        }

        [Fact]
        public void ACt80ReadingFromTheSavedPortIsPostProcessedAndStoredForTheEncounter()
        {
            string port = Path.Combine(TempDir(), "ttyCT80");
            using (Process instrument = Process.Start(new ProcessStartInfo("bash", $"{Root}/stubs/serial/instrument.sh {Root}/tests/data/ct80.txt {port}") { UseShellExecute = false, RedirectStandardInput = true }))
            using (var captured = new CancellationTokenSource())
            try
            {
                Assert.True(WaitFor(() => File.Exists(port)));
                // The instrument sends until the capture has it; 200 ms of quiet ends a reading, long before the next one.
                Task.Run(async () =>
                {
                    // A newline goes to the script every 2 seconds until the capture is cancelled.
                    // With a 200 ms read timeout, each reading ends well before the next one
                    // starts.
                    for (; !captured.IsCancellationRequested; await Task.Delay(2000))
                        instrument.StandardInput.WriteLine();
                });
                OnUi(() =>
                {
                    var main = (PatientForm)SignIn();
                    main.AddDevice(_device);
                    // The configured port (COM1) is not there: only the saved settings lead the capture to the instrument.
                    var settings = new DeviceSettingsForm(_device);
                    // Settings are located by label, and Single throws if a label changes. The
                    // port becomes a SettingsOption holding the pseudo-terminal path, which is not
                    // one of the listed ports.
                    settings.Settings.Items.Single(i => i.Label == "Port").Value = new SettingsOption(port);
                    settings.Settings.Items.Single(i => i.Label == "Read Timeout").Value = 200;
                    // The settings are saved before the capture is started, because the capture
                    // takes the port from the saved settings.
                    settings.SaveSettings();

                    // The first encounter in the list is selected, and the stored file below is
                    // expected to carry encounter 5001.
                    Find<ListView>(main, "lvEncounters").Items[0].Selected = true;
                    Find<ListBox>(main, "lbDevices").SelectedItem = _device;
                    Find<Button>(main, "btnCapture").PerformClick();
                });

                // The output folder must hold exactly one file after the capture. Single fails if
                // nothing was stored or if more than one file was stored.
                var stored = XElement.Load(Directory.GetFiles(_output).Single());
                Assert.Equal("5001", (string)stored.Attribute("encounterId"));
                XElement iop = stored.Element("patientMessage").Element("capture").Element("data").Descendants("IOP").Single();
                Assert.Equal("3:45 PM", (string)iop.Element("TIME"));
                Assert.Equal("15", (string)iop.Element("OD"));
                Assert.Equal("true", (string)iop.Element("OD").Attribute("average"));
                Assert.Equal("17", (string)iop.Element("OS"));
            }
            finally
            {
                // Cancel stops the feeding loop before standard input is closed, so the loop does
                // not keep writing to the closed input.
                captured.Cancel();
                instrument.StandardInput.Close();
                instrument.WaitForExit(5000);
            }
        }
    }
}
