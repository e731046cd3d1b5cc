using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class DataWideWiFiNetworkSecurityType_42516_Lov
	{
		public static KeyValuePair<string, int?> ID_NONE = new KeyValuePair<string, int?>("ID_NONE", null);
		public static KeyValuePair<string, int?> ID_WEP = new KeyValuePair<string, int?>("ID_WEP", null);
	}
}
