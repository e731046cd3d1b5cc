using AcpBusinessLayer;
using Common;
using CommonResources;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingWide
{
	/// <summary>
	/// Auto Registration Hold-off Time
	/// </summary>
	public static class TrkWideAdvancedAffiliationHoldOffsec_A7412_Lov
	{
		/// <summary>
		/// 1
		/// </summary>
		public const int P_1 = 1;
		/// <summary>
		/// 3
		/// </summary>
		public const int P_3 = 3;
		/// <summary>
		/// 7
		/// </summary>
		public const int P_7 = 7;
		/// <summary>
		/// 15
		/// </summary>
		public const int P_15 = 15;
		/// <summary>
		/// 31
		/// </summary>
		public const int P_31 = 31;
		/// <summary>
		/// 63
		/// </summary>
		public const int P_63 = 63;
		/// <summary>
		/// 127
		/// </summary>
		public const int P_127 = 127;
		/// <summary>
		/// 255
		/// </summary>
		public const int P_255 = 255;
	}

}
