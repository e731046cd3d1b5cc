using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class ZnChanCfgChannelsChannelType_A22241_Lov
	{
		public static KeyValuePair<string, int?> ID_CNV = new KeyValuePair<string, int?>("ID_CNV", 0);
		public static KeyValuePair<string, int?> ID_TRK = new KeyValuePair<string, int?>("ID_TRK", 1);
	}
}
