using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class TrkEmerProEmergencyAutoTransmitMode_A22567_Lov
	{
		public static KeyValuePair<string, int?> ID_DISABLED = new KeyValuePair<string, int?>("ID_DISABLED", 0);
		public static KeyValuePair<string, int?> ID_EMERGENCYVIASILENTAUDIO = new KeyValuePair<string, int?>("ID_EMERGENCYVIASILENTAUDIO", 1);
		public static KeyValuePair<string, int?> ID_HOTMICEMERGENCY = new KeyValuePair<string, int?>("ID_HOTMICEMERGENCY", 2);
	}
}
