using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class TrkSysFeaturesTxPowerLevel_A9557_Lov
	{
		public static KeyValuePair<string, int?> ID_HIGH = new KeyValuePair<string, int?>("ID_HIGH", 0);
	}
}
