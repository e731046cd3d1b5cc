using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadWideFeaturesExtRFRoute_A43020_Lov
	{
		public static KeyValuePair<string, int?> ID_7800 = new KeyValuePair<string, int?>("ID_7800", 1);
		public static KeyValuePair<string, int?> ID_UHF = new KeyValuePair<string, int?>("ID_UHF", 2);
		public static KeyValuePair<string, int?> ID_VHF = new KeyValuePair<string, int?>("ID_VHF", 4);
		public static KeyValuePair<string, int?> ID_ALLBANDS = new KeyValuePair<string, int?>("ID_ALLBANDS", 255);
	}
}
