using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadErgoWideControlHeadAggregateCableLength_A38456_Lov
	{
		public static KeyValuePair<string, int?> ID_UPTO40M131FT = new KeyValuePair<string, int?>("ID_UPTO40M131FT", 0);
		public static KeyValuePair<string, int?> ID_GREATERTHAN40M131FT = new KeyValuePair<string, int?>("ID_GREATERTHAN40M131FT", 1);
	}
}
