using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadProfAudioSettingsInternalMicSourceMode_A22193_Lov
	{
		public static KeyValuePair<string, int?> ID_PROXIMITYMIC1 = new KeyValuePair<string, int?>("ID_PROXIMITYMIC1", 7);
		public static KeyValuePair<string, int?> ID_PROXIMITYMIC2 = new KeyValuePair<string, int?>("ID_PROXIMITYMIC2", 8);
	}
}
