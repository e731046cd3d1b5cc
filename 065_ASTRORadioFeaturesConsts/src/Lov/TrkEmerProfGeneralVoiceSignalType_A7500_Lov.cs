using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class TrkEmerProfGeneralVoiceSignalType_A7500_Lov
	{
		public static KeyValuePair<string, int?> ID_DIGITAL = new KeyValuePair<string, int?>("ID_DIGITAL", 1);
	}
}
