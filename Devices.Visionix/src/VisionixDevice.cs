/*
 * Supplies the Visionix device descriptor and routes both lookups to inherited helpers with this
 * assembly and a fixed name.
 */
using IxbeRio.Shared.Plugins;
using IxbeRio.Shared.Plugins.Interfaces;
using System.Reflection;


namespace Devices.Visionix
{
    public class VisionixDevice : GenericPluginDevice, IPluginDeviceDescriptor
    {
        public string GetBaseConfiguration()
        {
            // Called here, GetExecutingAssembly yields this plugin's own assembly rather than the
            // base class's.
            return GetBaseConfiguration(Assembly.GetExecutingAssembly(), "Visionix");
        }
        public string GetPreviewTransform()
        {
            return GetPreviewTransform(Assembly.GetExecutingAssembly(), "Visionix");
        }
    }
}
