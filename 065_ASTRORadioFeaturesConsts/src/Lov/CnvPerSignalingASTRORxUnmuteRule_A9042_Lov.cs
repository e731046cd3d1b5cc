using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvPerSignalingASTRORxUnmuteRule_A9042_Lov
	{
		public static KeyValuePair<string, int?> ID_NORMALSQUELCH = new KeyValuePair<string, int?>("ID_NORMALSQUELCH", 0);
		public static KeyValuePair<string, int?> ID_SELECTIVESQUELCH = new KeyValuePair<string, int?>("ID_SELECTIVESQUELCH", 1);
		public static KeyValuePair<string, int?> ID_DATAANDSQUELCH = new KeyValuePair<string, int?>("ID_DATAANDSQUELCH", 2);
		public static KeyValuePair<string, int?> ID_DIGITALCSQ = new KeyValuePair<string, int?>("ID_DIGITALCSQ", 3);
	}
}
