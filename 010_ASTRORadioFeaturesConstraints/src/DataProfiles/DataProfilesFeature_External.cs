/*
 * Checks a data profile's automatic registration server address and location server address, and
 * decides when direct location registration and its server address apply. Each method is bound to
 * a named field through HostNode attributes and receives that field as self. The Valid rules
 * compare the entered address string with addresses held by the same profile, the current radio
 * and the RadioWide record. On failure they report through SendInvalidError and return false. The
 * Applicable rules combine the ARS mode with location settings from the first RadioWide record.
 */
using System;
using BL.Core.Interface;
using BL.Utility;
using ServerUtility = ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility;
using Pritatro.CommonCPS.Server.EntityModel;
using ASTRO.RadioFeatures.Consts;
using Common.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.DataProfiles
{
	[ConstraintSettingClass("DataProfiles", ConstraintLevel.External)]
	public static class DataProfilesFeature_External
	{
		#region constraints
		#region conAutoRegMode
		[ReferSet("Radios")]
		[HostNode("Valid", "DataProfFeaturesAutomaticRegistrationServerAddress_A7524")]
		public static bool conAutoRegSvrAddressValid(INode self)
		{
			IRecord curRadio = self.Document.CurRadio;
			IStrField subscriberUnitIPAddress = ((INodePath)curRadio).GetField("DataWideGeneralSubscriberIPAddress1_A9222") as IStrField;
			IStrField autoRegSvrAddress = self as IStrField;
			if (autoRegSvrAddress.Value == subscriberUnitIPAddress.Value)
			{
				self.SendInvalidError(DataProfilesCFMBaseErrorConstant.INVALIDERROR_AUTOREGSERVERADDSHOULDBEDIFFFORRADIOEACH);
				return false;
			}

			return true;
		}
		/// <summary>
		/// Checks run in a fixed order: parse, then non-zero, then collision with the profile's
		/// subscriber and air interface addresses. The first failure reports and returns, so an
		/// unparseable address never reaches the comparisons.
		/// </summary>
		[ReferSet("Radios")]
		[HostNode("Valid", "DataProfFeaturesAutomaticRegistrationServerAddress_A7524")]
		public static bool conAutoRegSvrAddressValid_External(INode self)
		{
			IStrField autoRegSvrAddrs = self as IStrField;
			IStrField SuBuIPregSvrAddrs = self.GetSibling("DataProfGeneralSubscriberIPAddress_A21157") as IStrField;
			IStrField AIIPregSvrAddrs = self.GetSibling("DataProfGeneralSubscriberAirInterfaceIPAddress_A9220") as IStrField;
			string ipStringAutoRegSrvAddrs = autoRegSvrAddrs.Value;
			// An address that GetIPAddress cannot turn into a value and a zero address both report
			// the same non-zero error.
			if (ServerUtility.GetIPAddress(ipStringAutoRegSrvAddrs) == null)
			{
				self.SendInvalidError(DataProfilesCFMBaseErrorConstant.INVALIDERROR_AUTOREGSERVERIPADDSHOULDBENONZERO);
				return false;
			}
			else if (!ServerUtility.IPAddressIsNotZero(ipStringAutoRegSrvAddrs))
			{
				self.SendInvalidError(DataProfilesCFMBaseErrorConstant.INVALIDERROR_AUTOREGSERVERIPADDSHOULDBENONZERO);
				return false;
			}
			else if (ipStringAutoRegSrvAddrs == SuBuIPregSvrAddrs.Value || ipStringAutoRegSrvAddrs == AIIPregSvrAddrs.Value)
			{
				self.SendInvalidError(DataProfilesCFMBaseErrorConstant.INVALIDERROR_AUTOREGSERVERADDSHOULDBEDIFFFORRADIOEACH);
				return false;
			}

			return true;
		}
		/// <summary>
		/// Runs only while direct location registration is on; with it off, every value passes.
		/// Otherwise the address must differ from five other addresses and must be non-zero, and
		/// every failure sends the same error.
		/// </summary>
		[HostNode("Valid", "DataProfFeaturesLocServerIPAddr_A42333")]
		[ReferSet("DataWide")]
		[ReferSet("Radios")]
		[ReferSet("RadioWide")]
		public static bool conLocServerIPAddrValid(INode self)
		{
			IBoolField directLocReg = self.GetSibling("DataProfFeaturesDirLocReg_A42332") as IBoolField;
			if (directLocReg.Value)
			{
				IStrField LocSvrAddrs = self as IStrField;
				IStrField AIIPregSvrAddrs = self.GetSibling("DataProfGeneralSubscriberAirInterfaceIPAddress_A9220") as IStrField;
				IStrField SuBuIPregSvrAddrs = self.GetSibling("DataProfGeneralSubscriberIPAddress_A21157") as IStrField;
				IRecord curRadio = self.Document.CurRadio;
				IStrField subscriberUnitIPAddress = ((INodePath)curRadio).GetField("DataWideGeneralSubscriberIPAddress1_A9222") as IStrField;

				// Indexing [0] requires the RadioWide set to hold at least one record.
				IRecord radioWideRec = ((INodePath)self).GetRecSetOfTopLevel("RadioWide")[0];
				IStrField radioWideBluetoothPANNetworkAddress = ((INodePath)radioWideRec).GetField("RadWideBluetoothBluetoothPANNetworkAddress_41983") as IStrField;

				IRecord dataWideRec = ((INodePath)self).GetRecSetOfTopLevel("DataWide")[0];
				IStrField dataWideBTDUNSUIPAddress = self.GetSibling("DataProfilesGeneralBTDUNSUIPAddress_A41126") as IStrField;

				string locSvrAddrsIpString = LocSvrAddrs.Value;

				if (locSvrAddrsIpString == AIIPregSvrAddrs.Value || locSvrAddrsIpString == SuBuIPregSvrAddrs.Value
					|| locSvrAddrsIpString == subscriberUnitIPAddress.Value || locSvrAddrsIpString == radioWideBluetoothPANNetworkAddress.Value
					|| locSvrAddrsIpString == dataWideBTDUNSUIPAddress.Value || !ServerUtility.IPAddressIsNotZero(locSvrAddrsIpString))
				{
					self.SendInvalidError(DataProfilesCFMBaseErrorConstant.INVALIDERROR_LOCATIONSERVADDSDIFFFORRADIOEACH);
					return false;
				}
				return true;
			}
			return true;
		}
		/// <summary>
		/// For external
		/// </summary>
		[HostNode("Applicable", "DataProfFeaturesLocServerIPAddr_A42333")]
		[ReferSet("RadioWide")]
		[ProductCPVersion(Version = "-15.00.00")]
		[HostNode("Applicable", "DataProfFeaturesDirLocReg_A42332")]
		public static bool conDirectLocationRegInApplicable(INode self)
		{
			// Both fields apply only when location is enabled, P25 location reporting is on and
			// the ARS mode is not the server mode. This variant is tagged ProductCPVersion
			// "-15.00.00".
			IListField automaticRegistrationServiceMode = self.GetSibling("DataProfFeaturesARSMode_A7465") as IListField;
			IRecord radioWideRec = ((INodePath)self).GetRecSetOfTopLevel("RadioWide")[0];
			IBoolField locationEnable = ((INodePath)radioWideRec).GetField("RadWideLocationLocationEnable_A8448") as IBoolField;
			IBoolField reportingMode = ((INodePath)radioWideRec).GetField("RadWideLocP25LocationReporting_42412") as IBoolField;
			return (locationEnable.Value && automaticRegistrationServiceMode.Value != DataProfFeaturesARSMode_A7465_Lov.ID_SERVER.Key && reportingMode.Value);
		}
		/// <summary>
		/// This variant is tagged "15.00.00". It also rejects the enhanced server mode, so an
		/// enhanced server profile makes both fields inapplicable here but applicable under the
		/// other variant, provided location and reporting are on.
		/// </summary>
		[ProductCPVersion(Version = "15.00.00")]
		[HostNode("Applicable", "DataProfFeaturesDirLocReg_A42332")]
		[HostNode("Applicable", "DataProfFeaturesLocServerIPAddr_A42333")]
		[ReferSet("RadioWide")]
		public static bool conDirectLocationRegInApplicable_717(INode self)
		{
			IListField automaticRegistrationServiceMode = self.GetSibling("DataProfFeaturesARSMode_A7465") as IListField;
			IRecord radioWideRec = ((INodePath)self).GetRecSetOfTopLevel("RadioWide")[0];
			IBoolField locationEnable = ((INodePath)radioWideRec).GetField("RadWideLocationLocationEnable_A8448") as IBoolField;
			IBoolField reportingMode = ((INodePath)radioWideRec).GetField("RadWideLocP25LocationReporting_42412") as IBoolField;
			return (locationEnable.Value && automaticRegistrationServiceMode.Value != DataProfFeaturesARSMode_A7465_Lov.ID_SERVER.Key
						&& automaticRegistrationServiceMode.Value != DataProfFeaturesARSMode_A7465_Lov.ID_ENHANCEDSERVER.Key && reportingMode.Value);
		}
		#endregion conAutoRegMode

		#endregion constraints
	}
}
