using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadErgoWideAdvancedZoneBankOperation_A37543_Lov
	{
		public static KeyValuePair<string, int?> ID_ENHANCED = new KeyValuePair<string, int?>("ID_ENHANCED", 1);
	}
}
