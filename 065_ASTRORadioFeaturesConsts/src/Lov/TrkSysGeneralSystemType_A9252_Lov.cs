using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class TrkSysGeneralSystemType_A9252_Lov
	{
		public static KeyValuePair<string, int?> ID_II = new KeyValuePair<string, int?>("ID_II", 2);
		public static KeyValuePair<string, int?> ID_ASTRO25 = new KeyValuePair<string, int?>("ID_ASTRO25", 3);
	}
}
