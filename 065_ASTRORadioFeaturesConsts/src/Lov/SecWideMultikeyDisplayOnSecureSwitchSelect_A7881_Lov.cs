using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class SecWideMultikeyDisplayOnSecureSwitchSelect_A7881_Lov
	{
		public static KeyValuePair<string, int?> ID_KEYSETNAME = new KeyValuePair<string, int?>("ID_KEYSETNAME", 2);
	}
}
