using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class TrkPerGeneralDisableTransmitMode_A41742_Lov
	{
		public static KeyValuePair<string, int?> ID_TGAGDISABLED = new KeyValuePair<string, int?>("ID_TGAGDISABLED", 1);
	}
}
