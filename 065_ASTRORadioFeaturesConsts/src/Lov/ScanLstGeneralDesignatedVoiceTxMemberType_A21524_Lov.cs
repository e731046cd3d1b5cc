using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class ScanLstGeneralDesignatedVoiceTxMemberType_A21524_Lov
	{
		public static KeyValuePair<string, int?> ID_FIXED = new KeyValuePair<string, int?>("ID_FIXED", 1);
		public static KeyValuePair<string, int?> ID_SELECTEDCHANNEL = new KeyValuePair<string, int?>("ID_SELECTEDCHANNEL", 2);
		public static KeyValuePair<string, int?> ID_TALKBACK = new KeyValuePair<string, int?>("ID_TALKBACK", 3);
	}
}
