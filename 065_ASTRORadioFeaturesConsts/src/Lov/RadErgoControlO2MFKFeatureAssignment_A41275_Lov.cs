using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadErgoControlO2MFKFeatureAssignment_A41275_Lov
	{
		public static KeyValuePair<string, int?> ID_VOLUMESELECT = new KeyValuePair<string, int?>("ID_VOLUMESELECT", 23);
		public static KeyValuePair<string, int?> ID_BLANK = new KeyValuePair<string, int?>("ID_BLANK", 38);
	}
}
