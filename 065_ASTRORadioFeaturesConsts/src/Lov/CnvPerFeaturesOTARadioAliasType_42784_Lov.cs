using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvPerFeaturesOTARadioAliasType_42784_Lov
	{
		public static KeyValuePair<string, int?> ID_DISABLED = new KeyValuePair<string, int?>("ID_DISABLED", 0);
		public static KeyValuePair<string, int?> ID_DECODEONLY = new KeyValuePair<string, int?>("ID_DECODEONLY", 4);
	}
}
