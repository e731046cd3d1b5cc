using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class BtnTrunkingPortableButtonFeature_A19546_Lov
	{
		public static KeyValuePair<string, int?> ID_BLUETOOTHAUDIOREROUTE = new KeyValuePair<string, int?>("ID_BLUETOOTHAUDIOREROUTE", null);
		public static KeyValuePair<string, int?> ID_BLUETOOTHCONFIGURATION = new KeyValuePair<string, int?>("ID_BLUETOOTHCONFIGURATION", null);
		public static KeyValuePair<string, int?> ID_BLUETOOTHDISCOVERABLEONOFF = new KeyValuePair<string, int?>("ID_BLUETOOTHDISCOVERABLEONOFF", null);
		public static KeyValuePair<string, int?> ID_BLUETOOTHHEADSETPTT = new KeyValuePair<string, int?>("ID_BLUETOOTHHEADSETPTT", null);
		public static KeyValuePair<string, int?> ID_BLUETOOTHINQUIRYONOFF = new KeyValuePair<string, int?>("ID_BLUETOOTHINQUIRYONOFF", null);
		public static KeyValuePair<string, int?> ID_BLUETOOTHONOFF = new KeyValuePair<string, int?>("ID_BLUETOOTHONOFF", null);
		public static KeyValuePair<string, int?> ID_CHANNELDOWN = new KeyValuePair<string, int?>("ID_CHANNELDOWN", null);
		public static KeyValuePair<string, int?> ID_CHANNELUP = new KeyValuePair<string, int?>("ID_CHANNELUP", null);
		public static KeyValuePair<string, int?> ID_EMERGENCY = new KeyValuePair<string, int?>("ID_EMERGENCY", null);
		public static KeyValuePair<string, int?> ID_KEYPADCONTROLSLOCK = new KeyValuePair<string, int?>("ID_KEYPADCONTROLSLOCK", null);
		public static KeyValuePair<string, int?> ID_LOCATION = new KeyValuePair<string, int?>("ID_LOCATION", null);
		public static KeyValuePair<string, int?> ID_MANDOWNCLEAR = new KeyValuePair<string, int?>("ID_MANDOWNCLEAR", null);
		public static KeyValuePair<string, int?> ID_SCAN_1 = new KeyValuePair<string, int?>("ID_SCAN_1", null);
		public static KeyValuePair<string, int?> ID_TXINHIBIT = new KeyValuePair<string, int?>("ID_TXINHIBIT", null);
		public static KeyValuePair<string, int?> ID_UNPROGRAMMED = new KeyValuePair<string, int?>("ID_UNPROGRAMMED", null);
		public static KeyValuePair<string, int?> ID_VOLUMEDOWN = new KeyValuePair<string, int?>("ID_VOLUMEDOWN", null);
		public static KeyValuePair<string, int?> ID_VOLUMEUP = new KeyValuePair<string, int?>("ID_VOLUMEUP", null);
		public static KeyValuePair<string, int?> ID_ZONEBANKDOWN = new KeyValuePair<string, int?>("ID_ZONEBANKDOWN", null);
		public static KeyValuePair<string, int?> ID_ZONEBANKUP = new KeyValuePair<string, int?>("ID_ZONEBANKUP", null);
		public static KeyValuePair<string, int?> ID_ZONEDOWN = new KeyValuePair<string, int?>("ID_ZONEDOWN", null);
		public static KeyValuePair<string, int?> ID_ZONEUP = new KeyValuePair<string, int?>("ID_ZONEUP", null);
	}
}
