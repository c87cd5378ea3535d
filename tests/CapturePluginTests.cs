/*
 * Tests the capture plug-ins that Support.Plugins loads. The serial plug-in is run against a
 * pseudo-terminal created by stubs/serial/instrument.sh or by socat, the file plug-in against a
 * temporary folder and its selection dialog, and the file-rename device against its post-submit
 * step. Each test picks its plug-in through Device by capture plug-in id and builds a Config from
 * inline XML. AcquireData runs on a worker thread so the test thread stays free to feed the
 * instrument or drive the dialog. The test then checks the CaptureState and the returned stream.
 * Tests that start a process stop it in a finally block.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using IxbeRio.Shared.Configuration;
using IxbeRio.Shared.Devices;
using IxbeRio.Shared.FileWatch;
using IxbeRio.Shared.Plugins;
using IxbeRio.Shared.Plugins.Interfaces;
using IxbeRio.Shared.Settings;
using Xunit;
using static IxbeRio.Tests.Support;

namespace IxbeRio.Tests
{
    public class CapturePluginTests
    {
        /// <summary>
        /// Returns the first device record whose device names the given capture plug-in id, so the
        /// test uses whichever such device the plug-in list gives first. First throws if no device
        /// uses that plug-in.
        /// </summary>
        private static DeviceRecord Device(string capturePluginId)
        {
            return Support.Plugins().Devices.First(d => d.Device.CapturePluginId == capturePluginId);
        }

        [Fact]
        public void SerialCaptureReadsTheInstrumentsOutputThroughThePseudoTerminalUntilTheLineGoesQuiet()
        {
            // The port path is the link that the instrument script creates. The reading is framed
            // by control characters around CR LF lines, and it must come back byte for byte,
            // control characters included.
            string dir = TempDir(), port = Path.Combine(dir, "ttyInstrument"), output = Path.Combine(dir, "output.txt");
            File.WriteAllText(output, "\u0001DRM\r\nR  -1.25  -0.50  90\r\nL  -1.00  -0.25  85\r\n\u0004");
            var config = new Config($"<config><serialConnection><port>{port}</port><baudRate>9600</baudRate><parity>None</parity><dataBits>8</dataBits>" +
                "<stopBits>1</stopBits><handshake>None</handshake><dtr>true</dtr><rts>true</rts><readTimeout>500</readTimeout></serialConnection></config>");
            ICapturePlugin serial = Device("CAPTURE_SERIAL").CapturePlugin;

            // The script gets the data file and the link path. Its standard input is redirected so
            // that the test decides when the script sends.
            using (Process instrument = Process.Start(new ProcessStartInfo("bash", $"{Root}/stubs/serial/instrument.sh {output} {port}") { UseShellExecute = false, RedirectStandardInput = true }))
            try
            {
                // WaitFor polls until the script has created the port link, because AcquireData
                // could not open the port before that.
                Assert.True(WaitFor(() => File.Exists(port)));
                var state = new CaptureState();
                object captured = null;
                // An exception from AcquireData is stored in captured so it is not lost on the
                // worker thread. The join message and the IsType check then show it.
                var worker = new Thread(() => { try { captured = serial.AcquireData(config, state); } catch (Exception e) { captured = e; } });
                worker.Start();

                // Nothing is sent yet: the capture waits for the instrument, then for the quiet line.
                Assert.False(worker.Join(1500), captured?.ToString());
                // A newline on the script's standard input starts the transfer of the data file.
                instrument.StandardInput.WriteLine();
                instrument.StandardInput.Flush();
                // The 10 second join covers the transfer plus the 500 ms of quiet after the last
                // byte, which ends the capture.
                Assert.True(worker.Join(10000));

                Assert.IsType<MemoryStream>(captured);
                Assert.True(state.CaptureSuccessful);
                Assert.Equal(File.ReadAllBytes(output), ((MemoryStream)captured).ToArray());
            }
            finally
            {
                // Closing standard input lets the script end. WaitForExit limits the wait to 5
                // seconds so a stuck script cannot hang the test.
                instrument.StandardInput.Close();
                instrument.WaitForExit(5000);
            }
        }

        /// <summary>
        /// Byte 6 (ASCII ACK) is counted among the bytes the plug-in writes back. The expected
        /// count is one with enableAsync true and none with it false.
        /// </summary>
        [Theory]
        [InlineData(true, 1)]
        [InlineData(false, 0)]
        public void SerialCaptureAcknowledgesAReadWithAControlByteOnlyWhenAsyncIsEnabled(bool enableAsync, int acknowledgements)
        {
            string dir = TempDir(), port = Path.Combine(dir, "ttyInstrument"), instrumentEnd = Path.Combine(dir, "instrument");
            var config = new Config($"<config><serialConnection><port>{port}</port><baudRate>9600</baudRate><parity>None</parity><dataBits>8</dataBits><stopBits>1</stopBits>" +
                $"<handshake>None</handshake><dtr>true</dtr><rts>true</rts><readTimeout>1500</readTimeout><enableAsync>{enableAsync.ToString().ToLower()}</enableAsync></serialConnection></config>");
            ICapturePlugin serial = Device("CAPTURE_SERIAL").CapturePlugin;

            // socat joins two raw pseudo-terminals. The plug-in opens the end linked at port, and
            // the test opens the end linked at instrumentEnd, so the test can both send the
            // reading and see what the plug-in writes back.
            using (Process socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={instrumentEnd} pty,raw,echo=0,link={port}") { UseShellExecute = false }))
            try
            {
                Assert.True(WaitFor(() => File.Exists(port) && File.Exists(instrumentEnd)));
                var sent = new MemoryStream();
                var instrument = new FileStream(instrumentEnd, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                // This background thread copies every byte the plug-in sends into sent, under the
                // same lock the assertion uses. An IOException ends the thread once socat is
                // killed.
                new Thread(() => { try { int b; while ((b = instrument.ReadByte()) >= 0) lock (sent) sent.WriteByte((byte)b); } catch (IOException) { } }) { IsBackground = true }.Start();
                var output = new FileStream(instrumentEnd, FileMode.Open, FileAccess.Write, FileShare.ReadWrite);
                var state = new CaptureState();
                var worker = new Thread(() => serial.AcquireData(config, state));
                worker.Start();

                // A long reading that ends with STX, then a short one without control bytes.
                Thread.Sleep(1000);
                // new byte[300] only fixes the count, and Select turns each byte into the
                // character '0'. Appending STX (byte 2) gives the 301 bytes written.
                output.Write(new byte[300].Select(b => (byte)'0').Concat(new byte[] { 2 }).ToArray(), 0, 301);
                output.Flush();
                // The 500 ms gap is shorter than the 1500 ms read timeout, so the capture is still
                // reading when the '1' arrives.
                Thread.Sleep(500);
                output.Write(new byte[] { (byte)'1' }, 0, 1);
                output.Flush();
                Assert.True(worker.Join(10000));
                // This pause lets the reader thread collect any acknowledgement written just
                // before AcquireData returned, before the bytes are counted.
                Thread.Sleep(300);

                Assert.True(state.CaptureSuccessful);
                lock (sent)
                    Assert.Equal(acknowledgements, sent.ToArray().Count(b => b == 6));
            }
            finally
            {
                // Killing socat removes both links, which also ends the reader thread's stream.
                socat.Kill();
            }
        }

        [Fact]
        public void SerialSettingsKeepAStoredValueThatIsNotAmongTheOptions()
        {
            // The name says 19200 is not among the offered baud rates. The GetSettings then
            // SaveSettings round trip must write the stored value back unchanged instead of a
            // listed one.
            var config = new Config("<config><serialConnection><port>COM1</port><baudRate>19200</baudRate><parity>None</parity><dataBits>8</dataBits><stopBits>1</stopBits>" +
                "<handshake>None</handshake><dtr>false</dtr><rts>false</rts><readTimeout>1000</readTimeout></serialConnection></config>");
            ICapturePlugin serial = Device("CAPTURE_SERIAL").CapturePlugin;
            var settings = new SettingsList();

            serial.GetSettings(config, settings);
            serial.SaveSettings(config, settings);

            Assert.Equal("19200", config.Root.Element("serialConnection").Element("baudRate").Value);
        }

        [Fact]
        public void FileCaptureOffersTheMatchingFilesNewestFirstKeepsThemCurrentAndReturnsTheChosenOne()
        {
            string dir = TempDir();
            // written moves one minute ahead before each use, so a.xml is dated 9 minutes ago,
            // b.txt 8, c.xml 7 and d.dat 6.
            var written = DateTime.Now.AddMinutes(-10);
            foreach (string name in new[] { "a.xml", "b.txt", "c.xml", "d.dat" })
            {
                File.WriteAllText(Path.Combine(dir, name), "data of " + name);
                File.SetLastWriteTime(Path.Combine(dir, name), written = written.AddMinutes(1));
            }
            // The filter ".xml;.txt" leaves out d.dat, so newest first the list is c.xml, b.txt,
            // a.xml.
            var config = new Config($"<config><fileConnection><path>{dir}</path><fileFilter>.xml;.txt</fileFilter><readTimeout>1000</readTimeout></fileConnection></config>");
            ICapturePlugin capture = Device("CAPTURE_FILE").CapturePlugin;

            var state = new CaptureState();
            Stream captured = null;
            var worker = new Thread(() => captured = capture.AcquireData(config, state));
            worker.Start();
            Form dialog = null;
            // The dialog is found by name among the open forms. The wait also requires its handle,
            // because Invoke needs one.
            Assert.True(WaitFor(() => (dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "FileCaptureDialog")) != null && dialog.IsHandleCreated));
            var grid = (DataGridView)dialog.Controls["dgvFileList"];
            // The grid belongs to the thread that shows the dialog inside AcquireData, so names
            // reads the grid through Invoke on that thread.
            Func<string> names = () => (string)dialog.Invoke((Func<string>)(() => string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["FileName"].Value))));
            Assert.True(WaitFor(() => names() != ""));
            Assert.Equal("c.xml,b.txt,a.xml", names());

            // e.txt is the newest matching file and must appear first while the dialog is open.
            // f.dat does not match the filter and must never appear.
            File.WriteAllText(Path.Combine(dir, "e.txt"), "new");
            File.WriteAllText(Path.Combine(dir, "f.dat"), "other");
            Assert.True(WaitFor(() => names() == "e.txt,c.xml,b.txt,a.xml"), names());

            dialog.Invoke((Action)(() =>
            {
                // Row 2 of "e.txt,c.xml,b.txt,a.xml" is b.txt. Clicking Select returns its path in
                // the state and its contents as the stream.
                grid.CurrentCell = grid.Rows[2].Cells[0];
                ((Button)dialog.Controls["btnSelect"]).PerformClick();
            }));
            Assert.True(worker.Join(10000));

            Assert.True(state.CaptureSuccessful);
            Assert.Equal(Path.Combine(dir, "b.txt"), state.DataFilePath);
            Assert.Equal("data of b.txt", System.Text.Encoding.UTF8.GetString(((MemoryStream)captured).ToArray()));
        }

        [Fact]
        public void FileCaptureAnswersThePingOnlyWhenItsFolderExists()
        {
            string dir = TempDir();
            Func<string, Config> config = path => new Config($"<config><fileConnection><path>{path}</path><fileFilter>.xml</fileFilter><readTimeout>1000</readTimeout></fileConnection></config>");
            ICapturePlugin capture = Device("CAPTURE_FILE").CapturePlugin;

            // The ping depends only on the configured folder: a folder that exists answers true,
            // and a missing subfolder of it answers false.
            Assert.True(capture.PingDevice(config(dir)));
            Assert.False(capture.PingDevice(config(Path.Combine(dir, "NoSuchFolder"))));
        }

        [Fact]
        public void AfterSubmissionTheCapturedFileIsRenamedAndNoLongerOffered()
        {
            string dir = TempDir(), file = Path.Combine(dir, "cbox.xml");
            File.WriteAllText(file, "<data/>");
            IPluginDeviceDescriptor cbox = Device("CAPTURE_FILERENAME").Device;
            // The device's base configuration supplies the fileFilter that is used below to list
            // the offered files.
            var config = new Config(cbox.GetBaseConfiguration());

            cbox.PostSubmitProcessor(new CapturedData { DataFilePath = file, CaptureTime = DateTime.Now }, config);

            var offered = new BindingList<WatchFile>();
            // The folder still holds exactly one file with the same contents, yet the device's own
            // filter offers nothing. So the file was renamed, not deleted, to a name the filter
            // does not match.
            DirectoryWatch.LoadDataSource(offered, dir, config.Root.Element("fileConnection").Element("fileFilter").Value);
            Assert.Empty(offered);
            Assert.Equal("<data/>", File.ReadAllText(Directory.GetFiles(dir).Single()));
        }
    }
}
