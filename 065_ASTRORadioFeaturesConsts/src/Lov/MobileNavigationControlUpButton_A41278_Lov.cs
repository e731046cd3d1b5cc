using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class MobileNavigationControlUpButton_A41278_Lov
	{
		public static KeyValuePair<string, int?> ID_BLANK = new KeyValuePair<string, int?>("ID_BLANK", null);
		public static KeyValuePair<string, int?> ID_CHANNELUP = new KeyValuePair<string, int?>("ID_CHANNELUP", null);
		public static KeyValuePair<string, int?> ID_UP = new KeyValuePair<string, int?>("ID_UP", null);
		public static KeyValuePair<string, int?> ID_VOLUMEUP = new KeyValuePair<string, int?>("ID_VOLUMEUP", null);
		public static KeyValuePair<string, int?> ID_ZONEUP = new KeyValuePair<string, int?>("ID_ZONEUP", null);
	}
}
