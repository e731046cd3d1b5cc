using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadErgoWideControlHeadMultipleControlHeadStyle_A8561_Lov
	{
		public static KeyValuePair<string, int?> ID_ONEACTIVE = new KeyValuePair<string, int?>("ID_ONEACTIVE", 0);
		public static KeyValuePair<string, int?> ID_ALLACTIVE = new KeyValuePair<string, int?>("ID_ALLACTIVE", 1);
	}
}
