using System;
using System.Text.RegularExpressions;

namespace SpecialFeatures.Comms.Util
{
	public struct HostVersion : IComparable
	{
		/// <summary>
		/// Allows one leading non-digit and an optional dot, so "12.3", "V12.3" and "123" all
		/// parse.
		/// </summary>
		internal static Regex VersionPattern { get; } = new Regex(@"^\D?(?<Major>\d{1,2})\.?(?<Minor>\d{1,2})");

		public HostVersion(bool success, short major, short minor)
		{
			Success = success;
			Major = major;
			Minor = minor;
		}

		public bool Success { get; }
		public short Major { get; }
		public short Minor { get; }

		public static HostVersion Parse(string hostVersionStr)
		{
			// A null string is matched as empty and so gives the default version.
			Match match = VersionPattern.Match(hostVersionStr ?? string.Empty);
			if (match.Success)
			{
				bool result = TryParseVersionPart(match.Groups["Major"], out short major);
				// Success is true only when both parts parse; either part failing still returns a
				// version, with Success false.
				result &= TryParseVersionPart(match.Groups["Minor"], out short minor);
				return new HostVersion(result, major, minor);
			}
			return new HostVersion();
		}

		private static bool TryParseVersionPart(Group group, out short value)
		{
			value = 0;
			return group.Success && short.TryParse(group.Value, out value);
		}

		public int CompareTo(object obj)
		{
			// A HostVersion argument is used as is; any other argument is reparsed from its text, so
			// any object whose string looks like a version compares; unparsable text sorts this
			// instance first.
			var version = obj is HostVersion other ? other : Parse(obj.ToString());
			if (version.Equals(new HostVersion()))
			{
				return -1;
			}
			int compareVersion = Major.CompareTo(version.Major);
			if (compareVersion == 0)
			{
				compareVersion = Minor.CompareTo(version.Minor);
			}
			return compareVersion;
		}
	}
}
