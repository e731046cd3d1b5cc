using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadInfoLabtoolSecondaryBands_A23988_Lov
	{
		public static KeyValuePair<string, int?> ID_NONE = new KeyValuePair<string, int?>("ID_NONE", 0);
		public static KeyValuePair<string, int?> ID_QA005737800MHZ = new KeyValuePair<string, int?>("ID_QA005737800MHZ", 1);
		public static KeyValuePair<string, int?> ID_QA00574VHF = new KeyValuePair<string, int?>("ID_QA00574VHF", 2);
		public static KeyValuePair<string, int?> ID_GA00309VHFHP = new KeyValuePair<string, int?>("ID_GA00309VHFHP", 3);
		public static KeyValuePair<string, int?> ID_QA00575UHFRANGE1 = new KeyValuePair<string, int?>("ID_QA00575UHFRANGE1", 4);
		public static KeyValuePair<string, int?> ID_GA00344UHFR1HP = new KeyValuePair<string, int?>("ID_GA00344UHFR1HP", 5);
		public static KeyValuePair<string, int?> ID_QA00576UHFRANGE2 = new KeyValuePair<string, int?>("ID_QA00576UHFRANGE2", 8);
	}
}
