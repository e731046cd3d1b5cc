using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvPerConventionalChannelOptionsRxSquelchType_A8919_Lov
	{
		public static KeyValuePair<string, int?> ID_CSQ = new KeyValuePair<string, int?>("ID_CSQ", null);
		public static KeyValuePair<string, int?> ID_DPL = new KeyValuePair<string, int?>("ID_DPL", null);
		public static KeyValuePair<string, int?> ID_PL = new KeyValuePair<string, int?>("ID_PL", null);
	}
}
