using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadErgoWideDispMenu_A21430_Lov
	{
		public static KeyValuePair<string, int?> ID_DISABLED = new KeyValuePair<string, int?>("ID_DISABLED", null);
		public static KeyValuePair<string, int?> ID_EXITONLY = new KeyValuePair<string, int?>("ID_EXITONLY", null);
		public static KeyValuePair<string, int?> ID_INACTIVITYEXIT = new KeyValuePair<string, int?>("ID_INACTIVITYEXIT", null);
	}
}
