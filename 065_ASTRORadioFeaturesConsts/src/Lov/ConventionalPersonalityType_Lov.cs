using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class ConventionalPersonalityType_Lov
	{
		public static KeyValuePair<string, int?> ID_ASTRO = new KeyValuePair<string, int?>("ID_ASTRO", null);
		public static KeyValuePair<string, int?> ID_DVRS = new KeyValuePair<string, int?>("ID_DVRS", null);
		public static KeyValuePair<string, int?> ID_MDC = new KeyValuePair<string, int?>("ID_MDC", null);
		public static KeyValuePair<string, int?> ID_MIXEDMODE = new KeyValuePair<string, int?>("ID_MIXEDMODE", null);
		public static KeyValuePair<string, int?> ID_NOSIG = new KeyValuePair<string, int?>("ID_NOSIG", null);
		public static KeyValuePair<string, int?> ID_QCII = new KeyValuePair<string, int?>("ID_QCII", null);
	}
}
