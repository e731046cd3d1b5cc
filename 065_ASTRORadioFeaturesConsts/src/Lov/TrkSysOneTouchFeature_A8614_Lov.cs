using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class TrkSysOneTouchFeature_A8614_Lov
	{
		public static KeyValuePair<string, int?> ID_PHONE = new KeyValuePair<string, int?>("ID_PHONE", 32);
		public static KeyValuePair<string, int?> ID_DISABLED = new KeyValuePair<string, int?>("ID_DISABLED", 38);
		public static KeyValuePair<string, int?> ID_STATUS = new KeyValuePair<string, int?>("ID_STATUS", 43);
	}
}
