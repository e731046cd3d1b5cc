using System;
using System.Collections.Generic;

namespace Common.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CommonTrkPerGeneralDisableTransmitMode_A41742_Lov
	{
		public static KeyValuePair<string, int?> ID_TGAGDISABLED = new KeyValuePair<string, int?>("ID_TGAGDISABLED", null);
	}
}
