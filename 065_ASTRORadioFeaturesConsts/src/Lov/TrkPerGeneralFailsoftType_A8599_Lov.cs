using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class TrkPerGeneralFailsoftType_A8599_Lov
	{
		public static KeyValuePair<string, int?> ID_TALKGROUP = new KeyValuePair<string, int?>("ID_TALKGROUP", 2);
	}
}
