using System;
using System.Collections.Generic;

namespace Common.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CommonTRKPAGTGFLELL_FSTGPSEN_Lov
	{
		public static KeyValuePair<string, int?> PRIMARYONLY = new KeyValuePair<string, int?>("PRIMARYONLY", null);
		public static KeyValuePair<string, int?> PRIMARYSECONDARY = new KeyValuePair<string, int?>("PRIMARYSECONDARY", null);
	}
}
