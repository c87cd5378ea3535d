/*
 * Finds plugins by loading every DLL in a folder tree and creating an instance of each concrete
 * manifest, capture and format plugin type it contains. It then links each device listed by a
 * manifest to the capture and format plugins its ids name. A static instance is shared: the
 * GetManager overloads that take a path build and load a new one on every call, while the
 * parameterless overload only returns the latest one and throws if none exists. LoadPlugins clears
 * all state, loads the tree, then links devices. With suppressLoadErrors set, type-load failures
 * and devices whose plugins are missing are dropped instead of thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using IxbeRio.Shared.Devices;
using IxbeRio.Shared.Exceptions;
using IxbeRio.Shared.Plugins.Interfaces;


namespace IxbeRio.Shared.Plugins
{
    public class PluginManager
    {
        private static PluginManager _pluginManager = null;
        /// <summary>
        /// Record which assemblies supplied manifests, capture plugins and format plugins. One
        /// assembly can appear in more than one list.
        /// </summary>
        private List<Assembly> _deviceAssemblies;
        private List<Assembly> _captureAssemblies;
        private List<Assembly> _formatAssemblies;

        /// <summary>
        /// Device records in load order. Once LoadPlugins returns, each remaining record has both
        /// its capture and format plugin set.
        /// </summary>
        private List<DeviceRecord> _devices;

        /// <summary>
        /// Keyed by each plugin's own PluginId with the default, case-sensitive comparer. An id
        /// must be unique across all loaded DLLs: a second Add with the same key throws
        /// ArgumentException, which the load loop does not catch even when errors are suppressed.
        /// </summary>
        private Dictionary<string, ICapturePlugin> _capturePlugins;
        private Dictionary<string, IFormatPlugin> _formatPlugins;

        private bool _isLoaded;

        private bool _suppressLoadErrors;

        private string _pluginPath;

        /// <summary>
        /// Returns the live list, not a copy.
        /// </summary>
        public IList<DeviceRecord> Devices
        {
            get { return this._devices; }
        }

        private PluginManager()
        {
            this.Initialize();
        }

        protected void Initialize()
        {
            this._deviceAssemblies = new List<Assembly>();
            this._captureAssemblies = new List<Assembly>();
            this._formatAssemblies = new List<Assembly>();
            this._devices = new List<DeviceRecord>();

            this._capturePlugins = new Dictionary<string, ICapturePlugin>();
            this._formatPlugins = new Dictionary<string, IFormatPlugin>();

            this._isLoaded = false;

            this._suppressLoadErrors = false;
        }

        public static PluginManager GetManager()
        {
            if (_pluginManager == null)
            {
                throw new Exception("Attempt to get a PluginManager instance without first specifying a plugin path.");
            }

            return _pluginManager;
        }

        public static PluginManager GetManager(string pluginPath)
        {
            return GetManager(pluginPath, false);                       // default suppress load errors to false
        }

        /// <summary>
        /// Replaces the shared instance on every call. A caller still holding an earlier instance
        /// keeps its old plugins.
        /// </summary>
        public static PluginManager GetManager(string pluginPath, bool suppressLoadErrors)
        {
            _pluginManager = new PluginManager();
            _pluginManager.LoadPlugins(pluginPath, suppressLoadErrors);

            return _pluginManager;
        }

        public void LoadPlugins(string pluginPath)
        {
            LoadPlugins(pluginPath, false);                             // default suppress load errors to false
        }

        /// <summary>
        /// The flag is stored before loading so both the directory walk and the linking step read
        /// it. Clearing first keeps a second load from adding to the first.
        /// </summary>
        public void LoadPlugins(string pluginPath, bool suppressLoadErrors)
        {
            this._suppressLoadErrors = suppressLoadErrors;
            this.ClearManager();
            this.LoadPluginDirectory(pluginPath);
            // Runs once the whole tree is loaded, so a device may use plugins from any folder.
            this.AssociateDevicePlugins();
        }

        /// <summary>
        /// A missing folder throws regardless of suppression. Subfolders load before the folder's
        /// own DLLs, so deeper devices come earlier in Devices and win in GetDeviceRecord when two
        /// share an id.
        /// </summary>
        protected void LoadPluginDirectory(string pluginDirectory)
        {
            if (!Directory.Exists(pluginDirectory))
            {
                throw new DirectoryNotFoundException(string.Format("Could not open directory: {0}", pluginDirectory));
            }

            //Recursively load any sub-directories first
            foreach (string sDirectory in Directory.GetDirectories(pluginDirectory))
            {
                LoadPluginDirectory(sDirectory);
            }

            foreach (string dllFile in Directory.GetFiles(pluginDirectory, "*.dll"))
            {
                
                try
                {
                    
                    // Each DLL is offered to all three loaders. GetTypes runs first in
                    // LoadManifest, so a type-load failure is raised before anything from that
                    // assembly is added.
                    Assembly oAssembly = Assembly.LoadFile(dllFile);
					
                    if(oAssembly == null){
                        continue;
                    }

                    if (this.LoadManifest(oAssembly))
                    {
                        this._deviceAssemblies.Add(oAssembly);
                    }

                    if (this.LoadCapture(oAssembly))
                    {
                        this._captureAssemblies.Add(oAssembly);
                    }

                    if (this.LoadFormat(oAssembly))
                    {
                        this._formatAssemblies.Add(oAssembly);
                    }
                }
                catch (ReflectionTypeLoadException e)
                {
                    // Collects each loader message, plus the fusion log for missing files, into
                    // one PluginException. When errors are suppressed, the assembly is skipped and
                    // loading goes on.
                    StringBuilder sb = new StringBuilder();
                    foreach (Exception ex in e.LoaderExceptions)
                    {
                        sb.AppendLine(ex.Message);
                        if (ex is FileNotFoundException exFileNotFound)
                        {
                            if (!string.IsNullOrEmpty(exFileNotFound.FusionLog))
                            {
                                sb.AppendLine("Fusion Log:");
                                sb.AppendLine(exFileNotFound.FusionLog);
                            }
                        }

                        sb.AppendLine();
                    }

                    string sErrors = sb.ToString();
                    if (!this._suppressLoadErrors)
                    {
                        throw new PluginException(sErrors);
                    }
                }
                catch (BadImageFormatException)
                {
                    // Not a managed assembly, such as a native library: it holds no plugins.
                }
            }
        }

        protected void ClearManager()
        {
            this._isLoaded = false;

            this._deviceAssemblies.Clear();
            this._formatAssemblies.Clear();
            this._captureAssemblies.Clear();

            this._devices.Clear();
            this._formatPlugins.Clear();
            this._capturePlugins.Clear();
        }

        /// <summary>
        /// Interfaces count as abstract to reflection, so only concrete classes pass, and each is
        /// created through its parameterless constructor. Returns true when at least one manifest
        /// type exists, even if it lists no devices.
        /// </summary>
        protected bool LoadManifest(Assembly assembly)
        {
            bool bResult = false;

            IEnumerable<Type> manifestTypes = assembly.GetTypes().Where(t => typeof(IPluginManifest).IsAssignableFrom(t) && !t.IsAbstract);

            foreach (Type manifestType in manifestTypes)
            {
                bResult = true;

                IPluginManifest manifest = (IPluginManifest)Activator.CreateInstance(manifestType);
                foreach (IPluginDeviceDescriptor oDevice in manifest.Devices)
                {
                    DeviceRecord deviceRecord =
                        new DeviceRecord {Assembly = assembly, Device = oDevice};

                    // Add to list of supported Devices
                    this._devices.Add(deviceRecord);
                }
            }

            return bResult;
        }

        /// <summary>
        /// Each concrete capture type is instantiated once and stored under the id it reports.
        /// </summary>
        protected bool LoadCapture(Assembly assembly)
        {
            bool bResult = false;
            IEnumerable<Type> captureTypes = assembly.GetTypes().Where(t => (typeof(ICapturePlugin).IsAssignableFrom(t) || t.GetInterfaces().Contains(typeof(ICapturePlugin))) && !t.IsAbstract);

            foreach (Type captureType in captureTypes)
            {
                bResult = true;
                ICapturePlugin capturePlugin = (ICapturePlugin)Activator.CreateInstance(captureType);
                this._capturePlugins.Add(capturePlugin.PluginId, capturePlugin);
            }

            return bResult;
        }

        protected bool LoadFormat(Assembly assembly)
        {
            bool bResult = false;
            IEnumerable<Type> formatTypes = assembly.GetTypes().Where(t => typeof(IFormatPlugin).IsAssignableFrom(t) && !t.IsAbstract);

            foreach (Type formatType in formatTypes)
            {
                bResult = true;
                IFormatPlugin formatPlugin = (IFormatPlugin)Activator.CreateInstance(formatType);
                this._formatPlugins.Add(formatPlugin.PluginId, formatPlugin);
            }

            return bResult;
        }

        /// <summary>
        /// Suppose suppression is on and a device's capture plugin is found but its format id is
        /// unknown: the record gets its CapturePlugin set, then is dropped. Without suppression,
        /// the first unmatched device throws and the records before it stay linked. Removal waits
        /// until after the loop because changing a list during foreach throws.
        /// </summary>
        protected void AssociateDevicePlugins()
        {
            List<DeviceRecord> unloadedDevices = new List<DeviceRecord>();

            foreach (DeviceRecord record in this._devices)
            {
                ICapturePlugin capturePlugin = this.GetCapturePlugin(record.Device.CapturePluginId);
                if (capturePlugin == null)
                {
                    if (this._suppressLoadErrors)
                    {
                        unloadedDevices.Add(record);
                        continue;
                    }

                    throw new PluginException(string.Format("Unable to load capture plugin ({0}) for device {1}.", record.Device.CapturePluginId, record.Device.DeviceId));
                }

                record.CapturePlugin = capturePlugin;

                if (this.GetFormatPlugin(record.Device.FormatPluginId) == null)
                {
                    if (this._suppressLoadErrors)
                    {
                        unloadedDevices.Add(record);
                        continue;
                    }

                    throw new PluginException(string.Format("Unable to load format plugin ({0}) for device {1}.", record.Device.FormatPluginId, record.Device.DeviceId));
                }

                record.FormatPlugin = this.GetFormatPlugin(record.Device.FormatPluginId);
            }

            //Remove any devices that failed to load...
            //This allows the application to continue for devices that properly loaded.
            unloadedDevices.ForEach(d => { this._devices.Remove(d); });
        }

        /// <summary>
        /// Returns null for an unknown id. A null id makes ContainsKey throw ArgumentNullException.
        /// </summary>
        protected ICapturePlugin GetCapturePlugin(string pluginId)
        {
            if (this._capturePlugins.ContainsKey(pluginId))
            {
                return this._capturePlugins[pluginId];
            }

            return null;
        }

        protected IFormatPlugin GetFormatPlugin(string pluginId)
        {
            if (this._formatPlugins.ContainsKey(pluginId))
            {
                return this._formatPlugins[pluginId];
            }

            return null;
        }

        /// <summary>
        /// Returns the first record whose DeviceId matches exactly, case included, or null when
        /// none does.
        /// </summary>
        public DeviceRecord GetDeviceRecord(string deviceId)
        {
            return this._devices.Where(d => d.Device.DeviceId == deviceId).FirstOrDefault();
        }
    }
}
