using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192_Lov
	{
		public static KeyValuePair<string, int?> ID_P_25KHZ125KHZ = new KeyValuePair<string, int?>("ID_P_25KHZ125KHZ", 12851);
	}
}
