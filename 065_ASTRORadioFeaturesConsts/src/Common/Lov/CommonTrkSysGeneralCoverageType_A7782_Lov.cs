using System;
using System.Collections.Generic;

namespace Common.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CommonTrkSysGeneralCoverageType_A7782_Lov
	{
		public static KeyValuePair<string, int?> ID_SMARTZONEOMNILINK = new KeyValuePair<string, int?>("ID_SMARTZONEOMNILINK", null);
		public static KeyValuePair<string, int?> ID_SMARTZONE_1 = new KeyValuePair<string, int?>("ID_SMARTZONE_1", null);
		public static KeyValuePair<string, int?> SMARTNET = new KeyValuePair<string, int?>("SMARTNET", null);
	}
}
