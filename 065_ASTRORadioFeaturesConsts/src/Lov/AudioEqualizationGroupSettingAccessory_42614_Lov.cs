using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class AudioEqualizationGroupSettingAccessory_42614_Lov
	{
		public static KeyValuePair<string, int?> ID_NORMAL = new KeyValuePair<string, int?>("ID_NORMAL", 0);
		public static KeyValuePair<string, int?> ID_TREBLEBOOST = new KeyValuePair<string, int?>("ID_TREBLEBOOST", 1);
		public static KeyValuePair<string, int?> ID_LOWCUT = new KeyValuePair<string, int?>("ID_LOWCUT", 2);
		public static KeyValuePair<string, int?> ID_XTS = new KeyValuePair<string, int?>("ID_XTS", 3);
		public static KeyValuePair<string, int?> ID_CUSTOM = new KeyValuePair<string, int?>("ID_CUSTOM", 4);
	}
}
