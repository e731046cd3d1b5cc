using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class SwitchConventionalSwitchTablePosition2Feature_A19656_Lov
	{
		public static KeyValuePair<string, int?> ID_BLANK = new KeyValuePair<string, int?>("ID_BLANK", 38);
		public static KeyValuePair<string, int?> ID_TXLOWPOWER = new KeyValuePair<string, int?>("ID_TXLOWPOWER", 42);
	}
}
