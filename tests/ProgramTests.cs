using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using IxbeRio.Login;
using IxbeRio.Main;
using IxbeRio.Properties;
using IxbeRio.Shared.Environment;
using IxbeRio.Shared.Patients;
using IxbeRio.Shared.Users;
using Stubs.DeviceService;
using Xunit;

// The session, the current encounter and the settings are process-wide, as in the program, so test
// classes that use them must not run at the same time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IxbeRio.Tests
{
    using Settings = IxbeRio.Properties.Settings;

    /// <summary>
    /// The program's windows against the device service stand-in. They all run on one UI thread,
    /// which owns MainContext as the program's main thread does.
    /// </summary>
    public class ProgramTests : IDisposable
    {
        private static readonly BlockingCollection<Action> UiWork = new BlockingCollection<Action>();
        private readonly string _output = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private readonly DeviceServiceStub _stub;

        static ProgramTests()
        {
            var ui = new Thread(() => { foreach (var action in UiWork.GetConsumingEnumerable()) action(); }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
        }

        public ProgramTests()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            _stub = new DeviceServiceStub(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample-data.xml"), _output);
            _stub.Start();
            // AppInfo reads the entry assembly, which is IxbeRio.exe in the program but none in the test host.
            Version version = typeof(AppInfo).Assembly.GetName().Version;
            typeof(AppInfo).GetField("_version", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, new ApplicationVersion(version.Major, version.Minor, version.Build));
            OnUi(() =>
            {
                MainContext.GetContext();
                Settings.Default.ServiceUrl = _stub.Url;
                Settings.Default.ServiceUsername = "ixberio";
                Settings.Default.ServicePassword = "device-pass";
                Settings.Default.ServiceLocationId = 1;
                Settings.Default.ConnectionConfigured = true;
                Settings.Default.CurrentProfile = "";
            });
        }

        public void Dispose()
        {
            OnUi(() =>
            {
                SessionManager.GetManager().Logout();
                SessionManager.GetManager().Timeout = TimeSpan.FromMinutes(30);
                if (!(MainContext.GetContext().MainForm is LoginForm))
                    MainContext.GetContext().SwapMainForm<LoginForm>();
            });
            _stub.Dispose();
            Directory.Delete(_output, true);
        }

        private static void OnUi(Action action)
        {
            ExceptionDispatchInfo error = null;
            using (var done = new ManualResetEventSlim())
            {
                UiWork.Add(() =>
                {
                    try { action(); }
                    catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            error?.Throw();
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private static Form SignIn()
        {
            var login = MainContext.GetContext().MainForm;
            login.Show();
            Find<TextBox>(login, "txtUsername").Text = "jsmith";
            Find<TextBox>(login, "txtPassword").Text = "secret";
            Find<Button>(login, "btnLogin").PerformClick();
            return MainContext.GetContext().MainForm;
        }

        [Fact]
        public void ConnectionSettingsAreSavedForTheChosenProfileAndReadBack()
        {
            OnUi(() =>
            {
                using (var form = new ConnectionSettingsForm())
                {
                    form.Show();
                    Find<RadioButton>(form, "rbUSSandbox").Checked = true;
                    Assert.StartsWith("https://sandbox.", Find<TextBox>(form, "txtAddress").Text);
                    // The stand-in answers for the sandbox here.
                    Find<TextBox>(form, "txtAddress").Text = _stub.Url;
                    Find<TextBox>(form, "txtUsername").Text = "ixberio";
                    Find<TextBox>(form, "txtPassword").Text = "device-pass";
                    Find<TextBox>(form, "txtLocationId").Text = "2";
                    Find<Button>(form, "btnSave").PerformClick();
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }

                Settings.Default.Reload();
                SettingsSandboxUS.Default.Reload();
                Assert.Equal("SettingsSandboxUS", Settings.Default.CurrentProfile);
                Assert.Equal(_stub.Url, SettingsSandboxUS.Default.ServiceUrl);
                Assert.Equal(2, SettingsSandboxUS.Default.ServiceLocationId);
                Assert.Equal("US TEST", ProfileName.GetEnvironmentDesc());

                using (var form = new ConnectionSettingsForm())
                {
                    form.Show();
                    Assert.True(Find<RadioButton>(form, "rbUSSandbox").Checked);
                    Assert.Equal(_stub.Url, Find<TextBox>(form, "txtAddress").Text);
                    Assert.Equal("2", Find<TextBox>(form, "txtLocationId").Text);
                }
            });
        }

        [Fact]
        public void LoginOpensTheMainWindowWithTodaysEncounters()
        {
            OnUi(() =>
            {
                var main = SignIn();

                Assert.IsType<PatientForm>(main);
                var list = Find<ListView>(main, "lvEncounters");
                Assert.Equal(new[] { "Doe, Jane", "Roe, John" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(new DateTime(1980, 4, 12).ToShortDateString(), list.Items[0].SubItems[1].Text);
                Assert.Equal(0, list.Items[0].ImageIndex);
                list.Items[1].Selected = true;
                Assert.Equal(5002, EncounterManager.GetManager().GetEncounter().Id);
            });
        }

        [Fact]
        public void LogoutAndTheSessionTimeoutReturnToTheLoginWindow()
        {
            OnUi(() =>
            {
                Find<Button>(SignIn(), "btnLogout").PerformClick();
                Assert.IsType<LoginForm>(MainContext.GetContext().MainForm);
                Assert.False(SessionManager.GetManager().IsUserAuthenticated());

                SessionManager.GetManager().Timeout = TimeSpan.FromMilliseconds(300);
                Assert.IsType<PatientForm>(SignIn());
                // The timer thread's swap is carried out by this thread's message loop.
                for (int i = 0; i < 100 && !(MainContext.GetContext().MainForm is LoginForm); i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                Assert.IsType<LoginForm>(MainContext.GetContext().MainForm);
                Assert.False(SessionManager.GetManager().IsUserAuthenticated());
            });
        }
    }
}
