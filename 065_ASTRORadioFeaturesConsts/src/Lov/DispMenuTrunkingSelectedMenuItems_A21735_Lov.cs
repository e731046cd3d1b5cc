using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class DispMenuTrunkingSelectedMenuItems_A21735_Lov
	{
		public const string PATH = "DispMenuTrunkingSelectedMenuItems_A21735";
		public static KeyValuePair<string, int?> ID_TXIN = new KeyValuePair<string, int?>("ID_TXIN", 27);
		public static KeyValuePair<string, int?> ID_SCAN = new KeyValuePair<string, int?>("ID_SCAN", 33);
		public static KeyValuePair<string, int?> ID_SCNL = new KeyValuePair<string, int?>("ID_SCNL", 54);
		public static KeyValuePair<string, int?> ID_LOC = new KeyValuePair<string, int?>("ID_LOC", 106);
	}
}
