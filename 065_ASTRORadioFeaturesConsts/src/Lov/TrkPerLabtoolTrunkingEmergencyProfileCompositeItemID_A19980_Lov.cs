using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980_Lov
	{
		public static KeyValuePair<string, int?> ID_EMERGENCYTXDISABLED_1 = new KeyValuePair<string, int?>("ID_EMERGENCYTXDISABLED_1", null);
	}
}
