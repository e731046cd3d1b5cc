using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadErgoWideControlHeadExpectedNumofControlHeads_A7982_Lov
	{
		public static KeyValuePair<string, int?> ID_1 = new KeyValuePair<string, int?>("ID_1", 1);
		public static KeyValuePair<string, int?> ID_2 = new KeyValuePair<string, int?>("ID_2", 2);
		public static KeyValuePair<string, int?> ID_3 = new KeyValuePair<string, int?>("ID_3", 3);
		public static KeyValuePair<string, int?> ID_4 = new KeyValuePair<string, int?>("ID_4", 4);
	}
}
