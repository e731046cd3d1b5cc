using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvSysGeneralQc2Name_A42231_Lov
	{
		public static KeyValuePair<string, int?> ID_TONEA = new KeyValuePair<string, int?>("ID_TONEA", null);
		public static KeyValuePair<string, int?> ID_TONEB = new KeyValuePair<string, int?>("ID_TONEB", null);
		public static KeyValuePair<string, int?> ID_TONEC = new KeyValuePair<string, int?>("ID_TONEC", null);
		public static KeyValuePair<string, int?> ID_TONED = new KeyValuePair<string, int?>("ID_TONED", null);
	}
}
