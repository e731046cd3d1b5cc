using AcpBusinessLayer;
using Common;
using CommonResources;
using SeldeTro;
using System;


namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
	/// <summary>
	/// OTA Radio Alias Type
	/// </summary>
	public static class TrkPerFeaturesOTARadioAliasType_42854_Lov
	{
		/// <summary>
		/// Disabled
		/// </summary>
		public const int Disabled = 0;
		/// <summary>
		/// Decode Only
		/// </summary>
		public const int DecodeOnly = 1;
	}

	/// <summary>
	/// Channel Type
	/// </summary>
	public static class TrkSysASTRO25ChannelIDChannelType_A1390_Lov
	{
		/// <summary>
		/// FDMA
		/// </summary>
		public const int FDMA = 0;
		/// <summary>
		/// TDMA
		/// </summary>
		public const int TDMA = 1;
	}

	/// <summary>
	/// Signed Tx Freq Offset
	/// </summary>
	public static class TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417_Lov
	{
		/// <summary>
		/// +
		/// </summary>
		public const int P_ = 1;
		/// <summary>
		/// -
		/// </summary>
		public const int P__ = 0;
	}

	/// <summary>
	/// GeoFence Mode
	/// </summary>
	public static class TrkSysASTRO25GeoFenceMode_42322_Lov
	{
		/// <summary>
		/// Disabled
		/// </summary>
		public const int Disabled = 0;
		/// <summary>
		/// Automatic
		/// </summary>
		public const int Automatic = 1;
	}

	/// <summary>
	/// Digital Modulator Type
	/// </summary>
	public static class TrkSysDigitalDigitalModulatorType_A7858_Lov
	{
		/// <summary>
		/// C4-FM
		/// </summary>
		public const int C4FM = 0;
		/// <summary>
		/// CQPSK
		/// </summary>
		public const int CQPSK = 1;
		/// <summary>
		/// WIDE
		/// </summary>
		public const int WIDE = 2;
	}

	/// <summary>
	/// Group TMS
	/// </summary>
	public static class TrkSysFeaturesGroupTMSEable_42804_Lov
	{
		/// <summary>
		/// Disabled
		/// </summary>
		public const int Disabled = 0;
		/// <summary>
		/// Full Decode
		/// </summary>
		public const int FullDecode = 1;
	}

	/// <summary>
	/// Hear Clear/Snap
	/// </summary>
	public static class TrkSysFeaturesHearClear_A36422_Lov
	{
		/// <summary>
		/// Hear Clear Disabled
		/// </summary>
		public const int Disabled = 0;
		/// <summary>
		/// Companding Only
		/// </summary>
		public const int CompandingOnly = 1;
		/// <summary>
		/// Noise Cancellation Only - Hear Clear Mode 1
		/// </summary>
		public const int NoiseCancellationOnly = 2;
		/// <summary>
		/// Companding and Noise Cancellation - Hear Clear Mode 2
		/// </summary>
		public const int CompandingandNoiseCancellation = 3;
	}

	/// <summary>
	/// ICUA Reset
	/// </summary>
	public static class TrkSysFeaturesICUAReset_A8249_Lov
	{
		/// <summary>
		/// Manual
		/// </summary>
		public const int Manual = 0;
		/// <summary>
		/// Auto
		/// </summary>
		public const int Auto = 1;
		/// <summary>
		/// Auto w/Carr.
		/// </summary>
		public const int AutowCarr = 2;
	}

	/// <summary>
	/// Text Messaging Service
	/// </summary>
	public static class TrkSysFeaturesTextMessagingService_A9373_Lov
	{
		/// <summary>
		/// None
		/// </summary>
		public const int None = 0;
		/// <summary>
		/// List Only
		/// </summary>
		public const int ListOnly = 1;
		/// <summary>
		/// Unlimited
		/// </summary>
		public const int Unlimited = 2;
	}

	/// <summary>
	/// Tx Base Time
	/// </summary>
	public static class TrkSysFeaturesTxBaseTimeSec_A9512_Lov
	{
		/// <summary>
		/// 15
		/// </summary>
		public const int P_15 = 0;
		/// <summary>
		/// 30
		/// </summary>
		public const int P_30 = 1;
		/// <summary>
		/// 45
		/// </summary>
		public const int P_45 = 2;
		/// <summary>
		/// 60
		/// </summary>
		public const int P_60 = 3;
	}

	/// <summary>
	/// Tx Power Level
	/// </summary>
	public static class TrkSysFeaturesTxPowerLevel_A9557_Lov
	{
		/// <summary>
		/// High
		/// </summary>
		public const int High = 0;
		/// <summary>
		/// Medium-High
		/// </summary>
		public const int MediumHigh = 1;
		/// <summary>
		/// Medium
		/// </summary>
		public const int Medium = 2;
		/// <summary>
		/// Low
		/// </summary>
		public const int Low = 3;
	}

	/// <summary>
	/// Connect Tone (Hz)
	/// </summary>
	public static class TrkSysGeneralConnectToneHz_A7710_Lov
	{
		/// <summary>
		/// 10,588
		/// </summary>
		public const int P_10588 = 0;
		/// <summary>
		/// 7,660
		/// </summary>
		public const int P_7660 = 1;
		/// <summary>
		/// 8,372
		/// </summary>
		public const int P_8372 = 2;
		/// <summary>
		/// 9,000
		/// </summary>
		public const int P_9000 = 3;
		/// <summary>
		/// 9,730
		/// </summary>
		public const int P_9730 = 4;
		/// <summary>
		/// 11,613
		/// </summary>
		public const int P_11613 = 5;
		/// <summary>
		/// 12,857
		/// </summary>
		public const int P_12857 = 6;
		/// <summary>
		/// 13,846
		/// </summary>
		public const int P_13846 = 7;
	}

	/// <summary>
	/// Coverage Type
	/// </summary>
	public static class TrkSysGeneralCoverageType_A7782_Lov
	{
		/// <summary>
		/// Disabled
		/// </summary>
		public const int Disabled = 0;
		/// <summary>
		/// SmartZone
		/// </summary>
		public const int SmartZone = 3;
		/// <summary>
		/// SmartZone/OmniLink
		/// </summary>
		public const int SmartZoneOmniLink = 7;
		/// <summary>
		/// Intra-WACN Roaming
		/// </summary>
		public const int IntraWACNRoaming = 5;
		/// <summary>
		/// Inter-WACN Roaming
		/// </summary>
		public const int InterWACNRoaming = 6;
	}

	/// <summary>
	/// Failsoft Connect Tone (Hz)
	/// </summary>
	public static class TrkSysGeneralFailsoftConnectToneHz_A8007_Lov
	{
		/// <summary>
		/// Default
		/// </summary>
		public const int Default = 8;
		/// <summary>
		/// 10,588
		/// </summary>
		public const int P_10588 = 0;
		/// <summary>
		/// 7,660
		/// </summary>
		public const int P_7660 = 1;
		/// <summary>
		/// 8,372
		/// </summary>
		public const int P_8372 = 2;
		/// <summary>
		/// 9,000
		/// </summary>
		public const int P_9000 = 3;
		/// <summary>
		/// 9,730
		/// </summary>
		public const int P_9730 = 4;
		/// <summary>
		/// 11,613
		/// </summary>
		public const int P_11613 = 5;
		/// <summary>
		/// 12,857
		/// </summary>
		public const int P_12857 = 6;
		/// <summary>
		/// 13,846
		/// </summary>
		public const int P_13846 = 7;
	}

	/// <summary>
	/// System/WACN Key Type
	/// </summary>
	public static class TrkSysGeneralSystemKeyType_A38853_Lov
	{
		/// <summary>
		/// System Key
		/// </summary>
		public const int SystemKey = 0;
		/// <summary>
		/// WACN Key
		/// </summary>
		public const int WACNKey = 1;
	}

	/// <summary>
	/// System Type
	/// </summary>
	public static class TrkSysGeneralSystemType_A9252_Lov
	{
		/// <summary>
		/// Standard Type II
		/// </summary>
		public const int II = 2;
		/// <summary>
		/// ASTRO25
		/// </summary>
		public const int ASTRO25 = 3;
	}

	/// <summary>
	/// Type II Frequency Band
	/// </summary>
	public static class TrkSysGeneralTypeIIFrequencyBand_A12491_Lov
	{
		/// <summary>
		/// VHF
		/// </summary>
		public const int VHF = 0;
		/// <summary>
		/// UHF1
		/// </summary>
		public const int UHF1 = 1;
		/// <summary>
		/// UHF2
		/// </summary>
		public const int UHF2 = 2;
		/// <summary>
		/// 700/800MHz
		/// </summary>
		public const int P_700800MHz = 3;
		/// <summary>
		/// 900MHz
		/// </summary>
		public const int P_900MHz = 4;
	}

	/// <summary>
	/// Rx Spacing
	/// </summary>
	public static class TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004_Lov
	{
		/// <summary>
		/// 5.00
		/// </summary>
		public const int P_500 = 1000;
		/// <summary>
		/// 6.25
		/// </summary>
		public const int P_625 = 1250;
		/// <summary>
		/// 10.00
		/// </summary>
		public const int P_1000 = 2000;
		/// <summary>
		/// 12.50
		/// </summary>
		public const int P_1250 = 2500;
		/// <summary>
		/// 15.00
		/// </summary>
		public const int P_1500 = 3000;
		/// <summary>
		/// 18.75
		/// </summary>
		public const int P_1875 = 3750;
		/// <summary>
		/// 20.00
		/// </summary>
		public const int P_2000 = 4000;
		/// <summary>
		/// 25.00
		/// </summary>
		public const int P_2500 = 5000;
		/// <summary>
		/// 30.00
		/// </summary>
		public const int P_3000 = 6000;
		/// <summary>
		/// 31.25
		/// </summary>
		public const int P_3125 = 6250;
		/// <summary>
		/// 35.00
		/// </summary>
		public const int P_3500 = 7000;
		/// <summary>
		/// 37.50
		/// </summary>
		public const int P_3750 = 7500;
		/// <summary>
		/// 40.00
		/// </summary>
		public const int P_4000 = 8000;
		/// <summary>
		/// 43.75
		/// </summary>
		public const int P_4375 = 8750;
		/// <summary>
		/// 45.00
		/// </summary>
		public const int P_4500 = 9000;
		/// <summary>
		/// 50.00
		/// </summary>
		public const int P_5000 = 10000;
	}

	/// <summary>
	/// Tx Spacing
	/// </summary>
	public static class TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520_Lov
	{
		/// <summary>
		/// 5.00
		/// </summary>
		public const int P_500 = 1000;
		/// <summary>
		/// 6.25
		/// </summary>
		public const int P_625 = 1250;
		/// <summary>
		/// 10.00
		/// </summary>
		public const int P_1000 = 2000;
		/// <summary>
		/// 12.50
		/// </summary>
		public const int P_1250 = 2500;
		/// <summary>
		/// 15.00
		/// </summary>
		public const int P_1500 = 3000;
		/// <summary>
		/// 18.75
		/// </summary>
		public const int P_1875 = 3750;
		/// <summary>
		/// 20.00
		/// </summary>
		public const int P_2000 = 4000;
		/// <summary>
		/// 25.00
		/// </summary>
		public const int P_2500 = 5000;
		/// <summary>
		/// 30.00
		/// </summary>
		public const int P_3000 = 6000;
		/// <summary>
		/// 31.25
		/// </summary>
		public const int P_3125 = 6250;
		/// <summary>
		/// 35.00
		/// </summary>
		public const int P_3500 = 7000;
		/// <summary>
		/// 37.50
		/// </summary>
		public const int P_3750 = 7500;
		/// <summary>
		/// 40.00
		/// </summary>
		public const int P_4000 = 8000;
		/// <summary>
		/// 43.75
		/// </summary>
		public const int P_4375 = 8750;
		/// <summary>
		/// 45.00
		/// </summary>
		public const int P_4500 = 9000;
		/// <summary>
		/// 50.00
		/// </summary>
		public const int P_5000 = 10000;
	}

	/// <summary>
	/// One Touch Feature
	/// </summary>
	public static class TrkSysOneTouchFeature_A8614_Lov
	{
		/// <summary>
		/// Disabled
		/// </summary>
		public const int Disabled = 38;
		/// <summary>
		/// Trigger Telephone Call (ATT)
		/// </summary>
		public const int Phone = 32;
		/// <summary>
		/// Trigger Selective Call
		/// </summary>
		public const int PrivateCall = 36;
		/// <summary>
		/// Trigger Call Alert
		/// </summary>
		public const int CallAlert = 37;
		/// <summary>
		/// Trigger Status
		/// </summary>
		public const int Status = 43;
		/// <summary>
		/// Trigger Text Message
		/// </summary>
		public const int Message = 44;
	}

	/// <summary>
	/// Dynamic Secure/Clear Strapping
	/// </summary>
	public static class TrkSysSecureMultikeyDynamicSecureClearStrapping_43489_Lov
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
	/// Failsoft Secure/Clear Strapping
	/// </summary>
	public static class TrkSysSecureMultikeyFailsoftSecureClearStrapping_43479_Lov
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
	/// Interconnect Call Secure/Clear Strapping
	/// </summary>
	public static class TrkSysSecureMultikeyInterconnectSecureClearStrapping_43478_Lov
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
	/// Private Call Secure/Clear Strapping
	/// </summary>
	public static class TrkSysSecureMultikeyPrivateCallSecureClearStrapping_43477_Lov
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
	/// Virtual Partner/Pulsed Signaling Secure/Clear Strapping
	/// </summary>
	public static class TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670_Lov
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
	/// Site Alias Type
	/// </summary>
	public static class TrkSysSiteAliasSiteAliasType_A41343_Lov
	{
		/// <summary>
		/// Site Alias
		/// </summary>
		public const int Site = 0;
		/// <summary>
		/// RFSS Alias
		/// </summary>
		public const int RFSS = 1;
		/// <summary>
		/// System Alias
		/// </summary>
		public const int System = 2;
		/// <summary>
		/// WACN Alias
		/// </summary>
		public const int WACN = 3;
	}

	/// <summary>
	/// Channel Assignment Type
	/// </summary>
	public static class TrkSysTypeIIChannelSetupChannelAssignmentType_A7652_Lov
	{
		/// <summary>
		/// Domestic
		/// </summary>
		public const int Domestic = 0;
		/// <summary>
		/// International
		/// </summary>
		public const int International = 1;
	}

	/// <summary>
	/// Talkgroup Channel Bandwidth (kHz)
	/// </summary>
	public static class TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654_Lov
	{
		/// <summary>
		/// &lt;=300 MHZ: 25.0 (kHz)
		/// - &gt;300 MHZ: 25.0 (kHz), 12.5 (kHz)
		/// </summary>
		public const int P_250kHz = 100;
		/// <summary>
		/// &lt;=300 MHZ: 12.5 (kHz), 20.0 (kHz)
		/// - &gt;300 MHZ: 12.5 (kHz), 20.0 (kHz), 7.5 (kHz)
		/// </summary>
		public const int P_125kHz = 50;
		/// <summary>
		/// 20.0 (kHz)
		/// </summary>
		public const int P_200kHz = 80;
	}

	/// <summary>
	/// NPSPAC Channel Bandwidth (kHz)
	/// </summary>
	public static class TrkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571_Lov
	{
		/// <summary>
		/// 20.0 (kHz)
		/// </summary>
		public const int P_200kHz = 0;
		/// <summary>
		/// 12.5 (kHz)
		/// </summary>
		public const int P_125kHz = 1;
	}

}
