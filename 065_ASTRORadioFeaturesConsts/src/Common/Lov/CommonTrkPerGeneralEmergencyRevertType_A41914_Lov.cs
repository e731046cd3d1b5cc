using System;
using System.Collections.Generic;

namespace Common.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CommonTrkPerGeneralEmergencyRevertType_A41914_Lov
	{
		public static KeyValuePair<string, int?> ID_SYSTEMREVERT = new KeyValuePair<string, int?>("ID_SYSTEMREVERT", null);
	}
}
