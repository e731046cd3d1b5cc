using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvPerFeaturesAstroAlertingToneTable_Lov
	{
		public static KeyValuePair<string, int?> ID_Tone_Signaling_Disabled = new KeyValuePair<string, int?>("ID_Tone_Signaling_Disabled", null);
	}
}
