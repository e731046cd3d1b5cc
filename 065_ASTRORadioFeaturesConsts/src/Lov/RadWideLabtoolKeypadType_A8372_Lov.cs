using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadWideLabtoolKeypadType_A8372_Lov
	{
		public static KeyValuePair<string, int?> ID_MENUNUMKEYS = new KeyValuePair<string, int?>("ID_MENUNUMKEYS", 2);
		public static KeyValuePair<string, int?> ID_MENUALLKEYS = new KeyValuePair<string, int?>("ID_MENUALLKEYS", 3);
		public static KeyValuePair<string, int?> ID_MOBILEKEYSONLY = new KeyValuePair<string, int?>("ID_MOBILEKEYSONLY", 4);
	}
}
