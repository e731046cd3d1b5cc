using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class SecWideGeneralSecureOperation_A9067_Lov
	{
		public static KeyValuePair<string, int?> ID_DISABLED = new KeyValuePair<string, int?>("ID_DISABLED", 0);
		public static KeyValuePair<string, int?> ID_HARDWARE = new KeyValuePair<string, int?>("ID_HARDWARE", 1);
		public static KeyValuePair<string, int?> ID_SOFTWARE = new KeyValuePair<string, int?>("ID_SOFTWARE", 3);
		public static KeyValuePair<string, int?> ID_ADVANCEDDIGITALPRIVACY = new KeyValuePair<string, int?>("ID_ADVANCEDDIGITALPRIVACY", null);
	}
}
