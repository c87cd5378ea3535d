using IxbeRio.Shared.Plugins.Delegates;

namespace IxbeRio.Shared.Plugins.Interfaces
{
    /// <summary>
    /// One instrument: its ids, the plug-ins that capture and format its data, its embedded
    /// configuration and preview transform, and its optional processors.
    /// </summary>
    public interface IPluginDeviceDescriptor
    {
        string DeviceId { get; set; }
        string DeviceManufacturer { get; set; }
        string DeviceModel { get; set; }
        string CapturePluginId { get; set; }
        string FormatPluginId { get; set; }
        string Configuration { get; set; }
        string PreviewTransform { get; set; }

        IPostProcessor PostProcessor { get; set; }
        IAddOnProcessor AddOnProcessor { get; set; }
        PostSubmitProcessorDelegate PostSubmitProcessor { get; set; }

        string GetBaseConfiguration();
        string GetPreviewTransform();
    }
}
