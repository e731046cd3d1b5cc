using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvSysGeneralSystemType_A13262_Lov
	{
		public static KeyValuePair<string, int?> ID_ASTRO = new KeyValuePair<string, int?>("ID_ASTRO", 0);
		public static KeyValuePair<string, int?> ID_MDC = new KeyValuePair<string, int?>("ID_MDC", 1);
		public static KeyValuePair<string, int?> ID_DVRS = new KeyValuePair<string, int?>("ID_DVRS", 2);
		public static KeyValuePair<string, int?> ID_QCII = new KeyValuePair<string, int?>("ID_QCII", 3);
	}
}
