/*
 * Builds a fixed list of two Veatch device descriptors in the constructor and exposes it through
 * Devices; each entry pairs configuration and preview transform resource names with capture and
 * format plugin ids.
 */
using System.Collections.Generic;
using IxbeRio.Shared.Plugins.Interfaces;

namespace Devices.Veatch
{
    public class VeatchManifest : IPluginManifest
    {
        /// <summary>
        /// Returns the backing list itself, not a copy.
        /// </summary>
        public IEnumerable<IPluginDeviceDescriptor> Devices => _devices;

        private readonly List<IPluginDeviceDescriptor> _devices = new List<IPluginDeviceDescriptor>();

        /// <summary>
        /// Add order sets enumeration order: Digital Refraction first, then PDRMate.
        /// </summary>
        public VeatchManifest()
        {
            //Veatch Digital refractor
            _devices.Add(new VeatchDevice
            {
                DeviceId = "Veatch Digital Refraction",
                DeviceManufacturer = "Veatch",
                DeviceModel = "Digital Refraction",
                Configuration = "DigitalRefraction.xml",
                PreviewTransform = "DigitalRefraction.xslt",
                CapturePluginId = "CAPTURE_FILE",
                FormatPluginId = "FORMAT_REGEX",
                PostProcessor = null
            });

            // This entry points at the CDRMateHDRMate configuration and transform files.
            _devices.Add(new VeatchDevice
            {
                DeviceId = "Veatch PDRMate",
                DeviceManufacturer = "Veatch",
                DeviceModel = "PDRMate",
                Configuration = "CDRMateHDRMate.xml",
                PreviewTransform = "CDRMateHDRMate.xslt",
                CapturePluginId = "CAPTURE_FILE",
                FormatPluginId = "FORMAT_REGEX",
                PostProcessor = null
            });
        }
    }
}
