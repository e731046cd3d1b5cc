using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class AdvancedAuxTransmitSensitivity_A7530_Lov
	{
		public static KeyValuePair<string, int?> ID_P_80MV = new KeyValuePair<string, int?>("ID_P_80MV", 0);
	}
}
