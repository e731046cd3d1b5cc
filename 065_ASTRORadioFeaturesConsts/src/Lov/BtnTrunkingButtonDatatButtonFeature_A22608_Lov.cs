using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class BtnTrunkingButtonDatatButtonFeature_A22608_Lov
	{
		public static KeyValuePair<string, int?> ID_ACTIONCONSOLIDATION = new KeyValuePair<string, int?>("ID_ACTIONCONSOLIDATION", null);
		public static KeyValuePair<string, int?> ID_RADIOSWAP = new KeyValuePair<string, int?>("ID_RADIOSWAP", null);
		public static KeyValuePair<string, int?> ID_THIRDPARTY = new KeyValuePair<string, int?>("ID_THIRDPARTY", null);
	}
}
