using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadWideGenLightBarPatternRelay4_A36509_Lov
	{
		public static KeyValuePair<string, int?> ID_ONSHARED = new KeyValuePair<string, int?>("ID_ONSHARED", 1);
		public static KeyValuePair<string, int?> ID_ON = new KeyValuePair<string, int?>("ID_ON", 2);
		public static KeyValuePair<string, int?> ID_OFF = new KeyValuePair<string, int?>("ID_OFF", 3);
	}
}
