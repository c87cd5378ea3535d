/*
 * Holds one formatted capture: its time, device, XML data, log name, file path and version.
 */
using System;
using System.Xml.Linq;
using IxbeRio.Shared.Settings;

namespace IxbeRio.Shared.Devices
{
    /// <summary>
    /// The formatted result of one capture.
    /// </summary>
    public class CapturedData
    {
        public DateTime CaptureTime { get; set; }
        /// <summary>
        /// Null is allowed; the patient message then omits the device attributes.
        /// </summary>
        public ConfiguredDevice CapturedWith { get; set; }
        public XElement Data { get; set; }
        public string DataLogName { get; set; }
        public string DataFilePath { get; set; }
        public string Version { get; set; }
    }
}
