using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvPerAGAGSecStrap_A40158_Lov
	{
		public static KeyValuePair<string, int?> ID_SECURE = new KeyValuePair<string, int?>("ID_SECURE", null);
		public static KeyValuePair<string, int?> ID_SELECT = new KeyValuePair<string, int?>("ID_SELECT", null);
	}
}
