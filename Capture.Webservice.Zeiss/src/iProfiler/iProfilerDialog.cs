/*
 * Lets the user pick an iProfiler measurement for the current encounter's patient through a
 * PatientDataClient web service client. The constructor builds the client from config, binds the
 * grid to a BindingList of MeasurementDisplay rows and fills it through LoadDataSource, which the
 * refresh button and the cbDisplayAll checkbox run again. Select fetches the chosen measurement
 * and stores it as XML in SelectedMeasurement without closing the form, while Cancel sets
 * Cancelled and closes. Update Patient sends the encounter's patient to the service and shows the
 * returned record in PatientDialog.
 */
using Capture.Webservice.Zeiss.iProfiler.iProfilerWebService;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using IxbeRio.Shared.Configuration;
using IxbeRio.Shared.Encounters;
using IxbeRio.Shared.Patients;

namespace Capture.Webservice.Zeiss.iProfiler
{
    public partial class iProfilerDialog : Form
    {
        /// <summary>
        /// Set only by the Cancel button; read it after the form closes to tell Cancel apart from a
        /// selection.
        /// </summary>
        public bool Cancelled { get; set; }
        private PatientDataClient _svcIProfilerClient;
        private int TimespanInDays { get; set; }

        public iProfilerDialog(Config config)
        {
            InitializeComponent();

            this.Cancelled = false;            
            // Needs a current encounter with a patient; its names go into the title here and into
            // the list filter in LoadDataSource.
            Encounter persistEncounter = EncounterManager.GetManager().GetEncounter();
            this.Text = this.Text + " - " + persistEncounter.Patient.FirstName + " " + persistEncounter.Patient.LastName;

            WebserviceConfigZeissiProfiler wsConfig = new WebserviceConfigZeissiProfiler(config);

            _svcIProfilerClient = new PatientDataClient("iProfilerEndPoint", wsConfig.URL);
            _svcIProfilerClient.ClientCredentials.UserName.UserName = wsConfig.User;
            _svcIProfilerClient.ClientCredentials.UserName.Password = wsConfig.Password;
            TimespanInDays = wsConfig.TimespanInDays;

            // Replaces the process-wide callback, so it applies to every connection in the process
            // that uses ServicePointManager; a certificate passes only when the standard checks
            // report no errors.
            System.Net.ServicePointManager.ServerCertificateValidationCallback = delegate (object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
            {
                return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
            };

            // Column generation is off, so the grid keeps the designer's columns, and
            // LoadDataSource only has to refill this list.
            _dataSource = new BindingList<MeasurementDisplay>();
            dgvList.AutoGenerateColumns = false;
            dgvList.DataSource = _dataSource;
            LoadDataSource();
            dgvList.Refresh();

            // A second service call made during construction; if it fails, the exception leaves
            // the constructor.
            lbFolder.Text = "Instrument ID: " + _svcIProfilerClient.GetDeviceID();
        }

        private void AddHeader()
        {
        }

        public void Dispose()
        {
            base.Dispose();
        }

        public string SelectedMeasurement;
        private BindingList<MeasurementDisplay> _dataSource;

        /// <summary>
        /// Rebuilds the rows from one GetMeasurementsList call. It clears the bound list, sends the
        /// filter, copies the returned items, sorts them and keeps one row per measurement id. Each
        /// add to the BindingList updates the grid.
        /// </summary>
        public void LoadDataSource()
        {
            var allList = new List<Measurement>();
            _dataSource.Clear();

            var req = new MeasurementListRequest();

            req.timespanInDays = this.TimespanInDays;
            var persistEncounter = EncounterManager.GetManager().GetEncounter();

            // With cbDisplayAll checked, empty names go in place of the encounter patient's names.
            req.lastname = this.cbDisplayAll.Checked ? "" : persistEncounter.Patient.LastName;
            req.firstname = this.cbDisplayAll.Checked ? "" : persistEncounter.Patient.FirstName;
            req.ignoreAlreadyTransfered = true;
            req.getGender = false;
            req.getDateOfBirth = false;

            MeasurementListResponse res = _svcIProfilerClient.GetMeasurementsList(req);
            for (int i = 0; i < res.Items.Length; ++i)
            {
                allList.Add(res.Items[i]);
            }

            // Newest first, so that the grouping below keeps the newest entry of each id.
            allList.Sort(delegate (Measurement xx, Measurement yy) {
                if (xx.MeasurementDate == yy.MeasurementDate)
                    return 0;

                return xx.MeasurementDate > yy.MeasurementDate ? -1 : 1;
            });

            // GroupBy keeps groups in order of first appearance and keeps each group's items in
            // list order, so First is the newest. Example: id 5 day 1, id 5 day 3 and id 7 day 2
            // sort to 5/day 3, 7/day 2, 5/day 1 and yield rows 5/day 3 and 7/day 2.
            var newList = allList.GroupBy(item => item.MeasurementId).Select(item => item.First()).ToList();

            newList.ForEach(item => _dataSource.Add(new MeasurementDisplay(item)));
            return;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Cancelled = true;
            Close();
        }

        private void dgvList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                int colclickIndex = e.ColumnIndex;
                int indexfile = dgvList.Columns[0].Index;
            }
        }

        private void btnFileRefresh_Click(object sender, EventArgs e)
        {
            LoadDataSource();
        }

        /// <summary>
        /// Does nothing when no row is selected; MultiSelect is off, so row 0 is the selection. It
        /// requests the WF_SimK data for that row's measurement id and keeps the XML, and the form
        /// stays open.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows.Count < 1)
                return;

            MeasurementDataRequest req = new MeasurementDataRequest();

