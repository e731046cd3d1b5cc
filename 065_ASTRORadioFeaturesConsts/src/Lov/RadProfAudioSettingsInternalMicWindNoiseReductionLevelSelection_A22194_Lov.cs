using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194_Lov
	{
		public static KeyValuePair<string, int?> ID_OFF = new KeyValuePair<string, int?>("ID_OFF", 0);
		public static KeyValuePair<string, int?> ID_NORMAL = new KeyValuePair<string, int?>("ID_NORMAL", 1);
		public static KeyValuePair<string, int?> ID_AGGRESSIVE = new KeyValuePair<string, int?>("ID_AGGRESSIVE", 2);
	}
}
