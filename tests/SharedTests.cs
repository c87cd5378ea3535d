/*
 * Unit tests for shared types that need no service: editing and saving Config, the CleanupManifest
 * singleton, ordering of ApplicationVersion, and the XML that PatientMessage generates. The
 * manifest test clears the private static field that caches the manifest, through reflection, so
 * the next GetManifest builds the manifest anew instead of returning the cached one.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using IxbeRio.Shared.Configuration;
using IxbeRio.Shared.Devices;
using IxbeRio.Shared.Encounters;
using IxbeRio.Shared.Environment;
using IxbeRio.Shared.Messages;
using IxbeRio.Shared.Patients;
using Xunit;

namespace IxbeRio.Tests
{
    public class SharedTests
    {
        [Fact]
        public void ConfigChangedThroughElementsAndAttributesIsSavedAndReadBack()
        {
            // The serialConnection element is edited three ways: by setting an element value, by
            // adding a CElement child, and by attaching a typed Boolean CAttribute.
            var config = new Config("<config><serialConnection><port>COM1</port><options><baudRate><option>9600</option><option>4800</option></baudRate></options></serialConnection></config>");
            var serial = config.Root.Element("serialConnection");
            serial.Element("port").SetValue("COM3");
            serial.AddChild(new CElement("dtr"));
            // Both SetValue(true) and the Boolean attribute set from "True" read back as lowercase
            // "true" after saving and loading.
            serial.Element("dtr").SetValue(true);
            var readOnly = new CAttribute("readonly", ConfigType.Boolean);
            readOnly.SetValue("True");
            serial.Element("port").AddAttribute(readOnly);

            // The path sits inside a new, not yet existing folder, so the test passes only if Save
            // creates that folder.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + "/device.xml");
            config.Save(path);
            var read = Config.Load(path).Root.Element("serialConnection");

            Assert.Equal("COM3", read.Element("port").Value);
            Assert.Equal("true", read.Element("port").Attribute("readonly").Value);
            Assert.Equal("true", read.Element("dtr").Value);
            // The nested options list keeps its two values in their original order.
            Assert.Equal(new[] { "9600", "4800" }, read.Element("options").Element("baudRate").Elements("option").Select(e => e.Value));
            // A missing element or attribute reads back as null.
            Assert.Null(read.Element("missing"));
            Assert.Null(read.Element("port").Attribute("hidden"));
        }

        [Fact]
        public void CleanupManifestIsSavedAndLoaded()
        {
            // Clearing the cached instance makes GetManifest build a new manifest. The second
            // reset below makes the check read what Save wrote, not the instance already in
            // memory.
            FieldInfo current = typeof(CleanupManifest).GetField("_currentManifest", BindingFlags.NonPublic | BindingFlags.Static);
            current.SetValue(null, null);
            var manifest = CleanupManifest.GetManifest();
            // Clear removes entries that earlier runs left behind.
            manifest.Files.Clear();
            manifest.RegisterFile("/tmp/a.bin");
            // Registering the same path twice keeps one entry, and removing b.bin leaves only
            // a.bin.
            manifest.RegisterFile("/tmp/a.bin");
            manifest.RegisterFile("/tmp/b.bin");
            manifest.RemoveFile("/tmp/b.bin");
            manifest.Save();

            current.SetValue(null, null);
            Assert.Equal(new[] { "/tmp/a.bin" }, CleanupManifest.GetManifest().Files);
        }

        [Fact]
        public void ApplicationVersionOrdersByPartsAndMissingPartsSortLower()
        {
            // Parts are compared as numbers, not as text, so 10 > 9, and "1.10" beats "1.9.9" at
            // the second part.
            Assert.True(new ApplicationVersion("1.2.10") > new ApplicationVersion("1.2.9"));
            Assert.True(new ApplicationVersion("1.10") > new ApplicationVersion("1.9.9"));
            // A missing part sorts below 0, so "1.2" < "1.2.0". The non-numeric "x" in "2.x.1"
            // also sorts below 0.
            Assert.True(new ApplicationVersion("1.2") < new ApplicationVersion("1.2.0"));
            Assert.True(new ApplicationVersion("2.x.1") < new ApplicationVersion("2.0.0"));
            // The string and integer constructors give equal versions under ==.
            Assert.True(new ApplicationVersion("3.0.1") == new ApplicationVersion(3, 0, 1));
        }

        [Fact]
        public void PatientMessageHoldsEncounterPatientAndCapture()
        {
            var encounter = new Encounter
            {
                Id = 42,
                Patient = new Patient { Id = 7, FirstName = "Ann", LastName = "Lee", DateOfBirth = new DateTime(1980, 5, 17), Gender = "Female" }
            };
            var data = new CapturedData { CaptureTime = new DateTime(2026, 1, 2, 3, 4, 5), Version = "1.0.0", DataLogName = "dev/x.bin", Data = XElement.Parse("<IOP><OD>15</OD></IOP>") };

            // The message has encounter, patient and capture children. Date of birth is written as
            // yyyy-MM-dd, the capture time in ISO 8601 form with no offset, and the captured Data
            // element sits under capture/data.
            XElement message = new PatientMessage { Encounter = encounter, CapturedData = data }.GenerateMessage();

            Assert.Equal("42", message.Element("encounter").Attribute("id").Value);
            Assert.Equal("7", message.Element("patient").Attribute("id").Value);
            Assert.Equal("1980-05-17", message.Element("patient").Element("dateOfBirth").Value);
            Assert.Equal("2026-01-02T03:04:05", message.Element("capture").Attribute("captureTime").Value);
            Assert.Equal("15", message.Element("capture").Element("data").Element("IOP").Element("OD").Value);
        }
    }
}
