using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class DataProfGeneralPacketDataMode_A8689_Lov
	{
		public static KeyValuePair<string, int?> ID_DIRECT = new KeyValuePair<string, int?>("ID_DIRECT", null);
		public static KeyValuePair<string, int?> ID_FNE = new KeyValuePair<string, int?>("ID_FNE", null);
		public static KeyValuePair<string, int?> ID_REPEATED = new KeyValuePair<string, int?>("ID_REPEATED", null);
	}
}
