using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvSysFeaturesRemoteRadioMode_A8935_Lov
	{
		public static KeyValuePair<string, int?> ID_DISABLED = new KeyValuePair<string, int?>("ID_DISABLED", 0);
		public static KeyValuePair<string, int?> ID_RADIOTRACE = new KeyValuePair<string, int?>("ID_RADIOTRACE", 1);
	}
}
