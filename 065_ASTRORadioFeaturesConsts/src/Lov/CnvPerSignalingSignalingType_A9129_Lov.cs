using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvPerSignalingSignalingType_A9129_Lov
	{
		public static KeyValuePair<string, int?> ID_NONE = new KeyValuePair<string, int?>("ID_NONE", 0);
		public static KeyValuePair<string, int?> ID_MDC = new KeyValuePair<string, int?>("ID_MDC", 4);
		public static KeyValuePair<string, int?> ID_QCII = new KeyValuePair<string, int?>("ID_QCII", 10);
	}
}
