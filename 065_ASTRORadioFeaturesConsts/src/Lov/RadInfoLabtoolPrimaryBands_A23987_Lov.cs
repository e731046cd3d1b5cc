using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadInfoLabtoolPrimaryBands_A23987_Lov
	{
		public static KeyValuePair<string, int?> ID_QA005697800MHZ = new KeyValuePair<string, int?>("ID_QA005697800MHZ", 1);
		public static KeyValuePair<string, int?> ID_QA00570VHF = new KeyValuePair<string, int?>("ID_QA00570VHF", 2);
		public static KeyValuePair<string, int?> ID_GA00307VHFHP = new KeyValuePair<string, int?>("ID_GA00307VHFHP", 3);
		public static KeyValuePair<string, int?> ID_QA00571UHFRANGE1 = new KeyValuePair<string, int?>("ID_QA00571UHFRANGE1", 4);
		public static KeyValuePair<string, int?> ID_GA00342UHFR1HP = new KeyValuePair<string, int?>("ID_GA00342UHFR1HP", 5);
		public static KeyValuePair<string, int?> ID_QA03056900MHZ = new KeyValuePair<string, int?>("ID_QA03056900MHZ", 6);
		public static KeyValuePair<string, int?> ID_QA048328900MHZ = new KeyValuePair<string, int?>("ID_QA048328900MHZ", 7);
		public static KeyValuePair<string, int?> ID_QA00572UHFRANGE2 = new KeyValuePair<string, int?>("ID_QA00572UHFRANGE2", 8);
	}
}
