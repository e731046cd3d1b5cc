using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class TrkPerFeaturesScanListSelection_A9053_Lov
	{
		public static KeyValuePair<string, int?> ID_NONE_1 = new KeyValuePair<string, int?>("ID_NONE_1", null);
	}
}
