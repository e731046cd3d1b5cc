using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadErgoCfgTrkBtnListType_A21167_Lov
	{
		public static KeyValuePair<string, int?> ID_TRUNKINGFOBBUTTONLISTTYPE = new KeyValuePair<string, int?>("ID_TRUNKINGFOBBUTTONLISTTYPE", 1149);
	}
}
