namespace Devices.Nidek.Processors {
	using IxbeRio.Shared.Configuration;
	using IxbeRio.Shared.Devices;
	using IxbeRio.Shared.Plugins;
	using IxbeRio.Shared.Plugins.Interfaces;
	using IxbeRio.Shared.Web;
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using System.Xml.Linq;
	using static System.Convert;

	/// <summary>
	/// Add on file processor for Nidek.
	/// </summary>
	/// <seealso cref="IxbeRio.Shared.Plugins.Interfaces.IAddOnProcessor" />
	internal class AddOnProcessor : IAddOnProcessor {
		/// <summary>
		/// Adds the file named by the node as base64.
		/// </summary>
		/// <param name="data">The data.</param>
		/// <param name="config">The configuration.</param>
		/// <param name="node">The node.</param>
		/// <param name="addonData">The addon data.</param>
		public void FileToBase64(CapturedData data, Config config, XElement node, XElement addonData) {
			// The imagepath setting is both the lookup root and the containment boundary.
			CElement el = config.Root.Element("images");

			string sfile = node.Value;
			string filename = Path.Combine(el.Element("imagepath").Value, sfile);

			// Files outside imagepath, missing, or ending in .BMP (any case) are left untouched.
			if (IsInsideFolder(el.Element("imagepath").Value, filename) && File.Exists(filename) && Path.GetExtension(sfile).ToUpper() != ".BMP") {
				// Clears the file name so the node holds only the embedded file element.
				node.Value = "";

				var fileEl = XElement.Parse(@"<file/>");
				fileEl.Add(XElement.Parse("<comment>Integrator Upload</comment>"));
				fileEl.Add(new XElement("fileName", sfile));
				// The MIME type is written with a trailing space inside the element.
				fileEl.Add(XElement.Parse("<mimeType>" + MimeType.GetMimeType(Path.GetExtension(sfile)) + " </mimeType>"));

				string base64 = ToBase64String(File.ReadAllBytes(filename));

				fileEl.Add(XElement.Parse("<data>" + base64 + "</data>"));

				// The same element goes into both the captured data and the add-on list, so both
				// carry the base64 payload.
				node.Add(fileEl);
				addonData.Add(fileEl);
			}
		}

		/// <summary>
		/// Determines whether the path lies within the given folder.
		/// </summary>
		/// <param name="folder">The folder.</param>
		/// <param name="path">The path.</param>
		/// <returns>True if the path is within the folder.</returns>
		private static bool IsInsideFolder(string folder, string path) {
			string root = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
			// The trailing separator stops a sibling such as C:\imgs from passing for C:\img.
			if (!root.EndsWith(Path.DirectorySeparatorChar.ToString())) {
				root += Path.DirectorySeparatorChar;
			}
			string full = Path.GetFullPath(path);
			// Ordinal ignore-case compares paths the way Windows treats them, independent of
			// culture.
			return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Processes the specified data.
		/// </summary>
		/// <param name="data">The data.</param>
		/// <param name="config">The configuration.</param>
		/// <returns>
		/// Processed device data.
		/// </returns>
		public XElement Process(CapturedData data, Config config) {
			// Only these element names are treated as image references.
			var imageNodes = new List<string> { "RingImage", "KMImage", "AccImage", "RetroImage" };
			XElement addonData = XElement.Parse(@"<files></files>");

			// select nodes with matching file names.
			var nodes = data.Data.Descendants().Where(e => imageNodes.Contains(e.Name.LocalName) && !string.IsNullOrEmpty(e.Value)).ToList();

			// convert image files to base 64 strings.
			nodes.ForEach(node => FileToBase64(data, config, node, addonData));

			// Returns an empty files element when no node names an acceptable file.
			return addonData;
		}
	}
}
