using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class BtnTrunkingPortableTrunkingBCO_A19545_Lov
	{
		public static KeyValuePair<string, int?> ID_TRUNKINGTOPBUTTON = new KeyValuePair<string, int?>("ID_TRUNKINGTOPBUTTON", null);
	}
}
