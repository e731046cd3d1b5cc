using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class TrkEmerProfGeneralSecureClearStrapping_A9092_Lov
	{
		public static KeyValuePair<string, int?> ID_CLEAR = new KeyValuePair<string, int?>("ID_CLEAR", 0);
	}
}
