using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvPerNonASTROCallRTTButtonAccess_A8493_Lov
	{
		public static KeyValuePair<string, int?> ID_NONE = new KeyValuePair<string, int?>("ID_NONE", 0);
		public static KeyValuePair<string, int?> ID_MANUAL = new KeyValuePair<string, int?>("ID_MANUAL", 1);
		public static KeyValuePair<string, int?> ID_AUTO = new KeyValuePair<string, int?>("ID_AUTO", 2);
	}
}
