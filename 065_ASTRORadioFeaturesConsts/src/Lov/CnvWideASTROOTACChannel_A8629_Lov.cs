using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvWideASTROOTACChannel_A8629_Lov
	{
		public static KeyValuePair<string, int?> ID_UNASSIGNED = new KeyValuePair<string, int?>("ID_UNASSIGNED", null);
		public static KeyValuePair<string, int?> ID_UNPR = new KeyValuePair<string, int?>("ID_UNPR", null);
	}
}
