using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvPerSecureScanSelect_A9056_Lov
	{
		public static KeyValuePair<string, int?> ID_NONXLXL = new KeyValuePair<string, int?>("ID_NONXLXL", 1);
	}
}
