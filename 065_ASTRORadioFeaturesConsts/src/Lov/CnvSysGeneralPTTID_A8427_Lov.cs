using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvSysGeneralPTTID_A8427_Lov
	{
		public static KeyValuePair<string, int?> ID_LEADINGEDGE = new KeyValuePair<string, int?>("ID_LEADINGEDGE", 1);
		public static KeyValuePair<string, int?> ID_BOTH = new KeyValuePair<string, int?>("ID_BOTH", 3);
	}
}
