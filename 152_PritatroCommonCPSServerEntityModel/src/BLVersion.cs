using System;
using System.Globalization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A version of a codeplug or a data model, such as "R01.02.03" or "1.2". A leading non-digit
    /// tag is dropped; missing parts count as 0. Versions compare by value.
    /// </summary>
    [Serializable]
    public class BLVersion : IComparable<BLVersion>, IComparable
    {
        public static readonly BLVersion DefaultBLVersion = new BLVersion();

        /// <summary>
        /// The version of a BLVersion made from no text: 0.0.
        /// </summary>
        public static readonly Version DefaultVersion = new Version(0, 0);

        public Version version;

        public BLVersion()
        {
            this.version = new Version(0, 0);
        }

        public BLVersion(string ver)
        {
            this.version = Parse(ver);
        }

        private static Version Parse(string ver)
        {
            if (string.IsNullOrEmpty(ver))
            {
                return new Version(0, 0);
            }

            int start = 0;
            while (start < ver.Length && !char.IsDigit(ver[start]))
            {
                start++;
            }

            string[] parts = ver.Substring(start).Split('.');
            int[] numbers = new int[Math.Max(2, parts.Length)];
            for (int i = 0; i < parts.Length && i < 4; i++)
            {
                numbers[i] = int.Parse(parts[i], NumberStyles.Integer, CultureInfo.InvariantCulture);
            }

            switch (parts.Length)
            {
                case 0:
                case 1:
                case 2:
                    return new Version(numbers[0], numbers[1]);
                case 3:
                    return new Version(numbers[0], numbers[1], numbers[2]);
                default:
                    return new Version(numbers[0], numbers[1], numbers[2], numbers[3]);
            }
        }

        /// <summary>
        /// True when major and minor (the first two parts) are the same.
        /// </summary>
        public bool EqualsMajMid(BLVersion other)
        {
            return !ReferenceEquals(other, null) && this.version.Major == other.version.Major && this.version.Minor == other.version.Minor;
        }

        public int CompareTo(BLVersion other)
        {
            if (ReferenceEquals(other, null))
            {
                return 1;
            }
            return this.version.CompareTo(other.version);
        }

        public int CompareTo(object obj)
        {
            return this.CompareTo(obj as BLVersion);
        }

        public override bool Equals(object obj)
        {
            BLVersion other = obj as BLVersion;
            return !ReferenceEquals(other, null) && this.version.Equals(other.version);
        }

        public override int GetHashCode()
        {
            return this.version.GetHashCode();
        }

        public override string ToString()
        {
            return this.version.ToString();
        }

        public static bool operator ==(BLVersion left, BLVersion right)
        {
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        public static bool operator !=(BLVersion left, BLVersion right)
        {
            return !(left == right);
        }

        public static bool operator >(BLVersion left, BLVersion right)
        {
            return !ReferenceEquals(left, null) && left.CompareTo(right) > 0;
        }

        public static bool operator <(BLVersion left, BLVersion right)
        {
            return ReferenceEquals(left, null) ? !ReferenceEquals(right, null) : left.CompareTo(right) < 0;
        }

        public static bool operator >=(BLVersion left, BLVersion right)
        {
            return !(left < right);
        }

        public static bool operator <=(BLVersion left, BLVersion right)
        {
            return !(left > right);
        }
    }
}
