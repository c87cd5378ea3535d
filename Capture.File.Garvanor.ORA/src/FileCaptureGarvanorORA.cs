/*
 * Implements the Garvanor ORA capture plug-in. AcquireData opens a modeless ORADialog and polls it
 * every 100 ms until the user picks a measurement or cancels, then returns the chosen XML as UTF-8
 * bytes in a memory stream. The loop learns the outcome only from the dialog's SelectedMeasurement
 * and Cancelled fields. GetSettings and SaveSettings show and store the timespanInDays element
 * under the ORAConnection config element, which FileConfigGarvanorORA parses when the dialog
 * builds its list.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using IxbeRio.Shared.Configuration;
using IxbeRio.Shared.Encounters;
using IxbeRio.Shared.Patients;
using IxbeRio.Shared.Plugins;
using IxbeRio.Shared.Plugins.Interfaces;
using IxbeRio.Shared.Settings;
using IxbeRio.Shared.Extensions;
using System.Data.SqlClient;
using System.Data;

namespace Capture.File.Garvanor.ORA
{
	public class FileCaptureGarvanorORA : FileCapture, ICapturePlugin
	{
		/// <summary>
        /// this constant determines the interval (timeout) between capture updates
        /// </summary>
		private const int CaptureIntervalTimeout = 100;

		public override string PluginId
		{
			get
			{
				return "CAPTURE_FILE_GARVANOR_ORA";
			}
		}
		
        public Stream AcquireData4SendPatientOnly(Config config, CaptureState state)
        {
			var stream = new MemoryStream();
			
			var encounter = EncounterManager.GetManager().GetEncounter();

			try {
			
			} catch (Exception) {
				MessageBox.Show("Sorry, saving the data to iProfiler failed. Please try again shortly.", 
				"iProfiler Webservice Update Error", MessageBoxButtons.OK, MessageBoxIcon.Warning, 
				MessageBoxDefaultButton.Button1);
			}

			// Whatever runs above, this path ends with the capture marked canceled and
			// unsuccessful, and it returns the stream created at the top, which nothing here
			// writes to.
			state.Canceled = true;
			state.CaptureSuccessful = false;

			return stream;
		}

		public override Stream AcquireData(Config config, CaptureState state)
		{
			bool recordFound = false;
			int index = 0;
			var stream = new MemoryStream();
			//init the fileconfig
			FileConfigGarvanorORA fileconfig = new FileConfigGarvanorORA( config);

			var oraDialog = new ORADialog(config);
			oraDialog.Show();
			oraDialog.Activate();

			while (!state.Canceled)
			{
				// index only advances after a record is found, so before a selection the loop
				// waits with no time limit. After a selection it keeps running for about
				// ReadTimeout. For example, a ReadTimeout of 1000 breaks the loop once index
				// reaches 11, that is, after eleven 100 ms sleeps.
				if ( index * CaptureIntervalTimeout > fileconfig.ReadTimeout)
				{
					break;
				}

				if ( oraDialog.SelectedMeasurement != null)
				{
					try
					{
						byte[] msg = Encoding.UTF8.GetBytes(oraDialog.SelectedMeasurement);
						stream.Write(msg, 0, msg.Length);

						recordFound = true;
						oraDialog.Close();
						// Clearing the field stops the same XML from being written again on the
						// next pass.
						oraDialog.SelectedMeasurement = null;
					}
					catch (TimeoutException)
					{
						if (recordFound)
						{
							index++;
						}
					}
					catch (Exception)
					{
						MessageBox.Show("Sorry, reading the data file failed. Please try again shortly.", 
							"File Read Error", MessageBoxButtons.OK, MessageBoxIcon.Warning, 
							MessageBoxDefaultButton.Button1);
						state.Canceled = true;
					}
				}

				if ( oraDialog.Cancelled)
				{
					state.Canceled = true;
				}

				// The dialog is modeless and this method keeps control, so DoEvents processes the
				// pending window messages that let the dialog's buttons and grid respond between
				// polls.
				Application.DoEvents();
				Thread.Sleep(CaptureIntervalTimeout);

				if ( recordFound)
				{
					index++;
				}
			}

			oraDialog.Dispose();

			// A cancel that arrives after a record was written still returns that data, but
			// CaptureSuccessful stays unset.
			if (state.Canceled)
			{
				return stream;
			}
			else
			{
				state.CaptureSuccessful = true;
				return stream;
			}
		}

		/// <summary>
		/// The timespan item is left out when the config marks it hidden. The default of 30 matches
		/// the fallback in FileConfigGarvanorORA.LoadConfig.
		/// </summary>
		public void GetSettings(Config config, SettingsList settings)
		{
            base.GetSettings(config, settings);

			CElement connection = config.Root.Element(FileConfigGarvanorORA.ConfigRootElement);

            // Config element settings
			bool timespanInDaysNeedsReadOnly = getReadOnlyValue(connection, "timespanInDays");
			bool timespanInDaysNeedsHidden = getHiddenValue(connection, "timespanInDays");
			if (!timespanInDaysNeedsHidden)
			{
				const string timespanInDaysDefault = "30";
				// The settings key is this item's Label, which SaveSettings uses to read the
				// edited value back.
				string timespanInDaysValue = connection.Element("timespanInDays").Value;

                settings.Items.Add(new SettingsItem
                {
					Label = "List Timespan In Days",
					Description = "",
					Category = IxbeRio.Properties.Resources.FileConnection,
					IsReadOnly = ( timespanInDaysNeedsReadOnly),
					DefaultValue = timespanInDaysDefault,
					Value = timespanInDaysValue,
					Type = SettingsItemType.Int
				});
			}
        }

		public void SaveSettings(Config config, SettingsList settings)
		{
            base.SaveSettings(config, settings);

			CElement connection = config.Root.Element(FileConfigGarvanorORA.ConfigRootElement);

			// Config element settings
			bool timespanInDaysReadOnly = getReadOnlyValue(connection, "timespanInDays");
			if (!timespanInDaysReadOnly)
			{
				// The lookup key must match the Label set in GetSettings. Read-only items are
				// never written back.
				connection.Element("timespanInDays").SetValue(settings["List Timespan In Days"]);
			}
		}
	}
}
