using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class MobileNavigationControlDownButton_A41278_Lov
	{
		public static KeyValuePair<string, int?> ID_BLANK = new KeyValuePair<string, int?>("ID_BLANK", null);
		public static KeyValuePair<string, int?> ID_CHANNELDOWN = new KeyValuePair<string, int?>("ID_CHANNELDOWN", null);
		public static KeyValuePair<string, int?> ID_DOWN = new KeyValuePair<string, int?>("ID_DOWN", null);
		public static KeyValuePair<string, int?> ID_VOLUMEDOWN = new KeyValuePair<string, int?>("ID_VOLUMEDOWN", null);
		public static KeyValuePair<string, int?> ID_ZONEDOWN = new KeyValuePair<string, int?>("ID_ZONEDOWN", null);
	}
}
