/*
 * Describes Huvitz devices by forwarding configuration and preview-transform requests to inherited
 * GenericPluginDevice overloads, supplying this plugin's assembly and the "Huvitz" name.
 */
using System.Reflection;
using IxbeRio.Shared.Plugins;
using IxbeRio.Shared.Plugins.Interfaces;

namespace Devices.Huvitz
{
    /// <summary>
    /// Huvitz Device Implementation:
    ///
    /// Supported Models:
    /// - CDR-Mate/HDR-Mate
    /// - HLM
    /// - HNT
    /// - HRK
    /// </summary>

    #region Device Definition

    public class HuvitzDevice : GenericPluginDevice, IPluginDeviceDescriptor
    {
        public string GetBaseConfiguration()
        {
            // Assembly.GetExecutingAssembly resolves to this plugin's assembly, not to the
            // assembly of the caller.
            return GetBaseConfiguration(Assembly.GetExecutingAssembly(), "Huvitz");
        }

        public string GetPreviewTransform()
        {
            return GetPreviewTransform(Assembly.GetExecutingAssembly(), "Huvitz");
        }
    }

    #endregion
}
