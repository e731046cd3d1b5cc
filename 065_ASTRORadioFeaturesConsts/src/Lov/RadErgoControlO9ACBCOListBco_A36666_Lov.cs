using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadErgoControlO9ACBCOListBco_A36666_Lov
	{
		public static KeyValuePair<string, int?> ID_DATABUTTON_1 = new KeyValuePair<string, int?>("ID_DATABUTTON_1", null);
	}
}
