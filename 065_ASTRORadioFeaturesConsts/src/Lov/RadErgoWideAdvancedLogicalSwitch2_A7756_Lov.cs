using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadErgoWideAdvancedLogicalSwitch2_A7756_Lov
	{
		public static KeyValuePair<string, int?> ID_LOWPOWEROPEN = new KeyValuePair<string, int?>("ID_LOWPOWEROPEN", 0);
		public static KeyValuePair<string, int?> ID_LOWPOWERCLOSED = new KeyValuePair<string, int?>("ID_LOWPOWERCLOSED", 1);
	}
}
