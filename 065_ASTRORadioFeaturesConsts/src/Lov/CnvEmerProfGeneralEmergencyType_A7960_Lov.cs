using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvEmerProfGeneralEmergencyType_A7960_Lov
	{
		public static KeyValuePair<string, int?> ID_ALARMANDCALL = new KeyValuePair<string, int?>("ID_ALARMANDCALL", null);
	}
}
