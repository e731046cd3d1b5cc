using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class DataProfBroadbandSource_A42858_Lov
	{
		public static KeyValuePair<string, int?> ID_DISABLED = new KeyValuePair<string, int?>("ID_DISABLED", null);
		public static KeyValuePair<string, int?> ID_EXTERNALDATAMODEMUSB = new KeyValuePair<string, int?>("ID_EXTERNALDATAMODEMUSB", null);
		public static KeyValuePair<string, int?> ID_INTERNALLTEMODEM = new KeyValuePair<string, int?>("ID_INTERNALLTEMODEM", null);
	}
}
