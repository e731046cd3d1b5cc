using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadWideUserInformationandPasswordsSoftIDUsernameDisplayTextSize_A23453_Lov
	{
		public static KeyValuePair<string, int?> ID_20 = new KeyValuePair<string, int?>("ID_20", null);
		public static KeyValuePair<string, int?> ID_8 = new KeyValuePair<string, int?>("ID_8", null);
	}
}
