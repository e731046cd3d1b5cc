using System;
using System.Collections.Generic;

namespace Common.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CommonTRKEP_EMERTY_Lov
	{
		public static KeyValuePair<string, int?> ALARMCALL = new KeyValuePair<string, int?>("ALARMCALL", null);
		public static KeyValuePair<string, int?> ALARMONLY = new KeyValuePair<string, int?>("ALARMONLY", null);
		public static KeyValuePair<string, int?> DISABLED = new KeyValuePair<string, int?>("DISABLED", null);
	}
}
