using System;
using System.Collections.Generic;

namespace Common.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CommonTrkPerCallPagePrivateCallOperation_A8759_Lov
	{
		public static KeyValuePair<string, int?> ID_RESPONLY = new KeyValuePair<string, int?>("ID_RESPONLY", null);
	}
}
