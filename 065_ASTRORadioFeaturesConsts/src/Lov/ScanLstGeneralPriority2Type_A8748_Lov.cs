using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class ScanLstGeneralPriority2Type_A8748_Lov
	{
		public static KeyValuePair<string, int?> ID_FIXED = new KeyValuePair<string, int?>("ID_FIXED", 1);
		public static KeyValuePair<string, int?> ID_SELECTEDCHAN = new KeyValuePair<string, int?>("ID_SELECTEDCHAN", 2);
		public static KeyValuePair<string, int?> ID_OPERATORSELECT = new KeyValuePair<string, int?>("ID_OPERATORSELECT", 3);
	}
}
