using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class TrkSysGeneralCoverageType_A7782_Lov
	{
		public static KeyValuePair<string, int?> ID_DISABLED = new KeyValuePair<string, int?>("ID_DISABLED", 0);
		public static KeyValuePair<string, int?> ID_SMARTZONE_1 = new KeyValuePair<string, int?>("ID_SMARTZONE_1", 3);
		public static KeyValuePair<string, int?> ID_INTRAWACNROAMING = new KeyValuePair<string, int?>("ID_INTRAWACNROAMING", 5);
		public static KeyValuePair<string, int?> ID_INTERWACNROAMING = new KeyValuePair<string, int?>("ID_INTERWACNROAMING", 6);
		public static KeyValuePair<string, int?> ID_SMARTZONEOMNILINK = new KeyValuePair<string, int?>("ID_SMARTZONEOMNILINK", 7);
	}
}
