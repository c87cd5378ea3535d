using IxbeRio.Shared.Plugins;
using IxbeRio.Shared.Plugins.Interfaces;
using System.Reflection;

namespace Devices.IxreNor
{
    public class IxreNorDevice : GenericPluginDevice, IPluginDeviceDescriptor
    {
        public string GetBaseConfiguration()
        {
            // Configuration and preview both resolve from this assembly under the same "IxreNor"
            // name.
            return base.GetBaseConfiguration(Assembly.GetExecutingAssembly(), "IxreNor");
        }

        public string GetPreviewTransform()
        {
            return base.GetPreviewTransform(Assembly.GetExecutingAssembly(), "IxreNor");
        }
    }
}
