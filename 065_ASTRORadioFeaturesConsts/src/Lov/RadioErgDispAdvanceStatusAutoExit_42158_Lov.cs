using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadioErgDispAdvanceStatusAutoExit_42158_Lov
	{
		public static KeyValuePair<string, int?> ID_ALWAYS = new KeyValuePair<string, int?>("ID_ALWAYS", null);
	}
}
