using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadioErgoConfigACActionType_A42871_Lov
	{
		public static KeyValuePair<string, int?> ID_CONTROL = new KeyValuePair<string, int?>("ID_CONTROL", 0);
		public static KeyValuePair<string, int?> ID_GENERAL = new KeyValuePair<string, int?>("ID_GENERAL", 1);
		public static KeyValuePair<string, int?> ID_EXITGEOFENCE = new KeyValuePair<string, int?>("ID_EXITGEOFENCE", 2);
		public static KeyValuePair<string, int?> ID_PERSONNELACCOUNTABILITY = new KeyValuePair<string, int?>("ID_PERSONNELACCOUNTABILITY", 3);
	}
}
