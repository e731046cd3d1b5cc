using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class DispMenuConventionalSelectedMenuItems_A21736_Lov
	{
		public const string PATH = "DispMenuConventionalSelectedMenuItems_A21736";
		public static KeyValuePair<string, int?> ID_DIR = new KeyValuePair<string, int?>("ID_DIR", null);
		public static KeyValuePair<string, int?> ID_LOC = new KeyValuePair<string, int?>("ID_LOC", null);
		public static KeyValuePair<string, int?> ID_SCAN = new KeyValuePair<string, int?>("ID_SCAN", null);
		public static KeyValuePair<string, int?> ID_SCNL = new KeyValuePair<string, int?>("ID_SCNL", null);
		public static KeyValuePair<string, int?> ID_TXIN = new KeyValuePair<string, int?>("ID_TXIN", null);
	}
}
