/*
 * Lets the user pick a plugin device from a drop-down bound to the plugin manager's device list
 * and give it a name. Add Device closes with OK, and the caller reads the choice through
 * GetSelectedDevice. Cancel, Add Device and each selection change reset the session timeout.
 */
using IxbeRio.Shared.Plugins;
using IxbeRio.Shared.Settings;
using IxbeRio.Shared.Users;
using System;
using System.Windows.Forms;

namespace IxbeRio.Settings
{
    public partial class ManageDeviceForm : Form
    {
        public ManageDeviceForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns null only when the drop-down has no selected item; otherwise it builds a new
        /// device from the current selection and text.
        /// </summary>
        public ConfiguredDevice GetSelectedDevice()
        {
            if (ddlDevice.SelectedItem == null)
            {
                return null;
            }
            else
            {
                var newDevice = new ConfiguredDevice();
                var deviceRecord = (Shared.Devices.DeviceRecord)ddlDevice.SelectedItem;
                // A blank name falls back to the record's text, the same as DeviceName.
                newDevice.FriendlyName = String.IsNullOrEmpty(txtName.Text.Trim()) ? deviceRecord.ToString() : txtName.Text.Trim();
                newDevice.DisablePreview = false;
                newDevice.DisableOk = false;
                newDevice.DeviceName = deviceRecord.ToString();
                newDevice.DeviceId = deviceRecord.Device.DeviceId;
                newDevice.Enabled = true;
                return newDevice;
            }
        }

        /// <summary>
        /// Returns true on every path, so Add Device always closes with OK. Its only effect is to
        /// fill a blank name with the selected device's name.
        /// </summary>
        protected bool ValidateDevice()
        {
            if (String.IsNullOrEmpty(txtName.Text.Trim()))
            {
                var selectedDevice = GetSelectedDevice();

                if (selectedDevice != null)
                {
                    // With nothing selected, the name stays blank and GetSelectedDevice later
                    // returns null.
                    txtName.Text = selectedDevice.DeviceName;
                }
            }
            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            SessionManager.GetManager().ResetTimeout();
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnAddDevice_Click(object sender, EventArgs e)
        {
            SessionManager.GetManager().ResetTimeout();
            if (!ValidateDevice())
            {
                return;
            }

            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ManageDeviceForm_Load(object sender, EventArgs e)
        {
            // Binds the plugin manager's list directly, so the items appear in that list's order,
            // unsorted.
            ddlDevice.DataSource = PluginManager.GetManager().Devices;
        }

        private void ddlDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            SessionManager.GetManager().ResetTimeout();
            var selectedDevice = GetSelectedDevice();

            if (selectedDevice != null)
            {
                // Each selection change overwrites the typed name. Unlike the tree form, a null
                // selection leaves the name untouched.
                txtName.Text = selectedDevice.DeviceName;
                txtName.Focus();
                txtName.SelectAll();
            }
        }
    }
}
