using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class TrkSysASTRO25GeoFenceMode_42322_Lov
	{
		public static KeyValuePair<string, int?> ID_AUTOMATIC = new KeyValuePair<string, int?>("ID_AUTOMATIC", 1);
	}
}
