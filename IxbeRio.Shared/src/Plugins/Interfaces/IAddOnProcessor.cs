using System.Xml.Linq;
using IxbeRio.Shared.Configuration;
using IxbeRio.Shared.Devices;

namespace IxbeRio.Shared.Plugins.Interfaces
{
    /// <summary>
    /// Builds the add-on data that is sent with the captured data.
    /// </summary>
    public interface IAddOnProcessor
    {
        XElement Process(CapturedData data, Config config);
    }
}
