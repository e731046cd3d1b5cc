using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class TrkSysGeneralDataProfileSelection_A19449_Lov
	{
		public static KeyValuePair<string, int?> ID_DATADISABLED = new KeyValuePair<string, int?>("ID_DATADISABLED", null);
	}
}
