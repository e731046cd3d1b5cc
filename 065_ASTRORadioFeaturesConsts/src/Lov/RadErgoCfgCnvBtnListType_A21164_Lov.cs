using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadErgoCfgCnvBtnListType_A21164_Lov
	{
		public static KeyValuePair<string, int?> ID_CONVENTIONALFOBBUTTONLISTTYPE = new KeyValuePair<string, int?>("ID_CONVENTIONALFOBBUTTONLISTTYPE", 1148);
	}
}
