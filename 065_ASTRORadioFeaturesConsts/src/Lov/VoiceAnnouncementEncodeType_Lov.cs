using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class VoiceAnnouncementEncodeType_Lov
	{
		public static KeyValuePair<string, int?> ID_AMR = new KeyValuePair<string, int?>("ID_AMR", 1);
	}
}
