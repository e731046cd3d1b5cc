using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvPerSecureKeyID_A8361_Lov
	{
		public static KeyValuePair<string, int?> ID_TXONLY = new KeyValuePair<string, int?>("ID_TXONLY", 1);
		public static KeyValuePair<string, int?> ID_TXRX = new KeyValuePair<string, int?>("ID_TXRX", 3);
	}
}
