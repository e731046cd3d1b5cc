using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadErgoWidePASirenSirenOperation_A9139_Lov
	{
		public static KeyValuePair<string, int?> ID_DISABLED = new KeyValuePair<string, int?>("ID_DISABLED", 0);
		public static KeyValuePair<string, int?> ID_SIRENPA_1 = new KeyValuePair<string, int?>("ID_SIRENPA_1", 2);
		public static KeyValuePair<string, int?> ID_PAONLY = new KeyValuePair<string, int?>("ID_PAONLY", 3);
	}
}
