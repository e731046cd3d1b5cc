using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadInfoLabtoolQA00569_7800MHZ_A42596_Lov
	{
		public static KeyValuePair<string, int?> ID_NONE = new KeyValuePair<string, int?>("ID_NONE", 0);
		public static KeyValuePair<string, int?> ID_700MHZ = new KeyValuePair<string, int?>("ID_700MHZ", 1);
		public static KeyValuePair<string, int?> ID_800MHZ = new KeyValuePair<string, int?>("ID_800MHZ", 2);
		public static KeyValuePair<string, int?> ID_7800MHZ = new KeyValuePair<string, int?>("ID_7800MHZ", 3);
	}
}
