using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class ReceiveAGCGroupSettingAccessory_Lov
	{
		public static KeyValuePair<string, int?> ID_CUSTOM = new KeyValuePair<string, int?>("ID_CUSTOM", null);
		public static KeyValuePair<string, int?> ID_EXTENDED = new KeyValuePair<string, int?>("ID_EXTENDED", null);
		public static KeyValuePair<string, int?> ID_NORMAL = new KeyValuePair<string, int?>("ID_NORMAL", null);
		public static KeyValuePair<string, int?> ID_OFF = new KeyValuePair<string, int?>("ID_OFF", null);
	}
}
