using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class ConEmerProEmergencyAutoTransmitMode_A22532_Lov
	{
		public static KeyValuePair<string, int?> ID_DISABLED = new KeyValuePair<string, int?>("ID_DISABLED", null);
		public static KeyValuePair<string, int?> ID_EMERGENCYVIASILENTAUDIO = new KeyValuePair<string, int?>("ID_EMERGENCYVIASILENTAUDIO", null);
		public static KeyValuePair<string, int?> ID_HOTMICEMERGENCY = new KeyValuePair<string, int?>("ID_HOTMICEMERGENCY", null);
	}
}
