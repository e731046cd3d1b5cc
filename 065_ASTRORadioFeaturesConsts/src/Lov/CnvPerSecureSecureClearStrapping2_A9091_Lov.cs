using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvPerSecureSecureClearStrapping2_A9091_Lov
	{
		public static KeyValuePair<string, int?> ID_CLEAR = new KeyValuePair<string, int?>("ID_CLEAR", 0);
		public static KeyValuePair<string, int?> ID_SECURE = new KeyValuePair<string, int?>("ID_SECURE", 1);
	}
}
