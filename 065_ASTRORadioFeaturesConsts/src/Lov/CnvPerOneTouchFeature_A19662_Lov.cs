using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvPerOneTouchFeature_A19662_Lov
	{
		public static KeyValuePair<string, int?> ID_PHONE = new KeyValuePair<string, int?>("ID_PHONE", 32);
		public static KeyValuePair<string, int?> ID_SELECTCALL = new KeyValuePair<string, int?>("ID_SELECTCALL", 36);
		public static KeyValuePair<string, int?> ID_CALLALERT = new KeyValuePair<string, int?>("ID_CALLALERT", 37);
		public static KeyValuePair<string, int?> ID_DISABLED = new KeyValuePair<string, int?>("ID_DISABLED", 38);
		public static KeyValuePair<string, int?> ID_STATUS = new KeyValuePair<string, int?>("ID_STATUS", 43);
		public static KeyValuePair<string, int?> ID_MESSAGE = new KeyValuePair<string, int?>("ID_MESSAGE", 44);
		public static KeyValuePair<string, int?> ID_RAB1_1 = new KeyValuePair<string, int?>("ID_RAB1_1", 109);
		public static KeyValuePair<string, int?> ID_RAB2_1 = new KeyValuePair<string, int?>("ID_RAB2_1", 110);
		public static KeyValuePair<string, int?> ID_RTT = new KeyValuePair<string, int?>("ID_RTT", 153);
	}
}
