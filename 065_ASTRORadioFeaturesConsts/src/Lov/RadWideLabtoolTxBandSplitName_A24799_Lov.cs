using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadWideLabtoolTxBandSplitName_A24799_Lov
	{
		public static KeyValuePair<string, int?> ID_P_700M_1 = new KeyValuePair<string, int?>("ID_P_700M_1", null);
		public static KeyValuePair<string, int?> ID_P_700M_2 = new KeyValuePair<string, int?>("ID_P_700M_2", null);
		public static KeyValuePair<string, int?> ID_P_800M_1 = new KeyValuePair<string, int?>("ID_P_800M_1", null);
		public static KeyValuePair<string, int?> ID_P_800M_2 = new KeyValuePair<string, int?>("ID_P_800M_2", null);
		public static KeyValuePair<string, int?> ID_P_900M_1 = new KeyValuePair<string, int?>("ID_P_900M_1", null);
		public static KeyValuePair<string, int?> ID_P_900M_2 = new KeyValuePair<string, int?>("ID_P_900M_2", null);
		public static KeyValuePair<string, int?> ID_UHF1 = new KeyValuePair<string, int?>("ID_UHF1", null);
		public static KeyValuePair<string, int?> ID_UHF2 = new KeyValuePair<string, int?>("ID_UHF2", null);
		public static KeyValuePair<string, int?> ID_VHF = new KeyValuePair<string, int?>("ID_VHF", null);
	}
}
