using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class UclAstro25Trk_SystemAlias_A00010_Lov
	{
		public static KeyValuePair<string, int?> ID_CUSTOMIZED = new KeyValuePair<string, int?>("ID_CUSTOMIZED", null);
		public static KeyValuePair<string, int?> ID_UNASSIGNED = new KeyValuePair<string, int?>("ID_UNASSIGNED", null);
	}
}
