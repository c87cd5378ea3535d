/*
 * Registers a single refraction device for the plugin host, giving its fixed configuration and
 * preview files, its capture and format plugin ids, no post-processor, and an AddOnProcessor that
 * turns configuration into a task.
 */
using Devices.IxreNor.Processors;
using IxbeRio.Shared.Plugins.Interfaces;
using System.Collections.Generic;

namespace Devices.IxreNor
{
    public class IxreNorManifest : IPluginManifest
    {
        private readonly List<IPluginDeviceDescriptor> _devices = new List<IPluginDeviceDescriptor>
        {
            new IxreNorDevice
            {
                DeviceId = "IxreNor 20/20 Now Refraction",
                DeviceManufacturer = "IxreNor",
                DeviceModel = "20-20 Now Refraction",
                Configuration = "Refraction.xml",
                PreviewTransform = "Refraction.xslt",
                CapturePluginId = "CAPTURE_FILE_IXRENOR_REFRACTION",
                FormatPluginId = "FORMAT_REGEX",
                PostProcessor = null,
                AddOnProcessor = new AddOnProcessor(),
            }
        };

        /// <summary>
        /// The list is built once per manifest instance and always holds that one descriptor.
        /// </summary>
        public IEnumerable<IPluginDeviceDescriptor> Devices => _devices;
    }
}
