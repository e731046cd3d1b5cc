/*
 * Shorthand predicates that turn the sign of IComparable.CompareTo into booleans; for HostVersion,
 * an unparsable argument makes LowerThan true.
 */
using System;

namespace SpecialFeatures.Comms.Util
{
	public static class ComparableExtention
	{
		public static bool GreaterThan(this IComparable comarable, object obj)
		{
			return comarable.CompareTo(obj) > 0;
		}

		public static bool LowerThan(this IComparable comarable, object obj)
		{
			return comarable.CompareTo(obj) < 0;
		}

		public static bool EqualTo(this IComparable comarable, object obj)
		{
			return comarable.CompareTo(obj) == 0;
		}
	}
}
