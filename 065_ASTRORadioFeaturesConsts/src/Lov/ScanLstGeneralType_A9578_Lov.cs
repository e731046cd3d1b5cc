using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class ScanLstGeneralType_A9578_Lov
	{
		public static KeyValuePair<string, int?> ID_ASTRO25 = new KeyValuePair<string, int?>("ID_ASTRO25", null);
		public static KeyValuePair<string, int?> ID_II = new KeyValuePair<string, int?>("ID_II", null);
	}
}
