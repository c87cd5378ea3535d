/*
 * Login window. The login button is enabled only when both fields contain non-whitespace text.
 * Logging in authenticates against the login service with the configured location id, offers an
 * update when a newer version is reported, hands the user to the session and swaps the main form.
 * On load the environment description is appended to the button text, and when no connection is
 * configured the settings dialog opens; closing it without a configuration exits the application.
 * The key sequence Ctrl+Shift+Alt+C then Ctrl+Shift+Alt+S also opens the settings.
 */
using AutoUpdaterDotNET;
using IxbeRio.Factories;
using IxbeRio.Main;
using IxbeRio.Messages;
using IxbeRio.Properties;
using IxbeRio.Shared;
using IxbeRio.Shared.Environment;
using IxbeRio.Shared.Exceptions;
using IxbeRio.Shared.Extensions;
using IxbeRio.Shared.Services;
using IxbeRio.Shared.Users;
using System;
using System.ServiceModel;
using System.Windows.Forms;
using Resources = IxbeRio.Properties.Resources;

namespace IxbeRio.Login
{
    using Settings = IxbeRio.Properties.Settings;

    public partial class LoginForm : Form
    {
        /// <summary>
        /// Set by Ctrl+Shift+Alt+C and used by Ctrl+Shift+Alt+S. It is cleared when a key arrives
        /// with no modifier held.
        /// </summary>
        private bool OpeningConnectionSetting = false;
        /// <summary>
        /// Button text before the environment suffix is added. Rebuilding the text from it after a
        /// settings change keeps suffixes from piling up.
        /// </summary>
        private string sOrigLoginText = String.Empty;

        public LoginForm()
        {
            InitializeComponent();
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            using (var connectionSettingsForm = new ConnectionSettingsForm())
                connectionSettingsForm.ShowDialog(this);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused text box does. For
        /// example, C then S, each with Ctrl+Shift+Alt held, opens the settings. S alone with those
        /// modifiers does nothing, and a plain key pressed in between resets the sequence.
        /// </summary>
        private void SettingsKeyHandler_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.Shift && e.Alt && e.KeyCode == Keys.C)
            {
                OpeningConnectionSetting = true;
            }

            if (e.Control && e.Shift && e.Alt && e.KeyCode == Keys.S && OpeningConnectionSetting)
            {
                OpeningConnectionSetting = false;
                OpenConnectionSetting();
            }

            // Keys pressed while any modifier is held leave the flag as it is.
            if (!e.Alt && !e.Control && !e.Shift)
            {
                OpeningConnectionSetting = false;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // Disabled while the services are called. The finally block enables it again even when
            // an exception other than the two caught ones leaves the handler.
            btnLogin.Enabled = false;
            using (var loginService = ServiceFactory.GetService<LoginService>())
            {
                try
                {
                    var serviceLocationId = Settings.Default.ServiceLocationId;
                    var user = loginService.Authenticate(txtUsername.Text, txtPassword.Text, serviceLocationId);
                    using (var applicationService = ServiceFactory.GetService<ApplicationService>())
                    {
                        var latestVersion = applicationService.GetLatestVersion();
                        // A newer version opens the update form modally before login continues;
                        // the login proceeds once that form closes.
                        if (latestVersion > AppInfo.Version)
                        {
                            using (var form = new UpdateForm())
                            {
                                form.LatestVersion = latestVersion;
                                form.ShowDialog();
                            }
                        }
                    }

                    SessionManager.GetManager().LoginUser(user);
                    // The main form is swapped only if the session reports the user as
                    // authenticated after LoginUser.
                    if (SessionManager.GetManager().IsUserAuthenticated())
                    {
                        MainContext.GetContext().SwapMainForm<PatientForm>();
                    }
                }
                catch (UserException ex)
                {
                    // A refusal is reported as a failed login, a service that cannot be reached as
                    // a failed connection. Any other exception leaves this handler.
                    MessageBox.Show(MainContext.GetContext().MainForm, Resources.LoginFailed, Resources.LoginError, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                catch (CommunicationException)
                {
                    // Shown when the service cannot be reached.
                    MessageBox.Show(MainContext.GetContext().MainForm, Resources.ConnectionToRevFailed, Resources.ConnectionFailed, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                finally
                {
                    btnLogin.Enabled = true;
                }
            }
        }

        private void LoginForm_Load(object sender, EventArgs e)
        {
            string sEnvironmentDesc = ProfileName.GetEnvironmentDesc();
            // Must be captured before OpenConnectionSetting runs below, because that method
            // rebuilds the button text from this value.
            sOrigLoginText = btnLogin.Text;
            // For example, a button text of "Login" with the description "TEST" gives "Login
            // TEST"; an empty description leaves "Login".
            btnLogin.Text = sOrigLoginText + (sEnvironmentDesc.Length == 0 ? "" : "  ") + sEnvironmentDesc;

            if (!Settings.Default.ConnectionConfigured)
            {
                // Initialize connection settings
                OpenConnectionSetting();
            }

            // Attached on load, after the settings dialog may already have been shown. Attaching
            // it again on a later load would run the handler twice.
            this.KeyDown += new KeyEventHandler(SettingsKeyHandler_KeyDown);
        } // LoginForm_Load()

        private void OpenConnectionSetting()
        {
            using (var connectionSettingsForm = new ConnectionSettingsForm())
            {
                connectionSettingsForm.ShowDialog(this);
                // Leaving the dialog without a saved connection ends the application.
                if (!Settings.Default.ConnectionConfigured)
                {
                    // If connection setting not saved, exit.
                    MainContext.GetContext().ExitApplication();
                }

                // Recomputed because the settings just saved may change the environment
                // description.
                string sEnvironmentDesc = ProfileName.GetEnvironmentDesc();
                btnLogin.Text = sOrigLoginText + (sEnvironmentDesc.Length == 0 ? "" : "  ") + sEnvironmentDesc;
            }
        } // OpenConnectionSetting()

        private void HandleLoginButtonState()
        {
            // Whitespace-only input counts as empty, so the button stays disabled for, for
            // example, a user name of three spaces.
            if (!string.IsNullOrWhiteSpace(txtUsername.Text) && !string.IsNullOrWhiteSpace(txtPassword.Text))
            {
                btnLogin.Enabled = true;
            }
            else
            {
                btnLogin.Enabled = false;
            }
        }

        private void txtUsername_TextChanged(object sender, EventArgs e)
        {
            this.HandleLoginButtonState();
        }

        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            this.HandleLoginButtonState();
        }

        private void btnConnectionSettings_Click(object sender, EventArgs e)
        {
            OpenConnectionSetting();
        }
    }
}
