using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadErgoControlO2MFKButtonPress_A42217_Lov
	{
		public static KeyValuePair<string, int?> ID_EMERGENCY = new KeyValuePair<string, int?>("ID_EMERGENCY", 31);
	}
}
