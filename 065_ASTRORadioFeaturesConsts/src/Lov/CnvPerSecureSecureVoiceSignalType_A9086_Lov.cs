using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvPerSecureSecureVoiceSignalType_A9086_Lov
	{
		public static KeyValuePair<string, int?> ID_SECURENET = new KeyValuePair<string, int?>("ID_SECURENET", 0);
		public static KeyValuePair<string, int?> ID_ASTRO = new KeyValuePair<string, int?>("ID_ASTRO", 1);
	}
}
