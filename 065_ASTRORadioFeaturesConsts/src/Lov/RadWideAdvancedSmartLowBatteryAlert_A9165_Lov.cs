using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadWideAdvancedSmartLowBatteryAlert_A9165_Lov
	{
		public static KeyValuePair<string, int?> ID_STANDARD = new KeyValuePair<string, int?>("ID_STANDARD", 0);
		public static KeyValuePair<string, int?> ID_EARLYWARNING = new KeyValuePair<string, int?>("ID_EARLYWARNING", 1);
	}
}
