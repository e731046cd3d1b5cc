using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadErgoCfgRSMConventionalBCO_A19639_Lov
	{
		public static KeyValuePair<string, int?> ID_CONVENTIONALACCYORANGE = new KeyValuePair<string, int?>("ID_CONVENTIONALACCYORANGE", 151);
	}
}
