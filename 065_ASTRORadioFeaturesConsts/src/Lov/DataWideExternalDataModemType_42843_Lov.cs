using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class DataWideExternalDataModemType_42843_Lov
	{
		public static KeyValuePair<string, int?> ID_DISABLED = new KeyValuePair<string, int?>("ID_DISABLED", null);
		public static KeyValuePair<string, int?> ID_SIERRAWIRELESSAIRLINK = new KeyValuePair<string, int?>("ID_SIERRAWIRELESSAIRLINK", null);
	}
}
