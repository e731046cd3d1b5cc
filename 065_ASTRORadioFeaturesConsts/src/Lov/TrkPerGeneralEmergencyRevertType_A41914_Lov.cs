using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class TrkPerGeneralEmergencyRevertType_A41914_Lov
	{
		public static KeyValuePair<string, int?> ID_SYSTEMREVERT = new KeyValuePair<string, int?>("ID_SYSTEMREVERT", 1);
	}
}
