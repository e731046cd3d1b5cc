using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class TrkSysSiteAliasSiteAliasType_A41343_Lov
	{
		public static KeyValuePair<string, int?> ID_SITE = new KeyValuePair<string, int?>("ID_SITE", 0);
		public static KeyValuePair<string, int?> ID_SYSTEM = new KeyValuePair<string, int?>("ID_SYSTEM", 2);
	}
}
