using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class DVRSProfGeneralDVRSRemoteActivation_A41800_Lov
	{
		public static KeyValuePair<string, int?> ID_VIACALLALERT = new KeyValuePair<string, int?>("ID_VIACALLALERT", null);
	}
}
