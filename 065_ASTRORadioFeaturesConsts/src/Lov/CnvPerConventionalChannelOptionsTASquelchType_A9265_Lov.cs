using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvPerConventionalChannelOptionsTASquelchType_A9265_Lov
	{
		public static KeyValuePair<string, int?> ID_PL = new KeyValuePair<string, int?>("ID_PL", 2);
		public static KeyValuePair<string, int?> ID_DPL = new KeyValuePair<string, int?>("ID_DPL", 3);
	}
}
