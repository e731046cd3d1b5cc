using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class NoiseReductionGroupSettingRadio_42584_Lov
	{
		public static KeyValuePair<string, int?> ID_NORMAL = new KeyValuePair<string, int?>("ID_NORMAL", 0);
		public static KeyValuePair<string, int?> ID_OFF = new KeyValuePair<string, int?>("ID_OFF", 1);
		public static KeyValuePair<string, int?> ID_AGGRESSIVE = new KeyValuePair<string, int?>("ID_AGGRESSIVE", 2);
		public static KeyValuePair<string, int?> ID_EXTREME = new KeyValuePair<string, int?>("ID_EXTREME", 3);
		public static KeyValuePair<string, int?> ID_CUSTOM = new KeyValuePair<string, int?>("ID_CUSTOM", 4);
		public static KeyValuePair<string, int?> ID_AUTO = new KeyValuePair<string, int?>("ID_AUTO", 5);
	}
}
