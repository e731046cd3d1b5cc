using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadioErgoConfigACGeneralChannel_A36593_Lov
	{
		public static KeyValuePair<string, int?> ID_LASTCHANNEL = new KeyValuePair<string, int?>("ID_LASTCHANNEL", null);
	}
}
