using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class TrkPerTalkgroupSecureClearStrapping_A9095_Lov
	{
		public static KeyValuePair<string, int?> ID_CLEAR = new KeyValuePair<string, int?>("ID_CLEAR", 0);
	}
}
