using System.Collections.Generic;

namespace IxbeRio.Shared.Plugins.Interfaces
{
    /// <summary>
    /// Exported by a device plug-in assembly: the devices it describes.
    /// </summary>
    public interface IPluginManifest
    {
        IEnumerable<IPluginDeviceDescriptor> Devices { get; }
    }
}
