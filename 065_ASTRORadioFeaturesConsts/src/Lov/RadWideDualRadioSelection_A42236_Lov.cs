using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadWideDualRadioSelection_A42236_Lov
	{
		public static KeyValuePair<string, int?> ID_STANDALONERADIO = new KeyValuePair<string, int?>("ID_STANDALONERADIO", 0);
		public static KeyValuePair<string, int?> ID_PRIMARYRADIO = new KeyValuePair<string, int?>("ID_PRIMARYRADIO", 1);
		public static KeyValuePair<string, int?> ID_SECONDARYRADIO = new KeyValuePair<string, int?>("ID_SECONDARYRADIO", 2);
	}
}
