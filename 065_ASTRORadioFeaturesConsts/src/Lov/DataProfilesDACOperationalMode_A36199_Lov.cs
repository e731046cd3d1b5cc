using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class DataProfilesDACOperationalMode_A36199_Lov
	{
		public static KeyValuePair<string, int?> ID_CLASSICAPCO25 = new KeyValuePair<string, int?>("ID_CLASSICAPCO25", null);
		public static KeyValuePair<string, int?> ID_CONTROLLEDCHANNELACCESS = new KeyValuePair<string, int?>("ID_CONTROLLEDCHANNELACCESS", null);
	}
}
