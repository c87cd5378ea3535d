using System;
using System.Globalization;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

namespace IxbeRio.Shared.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Parses a date in the current culture, then in the invariant culture. False and
        /// DateTime.MinValue when neither reads it.
        /// </summary>
        public static bool TryCulturalParse(this string value, out DateTime result)
        {
            return DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out result)
                || DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out result);
        }

        /// <summary>
        /// Gives every user full control of the file or folder, so that all users of the machine
        /// share the program's data. Does nothing where the platform has no access-control lists.
        /// </summary>
        public static void GrantAllAccess(this string path)
        {
            var everyone = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
            try
            {
                if (Directory.Exists(path))
                {
                    DirectorySecurity security = Directory.GetAccessControl(path);
                    security.AddAccessRule(new FileSystemAccessRule(everyone, FileSystemRights.FullControl,
                        InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.None, AccessControlType.Allow));
                    Directory.SetAccessControl(path, security);
                }
                else if (File.Exists(path))
                {
                    FileSecurity security = File.GetAccessControl(path);
                    security.AddAccessRule(new FileSystemAccessRule(everyone, FileSystemRights.FullControl, AccessControlType.Allow));
                    File.SetAccessControl(path, security);
                }
            }
            catch (PlatformNotSupportedException)
            {
            }
        }
    }
}
