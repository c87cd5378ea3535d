/*
 * Builds the list of Essilor device descriptors that this plugin exposes through Devices. All four
 * descriptors use regex formatting. ALM, AKR and APH are read over a serial link, share one
 * preview transform and differ only in their configuration file. CBOX XML is captured by file
 * rename and is the only descriptor with a post-submit processor.
 */
using System.Collections.Generic;

using Capture.FileRename;

using IxbeRio.Shared.Plugins.Interfaces;

namespace Devices.Essilor
{
    public class EssilorManifest : IPluginManifest
    {
        /// <summary>
        /// Filled once in the constructor and never changed afterwards.
        /// </summary>
        private readonly List<IPluginDeviceDescriptor> _devices = new List<IPluginDeviceDescriptor>();
        /// <summary>
        /// Returns the list itself rather than a copy, typed as IEnumerable so callers get no Add
        /// through the property.
        /// </summary>
        public IEnumerable<IPluginDeviceDescriptor> Devices => _devices;

        public EssilorManifest()
        {
            // The DeviceId strings are distinct, so each entry can be told apart by its id.
            _devices.Add(new EssilorDevice
            {
                DeviceId = "Essilor ALM",
                DeviceManufacturer = "Essilor",
                DeviceModel = "ALM",
                Configuration = "ALM.xml",
                PreviewTransform = "KRLMPH.xslt",
                CapturePluginId = "CAPTURE_SERIAL",
                FormatPluginId = "FORMAT_REGEX",
                PostProcessor = null,
            });
            _devices.Add(new EssilorDevice
            {
                DeviceId = "Essilor AKR",
                DeviceManufacturer = "Essilor",
                DeviceModel = "AKR",
                Configuration = "AKR.xml",
                PreviewTransform = "KRLMPH.xslt",
                CapturePluginId = "CAPTURE_SERIAL",
                FormatPluginId = "FORMAT_REGEX",
                PostProcessor = null,
            });
            _devices.Add(new EssilorDevice
            {
                DeviceId = "Essilor APH",
                DeviceManufacturer = "Essilor",
                DeviceModel = "APH",
                Configuration = "APH.xml",
                PreviewTransform = "KRLMPH.xslt",
                CapturePluginId = "CAPTURE_SERIAL",
                FormatPluginId = "FORMAT_REGEX",
                PostProcessor = null,
            });
            // Only this entry sets PostSubmitProcessor, taken from the Capture.FileRename
            // processors.
            _devices.Add(new EssilorDevice
            {
                DeviceId = "Essilor CBOX XML",
                DeviceManufacturer = "Essilor",
                DeviceModel = "CBOX XML",
                Configuration = "CBOXXML.xml",
                PreviewTransform = "CBOXXML.xslt",
                CapturePluginId = "CAPTURE_FILERENAME",
                FormatPluginId = "FORMAT_REGEX",
                PostProcessor = null,
                PostSubmitProcessor = Processors.PostSubmitProcessor
            });
        }
    }
}
