using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadVipOutputFeature_A20947_Lov
	{
		public static KeyValuePair<string, int?> ID_NULL = new KeyValuePair<string, int?>("ID_NULL", 0);
		public static KeyValuePair<string, int?> ID_HORNRINGTRNS = new KeyValuePair<string, int?>("ID_HORNRINGTRNS", 1);
		public static KeyValuePair<string, int?> ID_HORN = new KeyValuePair<string, int?>("ID_HORN", 2);
		public static KeyValuePair<string, int?> ID_LIGHTS = new KeyValuePair<string, int?>("ID_LIGHTS", 3);
		public static KeyValuePair<string, int?> ID_EXTTXATTENUATOR = new KeyValuePair<string, int?>("ID_EXTTXATTENUATOR", 4);
		public static KeyValuePair<string, int?> ID_FRSPKRCONTROL = new KeyValuePair<string, int?>("ID_FRSPKRCONTROL", 5);
		public static KeyValuePair<string, int?> ID_MOSCADCG = new KeyValuePair<string, int?>("ID_MOSCADCG", 6);
		public static KeyValuePair<string, int?> ID_MOSCADTXECM = new KeyValuePair<string, int?>("ID_MOSCADTXECM", 7);
		public static KeyValuePair<string, int?> ID_EMERGENCYALARMRX = new KeyValuePair<string, int?>("ID_EMERGENCYALARMRX", 8);
		public static KeyValuePair<string, int?> ID_VRMENABLED = new KeyValuePair<string, int?>("ID_VRMENABLED", 9);
		public static KeyValuePair<string, int?> ID_GUNLOCK1_1 = new KeyValuePair<string, int?>("ID_GUNLOCK1_1", 10);
		public static KeyValuePair<string, int?> ID_GUNLOCK2_1 = new KeyValuePair<string, int?>("ID_GUNLOCK2_1", 11);
		public static KeyValuePair<string, int?> ID_GUNLOCK3_1 = new KeyValuePair<string, int?>("ID_GUNLOCK3_1", 12);
		public static KeyValuePair<string, int?> ID_AUXCONTROL1 = new KeyValuePair<string, int?>("ID_AUXCONTROL1", 13);
		public static KeyValuePair<string, int?> ID_AUXCONTROL2 = new KeyValuePair<string, int?>("ID_AUXCONTROL2", 14);
		public static KeyValuePair<string, int?> ID_AUXCONTROL3 = new KeyValuePair<string, int?>("ID_AUXCONTROL3", 15);
		public static KeyValuePair<string, int?> ID_FAILSOFT = new KeyValuePair<string, int?>("ID_FAILSOFT", 16);
		public static KeyValuePair<string, int?> ID_OUTOFRANGE = new KeyValuePair<string, int?>("ID_OUTOFRANGE", 17);
		public static KeyValuePair<string, int?> ID_SITETRUNKING = new KeyValuePair<string, int?>("ID_SITETRUNKING", 18);
		public static KeyValuePair<string, int?> ID_RSIAUTODIAL = new KeyValuePair<string, int?>("ID_RSIAUTODIAL", 19);
		public static KeyValuePair<string, int?> ID_TXINHIBITSTATUS = new KeyValuePair<string, int?>("ID_TXINHIBITSTATUS", 20);
		public static KeyValuePair<string, int?> ID_CHANNELACTIVITY = new KeyValuePair<string, int?>("ID_CHANNELACTIVITY", 21);
	}
}
