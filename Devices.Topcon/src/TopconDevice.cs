/*
 * Device descriptor whose base configuration and preview transform are fetched through the
 * GenericPluginDevice helpers from this executing assembly under the name "Topcon".
 */
using IxbeRio.Shared.Plugins;
using IxbeRio.Shared.Plugins.Interfaces;
using System.Reflection;

namespace Devices.Topcon
{
    public class TopconDevice:GenericPluginDevice,IPluginDeviceDescriptor
    {
        public string GetBaseConfiguration()
        {
            return GetBaseConfiguration(Assembly.GetExecutingAssembly(), "Topcon");
        }

        public string GetPreviewTransform()
        {
            return GetPreviewTransform(Assembly.GetExecutingAssembly(), "Topcon");
        }
    }
}
