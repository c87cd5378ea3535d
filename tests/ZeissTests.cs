/*
 * Runs the Zeiss i.Profiler plug-in end to end against an iProfilerStub process started under mono
 * with the XML in Data. The test sets a current encounter for Ann Lee and runs the capture plug-in
 * on a worker thread, where it opens a selection dialog. It picks a measurement through Invoke,
 * formats the returned stream with the format plug-in and renders the result with the device's
 * preview XSLT.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using IxbeRio.Shared.Configuration;
using IxbeRio.Shared.Devices;
using IxbeRio.Shared.Encounters;
using IxbeRio.Shared.Patients;
using IxbeRio.Shared.Plugins;
using Xunit;
using static IxbeRio.Tests.Support;

namespace IxbeRio.Tests
{
    public class ZeissTests
    {
        /// <summary>
        /// Measurement 11 is two days old and 12 forty days old, both for patient 1; 13 is one day
        /// old for patient 2. By default the dialog lists only 11. With display-all it lists 13
        /// then 11 but still not 12, so display-all only lifts the patient filter, and the list
        /// runs newest first.
        /// </summary>
        private const string Data = @"<iProfilerData deviceId='IPR-T1'>
  <patient id='1' lastName='Lee' firstName='Ann' dateOfBirth='1980-05-17' gender='Female' />
  <patient id='2' lastName='Roe' firstName='Bob' dateOfBirth='1975-01-02' gender='Male' />
  <measurement id='11' patientId='1' daysAgo='2'><iProfiler xmlns='http://www.zeiss.de/iprofiler/2007/response/mdrm'>
    <refractionRight><sphere>-1.25</sphere><cylinder><power>-0.5</power><axis>90</axis></cylinder></refractionRight></iProfiler></measurement>
  <measurement id='12' patientId='1' daysAgo='40'><iProfiler xmlns='http://www.zeiss.de/iprofiler/2007/response/mdrm' /></measurement>
  <measurement id='13' patientId='2' daysAgo='1'><iProfiler xmlns='http://www.zeiss.de/iprofiler/2007/response/mdrm' /></measurement>
</iProfilerData>";

        [Fact]
        public void CaptureListsThePatientsMeasurementsWithinTheTimespanAndReturnsTheSelectedOne()
        {
            string dataFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            File.WriteAllText(dataFile, Data);
            int port = FreePort();

            using (Process stub = Process.Start(new ProcessStartInfo("mono", $"{Root}/stubs/iProfiler/bin/Debug/iProfilerStub.exe {port} {dataFile}") { UseShellExecute = false }))
            try
            {
                // Tries a TCP connect up to 300 times, about 30 seconds, until the stub process
                // accepts connections; the result is not asserted.
                WaitFor(() => { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch (SocketException) { return false; } }, 300);
                // The encounter's patient has a name and gender but no Id.
                EncounterManager.GetManager().SetEncounter(new Encounter { Id = 5, Patient = new Patient { FirstName = "Ann", LastName = "Lee", Gender = "Female" } });
                DeviceRecord record = Plugins().Devices
                    .Single(d => d.Device.DeviceManufacturer == "Zeiss" && d.Device.DeviceModel == "i.Profiler");
                // Starts from the device's base configuration and points its web service URL at
                // the stub's port.
                var config = new Config(record.Device.GetBaseConfiguration());
                config.Root.Element("webserviceConnection").Element("url").SetValue($"http://127.0.0.1:{port}/");

                // The capture worker opens the dialog without ShowDialog; the test drives it through Invoke.
                var state = new CaptureState();
                Stream captured = null;
                // AcquireData does not return until the dialog closes. Running it on a worker
                // thread frees this thread to look for the dialog and drive it.
                var worker = new Thread(() => captured = record.CapturePlugin.AcquireData(config, state));
                worker.Start();
                Form dialog = null;
                Assert.True(WaitFor(() => (dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "iProfilerDialog")) != null, 300));

                // Invoke runs the lambda on the dialog's thread, and an exception thrown there,
                // such as a failed assert, is raised again from Invoke on this thread.
                dialog.Invoke((Action)(() =>
                {
                    var grid = (DataGridView)dialog.Controls["dgvList"];
                    Func<string[]> ids = () => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["MeasurementId"].Value.ToString()).ToArray();
                    Assert.Equal(new[] { "11" }, ids());
                    Assert.Equal("Instrument ID: IPR-T1", dialog.Controls["lbFolder"].Text);
                    ((CheckBox)dialog.Controls["cbDisplayAll"]).Checked = true;
                    Assert.Equal(new[] { "13", "11" }, ids());
                    grid.ClearSelection();
                    // In the display-all order, row 1 is measurement 11.
                    grid.Rows[1].Selected = true;
                    ((Button)dialog.Controls["btnSelect"]).PerformClick();
                }));
                // The worker has ten seconds to finish after the Select click.
                Assert.True(worker.Join(10000));

                Assert.True(state.CaptureSuccessful);
                // The stream is rewound so FormatData reads it from the start.
                captured.Seek(0, SeekOrigin.Begin);
                XElement data = record.FormatPlugin.FormatData(config, captured, state);
                // The formatted iProfiler element carries the chosen measurementId, 11, together
                // with its refraction values.
                Assert.Equal("11", data.Element("iProfiler").Element("measurementId").Value);
                Assert.Equal("-1.25", data.Element("iProfiler").Element("refractionRight").Element("sphere").Value);

                var preview = new System.Xml.Xsl.XslCompiledTransform();
                // The preview transform is loaded from the XSLT text the device provides, and the
                // rendered HTML must show the sphere value in a table cell.
                preview.Load(XDocument.Parse(record.Device.GetPreviewTransform()).CreateReader());
                var html = new StringWriter();
                preview.Transform(data.CreateReader(), null, html);
                Assert.Contains("<td>-1.25</td>", html.ToString());
            }
            finally
            {
                // Kill runs in finally, so the stub process also ends when an assert fails; the
                // using then disposes the Process object.
                stub.Kill();
            }
        }
    }
}
