using System;
using System.Collections.Generic;

namespace Common.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CommonTrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980_Lov
	{
		public static KeyValuePair<string, int?> ID_EMERGENCYTXDISABLED_1 = new KeyValuePair<string, int?>("ID_EMERGENCYTXDISABLED_1", null);
	}
}
