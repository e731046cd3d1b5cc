using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class TrkEmerProfGeneralEmergencyTalkback_A9268_Lov
	{
		public static KeyValuePair<string, int?> ID_REVERT = new KeyValuePair<string, int?>("ID_REVERT", 0);
	}
}
