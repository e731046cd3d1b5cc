using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class SwitchTrunkingSwitchTablePosition1Feature_A21004_Lov
	{
		public static KeyValuePair<string, int?> ID_SECURETXSELECT = new KeyValuePair<string, int?>("ID_SECURETXSELECT", 81);
	}
}
