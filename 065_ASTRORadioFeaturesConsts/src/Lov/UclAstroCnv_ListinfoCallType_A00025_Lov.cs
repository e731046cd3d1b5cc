using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class UclAstroCnv_ListinfoCallType_A00025_Lov
	{
		public static KeyValuePair<string, int?> ID_GROUP = new KeyValuePair<string, int?>("ID_GROUP", null);
		public static KeyValuePair<string, int?> ID_INDIVIDUAL = new KeyValuePair<string, int?>("ID_INDIVIDUAL", null);
	}
}
