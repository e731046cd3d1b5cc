using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class SwitchConventionalSwitchesPosition5_A21531_Lov
	{
		public const string PATH = "SwitchConventionalSwitchesPosition5_A21531";
		public static KeyValuePair<string, int?> ID_TALKAROUNDDIRECT = new KeyValuePair<string, int?>("ID_TALKAROUNDDIRECT", 26);
		public static KeyValuePair<string, int?> ID_CHANNELSELECT = new KeyValuePair<string, int?>("ID_CHANNELSELECT", 29);
		public static KeyValuePair<string, int?> ID_ZONESELECT = new KeyValuePair<string, int?>("ID_ZONESELECT", 30);
		public static KeyValuePair<string, int?> ID_SCAN_1 = new KeyValuePair<string, int?>("ID_SCAN_1", 33);
		public static KeyValuePair<string, int?> ID_BLANK = new KeyValuePair<string, int?>("ID_BLANK", 38);
		public static KeyValuePair<string, int?> ID_KEYPADCONTROLSLOCK = new KeyValuePair<string, int?>("ID_KEYPADCONTROLSLOCK", 61);
	}
}
