using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadioErgoConfigACActionID_A36590_Lov
	{
		public static KeyValuePair<string, int?> ID_MODE = new KeyValuePair<string, int?>("ID_MODE", 74);
		public static KeyValuePair<string, int?> ID_DIRECTSTATUS = new KeyValuePair<string, int?>("ID_DIRECTSTATUS", 75);
		public static KeyValuePair<string, int?> ID_TEXTMESSAGE = new KeyValuePair<string, int?>("ID_TEXTMESSAGE", 160);
		public static KeyValuePair<string, int?> ID_DIRECTMESSAGE = new KeyValuePair<string, int?>("ID_DIRECTMESSAGE", 259);
		public static KeyValuePair<string, int?> ID_MUTESSA = new KeyValuePair<string, int?>("ID_MUTESSA", null);
		public static KeyValuePair<string, int?> ID_TXPOWER = new KeyValuePair<string, int?>("ID_TXPOWER", null);
		public static KeyValuePair<string, int?> ID_VOICEANNOUCEMENT = new KeyValuePair<string, int?>("ID_VOICEANNOUCEMENT", null);
	}
}
