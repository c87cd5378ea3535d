// Stand-in for the EHR's device web service (see Program.cs): serves the `device` contract from
// the data file and stores what is sent.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using System.Xml.Serialization;
using IxbeRio.Shared.DeviceService;

namespace Stubs.DeviceService
{
    /// <summary>
    /// Serves the `device` contract as SOAP 1.1 over HTTP with the contract types of IxbeRio.Shared,
    /// answering from the data file. Every call must carry the data file's service credentials as
    /// HTTP Basic. Refusals are SOAP faults.
    /// </summary>
    public class DeviceServiceStub : IDisposable
    {
        private const string Ns = "http://ws.device.ixberio.com";
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly HttpListener _listener = new HttpListener();
        private readonly XElement _data;
        private readonly string _dataFolder;
        private readonly string _outputFolder;
        // Signed-in user id -> location id.
        private readonly Dictionary<string, long> _sessions = new Dictionary<string, long>();

        public string Url { get; }

        public DeviceServiceStub(int port, string dataFile, string outputFolder)
        {
            _data = XElement.Load(dataFile);
            _dataFolder = Path.GetDirectoryName(Path.GetFullPath(dataFile));
            _outputFolder = outputFolder;
            Directory.CreateDirectory(outputFolder);
            Url = string.Format("http://127.0.0.1:{0}/ws/services/device", port);
            _listener.Prefixes.Add(Url + "/");
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }

