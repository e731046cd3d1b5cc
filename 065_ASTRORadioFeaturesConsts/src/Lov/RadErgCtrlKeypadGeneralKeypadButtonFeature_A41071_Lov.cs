using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov
	{
		public static KeyValuePair<string, int?> ID_AIRHORN_1 = new KeyValuePair<string, int?>("ID_AIRHORN_1", null);
		public static KeyValuePair<string, int?> ID_DIRECTEXTRADIO = new KeyValuePair<string, int?>("ID_DIRECTEXTRADIO", null);
		public static KeyValuePair<string, int?> ID_DIRECTHILO_1 = new KeyValuePair<string, int?>("ID_DIRECTHILO_1", null);
		public static KeyValuePair<string, int?> ID_DIRECTMANUAL = new KeyValuePair<string, int?>("ID_DIRECTMANUAL", null);
		public static KeyValuePair<string, int?> ID_DIRECTWAIL = new KeyValuePair<string, int?>("ID_DIRECTWAIL", null);
		public static KeyValuePair<string, int?> ID_DIRECTYELP = new KeyValuePair<string, int?>("ID_DIRECTYELP", null);
		public static KeyValuePair<string, int?> ID_GUNLOCK1 = new KeyValuePair<string, int?>("ID_GUNLOCK1", null);
		public static KeyValuePair<string, int?> ID_GUNLOCK2 = new KeyValuePair<string, int?>("ID_GUNLOCK2", null);
		public static KeyValuePair<string, int?> ID_GUNLOCK3 = new KeyValuePair<string, int?>("ID_GUNLOCK3", null);
		public static KeyValuePair<string, int?> ID_GUNLOCKALL = new KeyValuePair<string, int?>("ID_GUNLOCKALL", null);
		public static KeyValuePair<string, int?> ID_PA = new KeyValuePair<string, int?>("ID_PA", null);
		public static KeyValuePair<string, int?> ID_RELAYPATTERN = new KeyValuePair<string, int?>("ID_RELAYPATTERN", null);
	}
}
