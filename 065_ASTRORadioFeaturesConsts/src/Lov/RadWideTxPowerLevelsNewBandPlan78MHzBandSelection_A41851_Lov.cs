using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851_Lov
	{
		public static KeyValuePair<string, int?> ID_OLD = new KeyValuePair<string, int?>("ID_OLD", 0);
		public static KeyValuePair<string, int?> ID_NEW = new KeyValuePair<string, int?>("ID_NEW", 1);
	}
}
