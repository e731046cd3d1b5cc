using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291_Lov
	{
		public static KeyValuePair<string, int?> ID_OFF = new KeyValuePair<string, int?>("ID_OFF", 0);
		public static KeyValuePair<string, int?> ID_NORMAL = new KeyValuePair<string, int?>("ID_NORMAL", 1);
		public static KeyValuePair<string, int?> ID_AGGRESSIVE = new KeyValuePair<string, int?>("ID_AGGRESSIVE", 2);
		public static KeyValuePair<string, int?> ID_XTREME1_SIDED = new KeyValuePair<string, int?>("ID_XTREME1_SIDED", 3);
		public static KeyValuePair<string, int?> ID_AUTO = new KeyValuePair<string, int?>("ID_AUTO", 4);
	}
}
