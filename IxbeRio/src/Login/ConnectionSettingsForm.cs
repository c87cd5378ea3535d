/*
 * Lets the user pick one of four preset service profiles or a custom connection, fill in address,
 * username, password and location ID, test them against the service, and store them. On load the
 * boxes show the main Settings values, while checking a preset radio button loads that profile's
 * stored credentials and a fixed address. Saving checks the boxes, runs a live connection and
 * authentication check, and records the chosen profile name. It then copies the values into the
 * main Settings and the matching profile, saves all five settings stores and closes with
 * DialogResult.OK.
 */
using IxbeRio.Properties;
using IxbeRio.Shared.Services;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace IxbeRio.Login
{
    using Settings = IxbeRio.Properties.Settings;

    /// <summary>
    /// Callers can tell a completed save from a cancel by DialogResult: Save sets OK after storing
    /// the values and Cancel sets Cancel.
    /// </summary>
    public class ConnectionSettingsForm : Form
    {
        private IContainer components;
        private TextBox txtAddress;
        private TextBox txtUsername;
        private TextBox txtPassword;
        private TextBox txtLocationId;
        private RichTextBox richTextBox1;
        private Label lblAddress;
        private Label lblUsername;
        private Label lblPassword;
        private Label lblLocationId;
        private Button btnCancel;
        private Button btnSave;
        private Button btnTestSettings;
        /// <summary>
        /// Holds the five radio buttons and the QA button, so checking one profile unchecks the
        /// others and raises CheckedChanged on both the old and the new button.
        /// </summary>
        private GroupBox groupBox1;
        private RadioButton rbCanadianSandbox;
        private RadioButton rbCanadianProduciton;
        private RadioButton rbUSSandbox;
        private RadioButton rbUSProduction;
        private RadioButton rbCustom;
        private Button btnQA;
        private LinkLabel linkLabel1;

        public ConnectionSettingsForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Builds a new ConnectionService from the current box contents rather than the saved
        /// settings, so it works before anything is stored. The &amp;&amp; short-circuits:
        /// Authenticate runs only after TestConnection returns true, and either false gives false.
        /// </summary>
        protected bool AreSettingsValid()
        {
            ConnectionService connectionService = new ConnectionService(); 
            connectionService.SetConnectionDetails(this.GetServiceUrl(), this.GetServiceUsername(), this.GetServicePassword());
            return connectionService.TestConnection() && connectionService.Authenticate();
        }

        protected string GetServiceUrl()
        {
            // Trimmed, so surrounding spaces, including any set by a profile button, never reach
            // the service or the stored settings; the username is trimmed the same way.
            return this.txtAddress.Text.Trim();
        }

        protected string GetServiceUsername()
        {
            return this.txtUsername.Text.Trim();
        }

        protected string GetServicePassword()
        {
            // Not trimmed: leading or trailing spaces count as part of the password, both when
            // testing and when saving.
            return this.txtPassword.Text;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;            
            this.Close();
        }

        /// <summary>
        /// Steps run in a fixed order: box checks, then the network check, then writing settings.
        /// Any failure shows a message and returns with the form still open and nothing written to
        /// disk.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!this.ValidateSettings())
                return;
            if (!this.AreSettingsValid())
            {
                MessageBox.Show(this, Resources.ConnectionToRevFailed, Resources.ConnectionFailed, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (rbUSProduction.Checked)
                {
                    Settings.Default.CurrentProfile = "SettingsProductionUS";
                }
                else if (rbUSSandbox.Checked)
                {
                    Settings.Default.CurrentProfile = "SettingsSandboxUS";
                }
                else if (rbCanadianProduciton.Checked)
                {
                    Settings.Default.CurrentProfile = "SettingsProductionCA";
                }
                else if (rbCanadianSandbox.Checked)
                {
                    Settings.Default.CurrentProfile = "SettingsSandboxCA";
                }
                else
                {
                    // An empty profile name matches no case in SaveSettingsGroup, so for Custom
                    // only the main settings receive the values.
                    Settings.Default.CurrentProfile = "";
                }

                // A false result means the location ID did not parse; returning here skips every
                // Save call.
                if (!this.SaveSettingsGroup(Settings.Default.CurrentProfile))
                    return;
                
                Settings.Default.Save();

                Properties.SettingsProductionCA.Default.Save();
                Properties.SettingsProductionUS.Default.Save();
                Properties.SettingsSandboxCA.Default.Save();
                Properties.SettingsSandboxUS.Default.Save();

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Writes the box values into the main settings and, when the name matches one of the four
        /// presets exactly, into that profile too; any other string updates only the main settings.
        /// ConnectionConfigured and the three text values are set before the location ID is parsed,
        /// so a parse failure leaves them changed in memory but unsaved.
        /// </summary>
        private bool SaveSettingsGroup(string sSavetoSettingsProfile)
        {
            Settings.Default.ConnectionConfigured = true;
            Settings.Default.ServiceUrl = this.GetServiceUrl();
            Settings.Default.ServiceUsername = this.GetServiceUsername();
            Settings.Default.ServicePassword = this.GetServicePassword();
            long result;
            // With default styles TryParse accepts an optional sign and surrounding whitespace: "
            // 42 " gives 42 and "-5" gives -5, while "4.2" or "abc" fails.
            if (!long.TryParse(this.txtLocationId.Text, out result))
            {
                MessageBox.Show(this, Resources.EnterLocationID, Resources.MissingInfo, MessageBoxButtons.OK);
                return false;
            }
            Settings.Default.ServiceLocationId = result;

            switch (sSavetoSettingsProfile)
            {
                case "SettingsProductionCA":
                    Properties.SettingsProductionCA.Default.ServiceUrl = GetServiceUrl();
                    Properties.SettingsProductionCA.Default.ServiceUsername = GetServiceUsername();
                    Properties.SettingsProductionCA.Default.ServicePassword = GetServicePassword();
                    Properties.SettingsProductionCA.Default.ServiceLocationId = result;
                    break;

                case "SettingsSandboxCA":
                    Properties.SettingsSandboxCA.Default.ServiceUrl = GetServiceUrl();
                    Properties.SettingsSandboxCA.Default.ServiceUsername = GetServiceUsername();
                    Properties.SettingsSandboxCA.Default.ServicePassword = GetServicePassword();
                    Properties.SettingsSandboxCA.Default.ServiceLocationId = result;
                    break;

                case "SettingsProductionUS":
                    Properties.SettingsProductionUS.Default.ServiceUrl = GetServiceUrl();
                    Properties.SettingsProductionUS.Default.ServiceUsername = GetServiceUsername();
                    Properties.SettingsProductionUS.Default.ServicePassword = GetServicePassword();
                    Properties.SettingsProductionUS.Default.ServiceLocationId = result;
                    break;

                case "SettingsSandboxUS":
                    Properties.SettingsSandboxUS.Default.ServiceUrl = GetServiceUrl();
                    Properties.SettingsSandboxUS.Default.ServiceUsername = GetServiceUsername();
                    Properties.SettingsSandboxUS.Default.ServicePassword = GetServicePassword();
                    Properties.SettingsSandboxUS.Default.ServiceLocationId = result;
                    break;
            }
            return true;
        }

        /// <summary>
        /// Checks the boxes top to bottom and stops at the first problem, so each attempt shows one
        /// message. The location ID uses the same TryParse rule as SaveSettingsGroup, so a value
        /// that passes here also parses there.
        /// </summary>
        private bool ValidateSettings()
        {
            if (string.IsNullOrEmpty(this.GetServiceUrl()))
            {
                MessageBox.Show(this, Resources.EnterServiceURL, Resources.MissingInfo, MessageBoxButtons.OK);
                return false;
            }
            if (string.IsNullOrEmpty(this.GetServiceUsername()))
            {
                MessageBox.Show(this, Resources.EnterServiceUsername, Resources.MissingInfo, MessageBoxButtons.OK);
                return false;
            }
            if (string.IsNullOrEmpty(this.GetServicePassword()))
            {
                MessageBox.Show(this, Resources.EnterServicePassword, Resources.MissingInfo, MessageBoxButtons.OK);
                return false;
            }
            long result;
            if (string.IsNullOrEmpty(this.txtLocationId.Text.Trim()) || !long.TryParse(this.txtLocationId.Text, out result))
            {
                MessageBox.Show(this, Resources.EnterLocationID, Resources.MissingInfo, MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checking a preset button here raises its CheckedChanged handler, which loads that
        /// profile and its fixed address. LoadSettings("") then overwrites all four boxes with the
        /// main settings, so the form opens showing what was last saved. An unknown or empty
        /// CurrentProfile selects Custom, which also shows the address box.
        /// </summary>
        private void ConnectionSettingsForm_Load(object sender, EventArgs e)
        {
            switch (Settings.Default.CurrentProfile)
            {
                case "SettingsProductionCA":
                    rbCanadianProduciton.Checked = true;
                    break;
                case "SettingsSandboxCA":
                    rbCanadianSandbox.Checked = true;
                    break;
                case "SettingsProductionUS":
                    rbUSProduction.Checked = true;
                    break;
                case "SettingsSandboxUS":
                    rbUSSandbox.Checked = true;
                    break;
                default:
                    rbCustom.Checked = true;
                    break;
            }
            this.LoadSettings("");
        }

        /// <summary>
        /// Reads the four values from the named profile, or from the main settings for any other
        /// name including "". A stored location ID of 0 shows as an empty box, so 0 acts as "not
        /// set" and must be typed again before saving. InvariantCulture keeps the number free of
        /// culture-specific formatting.
        /// </summary>
        private void LoadSettings(string sLoadtoSettingsProfile)
        {
            string url = "";
            string username = "";
            string password = "";
            string locationId = "";

            switch (sLoadtoSettingsProfile)                           
            {
                case "SettingsProductionCA":
                    url = Properties.SettingsProductionCA.Default.ServiceUrl;
                    username = Properties.SettingsProductionCA.Default.ServiceUsername;
                    password = Properties.SettingsProductionCA.Default.ServicePassword;
                    locationId = Properties.SettingsProductionCA.Default.ServiceLocationId == 0L ? "" : Properties.SettingsProductionCA.Default.ServiceLocationId.ToString(CultureInfo.InvariantCulture);
                    break;

                case "SettingsSandboxCA":
                    url = Properties.SettingsSandboxCA.Default.ServiceUrl;
                    username = Properties.SettingsSandboxCA.Default.ServiceUsername;
                    password = Properties.SettingsSandboxCA.Default.ServicePassword;
                    locationId = Properties.SettingsSandboxCA.Default.ServiceLocationId == 0L ? "" : Properties.SettingsSandboxCA.Default.ServiceLocationId.ToString(CultureInfo.InvariantCulture);
                    break;

                case "SettingsProductionUS":
                    url = Properties.SettingsProductionUS.Default.ServiceUrl;
                    username = Properties.SettingsProductionUS.Default.ServiceUsername;
                    password = Properties.SettingsProductionUS.Default.ServicePassword;
                    locationId = Properties.SettingsProductionUS.Default.ServiceLocationId == 0L ? "" : Properties.SettingsProductionUS.Default.ServiceLocationId.ToString(CultureInfo.InvariantCulture);
                    break;

                case "SettingsSandboxUS":
                    url = Properties.SettingsSandboxUS.Default.ServiceUrl;
                    username = Properties.SettingsSandboxUS.Default.ServiceUsername;
                    password = Properties.SettingsSandboxUS.Default.ServicePassword;
                    locationId = Properties.SettingsSandboxUS.Default.ServiceLocationId == 0L ? "" : Properties.SettingsSandboxUS.Default.ServiceLocationId.ToString(CultureInfo.InvariantCulture);
                    break;

                default:
                    url = Properties.Settings.Default.ServiceUrl;
                    username = Properties.Settings.Default.ServiceUsername;
                    password = Properties.Settings.Default.ServicePassword;
                    locationId = Properties.Settings.Default.ServiceLocationId == 0L ? "" : Properties.Settings.Default.ServiceLocationId.ToString(CultureInfo.InvariantCulture);
                    break;
            }

            this.txtAddress.Text = url;
            this.txtUsername.Text = username;
            this.txtPassword.Text = password;
            this.txtLocationId.Text = locationId;
        }

        /// <summary>
        /// Runs the same live check as saving but skips ValidateSettings, and stores nothing
        /// whatever the result.
        /// </summary>
        private void btnTestSettings_Click(object sender, EventArgs e)
        {
            if (!this.AreSettingsValid())
            {
                MessageBox.Show(this, Resources.ConnectionToRevFailed, Resources.ConnectionFailed, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show(this, Resources.ConnectionSuccessful, Resources.ConnectionSuccess, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Only the newly checked button acts, because the button being unchecked also raises
        /// CheckedChanged and fails the Checked test. The fixed address is set after LoadSettings,
        /// so it replaces the stored profile URL; the other three preset handlers follow the same
        /// pattern.
        /// </summary>
        private void rbUSProduction_CheckedChanged(object sender, EventArgs e)
        {
            if(rbUSProduction.Checked == true)
            {
                LoadSettings("SettingsProductionUS");
                txtAddress.Text = "https://devices.ehrvendor.example/ws/services/device";
            }
        }

        private void rbUSSandbox_CheckedChanged(object sender, EventArgs e)
        {
            if(rbUSSandbox.Checked == true)
            {
                LoadSettings("SettingsSandboxUS");
                txtAddress.Text = "https://sandbox.ehrvendor.example/ws/services/device";
            }
        }

        private void rbCanadianProduciton_CheckedChanged(object sender, EventArgs e)
        {
            if(rbCanadianProduciton.Checked == true)
            {
                LoadSettings("SettingsProductionCA");
                // GetServiceUrl trims the leading space before this address is tested or saved.
                txtAddress.Text = " https://devices.ehrvendor-ca.example/ws/services/device";
            }
        }

        private void rbCanadianSandbox_CheckedChanged(object sender, EventArgs e)
        {
            if(rbCanadianSandbox.Checked == true)
            {
                LoadSettings("SettingsSandboxCA");
                txtAddress.Text = "https://sandbox.ehrvendor-ca.example/ws/services/device";
            }
        }

        /// <summary>
        /// Shows the address box with a fixed address but leaves the radio selection as it is. A
        /// save afterwards stores this address under whichever preset is selected, or only in the
        /// main settings when Custom is selected.
        /// </summary>
        private void btnQA_Click(object sender, EventArgs e)
        {
            txtAddress.Text = "https://qa.ehrvendor.example/ws/services/device";
            txtAddress.Visible = true;
            lblAddress.Visible = true;
        }

        /// <summary>
        /// Runs on both check and uncheck, so the address box and label follow the Custom
        /// selection; switching to a preset hides them again even after the QA button showed them.
        /// </summary>
        private void rbCustom_CheckedChanged(object sender, EventArgs e)
        {
            txtAddress.Visible = rbCustom.Checked;
            lblAddress.Visible = rbCustom.Checked;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Starts a mailto link through the shell, which passes it to the system's default mail
            // handler.
            Process.Start("mailto:support@ehrvendor.example?subject=SysaZo Integrator");
        }

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose, not from a finalizer, and
        /// then lets Form release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, applies their layout and text from the form's resources, and wires
        /// the event handlers. The constructor calls it, so every handler is attached before Load
        /// runs and checks a radio button.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ConnectionSettingsForm));
            this.txtAddress = new TextBox();
            this.txtUsername = new TextBox();
            this.txtPassword = new TextBox();
            this.txtLocationId = new TextBox();
            this.richTextBox1 = new RichTextBox();
            this.lblAddress = new Label();
            this.lblUsername = new Label();
            this.lblPassword = new Label();
            this.lblLocationId = new Label();
            this.btnCancel = new Button();
            this.btnSave = new Button();
            this.btnTestSettings = new Button();
            this.groupBox1 = new GroupBox();
            this.btnQA = new Button();
            this.rbCustom = new RadioButton();
            this.rbCanadianSandbox = new RadioButton();
            this.rbCanadianProduciton = new RadioButton();
            this.rbUSSandbox = new RadioButton();
            this.rbUSProduction = new RadioButton();
            this.linkLabel1 = new LinkLabel();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtAddress
            // 
            resources.ApplyResources(this.txtAddress, "txtAddress");
            this.txtAddress.Name = "txtAddress";
            // 
            // txtUsername
            // 
            resources.ApplyResources(this.txtUsername, "txtUsername");
            this.txtUsername.Name = "txtUsername";
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            // 
            // txtLocationId
            // 
            resources.ApplyResources(this.txtLocationId, "txtLocationId");
            this.txtLocationId.Name = "txtLocationId";
            // 
            // richTextBox1
            // 
            resources.ApplyResources(this.richTextBox1, "richTextBox1");
            this.richTextBox1.BackColor = SystemColors.Control;
            this.richTextBox1.HideSelection = false;
            this.richTextBox1.Name = "richTextBox1";
            // 
            // lblAddress
            // 
            resources.ApplyResources(this.lblAddress, "lblAddress");
            this.lblAddress.Name = "lblAddress";
            // 
            // lblUsername
            // 
            resources.ApplyResources(this.lblUsername, "lblUsername");
            this.lblUsername.Name = "lblUsername";
            // 
            // lblPassword
            // 
            resources.ApplyResources(this.lblPassword, "lblPassword");
            this.lblPassword.Name = "lblPassword";
            // 
            // lblLocationId
            // 
            resources.ApplyResources(this.lblLocationId, "lblLocationId");
            this.lblLocationId.Name = "lblLocationId";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackColor = Color.MistyRose;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.BackColor = Color.FromArgb(210, 227, 189);
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnTestSettings
            // 
            resources.ApplyResources(this.btnTestSettings, "btnTestSettings");
            this.btnTestSettings.BackColor = Color.FromArgb(243, 224, 156);
            this.btnTestSettings.Name = "btnTestSettings";
            this.btnTestSettings.UseVisualStyleBackColor = false;
            this.btnTestSettings.Click += new EventHandler(this.btnTestSettings_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.btnQA);
            this.groupBox1.Controls.Add(this.rbCustom);
            this.groupBox1.Controls.Add(this.rbCanadianSandbox);
            this.groupBox1.Controls.Add(this.rbCanadianProduciton);
            this.groupBox1.Controls.Add(this.rbUSSandbox);
            this.groupBox1.Controls.Add(this.rbUSProduction);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // btnQA
            // 
            resources.ApplyResources(this.btnQA, "btnQA");
            this.btnQA.Name = "btnQA";
            this.btnQA.UseVisualStyleBackColor = true;
            this.btnQA.Click += new EventHandler(this.btnQA_Click);
            // 
            // rbCustom
            // 
            resources.ApplyResources(this.rbCustom, "rbCustom");
            this.rbCustom.Name = "rbCustom";
            this.rbCustom.TabStop = true;
            this.rbCustom.UseVisualStyleBackColor = true;
            this.rbCustom.CheckedChanged += new EventHandler(this.rbCustom_CheckedChanged);
            // 
            // rbCanadianSandbox
            // 
            resources.ApplyResources(this.rbCanadianSandbox, "rbCanadianSandbox");
            this.rbCanadianSandbox.ForeColor = SystemColors.ControlText;
            this.rbCanadianSandbox.Name = "rbCanadianSandbox";
            this.rbCanadianSandbox.TabStop = true;
            this.rbCanadianSandbox.UseVisualStyleBackColor = true;
            this.rbCanadianSandbox.CheckedChanged += new EventHandler(this.rbCanadianSandbox_CheckedChanged);
            // 
            // rbCanadianProduciton
            // 
            resources.ApplyResources(this.rbCanadianProduciton, "rbCanadianProduciton");
            this.rbCanadianProduciton.AllowDrop = true;
            this.rbCanadianProduciton.ForeColor = SystemColors.ControlText;
            this.rbCanadianProduciton.Name = "rbCanadianProduciton";
            this.rbCanadianProduciton.TabStop = true;
            this.rbCanadianProduciton.UseVisualStyleBackColor = true;
            this.rbCanadianProduciton.CheckedChanged += new EventHandler(this.rbCanadianProduciton_CheckedChanged);
            // 
            // rbUSSandbox
            // 
            resources.ApplyResources(this.rbUSSandbox, "rbUSSandbox");
            this.rbUSSandbox.Name = "rbUSSandbox";
            this.rbUSSandbox.TabStop = true;
            this.rbUSSandbox.UseVisualStyleBackColor = true;
            this.rbUSSandbox.CheckedChanged += new EventHandler(this.rbUSSandbox_CheckedChanged);
            // 
            // rbUSProduction
            // 
            resources.ApplyResources(this.rbUSProduction, "rbUSProduction");
            this.rbUSProduction.AllowDrop = true;
            this.rbUSProduction.Name = "rbUSProduction";
            this.rbUSProduction.TabStop = true;
            this.rbUSProduction.UseVisualStyleBackColor = true;
            this.rbUSProduction.CheckedChanged += new EventHandler(this.rbUSProduction_CheckedChanged);
            // 
            // linkLabel1
            // 
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // ConnectionSettingsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnTestSettings);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblLocationId);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblUsername);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.txtLocationId);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.txtAddress);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConnectionSettingsForm";
            this.Load += new EventHandler(this.ConnectionSettingsForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
