using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class ConPerFeatureIncidentSignalingType_A41507_Lov
	{
		public static KeyValuePair<string, int?> ID_DISABLED = new KeyValuePair<string, int?>("ID_DISABLED", 0);
		public static KeyValuePair<string, int?> ID_TACTICALPUBLICSAFETY = new KeyValuePair<string, int?>("ID_TACTICALPUBLICSAFETY", 1);
		public static KeyValuePair<string, int?> ID_PERSONNELACCOUNTABILITY = new KeyValuePair<string, int?>("ID_PERSONNELACCOUNTABILITY", 2);
	}
}
