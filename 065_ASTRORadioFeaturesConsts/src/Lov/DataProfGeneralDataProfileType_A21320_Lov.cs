using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class DataProfGeneralDataProfileType_A21320_Lov
	{
		public static KeyValuePair<string, int?> ID_BROADBANDONLY = new KeyValuePair<string, int?>("ID_BROADBANDONLY", null);
		public static KeyValuePair<string, int?> ID_CONVENTIONAL = new KeyValuePair<string, int?>("ID_CONVENTIONAL", null);
		public static KeyValuePair<string, int?> ID_CONVENTIONALBROADBAND = new KeyValuePair<string, int?>("ID_CONVENTIONALBROADBAND", null);
		public static KeyValuePair<string, int?> ID_TRUNKING = new KeyValuePair<string, int?>("ID_TRUNKING", null);
		public static KeyValuePair<string, int?> ID_TRUNKINGBROADBAND = new KeyValuePair<string, int?>("ID_TRUNKINGBROADBAND", null);
	}
}
