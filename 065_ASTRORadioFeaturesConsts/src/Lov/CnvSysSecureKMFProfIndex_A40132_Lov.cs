using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvSysSecureKMFProfIndex_A40132_Lov
	{
		public static KeyValuePair<string, int?> ID_DISABLED = new KeyValuePair<string, int?>("ID_DISABLED", null);
	}
}
