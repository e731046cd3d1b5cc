using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class ScanOnAnnouncementID_A22250_Lov
	{
		public static KeyValuePair<string, int?> ID_TTS = new KeyValuePair<string, int?>("ID_TTS", null);
	}
}
