using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadVipInputFeature_A21329_Lov
	{
		public static KeyValuePair<string, int?> ID_TXINHIBIT = new KeyValuePair<string, int?>("ID_TXINHIBIT", 27);
		public static KeyValuePair<string, int?> ID_BLANK = new KeyValuePair<string, int?>("ID_BLANK", 38);
		public static KeyValuePair<string, int?> ID_MONITOR = new KeyValuePair<string, int?>("ID_MONITOR", 72);
		public static KeyValuePair<string, int?> ID_HORNRING = new KeyValuePair<string, int?>("ID_HORNRING", 97);
		public static KeyValuePair<string, int?> ID_AUXSIRENSW = new KeyValuePair<string, int?>("ID_AUXSIRENSW", 111);
	}
}
