using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class ScanLstGeneralScanType_A9058_Lov
	{
		public static KeyValuePair<string, int?> ID_CONVENTIONAL = new KeyValuePair<string, int?>("ID_CONVENTIONAL", 0);
		public static KeyValuePair<string, int?> ID_PRIORITYMON = new KeyValuePair<string, int?>("ID_PRIORITYMON", 2);
		public static KeyValuePair<string, int?> ID_MULTISYSTEMTALKGROUP = new KeyValuePair<string, int?>("ID_MULTISYSTEMTALKGROUP", 3);
		public static KeyValuePair<string, int?> ID_VOTINGSCAN = new KeyValuePair<string, int?>("ID_VOTINGSCAN", 4);
	}
}
