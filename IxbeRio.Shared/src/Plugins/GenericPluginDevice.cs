/*
 * Describes one device offered by a plugin through settable ids, a configuration name and a
 * preview transform name. It reads the configuration and transform text from embedded resources of
 * an assembly the caller supplies. The parameterless GetBaseConfiguration and GetPreviewTransform
 * throw ArgumentException, so a derived device must override them before they are used.
 */
using System.IO;
using System.Reflection;
using IxbeRio.Shared.Exceptions;
using IxbeRio.Shared.Plugins.Delegates;
using IxbeRio.Shared.Plugins.Interfaces;


namespace IxbeRio.Shared.Plugins
{
	public class GenericPluginDevice : IPluginDeviceDescriptor
	{
		public string DeviceId { get; set; }
		public string DeviceManufacturer { get; set; }
		public string DeviceModel { get; set; }
		public string CapturePluginId { get; set; }
		public string FormatPluginId { get; set; }
		public string Configuration { get; set; }
		public string PreviewTransform { get; set; }
		
		public IPostProcessor PostProcessor {get; set; }
		public IAddOnProcessor AddOnProcessor { get; set; }
		public PostSubmitProcessorDelegate PostSubmitProcessor { get; set; }
		
		public virtual string GetBaseConfiguration()
		{
			throw new System.ArgumentException("GenericDevice GetBaseConfiguration should not be accessed. Incorrect GenericeDevice Implementation", "GenericDevice");
		}

		/// <summary>
		/// The resource name joins the namespace and file name: namespace "Foo" and Configuration
		/// "a.xml" give Devices.Foo.Configuration.a.xml. A missing resource throws PluginException
		/// naming the device. Disposing the reader also closes the stream.
		/// </summary>
		public string GetBaseConfiguration(Assembly oAssembly, string sNameSpace)
		{
			string sResource = string.Format("Devices.{0}.Configuration.{1}",sNameSpace, Configuration);
			
			Stream stream = oAssembly.GetManifestResourceStream(sResource);
			if (stream == null)
			{
				throw new PluginException(string.Format("Unable to load configuration for {0}.", DeviceId));
			}
				
			using (StreamReader reader = new StreamReader(stream))
				return reader.ReadToEnd();
		}

		public string GetConfigurationFilename()
		{
			return Configuration;
		}

		
		public virtual string GetPreviewTransform()
		{
			throw new System.ArgumentException("GenericDevice GetPreviewTransform should not be accessed. Incorrect GenericeDevice Implementation", "GenericDevice");
		}
		
		/// <summary>
		/// An empty or null PreviewTransform returns an empty string without touching the assembly.
		/// Otherwise the lookup mirrors the configuration one, under Transforms.
		/// </summary>
		public string GetPreviewTransform(Assembly oAssembly, string sNameSpace)
		{
			if (!string.IsNullOrEmpty(PreviewTransform))
			{
				string sResource = string.Format("Devices.{0}.Transforms.{1}",sNameSpace, PreviewTransform);
			
				Stream stream = oAssembly.GetManifestResourceStream(sResource);
				if (stream == null)
				{
					throw new PluginException(string.Format("Unable to load transform for {0}.", DeviceId));
				}
				
				using (StreamReader reader = new StreamReader(stream))
					return reader.ReadToEnd();
			}
			
			return "";
		}
	}
}
