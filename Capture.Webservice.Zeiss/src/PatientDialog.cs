/*
 * Shows a modal notice for one patient record: the constructor fills the ID, record ID and "Last,
 * First" name labels from a PatientInfo, and SetCaptureDevice can later replace the header text.
 * The form refuses closes that report UserClosing, so the OK button, which unhooks that check
 * before setting DialogResult, is the way to close it.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Xml.Serialization;
using Capture.Webservice.Zeiss.iProfiler.iProfilerWebService;
using IxbeRio.Shared.Configuration;
using IxbeRio.Shared.Encounters;
using IxbeRio.Shared.Extensions;
using IxbeRio.Shared.Patients;
using IxbeRio.Shared.Settings;

namespace Capture.Webservice.Zeiss
{
    public partial class PatientDialog : Form
    {
        const int TotalFrames = 8;

        ConfiguredDevice _captureDevice = null;

        public PatientDialog(PatientInfo patientInfo)
        {
            InitializeComponent();

            lblID.Text = patientInfo.Id.ToString();
            lblRecordId.Text = patientInfo.RecordId.ToString();
            lblName.Text = patientInfo.LastName + ", " + patientInfo.FirstName;
        }

        /// <summary>
        /// Call after construction; it overwrites the header text that InitializeComponent loaded
        /// from resources.
        /// </summary>
        public void SetCaptureDevice(ConfiguredDevice device)
        {
            _captureDevice = device;
            lblCaptureFrom.Text = "The patient was sent to " + _captureDevice.ToFriendlyString() + ":";
        }

        private void PatientDialog_Load(object sender, EventArgs e)
        {
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Mono reports the close that DialogResult causes as UserClosing, which the handler
            // below refuses; the OK button must still close the dialog.
            FormClosing -= PatientDialog_FormClosing;
            DialogResult = DialogResult.Cancel;
        }

        private void PatientDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Covers the title-bar close button and Alt+F4; other close reasons, such as
            // application exit, still pass.
            if (e.CloseReason == CloseReason.UserClosing)
                e.Cancel = true;
        }
    }
}
