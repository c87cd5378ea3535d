using IxbeRio.Capture;
using IxbeRio.Factories;
using IxbeRio.Login;
using IxbeRio.Settings;
using IxbeRio.Shared.Devices;
using IxbeRio.Shared.Encounters;
using IxbeRio.Shared.Patients;
using IxbeRio.Shared.Services;
using IxbeRio.Shared.Settings;
using IxbeRio.Shared.Users;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using Resources = IxbeRio.Properties.Resources;

namespace IxbeRio.Main
{
    /// <summary>
    /// The main window: today's in-progress encounters at the location. The chosen one becomes the
    /// current encounter that captures are sent for.
    /// </summary>
    public partial class PatientForm : Form
    {
        public PatientForm()
        {
            InitializeComponent();
        }

        private void PatientForm_Load(object sender, EventArgs e)
        {
            SessionManager.GetManager().SessionTimedOut += SessionManager_SessionTimedOut;
            LoadEncounters();
            LoadDevices();
        }

        private void PatientForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            SessionManager.GetManager().SessionTimedOut -= SessionManager_SessionTimedOut;
        }

        /// <summary>
        /// Rebuilds the list from the service. No encounter is chosen in the new list.
        /// </summary>
        private void LoadEncounters()
        {
            EncounterManager.GetManager().SetEncounter(null);
            lvEncounters.Items.Clear();
            ilPhotos.Images.Clear();
            using (var deviceService = ServiceFactory.GetService<DeviceService>())
            {
                foreach (Encounter encounter in deviceService.GetTodaysEncounters())
                {
                    var item = new ListViewItem(encounter.Patient.ToString());
                    item.SubItems.Add(encounter.PatientDob == DateTime.MinValue ? "" : encounter.PatientDob.ToShortDateString());
                    item.Tag = encounter;
                    if (encounter.Patient.HasPhoto())
                    {
                        var photo = encounter.Patient.GetPhoto();
                        photo.Position = 0;
                        ilPhotos.Images.Add(Image.FromStream(photo));
                        item.ImageIndex = ilPhotos.Images.Count - 1;
                    }
                    lvEncounters.Items.Add(item);
                }
            }
        }

        private void LoadDevices()
        {
            lbDevices.Items.Clear();
            foreach (ConfiguredDevice device in ConfiguredDeviceManager.GetManager().DeviceList)
            {
                lbDevices.Items.Add(device);
            }
        }

        /// <summary>
        /// The added device joins the list, which is kept in the user settings.
        /// </summary>
        private void btnAddDevice_Click(object sender, EventArgs e)
        {
            SessionManager.GetManager().ResetTimeout();
            using (var addDeviceForm = new AddDeviceForm())
            {
                // Read while the form is open: Mono's TreeView forgets its selection with its handle.
                ConfiguredDevice device = null;
                addDeviceForm.FormClosing += (s, args) => device = addDeviceForm.GetSelectedDevice();
                if (addDeviceForm.ShowDialog(this) == DialogResult.OK)
                {
                    AddDevice(device);
                }
            }
        }

        internal void AddDevice(ConfiguredDevice device)
        {
            var deviceList = ConfiguredDeviceManager.GetManager().DeviceList;
            deviceList.Add(device);
            Properties.Settings.Default.ConfiguredDevices = deviceList;
            Properties.Settings.Default.Save();
            LoadDevices();
        }

        private void btnDeviceSettings_Click(object sender, EventArgs e)
        {
            SessionManager.GetManager().ResetTimeout();
            var device = lbDevices.SelectedItem as ConfiguredDevice;
            if (device == null)
            {
                return;
            }

            using (var deviceSettingsForm = new DeviceSettingsForm(device))
            {
                deviceSettingsForm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Captures with the chosen device for the current encounter, again while the preview
        /// answers Re-capture.
        /// </summary>
        private void btnCapture_Click(object sender, EventArgs e)
        {
            SessionManager.GetManager().ResetTimeout();
            var device = lbDevices.SelectedItem as ConfiguredDevice;
            if (device == null)
            {
                return;
            }

            if (!EncounterManager.GetManager().IsEncounterSet())
            {
                MessageBox.Show(this, Resources.SelectEncounter, Resources.DataCapture, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            CapturedData data;
            XElement addondata;
            while (CaptureManager.GetManager().CaptureData(device, out data, out addondata, this) == DialogResult.Retry)
            {
            }
        }

        private void lvEncounters_SelectedIndexChanged(object sender, EventArgs e)
        {
            SessionManager.GetManager().ResetTimeout();
            var encounter = lvEncounters.SelectedItems.Count == 0 ? null : (Encounter)lvEncounters.SelectedItems[0].Tag;
            EncounterManager.GetManager().SetEncounter(encounter);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            SessionManager.GetManager().ResetTimeout();
            LoadEncounters();
        }

        /// <summary>
        /// Ends the session with the service and here, then returns to the login window.
        /// </summary>
        private void btnLogout_Click(object sender, EventArgs e)
        {
            using (var deviceService = ServiceFactory.GetService<DeviceService>())
            {
                deviceService.Logout();
            }
            ReturnToLogin();
        }

        /// <summary>
        /// Raised on the session's timer thread once the session has ended. Nothing here touches a
        /// control: MainContext marshals the swap back to the login window onto the UI thread.
        /// </summary>
        private void SessionManager_SessionTimedOut(object sender, EventArgs e)
        {
            ReturnToLogin();
        }

        private void ReturnToLogin()
        {
            EncounterManager.GetManager().SetEncounter(null);
            MainContext.GetContext().SwapMainForm<LoginForm>();
        }
    }
}
