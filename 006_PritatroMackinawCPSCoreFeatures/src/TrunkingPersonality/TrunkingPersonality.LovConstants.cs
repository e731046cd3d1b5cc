using AcpBusinessLayer;
using Common;
using CommonResources;
using SeldeTro;
using System;
using System.Linq;



namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
	/// <summary>
	/// Advanced RF Auto Gain Control intended for Radio upgrade from pre-Morelli platform(x3 family) 
	/// </summary>
	public static class TrkPerGeneralAdvancedRFAGC_A7409_Lov
	{
		/// <summary>
		/// Disabled
		/// </summary>
		public const int Disabled = 0;
		/// <summary>
		/// Standard
		/// </summary>
		public const int Standard = 1;
		/// <summary>
		/// Enhanced
		/// </summary>
		public const int Enhanced = 2;
		/// <summary>
		/// Smart
		/// </summary>
		public const int Smart = 3;
	}

	/// <summary>
	/// Conversation Type
	/// </summary>
	public static class TrkPerGeneralConversationType_A7781_Lov
	{
		/// <summary>
		/// Message
		/// </summary>
		public const int Message = 0;
		/// <summary>
		/// Transmission
		/// </summary>
		public const int Transmission = 1;
		/// <summary>
		/// PTT ID
		/// </summary>
		public const int PTTID = 2;
	}

	/// <summary>
	/// Disable Transmit Mode
	/// </summary>
	public static class TrkPerGeneralDisableTransmitMode_A41742_Lov
	{
		/// <summary>
		/// Unrestricted
		/// </summary>
		public const int Unrestricted = 0;
		/// <summary>
		/// Talkgroup Affiliation Disabled
		/// </summary>
		public const int TGAGDisabled = 1;
	}

	/// <summary>
	/// Emergency Revert Type 
	/// </summary>
	public static class TrkPerGeneralEmergencyRevertType_A41914_Lov
	{
		/// <summary>
		/// Revert to Talkgroup
		/// </summary>
		public const int TalkgroupRevert = 0;
		/// <summary>
		/// Personality Revert
		/// </summary>
		public const int SystemRevert = 1;
	}

	/// <summary>
	/// Failsoft Type
	/// </summary>
	public static class TrkPerGeneralFailsoftType_A8599_Lov
	{
		/// <summary>
		/// Disabled
		/// </summary>
		public const int Disabled = 0;
		/// <summary>
		/// Personality Failsoft Control Channel Timer
		/// </summary>
		public const int Personality = 1;
		/// <summary>
		/// Talkgroup Failsoft Control Channel Timer
		/// </summary>
		public const int Talkgroup = 2;
	}

	/// <summary>
	/// Protocol Type
	/// </summary>
	public static class TrkPerGeneralProtocolType_A8767_Lov
	{
		/// <summary>
		/// Type II/M8.9T
		/// </summary>
		public const int II = 2;
		/// <summary>
		/// ASTRO25
		/// </summary>
		public const int ASTRO25 = 7;
	}

	/// <summary>
	/// Preferred Pool Site Preferred Status
	/// </summary>
	public static class TrkPerPreferredSitesPreferredStatus_A8734_Lov
	{
		/// <summary>
		/// None
		/// </summary>
		public const int None = 0;
		/// <summary>
		/// Least
		/// </summary>
		public const int Least = 1;
		/// <summary>
		/// Preferred
		/// </summary>
		public const int Preferred = 2;
		/// <summary>
		/// Always
		/// </summary>
		public const int Always = 3;
	}

	/// <summary>
	/// Pool Site List Type
	/// </summary>
	public static class TrkPerPreferredSitesSiteListType_A43581_Lov
	{
		/// <summary>
		/// Preferred
		/// </summary>
		public const int Preferred = 0;
		/// <summary>
		/// Allowed
		/// </summary>
		public const int Allowed = 1;
		/// <summary>
		/// Blocked
		/// </summary>
		public const int Blocked = 2;
	}

	/// <summary>
	/// Wildcard
	/// </summary>
	public static class TrkPerPreferredSitesWildcard_A43586_Lov
	{
		/// <summary>
		/// No Wildcard
		/// </summary>
		public const int NoWildcard = 0;
		/// <summary>
		/// Any Site
		/// </summary>
		public const int AnySite = 1;
		/// <summary>
		/// Any RFSS
		/// </summary>
		public const int AnyRFSS = 2;
		/// <summary>
		/// Any System
		/// </summary>
		public const int AnySystem = 3;
	}

	/// <summary>
	/// Talkgroup Secure/Clear Strapping
	/// </summary>
	public static class TrkPerTalkgroupSecureClearStrapping_A9095_Lov
	{
		/// <summary>
		/// Clear
		/// </summary>
		public const int Clear = 0;
		/// <summary>
		/// Secure
		/// </summary>
		public const int Secure = 1;
		/// <summary>
		/// Select
		/// </summary>
		public const int Select = 2;
	}

	/// <summary>
	/// Tx Voice Signal Type
	/// </summary>
	public static class TrkPerTalkgroupTxVoiceSignalType_A9575_Lov
	{
		/// <summary>
		/// Analog
		/// </summary>
		public const int Analog = 0;
		/// <summary>
		/// Digital
		/// </summary>
		public const int Digital = 1;
	}

}
