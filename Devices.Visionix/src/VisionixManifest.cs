/*
 * Builds a fixed manifest of three Visionix device descriptors in the constructor and exposes them
 * through Devices. Each entry pairs a configuration file and a preview transform name with capture
 * and format plugin ids. All three use the regex format plugin and no post-processor; one captures
 * from file and two from serial.
 */
using IxbeRio.Shared.Plugins.Interfaces;

using System.Collections.Generic;

namespace Devices.Visionix
{
    public class VisionixManifest : IPluginManifest
    {
        /// <summary>
        /// Returns the list itself typed as IEnumerable, so callers see the entries in insertion
        /// order.
        /// </summary>
        public IEnumerable<IPluginDeviceDescriptor> Devices { get { return _devices; } }

        private readonly List<IPluginDeviceDescriptor> _devices = new List<IPluginDeviceDescriptor>();

        public VisionixManifest()
        {
            _devices.Add(new VisionixDevice()
            {
                DeviceId = "VisionixVXBox",
                DeviceManufacturer = "Visionix",
                DeviceModel = "VXBox",
                Configuration = "VXBox.xml",
                PreviewTransform = "VXBox.xslt",
                CapturePluginId = "CAPTURE_FILE",
                FormatPluginId = "FORMAT_REGEX",
                PostProcessor = null
            });

            _devices.Add(new VisionixDevice()
            {
                DeviceId = "VisionixSerial",
                DeviceManufacturer = "Visionix",
                DeviceModel = "Visionix Serial",
                Configuration = "VisionixSerial.xml",
                PreviewTransform = "VisionixSerial.xslt",
                CapturePluginId = "CAPTURE_SERIAL",
                FormatPluginId = "FORMAT_REGEX",
                PostProcessor = null
            });

            // This DeviceId contains a space, and its file names do not follow the model name as
            // the two entries above do.
            _devices.Add(new VisionixDevice()
            {
                DeviceId = "Visionix RefKer-Waveline",
                DeviceManufacturer = "Visionix",
                DeviceModel = "RefKer-Waveline",
                Configuration = "HRK.xml",
                PreviewTransform = "HRK.xslt",
                CapturePluginId = "CAPTURE_SERIAL",
                FormatPluginId = "FORMAT_REGEX",
                PostProcessor = null
            });
        }
    }
}
