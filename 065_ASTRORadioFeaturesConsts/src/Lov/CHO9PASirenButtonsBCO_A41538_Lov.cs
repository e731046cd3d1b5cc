using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CHO9PASirenButtonsBCO_A41538_Lov
	{
		public static KeyValuePair<string, int?> ID_SIRENAIRHORN = new KeyValuePair<string, int?>("ID_SIRENAIRHORN", null);
		public static KeyValuePair<string, int?> ID_SIRENHILO_1 = new KeyValuePair<string, int?>("ID_SIRENHILO_1", null);
		public static KeyValuePair<string, int?> ID_SIRENMANUAL = new KeyValuePair<string, int?>("ID_SIRENMANUAL", null);
		public static KeyValuePair<string, int?> ID_SIRENPA = new KeyValuePair<string, int?>("ID_SIRENPA", null);
		public static KeyValuePair<string, int?> ID_SIRENWAIL = new KeyValuePair<string, int?>("ID_SIRENWAIL", null);
		public static KeyValuePair<string, int?> ID_SIRENYELP = new KeyValuePair<string, int?>("ID_SIRENYELP", null);
	}
}
