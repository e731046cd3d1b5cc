using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class EmerTone_42046_Lov
	{
		public static KeyValuePair<string, int?> ID_LEGACYEMERGENCYTONE = new KeyValuePair<string, int?>("ID_LEGACYEMERGENCYTONE", null);
	}
}
