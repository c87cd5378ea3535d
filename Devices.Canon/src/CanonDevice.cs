/*
 * Describes a Canon device whose configuration and preview transform are fetched through the
 * generic plugin base class.
 */
using System.Reflection;
using IxbeRio.Shared.Plugins;
using IxbeRio.Shared.Plugins.Interfaces;

namespace Devices.Canon
{
    public class CanonDevice : GenericPluginDevice, IPluginDeviceDescriptor
    {
        /// <summary>
        /// Hands the base overload this plugin's own assembly and the string "Canon".
        /// </summary>
        public string GetBaseConfiguration() => base.GetBaseConfiguration(Assembly.GetExecutingAssembly(), nameof(Canon));

        public string GetPreviewTransform() => base.GetPreviewTransform(Assembly.GetExecutingAssembly(), nameof(Canon));
    }
}
