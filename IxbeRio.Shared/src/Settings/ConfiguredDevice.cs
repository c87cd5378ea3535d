/*
 * Ties a configured device to its plug-in record, which is looked up again by DeviceId through the
 * PluginManager on every call rather than stored. The capture and format plug-in getters return
 * null when no record exists. The configuration, preview and model methods use the record
 * directly, so they need the device to be registered. The settings file's name comes from DeviceId
 * and FriendlyName, so changing either one points the device at a different file.
 */
using System;
using System.IO;
using IxbeRio.Shared.Configuration;
using IxbeRio.Shared.Devices;
using IxbeRio.Shared.Environment;
using IxbeRio.Shared.Extensions;
using IxbeRio.Shared.Plugins;
using IxbeRio.Shared.Plugins.Interfaces;

namespace IxbeRio.Shared.Settings
{
    /// <summary>
    /// A device the user added, kept in the user settings. Its configuration is the saved file at
    /// GetDeviceConfigurationPath once its settings were saved, else the device's base
    /// configuration.
    /// </summary>
    [Serializable]
    public class ConfiguredDevice
    {
        public string FriendlyName { get; set; }
        public string DeviceName { get; set; }
        public string DeviceId { get; set; }
        public bool Enabled { get; set; }
        public bool DisablePreview { get; set; }
        public bool DisableOk { get; set; }

        public DeviceRecord GetDeviceRecord()
        {
            return PluginManager.GetManager().GetDeviceRecord(DeviceId);
        }

        public ICapturePlugin GetCapturePlugin()
        {
            DeviceRecord record = GetDeviceRecord();
            return record == null ? null : record.CapturePlugin;
        }

        public IFormatPlugin GetFormatPlugin()
        {
            DeviceRecord record = GetDeviceRecord();
            return record == null ? null : record.FormatPlugin;
        }

        public Config GetConfiguration()
        {
            string path = GetConfigurationPath();
            if (File.Exists(path))
            {
                return Config.Load(path);
            }

            // With no saved file, this starts from the plug-in's base configuration; no file is
            // written until SaveConfiguration runs.
            return new Config(GetDeviceRecord().Device.GetBaseConfiguration());
        }

        public void SaveConfiguration(Config config)
        {
            string path = GetConfigurationPath();
            config.Save(path);
            path.GrantAllAccess();
        }

        public string GetPreviewTransform()
        {
            return GetDeviceRecord().Device.GetPreviewTransform();
        }

        public string ToFriendlyString()
        {
            return FriendlyName;
        }

        public string ToModelString()
        {
            return GetDeviceRecord().ToString();
        }

        private string GetConfigurationPath()
        {
            string baseName = string.Format("{0}-{1}", DeviceId, FriendlyName);
            // Each character that is invalid in a file name becomes '_': DeviceId "abc" with
            // FriendlyName "Left/Right" gives "abc-Left/Right", which becomes "abc-Left_Right".
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                baseName = baseName.Replace(c, '_');
            }

            return EnvironmentInfo.GetDeviceConfigurationPath(baseName);
        }
    }
}
