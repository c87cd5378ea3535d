using IxbeRio.Shared.Configuration;
using IxbeRio.Shared.Devices;

namespace Capture.FileRename
{
    public static class Processors
    {
        /// <summary>
        /// Runs after the data has been sent: the captured file gets the capture time and ".sent"
        /// added to its name, for example cbox.xml becomes cbox.xml.20240307101500.sent, an
        /// extension that the device's file filter does not match.
        /// </summary>
        public static void PostSubmitProcessor(CapturedData data, Config config)
        {
            if (string.IsNullOrEmpty(data.DataFilePath) || !System.IO.File.Exists(data.DataFilePath))
            {
                return;
            }

            System.IO.File.Move(data.DataFilePath, string.Format("{0}.{1:yyyyMMddHHmmss}.sent", data.DataFilePath, data.CaptureTime));
        }
    }
}
