using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933_Lov
	{
		public static KeyValuePair<string, int?> ID_NOINDICATION = new KeyValuePair<string, int?>("ID_NOINDICATION", null);
	}
}
