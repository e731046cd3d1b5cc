/*
 * Sets internal-level rules for network layer security on a data profile, reading sibling fields
 * of the same profile record and its DAC list. Secure/clear strapping applies to trunking
 * profiles, and to trunking broadband as well in the variant tagged "12.00.00". Its value is
 * checked against IP header compression and the DAC operating modes. Destination and encryption
 * gateway addresses must parse and be non-zero. The remaining NLS fields apply only when strapping
 * is secure on a trunking-type profile.
 */
using System;
using BL.Core.Interface;
using BL.Utility;
using ASTRO.RadioFeatures.Constraints.Utility;
using Pritatro.CommonCPS.Server.EntityModel;
using ASTRO.RadioFeatures.Consts;
using Common.RadioFeatures.Consts;
namespace ASTRO.RadioFeatures.Constraints.DataProfiles
{
	[ConstraintSettingClass("DataProfiles", ConstraintLevel.Internal)]
	public static class NetworkLayerSecurity_Internal
	{
		#region constraint NLS
		#region ConSecureClearStrapping
		/// <summary>
		/// ConSecureClearStrappingApplicable to Internal below 12.0
		/// </summary>
		[HostNode("Applicable", "DataProfNLSSecClrStrp_A36415")]
		[Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "-12.00.00")]
		public static bool ConSecureClearStrappingApplicable_Internal(INode self)
		{
			// Under the "-12.00.00" tag only the trunking type makes strapping applicable;
			// trunking broadband does not.
			IListField dataProfileType = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IListField;
			if (dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key)
				return true;
			else
				return false;
		}
		/// <summary>
		/// ConSecureClearStrappingApplicable to Internal for 12.0 and upwards
		/// </summary>
		[HostNode("Applicable", "DataProfNLSSecClrStrp_A36415")]
		[Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "12.00.00")]
		public static bool ConSecureClearStrappingApplicable_Internal_7145(INode self)
		{
			IListField dataProfileType = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IListField;
			if (dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key
				|| dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key)
				return true;
			else
				return false;
		}
		/// <summary>
		/// ConSecureClearStrapping value validation
		/// </summary>
		[ReferSet("DACList")]
		[HostNode("Valid_ItemValue", "DataProfNLSSecClrStrp_A36415")]
		public static bool ConSecureClearStrappingValid(INode self, string itemValue)
		{
			// Stays true unless a DAC record uses controlled channel access; an empty DAC list
			// leaves it true.
			bool noControlledChannelAccess = true;

			IRecord dataProfileRec = self.Parent as IRecord;
			IBoolField ipHeaderCompressionEnable = ((INodePath)dataProfileRec).GetField("DataConfigDataProfIPHeaderCompressionEnable_A36190") as IBoolField;
			// Clear is accepted at once, skipping the DAC scan and the compression check.
			if (itemValue == DataProfNLSSecClrStrp_A36415_Lov.ID_CLEAR.Key)
				return true;
			else
			{
				IRecSet dacRecordSet = ((INodePath)self).GetRecSetFromSelf("DACList");
				// The scan stops at the first controlled channel access record, because a single
				// one is enough to forbid secure.
				foreach (IRecord dacRecord in dacRecordSet)
				{
					IListField dacOperationMode = ((INodePath)dacRecord).GetField("DataProfilesDACOperationalMode_A36199") as IListField;
					if (dacOperationMode.Value == DataProfilesDACOperationalMode_A36199_Lov.ID_CONTROLLEDCHANNELACCESS.Key)
					{
						noControlledChannelAccess = false;
						break;
					}
				}
				// Secure passes only with header compression off and no controlled channel access.
				// Secure with compression on, or any value other than clear or secure, sends the
				// strapping error.
				if (itemValue == DataProfNLSSecClrStrp_A36415_Lov.ID_SECURE.Key && !ipHeaderCompressionEnable.Value && noControlledChannelAccess)
				{
					return true;
				}
				else
				{
					self.SendInvalidError(DataProfilesCFMBaseErrorConstant.INVALIDERROR_SECURECLERSTRAPPINGERROR);
					return false;
				}
			}
		}

		[HostNode("Valid", "DatProFeaturesDestinationAddress_A20543")]
		[HostNode("Valid", "DataProfNLSEncGatewayAddr_A36412")]
		public static bool conIPAddrNonZeroValid(INode self)
		{
			IStrField ipAddress = self as IStrField;
			// A value that GetIPAddress cannot turn into an address and a zero address both send
			// the same error, for both destination and gateway fields.
			if (ConstraintUtility.GetIPAddress(ipAddress.Value) == null || !ConstraintUtility.IPAddressIsNotZero(ipAddress.Value))
			{
				self.SendInvalidError(DataProfilesCFMBaseErrorConstant.INVALIDERROR_IPADDRESSFORMATEZERO);
				return false;
			}
			return true;
		}

		[HostNode("Applicable", "DataProfNLSEncGatewayAddr_A36412")]
		[HostNode("Applicable", "DataProfNLSKeySele_A36410")]
		[HostNode("Applicable", "DataProfNLSKMFProfSele_A36419")]
		[HostNode("Applicable", "DataProfNLSAllowRxClrPackData_A36414")]
		public static bool conSecureClearStrappingSecure(INode self)
		{
			// For example, a trunking broadband profile with strapping set to clear returns false
			// here, so key selection, KMF profile, gateway address and clear packet data become
			// inapplicable.
			IListField dataProfileType = self.GetSibling("DataProfGeneralDataProfileType_A21320") as IListField;
			IListField secureClearStrapping = self.GetSibling("DataProfNLSSecClrStrp_A36415") as IListField;
			return (dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key
				|| dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key)
				&& secureClearStrapping.Value == DataProfNLSSecClrStrp_A36415_Lov.ID_SECURE.Key;
		}

		#endregion ConSecureClearStrapping
		#endregion constraint NLS
	}
}
