using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadWideAdvancedAuxPTTAudioSource_A7529_Lov
	{
		public static KeyValuePair<string, int?> ID_AUX_TX = new KeyValuePair<string, int?>("ID_AUX_TX", 1);
	}
}
