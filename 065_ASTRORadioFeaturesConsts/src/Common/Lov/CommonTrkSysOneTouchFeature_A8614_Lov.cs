using System;
using System.Collections.Generic;

namespace Common.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CommonTrkSysOneTouchFeature_A8614_Lov
	{
		public static KeyValuePair<string, int?> ID_CALLALERT = new KeyValuePair<string, int?>("ID_CALLALERT", null);
		public static KeyValuePair<string, int?> ID_DISABLED = new KeyValuePair<string, int?>("ID_DISABLED", null);
		public static KeyValuePair<string, int?> ID_MESSAGE = new KeyValuePair<string, int?>("ID_MESSAGE", null);
		public static KeyValuePair<string, int?> ID_PHONE = new KeyValuePair<string, int?>("ID_PHONE", null);
		public static KeyValuePair<string, int?> ID_PRIVATECALL = new KeyValuePair<string, int?>("ID_PRIVATECALL", null);
		public static KeyValuePair<string, int?> ID_STATUS = new KeyValuePair<string, int?>("ID_STATUS", null);
	}
}
