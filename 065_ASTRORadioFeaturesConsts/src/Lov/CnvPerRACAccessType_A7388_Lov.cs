using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvPerRACAccessType_A7388_Lov
	{
		public static KeyValuePair<string, int?> ID_MANUAL = new KeyValuePair<string, int?>("ID_MANUAL", 0);
		public static KeyValuePair<string, int?> ID_AUTO = new KeyValuePair<string, int?>("ID_AUTO", 1);
	}
}
