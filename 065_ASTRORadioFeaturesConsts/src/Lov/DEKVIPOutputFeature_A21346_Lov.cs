using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class DEKVIPOutputFeature_A21346_Lov
	{
		public static KeyValuePair<string, int?> ID_AUXCONTROL1 = new KeyValuePair<string, int?>("ID_AUXCONTROL1", null);
		public static KeyValuePair<string, int?> ID_AUXCONTROL2 = new KeyValuePair<string, int?>("ID_AUXCONTROL2", null);
		public static KeyValuePair<string, int?> ID_AUXCONTROL3 = new KeyValuePair<string, int?>("ID_AUXCONTROL3", null);
		public static KeyValuePair<string, int?> ID_EMERGENCYALARMRX = new KeyValuePair<string, int?>("ID_EMERGENCYALARMRX", null);
		public static KeyValuePair<string, int?> ID_FRSPKRCONTROL = new KeyValuePair<string, int?>("ID_FRSPKRCONTROL", null);
		public static KeyValuePair<string, int?> ID_GUNLOCK1_1 = new KeyValuePair<string, int?>("ID_GUNLOCK1_1", null);
		public static KeyValuePair<string, int?> ID_GUNLOCK2_1 = new KeyValuePair<string, int?>("ID_GUNLOCK2_1", null);
		public static KeyValuePair<string, int?> ID_GUNLOCK3_1 = new KeyValuePair<string, int?>("ID_GUNLOCK3_1", null);
		public static KeyValuePair<string, int?> ID_NULL = new KeyValuePair<string, int?>("ID_NULL", null);
		public static KeyValuePair<string, int?> ID_TXINHIBITSTATUS = new KeyValuePair<string, int?>("ID_TXINHIBITSTATUS", null);
	}
}
