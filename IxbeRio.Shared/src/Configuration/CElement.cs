using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace IxbeRio.Shared.Configuration
{
    /// <summary>
    /// An element of a configuration. Changes go straight into the configuration's document.
    /// </summary>
    public class CElement
    {
        private readonly XElement _element;

        public CElement(string name)
            : this(new XElement(name))
        {
        }

        internal CElement(XElement element)
        {
            _element = element;
        }

        public string Value
        {
            get { return _element.Value; }
        }

        /// <summary>
        /// Null when there is no child of that name.
        /// </summary>
        public CElement Element(string name)
        {
            XElement child = _element.Element(name);
            return child == null ? null : new CElement(child);
        }

        public IEnumerable<CElement> Elements(string name)
        {
            return _element.Elements(name).Select(e => new CElement(e)).ToList();
        }

        /// <summary>
        /// Null when there is no attribute of that name.
        /// </summary>
        public CAttribute Attribute(string name)
        {
            XAttribute attribute = _element.Attribute(name);
            return attribute == null ? null : new CAttribute(attribute);
        }

        public void SetValue(object value)
        {
            _element.Value = CAttribute.ToText(value);
        }

        public void AddChild(CElement child)
        {
            _element.Add(child._element);
        }

        public void AddAttribute(CAttribute attribute)
        {
            _element.Add(attribute.Attribute);
        }
    }
}
