using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class UclAstroCnv_SystemAlias_A00022_Lov
	{
		public static KeyValuePair<string, int?> ID_CUSTOMIZED = new KeyValuePair<string, int?>("ID_CUSTOMIZED", null);
		public static KeyValuePair<string, int?> ID_UNASSIGNED = new KeyValuePair<string, int?>("ID_UNASSIGNED", null);
	}
}
