using System;
using System.Collections.Generic;

namespace Common.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CommonTrkPerAnnouncementGroupAGVoiceSignalType_A7478_Lov
	{
		public static KeyValuePair<string, int?> ID_ANALOG = new KeyValuePair<string, int?>("ID_ANALOG", null);
		public static KeyValuePair<string, int?> ID_DIGITAL = new KeyValuePair<string, int?>("ID_DIGITAL", null);
	}
}
