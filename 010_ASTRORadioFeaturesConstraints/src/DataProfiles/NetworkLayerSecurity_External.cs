/*
 * Decides when the network layer security fields of a data profile apply, and validates the NLS
 * key selection. Each Applicable rule here returns whether secure operation in the first
 * SecureWide record is hardware. conKeySelValid matches a candidate key record against the
 * hardware key references of the KMF security profile chosen in a sibling field, and sends an
 * error when the match fails.
 */
using BL.Core.Interface;
using BL.Utility;
using ASTRO.RadioFeatures.Consts;
using Common.RadioFeatures.Consts;
namespace ASTRO.RadioFeatures.Constraints.DataProfiles
{
	[ConstraintSettingClass("DataProfiles", ConstraintLevel.External)]
	public static class NetworkLayerSecurity_External
	{
		#region constraint

		[HostNode("Applicable", "DataProfNLSSecClrStrp_A36415")]
		[ReferSet("SecureWide")]
		public static bool ConSecureClearStrappingApplicable_SecurWide(INode self)
		{
			IRecord secureWideRec = ((INodePath)self).GetRecSetOfTopLevel("SecureWide")[0];
			IListField listField = ((INodePath)secureWideRec).GetField("SecWideGeneralSecureOperation_A9067") as IListField;
			return listField.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key;
		}

		#region DataProfNLSKeySele

		/// <summary>
		/// refRecord is the candidate key. It passes when an entry in the selected KMF profile's
		/// hardware key reference list points at that same record object, or when the KMF selection
		/// is the prepended disabled value.
		/// </summary>
		[HostNode("Valid_Record", "DataProfNLSKeySele_A36410")]
		[ReferSet("SecureHardwareEncryptionKeyReferencesList")]
		[ReferSet("EncryptionKeyList")]
		public static bool conKeySelValid(INode self, IRecord refRecord)
		{
			IRefField kmfSecProfileSelect = self.GetSibling("DataProfNLSKMFProfSele_A36419") as IRefField;
			bool valid = false;
			if (kmfSecProfileSelect.SelRecord != null)
			{
				IRecord secureHardwareEncryptionKeysProfileRec = kmfSecProfileSelect.SelRecord;
				IRecSet secureHardwareEncryptionKeyRecSet = ((INodePath)secureHardwareEncryptionKeysProfileRec).GetRecSetFromSelf("SecureHardwareEncryptionKeyReferencesList");
				// A selected profile without its reference set is reported as deleted data, and
				// this returns before the disabled-value test is reached.
				if (secureHardwareEncryptionKeyRecSet == null)
				{
					self.SendInvalidError(DataProfilesCFMBaseErrorConstant.INVALIDERROR_KMFPROFREFDATADELETED);
					return false;
				}
				foreach (IRecord secureHardwareEncryptionKeyRec in secureHardwareEncryptionKeyRecSet)
				{
					IRefField hardwareReference = ((INodePath)secureHardwareEncryptionKeyRec).GetField("SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194") as IRefField;

					if (hardwareReference.SelRecord == refRecord)
					{
						valid = true;
						break;
					}
				}
			}

			// With no KMF profile selected, valid stays false, so the prepended disabled value is
			// the only way to pass.
			if ((kmfSecProfileSelect.IsValuePrepend && kmfSecProfileSelect.Value == DataProfNLSKMFProfSele_A36419_Lov.ID_DISABLED.Key) || valid)
			{
				return true;
			}
			self.SendInvalidError(DataProfilesCFMBaseErrorConstant.INVALIDERROR_KMFPROFREFSELECTIONERROR);
			return false;
		}
		#endregion
		#endregion
		#region conditionals
		/// <summary>
		/// Applies the same hardware secure-operation test to four NLS fields at once.
		/// </summary>
		[HostNode("Applicable", "DataProfNLSAllowRxClrPackData_A36414")]
		[HostNode("Applicable", "DataProfNLSEncGatewayAddr_A36412")]
		[HostNode("Applicable", "DataProfNLSKeySele_A36410")]
		[ReferSet("SecureWide")]
		[HostNode("Applicable", "DataProfNLSKMFProfSele_A36419")]
		public static bool conSecureClearStrappingSecure_SecureWide(INode self)
		{
			IRecord secureWideRec = ((INodePath)self).GetRecSetOfTopLevel("SecureWide")[0];
			IListField listField = ((INodePath)secureWideRec).GetField("SecWideGeneralSecureOperation_A9067") as IListField;
			return listField.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key;
		}
		#endregion conditionals
	}
}
