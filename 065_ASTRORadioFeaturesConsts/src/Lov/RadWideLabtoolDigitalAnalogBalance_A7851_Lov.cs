using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadWideLabtoolDigitalAnalogBalance_A7851_Lov
	{
		public static KeyValuePair<string, int?> ID_RADIOWIDE = new KeyValuePair<string, int?>("ID_RADIOWIDE", 1);
		public static KeyValuePair<string, int?> ID_PERPROFILE = new KeyValuePair<string, int?>("ID_PERPROFILE", 2);
	}
}
