using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvPerRxOptionsRxVoiceSignalType_A9044_Lov
	{
		public static KeyValuePair<string, int?> ID_NONASTRO = new KeyValuePair<string, int?>("ID_NONASTRO", 0);
		public static KeyValuePair<string, int?> ID_MIXEDMODE = new KeyValuePair<string, int?>("ID_MIXEDMODE", 1);
		public static KeyValuePair<string, int?> ID_ASTRO = new KeyValuePair<string, int?>("ID_ASTRO", 2);
	}
}
