using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CHO9PASirenButtonsFeature_A41540_Lov
	{
		public static KeyValuePair<string, int?> ID_AIRHORN = new KeyValuePair<string, int?>("ID_AIRHORN", null);
		public static KeyValuePair<string, int?> ID_BLANK = new KeyValuePair<string, int?>("ID_BLANK", null);
		public static KeyValuePair<string, int?> ID_DIRECTHILO = new KeyValuePair<string, int?>("ID_DIRECTHILO", null);
		public static KeyValuePair<string, int?> ID_DIRECTMANUAL = new KeyValuePair<string, int?>("ID_DIRECTMANUAL", null);
		public static KeyValuePair<string, int?> ID_DIRECTWAIL = new KeyValuePair<string, int?>("ID_DIRECTWAIL", null);
		public static KeyValuePair<string, int?> ID_DIRECTYELP = new KeyValuePair<string, int?>("ID_DIRECTYELP", null);
		public static KeyValuePair<string, int?> ID_HILO = new KeyValuePair<string, int?>("ID_HILO", null);
		public static KeyValuePair<string, int?> ID_MANUAL = new KeyValuePair<string, int?>("ID_MANUAL", null);
		public static KeyValuePair<string, int?> ID_PA = new KeyValuePair<string, int?>("ID_PA", null);
		public static KeyValuePair<string, int?> ID_THIRDPARTY = new KeyValuePair<string, int?>("ID_THIRDPARTY", null);
		public static KeyValuePair<string, int?> ID_UNPROGRAMMED = new KeyValuePair<string, int?>("ID_UNPROGRAMMED", null);
		public static KeyValuePair<string, int?> ID_WAIL = new KeyValuePair<string, int?>("ID_WAIL", null);
		public static KeyValuePair<string, int?> ID_YELP = new KeyValuePair<string, int?>("ID_YELP", null);
	}
}
