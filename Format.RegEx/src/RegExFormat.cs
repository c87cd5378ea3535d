namespace Format.RegEx
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Xsl;
    using IxbeRio.Shared.Configuration;
    using IxbeRio.Shared.Plugins;
    using IxbeRio.Shared.Plugins.Interfaces;
    using IxbeRio.Shared.Settings;

    /// <summary>
    /// Format the doc using a RegEx format xml file.
    /// </summary>
    internal class RegExFormat : IFormatPlugin
    {
        /// <summary>
        /// Gets the ID of the plugin.
        /// </summary>
        public string PluginId => "FORMAT_REGEX";

        /// <summary>
        /// Take in a data stream and return a formatted XML document
        /// </summary>
        /// <param name="config">The configuration element this plugin should use</param>
        /// <param name="data">Data stream</param>
        /// <param name="state">The current capture state</param>
        /// <returns>An XML document that represents the results of the format</returns>
        public XElement FormatData(Config config, Stream data, CaptureState state)
        {
            CElement baseNode = config.Root.Element("regexFormat");
            string regexFile = baseNode.Element("formatFile").Value.Trim();
            // Rule files are embedded resources, found by the namespace prefix plus the configured
            // file name.
            string resourceName = string.Format("Format.RegEx.{0}", regexFile);
            Stream regexDataStream =
                Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);

            if (regexDataStream == null)
            {
                throw new FileNotFoundException(string.Format("Could not load format file: {0}", regexFile));
            }

            string regexDataString;
            using (StreamReader regexReader = new StreamReader(regexDataStream))
                regexDataString = regexReader.ReadToEnd();

            XmlDocument regexDoc = new XmlDocument();
            try
            {
                regexDoc.LoadXml(regexDataString);
            }
            catch (Exception ex)
            {
                // Rethrows with the rule file name added. The message keeps only the text of the
                // original error.
                throw new XmlException(string.Format(
                    "Could not LoadXML from file: {0} error: {1}", regexFile, ex.Message));
            }

            string strData = new StreamReader(data).ReadToEnd();

            foreach (XmlNode node in regexDoc.SelectNodes("reformat/regex/transform"))
            {
                // Multiline is always on, so ^ and $ match at each line break and not only at the
                // ends of the whole text.
                RegexOptions options = RegexOptions.Multiline;
                XmlAttribute attrib = node.Attributes["explicit"];
                // Only the value "true", in any case, turns the option on. A missing or other
                // value leaves it off.
                if (attrib != null && attrib.Value.ToLower() == "true")
                {
                    options |= RegexOptions.ExplicitCapture;
                }

                attrib = node.Attributes["ignorecase"];
                if (attrib != null && attrib.Value.ToLower() == "true")
                {
                    options |= RegexOptions.IgnoreCase;
                }

                string search = node["search"].InnerText;
                string replace = node["replace"].InnerText;

                search = FixCDataEncoding(search);
                replace = FixCDataEncoding(replace);

                // Each rule runs on the output of the one before it, so the order of transform
                // elements in the rule file matters.
                strData = Regex.Replace(strData, search, replace, options);
            }

            // The single Data root lets the rule output hold several top-level elements. The
            // replaced text must still be well-formed XML content, or the parse below throws.
            strData = string.Format("<Data>{0}</Data>", strData);

            XElement tdoc = null;
            string transformFile = baseNode.Element("dataTransformFile").Value.Trim();
            string tfileResource = string.Format("Format.RegEx.{0}", transformFile);
            Stream tstream = Assembly.GetExecutingAssembly().GetManifestResourceStream(tfileResource);
            // A missing stylesheet resource is not an error. The untransformed Data document is
            // returned instead.
            if (tstream != null)
            {
                using (XmlReader xslReader = XmlReader.Create(tstream, new XmlReaderSettings { CloseInput = true }))
                {
                    XslCompiledTransform trans = new XslCompiledTransform();
                    trans.Load(xslReader);

                    using (StringReader srd = new StringReader(strData))
                    using (StringWriter swr = new StringWriter())
                    {
                        using (XmlReader xdr = XmlReader.Create(srd))
                        {
                            trans.Transform(xdr, null, swr);
                        }

                        // The stylesheet must produce one root element, or this parse throws.
                        tdoc = XElement.Parse(swr.ToString());
                    }
                }
            }

            if (tdoc == null)
            {
                tdoc = XElement.Parse(strData);
            }

            // This is reached only when every step above has succeeded. An exception leaves the
            // flag unchanged.
            state.FormatSuccessful = true;
            return tdoc;
        }

        private string FixCDataEncoding(string cdata)
        {
            // Turns the escape text \n and \r in a rule into a real newline and carriage return,
            // and a doubled backslash into a single one, so rule files can hold line breaks inside
            // CDATA. One pass from the left, so a doubled backslash before n stays \n.
            return Regex.Replace(cdata, @"\\([\\nr])",
                m => m.Groups[1].Value == "n" ? "\n" : m.Groups[1].Value == "r" ? "\r" : "\\");
        }

        /// <summary>
        /// Do nothing at this point, nothing configurable.
        /// </summary>
        /// <param name="config">current configuration</param>
        /// <param name="settings">list of settings containing information to be configured</param>
        public void GetSettings(Config config, SettingsList settings)
        {
        }

        /// <summary>
        /// Do nothing at this point, nothing configurable.
        /// </summary>
        /// <param name="config">current configuration</param>
        /// <param name="settings">list of settings containing information to be saved</param>
        public void SaveSettings(Config config, SettingsList settings)
        {
        }
    }
}
