using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class TrkEmerProfGeneralEmergencyOperation_A7926_Lov
	{
		public static KeyValuePair<string, int?> ID_ALARMONLY = new KeyValuePair<string, int?>("ID_ALARMONLY", 1);
		public static KeyValuePair<string, int?> ID_CALLONLY = new KeyValuePair<string, int?>("ID_CALLONLY", 2);
		public static KeyValuePair<string, int?> ID_ALARMANDCALL = new KeyValuePair<string, int?>("ID_ALARMANDCALL", 3);
	}
}
