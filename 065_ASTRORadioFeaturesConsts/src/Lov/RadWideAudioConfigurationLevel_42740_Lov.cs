using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadWideAudioConfigurationLevel_42740_Lov
	{
		public static KeyValuePair<string, int?> ID_BASIC = new KeyValuePair<string, int?>("ID_BASIC", 0);
		public static KeyValuePair<string, int?> ID_ENHANCED = new KeyValuePair<string, int?>("ID_ENHANCED", 1);
	}
}
