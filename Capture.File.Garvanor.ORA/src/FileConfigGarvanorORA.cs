using System;
using System.Text.RegularExpressions;
using System.Security.AccessControl;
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

namespace Capture.File.Garvanor.ORA
{
	/// <summary>
	/// Reads the ORAConnection element. Path and FileFilter, used by ORADialog, come from the base
	/// FileConfig.
	/// </summary>
	public class FileConfigGarvanorORA : FileConfig
	{
		/// <summary>
		/// this is the configuration connection element
		/// </summary>
		public const string ConfigRootElement = "ORAConnection";

		/// <summary>
		/// this indicates when/if the configuration has been loaded
		/// </summary>
		bool IsConfigLoaded { get; set; }

        /// <summary>
		/// this is the reference to the configuration and all of its settings
		/// </summary>
		Config Config { get; set; }

        /// <summary>
		/// this is the Timeout (period, in Days) after which data is to be disregarded
		/// * Depending upon [doctor's] habits, the value may have to be sufficient to capture and review data *not yet* uploaded
		/// * 30 (days) is suggested as an initial value
		/// </summary>
		public int TimespanInDays { get; private set; }


		public FileConfigGarvanorORA(Config config) : base(config)
		{
			// Set the config
			this.Config = config;

			// Read the config
			LoadConfig();
		}

		private void LoadConfig()
		{
			// The guard works per instance, so each new object reads the config once.
			if (IsConfigLoaded)
			{
				return;
			}

			// Read the config values
			CElement config = this.Config.Root.Element(ConfigRootElement);

			// Empty or non-numeric text falls back to 30 days, the same value the settings screen
			// offers as its default.
			if (!Int32.TryParse(config.Element("timespanInDays").Value, out int timespanInDays))
			{
				timespanInDays = 30;
			}
			TimespanInDays = timespanInDays;

			IsConfigLoaded = true;
		}


	}
}
