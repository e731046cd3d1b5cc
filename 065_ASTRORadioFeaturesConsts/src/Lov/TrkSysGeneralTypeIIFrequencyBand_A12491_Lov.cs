using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class TrkSysGeneralTypeIIFrequencyBand_A12491_Lov
	{
		public static KeyValuePair<string, int?> ID_P_900MHZ = new KeyValuePair<string, int?>("ID_P_900MHZ", 4);
	}
}
