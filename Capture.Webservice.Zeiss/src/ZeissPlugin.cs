/*
 * Registers one device, the i.Profiler, whose descriptor reads its configuration and preview
 * transform from this assembly and captures through the plugin with PluginId
 * CAPTURE_WEBSERVICE_ZEISS_IPROFILER.
 */
using System.Collections.Generic;
using IxbeRio.Shared.Plugins;
using IxbeRio.Shared.Plugins.Interfaces;
using System.Reflection;

namespace Capture.Webservice.Zeiss
{
    /// <summary>
    /// A simple device (the Zeiss i.Profiler)
    /// </summary>
    public class ZeissDevice : GenericPluginDevice, IPluginDeviceDescriptor
    {
        /// <summary>
        /// Passes this assembly so the base reads the resources embedded in this plugin.
        /// </summary>
        public string GetBaseConfiguration()
        {
            return base.GetBaseConfiguration(Assembly.GetExecutingAssembly(), "Zeiss");
        }

        /// <summary>
        /// Uses the same assembly and name as GetBaseConfiguration, so both come from this plugin.
        /// </summary>
        public string GetPreviewTransform()
        {
            return base.GetPreviewTransform(Assembly.GetExecutingAssembly(), "Zeiss");
        }
    }

    //Export the plugins
    public class ZeissManifest : IPluginManifest
    {
        //Devices
        private readonly List<IPluginDeviceDescriptor> _devices = new List<IPluginDeviceDescriptor>();
        /// <summary>
        /// Exposes the list itself, holding the single device the constructor adds.
        /// </summary>
        public IEnumerable<IPluginDeviceDescriptor> Devices { get { return _devices; } }

        public ZeissManifest()
        {
            // CapturePluginId equals the PluginId that WebserviceCaptureZeissiProfiler returns;
            // PostProcessor is null, so no post-submit step like FileRename's is set.
            _devices.Add(new ZeissDevice()
            {
                DeviceId = "ZeissiProfiler",
                DeviceManufacturer = "Zeiss",
                DeviceModel = "i.Profiler",
                Configuration = "iProfiler.xml",
                PreviewTransform = "iProfiler.xslt",
                CapturePluginId = "CAPTURE_WEBSERVICE_ZEISS_IPROFILER",
                FormatPluginId = "FORMAT_REGEX",
                PostProcessor = null
            });
        }
    }
}
