/*
 * Parses and prints a four-part version number. Within its namespace, Version refers to this class
 * rather than System.Version.
 */
using System;
using System.Linq;

namespace Dratara.Infrastructure.Utils.Helpers
{
    /// <summary>
    /// A version number "major.minor[.build[.revision]]".
    /// </summary>
    public class Version
    {
        public Version(int major, int minor, int build, int revision)
        {
            Major = major;
            Minor = minor;
            Build = build;
            Revision = revision;
        }

        public int Major { get; }

        public int Minor { get; }

        public int Build { get; }

        public int Revision { get; }

        /// <summary>
        /// Throws FormatException for a text that is not such a version.
        /// </summary>
        public static Version Parse(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }
            // Every dot-separated part must be an integer, so "1..2" and "1.a" fail in int.Parse.
            // "-1" parses, and the check below then rejects it.
            var parts = value.Trim().Split('.').Select(int.Parse).ToArray();
            if (parts.Length < 2 || parts.Length > 4 || parts.Any(part => part < 0))
            {
                throw new FormatException("Invalid version: " + value);
            }
            // Missing parts become 0, so "2.5" gives 2.5.0.0.
            return new Version(parts[0], parts[1], parts.Length > 2 ? parts[2] : 0, parts.Length > 3 ? parts[3] : 0);
        }

        public override string ToString()
        {
            return $"{Major}.{Minor}.{Build}.{Revision}";
        }
    }
}
