using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class SiteSelectableAlertListConfigurationType_A42058_Lov
	{
		public static KeyValuePair<string, int?> ID_DECODEONLY = new KeyValuePair<string, int?>("ID_DECODEONLY", 0);
		public static KeyValuePair<string, int?> ID_DECODEENACODE = new KeyValuePair<string, int?>("ID_DECODEENACODE", null);
	}
}
