using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadErgoWidePASirenManualTone_A8464_Lov
	{
		public static KeyValuePair<string, int?> ID_AIRHORN_1 = new KeyValuePair<string, int?>("ID_AIRHORN_1", 4);
	}
}
