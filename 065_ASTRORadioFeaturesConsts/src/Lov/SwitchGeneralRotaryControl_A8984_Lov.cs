using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class SwitchGeneralRotaryControl_A8984_Lov
	{
		public static KeyValuePair<string, int?> ID_CHANNELSUBSELECT = new KeyValuePair<string, int?>("ID_CHANNELSUBSELECT", 29);
		public static KeyValuePair<string, int?> ID_ZONESYSSELECT = new KeyValuePair<string, int?>("ID_ZONESYSSELECT", 30);
	}
}
