using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Lov
	{
		public static KeyValuePair<string, int?> ID_DISABLED = new KeyValuePair<string, int?>("ID_DISABLED", 0);
		public static KeyValuePair<string, int?> ID_RX = new KeyValuePair<string, int?>("ID_RX", 1);
		public static KeyValuePair<string, int?> ID_TX = new KeyValuePair<string, int?>("ID_TX", 2);
		public static KeyValuePair<string, int?> ID_ALL = new KeyValuePair<string, int?>("ID_ALL", 7);
	}
}
