/*
 * Holds the lists of values for the radio VIP and GCAI VIP selection fields. Each list is three
 * parallel arrays of equal length: localized display strings, the numeric value stored for each
 * choice, and the resource id names, so position i in one array matches position i in the others.
 * Stored values are not positions: in the output-BCO list the fourth entry, ID_RADIO5VVIPOUT1,
 * stores 12.
 */
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioVIPs
{
	/// <summary>
	/// Fields are public, static, writable arrays read by position; changing one array of a triple
	/// without the other two breaks the pairing.
	/// </summary>
	public static class LOVs
	{
		public static string[] RadVipOutputBCO_A20946LovStrs = new string[] { CommonResources.AcgResources.ID_RADIOVIPOUT1, CommonResources.AcgResources.ID_RADIOVIPOUT2, CommonResources.AcgResources.ID_RADIOVIPOUT3, CommonResources.AcgResources.ID_RADIO5VVIPOUT1, CommonResources.AcgResources.ID_RADIO5VVIPOUT2 };
		/// <summary>
		/// Five entries; the first three store 0 to 2 and the two 5V entries jump to 12 and 13.
		/// </summary>
		public static int[] indexRadVipOutputBCO_A20946LovStrs = new int[] { 0, 1, 2, 12, 13 };
		public static string[] idRadVipOutputBCO_A20946LovStrs = new string[] { "ID_RADIOVIPOUT1", "ID_RADIOVIPOUT2", "ID_RADIOVIPOUT3", "ID_RADIO5VVIPOUT1", "ID_RADIO5VVIPOUT2" };

		public static string[] RadVipInputBCO_A21328LovStrs = new string[] { CommonResources.AcgResources.ID_RADIOVIPIN1, CommonResources.AcgResources.ID_RADIOVIPIN2, CommonResources.AcgResources.ID_RADIOVIPIN3, CommonResources.AcgResources.ID_RADIO5VVIPIN1, CommonResources.AcgResources.ID_RADIO5VVIPIN2 };
		/// <summary>
		/// Stored values 16 to 18, then 228 and 229 for the two 5V inputs.
		/// </summary>
		public static int[] indexRadVipInputBCO_A21328LovStrs = new int[] { 16, 17, 18, 228, 229 };
		public static string[] idRadVipInputBCO_A21328LovStrs = new string[] { "ID_RADIOVIPIN1", "ID_RADIOVIPIN2", "ID_RADIOVIPIN3", "ID_RADIO5VVIPIN1", "ID_RADIO5VVIPIN2" };

		public static string[] RadVipInputFeature_A21329LovStrs = new string[] { CommonResources.AcgResources.ID_AUXSIRENSW, CommonResources.AcgResources.ID_BLANK, CommonResources.AcgResources.ID_HORNRING, CommonResources.AcgResources.ID_IGNITIONSENSE, CommonResources.AcgResources.ID_LOGICALSWITCH2, CommonResources.AcgResources.ID_PTT, CommonResources.AcgResources.ID_SWITCH1, CommonResources.AcgResources.ID_DVRSACTIVATION, CommonResources.AcgResources.ID_LOWBATTERYALERT, CommonResources.AcgResources.ID_TXINHIBIT, CommonResources.AcgResources.ID_MONITOR };
		/// <summary>
		/// Eleven entries with scattered stored values, e.g. ID_BLANK stores 38, ID_TXINHIBIT 27
		/// and ID_MONITOR 72, the numbers RadioVIPsConstraints compares input selections with.
		/// </summary>
		public static int[] indexRadVipInputFeature_A21329LovStrs = new int[] { 111, 38, 97, 0, 2, 22, 1, 155, 239, 27, 72 };
		public static string[] idRadVipInputFeature_A21329LovStrs = new string[] { "ID_AUXSIRENSW", "ID_BLANK", "ID_HORNRING", "ID_IGNITIONSENSE", "ID_LOGICALSWITCH2", "ID_PTT", "ID_SWITCH1", "ID_DVRSACTIVATION", "ID_LOWBATTERYALERT", "ID_TXINHIBIT", "ID_MONITOR" };

		public static string[] RadVipOutputFeature_A20947LovStrs = new string[] { CommonResources.AcgResources.ID_AUXCONTROL1, CommonResources.AcgResources.ID_AUXCONTROL2, CommonResources.AcgResources.ID_AUXCONTROL3, CommonResources.AcgResources.ID_EMERGENCYALARMRX, CommonResources.AcgResources.ID_EXTTXATTENUATOR, CommonResources.AcgResources.ID_FRSPKRCONTROL, CommonResources.AcgResources.ID_FAILSOFT, CommonResources.AcgResources.ID_GUNLOCK1_1, CommonResources.AcgResources.ID_GUNLOCK2_1, CommonResources.AcgResources.ID_GUNLOCK3_1, CommonResources.AcgResources.ID_HORN, CommonResources.AcgResources.ID_HORNRINGTRNS, CommonResources.AcgResources.ID_LIGHTS, CommonResources.AcgResources.ID_MOSCADCG, CommonResources.AcgResources.ID_MOSCADTXECM, CommonResources.AcgResources.ID_NULL, CommonResources.AcgResources.ID_OUTOFRANGE, CommonResources.AcgResources.ID_SITETRUNKING, CommonResources.AcgResources.ID_RSIAUTODIAL, CommonResources.AcgResources.ID_VRMENABLED, CommonResources.AcgResources.ID_TXINHIBITSTATUS, CommonResources.AcgResources.ID_CHANNELACTIVITY };
		/// <summary>
		/// Twenty-two entries whose stored values cover 0 to 21 once each, in a different order
		/// than the display order; e.g. ID_NULL stores 0, ID_MOSCADCG 6, ID_AUXCONTROL1 13 and
		/// ID_TXINHIBITSTATUS 20.
		/// </summary>
		public static int[] indexRadVipOutputFeature_A20947LovStrs = new int[] { 13, 14, 15, 8, 4, 5, 16, 10, 11, 12, 2, 1, 3, 6, 7, 0, 17, 18, 19, 9, 20, 21 };
		public static string[] idRadVipOutputFeature_A20947LovStrs = new string[] { "ID_AUXCONTROL1", "ID_AUXCONTROL2", "ID_AUXCONTROL3", "ID_EMERGENCYALARMRX", "ID_EXTTXATTENUATOR", "ID_FRSPKRCONTROL", "ID_FAILSOFT", "ID_GUNLOCK1_1", "ID_GUNLOCK2_1", "ID_GUNLOCK3_1", "ID_HORN", "ID_HORNRINGTRNS", "ID_LIGHTS", "ID_MOSCADCG", "ID_MOSCADTXECM", "ID_NULL", "ID_OUTOFRANGE", "ID_SITETRUNKING", "ID_RSIAUTODIAL", "ID_VRMENABLED", "ID_TXINHIBITSTATUS", "ID_CHANNELACTIVITY" };

		public static string[] GCAIVipInputBCO_42620LovStrs = new string[] { CommonResources.AcgResources.ID_RADIOGCAIVIPIN1, CommonResources.AcgResources.ID_RADIOGCAIVIPIN2 };
		/// <summary>
		/// Two GCAI VIP inputs storing 224 and 225.
		/// </summary>
		public static int[] indexGCAIVipInputBCO_42620LovStrs = new int[] { 224, 225 };
		public static string[] idGCAIVipInputBCO_42620LovStrs = new string[] { "ID_RADIOGCAIVIPIN1", "ID_RADIOGCAIVIPIN2" };

		public static string[] GCAIVipInputFeature_42623LovStrs = new string[] { CommonResources.AcgResources.ID_BLANK, CommonResources.AcgResources.ID_TXINHIBIT, CommonResources.AcgResources.ID_AUXSIRENSW, CommonResources.AcgResources.ID_HORNRING, CommonResources.AcgResources.ID_LOGICALSWITCH2, CommonResources.AcgResources.ID_LOWBATTERYALERT, CommonResources.AcgResources.ID_DVRSACTIVATION };
		/// <summary>
		/// A seven-entry subset of the radio VIP input-feature list that keeps the same stored
		/// values (ID_BLANK 38, ID_TXINHIBIT 27) but leaves out ignition sense, PTT, switch 1 and
		/// monitor.
		/// </summary>
		public static int[] indexGCAIVipInputFeature_42623LovStrs = new int[] { 38, 27, 111, 97, 2, 239, 155 };
		public static string[] idGCAIVipInputFeature_42623LovStrs = new string[] { "ID_BLANK", "ID_TXINHIBIT", "ID_AUXSIRENSW", "ID_HORNRING", "ID_LOGICALSWITCH2", "ID_LOWBATTERYALERT", "ID_DVRSACTIVATION" };
	}
}
