using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvSysGeneralQc2CallFormat_A42230_Lov
	{
		public static KeyValuePair<string, int?> ID_AB = new KeyValuePair<string, int?>("ID_AB", 0);
		public static KeyValuePair<string, int?> ID_ABLONGB = new KeyValuePair<string, int?>("ID_ABLONGB", 3);
		public static KeyValuePair<string, int?> ID_ABADCD = new KeyValuePair<string, int?>("ID_ABADCD", 8);
		public static KeyValuePair<string, int?> ID_ABCD = new KeyValuePair<string, int?>("ID_ABCD", 9);
	}
}
