using IxbeRio.Shared.Devices;

namespace IxbeRio.Shared.Plugins.Interfaces
{
    /// <summary>
    /// Runs on the formatted data before the preview and may replace it.
    /// </summary>
    public interface IPostProcessor
    {
        CapturedData Process(CapturedData data);
    }
}
