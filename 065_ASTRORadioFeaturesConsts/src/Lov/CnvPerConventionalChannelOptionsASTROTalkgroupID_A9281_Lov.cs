using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281_Lov
	{
		public static KeyValuePair<string, int?> ID_ATG = new KeyValuePair<string, int?>("ID_ATG", null);
		public static KeyValuePair<string, int?> ID_DYN = new KeyValuePair<string, int?>("ID_DYN", null);
	}
}
