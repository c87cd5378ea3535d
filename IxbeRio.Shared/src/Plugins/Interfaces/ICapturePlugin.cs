using System.IO;
using IxbeRio.Shared.Configuration;
using IxbeRio.Shared.Settings;

namespace IxbeRio.Shared.Plugins.Interfaces
{
    /// <summary>
    /// Reads the raw data of an instrument. AcquireData sets CaptureSuccessful or Canceled on the
    /// state and returns the bytes it read.
    /// </summary>
    public interface ICapturePlugin
    {
        string PluginId { get; }
        Stream AcquireData(Config config, CaptureState state);
        bool PingDevice(Config config);
        void GetSettings(Config config, SettingsList settings);
        void SaveSettings(Config config, SettingsList settings);
    }
}
