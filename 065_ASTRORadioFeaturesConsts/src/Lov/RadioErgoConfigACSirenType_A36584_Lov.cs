using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadioErgoConfigACSirenType_A36584_Lov
	{
		public static KeyValuePair<string, int?> ID_NOCHANGE = new KeyValuePair<string, int?>("ID_NOCHANGE", 0);
		public static KeyValuePair<string, int?> ID_SIRENOFF = new KeyValuePair<string, int?>("ID_SIRENOFF", 1);
		public static KeyValuePair<string, int?> ID_HILOON = new KeyValuePair<string, int?>("ID_HILOON", 5);
		public static KeyValuePair<string, int?> ID_ALLOFF = new KeyValuePair<string, int?>("ID_ALLOFF", 7);
	}
}
