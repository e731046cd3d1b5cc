using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class SwitchTrunkingSwitchesPosition5_A21535_Lov
	{
		public const string PATH = "SwitchTrunkingSwitchesPosition5_A21535";
		public static KeyValuePair<string, int?> ID_TXINHIBIT = new KeyValuePair<string, int?>("ID_TXINHIBIT", 27);
		public static KeyValuePair<string, int?> ID_CHANNELSELECT = new KeyValuePair<string, int?>("ID_CHANNELSELECT", 29);
		public static KeyValuePair<string, int?> ID_ZONESELECT = new KeyValuePair<string, int?>("ID_ZONESELECT", 30);
		public static KeyValuePair<string, int?> ID_SCAN_1 = new KeyValuePair<string, int?>("ID_SCAN_1", 33);
		public static KeyValuePair<string, int?> ID_BLANK = new KeyValuePair<string, int?>("ID_BLANK", 38);
		public static KeyValuePair<string, int?> ID_SCANLISTPRGM = new KeyValuePair<string, int?>("ID_SCANLISTPRGM", 46);
		public static KeyValuePair<string, int?> ID_KEYPADCONTROLSLOCK = new KeyValuePair<string, int?>("ID_KEYPADCONTROLSLOCK", 61);
		public static KeyValuePair<string, int?> ID_SECURETXSELECT = new KeyValuePair<string, int?>("ID_SECURETXSELECT", 81);
		public static KeyValuePair<string, int?> ID_CLEARTXSELECT = new KeyValuePair<string, int?>("ID_CLEARTXSELECT", 194);
		public static KeyValuePair<string, int?> ID_TXINHIBITDISABLED = new KeyValuePair<string, int?>("ID_TXINHIBITDISABLED", 195);
	}
}
