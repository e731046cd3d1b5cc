using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179_Lov
	{
		public static KeyValuePair<string, int?> ID_GLOBAL = new KeyValuePair<string, int?>("ID_GLOBAL", 0);
		public static KeyValuePair<string, int?> ID_CNVTRKSPECIFICFORMINLOWONLY = new KeyValuePair<string, int?>("ID_CNVTRKSPECIFICFORMINLOWONLY", 1);
	}
}
