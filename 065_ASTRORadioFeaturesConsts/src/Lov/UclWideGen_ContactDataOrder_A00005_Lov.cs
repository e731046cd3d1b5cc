using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class UclWideGen_ContactDataOrder_A00005_Lov
	{
		public static KeyValuePair<string, int?> ID_Conv_ASTRO = new KeyValuePair<string, int?>("ID_Conv_ASTRO", null);
		public static KeyValuePair<string, int?> ID_Trunk_A25 = new KeyValuePair<string, int?>("ID_Trunk_A25", null);
		public static KeyValuePair<string, int?> ID_Trunk_T2 = new KeyValuePair<string, int?>("ID_Trunk_T2", null);
	}
}
