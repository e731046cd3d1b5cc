using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class GainSensitivityGroupSettingRadio_42608_Lov
	{
		public static KeyValuePair<string, int?> ID_NORMAL = new KeyValuePair<string, int?>("ID_NORMAL", 0);
		public static KeyValuePair<string, int?> ID_NOISEOPTIMIZE = new KeyValuePair<string, int?>("ID_NOISEOPTIMIZE", 1);
		public static KeyValuePair<string, int?> ID_LOUDOUTPUT = new KeyValuePair<string, int?>("ID_LOUDOUTPUT", 2);
		public static KeyValuePair<string, int?> ID_REDUCEFEEDBACK = new KeyValuePair<string, int?>("ID_REDUCEFEEDBACK", 3);
		public static KeyValuePair<string, int?> ID_CUSTOM = new KeyValuePair<string, int?>("ID_CUSTOM", 4);
	}
}
