using System;
using System.Collections.Generic;

namespace Common.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CommonTRKS_AFFTYPE_Lov
	{
		public static KeyValuePair<string, int?> AUTO = new KeyValuePair<string, int?>("AUTO", null);
	}
}
