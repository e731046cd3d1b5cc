using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadErgoWideAdvancedActiveMicForBTPTT_43051_Lov
	{
		public static KeyValuePair<string, int?> ID_RADIOMIC = new KeyValuePair<string, int?>("ID_RADIOMIC", 0);
		public static KeyValuePair<string, int?> ID_RSMMIC = new KeyValuePair<string, int?>("ID_RSMMIC", 1);
		public static KeyValuePair<string, int?> ID_WIRELESSMIC = new KeyValuePair<string, int?>("ID_WIRELESSMIC", 2);
		public static KeyValuePair<string, int?> ID_WIRELESSMICONLY = new KeyValuePair<string, int?>("ID_WIRELESSMICONLY", 3);
	}
}
