/*
 * Exposes the base configuration and preview transform for Ezer devices by delegating to the
 * shared base class with this assembly.
 */
using System.Reflection;
using IxbeRio.Shared.Plugins;
using IxbeRio.Shared.Plugins.Interfaces;

namespace Devices.Ezer
{
    public class EzerDevice : GenericPluginDevice, IPluginDeviceDescriptor
    {
        public string GetBaseConfiguration()
		{
			// Assembly.GetExecutingAssembly here yields this plugin's assembly, not the base
			// class's.
			return base.GetBaseConfiguration(Assembly.GetExecutingAssembly(), "Ezer");
		}

		public string GetPreviewTransform()
		{
			return base.GetPreviewTransform(Assembly.GetExecutingAssembly(), "Ezer");
		}
    }
}
