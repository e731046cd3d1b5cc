using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvPerSecureSecureClearStrapping1_A9090_Lov
	{
		public static KeyValuePair<string, int?> ID_CLEAR = new KeyValuePair<string, int?>("ID_CLEAR", 0);
	}
}
