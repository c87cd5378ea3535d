/*
 * Gives Essilor devices their base configuration and preview transform by passing this plugin's
 * assembly and the "Essilor" key to the shared GenericPluginDevice helpers.
 */
using System.Reflection;

using IxbeRio.Shared.Plugins;
using IxbeRio.Shared.Plugins.Interfaces;

namespace Devices.Essilor
{
    public class EssilorDevice : GenericPluginDevice, IPluginDeviceDescriptor
    {
        public override string GetBaseConfiguration()
        {
            // The executing assembly is the one holding this class, even when the call comes from
            // elsewhere.
            return GetBaseConfiguration(Assembly.GetExecutingAssembly(), "Essilor");
        }

        public override string GetPreviewTransform()
        {
            return GetPreviewTransform(Assembly.GetExecutingAssembly(), "Essilor");
        }
    }
}
