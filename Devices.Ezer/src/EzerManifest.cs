/*
 * Builds the manifest's device list once, in the constructor, and exposes it through Devices as
 * two Ezer descriptors that share one configuration file and one preview transform.
 */
using IxbeRio.Shared.Plugins;
using IxbeRio.Shared.Plugins.Interfaces;
using System.Collections.Generic;

namespace Devices.Ezer
{
    public class EzerManifest : IPluginManifest
    {
        public IEnumerable<IPluginDeviceDescriptor> Devices
        {
            get { return _devices; }
        }

        /// <summary>
        /// Filled only by the constructor; readonly fixes the list reference, not its contents.
        /// </summary>
        private readonly List<IPluginDeviceDescriptor> _devices =
            new List<IPluginDeviceDescriptor>();

        public EzerManifest()
        {
			_devices.Add(
				new EzerDevice()
				{
					DeviceId = "Ezer ELM",
					DeviceManufacturer = "Ezer",
					DeviceModel = "ELM",
					Configuration = "RKLM.xml",
					PreviewTransform = "RKLM.xslt",
					CapturePluginId = "CAPTURE_SERIAL",
					FormatPluginId = "FORMAT_REGEX",
					PostProcessor = null
				}
			);

			// Differs from the ELM entry only in DeviceId and DeviceModel; both use RKLM.xml and
			// RKLM.xslt.
			_devices.Add(
				new EzerDevice()
				{
					DeviceId = "Ezer ERK",
					DeviceManufacturer = "Ezer",
					DeviceModel = "ERK",
					Configuration = "RKLM.xml",
					PreviewTransform = "RKLM.xslt",
					CapturePluginId = "CAPTURE_SERIAL",
					FormatPluginId = "FORMAT_REGEX",
					PostProcessor = null
				}
			);
        }
    }
}
