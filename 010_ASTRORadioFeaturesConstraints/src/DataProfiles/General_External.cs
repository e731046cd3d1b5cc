/*
 * Constraint rules for the general data profile settings, each registered through attributes
 * naming its host node and the record sets it reads. One applicability rule ties the three
 * Bluetooth DUN address fields to the radio-wide Bluetooth enable flag. Two validity rules check
 * the subscriber air interface IP address against sibling profile addresses and the current
 * radio's data-wide addresses, converting list keys to shared enum values first and reporting the
 * first failed check through one error mapper. An active value setter copies data-wide assignment
 * types into trunking profiles when a related field changes.
 */
using System;
using Pritatro.Common.CustomException;
using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;
using SharedUtility;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace ASTRO.RadioFeatures.Constraints.DataProfiles
{

	[ConstraintSettingClass("DataProfiles", ConstraintLevel.External)]
	public static class General_External
	{

		/// <summary>
		/// One rule serves all three Bluetooth DUN address fields, so they are applicable exactly
		/// while the radio-wide Bluetooth enable flag is true.
		/// </summary>
		[HostNode("Applicable",	"DataProfilesGeneralBTDUNPeerIPAddress_A41127")]
		[HostNode("Applicable",	"DataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128")]
		[HostNode("Applicable",	"DataProfilesGeneralBTDUNSUIPAddress_A41126")]
		[ReferSet("Radios")]
		[ReferSet("RadioWide")]
		public static bool ConDataProBTDUNPeerIPAddressesIsApplicable_External(INode self)
		{
			// Indexes the first radio-wide record without a check, so the radio-wide set must hold
			// at least one record.
			IRecord radioWideRec = self.GetRecSetOfTopLevel(RADIOWIDE.NAME)[0];
			IBoolField btSupported = radioWideRec.GetField(RADWIDEBLUETOOTHBLUETOOTHENABLE_A37028.NAME) as IBoolField;
			return btSupported.Value;
		}

		
		/// <summary>
		/// Shares its host node with the _7145 variant; the two differ in the ProductCPVersion
		/// value and in this one accepting only the plain conventional profile type for the
		/// profile-level comparisons.
		/// </summary>
		[HostNode("Valid", "DataProfGeneralSubscriberAirInterfaceIPAddress_A9220")]
		[Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version="-12.00.00")]
		[ReferSet("Radios")]
		[ReferSet("RadioWide")]
		public static bool ConEnsureSubscriberAirInterfaceIPAddressDifferentIpAddress( INode self)
		{
			IRecord radioWideRec = self.GetRecSetOfTopLevel(RADIOWIDE.NAME)[0];
			// The current radio record supplies the data-wide subscriber and peer addresses
			// compared further down, rather than this profile's siblings.
			IRecord radioRec = self.Document.CurRadio;
							
			#region Get Value
			
			IBoolField btSupported = radioWideRec.GetField(RADWIDEBLUETOOTHBLUETOOTHENABLE_A37028.NAME) as IBoolField;
			bool isBtSupported = btSupported.Value;
			
			IBoolField autoGenerateIP = self.GetSibling(DATAPROFGENERALAUTOGENERATEIPADDRESS_A19320.NAME) as IBoolField;
			IListField dataProfileType = self.GetSibling(DATAPROFGENERALDATAPROFILETYPE_A21320.NAME) as IListField;
			IBoolField natEnable = self.GetSibling(DATAWIDEGENERALNATENABLE_A38866.NAME) as IBoolField;
			IListField packetDataMode = self.GetSibling(DATAPROFGENERALPACKETDATAMODE_A8689.NAME) as IListField;
			IListField assignmentType = self.GetSibling(DATAPROFILESGENERALBTDUNPEERIPADDRESSASSIGNMENTTYPE_A41128.NAME) as IListField;
			IStrField subAirIp = self.GetSibling(DATAPROFGENERALSUBSCRIBERAIRINTERFACEIPADDRESS_A9220.NAME) as IStrField;
			IStrField peerIp = self.GetSibling(DATAPROFILESGENERALBTDUNPEERIPADDRESS_A41127.NAME) as IStrField;
			IStrField suIp = self.GetSibling(DATAPROFILESGENERALBTDUNSUIPADDRESS_A41126.NAME) as IStrField;
			IStrField subscriberIp = self.GetSibling(DATAPROFGENERALSUBSCRIBERIPADDRESS_A21157.NAME) as IStrField;
			IStrField mobileCompIp = self.GetSibling(DATAPROFGENERALMOBILECOMPUTERIPADDRESS_A8523.NAME) as IStrField;
			IStrField subscriberIp1 = radioRec.GetField(DATAWIDEGENERALSUBSCRIBERIPADDRESS1_A9222.NAME) as IStrField;
			IStrField peerIp1 = radioRec.GetField(DATAWIDEGENERALPEERIPADDRESS1_A8524.NAME) as IStrField;
			IListField arsMode = self.GetSibling(DATAPROFFEATURESARSMODE_A7465.NAME) as IListField;
			IStrField registrationSrv= self.GetSibling(DATAPROFFEATURESAUTOMATICREGISTRATIONSERVERADDRESS_A7524.NAME) as IStrField;
			
			
			#endregion
			// Each validator overwrites this through its out parameter, so the code passed to the
			// mapper is the one from the check that failed.
			CommonErrorCode error = CommonErrorCode.Success;
			// Unrecognised list keys fall back to Static and Disabled in the converters below.
			BluetoothDunPeerIpAssignmentType bluetoothDunIpAssignmentType = ConverttoSharedType_A41128(assignmentType.Value);
			AstroSystemARSMode aRSMode = ConverttoSharedType_A7465(arsMode.Value);

            
			// Profile-level comparisons run only when auto generation is off, the profile is
			// conventional, and NAT is off or packet data mode is not FNE. Example: auto off,
			// conventional, NAT on, mode FNE skips straight to the format check.
			if ((!autoGenerateIP.Value) && (dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONAL.Key)
				&& ((!natEnable.Value) || (packetDataMode.Value != DataProfGeneralPacketDataMode_A8689_Lov.ID_FNE.Key))) 
				{ 
					 // The Bluetooth comparison runs first; if it fails, the serial-link
					 // comparison never runs, so only one error is reported per validation.
					 if(!SharedConstrains.SharedCon_ValidateDataProfileAirInterfaceIP_BT(isBtSupported,
						bluetoothDunIpAssignmentType,subAirIp.Value,peerIp.Value,suIp.Value,out error))
					 {
						ConverttoCPSErrorCode_ConEnsureSubscriberAirInterfaceIPAddressDifferentIpAddress(self,error);
						return false;
					 }	
					 else if(!SharedConstrains.SharedCon_ValidateDataProfileAirInterfaceIP_DataPrf_SerialLink1(subAirIp.Value,subscriberIp.Value,mobileCompIp.Value,out error))
					{
					   ConverttoCPSErrorCode_ConEnsureSubscriberAirInterfaceIPAddressDifferentIpAddress(self,error);
						return false;
					}
			}
			// The format check and data-wide comparison run for every profile, whether or not the
			// block above ran.
			if(!SharedUtility.Utility.ValidateIPFormat(subAirIp.Value,out error))
			{
				ConverttoCPSErrorCode_ConEnsureSubscriberAirInterfaceIPAddressDifferentIpAddress(self,error);
				return false;
			}
			else if(!SharedConstrains.SharedCon_ValidateDataProfileAirInterfaceIP_DataWide_SerialLink1(subAirIp.Value,subscriberIp1.Value,
			       peerIp1.Value,registrationSrv.Value,aRSMode,out error))
			    {
			       ConverttoCPSErrorCode_ConEnsureSubscriberAirInterfaceIPAddressDifferentIpAddress(self,error);
			       return false;
			 }
					
			// Reached only when every check that applied has passed.
			return true;
		}
		
		[HostNode("Valid", "DataProfGeneralSubscriberAirInterfaceIPAddress_A9220")]
		[Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version="12.00.00")]
		[ReferSet("Radios")]
		[ReferSet("RadioWide")]
		public static bool ConEnsureSubscriberAirInterfaceIPAddressDifferentIpAddress_7145( INode self)
		{
			IRecord radioWideRec = self.GetRecSetOfTopLevel(RADIOWIDE.NAME)[0];
			IRecord radioRec = self.Document.CurRadio;
							
			#region Get Value
			
			IBoolField btSupported = radioWideRec.GetField(RADWIDEBLUETOOTHBLUETOOTHENABLE_A37028.NAME) as IBoolField;
			bool isBtSupported = btSupported.Value;
			
			IBoolField autoGenerateIP = self.GetSibling(DATAPROFGENERALAUTOGENERATEIPADDRESS_A19320.NAME) as IBoolField;
			IListField dataProfileType = self.GetSibling(DATAPROFGENERALDATAPROFILETYPE_A21320.NAME) as IListField;
			IBoolField natEnable = self.GetSibling(DATAWIDEGENERALNATENABLE_A38866.NAME) as IBoolField;
			IListField packetDataMode = self.GetSibling(DATAPROFGENERALPACKETDATAMODE_A8689.NAME) as IListField;
			IListField assignmentType = self.GetSibling(DATAPROFILESGENERALBTDUNPEERIPADDRESSASSIGNMENTTYPE_A41128.NAME) as IListField;
			IStrField subAirIp = self.GetSibling(DATAPROFGENERALSUBSCRIBERAIRINTERFACEIPADDRESS_A9220.NAME) as IStrField;
			IStrField peerIp = self.GetSibling(DATAPROFILESGENERALBTDUNPEERIPADDRESS_A41127.NAME) as IStrField;
			IStrField suIp = self.GetSibling(DATAPROFILESGENERALBTDUNSUIPADDRESS_A41126.NAME) as IStrField;
			IStrField subscriberIp = self.GetSibling(DATAPROFGENERALSUBSCRIBERIPADDRESS_A21157.NAME) as IStrField;
			IStrField mobileCompIp = self.GetSibling(DATAPROFGENERALMOBILECOMPUTERIPADDRESS_A8523.NAME) as IStrField;
			IStrField subscriberIp1 = radioRec.GetField(DATAWIDEGENERALSUBSCRIBERIPADDRESS1_A9222.NAME) as IStrField;
			IStrField peerIp1 = radioRec.GetField(DATAWIDEGENERALPEERIPADDRESS1_A8524.NAME) as IStrField;
			IListField arsMode = self.GetSibling(DATAPROFFEATURESARSMODE_A7465.NAME) as IListField;
			IStrField registrationSrv= self.GetSibling(DATAPROFFEATURESAUTOMATICREGISTRATIONSERVERADDRESS_A7524.NAME) as IStrField;
			
			
			#endregion
			CommonErrorCode error = CommonErrorCode.Success;
			BluetoothDunPeerIpAssignmentType bluetoothDunIpAssignmentType = ConverttoSharedType_A41128(assignmentType.Value);
			AstroSystemARSMode aRSMode = ConverttoSharedType_A7465(arsMode.Value);

            
			// Unlike the earlier variant, conventional broadband profiles also get the Bluetooth
			// and serial-link comparisons.
			if ((!autoGenerateIP.Value) && ((dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONAL.Key) ||
			                                 (dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key))
				&& ((!natEnable.Value) || (packetDataMode.Value != DataProfGeneralPacketDataMode_A8689_Lov.ID_FNE.Key))) 
				{ 
					 if(!SharedConstrains.SharedCon_ValidateDataProfileAirInterfaceIP_BT(isBtSupported,
						bluetoothDunIpAssignmentType,subAirIp.Value,peerIp.Value,suIp.Value,out error))
					 {
						ConverttoCPSErrorCode_ConEnsureSubscriberAirInterfaceIPAddressDifferentIpAddress(self,error);
						return false;
					 }	
					 else if(!SharedConstrains.SharedCon_ValidateDataProfileAirInterfaceIP_DataPrf_SerialLink1(subAirIp.Value,subscriberIp.Value,mobileCompIp.Value,out error))
					{
					   ConverttoCPSErrorCode_ConEnsureSubscriberAirInterfaceIPAddressDifferentIpAddress(self,error);
						return false;
					}
			}
			if(!SharedUtility.Utility.ValidateIPFormat(subAirIp.Value,out error))
			{
				ConverttoCPSErrorCode_ConEnsureSubscriberAirInterfaceIPAddressDifferentIpAddress(self,error);
				return false;
			}
			else if(!SharedConstrains.SharedCon_ValidateDataProfileAirInterfaceIP_DataWide_SerialLink1(subAirIp.Value,subscriberIp1.Value,
			        peerIp1.Value,registrationSrv.Value,aRSMode,out error))
			    {
			       ConverttoCPSErrorCode_ConEnsureSubscriberAirInterfaceIPAddressDifferentIpAddress(self,error);
			       return false;
			 }   
					
			return true;
		}
		
		#region methods to convert the type
		/// <summary>
		/// Only the dynamic key yields Dynamic; the static key, an unknown key or null all yield
		/// Static.
		/// </summary>
		internal static BluetoothDunPeerIpAssignmentType ConverttoSharedType_A41128(string listAssignmentType)
		{
			if (listAssignmentType == DataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128_Lov.ID_DYNAMIC.Key)
			{
				return BluetoothDunPeerIpAssignmentType.Dynamic;
			}
			else if (listAssignmentType == DataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128_Lov.ID_STATIC.Key)
			{
				return BluetoothDunPeerIpAssignmentType.Static;
			}
			
			return BluetoothDunPeerIpAssignmentType.Static;
		}
		
		/// <summary>
		/// Four keys are recognised; any other value, including null, yields Disabled, the same as
		/// the disabled key.
		/// </summary>
		internal static AstroSystemARSMode ConverttoSharedType_A7465(string listAstroSystemARSMode)
		{
			if (listAstroSystemARSMode == DataProfFeaturesARSMode_A7465_Lov.ID_SERVER.Key)
			{
				return AstroSystemARSMode.Server;
			}
			else if (listAstroSystemARSMode == DataProfFeaturesARSMode_A7465_Lov.ID_NONSERVER.Key)
			{
				return AstroSystemARSMode.NonServer;
			}
			else if (listAstroSystemARSMode == DataProfFeaturesARSMode_A7465_Lov.ID_DISABLED.Key)
			{
				return AstroSystemARSMode.Disabled;
			}
			else if (listAstroSystemARSMode == DataProfFeaturesARSMode_A7465_Lov.ID_ENHANCEDSERVER.Key)
			{
				return AstroSystemARSMode.EnhancedServer;
			}
			
			return AstroSystemARSMode.Disabled;
		}

		/// <summary>
		/// Seven address-conflict and format codes map to IPERROR; every other code falls through
		/// to IPERROR1. Both validity rules call this only after a check has returned false.
		/// </summary>
		internal static void ConverttoCPSErrorCode_ConEnsureSubscriberAirInterfaceIPAddressDifferentIpAddress(INode self, CommonErrorCode error)
		{
			// Adding a new shared error code that should show the first message means adding it to
			// this case list, or it will get IPERROR1.
			switch (error)
			{
				case CommonErrorCode.InvaildSettingSubAirAddrSameAsPeerIP:
				case CommonErrorCode.InvaildSettingSubAirAddrSameAsSU:
				case CommonErrorCode.InvaildSettingSubAirAddrSameAsSubscriberIP:
				case CommonErrorCode.InvaildSettingSubAirAddrSameAsMobileCompIP:
				case CommonErrorCode.InvaildSettingSubAirAddrSameAsPeerIP1:
				case CommonErrorCode.InvaildSettingSubAirAddrSameAsSubscriberIP1:
				case CommonErrorCode.InvaildIpAddressInSubAirInterfaceIP:
					{
						self.SendInvalidError(CPSErrorCodes.DATAPROFGENERALSUBSCRIBERAIRINTERFACEIPADDRESS_A9220_IPERROR);
						break;
					}

				default:
					{

						self.SendInvalidError(CPSErrorCodes.DATAPROFGENERALSUBSCRIBERAIRINTERFACEIPADDRESS_A9220_IPERROR1);
						break;
					}
			}
		}
		#endregion

		#region CQT_921058 Start

		/// <summary>
		/// Runs as a value setter on the whole profile record; the trigger tells which field
		/// changed, and the writes below depend on its name.
		/// </summary>
		[ReferSet("DataWide", Optional = true)]
		[HostNode("ActiveValueSetter", "Record")]
		public static void conSetDataPrfPeerIpSubIpPeerIpAssignTypeValue(INode self, INode trigger)
		{
			// The host node is the profile record itself, so the profile's own fields are read
			// straight from it.
			IRecord dpFeatRec = self as IRecord;

			IListField dataPrfType = dpFeatRec.GetField(DATAPROFGENERALDATAPROFILETYPE_A21320.NAME) as IListField;
			string curDataPrfType = dataPrfType.Value;

			IListField dpGenPeerIpAssignType = dpFeatRec.GetField(DATAWIDEGENERALPEERIPADDRESSASSIGNMENTTYPE_A22263.NAME) as IListField;
			IListField dpGenBTUNAssignType = dpFeatRec.GetField(DATAPROFILESGENERALBTDUNPEERIPADDRESSASSIGNMENTTYPE_A41128.NAME) as IListField;
            
            // The DataWide set is optional, so an absent or empty set or a null first record
            // leaves every value untouched.
            var dpWideRecSet = self.GetRecSetOfTopLevel("DataWide");
            if (dpWideRecSet == null)
            return;
            IRecord dpWideFeatRec = dpWideRecSet[0];
            if (dpWideFeatRec == null)
            return;

			// Reads the data-wide peer assignment type from the first DataWide record; this is the
			// value copied into trunking profiles.
			IListField dpWidePeerIpAssignType1 = dpWideFeatRec.GetField(DATAWIDEGENERALPEERIPADDRESSASSIGNMENTTYPE1_A22376.NAME) as IListField;
			string curDataPrfPeerIpAssignType = dpWidePeerIpAssignType1.Value;

			// The data-wide BT DUN field is looked up by a literal name, and the trigger test
			// below must use the same string.
			IListField dpWideBTUNAssignType = dpWideFeatRec.GetField("DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124") as IListField;
			string curDataPrfBTUNPeerIpAssignType = dpWideBTUNAssignType.Value;

			// With no trigger the fields are read but nothing is written.
			if(trigger != null)
			{
				// Changing the profile type to trunking or trunking broadband copies both
				// data-wide assignment types in; any other type resets both profile fields to
				// their original defaults.
				if (trigger.Name == DATAPROFGENERALDATAPROFILETYPE_A21320.NAME)
				{
					if (curDataPrfType == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key 
						|| curDataPrfType == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key)
					{
						dpGenPeerIpAssignType.Value = curDataPrfPeerIpAssignType;
						dpGenBTUNAssignType.Value = curDataPrfBTUNPeerIpAssignType;
					}
					else
					{
						dpGenPeerIpAssignType.Value = dpGenPeerIpAssignType.DefaultOriginal;
						dpGenBTUNAssignType.Value = dpGenBTUNAssignType.DefaultOriginal;
					}
				}

				// A data-wide peer assignment change updates only the peer type, and only in
				// trunking profiles; other profiles keep their current value.
				if (trigger.Name == DATAWIDEGENERALPEERIPADDRESSASSIGNMENTTYPE1_A22376.NAME)
				{
					if (curDataPrfType == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key
						|| curDataPrfType == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key)
					{
						dpGenPeerIpAssignType.Value = curDataPrfPeerIpAssignType;
					}
				}

				// Same rule as above for the BT DUN assignment type, leaving the peer type
				// untouched.
				if (trigger.Name == "DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124")
				{
					if (curDataPrfType == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key
						|| curDataPrfType == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key)
					{
						dpGenBTUNAssignType.Value = curDataPrfBTUNPeerIpAssignType;
					}
				}
			}
		}

		#endregion CQT_921058 End
	}
}
