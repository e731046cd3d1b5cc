using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvPerRACCodeType1_A7680_Lov
	{
		public static KeyValuePair<string, int?> ID_MDC = new KeyValuePair<string, int?>("ID_MDC", 1);
		public static KeyValuePair<string, int?> ID_SINGLETONE = new KeyValuePair<string, int?>("ID_SINGLETONE", 2);
	}
}
