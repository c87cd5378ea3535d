/*
 * Builds the folders and file names the application uses. Plugins sit in a folder beside the
 * shared assembly. Configuration, the cleanup manifest, device data and logs sit under the common
 * application data folder, inside company and product subfolders taken from the Windows Forms
 * application settings. Log file names combine the device id, the friendly name when it differs, a
 * local timestamp and an extension.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Forms;
using IxbeRio.Shared.Devices;
using IxbeRio.Shared.Settings;
using Application = System.Windows.Forms.Application;

namespace IxbeRio.Shared.Environment
{
    public static class EnvironmentInfo
    {
        private const string LOG_PATH_NAME = "Logs";
        private const string DEVICE_DATA_PATH_NAME = "DeviceData";
        private const string CONFIG_PATH_NAME = "Configuration";
        private const string PLUGIN_PATH_NAME = "Plugins";
        private const string CLEANUP_MANIFEST_NAME = "CleanupManifest.xml";

        public static string GetPluginPath()
        {
            return Path.Combine(EnvironmentInfo.GetApplicationPath(), PLUGIN_PATH_NAME);
        }

        /// <summary>
        /// GetExecutingAssembly is the assembly holding this class, so this is that assembly's
        /// folder, which may differ from the launching executable's.
        /// </summary>
        public static string GetApplicationPath()
        {
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        public static string GetConfigurationBasePath()
        {
            return Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), Application.CompanyName, Application.ProductName);
        }

        public static string GetDeviceConfigurationBasePath()
        {
            return Path.Combine(GetConfigurationBasePath(), CONFIG_PATH_NAME);
        }

        public static string GetDeviceConfigurationPath(string configBaseName)
        {
            string configName = string.Format("{0}.xml", configBaseName);

            return Path.Combine(EnvironmentInfo.GetDeviceConfigurationBasePath(), configName);
        }

        public static string GetCleanupManifestPath()
        {
            return Path.Combine(EnvironmentInfo.GetConfigurationBasePath(), CLEANUP_MANIFEST_NAME);
        }

        /// <summary>
        /// A null device yields the Logs folder itself. Otherwise spaces in the device id become
        /// hyphens in the subfolder name.
        /// </summary>
        public static string GetBaseLogPath(DeviceRecord device)
        {
            return Path.Combine(Path.Combine(GetConfigurationBasePath(), LOG_PATH_NAME), device == null ? "" : device.Device.DeviceId.Replace(" ", "-"));
        }

        public static string GetBaseDeviceDataPath()
        {
            return Path.Combine(EnvironmentInfo.GetConfigurationBasePath(), DEVICE_DATA_PATH_NAME);
        }

        public static string GetDeviceLogPath(ConfiguredDevice device)
        {
            return GetBaseLogPath(device, "bin");
        }

        public static string GetServiceLogPath(ConfiguredDevice device)
        {
            return GetBaseLogPath(device, "xml");
        }

        /// <summary>
        /// For device id "Ab 1" and friendly name "Ward 3" the result is
        /// Ab_1-Ward_3-&lt;yyyyMMdd-HHmmss&gt;.bin inside Logs\Ab-1. When the friendly name equals
        /// the id ignoring case, the suffix is dropped, giving Ab_1-&lt;stamp&gt;.bin. The stamp
        /// changes only once per second.
        /// </summary>
        public static string GetBaseLogPath(ConfiguredDevice device, string sExt)
        {
            DeviceRecord deviceRecord = device.GetDeviceRecord();
            string logPath = GetBaseLogPath(deviceRecord);

            string logFileBase = deviceRecord.Device.DeviceId.Replace(" ", "_") + 
                (string.Equals(device.FriendlyName, deviceRecord.Device.DeviceId, StringComparison.OrdinalIgnoreCase) ? "" : "-" + device.FriendlyName.Replace(" ", "_"));
            logFileBase = string.Format("{0}-{1}.{2}", logFileBase, DateTime.Now.ToString("yyyyMMdd-HHmmss"), sExt);

            return Path.Combine(logPath, logFileBase);
        }
    }
}
