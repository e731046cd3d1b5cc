using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754_Lov
	{
		public static KeyValuePair<string, int?> ID_AUXCONTROL1 = new KeyValuePair<string, int?>("ID_AUXCONTROL1", null);
		public static KeyValuePair<string, int?> ID_AUXCONTROL2 = new KeyValuePair<string, int?>("ID_AUXCONTROL2", null);
		public static KeyValuePair<string, int?> ID_AUXCONTROL3 = new KeyValuePair<string, int?>("ID_AUXCONTROL3", null);
		public static KeyValuePair<string, int?> ID_EMERGENCY = new KeyValuePair<string, int?>("ID_EMERGENCY", null);
		public static KeyValuePair<string, int?> ID_FR = new KeyValuePair<string, int?>("ID_FR", null);
		public static KeyValuePair<string, int?> ID_INTERCOM = new KeyValuePair<string, int?>("ID_INTERCOM", null);
		public static KeyValuePair<string, int?> ID_RADIOSWAP = new KeyValuePair<string, int?>("ID_RADIOSWAP", null);
	}
}
