using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadErgoCfgKMConventionalKMButtonFeature_A19646_Lov
	{
		public static KeyValuePair<string, int?> ID_AUXCONTROL1 = new KeyValuePair<string, int?>("ID_AUXCONTROL1", null);
		public static KeyValuePair<string, int?> ID_AUXCONTROL2 = new KeyValuePair<string, int?>("ID_AUXCONTROL2", null);
		public static KeyValuePair<string, int?> ID_AUXCONTROL3 = new KeyValuePair<string, int?>("ID_AUXCONTROL3", null);
		public static KeyValuePair<string, int?> ID_DIM = new KeyValuePair<string, int?>("ID_DIM", null);
		public static KeyValuePair<string, int?> ID_EMERGENCY = new KeyValuePair<string, int?>("ID_EMERGENCY", null);
		public static KeyValuePair<string, int?> ID_RADIOSWAP = new KeyValuePair<string, int?>("ID_RADIOSWAP", null);
		public static KeyValuePair<string, int?> ID_THIRDPARTY = new KeyValuePair<string, int?>("ID_THIRDPARTY", null);
	}
}
