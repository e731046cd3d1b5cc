using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CnvPerSignalingDigitalModulatorType_A7857_Lov
	{
		public static KeyValuePair<string, int?> ID_WIDE = new KeyValuePair<string, int?>("ID_WIDE", 1);
	}
}
