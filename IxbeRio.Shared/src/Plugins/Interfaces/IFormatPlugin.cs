using System.IO;
using System.Xml.Linq;
using IxbeRio.Shared.Configuration;
using IxbeRio.Shared.Settings;

namespace IxbeRio.Shared.Plugins.Interfaces
{
    /// <summary>
    /// Turns the raw data of a capture into XML and sets FormatSuccessful on the state.
    /// </summary>
    public interface IFormatPlugin
    {
        string PluginId { get; }
        XElement FormatData(Config config, Stream data, CaptureState state);
        void GetSettings(Config config, SettingsList settings);
        void SaveSettings(Config config, SettingsList settings);
    }
}
