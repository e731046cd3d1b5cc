using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class DataConigurationDataProfilePacketDataRegistrationVersion_A36210_Lov
	{
		public static KeyValuePair<string, int?> ID_SNDCPV1 = new KeyValuePair<string, int?>("ID_SNDCPV1", null);
		public static KeyValuePair<string, int?> ID_SNDCPV3 = new KeyValuePair<string, int?>("ID_SNDCPV3", null);
	}
}
