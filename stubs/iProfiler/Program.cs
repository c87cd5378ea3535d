// Stand-in for the Zeiss i.Profiler web service (PatientData) on 127.0.0.1. It answers from a
// data file of patients and measurements: lists a patient's measurements within a timespan,
// returns one by id, stores or updates a patient and answers the instrument's device id.
// Usage: mono iProfilerStub.exe <port> [data file]   (default: iProfilerData.xml beside the exe)
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Xml.Linq;
using System.Xml.Serialization;
using Capture.Webservice.Zeiss.iProfiler.iProfilerWebService;

namespace iProfilerStub
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, AddressFilterMode = AddressFilterMode.Any)]
    public class iProfilerService : PatientData
    {
        private static readonly XNamespace Mdrm = "http://www.zeiss.de/iprofiler/2007/response/mdrm";
        private readonly string _dataFile;

        public iProfilerService(string dataFile)
        {
            _dataFile = dataFile;
        }

        public string GetDeviceID()
        {
            return (string)XDocument.Load(_dataFile).Root.Attribute("deviceId");
        }

        public MeasurementListResponse GetMeasurementsList(MeasurementListRequest request)
        {
            XDocument data = XDocument.Load(_dataFile);
            DateTime since = DateTime.Today.AddDays(-request.timespanInDays);
            var items = from m in data.Root.Elements("measurement")
                        let p = FindPatient(data, (int)m.Attribute("patientId"))
                        let date = MeasurementDate(m)
                        let values = m.Element(Mdrm + "iProfiler")
                        where date >= since && Matches(p, "lastName", request.lastname) && Matches(p, "firstName", request.firstname)
                        select new Measurement
                        {
                            MeasurementId = (int)m.Attribute("id"),
                            MeasurementDate = date,
                            PatientName = (string)p.Attribute("lastName") + ", " + (string)p.Attribute("firstName"),
                            DateOfBirth = request.getDateOfBirth ? (string)p.Attribute("dateOfBirth") : null,
                            valuesLeft = values.Element(Mdrm + "refractionLeft") != null || values.Element(Mdrm + "zernikesLeft") != null,
                            valuesRight = values.Element(Mdrm + "refractionRight") != null || values.Element(Mdrm + "zernikesRight") != null
                        };
            return new MeasurementListResponse { Items = items.ToArray() };
        }

        public iProfiler GetPatientMeasurement(MeasurementDataRequest request)
        {
            XElement m = XDocument.Load(_dataFile).Root.Elements("measurement").FirstOrDefault(e => (int)e.Attribute("id") == request.measurementId);
            if (m == null)
                throw new FaultException(string.Format("Measurement {0} not found.", request.measurementId));

            var serializer = new XmlSerializer(typeof(iProfiler), new XmlRootAttribute("iProfiler") { Namespace = Mdrm.NamespaceName });
            var result = (iProfiler)serializer.Deserialize(m.Element(Mdrm + "iProfiler").CreateReader());
            result.measurementId = request.measurementId;
            result.measurementDate = MeasurementDate(m);
            return result;
        }

        public PatientInfo UpdatePatient(PatientInfo patient)
        {
            XDocument data = XDocument.Load(_dataFile);
            string dob = patient.DateOfBirth.ToString("yyyy-MM-dd");
            XElement p = data.Root.Elements("patient").FirstOrDefault(e => Matches(e, "lastName", patient.LastName)
                && Matches(e, "firstName", patient.FirstName) && (string)e.Attribute("dateOfBirth") == dob);
            if (p == null)
            {
                int id = data.Root.Elements("patient").Select(e => (int)e.Attribute("id")).DefaultIfEmpty(0).Max() + 1;
                p = new XElement("patient", new XAttribute("id", id), new XAttribute("lastName", patient.LastName ?? ""),
                    new XAttribute("firstName", patient.FirstName ?? ""), new XAttribute("dateOfBirth", dob));
                data.Root.Add(p);
            }

            // Every store or update of a patient makes a new record.
            int recordId = (int?)data.Root.Attribute("lastRecordId") ?? 0;
            data.Root.SetAttributeValue("lastRecordId", ++recordId);
            p.SetAttributeValue("recordId", recordId);
            p.SetAttributeValue("gender", patient.Gender);
            data.Save(_dataFile);
            Console.WriteLine("Stored patient {0} ({1}, {2}) as record {3}", p.Attribute("id").Value, patient.LastName, patient.FirstName, recordId);

            return new PatientInfo
            {
                Id = (int)p.Attribute("id"),
                RecordId = recordId,
                LastName = (string)p.Attribute("lastName"),
                FirstName = (string)p.Attribute("firstName"),
                Gender = patient.Gender,
                DateOfBirth = patient.DateOfBirth
            };
        }

        private static XElement FindPatient(XDocument data, int id)
        {
            return data.Root.Elements("patient").First(e => (int)e.Attribute("id") == id);
        }

        // An empty name in the request matches every patient.
        private static bool Matches(XElement patient, string attribute, string name)
        {
            return string.IsNullOrEmpty(name) || string.Equals((string)patient.Attribute(attribute), name.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        // Measurement dates are kept as days before today, so the data file stays usable.
        private static DateTime MeasurementDate(XElement measurement)
        {
            return DateTime.Today.AddDays(-(double)measurement.Attribute("daysAgo"));
        }
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            string dataFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "iProfilerData.xml");

            using (var host = new ServiceHost(new iProfilerService(Path.GetFullPath(dataFile)), new Uri(string.Format("http://127.0.0.1:{0}/", port))))
            {
                host.AddServiceEndpoint(typeof(PatientData), new BasicHttpBinding(), "");
                host.Open();
                Console.WriteLine("i.Profiler stand-in on http://127.0.0.1:{0}/ with {1}", port, dataFile);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
