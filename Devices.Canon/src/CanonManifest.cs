/*
 * Publishes this plugin's device list. The constructor registers a single Canon RK-F2 descriptor,
 * and Devices exposes that list to callers.
 */
using System.Collections.Generic;
using IxbeRio.Shared.Plugins.Interfaces;

namespace Devices.Canon
{
    public class CanonManifest : IPluginManifest
    {
        private readonly List<IPluginDeviceDescriptor> _devices = new List<IPluginDeviceDescriptor>();

        /// <summary>
        /// Returns the stored list itself rather than a copy.
        /// </summary>
        public IEnumerable<IPluginDeviceDescriptor> Devices => this._devices;

        public CanonManifest()
        {
            // Configuration and preview transform are given as file names, together with capture
            // and format plugin ids; no post processor is set.
            _devices.Add(new CanonDevice()
            {
                DeviceId = "CANON RK-F2",
                DeviceManufacturer = "Canon",
                DeviceModel = "RK-F2",
                Configuration = "RK-F2.xml",
                PreviewTransform = "RK-F2.xslt",
                CapturePluginId = "CAPTURE_SERIAL",
                FormatPluginId = "FORMAT_REGEX",
                PostProcessor = null
            });
        }
    }
}
