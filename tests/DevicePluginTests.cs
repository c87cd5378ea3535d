/*
 * Checks the device plug-ins that Support.Plugins(false) loads, reached through Manager. For every
 * device it checks the format plug-in, the capture settings round trip, the embedded rule files
 * and that the preview transform compiles. It also loads plug-ins from a temporary folder where a
 * device sits in a subfolder and a native library sits among the plug-ins. For several instruments
 * it runs a sample from tests/data through formatting, post-processing and the preview transform
 * and looks for expected HTML fragments. It also checks the task built by one device's add-on
 * processor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Xsl;
using IxbeRio.Shared.Configuration;
using IxbeRio.Shared.Devices;
using IxbeRio.Shared.Plugins;
using IxbeRio.Shared.Settings;
using Xunit;

namespace IxbeRio.Tests
{
    public class DevicePluginTests
    {
        private static PluginManager Manager() => Support.Plugins(false);

        /// <summary>
        /// This yields one theory case per loaded device id, taken when xUnit discovers the tests.
        /// </summary>
        public static IEnumerable<object[]> DeviceIds() => Manager().Devices.Select(d => new object[] { d.Device.DeviceId });

        [Theory]
        [MemberData(nameof(DeviceIds))]
        public void EveryDeviceHasItsPluginsConfigurationRulesAndPreview(string deviceId)
        {
            DeviceRecord record = Manager().GetDeviceRecord(deviceId);
            Assert.NotNull(record.FormatPlugin);
            var config = new Config(record.Device.GetBaseConfiguration());

            // The capture plug-in reads and writes back its own element of the configuration.
            var settings = new SettingsList();
            record.CapturePlugin.GetSettings(config, settings);
            record.CapturePlugin.SaveSettings(config, settings);

            CElement format = config.Root.Element("regexFormat");
            Assembly rules = record.FormatPlugin.GetType().Assembly;
            // Rule files are embedded in the format plug-in's assembly as resources named
            // "Format.RegEx." plus the file name. formatFile must exist, while dataTransformFile
            // may be empty.
            Assert.NotNull(rules.GetManifestResourceStream("Format.RegEx." + format.Element("formatFile").Value.Trim()));
            string dataTransform = format.Element("dataTransformFile").Value.Trim();
            Assert.True(dataTransform == "" || rules.GetManifestResourceStream("Format.RegEx." + dataTransform) != null);

            // Load throws if the preview XSLT does not parse or compile, which fails the test.
            new XslCompiledTransform().Load(XmlReader.Create(new StringReader(record.Device.GetPreviewTransform())));
        }

        [Fact]
        public void DevicesInASubFolderUseTheParentFoldersPluginsAndNativeLibrariesAreSkipped()
        {
            // Only the device library goes into the Topcon subfolder, while the capture and format
            // plug-ins stay in the top folder. libuser32.so is copied in as user32.dll, a native
            // library that loading must skip without failing.
            string dir = Support.TempDir(), plugins = Path.Combine(Support.Root, "bin/Plugins");
            Directory.CreateDirectory(Path.Combine(dir, "Topcon"));
            File.Copy(Path.Combine(plugins, "Devices.Topcon.dll"), Path.Combine(dir, "Topcon/Devices.Topcon.dll"));
            File.Copy(Path.Combine(plugins, "Capture.Serial.dll"), Path.Combine(dir, "Capture.Serial.dll"));
            File.Copy(Path.Combine(plugins, "Format.RegEx.dll"), Path.Combine(dir, "Format.RegEx.dll"));
            File.Copy(Path.Combine(Support.Root, "bin/libuser32.so"), Path.Combine(dir, "user32.dll"));
            try
            {
                // The CT-80 record found in the subfolder must be given the serial capture plug-in
                // and the format plug-in from the parent folder.
                DeviceRecord record = PluginManager.GetManager(dir, false).GetDeviceRecord("TOPCON CT-80");

                Assert.Equal("CAPTURE_SERIAL", record.CapturePlugin.PluginId);
                Assert.NotNull(record.FormatPlugin);
            }
            finally
            {
                // Manager loads the plug-ins through Support again after the temporary folder has
                // been used.
                Manager();
            }
        }

        /// <summary>
        /// Each case gives a device id, a sample file in tests/data and the fragments that must all
        /// appear in the preview HTML.
        /// </summary>
        [Theory]
        [InlineData("Nidek_Tonoref3", "readings.txt", "<td>7.65</td>", "<td>16</td>", "<td>+2.00</td>", "PD: 63.0")]
        [InlineData("TOPCON CL STD1", "readings.txt", "<td>-1.75</td><td>-0.50</td><td>85</td><td></td>")]
        [InlineData("Huvitz CDR-Mate/HDR-Mate", "readings.txt", "<td>L</td><td>-1.00</td><td>-0.25</td><td>175</td><td>+1.50</td>")]
        [InlineData("TOPCON CT-80", "ct80.txt", "<td>3:45 PM</td><td>15 (average)</td><td>17</td>")]
        [InlineData("Essilor CBOX XML", "cbox.xml", "<td>R</td><td>-1.25</td>", "<td>+2.00</td>")]
        [InlineData("GarvanorCapture", "garvanor.xml", "Patient: Lee, Ann", "<td>16.2</td>")]
        public void InstrumentOutputIsFormattedPostProcessedAndPreviewed(string deviceId, string sample, params string[] shown)
        {
            DeviceRecord record = Manager().GetDeviceRecord(deviceId);
            var state = new CaptureState();
            XElement formatted;
            using (Stream data = File.OpenRead(Path.Combine(Support.Root, "tests/data", sample)))
            {
                formatted = record.FormatPlugin.FormatData(new Config(record.Device.GetBaseConfiguration()), data, state);
            }

            Assert.True(state.FormatSuccessful);
            // As CaptureManager joins it: the formatted XML is parsed again, then post-processed.
            var captured = new CapturedData { Data = XElement.Parse(formatted.ToString()) };
            // Post-processing runs only for devices that have a post-processor. Others are
            // previewed straight from the formatted data.
            if (record.Device.PostProcessor != null)
            {
                captured = record.Device.PostProcessor.Process(captured);
            }

            var preview = new XslCompiledTransform();
            preview.Load(XmlReader.Create(new StringReader(record.Device.GetPreviewTransform())));
            var html = new StringWriter();
            // The preview runs over the post-processed data, so fragments such as "15 (average)"
            // depend on post-processing and not on formatting alone.
            preview.Transform(captured.Data.CreateReader(), null, html);
            Assert.All(shown, s => Assert.Contains(s, html.ToString()));
        }

        [Fact]
        public void IxreNorAddOnProcessorBuildsItsTaskFromTheConfiguration()
        {
            DeviceRecord record = Manager().GetDeviceRecord("IxreNor 20/20 Now Refraction");
            // The add-on processor reads the task's fields from the device's base configuration,
            // since the captured data passed in is an empty Data element.
            XElement tasks = record.Device.AddOnProcessor.Process(new CapturedData { Data = new XElement("Data") }, new Config(record.Device.GetBaseConfiguration()));

            XElement task = tasks.Elements("task").Single();
            // The due date is expected to be today, in MM/dd/yyyy form.
            Assert.Equal(DateTime.Now.ToString("MM/dd/yyyy"), (string)task.Attribute("dueDate"));
            // The six attributes are joined with "|" in a fixed order and compared with one
            // expected string.
            Assert.Equal("Normal|Technician|Refraction|Review the 20/20 Now refraction|true|false",
                string.Join("|", new[] { "priority", "assignToEmployeesInRoleName", "categoryName", "description", "notifyOnCompletion", "notifyOnUpdate" }
                    .Select(a => (string)task.Attribute(a))));
        }
    }
}
