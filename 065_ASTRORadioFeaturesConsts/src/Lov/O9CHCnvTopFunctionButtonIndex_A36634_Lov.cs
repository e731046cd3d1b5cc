using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class O9CHCnvTopFunctionButtonIndex_A36634_Lov
	{
		public static KeyValuePair<string, int?> ID_UNASSIGNED = new KeyValuePair<string, int?>("ID_UNASSIGNED", null);
	}
}
