using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class SwitchConventionalSwitchTablePosition1Feature_A19655_Lov
	{
		public static KeyValuePair<string, int?> ID_BLANK = new KeyValuePair<string, int?>("ID_BLANK", 38);
		public static KeyValuePair<string, int?> ID_TXLOWPOWER = new KeyValuePair<string, int?>("ID_TXLOWPOWER", 42);
		public static KeyValuePair<string, int?> ID_SECURETXSELECT = new KeyValuePair<string, int?>("ID_SECURETXSELECT", 81);
	}
}
