using System.Reflection;
using IxbeRio.Shared.Plugins.Interfaces;

namespace IxbeRio.Shared.Devices
{
    /// <summary>
    /// A device from a loaded manifest with the capture and format plug-ins it was joined to.
    /// </summary>
    public class DeviceRecord
    {
        public Assembly Assembly { get; set; }
        public IPluginDeviceDescriptor Device { get; set; }
        public ICapturePlugin CapturePlugin { get; set; }
        public IFormatPlugin FormatPlugin { get; set; }

        public override string ToString()
        {
            return string.Format("{0} {1}", Device.DeviceManufacturer, Device.DeviceModel);
        }
    }
}
