using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class DEKNumberofDEKBoxes_A8579_Lov
	{
		public static KeyValuePair<string, int?> ID_0 = new KeyValuePair<string, int?>("ID_0", null);
		public static KeyValuePair<string, int?> ID_1 = new KeyValuePair<string, int?>("ID_1", null);
		public static KeyValuePair<string, int?> ID_2 = new KeyValuePair<string, int?>("ID_2", null);
		public static KeyValuePair<string, int?> ID_3 = new KeyValuePair<string, int?>("ID_3", null);
	}
}
