using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadInfoTrackingSource1_A9171_Lov
	{
		public static KeyValuePair<string, int?> ID_CPS = new KeyValuePair<string, int?>("ID_CPS", 3);
		public static KeyValuePair<string, int?> ID_RADIOCENTRAL = new KeyValuePair<string, int?>("ID_RADIOCENTRAL", 45);
		public static KeyValuePair<string, int?> ID_DEVICEMANAGEMENT = new KeyValuePair<string, int?>("ID_DEVICEMANAGEMENT", null);
	}
}
