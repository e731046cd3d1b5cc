using System;
using System.Collections.Generic;

namespace Common.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CommonTrkPerGeneralFailsoftType_A8599_Lov
	{
		public static KeyValuePair<string, int?> ID_PERSONALITY = new KeyValuePair<string, int?>("ID_PERSONALITY", null);
		public static KeyValuePair<string, int?> ID_TALKGROUP = new KeyValuePair<string, int?>("ID_TALKGROUP", null);
	}
}
