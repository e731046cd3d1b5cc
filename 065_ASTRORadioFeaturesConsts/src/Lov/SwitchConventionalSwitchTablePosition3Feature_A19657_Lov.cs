using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class SwitchConventionalSwitchTablePosition3Feature_A19657_Lov
	{
		public static KeyValuePair<string, int?> ID_BLANK = new KeyValuePair<string, int?>("ID_BLANK", 38);
	}
}
