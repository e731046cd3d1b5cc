using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class UclPhone_ListinfoPhoneCategory_A00034_Lov
	{
		public static KeyValuePair<string, int?> ID_MOBILE = new KeyValuePair<string, int?>("ID_MOBILE", null);
	}
}
