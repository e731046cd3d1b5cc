using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class DataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128_Lov
	{
		public static KeyValuePair<string, int?> ID_DYNAMIC = new KeyValuePair<string, int?>("ID_DYNAMIC", null);
		public static KeyValuePair<string, int?> ID_STATIC = new KeyValuePair<string, int?>("ID_STATIC", null);
	}
}
