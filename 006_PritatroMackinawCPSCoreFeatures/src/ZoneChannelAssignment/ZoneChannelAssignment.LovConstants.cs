using AcpBusinessLayer;
using Common;
using CommonResources;
using SeldeTro;
using System;


namespace Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment
{
	/// <summary>
	/// Channel Backlight
	/// </summary>
	public static class ZnChanCfgChannelColorBacklightSelection_43749_Lov
	{
		/// <summary>
		/// Default
		/// </summary>
		public const int Default = 0;
		/// <summary>
		/// Red
		/// </summary>
		public const int Red = 1;
		/// <summary>
		/// Green
		/// </summary>
		public const int Green = 2;
		/// <summary>
		/// Orange
		/// </summary>
		public const int Orange = 3;
		/// <summary>
		/// Dark Blue
		/// </summary>
		public const int DarkBlue = 4;
		/// <summary>
		/// Blue
		/// </summary>
		public const int Blue = 5;
		/// <summary>
		/// Violet
		/// </summary>
		public const int Violet = 6;
	}

	/// <summary>
	/// Channel Type
	/// </summary>
	public static class ZnChanCfgChannelsChannelType_A22241_Lov
	{
		/// <summary>
		/// Conventional
		/// </summary>
		public const int Cnv = 0;
		/// <summary>
		/// Trunking
		/// </summary>
		public const int Trk = 1;
	}

	/// <summary>
	/// Personality Type
	/// </summary>
	public static class ZnChanCfgChannelsPersonalityType_A8699_Lov
	{
		/// <summary>
		/// Conventional
		/// </summary>
		public const int Cnv = 3873;
		/// <summary>
		/// Trunked
		/// </summary>
		public const int Trk = 3857;
	}

	/// <summary>
	/// Channel Wi-Fi Indication
	/// </summary>
	public static class ZnChanCfgChannelsWiFi_Lov
	{
		/// <summary>
		/// Block Wi-Fi On Channel
		/// </summary>
		public const int ID_BLOCK = 0;
		/// <summary>
		/// Allow Wi-Fi On Channel
		/// </summary>
		public const int ID_ALLOW = 1;
	}

	/// <summary>
	/// Indication Light Color
	/// </summary>
	public static class ZnChanCfgTopLightColor_A43173_Lov
	{
		/// <summary>
		/// White
		/// </summary>
		public const int White = 0;
		/// <summary>
		/// Red
		/// </summary>
		public const int Red = 1;
		/// <summary>
		/// Green
		/// </summary>
		public const int Green = 2;
		/// <summary>
		/// Orange
		/// </summary>
		public const int Orange = 3;
	}

	/// <summary>
	/// RSI Mode
	/// </summary>
	public static class ZoneChannelAssignmentRSIMode_A41831_Lov
	{
		/// <summary>
		/// Disabled
		/// </summary>
		public const int Disabled = 0;
		/// <summary>
		/// V24
		/// </summary>
		public const int V24 = 1;
		/// <summary>
		/// IP
		/// </summary>
		public const int IP = 2;
	}
}
