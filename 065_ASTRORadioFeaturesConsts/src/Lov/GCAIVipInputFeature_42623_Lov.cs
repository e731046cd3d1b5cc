using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class GCAIVipInputFeature_42623_Lov
	{
		public static KeyValuePair<string, int?> ID_TXINHIBIT = new KeyValuePair<string, int?>("ID_TXINHIBIT", 27);
	}
}
