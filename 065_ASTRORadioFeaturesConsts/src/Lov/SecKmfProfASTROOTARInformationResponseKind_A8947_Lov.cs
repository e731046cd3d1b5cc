using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class SecKmfProfASTROOTARInformationResponseKind_A8947_Lov
	{
		public static KeyValuePair<string, int?> ID_CONFIRMED = new KeyValuePair<string, int?>("ID_CONFIRMED", 1);
	}
}
