using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvWideASTROOTACZone_A8645_Lov
	{
		public static KeyValuePair<string, int?> ID_UNPR = new KeyValuePair<string, int?>("ID_UNPR", null);
	}
}
