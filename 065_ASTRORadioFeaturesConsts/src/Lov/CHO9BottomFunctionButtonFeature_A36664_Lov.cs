using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CHO9BottomFunctionButtonFeature_A36664_Lov
	{
		public static KeyValuePair<string, int?> ID_ACTIONCONSOLIDATION = new KeyValuePair<string, int?>("ID_ACTIONCONSOLIDATION", null);
		public static KeyValuePair<string, int?> ID_FR = new KeyValuePair<string, int?>("ID_FR", null);
		public static KeyValuePair<string, int?> ID_GUNLOCK1_1 = new KeyValuePair<string, int?>("ID_GUNLOCK1_1", null);
		public static KeyValuePair<string, int?> ID_GUNLOCK2_1 = new KeyValuePair<string, int?>("ID_GUNLOCK2_1", null);
		public static KeyValuePair<string, int?> ID_GUNLOCK3_1 = new KeyValuePair<string, int?>("ID_GUNLOCK3_1", null);
		public static KeyValuePair<string, int?> ID_GUNLOCKALL_1 = new KeyValuePair<string, int?>("ID_GUNLOCKALL_1", null);
		public static KeyValuePair<string, int?> ID_INTERCOM = new KeyValuePair<string, int?>("ID_INTERCOM", null);
		public static KeyValuePair<string, int?> ID_RELAYPATTERN = new KeyValuePair<string, int?>("ID_RELAYPATTERN", null);
	}
}
