namespace Devices.Nidek.Processors {
	using IxbeRio.Shared.Configuration;
	using IxbeRio.Shared.Devices;
	using IxbeRio.Shared.Plugins;
	using IxbeRio.Shared.Plugins.Interfaces;
	using IxbeRio.Shared.Web;
	using System;
	using System.IO;
	using System.Linq;
	using System.Xml;
	using System.Xml.Linq;
	using System.Xml.XPath;
	using static System.Convert;

	/// <summary>
	/// Add on file processor for Nidek.
	/// </summary>
	/// <seealso cref="IxbeRio.Shared.Plugins.Interfaces.IAddOnProcessor" />
	internal class AddOnProcessorODP : IAddOnProcessor {

		/// <summary>
		/// Adds the image file belonging to the given file as base64.
		/// </summary>
		/// <param name="data">The data.</param>
		/// <param name="config">The configuration.</param>
		/// <param name="sfile">The sfile.</param>
		/// <param name="addonData">The addon data.</param>
		public void FileToBase64(CapturedData data, Config config, string sfile, XElement addonData) {

			CElement el = config.Root.Element("images");
			string imagepath = Path.GetDirectoryName(sfile);
			string imagename = Path.GetFileNameWithoutExtension(sfile);
			// Substring(1) drops the first character of the filter, so "*.jpg" yields ".jpg"; an
			// empty filter throws.
			string extension = el.Element("imagefilefilter").Value.Substring(1);
			// The image shares the OPD file's folder and base name, e.g. C:\img\123_0102.OPD
			// becomes C:\img\123_0102.jpg.
			string addimagename = Path.Combine(imagepath, imagename + extension);

			// Files without a matching image are skipped silently.
			if (File.Exists(sfile) && File.Exists(addimagename)) {
				var doc = new XmlDocument();
				// A null resolver stops the loaded file from pulling in external DTDs or entities.
				doc.XmlResolver = null;
				doc.Load(sfile);

				// Throws if the file lacks a Summary or Exam node.
				string Summary = doc.SelectSingleNode("//Summary").InnerText;
				string Exam = doc.SelectSingleNode("//Exam").InnerText;

				var fileEl = XElement.Parse(@"<file/>");
				fileEl.Add(new XElement("comment", Summary + " " + Exam));
				fileEl.Add(new XElement("fileName", Path.GetFileName(addimagename)));
				// The MIME type is written with a trailing space inside the element.
				fileEl.Add(XElement.Parse("<mimeType>" + MimeType.GetMimeType(Path.GetExtension(addimagename)) + " </mimeType>"));

				string base64 = ToBase64String(File.ReadAllBytes(addimagename));

				fileEl.Add(XElement.Parse("<data>" + base64 + "</data>"));

				addonData.Add(fileEl);
			}
		}

		/// <summary>
		/// Processes the specified data.
		/// </summary>
		/// <param name="data">The data.</param>
		/// <param name="config">The configuration.</param>
		/// <returns>Processed device data.</returns>
		public XElement Process(CapturedData data, Config config) {

			// capture location
			CElement el = config.Root.Element("images");

			//"patient information id" + "date"
			var tmppattern = data.Data.XPathSelectElement("//Patient/ID").Value + "_" + data.Data.XPathSelectElement("//Date").Value.Replace("/", "") + "*.OPD";
			// The pattern is the patient ID, an underscore, the date without slashes, then any
			// suffix ending in .OPD, e.g. 123_01022020*.OPD.
			var files = Directory.GetFiles(el.Element("imagepath").Value, tmppattern);

			// build the addon
			XElement addonData = XElement.Parse(@"<files></files>");
			// Each match adds at most one file element; no matches leaves files empty.
			files.ToList().ForEach(fil => FileToBase64(data, config, fil, addonData));

			return addonData;
		}
	}
}
