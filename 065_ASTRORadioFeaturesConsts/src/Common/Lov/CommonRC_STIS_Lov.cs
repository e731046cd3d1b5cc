using System;
using System.Collections.Generic;

namespace Common.RadioFeatures.Consts
{
	[Serializable]
	public sealed class CommonRC_STIS_Lov
	{
		public static KeyValuePair<string, int?> ALERTDISPLAY = new KeyValuePair<string, int?>("ALERTDISPLAY", null);
		public static KeyValuePair<string, int?> ALERTONLY = new KeyValuePair<string, int?>("ALERTONLY", null);
	}
}
