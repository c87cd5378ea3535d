using System.Reflection;
using IxbeRio.Shared.Plugins;
using IxbeRio.Shared.Plugins.Interfaces;

namespace Devices.Veatch
{
    public class VeatchDevice : GenericPluginDevice, IPluginDeviceDescriptor
    {
        /// <summary>
        /// Hides the base member with new; the class lists IPluginDeviceDescriptor again, so calls
        /// through the interface run it too. Passes this assembly so resources load from here.
        /// </summary>
        public new string GetBaseConfiguration()
        {
            return base.GetBaseConfiguration(Assembly.GetExecutingAssembly(), "Veatch");
        }

        public new string GetPreviewTransform()
        {
            return base.GetPreviewTransform(Assembly.GetExecutingAssembly(), "Veatch");
        }
    }
}
