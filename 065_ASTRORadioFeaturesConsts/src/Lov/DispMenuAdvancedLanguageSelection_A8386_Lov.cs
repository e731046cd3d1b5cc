using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class DispMenuAdvancedLanguageSelection_A8386_Lov
	{
		public static KeyValuePair<string, int?> ID_ARABIC = new KeyValuePair<string, int?>("ID_ARABIC", null);
		public static KeyValuePair<string, int?> ID_CHINESETRADITIONAL = new KeyValuePair<string, int?>("ID_CHINESETRADITIONAL", null);
		public static KeyValuePair<string, int?> ID_ENGLISH = new KeyValuePair<string, int?>("ID_ENGLISH", null);
	}
}
