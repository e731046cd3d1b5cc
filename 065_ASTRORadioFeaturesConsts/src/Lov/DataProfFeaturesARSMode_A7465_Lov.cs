using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class DataProfFeaturesARSMode_A7465_Lov
	{
		public static KeyValuePair<string, int?> ID_DISABLED = new KeyValuePair<string, int?>("ID_DISABLED", null);
		public static KeyValuePair<string, int?> ID_ENHANCEDSERVER = new KeyValuePair<string, int?>("ID_ENHANCEDSERVER", null);
		public static KeyValuePair<string, int?> ID_NONSERVER = new KeyValuePair<string, int?>("ID_NONSERVER", null);
		public static KeyValuePair<string, int?> ID_SERVER = new KeyValuePair<string, int?>("ID_SERVER", null);
	}
}
