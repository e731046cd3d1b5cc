using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class DEKButtonFeature_A21353_Lov
	{
		public static KeyValuePair<string, int?> ID_MODE = new KeyValuePair<string, int?>("ID_MODE", 74);
		public static KeyValuePair<string, int?> ID_DIRECTSTATUS = new KeyValuePair<string, int?>("ID_DIRECTSTATUS", 75);
		public static KeyValuePair<string, int?> ID_DIRECTMESSAGE = new KeyValuePair<string, int?>("ID_DIRECTMESSAGE", 76);
	}
}
