/*
 * Shows captured data in a web view before it is saved and reports the user's choice through
 * DialogResult. Callers must set the captured data, and optionally the add-on XML and the flag
 * that disables the success message, before the form loads, because the Load handler renders from
 * those fields. The page is built by splicing two HTML fragments into an embedded base page. One
 * is a patient summary made by an embedded XSLT over a patient message, and the other is a capture
 * view made by the device's own transform. Send saves through the device service and closes with
 * OK, Recapture closes with Retry, and Cancel or a window close yields Cancel.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Xml.Xsl;
using IxbeRio.Properties;
using IxbeRio.Shared.Devices;
using IxbeRio.Shared.Encounters;
using IxbeRio.Shared.Messages;
using IxbeRio.Shared.Patients;
using IxbeRio.Factories;
using IxbeRio.Shared.Services;
using System.Reflection;
using Microsoft.Toolkit.Forms.UI.Controls;

namespace IxbeRio.Capture
{
    public partial class PreviewForm : Form
    {
        private CapturedData _previewData;
        private XElement _addonData;
        /// <summary>
        /// Optional callback that receives the submitted data after a successful save; an exception
        /// thrown inside it is caught with the save errors and keeps the form open.
        /// </summary>
        public Action<CapturedData> PostSubmitProcessor;
        /// <summary>
        /// When true, the success message box is skipped, but the form still closes with OK.
        /// </summary>
        private bool _disableok = false;

        public PreviewForm()
        {
            InitializeComponent();
        }

        public void SetPreviewData(CapturedData previewData)
        {
            _previewData = previewData;
        }
        public void SetAddOnData(XElement addonData)
        {
            _addonData = addonData;
        }
        public void SetDisableOk(bool disableOk)
        {
            _disableok = disableOk;
        }
        /// <summary>
        /// Wraps the captured data and the current encounter in a patient message, runs the
        /// embedded patient preview XSLT over the generated XML and returns the HTML text. If the
        /// resource is missing it returns an empty string, so the placeholder is simply removed
        /// from the page.
        /// </summary>
        private string ShowPatientData(CapturedData previewData)
        {
            var patientMessage = new PatientMessage();
            patientMessage.Encounter = EncounterManager.GetManager().GetEncounter();
            patientMessage.CapturedData = previewData;

            var resource = "IxbeRio.Capture.Transforms.patient_preview.xslt";
            using (var stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resource))
            {
                if (stream != null)
                {
                    using (var reader = System.Xml.XmlReader.Create(stream))
                    {
                        var xslt = new System.Xml.Xsl.XslCompiledTransform();
                        xslt.Load(reader);

                        using (StringWriter sw = new StringWriter())
                        {
                            var xml = patientMessage.GenerateMessage();
                            xslt.Transform(xml.CreateReader(), null, sw);
                            return sw.ToString();
                        }
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// Uses the capturing device's transform text when it is non-empty. Otherwise it falls back
        /// to the raw XML, HTML-encoded so the markup shows as text; for example "&lt;a/&gt;"
        /// becomes "&amp;lt;a/&amp;gt;".
        /// </summary>
        private string ShowPreviewData(CapturedData previewData)
        {
            var previewTransform = previewData.CapturedWith.GetPreviewTransform();
            if (!string.IsNullOrEmpty(previewTransform))
            {
                using (StringReader transformReader = new StringReader(previewTransform))
                using (var reader = System.Xml.XmlReader.Create(transformReader))
                {
                    var xslt = new System.Xml.Xsl.XslCompiledTransform();
                    xslt.Load(reader);
                    using (StringWriter sw = new StringWriter())
                    {
                        xslt.Transform(previewData.Data.CreateReader(), null, sw);
                        return sw.ToString();
                    }
                }
            }
            return System.Net.WebUtility.HtmlEncode(previewData.Data.ToString());
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Public so a save can be started without the button. On any exception the message is
        /// shown as a warning, and the form stays open with DialogResult not yet set, so the user
        /// can try again or cancel.
        /// </summary>
        public void SubmitData()
        {
            using (var deviceService = ServiceFactory.GetService<DeviceService>())
            {
                var encounter = EncounterManager.GetManager().GetEncounter();

                try
                {
                    deviceService.SaveData(encounter, _previewData, _addonData);
                    if (PostSubmitProcessor != null)
                        PostSubmitProcessor(_previewData);

                    if (!_disableok)
                        MessageBox.Show(Resources.DataSubmission_Successfully, Resources.DataSubmission,
                        MessageBoxButtons.OK);
                    // Set before Close so that ShowDialog returns OK and the FormClosing handler
                    // leaves the result alone.
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Resources.DataSubmission,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        private void btnSend_Click(object sender, EventArgs e)
        {
            this.SubmitData();
        }

        private void btnReCapture_Click(object sender, EventArgs e)
        {
            // Retry tells the caller to capture again instead of saving.
            DialogResult = System.Windows.Forms.DialogResult.Retry;
            Close();
        }

        private void PreviewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close from the title bar leaves DialogResult as None, so it is mapped to Cancel
            // here.
            if ((e.CloseReason == CloseReason.UserClosing) && (DialogResult == DialogResult.None))
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }

        private void PreviewForm_Load(object sender, EventArgs e)
        {
            wvPreview.NavigateToString("about:blank");
            using var stream =
               System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("IxbeRio.Capture.preview_base.htm");
            if (stream != null)
            {
                using var htmlReader = new StreamReader(stream);
                // The placeholders must appear exactly as written in the base page, because
                // Replace compares ordinally. Both transforms run during Load, so an XSLT error is
                // thrown from this handler.
                wvPreview.NavigateToString(htmlReader.ReadToEnd().Replace("<patientRoot/>", ShowPatientData(_previewData)).Replace("<captureRoot/>", ShowPreviewData(_previewData)));
            }
        }

        private async void btnViewSource_Click(object sender, EventArgs e)
        {
            // Opens a modal window showing the raw captured XML; the window is disposed once it
            // closes.
            using (var sourceForm = new PreviewSource())
            {
                sourceForm.SetSource(_previewData.Data.ToString());
                sourceForm.ShowDialog(this);
            }
        }
    }
}
