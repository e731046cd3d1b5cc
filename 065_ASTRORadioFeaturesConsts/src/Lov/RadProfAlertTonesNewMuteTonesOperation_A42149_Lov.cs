using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadProfAlertTonesNewMuteTonesOperation_A42149_Lov
	{
		public static KeyValuePair<string, int?> ID_DISABLED = new KeyValuePair<string, int?>("ID_DISABLED", 0);
		public static KeyValuePair<string, int?> ID_VATONES = new KeyValuePair<string, int?>("ID_VATONES", 1);
		public static KeyValuePair<string, int?> ID_ALLTONES = new KeyValuePair<string, int?>("ID_ALLTONES", 15);
	}
}
