using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class TrkPerCallPagePrivateCallOperation_A8759_Lov
	{
		public static KeyValuePair<string, int?> ID_RESPONLY = new KeyValuePair<string, int?>("ID_RESPONLY", 0);
		public static KeyValuePair<string, int?> ID_LISTONLY = new KeyValuePair<string, int?>("ID_LISTONLY", 2);
		public static KeyValuePair<string, int?> ID_UNLIMITED = new KeyValuePair<string, int?>("ID_UNLIMITED", 3);
	}
}
