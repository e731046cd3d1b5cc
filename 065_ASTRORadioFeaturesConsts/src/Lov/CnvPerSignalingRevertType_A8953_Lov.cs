using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvPerSignalingRevertType_A8953_Lov
	{
		public static KeyValuePair<string, int?> ID_SELECTEDCHANNEL = new KeyValuePair<string, int?>("ID_SELECTEDCHANNEL", 0);
		public static KeyValuePair<string, int?> ID_REVERTTALKGROUP = new KeyValuePair<string, int?>("ID_REVERTTALKGROUP", 2);
		public static KeyValuePair<string, int?> ID_REVERTCHANNEL = new KeyValuePair<string, int?>("ID_REVERTCHANNEL", 4);
	}
}
