using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class DatProFeaturesPADMode_A20536_Lov
	{
		public static KeyValuePair<string, int?> ID_CONTINUOUS = new KeyValuePair<string, int?>("ID_CONTINUOUS", null);
		public static KeyValuePair<string, int?> ID_DISABLED = new KeyValuePair<string, int?>("ID_DISABLED", null);
		public static KeyValuePair<string, int?> ID_SENTENCE = new KeyValuePair<string, int?>("ID_SENTENCE", null);
	}
}
