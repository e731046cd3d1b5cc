using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class SecWideFeaturesClearAlertTones_A9524_Lov
	{
		public static KeyValuePair<string, int?> ID_RXONLY = new KeyValuePair<string, int?>("ID_RXONLY", 2);
		public static KeyValuePair<string, int?> ID_TXRX = new KeyValuePair<string, int?>("ID_TXRX", 3);
	}
}
