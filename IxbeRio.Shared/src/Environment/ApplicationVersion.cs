/*
 * Holds a three-part version number, built from integers or by parsing a dotted string, and orders
 * versions by Major, then Minor, then Build. The >, < and == operators all defer to CompareTo, and
 * != negates ==, so the ordering rule lives in one place. Parts that are missing or not numeric
 * hold -1, which sorts below any real part.
 */
using System;

namespace IxbeRio.Shared.Environment
{
    public class ApplicationVersion :IComparable<ApplicationVersion>
    {
        public int Major { get; set; }
        public int Minor { get; set; }
        public int Build { get; set; }

        public static bool operator >(ApplicationVersion x, ApplicationVersion y)
        {
            return x.CompareTo(y) == 1;
        }

        public static bool operator <(ApplicationVersion x, ApplicationVersion y)
        {
            return x.CompareTo(y) == -1;
        }

        /// <summary>
        /// The reference and null checks come first, so two nulls are equal, a single null is
        /// unequal, and CompareTo is only reached with two instances.
        /// </summary>
        public static bool operator ==(ApplicationVersion x, ApplicationVersion y)
        {
            if (ReferenceEquals(x, y))
                return true;

            if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
                return false;

            return x.CompareTo(y) == 0;
        }

        public static bool operator !=(ApplicationVersion x, ApplicationVersion y)
        {
            return (x == y) == false;
        }

        /// <summary>
        /// Splits on dots and fills the parts in order, ignoring anything after the third. For
        /// example "2.5" gives 2, 5, -1 and "2.x.1" gives 2, -1, 1, while a null string leaves all
        /// three at -1.
        /// </summary>
        public ApplicationVersion(string versionString)
        {
            Func<string, int> toInt = (value) =>
                {
                    int result;
                    return int.TryParse(value, out result) ? result : -1;
                };

            this.Major = -1;
            this.Minor = -1;
            this.Build = -1;

            if (versionString != null)
            {
                string[] versionBits = versionString.Split('.');
                if(versionBits.Length > 0)
                    this.Major = toInt(versionBits[0]);
                if (versionBits.Length > 1)
                    this.Minor = toInt(versionBits[1]);
                if (versionBits.Length > 2)
                    this.Build = toInt(versionBits[2]);
            }
        }

        public ApplicationVersion(int major, int minor, int build)
        {
            this.Major = major;
            this.Minor = minor;
            this.Build = build;
        }

        /// <summary>
        /// Compares numbers, not text, so 1.10.0 is above 1.9.0. For 1.2.10 against 1.3.0 the
        /// Majors tie and Minor 2 &lt; 3 returns -1.
        /// </summary>
        public int CompareTo(ApplicationVersion other)
        {
            if (other == null)
                return 0;

            if (this.Major > other.Major)
                return 1;
            else if (this.Major == other.Major)
            {
                if (this.Minor > other.Minor)
                    return 1;
                else if (this.Minor == other.Minor)
                {
                    if (this.Build > other.Build)
                        return 1;
                    else if (this.Build == other.Build)
                        return 0;
                    else if (this.Build < other.Build)
                        return -1;
                }
                else if (this.Minor < other.Minor)
                    return -1;
            }
            else if (this.Major < other.Major)
                return -1;

            return 0;
        }

        public override string ToString()
        {
            return string.Format("{0}.{1}.{2}", this.Major, this.Minor, this.Build);
        }
    }
}