            req.DataType = enumDataType.WF_SimK;
            req.measurementId = int.Parse(dgvList.SelectedRows[0].Cells["MeasurementId"].Value.ToString());

            var measurement = _svcIProfilerClient.GetPatientMeasurement(req);

            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.OmitXmlDeclaration = true;

            using (StringWriter textWriter = new StringWriter())
            {
                var xmlWriter = XmlWriter.Create(textWriter, settings);
                // With no XML declaration and an empty prefix-to-namespace mapping, the output is
                // the bare element tree, without xmlns:xsi or xmlns:xsd attributes.
                XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
                namespaces.Add("", "");
                XmlSerializer serializer = new XmlSerializer(measurement.GetType());

                serializer.Serialize(xmlWriter, measurement, namespaces);
                SelectedMeasurement = textWriter.ToString();
            }
        }

        private void btnGetDeviceID_Click(object sender, EventArgs e)
        {
            string deviceID = _svcIProfilerClient.GetDeviceID();
            MessageBox.Show(string.Format("The Device ID is {0}", deviceID));
        }

        /// <summary>
        /// A bindable file entry. Equality compares only the data path string, and the Data and
        /// DataFile setters raise PropertyChanged for the getters that read them.
        /// </summary>
        public class MeasurementFile : INotifyPropertyChanged
        {
            public string LastStatus { get; set; }

            private string data;
            private FileInfo datafile;

            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Two nulls are equal and a single null is not; otherwise the data strings decide, so
            /// two entries for the same path are equal whatever their status.
            /// </summary>
            public static bool operator ==(MeasurementFile d1, MeasurementFile d2)
            {
                if (ReferenceEquals(d1, null) || ReferenceEquals(d2, null))
                    return ReferenceEquals(d1, d2);
                return (d1.data == d2.data);
            }

            public static bool operator !=(MeasurementFile d1, MeasurementFile d2)
            {
                return !(d1 == d2);
            }

            public MeasurementFile()
            {
                this.data = "";
                // No file yet: FileInfo refuses an empty path.
                this.datafile = null;
                LastStatus = "";
            }

            public MeasurementFile(string data, string stat)
            {
                this.data = data;
                this.datafile = new System.IO.FileInfo(data);
                this.LastStatus = stat;
            }

            public string Data
            {
                set
                {
                    this.data = value;
                    this.NotifyPropertyChanged("Data");
                }
            }

            public FileInfo DataFile
            {
                set
                {
                    this.datafile = value;
                    this.NotifyPropertyChanged("FileName");
                    this.NotifyPropertyChanged("Size");
                    this.NotifyPropertyChanged("LastWriteTime");
                }
            }

            public string FullName
            {
                get
                {
                    return this.datafile?.FullName ?? "";
                }
            }

            public string FileName
            {
                get
                {
                    return this.datafile?.Name ?? "";
                }
            }

            public string Size
            {
                get
                {
                    // A missing file gives an empty string instead of the exception that
                    // FileInfo.Length throws.
                    if (this.datafile == null || !this.datafile.Exists)
                        return "";

                    return this.datafile.Length.ToString();
                }
            }

            public string LastWriteTime
            {
                get
                {
                    return this.datafile?.LastWriteTime.ToString("MM/dd/yyyy hh:mm tt") ?? "";
                }
            }
            private void NotifyPropertyChanged(string name)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }

            public override bool Equals(object obj)
            {
                return this == (obj as MeasurementFile);
            }
        }

        private void btnUpdatePatient_Click(object sender, EventArgs e)
        {
            // Builds the update only from the current encounter's patient. Any gender string other
            // than the name of Male maps to Female, so "Other" becomes Female.
            PatientInfo info = new PatientInfo();
            var persistEncounter = EncounterManager.GetManager().GetEncounter();

            info.LastName = persistEncounter.Patient.LastName;
            info.FirstName = persistEncounter.Patient.FirstName;
            info.Gender = persistEncounter.Patient.Gender == GenderTypes.Male.ToString() ? GenderTypes.Male : GenderTypes.Female;
            info.DateOfBirth = persistEncounter.PatientDob;

            try
            {
                // The returned PatientInfo feeds the notice dialog, shown modally over this form.
                // An exception from the call or from the dialog shows the retry warning instead.
                PatientDialog pdlg = new PatientDialog(_svcIProfilerClient.UpdatePatient(info));
                pdlg.ShowDialog(this);
            }
            catch (Exception)
            {
                MessageBox.Show("Sorry, saving the data to iProfiler failed. Please try again shortly.", "iProfiler Webservice Update Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }


        }

        /// <summary>
        /// A read-only snapshot of one Measurement for a grid row, copied once in the constructor;
        /// valuesLeft and valuesRight become the LeftEye and RightEye check boxes.
        /// </summary>
        public class MeasurementDisplay : INotifyPropertyChanged
        {
            public string PatientName { get; private set; }

            public DateTime MeasurementDate { get; private set; }

            public int MeasurementId { get; private set; }

            public string DateOfBirth { get; private set; }

            public bool LeftEye { get; private set; }

            public bool RightEye { get; private set; }

            public event PropertyChangedEventHandler PropertyChanged;

            private void NotifyPropertyChanged(string name)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }

            public MeasurementDisplay(Measurement value)
            {
                PatientName = value.PatientName;
                MeasurementDate = value.MeasurementDate;
                MeasurementId = value.MeasurementId;
                DateOfBirth = value.DateOfBirth;
                LeftEye = value.valuesLeft;
                RightEye = value.valuesRight;
            }
        }

        private void cbDisplayAll_CheckedChanged(object sender, EventArgs e)
        {
            this.LoadDataSource();
        }
    }
}
