/*
 * Lets the user pick a plugin device from a tree grouped by manufacturer and give it a name. Load
 * fills the tree, and selecting a device node fills the name box. Add Device closes with OK only
 * when a name is typed and a device node is chosen, and the caller then reads the result through
 * GetSelectedDevice. Each button click and each selection resets the session timeout.
 */
using IxbeRio.Shared.Devices;
using IxbeRio.Shared.Plugins;
using IxbeRio.Shared.Settings;
using IxbeRio.Shared.Users;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace IxbeRio.Settings
{
    public partial class AddDeviceForm : Form
    {
        public AddDeviceForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds a new ConfiguredDevice on every call from the current node and text, so the
        /// caller should read it after the dialog closes with OK.
        /// </summary>
        public ConfiguredDevice GetSelectedDevice()
        {
            if (tvDeviceList.SelectedNode == null)
            {
                return null;
            }
            else if (tvDeviceList.SelectedNode.Tag == null)
            {
                // Header nodes carry no Tag, so only device nodes produce a device.
                return null; //This was most likely a manufacturer header node
            }
            else
            {
                var newDevice = new ConfiguredDevice();
                var deviceRecord = (DeviceRecord)tvDeviceList.SelectedNode.Tag;
                // A blank or whitespace-only name falls back to the record's text, so "  " gives
                // deviceRecord.ToString().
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
        /// Requires a name even though GetSelectedDevice could fall back to the record's text.
        /// </summary>
        protected bool ValidateDevice()
        {
            //If we have a name and a device, we're valid.
            if (!string.IsNullOrEmpty(txtName.Text.Trim()) && GetSelectedDevice() != null)
            {
                return true;
            }
            return false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            SessionManager.GetManager().ResetTimeout();
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnAddDevice_Click(object sender, EventArgs e)
        {
            SessionManager.GetManager().ResetTimeout();
            if (!ValidateDevice())
            {
                // Leaves the dialog open without a message.
                return;
            }

                DialogResult = DialogResult.OK;
                this.Close();
        }

        private void tvDeviceList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            SessionManager.GetManager().ResetTimeout();
            var selectedDevice = GetSelectedDevice();

            if (selectedDevice != null)
            {
                // Selecting a device overwrites any typed name, and SelectAll lets typing replace
                // it at once.
                txtName.Text = selectedDevice.DeviceName;
                txtName.Focus();
                txtName.SelectAll();
            }
            else
            {
                // A header selection clears the name, so validation fails until a device is
                // chosen.
                txtName.Text = "";
            }
        }

        private void AddDeviceForm_Load(object sender, EventArgs e)
        {
            // One font for every device node, released with the form.
            var deviceFont = new Font(tvDeviceList.Font, FontStyle.Regular);
            // Every device node shares this font, so it is disposed with the form rather than per
            // node.
            Disposed += (s, a) => deviceFont.Dispose();
            // Sorting by manufacturer, then model, adds headers in manufacturer order and models
            // alphabetically under each.
            foreach (var deviceRecord in PluginManager.GetManager().Devices.OrderBy(
                m => m.Device.DeviceManufacturer).ThenBy(d => d.Device.DeviceModel).ToList())
            {
                //Find an existing Manufacturer Node
                var manIndex = tvDeviceList.Nodes.IndexOfKey(deviceRecord.Device.DeviceManufacturer);
                TreeNode manufacturer;

                // The first device of each manufacturer creates the header, keyed by the
                // manufacturer name.
                if (manIndex == -1)
                {
                    manufacturer = tvDeviceList.Nodes.Add(deviceRecord.Device.DeviceManufacturer, deviceRecord.Device.DeviceManufacturer);
                    manufacturer.BackColor = Color.FromArgb(0xe8, 0xe7, 0xe0);
                    manufacturer.Expand();
                }
                else
                {
                    manufacturer = tvDeviceList.Nodes[manIndex];
                }

                // The key joins manufacturer and model, so manufacturer M and model X give "M|X".
                // The Tag holds the record that GetSelectedDevice casts back.
                var deviceNode = manufacturer.Nodes.Add((deviceRecord.Device.DeviceManufacturer + "|" + deviceRecord.Device.DeviceModel), deviceRecord.Device.DeviceModel);
                deviceNode.Tag = deviceRecord;
                deviceNode.NodeFont = deviceFont;
                deviceNode.ExpandAll();
            }
            // Expands every header once all children exist, because Expand on a new, empty header
            // shows nothing.
            tvDeviceList.ExpandAll();
        }
    }
}
