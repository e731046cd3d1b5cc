using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadErgoWidePASirenSirenPAAfterReset_A9140_Lov
	{
		public static KeyValuePair<string, int?> ID_LASTSTATE = new KeyValuePair<string, int?>("ID_LASTSTATE", 0);
	}
}
