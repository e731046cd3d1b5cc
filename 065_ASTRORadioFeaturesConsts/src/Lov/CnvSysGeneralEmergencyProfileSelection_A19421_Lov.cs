using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvSysGeneralEmergencyProfileSelection_A19421_Lov
	{
		public static KeyValuePair<string, int?> ID_EMERGENCYTXDISABLED = new KeyValuePair<string, int?>("ID_EMERGENCYTXDISABLED", null);
	}
}
