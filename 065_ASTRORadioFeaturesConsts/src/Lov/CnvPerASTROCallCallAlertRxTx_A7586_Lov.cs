using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvPerASTROCallCallAlertRxTx_A7586_Lov
	{
		public static KeyValuePair<string, int?> ID_DECODE = new KeyValuePair<string, int?>("ID_DECODE", null);
		public static KeyValuePair<string, int?> ID_DECODEENCODE = new KeyValuePair<string, int?>("ID_DECODEENCODE", null);
		public static KeyValuePair<string, int?> ID_DISABLED = new KeyValuePair<string, int?>("ID_DISABLED", null);
		public static KeyValuePair<string, int?> ID_ENCODE = new KeyValuePair<string, int?>("ID_ENCODE", null);
	}
}
