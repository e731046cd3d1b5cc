using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class DataWidePOP25OTAPIndications_A8670_Lov
	{
		public static KeyValuePair<string, int?> ID_ALERTDISPLAY = new KeyValuePair<string, int?>("ID_ALERTDISPLAY", null);
	}
}
