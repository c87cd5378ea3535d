/*
 * Drives the program's real WinForms windows (the connection settings form, the login form and the
 * patient form) through ProgramTestBase. That base class runs each action on one shared STA thread
 * and starts a DeviceServiceStub for each test. Controls are found by name and clicked with
 * PerformClick. Each test then checks the saved settings, the session manager, the encounter
 * manager, or which form MainContext currently holds as main form. Signing in swaps that main form
 * from the login window to the patient window, and logout or a session timeout swaps it back.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using IxbeRio.Login;
using IxbeRio.Main;
using IxbeRio.Properties;
using IxbeRio.Shared.Patients;
using IxbeRio.Shared.Users;
using Xunit;

// The session, the current encounter and the settings are process-wide, as in the program, so test
// classes that use them must not run at the same time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IxbeRio.Tests
{
    using Settings = IxbeRio.Properties.Settings;

    /// <summary>
    /// The sign-in, the connection settings and the main window.
    /// </summary>
    public class ProgramTests : ProgramTestBase
    {
        [Fact]
        public void ConnectionSettingsAreSavedForTheChosenProfileAndReadBack()
        {
            OnUi(() =>
            {
                using (var form = new ConnectionSettingsForm())
                {
                    form.Show();
                    // Choosing the US sandbox radio button fills the address box with a sandbox
                    // URL. The fields are then overwritten so the saved profile points at this
                    // test's stub.
                    Find<RadioButton>(form, "rbUSSandbox").Checked = true;
                    Assert.StartsWith("https://sandbox.", Find<TextBox>(form, "txtAddress").Text);
                    // The stand-in answers for the sandbox here.
                    Find<TextBox>(form, "txtAddress").Text = _stub.Url;
                    Find<TextBox>(form, "txtUsername").Text = "ixberio";
                    Find<TextBox>(form, "txtPassword").Text = "device-pass";
                    Find<TextBox>(form, "txtLocationId").Text = "2";
                    // After a successful save the form's DialogResult is OK.
                    Find<Button>(form, "btnSave").PerformClick();
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }

                // Reload rereads both settings classes from storage, so the checks below test what
                // was saved, not the values held in memory.
                Settings.Default.Reload();
                SettingsSandboxUS.Default.Reload();
                // The sandbox choice is stored by name as CurrentProfile in the main settings. The
                // URL, location and password go into SettingsSandboxUS, and GetEnvironmentDesc
                // reports "US TEST" for this profile.
                Assert.Equal("SettingsSandboxUS", Settings.Default.CurrentProfile);
                Assert.Equal(_stub.Url, SettingsSandboxUS.Default.ServiceUrl);
                Assert.Equal(2, SettingsSandboxUS.Default.ServiceLocationId);
                Assert.Equal("US TEST", ProfileName.GetEnvironmentDesc());
                // The typed property gives back the plain password, while the raw indexer value
                // differs, so the password is stored in a changed form.
                Assert.Equal("device-pass", SettingsSandboxUS.Default.ServicePassword);
                // What the user settings file holds.
                Assert.NotEqual("device-pass", SettingsSandboxUS.Default["ServicePassword"]);

                // A new form loads the saved profile into its controls: the sandbox radio button
                // is checked and the address and location boxes are filled.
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
                // SignIn returns MainContext's main form after the login click; with valid
                // credentials that is the PatientForm.
                var main = SignIn();

                Assert.IsType<PatientForm>(main);
                var list = Find<ListView>(main, "lvEncounters");
                // There is one row per encounter today. The item text is the patient name, the
                // second column is the date of birth in the current culture's short date format,
                // and the first row uses image index 0.
                Assert.Equal(new[] { "Doe, Jane", "Roe, John" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(new DateTime(1980, 4, 12).ToShortDateString(), list.Items[0].SubItems[1].Text);
                Assert.Equal(0, list.Items[0].ImageIndex);
                // Selecting a row sets the current encounter in the process-wide EncounterManager,
                // so the second row gives 5002.
                list.Items[1].Selected = true;
                Assert.Equal(5002, EncounterManager.GetManager().GetEncounter().Id);
            });
        }

        [Fact]
        public void ALoginThatCannotReachTheServiceSaysSoAndCanBeTriedAgain()
        {
            OnUi(() =>
            {
                // FreePort stops its listener before it returns, so nothing answers on this port
                // and the login's service call cannot connect.
                Settings.Default.ServiceUrl = $"http://127.0.0.1:{Support.FreePort()}/ws/services/device";
                var login = MainContext.GetContext().MainForm;
                // The message box's own message loop runs the timer, which closes it.
                string shown = null;
                // SignIn does not return while the error box is open. Each tick looks for an open
                // form titled Resources.ConnectionFailed and records its title before closing it;
                // ticks that find no such form change nothing.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == Resources.ConnectionFailed);
                    shown = box?.Text;
                    box?.Close();
                };
                timer.Start();
                SignIn();
                timer.Dispose();

                Assert.Equal(Resources.ConnectionFailed, shown);
                // After the failed attempt the login button is enabled again, so the user can
                // retry.
                Assert.True(Find<Button>(login, "btnLogin").Enabled);
            });
        }

        [Fact]
        public void LogoutAndTheSessionTimeoutReturnToTheLoginWindow()
        {
            OnUi(() =>
            {
                // Logging out makes LoginForm the main form again and clears the session's user.
                Find<Button>(SignIn(), "btnLogout").PerformClick();
                Assert.IsType<LoginForm>(MainContext.GetContext().MainForm);
                Assert.False(SessionManager.GetManager().IsUserAuthenticated());

                // The short 300 ms timeout is set before the second sign-in, so the session ends
                // soon after the patient window opens.
                SessionManager.GetManager().Timeout = TimeSpan.FromMilliseconds(300);
                Assert.IsType<PatientForm>(SignIn());
                // The timer thread's swap is carried out by this thread's message loop.
                for (int i = 0; i < 100 && !(MainContext.GetContext().MainForm is LoginForm); i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                // The loop above gives up after 100 rounds of about 50 ms, roughly five seconds.
                // By then the login window must be back and the user signed out.
                Assert.IsType<LoginForm>(MainContext.GetContext().MainForm);
                Assert.False(SessionManager.GetManager().IsUserAuthenticated());
            });
        }
    }
}
