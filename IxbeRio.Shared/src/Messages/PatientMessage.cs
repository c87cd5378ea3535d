/*
 * Builds the XML message for one capture filed against one encounter: a patientMessage root with
 * encounter and patient elements, followed by a capture element carrying capture attributes and
 * the formatted data. Encounter, its Patient and CapturedData must all be set before
 * GenerateMessage runs.
 */
using System.Globalization;
using System.Xml.Linq;
using IxbeRio.Shared.Devices;
using IxbeRio.Shared.Encounters;

namespace IxbeRio.Shared.Messages
{
    /// <summary>
    /// The message for one capture and encounter: shown in the preview and sent to the service.
    /// </summary>
    public class PatientMessage
    {
        public Encounter Encounter { get; set; }
        public CapturedData CapturedData { get; set; }

        public XElement GenerateMessage()
        {
            var patient = Encounter.Patient;
            // A missing date of birth yields an empty element rather than the DateTime.MinValue
            // that Encounter.PatientDob gives.
            var message = new XElement("patientMessage",
                new XElement("encounter", new XAttribute("id", Encounter.Id)),
                new XElement("patient",
                    new XAttribute("id", patient.Id),
                    new XElement("firstName", patient.FirstName),
                    new XElement("lastName", patient.LastName),
                    new XElement("dateOfBirth", patient.DateOfBirth.HasValue ? patient.DateOfBirth.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : ""),
                    new XElement("gender", patient.Gender)));

            // Capture time uses the invariant sortable pattern yyyy-MM-ddTHH:mm:ss; a null version
            // or log name becomes an empty attribute.
            var capture = new XElement("capture",
                new XAttribute("captureTime", CapturedData.CaptureTime.ToString("s", CultureInfo.InvariantCulture)),
                new XAttribute("version", CapturedData.Version ?? ""),
                new XAttribute("dataLog", CapturedData.DataLogName ?? ""));
            if (CapturedData.CapturedWith != null)
            {
                capture.Add(new XAttribute("deviceId", CapturedData.CapturedWith.DeviceId),
                    new XAttribute("deviceName", CapturedData.CapturedWith.FriendlyName ?? ""));
            }

            // Wraps the formatted XML in a data element.
            capture.Add(new XElement("data", CapturedData.Data));
            message.Add(capture);

            return message;
        }
    }
}
