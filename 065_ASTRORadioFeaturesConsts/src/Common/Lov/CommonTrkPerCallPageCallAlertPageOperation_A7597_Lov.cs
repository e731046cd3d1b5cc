using System;
using System.Collections.Generic;

namespace Common.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CommonTrkPerCallPageCallAlertPageOperation_A7597_Lov
	{
		public static KeyValuePair<string, int?> ID_DISABLED = new KeyValuePair<string, int?>("ID_DISABLED", null);
	}
}
