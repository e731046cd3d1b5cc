using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124_Lov
	{
		public static KeyValuePair<string, int?> ID_DYNAMIC = new KeyValuePair<string, int?>("ID_DYNAMIC", null);
		public static KeyValuePair<string, int?> ID_STATIC = new KeyValuePair<string, int?>("ID_STATIC", null);
	}
}
