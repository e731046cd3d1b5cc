using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvSysFeatureCallType_A40147_Lov
	{
		public static KeyValuePair<string, int?> ID_ENHANCEDPRIVATECALL = new KeyValuePair<string, int?>("ID_ENHANCEDPRIVATECALL", 0);
	}
}
