using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvPerNonASTROCallSelectiveCallRxTx_A9116_Lov
	{
		public static KeyValuePair<string, int?> ID_DISABLED = new KeyValuePair<string, int?>("ID_DISABLED", 0);
		public static KeyValuePair<string, int?> ID_DECODE = new KeyValuePair<string, int?>("ID_DECODE", 1);
		public static KeyValuePair<string, int?> ID_ENCODE = new KeyValuePair<string, int?>("ID_ENCODE", 2);
		public static KeyValuePair<string, int?> ID_DECODEENCODE = new KeyValuePair<string, int?>("ID_DECODEENCODE", 3);
	}
}
