/*
 * Exercises the login, device and connection services and the session manager against a
 * DeviceServiceStub that each test instance starts on a free port, with its own temporary output
 * folder for saved messages. xUnit creates a new instance for every test, so the constructor
 * starts a fresh stub and Dispose logs out the process-wide session, stops the stub and deletes
 * the folder. Tests that need a signed-in user call SignedInDeviceService, which puts an
 * authenticated user into the session before the device service is built.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using IxbeRio.Factories;
using IxbeRio.Shared.Devices;
using IxbeRio.Shared.Encounters;
using IxbeRio.Shared.Exceptions;
using IxbeRio.Shared.Services;
using IxbeRio.Shared.Settings;
using IxbeRio.Shared.Users;
using Stubs.DeviceService;
using Xunit;

namespace IxbeRio.Tests
{
    /// <summary>
    /// The services against the device web service stand-in and its sample data.
    /// </summary>
    public class DeviceServiceTests : IDisposable
    {
        /// <summary>
        /// A unique path per test instance, so Directory.GetFiles(_output).Single() in the save
        /// test only sees the file written by that test.
        /// </summary>
        private readonly string _output = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private readonly DeviceServiceStub _stub;

        public DeviceServiceTests()
        {
            _stub = Support.StartDeviceService(_output);
        }

        public void Dispose()
        {
            // SessionManager is process-wide, so logging out here keeps a user from one test out
            // of the next. The stub is stopped before its output folder is deleted recursively.
            SessionManager.GetManager().Logout();
            _stub.Dispose();
            Directory.Delete(_output, true);
        }

        /// <summary>
        /// Builds any ServiceBase subclass aimed at this instance's stub with the service account
        /// "ixberio". Passing another servicePassword lets a test see how each service reacts to
        /// bad service credentials.
        /// </summary>
        private T Service<T>(string servicePassword = "device-pass") where T : ServiceBase, new()
        {
            return ServiceFactory.GetService<T>(_stub.Url, "ixberio", servicePassword);
        }

        /// <summary>
        /// Order matters: the login service authenticates jsmith for location 1 and the user goes
        /// into the session manager before the DeviceService is created. The caller owns the
        /// returned service and disposes it.
        /// </summary>
        private DeviceService SignedInDeviceService()
        {
            using (var login = Service<LoginService>())
            {
                SessionManager.GetManager().LoginUser(login.Authenticate("jsmith", "secret", 1));
            }
            return Service<DeviceService>();
        }

        [Fact]
        public void UserSignsInForALocationAndRefusalsAreUserExceptions()
        {
            using (var login = Service<LoginService>())
            {
                // The requested location (2) comes back on the user, and a wrong user password is
                // reported as a UserException.
                var user = login.Authenticate("jsmith", "secret", 2);
                Assert.Equal("U100", user.UserId);
                Assert.Equal(2, user.LocationId);
                Assert.Throws<UserException>(() => login.Authenticate("jsmith", "wrong", 1));
            }
            // With a wrong service account password, even valid user credentials are refused,
            // again as a UserException.
            using (var login = Service<LoginService>("wrong"))
            {
                Assert.Throws<UserException>(() => login.Authenticate("jsmith", "secret", 1));
            }
        }

        [Fact]
        public void TodaysEncountersArriveWithTheirPatients()
        {
            using (var service = SignedInDeviceService())
            {
                // The stub's sample data gives encounters 5001 and 5002 in that order; only the
                // first patient has a photo, and Patient.ToString gives the "Doe, Jane" form.
                var encounters = service.GetTodaysEncounters();

                Assert.Equal(new long[] { 5001, 5002 }, encounters.Select(e => e.Id));
                Assert.Equal("Doe, Jane", encounters[0].Patient.ToString());
                Assert.Equal(new DateTime(1980, 4, 12), encounters[0].PatientDob);
                Assert.True(encounters[0].Patient.HasPhoto());
                Assert.False(encounters[1].Patient.HasPhoto());
            }
        }

        [Fact]
        public void SaveDataStoresTheMessageForTheEncounterAndReportsRefusals()
        {
            using (var service = SignedInDeviceService())
            {
                var encounter = service.GetTodaysEncounters()[0];
                var captured = new CapturedData
                {
                    CaptureTime = DateTime.Now,
                    CapturedWith = new ConfiguredDevice { DeviceId = "CANON RK-F2", FriendlyName = "Canon" },
                    Data = new XElement("refraction", "-1.25")
                };

                // The stub writes one XML file into _output. Its root carries encounterId and
                // deviceId attributes and wraps a patientMessage that holds capture/data and the
                // extra element passed as the third argument.
                service.SaveData(encounter, captured, new XElement("addon", "extra"));

                var stored = XElement.Load(Directory.GetFiles(_output).Single());
                Assert.Equal("5001", (string)stored.Attribute("encounterId"));
                Assert.Equal("CANON RK-F2", (string)stored.Attribute("deviceId"));
                var message = stored.Element("patientMessage");
                Assert.Equal("-1.25", (string)message.Element("capture").Element("data").Element("refraction"));
                Assert.Equal("extra", (string)message.Element("addon"));

                // Encounter 5004 is built locally and is not in today's list. The test only
                // requires some exception whose message names that encounter, so the exception
                // type is left open.
                var yesterdays = new Encounter { Id = 5004, Patient = encounter.Patient };
                var refusal = Assert.ThrowsAny<Exception>(() => service.SaveData(yesterdays, captured, null));
                Assert.Contains("Encounter 5004", refusal.Message);
            }
        }

        [Fact]
        public void WrongServiceCredentialsFailAuthenticateOnly()
        {
            // TestConnection succeeds with both passwords, so it only checks that the service can
            // be reached; Authenticate is the call that checks the service account.
            using (var connection = Service<ConnectionService>())
            {
                Assert.True(connection.TestConnection());
                Assert.True(connection.Authenticate());
            }
            using (var connection = Service<ConnectionService>("wrong"))
            {
                Assert.True(connection.TestConnection());
                Assert.False(connection.Authenticate());
            }
        }

        [Fact]
        public void TimeoutEndsTheSessionUnlessPaused()
        {
            // The manager is a shared singleton, so the handler and the 100 ms timeout are undone
            // in finally; otherwise later tests would get early timeouts or extra callbacks.
            var session = SessionManager.GetManager();
            var timedOut = new ManualResetEventSlim();
            EventHandler handler = (sender, e) => timedOut.Set();
            session.SessionTimedOut += handler;
            session.Timeout = TimeSpan.FromMilliseconds(100);
            try
            {
                session.LoginUser(new User { UserId = "U100" });
                // While paused, ResetTimeout does not start the countdown: a 400 ms wait, four
                // times the timeout, sees no timeout event.
                session.PauseTimeout();
                session.ResetTimeout();
                Assert.False(timedOut.Wait(400));

                // StartTimeout resumes the countdown. The 5000 ms wait leaves room for a slow
                // timer thread, and after the event the user is no longer authenticated.
                session.StartTimeout();
                Assert.True(timedOut.Wait(5000));
                Assert.False(session.IsUserAuthenticated());
            }
            finally
            {
                session.SessionTimedOut -= handler;
                session.Timeout = TimeSpan.FromMinutes(30);
            }
        }
    }
}
