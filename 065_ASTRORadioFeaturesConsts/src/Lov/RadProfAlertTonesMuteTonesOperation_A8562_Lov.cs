using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadProfAlertTonesMuteTonesOperation_A8562_Lov
	{
		public static KeyValuePair<string, int?> ID_DISABLED = new KeyValuePair<string, int?>("ID_DISABLED", 0);
		public static KeyValuePair<string, int?> ID_KEYPADTONES = new KeyValuePair<string, int?>("ID_KEYPADTONES", 1);
		public static KeyValuePair<string, int?> ID_ALLTONES = new KeyValuePair<string, int?>("ID_ALLTONES", 3);
	}
}
