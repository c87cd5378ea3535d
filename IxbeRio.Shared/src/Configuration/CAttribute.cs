/*
 * Wraps an XAttribute with a declared type so configuration values are stored as invariant-culture
 * text. SetValue converts any value through ToText, and Boolean attributes are normalized to
 * lowercase "true" or "false".
 */
using System;
using System.Globalization;
using System.Xml.Linq;

namespace IxbeRio.Shared.Configuration
{
    public enum ConfigType
    {
        String,
        Boolean
    }

    /// <summary>
    /// An attribute of a configuration element, such as readonly or hidden.
    /// </summary>
    public class CAttribute
    {
        internal XAttribute Attribute { get; private set; }

        public ConfigType Type { get; private set; }

        public CAttribute(string name, ConfigType type)
        {
            Attribute = new XAttribute(name, "");
            Type = type;
        }

        internal CAttribute(XAttribute attribute)
        {
            Attribute = attribute;
            // Attributes wrapped from an existing document are treated as String, so SetValue does
            // not normalize them.
            Type = ConfigType.String;
        }

        public string Value
        {
            get { return Attribute.Value; }
        }

        /// <summary>
        /// A Boolean attribute keeps only "true" or "false".
        /// </summary>
        public void SetValue(object value)
        {
            string text = ToText(value);
            if (Type == ConfigType.Boolean)
            {
                // bool.Parse accepts "True" or " false " but throws FormatException on "1" or on
                // "", which is what a null value becomes.
                text = bool.Parse(text) ? "true" : "false";
            }

            Attribute.Value = text;
        }

        internal static string ToText(object value)
        {
            if (value == null)
            {
                return "";
            }

            if (value is bool)
            {
                // This is handled separately because Convert.ToString would give "True".
                return (bool)value ? "true" : "false";
            }

            // Using the invariant culture keeps 1.5 as "1.5" on any machine, never "1,5".
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
