/*
 * Lists recent best-weighted measurement sessions from an Access database read through the ACE OLE
 * DB provider, and hands the chosen one to the capture loop as XML. The constructor builds the
 * connection string from FileConfigGarvanorORA and fills the grid with LoadDataSource. That list
 * is limited to the current encounter's patient unless cbDisplayAll is checked, and to sessions
 * newer than TimespanInDays. Select runs three queries for that patient and session, reshapes the
 * DataSet XML and stores it in SelectedMeasurement, while Cancel sets Cancelled.
 * FileCaptureGarvanorORA.AcquireData polls these two public fields and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IxbeRio.Shared.Configuration;
using IxbeRio.Shared.Encounters;
using IxbeRio.Shared.Extensions;
using IxbeRio.Shared.Patients;
using System.Data.OleDb;
using System.Xml;
using System.Data.SqlClient;

namespace Capture.File.Garvanor.ORA
{
	public partial class ORADialog : Form
	{
		/// <summary>
		/// Set only by the Cancel button. AcquireData reads it to end its polling loop.
		/// </summary>
		public bool Cancelled { get; set; }
		private int TimespanInDays { get; set; }
		private string Path { get; set; }
		private string FileFilter { get; set; }
		private string ConnectionStr;
		/// <summary>
		/// Null until a selection succeeds. AcquireData takes any non-null value as the captured
		/// record, writes it out and resets the field to null.
		/// </summary>
		public string SelectedMeasurement;

		public ORADialog(Config config)
		{
			InitializeComponent();
			Cancelled = false;
			Encounter encounter = EncounterManager.GetManager().GetEncounter();
			// Appends the encounter patient's first and last name to the window title.
			this.Text += " - " + encounter.Patient.FirstName + " " + encounter.Patient.LastName;

			FileConfigGarvanorORA fileConfig = new FileConfigGarvanorORA( config);

			TimespanInDays = fileConfig.TimespanInDays;
			// Data Source is fileConfig.Path combined with fileConfig.FileFilter, so together the
			// two must name one database file.
			ConnectionStr = $"Provider=Microsoft.ACE.OLEDB.12.0; Data Source={System.IO.Path.Combine(fileConfig.Path, fileConfig.FileFilter)}";
			// This runs before Show, so the grid is already filled when the form first appears.
			LoadDataSource();
			dgvList.Refresh();
		}

		/// <summary>
		/// Because it is declared with new, this runs only through an ORADialog-typed reference,
		/// such as the one AcquireData disposes. It adds nothing to Form.Dispose.
		/// </summary>
		public new void Dispose()
		{
			base.Dispose();
		}

		public void LoadDataSource3()
		{
			var conn = new OleDbConnectionStringBuilder(this.ConnectionStr);
			using (var sql = new System.Data.SqlClient.SqlConnection(conn.ConnectionString))
			{
				try 
				{
					sql.Open();
					
					// Get the standard query parameters
					var encounter = EncounterManager.GetManager().GetEncounter();
					string patientName = this.cbDisplayAll.Checked ? "" : encounter.Patient.LastName + ", " + encounter.Patient.FirstName;
					
					// prepare the query
					string query = @"SELECT  distinct Measures.SessionDate, Patients.Name, Patients.BirthDate, Patients.ID, Patients.PatientID, Groups.Group, Measures.MeasureID
                                FROM (Groups RIGHT JOIN ((select * from Measures where bestweighted = -1 ) ";
					query +=@" Measures INNER JOIN Patients ON Measures.PatientID = Patients.PatientID) ON Groups.GroupID = Patients.GroupID) LEFT JOIN Races ON Patients.RaceID = Races.RaceID 
                                where (Patients.Name = @PatientName or len(@PatientName) = 0 or @PatientName is null) and DateDiff('d',[Measures].[SessionDate],Now()) < @TimespanInDays
                                order by Measures.SessionDate desc;";

					SqlCommand sqlCommand = new SqlCommand(query, sql);


					SqlParameter myAccessCommandParam = new SqlParameter("PatientName", OleDbType.VarChar);
					DataSet ds = new DataSet();
					myAccessCommandParam.Value = patientName;
					sqlCommand.Parameters.Add(myAccessCommandParam);
					
					myAccessCommandParam = new SqlParameter("TimespanInDays", OleDbType.VarChar){ Value = this.TimespanInDays };
					sqlCommand.Parameters.Add(myAccessCommandParam);

					this.dgvList.AutoGenerateColumns = true;
					using (SqlDataAdapter dataAdapter = new SqlDataAdapter(sqlCommand))
					{
						dataAdapter.Fill(ds);
					}
					ds.Tables[0].PrimaryKey = new DataColumn[] { ds.Tables[0].Columns["MeasureID"] };
					this.dgvList.DataSource = ds.Tables[0];
					this.dgvList.Refresh();
				}
				catch (Exception ex)
				{
					Console.WriteLine($"Error: Failed to retrieve the required data from the DataBase.\n{ex.Message}");
					System.Windows.Forms.MessageBox.Show($"Error: Failed to retrieve the required data from the DataBase.\n{ex.Message}");
					
				}
			}
		}
		public void LoadDataSource()
		{
			var conn = new OleDbConnectionStringBuilder(this.ConnectionStr);
			using (var oleDB = new OleDbConnection(conn.ConnectionString))
			{
				try
				{
					oleDB.Open();

					// Get the standard query parameters
					var encounter = EncounterManager.GetManager().GetEncounter();
					// This is empty when cbDisplayAll is checked, and the query's
					// len(@PatientName) = 0 test then admits all patients. Otherwise it is "Last,
					// First", which must equal Patients.Name exactly.
					string patientName = this.cbDisplayAll.Checked ? "" : encounter.Patient.LastName + ", " + encounter.Patient.FirstName;

					// prepare the query
					// Sorted with the most recent first
					string query = @"SELECT  distinct Measures.SessionDate, Patients.Name, Patients.BirthDate, Patients.ID, Patients.PatientID, Groups.Group, Measures.MeasureID
                                FROM (Groups RIGHT JOIN ((select * from Measures where bestweighted = -1 ) ";
					// bestweighted = -1 keeps only rows where Access stores True. The timespan is
					// sent as text, so val() turns it into a number. For example, 30 lists
					// sessions from 0 to 29 days old.
					query += @" Measures INNER JOIN Patients ON Measures.PatientID = Patients.PatientID) ON Groups.GroupID = Patients.GroupID) LEFT JOIN Races ON Patients.RaceID = Races.RaceID 
                                where (Patients.Name = @PatientName or len(@PatientName) = 0 or @PatientName is null) and DateDiff('d',[Measures].[SessionDate],Now()) < val( @TimespanInDays)
                                order by Measures.SessionDate desc;";

					DataSet ds = new DataSet();
					this.dgvList.AutoGenerateColumns = true;
					OleDbCommand command = new OleDbCommand(query, oleDB);

					// OLE DB binds parameters by position, so these are added in the order their
					// names appear in the WHERE clause. Keep that order if the query changes.
					OleDbParameter myAccessCommandParam = new OleDbParameter("PatientName", OleDbType.VarChar);
					myAccessCommandParam.Value = patientName;
					command.Parameters.Add(myAccessCommandParam);

					myAccessCommandParam = new OleDbParameter("TimespanInDays", OleDbType.VarChar);
					myAccessCommandParam.Value = this.TimespanInDays;
					command.Parameters.Add(myAccessCommandParam);

					using (var oleDBAdaptor = new OleDbDataAdapter(command))
					{
						oleDBAdaptor.Fill(ds);
					}
					// Keys the table on MeasureID. If the result repeats a MeasureID, setting the
					// key throws and the catch below reports the error.
					ds.Tables[0].PrimaryKey = new DataColumn[] { ds.Tables[0].Columns["MeasureID"] };
					this.dgvList.DataSource = ds.Tables[0];
					this.dgvList.Refresh();
				}
                catch (Exception ex)
                {
					// On any failure the grid keeps its previous contents and the form stays open.
					Console.WriteLine($"Error: Failed to retrieve the required data from the DataBase.\n{ex.Message}");
					System.Windows.Forms.MessageBox.Show($"Error: Failed to retrieve the required data from the DataBase.\n{ex.Message}");
					return;

				}
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Set before Close so the next poll in AcquireData sees it and cancels the capture.
			Cancelled = true;
			this.Close();
		}


		private void dgvList_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// Ignores header clicks (RowIndex -1) and clicks outside the first column.
			if ( e.RowIndex < 0 || e.ColumnIndex != dgvList.Columns[0].Index)
			{
				return;
			}


		}

		private void btnFileRefresh_Click(object sender, EventArgs e)
		{
			// Re-runs the list query. The filter reads cbDisplayAll only when this query runs, so
			// a change to that checkbox takes effect here.
			LoadDataSource();
		}

		private void btnSelect_Click(object sender, EventArgs e)
		{
			// With no row selected nothing happens and SelectedMeasurement stays null, so the
			// capture keeps waiting.
			if (dgvList.SelectedRows.Count < 1 ) return;

			// SessionDate and PatientID are read back from the selected row to key the detail
			// queries. Both columns come from the list query's SELECT.
			dgvList.SelectedRows[0].Cells["SessionDate"].Value.ToString().TryCulturalParse(out DateTime SessionDate);
			// This parse runs before the try, so a PatientID that is not an integer is not handled
			// by this method's catch.
			int PatientID = int.Parse(dgvList.SelectedRows[0].Cells["PatientID"].Value.ToString());

			// Create the data connection (to the database)
			var conn = new OleDbConnectionStringBuilder(this.ConnectionStr);
			OleDbConnection oleDB = new OleDbConnection(conn.ConnectionString);
			try
			{
				// Open the connection 
				oleDB.Open();

				// Get a new dataset to hold the data from the database
				var sTables = new List<object>(){
					new List<string>{ "Version", "SELECT TOP 1 * from Version order by VersionID desc, Major desc, Minor desc;" }
					, new List<string>{ "Patient", @"SELECT patients.*, Groups.Group, Races.Race FROM (Groups RIGHT JOIN Patients ON Groups.GroupID = Patients.GroupID) LEFT JOIN Races ON Patients.RaceID = Races.RaceID where PatientID = @PatientID;" }
					, new List<string>{ "Measure", "SELECT * from measures where bestWeighted and patientid = @PatientID AND sessiondate = @SessionDate order by patientid, sessiondate, measurenumber;" }
					};
				// Get the relevant morphology data for this guy
				var oDS = new DataSet("Garvanor.ORA");
				// Each entry pairs a table name with its query. Fill names the DataTable after the
				// first item, and WriteXml later writes each row as an element of that name under
				// a root named after the DataSet. Both parameters are added to every command.
				sTables.ForEach( f =>
				{
					OleDbCommand command = new OleDbCommand(((List<string>)f)[1], oleDB);
					command.Parameters.AddWithValue("PatientID", PatientID);
					command.Parameters.AddWithValue("SessionDate", SessionDate);
					OleDbDataAdapter oDadapter = new OleDbDataAdapter(command);
					oDadapter.Fill(oDS, ((List<string>)f)[0]);
				});
				string dataSetXml = oDS.ToXml();

				// Format the dataset nicely...
				// ...as a string
				StringWriter sw = new StringWriter();
				// WriteXml with a TextWriter writes the data without an inline schema.
				oDS.WriteXml(sw);
				XmlDocument xDoc = new XmlDocument();
				xDoc.LoadXml(sw.ToString());

				// ...then change the structure
				XmlNode xeList = xDoc.CreateNode(XmlNodeType.Element, "Measures", "");

				// Confirm the global XPath node exists, or skip this step
				if (xDoc.SelectNodes("Garvanor.ORA/Measure") != null)
				{
					// Grab the subquery result nodes and move them (listed first, as the node list
					// is read while it is walked)...
					foreach( XmlNode xn in xDoc.SelectNodes("Garvanor.ORA/Measure").Cast<XmlNode>().ToList()) {
						// AppendChild moves the node, detaching it from the Garvanor.ORA root.
						xeList.AppendChild(xn);
					}
					// ...into the root
					xDoc.SelectSingleNode("Garvanor.ORA").AppendChild(xeList);

					// Removes any Measure element still directly under the root, so measures
					// appear only inside the Measures wrapper.
					foreach (XmlNode xn in xDoc.SelectNodes("Garvanor.ORA/Measure")) {
						xDoc.SelectSingleNode("Garvanor.ORA").RemoveChild(xDoc.SelectSingleNode("Garvanor.ORA/Measure"));
					}
				}

                // The result is a Garvanor.ORA root holding the Version and Patient elements,
                // followed by a Measures element that wraps one Measure per row. Setting this
                // field is the signal AcquireData polls for.
                SelectedMeasurement = xDoc.InnerXml;
			}
			catch (Exception sqlEx)
			{
				// On failure SelectedMeasurement is left unchanged, so the form stays open for
				// another try.
				System.Windows.Forms.MessageBox.Show(sqlEx.Message);
				// Console and Message Box Log out that we haven't connected
				Console.WriteLine($"Error: Failed to retrieve the required data from the DataBase.\n{sqlEx.Message}");
				return;

            }
            finally
            {
                // Runs on both paths and closes the connection opened above.
                oleDB.Close();
            }
		}

		private void cbDisplayAll_CheckedChanged(object sender, EventArgs e)
		{

		}
	}
}
