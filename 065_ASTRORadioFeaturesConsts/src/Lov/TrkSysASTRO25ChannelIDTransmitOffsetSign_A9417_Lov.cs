using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417_Lov
	{
		public static KeyValuePair<string, int?> ID_P__2 = new KeyValuePair<string, int?>("ID_P__2", 1);
	}
}
