using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class ManDownConfigurabilityGranularityLevel_42057_Lov
	{
		public static KeyValuePair<string, int?> ID_PEREMERGENCYPROFILE = new KeyValuePair<string, int?>("ID_PEREMERGENCYPROFILE", null);
	}
}
