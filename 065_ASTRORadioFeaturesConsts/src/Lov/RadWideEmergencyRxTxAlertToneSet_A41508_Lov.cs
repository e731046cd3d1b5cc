using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadWideEmergencyRxTxAlertToneSet_A41508_Lov
	{
		public static KeyValuePair<string, int?> ID_TACTICALTONESET = new KeyValuePair<string, int?>("ID_TACTICALTONESET", 1);
	}
}
