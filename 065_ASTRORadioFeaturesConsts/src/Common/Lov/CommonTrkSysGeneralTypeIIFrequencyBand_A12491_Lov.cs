using System;
using System.Collections.Generic;

namespace Common.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov
	{
		public static KeyValuePair<string, int?> ID_P_700800MHZ = new KeyValuePair<string, int?>("ID_P_700800MHZ", null);
		public static KeyValuePair<string, int?> ID_P_900MHZ = new KeyValuePair<string, int?>("ID_P_900MHZ", null);
		public static KeyValuePair<string, int?> ID_UHF1 = new KeyValuePair<string, int?>("ID_UHF1", null);
		public static KeyValuePair<string, int?> ID_UHF2 = new KeyValuePair<string, int?>("ID_UHF2", null);
		public static KeyValuePair<string, int?> ID_VHF = new KeyValuePair<string, int?>("ID_VHF", null);
	}
}
