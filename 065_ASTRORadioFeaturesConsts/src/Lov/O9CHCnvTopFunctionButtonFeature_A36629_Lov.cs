using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class O9CHCnvTopFunctionButtonFeature_A36629_Lov
	{
		public static KeyValuePair<string, int?> ID_ACTIONCONSOLIDATION = new KeyValuePair<string, int?>("ID_ACTIONCONSOLIDATION", null);
		public static KeyValuePair<string, int?> ID_AIRHORN_1 = new KeyValuePair<string, int?>("ID_AIRHORN_1", null);
		public static KeyValuePair<string, int?> ID_DIRECTEXTRADIO = new KeyValuePair<string, int?>("ID_DIRECTEXTRADIO", null);
		public static KeyValuePair<string, int?> ID_DIRECTHILO_1 = new KeyValuePair<string, int?>("ID_DIRECTHILO_1", null);
		public static KeyValuePair<string, int?> ID_DIRECTMANUAL = new KeyValuePair<string, int?>("ID_DIRECTMANUAL", null);
		public static KeyValuePair<string, int?> ID_DIRECTMESSAGE = new KeyValuePair<string, int?>("ID_DIRECTMESSAGE", null);
		public static KeyValuePair<string, int?> ID_DIRECTSTATUS = new KeyValuePair<string, int?>("ID_DIRECTSTATUS", null);
		public static KeyValuePair<string, int?> ID_DIRECTWAIL = new KeyValuePair<string, int?>("ID_DIRECTWAIL", null);
		public static KeyValuePair<string, int?> ID_DIRECTYELP = new KeyValuePair<string, int?>("ID_DIRECTYELP", null);
		public static KeyValuePair<string, int?> ID_EXTRADIO = new KeyValuePair<string, int?>("ID_EXTRADIO", null);
		public static KeyValuePair<string, int?> ID_GUNLOCK1_1 = new KeyValuePair<string, int?>("ID_GUNLOCK1_1", null);
		public static KeyValuePair<string, int?> ID_GUNLOCK2_1 = new KeyValuePair<string, int?>("ID_GUNLOCK2_1", null);
		public static KeyValuePair<string, int?> ID_GUNLOCK3_1 = new KeyValuePair<string, int?>("ID_GUNLOCK3_1", null);
		public static KeyValuePair<string, int?> ID_GUNLOCKALL_1 = new KeyValuePair<string, int?>("ID_GUNLOCKALL_1", null);
		public static KeyValuePair<string, int?> ID_HILO_1 = new KeyValuePair<string, int?>("ID_HILO_1", null);
		public static KeyValuePair<string, int?> ID_MANUAL = new KeyValuePair<string, int?>("ID_MANUAL", null);
		public static KeyValuePair<string, int?> ID_MODE = new KeyValuePair<string, int?>("ID_MODE", null);
		public static KeyValuePair<string, int?> ID_PA = new KeyValuePair<string, int?>("ID_PA", null);
		public static KeyValuePair<string, int?> ID_RELAYPATTERN = new KeyValuePair<string, int?>("ID_RELAYPATTERN", null);
		public static KeyValuePair<string, int?> ID_SIREN = new KeyValuePair<string, int?>("ID_SIREN", null);
		public static KeyValuePair<string, int?> ID_WAIL = new KeyValuePair<string, int?>("ID_WAIL", null);
		public static KeyValuePair<string, int?> ID_YELP = new KeyValuePair<string, int?>("ID_YELP", null);
	}
}
