/*
 * Starts the application: it prepares Windows Forms rendering and hands over the arguments, then
 * migrates five settings stores after an upgrade. Next it seeds the configured devices, fixes the
 * TLS protocol and loads plugins, and a plugin failure ends startup with a message. It then starts
 * the update check, runs the MainContext loop until it ends, and saves the cleanup manifest last.
 */
using IxbeRio.Login;
using IxbeRio.Properties;
using IxbeRio.Settings;
using IxbeRio.Shared.CommandLine;
using IxbeRio.Shared.Environment;
using IxbeRio.Shared.Plugins;
using System;
using System.Net;
using System.Security.Authentication;
using System.Windows.Forms;
using AutoUpdaterDotNET;

namespace IxbeRio
{
    static class Program
    {

        public const SslProtocols _Tls12 = SslProtocols.Tls12;
        public const SecurityProtocolType Tls12 = SecurityProtocolType.Tls12;

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread for dialogs and the
        /// clipboard.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Both calls must run before any control exists, which is why they come before the
            // context builds its form.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            CommandOptions.CreateInstance(args);

                // When the flag is set, Upgrade copies the previous version's user values in, and
                // clearing and saving the flag keeps this from repeating. The service URL is
                // passed through UpgradeServiceUrl before saving.
                if (Properties.Settings.Default.UpgradeRequired)
                {
                    Properties.Settings.Default.Upgrade();
                    Properties.Settings.Default.UpgradeRequired = false;
                    Properties.Settings.Default.ServiceUrl = Properties.Settings.UpgradeServiceUrl(Properties.Settings.Default.ServiceUrl);
                    Properties.Settings.Default.Save();
                    // Only the main store is reloaded after saving; the four regional stores just
                    // save.
                    Properties.Settings.Default.Reload();
                }
                // Each store keeps its own flag, so each migrates independently of the others.
                if (SettingsProductionCA.Default.UpgradeRequired)
                {
                    SettingsProductionCA.Default.Upgrade();
                    SettingsProductionCA.Default.UpgradeRequired = false;
                    SettingsProductionCA.Default.ServiceUrl = Properties.Settings.UpgradeServiceUrl(SettingsProductionCA.Default.ServiceUrl);
                    SettingsProductionCA.Default.Save();
                }
                if (SettingsProductionUS.Default.UpgradeRequired)
                {
                    SettingsProductionUS.Default.Upgrade();
                    SettingsProductionUS.Default.UpgradeRequired = false;
                    SettingsProductionUS.Default.ServiceUrl = Properties.Settings.UpgradeServiceUrl(SettingsProductionUS.Default.ServiceUrl);
                    SettingsProductionUS.Default.Save();
                }
                if (SettingsSandboxCA.Default.UpgradeRequired)
                {
                    SettingsSandboxCA.Default.Upgrade();
                    SettingsSandboxCA.Default.UpgradeRequired = false;
                    SettingsSandboxCA.Default.ServiceUrl = Properties.Settings.UpgradeServiceUrl(SettingsSandboxCA.Default.ServiceUrl);
                    SettingsSandboxCA.Default.Save();
                }
                if (SettingsSandboxUS.Default.UpgradeRequired)
                {
                    SettingsSandboxUS.Default.Upgrade();
                    SettingsSandboxUS.Default.UpgradeRequired = false;
                    SettingsSandboxUS.Default.ServiceUrl = Properties.Settings.UpgradeServiceUrl(SettingsSandboxUS.Default.ServiceUrl);
                    SettingsSandboxUS.Default.Save();
                }


                //Initialize the Device List from the Settings. 
                ConfiguredDeviceManager.GetManager(Properties.Settings.Default.ConfiguredDevices);

                // Assignment replaces the allowed set rather than adding to it, so later web
                // requests, the update check included, negotiate only TLS 1.2.
                ServicePointManager.SecurityProtocol = Tls12;
                try
                {
                    // Forms later read Devices through the parameterless GetManager, so plugins
                    // must load before the loop starts.
                    PluginManager.GetManager(EnvironmentInfo.GetPluginPath());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Resources.PluginLoadingError + ex.Message, Resources.PluginLoading, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Returning here skips the update check, the message loop and the manifest
                    // save.
                    return;
                }

                AutoUpdater.Start("https://updates.example/downloads/Integrator.Update.xml", null);

                // Blocks until the context's message loop ends, for example through
                // ExitApplication.
                Application.Run(MainContext.GetContext());

                // Reached only after a normal end of the loop, never after a plugin failure.
                CleanupManifest.GetManifest().Save();
            
        }
    }
}
