using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvPerConventionalChannelOptionsTxSquelchType_A9426_Lov
	{
		public static KeyValuePair<string, int?> ID_DISABLED = new KeyValuePair<string, int?>("ID_DISABLED", 0);
		public static KeyValuePair<string, int?> ID_PL = new KeyValuePair<string, int?>("ID_PL", 2);
		public static KeyValuePair<string, int?> ID_DPL = new KeyValuePair<string, int?>("ID_DPL", 3);
	}
}
