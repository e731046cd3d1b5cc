using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class DEKVIPInputFeature_A21338_Lov
	{
		public static KeyValuePair<string, int?> ID_AUXSIRENSW = new KeyValuePair<string, int?>("ID_AUXSIRENSW", null);
		public static KeyValuePair<string, int?> ID_BLANK = new KeyValuePair<string, int?>("ID_BLANK", null);
		public static KeyValuePair<string, int?> ID_TXINHIBIT = new KeyValuePair<string, int?>("ID_TXINHIBIT", null);
	}
}
