using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadErgoCfgRSMTrunkingBCO_A19741_Lov
	{
		public static KeyValuePair<string, int?> ID_TRUNKINGACCYORANGE = new KeyValuePair<string, int?>("ID_TRUNKINGACCYORANGE", 151);
	}
}
