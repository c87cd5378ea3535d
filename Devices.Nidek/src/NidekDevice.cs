namespace Devices.Nidek {
    using IxbeRio.Shared.Plugins;
    using IxbeRio.Shared.Plugins.Interfaces;
    using System.Reflection;

    /// <summary>
    /// Nidek Device plugins
    /// </summary>
    public class NidekDevice : GenericPluginDevice, IPluginDeviceDescriptor {

        /// <summary>
        /// Obtain base device configuration Xml
        /// </summary>
        /// <returns></returns>
        public string GetBaseConfiguration() {
            // The resource name prefix "Nidek" must match how the configuration resources are
            // named in this assembly.
            return base.GetBaseConfiguration(Assembly.GetExecutingAssembly(), "Nidek");
        }

        /// <summary>
        /// Obtain preview stylesheet Xslt
        /// </summary>
        /// <returns></returns>
        public string GetPreviewTransform() {
            // Uses this assembly, not the caller's, so the embedded Nidek stylesheets are found.
            return base.GetPreviewTransform(Assembly.GetExecutingAssembly(), "Nidek");
        }
    }
}
