using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadErgoAstroAlertingToneListType_A43068_Lov
	{
		public static KeyValuePair<string, int?> ID_SINGLETONE = new KeyValuePair<string, int?>("ID_SINGLETONE", 0);
		public static KeyValuePair<string, int?> ID_QCII = new KeyValuePair<string, int?>("ID_QCII", 1);
	}
}
