using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650_Lov
	{
		public static KeyValuePair<string, int?> ID_FR = new KeyValuePair<string, int?>("ID_FR", null);
		public static KeyValuePair<string, int?> ID_INTERCOM = new KeyValuePair<string, int?>("ID_INTERCOM", null);
		public static KeyValuePair<string, int?> ID_RADIOSWAP = new KeyValuePair<string, int?>("ID_RADIOSWAP", null);
	}
}