                Handle(context.Request, context.Response);
            }
        }

        private void Handle(HttpListenerRequest request, HttpListenerResponse response)
        {
            if (request.HttpMethod != "POST")
            {
                Log("{0} {1}: not a SOAP call", request.HttpMethod, request.Url.AbsolutePath);
                response.StatusCode = 405;
                response.Close();
                return;
            }

            var credentials = _data.Element("credentials");
            string expected = Convert.ToBase64String(Encoding.UTF8.GetBytes(
                (string)credentials.Attribute("username") + ":" + (string)credentials.Attribute("password")));
            string authorization = request.Headers["Authorization"];
            if (authorization != "Basic " + expected)
            {
                // A client first calls without credentials and sends them after this challenge.
                if (authorization != null)
                    Log("refused service credentials");
                response.StatusCode = 401;
                response.AddHeader("WWW-Authenticate", "Basic realm=\"device\"");
                response.Close();
                return;
            }

            string name = "request";
            XElement body;
            try
            {
                var operation = XElement.Load(request.InputStream).Element(Soap + "Body").Elements().First();
                name = operation.Name.LocalName;
                body = Answer(operation);
            }
            catch (Exception ex)
            {
                Log("{0} refused: {1}", name, ex.Message);
                response.StatusCode = 500;
                body = new XElement(Soap + "Fault",
                    new XElement("faultcode", "soap:Server"),
                    new XElement("faultstring", ex.Message));
            }

            var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                new XElement(Soap + "Body", body));
            byte[] bytes = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            response.ContentType = "text/xml; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }

        private XElement Answer(XElement operation)
        {
            switch (operation.Name.LocalName)
            {
                case "getRevConnectorVersion":
                    Log("getRevConnectorVersion: {0}", (string)_data.Attribute("version"));
                    return Write(new getRevConnectorVersionResponse((string)_data.Attribute("version")));
                case "authenticate":
                    return Write(Authenticate(Read<authenticate>(operation)));
                case "searchTodaysInProgressEncountersWithPhoto":
                    var search = Read<searchTodaysInProgressEncountersWithPhoto>(operation);
                    LocationOf(search.userId);
                    var encounters = TodaysInProgress(search.locationId)
                        .Select(e => ToEncounterBasic(e, search.includePatientPhoto)).ToArray();
                    Log("searchTodaysInProgressEncountersWithPhoto: location {0}, {1} encounters", search.locationId, encounters.Length);
                    return Write(new searchTodaysInProgressEncountersWithPhotoResponse(encounters));
                case "saveDeviceData":
                    return Write(SaveDeviceData(Read<saveDeviceData>(operation)));
                case "logout":
                    var logout = Read<logout>(operation);
                    _sessions.Remove(logout.userId ?? "");
                    Log("logout: {0}", logout.userId);
                    return Write(new logoutResponse(logout.userId + " signed out"));
                default:
                    throw new Refusal(operation.Name.LocalName + " is not served by this stand-in");
            }
        }

        private authenticateResponse Authenticate(authenticate request)
        {
            var user = _data.Element("users").Elements("user").FirstOrDefault(u =>
                (string)u.Attribute("name") == request.userName && (string)u.Attribute("password") == request.password);
            if (user == null)
                throw new Refusal("Invalid username or password for " + request.userName);
            if (!((string)user.Attribute("locations")).Split(' ').Contains(request.locationId.ToString()))
                throw new Refusal(string.Format("{0} may not sign in at location {1}", request.userName, request.locationId));

            string userId = (string)user.Attribute("id");
            _sessions[userId] = request.locationId;
            Log("authenticate: {0} at location {1} as {2}", request.userName, request.locationId, userId);
            return new authenticateResponse(new deviceSession
            {
                userId = userId,
                userName = request.userName,
                locationId = request.locationId
            });
        }

        private saveDeviceDataResponse SaveDeviceData(saveDeviceData request)
        {
            long locationId = LocationOf(request.userId);
            if (!TodaysInProgress(locationId).Any(e => (long)e.Attribute("id") == request.encounterId))
                throw new Refusal(string.Format("Encounter {0} is not in progress today at location {1}", request.encounterId, locationId));

            string file = Path.Combine(_outputFolder, string.Format("encounter-{0}-{1:yyyyMMdd-HHmmss-fff}.xml", request.encounterId, DateTime.Now));
            new XElement("saveDeviceData",
                new XAttribute("encounterId", request.encounterId),
                new XAttribute("deviceId", request.deviceId ?? ""),
                new XAttribute("userId", request.userId),
                XElement.Parse(request.deviceData)).Save(file);
            Log("saveDeviceData: encounter {0}, device {1}, stored {2}", request.encounterId, request.deviceId, file);
            return new saveDeviceDataResponse(Path.GetFileName(file));
        }

        private long LocationOf(string userId)
        {
            long locationId;
            if (userId == null || !_sessions.TryGetValue(userId, out locationId))
                throw new Refusal("User " + userId + " is not signed in");
            return locationId;
        }

        private IEnumerable<XElement> TodaysInProgress(long locationId)
        {
            return _data.Element("encounters").Elements("encounter").Where(e =>
                (long)e.Attribute("location") == locationId && (string)e.Attribute("status") == "InProgress" && (int)e.Attribute("day") == 0);
        }

        private encounterBasic ToEncounterBasic(XElement encounter, bool includePhoto)
        {
            var patient = _data.Element("patients").Elements("patient").First(p => (string)p.Attribute("id") == (string)encounter.Attribute("patient"));
            string photo = (string)patient.Attribute("photo");
            return new encounterBasic
            {
                encounterId = (long)encounter.Attribute("id"),
                patientId = (long)patient.Attribute("id"),
                patientFirstName = (string)patient.Attribute("firstName"),
                patientLastName = (string)patient.Attribute("lastName"),
                patientDOB = (string)patient.Attribute("dob"),
                patientGender = (string)patient.Attribute("gender"),
                patientNickName = (string)patient.Attribute("nickName"),
                patientPreferredPhone = (string)patient.Attribute("preferredPhone"),
                patientHomePhone = (string)patient.Attribute("homePhone"),
                patientWorkPhone = (string)patient.Attribute("workPhone"),
                patientMobilePhone = (string)patient.Attribute("mobilePhone"),
                patientEmail = (string)patient.Attribute("email"),
                photo = includePhoto && photo != null ? File.ReadAllBytes(Path.Combine(_dataFolder, photo)) : null
            };
        }

        private static XmlSerializer Serializer(Type type)
        {
            return new XmlSerializer(type, new XmlRootAttribute(type.Name) { Namespace = Ns });
        }

        private static T Read<T>(XElement operation)
        {
            using (var reader = operation.CreateReader())
            {
                return (T)Serializer(typeof(T)).Deserialize(reader);
            }
        }

        private static XElement Write(object message)
        {
            // Through text: Mono's XDocument writer can't take the base64 of photos.
            var text = new StringWriter();
            Serializer(message.GetType()).Serialize(text, message);
            return XElement.Parse(text.ToString());
        }

        private static void Log(string format, params object[] args)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + string.Format(format, args));
        }

        private class Refusal : Exception
        {
            public Refusal(string message) : base(message)
            {
            }
        }
    }
}
