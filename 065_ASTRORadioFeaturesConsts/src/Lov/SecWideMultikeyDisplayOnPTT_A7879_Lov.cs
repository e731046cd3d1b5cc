using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class SecWideMultikeyDisplayOnPTT_A7879_Lov
	{
		public static KeyValuePair<string, int?> ID_KEYSETNAME = new KeyValuePair<string, int?>("ID_KEYSETNAME", 2);
	}
}
