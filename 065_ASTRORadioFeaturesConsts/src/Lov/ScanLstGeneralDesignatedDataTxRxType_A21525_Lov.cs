using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class ScanLstGeneralDesignatedDataTxRxType_A21525_Lov
	{
		public static KeyValuePair<string, int?> ID_NONE = new KeyValuePair<string, int?>("ID_NONE", 0);
		public static KeyValuePair<string, int?> ID_FIXED = new KeyValuePair<string, int?>("ID_FIXED", 1);
		public static KeyValuePair<string, int?> ID_SELECTEDCHANNEL = new KeyValuePair<string, int?>("ID_SELECTEDCHANNEL", 2);
	}
}
