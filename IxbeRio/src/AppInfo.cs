/*
 * Reads the entry assembly's title and version for display, looking up assembly attributes through
 * GetAttribute and building the version once, then caching it in a static field.
 */
using System.Windows.Forms;
using IxbeRio.Shared.Environment;
using System;
using System.Reflection;

namespace IxbeRio
{
    public static class AppInfo
    {
        /// <summary>
        /// Filled on the first Version read and never reset, so later reads return the same object.
        /// </summary>
        private static ApplicationVersion _version;
        
        public static string Name
        {
            get
            {
                AssemblyTitleAttribute name = ((AssemblyTitleAttribute)GetAttribute(typeof(AssemblyTitleAttribute)));
                if (name != null)
                {
                    return name.Title;
                }
                // An assembly without a title attribute yields an empty string, not null.
                return "";
            }
        }

        public static ApplicationVersion Version
        {
            get
            {
                if (_version == null)
                {
                    Version version = Assembly.GetEntryAssembly().GetName().Version;

                    _version = new ApplicationVersion(version.Major, version.Minor, version.Build);
                }

                return _version;
            }
        }

        /// <summary>
        /// Inherited attributes are ignored, and only the first match is returned; with no match
        /// the result is null.
        /// </summary>
        private static object GetAttribute(Type type)
        {
            object[] attributes = Assembly.GetEntryAssembly().GetCustomAttributes(type, false);
            if (attributes.Length > 0)
            {
                return attributes[0];
            }
            return null;
        }
    }
}
