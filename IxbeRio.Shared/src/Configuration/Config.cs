using System.IO;
using System.Xml.Linq;

namespace IxbeRio.Shared.Configuration
{
    /// <summary>
    /// A device configuration: an XML document whose root element the plug-ins read and change
    /// through CElement. It is read from a device's base configuration or a saved file and
    /// written back with Save.
    /// </summary>
    public class Config
    {
        private readonly XDocument _document;

        public CElement Root
        {
            get { return _document.Root == null ? null : new CElement(_document.Root); }
        }

        public Config(string xml)
        {
            _document = XDocument.Parse(xml);
        }

        public static Config Load(string filePath)
        {
            return new Config(File.ReadAllText(filePath));
        }

        public void Save(string filePath)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            _document.Save(filePath);
        }

        public override string ToString()
        {
            return _document.ToString();
        }
    }
}
