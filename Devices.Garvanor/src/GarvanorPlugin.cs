using System.Collections.Generic;
using IxbeRio.Shared.Plugins;
using IxbeRio.Shared.Plugins.Interfaces;
using System.Reflection;

namespace Devices.Garvanor
{
    /// <summary>
    /// A simple device (the Garvanor)
    /// </summary>
    public class GarvanorDevice : GenericPluginDevice, IPluginDeviceDescriptor
    {
        /// <summary>
        /// Hides the base overload of the same name; passes this assembly so the base reads
        /// resources embedded in this plugin rather than in the shared library.
        /// </summary>
        public string GetBaseConfiguration()
        {
            // The "Garvanor" argument is the same for both devices, so they read from one resource
            // location and differ only by file name.
            return base.GetBaseConfiguration(Assembly.GetExecutingAssembly(), "Garvanor");
        }

        public string GetPreviewTransform()
        {
            return base.GetPreviewTransform(Assembly.GetExecutingAssembly(), "Garvanor");
        }
    }

    //Export the plugins
    public class GarvanorManifest : IPluginManifest
    {
        //Devices
        private readonly List<IPluginDeviceDescriptor> _devices = new List<IPluginDeviceDescriptor>();
        public IEnumerable<IPluginDeviceDescriptor> Devices { get { return _devices; } }

        public GarvanorManifest()
        {
            // Each entry's Configuration and PreviewTransform file names must match resources
            // embedded in this assembly.
            _devices.Add(new GarvanorDevice()
            {
                DeviceId = "GarvanorCapture",
                DeviceManufacturer = "Garvanor",
                DeviceModel = "GarvanorCapture",
                Configuration = "GarvanorCapture.xml",
                PreviewTransform = "GarvanorCapture.xslt",
                CapturePluginId = "CAPTURE_FILE",
                FormatPluginId = "FORMAT_REGEX",
                PostProcessor = null
            });
            _devices.Add(new GarvanorDevice()
            {
                // Differs from GarvanorCapture only in its names and in the ORA-specific capture
                // plugin; parsing still uses FORMAT_REGEX.
                DeviceId = "GarvanorORA",
                DeviceManufacturer = "Garvanor",
                DeviceModel = "GarvanorORA",
                Configuration = "GarvanorORA.xml",
                PreviewTransform = "GarvanorORA.xslt",
                CapturePluginId = "CAPTURE_FILE_GARVANOR_ORA",
                FormatPluginId = "FORMAT_REGEX",
                PostProcessor = null
            });
        }
    }
}
