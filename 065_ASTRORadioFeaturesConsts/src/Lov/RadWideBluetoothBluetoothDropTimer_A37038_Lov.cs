using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadWideBluetoothBluetoothDropTimer_A37038_Lov
	{
		public static KeyValuePair<string, int?> ID_P_2HR = new KeyValuePair<string, int?>("ID_P_2HR", 32);
		public static KeyValuePair<string, int?> ID_P_4HR = new KeyValuePair<string, int?>("ID_P_4HR", 64);
		public static KeyValuePair<string, int?> ID_P_8HR = new KeyValuePair<string, int?>("ID_P_8HR", 128);
	}
}
