using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class DEKDirectStatusBCO_A9196_Lov
	{
		public static KeyValuePair<string, int?> ID_NULL = new KeyValuePair<string, int?>("ID_NULL", 0);
	}
}
