using IxbeRio.Shared.Configuration;
using IxbeRio.Shared.Devices;

namespace IxbeRio.Shared.Plugins.Delegates
{
    /// <summary>
    /// Runs after the captured data has been sent, with the device's configuration.
    /// </summary>
    public delegate void PostSubmitProcessorDelegate(CapturedData data, Config config);
}
