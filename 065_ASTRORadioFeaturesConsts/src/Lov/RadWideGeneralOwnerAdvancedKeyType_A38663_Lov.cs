using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadWideGeneralOwnerAdvancedKeyType_A38663_Lov
	{
		public static KeyValuePair<string, int?> ID_ADVANCEDSYSTEMKEY = new KeyValuePair<string, int?>("ID_ADVANCEDSYSTEMKEY", 0);
		public static KeyValuePair<string, int?> ID_ADVANCEDWACNKEY = new KeyValuePair<string, int?>("ID_ADVANCEDWACNKEY", 1);
	}
}
