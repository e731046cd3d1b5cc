using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvPerTxOptionsTxVoiceSignalType_A9574_Lov
	{
		public static KeyValuePair<string, int?> ID_NONASTRO = new KeyValuePair<string, int?>("ID_NONASTRO", 0);
		public static KeyValuePair<string, int?> ID_ASTRO = new KeyValuePair<string, int?>("ID_ASTRO", 1);
	}
}
