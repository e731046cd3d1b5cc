using System;
using System.Collections.Generic;

namespace Common.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CommonTrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654_Lov
	{
		public static KeyValuePair<string, int?> ID_P_125KHZ = new KeyValuePair<string, int?>("ID_P_125KHZ", null);
		public static KeyValuePair<string, int?> ID_P_250KHZ = new KeyValuePair<string, int?>("ID_P_250KHZ", null);
	}
}
