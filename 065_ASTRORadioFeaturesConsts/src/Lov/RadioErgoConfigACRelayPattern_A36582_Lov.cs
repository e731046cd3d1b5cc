using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadioErgoConfigACRelayPattern_A36582_Lov
	{
		public static KeyValuePair<string, int?> ID_UNASSIGNED = new KeyValuePair<string, int?>("ID_UNASSIGNED", null);
	}
}
