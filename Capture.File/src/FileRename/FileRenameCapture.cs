using Capture.File;

namespace Capture.FileRename
{
    /// <summary>
    /// A file capture whose device renames the captured file after it is sent (Processors), so the
    /// next capture does not offer it again.
    /// </summary>
    public class FileRenameCapture : FileCapture
    {
        public override string PluginId { get { return "CAPTURE_FILERENAME"; } }
    }
}
