using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadWideTransmitPowerLevelsBandSplitOverride_A41064_Lov
	{
		public static KeyValuePair<string, int?> ID_UHFR1 = new KeyValuePair<string, int?>("ID_UHFR1", 1);
		public static KeyValuePair<string, int?> ID_UHFR2 = new KeyValuePair<string, int?>("ID_UHFR2", 2);
	}
}
