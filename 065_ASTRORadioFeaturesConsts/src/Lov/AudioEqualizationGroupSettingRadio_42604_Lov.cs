using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class AudioEqualizationGroupSettingRadio_42604_Lov
	{
		public static KeyValuePair<string, int?> ID_NORMAL = new KeyValuePair<string, int?>("ID_NORMAL", 0);
		public static KeyValuePair<string, int?> ID_TREBLEBOOST = new KeyValuePair<string, int?>("ID_TREBLEBOOST", 1);
		public static KeyValuePair<string, int?> ID_LOWCUT = new KeyValuePair<string, int?>("ID_LOWCUT", 2);
		public static KeyValuePair<string, int?> ID_REDUCEFEEDBACK = new KeyValuePair<string, int?>("ID_REDUCEFEEDBACK", 3);
		public static KeyValuePair<string, int?> ID_CUSTOM = new KeyValuePair<string, int?>("ID_CUSTOM", 4);
	}
}
