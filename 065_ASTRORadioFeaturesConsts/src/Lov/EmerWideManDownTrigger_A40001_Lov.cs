using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class EmerWideManDownTrigger_A40001_Lov
	{
		public const string PATH = "EmerWideManDownTrigger_A40001";
		public static KeyValuePair<string, int?> ID_DISABLED = new KeyValuePair<string, int?>("ID_DISABLED", null);
	}
}
