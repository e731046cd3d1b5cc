using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Consts
{
	[Serializable]
	public sealed class RadErgoCfgRSMlConventionalFeature_A19640_Lov
	{
		public const string PATH = "RadErgoCfgRSMlConventionalFeature_A19640";
		public static KeyValuePair<string, int?> ID_TALKAROUNDDIRECT = new KeyValuePair<string, int?>("ID_TALKAROUNDDIRECT", 26);
		public static KeyValuePair<string, int?> ID_TXINHIBIT = new KeyValuePair<string, int?>("ID_TXINHIBIT", 27);
		public static KeyValuePair<string, int?> ID_EMERGENCY = new KeyValuePair<string, int?>("ID_EMERGENCY", 31);
		public static KeyValuePair<string, int?> ID_SCAN_1 = new KeyValuePair<string, int?>("ID_SCAN_1", 33);
		public static KeyValuePair<string, int?> ID_KEYPADCONTROLSLOCK = new KeyValuePair<string, int?>("ID_KEYPADCONTROLSLOCK", 61);
		public static KeyValuePair<string, int?> ID_CHANNELUP = new KeyValuePair<string, int?>("ID_CHANNELUP", 64);
		public static KeyValuePair<string, int?> ID_CHANNELDOWN = new KeyValuePair<string, int?>("ID_CHANNELDOWN", 65);
		public static KeyValuePair<string, int?> ID_ZONEUP = new KeyValuePair<string, int?>("ID_ZONEUP", 66);
		public static KeyValuePair<string, int?> ID_ZONEDOWN = new KeyValuePair<string, int?>("ID_ZONEDOWN", 67);
		public static KeyValuePair<string, int?> ID_VOLUMEUP = new KeyValuePair<string, int?>("ID_VOLUMEUP", 87);
		public static KeyValuePair<string, int?> ID_VOLUMEDOWN = new KeyValuePair<string, int?>("ID_VOLUMEDOWN", 88);
		public static KeyValuePair<string, int?> ID_LOCATION = new KeyValuePair<string, int?>("ID_LOCATION", 106);
		public static KeyValuePair<string, int?> ID_RAB1 = new KeyValuePair<string, int?>("ID_RAB1", 109);
		public static KeyValuePair<string, int?> ID_RAB2 = new KeyValuePair<string, int?>("ID_RAB2", 110);
		public static KeyValuePair<string, int?> ID_ZONEBANKUP = new KeyValuePair<string, int?>("ID_ZONEBANKUP", 149);
		public static KeyValuePair<string, int?> ID_BLUETOOTHCONFIGURATION = new KeyValuePair<string, int?>("ID_BLUETOOTHCONFIGURATION", 209);
		public static KeyValuePair<string, int?> ID_BLUETOOTHONOFF = new KeyValuePair<string, int?>("ID_BLUETOOTHONOFF", 210);
		public static KeyValuePair<string, int?> ID_BLUETOOTHHEADSETPTT = new KeyValuePair<string, int?>("ID_BLUETOOTHHEADSETPTT", 211);
		public static KeyValuePair<string, int?> ID_BLUETOOTHAUDIOREROUTE = new KeyValuePair<string, int?>("ID_BLUETOOTHAUDIOREROUTE", 212);
		public static KeyValuePair<string, int?> ID_ZONEBANKDOWN = new KeyValuePair<string, int?>("ID_ZONEBANKDOWN", 214);
		public static KeyValuePair<string, int?> ID_MANDOWNCLEAR = new KeyValuePair<string, int?>("ID_MANDOWNCLEAR", 217);
		public static KeyValuePair<string, int?> ID_BLUETOOTHINQUIRYONOFF = new KeyValuePair<string, int?>("ID_BLUETOOTHINQUIRYONOFF", 235);
		public static KeyValuePair<string, int?> ID_BLUETOOTHDISCOVERABLEONOFF = new KeyValuePair<string, int?>("ID_BLUETOOTHDISCOVERABLEONOFF", 236);
	}
}
