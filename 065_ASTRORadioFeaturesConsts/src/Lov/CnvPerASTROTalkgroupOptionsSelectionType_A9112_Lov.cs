using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvPerASTROTalkgroupOptionsSelectionType_A9112_Lov
	{
		public static KeyValuePair<string, int?> ID_STRAPPED = new KeyValuePair<string, int?>("ID_STRAPPED", null);
	}
}
