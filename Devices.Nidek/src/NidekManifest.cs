namespace Devices.Nidek {
	using IxbeRio.Shared.Plugins;
	using IxbeRio.Shared.Plugins.Interfaces;
	using System.Collections.Generic;

	/// <summary>
	/// Manifest of Nidek Plugins
	/// </summary>
	public class NidekManifest : IPluginManifest {

		/// <summary>
		/// List of Nidek device descriptors
		/// </summary>
		private readonly List<IPluginDeviceDescriptor> _devices = new List<IPluginDeviceDescriptor>();

		/// <summary>
		/// All available devices
		/// </summary>
		public IEnumerable<IPluginDeviceDescriptor> Devices => _devices;

		/// <summary>
		/// Constructor
		/// </summary>
		public NidekManifest() {
			// Every device captures over serial and parses with regex; PostProcessor and
			// AddOnProcessor stay null, so no processor runs for these models.
			_devices.Add(new NidekDevice {
				DeviceId = "Nidek_RT-5100",
				DeviceManufacturer = "Nidek",
				DeviceModel = "RT-5100",
				Configuration = "RT-5100.xml",
				PreviewTransform = "RT-5100.xslt",
				CapturePluginId = "CAPTURE_SERIAL",
				FormatPluginId = "FORMAT_REGEX",
				PostProcessor = null
			});

			// Tonoref3 and LM600 share the NCP10.xslt preview, so a change to that file affects
			// both.
			_devices.Add(new NidekDevice {
				DeviceId = "Nidek_Tonoref3",
				DeviceManufacturer = "Nidek",
				DeviceModel = "Tonoref3",
				Configuration = "Tonoref3.xml",
				PreviewTransform = "NCP10.xslt",
				CapturePluginId = "CAPTURE_SERIAL",
				FormatPluginId = "FORMAT_REGEX",
				PostProcessor = null
			});

			// DeviceModel "LM600" differs from the "LM-600" in DeviceId; configuration file names
			// follow the model.
			_devices.Add(new NidekDevice {
				DeviceId = "Nidek_LM-600",
				DeviceManufacturer = "Nidek",
				DeviceModel = "LM600",
				Configuration = "LM600.xml",
				PreviewTransform = "NCP10.xslt",
				CapturePluginId = "CAPTURE_SERIAL",
				FormatPluginId = "FORMAT_REGEX",
				PostProcessor = null
			});
		}
	}
}
