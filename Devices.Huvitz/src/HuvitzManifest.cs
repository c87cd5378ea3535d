/*
 * Builds a fixed catalogue of four Huvitz device descriptors when the manifest is constructed and
 * exposes them through Devices. Each entry pairs a model with its configuration XML and preview
 * XSLT names, a capture plugin id and a format plugin id. The CDR-Mate/HDR-Mate entry uses file
 * capture, while the HLM, HNT and HRK entries use serial capture. All four use the regex format
 * plugin and no post-processor.
 */
using System.Collections.Generic;
using IxbeRio.Shared.Plugins.Interfaces;

namespace Devices.Huvitz
{
    public class HuvitzManifest : IPluginManifest
    {
        /// <summary>
        /// Typed as IEnumerable, so callers enumerate the entries in insertion order without the
        /// property's type offering add or remove.
        /// </summary>
        public IEnumerable<IPluginDeviceDescriptor> Devices => _devices;
        private readonly List<IPluginDeviceDescriptor> _devices = new List<IPluginDeviceDescriptor>();

        public HuvitzManifest()
        {
            // DeviceId joins manufacturer and model, so each of the four ids is distinct.
            _devices.Add(new HuvitzDevice()
            {
                DeviceId = "Huvitz CDR-Mate/HDR-Mate",
                DeviceManufacturer = "Huvitz",
                DeviceModel = "CDR-Mate/HDR-Mate",
                Configuration = "CDRMateHDRMate.xml",
                PreviewTransform = "CDRMateHDRMate.xslt",
                CapturePluginId = "CAPTURE_FILE",
                FormatPluginId = "FORMAT_REGEX",
                PostProcessor = null
            });

            _devices.Add(new HuvitzDevice()
            {
                DeviceId = "Huvitz HLM",
                DeviceManufacturer = "Huvitz",
                DeviceModel = "HLM",
                Configuration = "HLM.xml",
                PreviewTransform = "HLM.xslt",
                CapturePluginId = "CAPTURE_SERIAL",
                FormatPluginId = "FORMAT_REGEX",
                PostProcessor = null
            });

            _devices.Add(new HuvitzDevice()
            {
                DeviceId = "Huvitz HNT",
                DeviceManufacturer = "Huvitz",
                DeviceModel = "HNT",
                Configuration = "HNT.xml",
                PreviewTransform = "HNT.xslt",
                CapturePluginId = "CAPTURE_SERIAL",
                FormatPluginId = "FORMAT_REGEX",
                PostProcessor = null
            });

            _devices.Add(new HuvitzDevice()
            {
                DeviceId = "Huvitz HRK",
                DeviceManufacturer = "Huvitz",
                DeviceModel = "HRK",
                Configuration = "HRK.xml",
                PreviewTransform = "HRK.xslt",
                CapturePluginId = "CAPTURE_SERIAL",
                FormatPluginId = "FORMAT_REGEX",
                PostProcessor = null
            });
        }
    }
}
