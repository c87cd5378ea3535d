/*
 * Reads the boolean hidden and readonly attributes of a named child of a configuration element,
 * treating anything absent or unparsable as false.
 */
namespace IxbeRio.Shared.Plugins
{
    using IxbeRio.Shared.Configuration;

    public class GenericCapture
    {
        /// <summary>
        /// A missing child, a missing attribute, or text that bool.TryParse rejects, such as "yes",
        /// all return false; "True" and "true" both give true.
        /// </summary>
        public bool getHiddenValue(CElement configbase, string elementname)
        {
            if (configbase.Element(elementname) != null 
                && configbase.Element(elementname).Attribute("hidden")!=null
                &&bool.TryParse(configbase.Element(elementname).Attribute("hidden").Value, out bool val))
            {
                return val;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Follows the same fallback rules as getHiddenValue, but for the readonly attribute.
        /// </summary>
        public bool getReadOnlyValue(CElement configbase, string elementname)
        {
            if (configbase.Element(elementname) != null 
                && configbase.Element(elementname).Attribute("readonly")!=null
                &&bool.TryParse(configbase.Element(elementname).Attribute("readonly").Value, out bool val))
            {
                return val;
            }
            else
            {
                return false;
            }
        }
    }
}
