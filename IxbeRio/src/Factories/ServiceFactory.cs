/*
 * Builds service clients. Each call creates a new instance of the requested ServiceBase type and
 * gives it a URL, user name and password, taken from the settings or from the caller.
 */
using IxbeRio.Properties;
using IxbeRio.Shared.Services;

namespace IxbeRio.Factories
{
    using Settings = IxbeRio.Properties.Settings;

    public static class ServiceFactory
    {
        public static T GetService<T>() where T : ServiceBase, new()
        {
            // The settings are read on each call, so a change applies to the next service created.
            var serviceUrl = Settings.Default.ServiceUrl;
            var serviceUsername = Settings.Default.ServiceUsername;
            var servicePassword = Settings.Default.ServicePassword;

            return GetService<T>(serviceUrl, serviceUsername, servicePassword);
        }
        public static T GetService<T>(string serviceUrl, string serviceUsername, string servicePassword) where T : ServiceBase, new()
        {
            var service = new T();
            service.SetConnectionDetails(serviceUrl, serviceUsername, servicePassword);

            return service;
        }
    }
}
