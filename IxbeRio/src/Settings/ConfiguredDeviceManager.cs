/*
 * Keeps one process-wide configured device list. The overload taking a list replaces the instance
 * on every call. The parameterless overload creates an empty instance only if none exists. Main
 * seeds it from the saved settings.
 */
using IxbeRio.Shared.Settings;

namespace IxbeRio.Settings
{
    class ConfiguredDeviceManager
    {
        private static ConfiguredDeviceManager _deviceManager;
        public ConfiguredDeviceList DeviceList { get; set; }

        public static ConfiguredDeviceManager GetManager()
        {
            if(_deviceManager == null)
            {
                _deviceManager = new ConfiguredDeviceManager(null);
            }
            return _deviceManager;
        }

        public static ConfiguredDeviceManager GetManager(ConfiguredDeviceList deviceList)
        {
            _deviceManager = new ConfiguredDeviceManager(deviceList);
            return _deviceManager;
        }

        protected ConfiguredDeviceManager(ConfiguredDeviceList deviceList)
        {
            // A null list becomes an empty one.
            DeviceList = deviceList != null ? deviceList : new ConfiguredDeviceList();
        }
    }
}
