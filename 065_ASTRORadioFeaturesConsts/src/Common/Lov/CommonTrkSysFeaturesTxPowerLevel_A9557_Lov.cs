using System;
using System.Collections.Generic;

namespace Common.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CommonTrkSysFeaturesTxPowerLevel_A9557_Lov
	{
		public static KeyValuePair<string, int?> ID_HIGH = new KeyValuePair<string, int?>("ID_HIGH", null);
	}
}
