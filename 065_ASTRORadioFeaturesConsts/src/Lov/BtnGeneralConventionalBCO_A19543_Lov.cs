using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class BtnGeneralConventionalBCO_A19543_Lov
	{
		public static KeyValuePair<string, int?> ID_CONVENTIONALTOPBUTTON = new KeyValuePair<string, int?>("ID_CONVENTIONALTOPBUTTON", 148);
	}
}
