using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class MonitorOnAnnouncementID_A22254_Lov
	{
		public static KeyValuePair<string, int?> ID_TTS = new KeyValuePair<string, int?>("ID_TTS", null);
	}
}
