namespace Capture.File.IxreNor
{
    /// <summary>
    /// The file capture of the IxreNor 20/20 Now Refraction: the refraction file it writes into
    /// the watched folder.
    /// </summary>
    public class FileCaptureIxreNorRefraction : FileCapture
    {
        public override string PluginId { get { return "CAPTURE_FILE_IXRENOR_REFRACTION"; } }
    }
}
