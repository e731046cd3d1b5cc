using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class AstTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654_Lov
	{
		public static KeyValuePair<string, int?> ID_CLEAR = new KeyValuePair<string, int?>("ID_CLEAR", 0);
	}
}
