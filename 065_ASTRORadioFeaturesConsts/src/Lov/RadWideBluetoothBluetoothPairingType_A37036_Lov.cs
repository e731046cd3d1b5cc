using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadWideBluetoothBluetoothPairingType_A37036_Lov
	{
		public static KeyValuePair<string, int?> ID_STANDARD = new KeyValuePair<string, int?>("ID_STANDARD", 2);
		public static KeyValuePair<string, int?> ID_LFMPPSTANDARD = new KeyValuePair<string, int?>("ID_LFMPPSTANDARD", 3);
	}
}
