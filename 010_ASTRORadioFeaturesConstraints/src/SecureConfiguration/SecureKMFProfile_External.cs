/*
 * Constraint rules for the SecureKMFProfile setting at the external level, bound to profile nodes
 * by their attributes. One applicability check, shared by many OTAR and data-transport nodes,
 * reads three fields from the first record of the top-level SecureWide set. It turns the
 * secure-operation list key into an enum and leaves the decision to
 * SharedConstrains.OtarIDEditable. Two further rules take the individual OTAR radio ID from the
 * Radios identity record. One supplies it as the node's default, and the other copies it into the
 * node as a passive value.
 */
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using SharedUtility;
using ASTRO.RadioFeatures.Consts;
using Pritatro.CommonCPS.Server.CommonDBConstants;
namespace ASTRO.RadioFeatures.Constraints.SecureConfiguration
{
    /// <summary>
    /// SecureKMFProfileExternalConstraints
    /// </summary>
    [ConstraintSettingClass("SecureKMFProfile", ConstraintLevel.External)]
    public static class SecureKMFProfile_External
    {
        /// <summary>
        /// Child node try read only/write if otarEnable and enableId, else disable it.
        /// </summary>
        /// <param name="self"> lookup node </param>
        /// <returns> is valid </returns>
        [HostNode("Applicable", "SecKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677")]
        [HostNode("Applicable", "SecKmfProfDataTransportKMFIPAddress_A8375")]
        [ReferSet("SecureWide")]
        [HostNode("Applicable", "SecKmfProfASTROOTARInformationResponseKind_A8947")]
        [HostNode("Applicable", "SecKmfProfDataTransportSubscriberOTARPort_A9226")]
        [HostNode("Applicable", "SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285")]
        [HostNode("Applicable", "SecKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674")]
        [HostNode("Applicable", "SecKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928")]
        [HostNode("Applicable", "SecKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978")]
        [HostNode("Applicable", "SecKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608")]
        [HostNode("Applicable", "SecKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673")]
        [HostNode("Applicable", "SecKmfProfASTROOTARInformationNumberofAttempts_A8576")]
        [HostNode("Applicable", "SecKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375")]
        [HostNode("Applicable", "SecKmfProfDataTransportKMFUDPPort_A8384")]
        public static bool ConRadWideAstroOtarEnabledAndOtarEnabledAndSecureOpIsHardware(INode self)
        {
            // Only record 0 of SecureWide is read, so the outcome follows that single record
            // whatever other records the set holds.
            IRecSet otarRecSet = self.GetRecSetOfTopLevel("SecureWide");
            IBoolField otarEnable = otarRecSet[0].GetField("SecWideGeneralOTAREnable_A7966") as IBoolField;
            IBoolField enableId = otarRecSet[0].GetField("SecWideASTROOTARASTROOTAREnable_A7496") as IBoolField;
            IListField secOpField = otarRecSet[0].GetField("SecWideGeneralSecureOperation_A9067") as IListField;
            // Both flags stay nullable and are passed through as they are, so an unset field
            // reaches the shared rule as null rather than false.
            bool? otarEnabled = otarEnable.Value;
            bool? enableIdEnabled = enableId.Value;
            // Any list key not matched in ConvertToSecureOperation arrives here as null.
            SecureOperation? secureOperation = ConvertToSecureOperation(secOpField.Value);
            return SharedConstrains.OtarIDEditable(otarEnabled, enableIdEnabled, secureOperation);
        }

        private static SecureOperation? ConvertToSecureOperation(string strtype)
        {
            // The keys are compared with string equality against the hardware,
            // advanced-digital-privacy and disabled entries of the list of values, in that order.
            if (strtype == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key)
            {
                return SecureOperation.SecureOperationHardware;
            }
            else if (strtype == SecWideGeneralSecureOperation_A9067_Lov.ID_ADVANCEDDIGITALPRIVACY.Key)
            {
                return SecureOperation.SecureOperationAdvancedDigitalPrivacy;
            }
            else if (strtype == SecWideGeneralSecureOperation_A9067_Lov.ID_DISABLED.Key)
            {
                return SecureOperation.SecureOperationNone;
            }
            // Any other key, including a null value, gives null rather than a default operation.
            return null;

        }
        /// <summary>
        /// ChangedEventForSecWideIndividualID
        /// </summary>
        [ReferSet("Radios")]
        [HostNode("PassiveValueSetter", "SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285")]
        public static void ChangedEventForSecWideIndividualID(INode self)
        {
            // The radio's ID is held in the Radios identity record, not in this profile, so both
            // ID rules look it up there each time.
            IRecord radIdentityRecord = self.GetRadioIdentityModelOptionRecord("Radios");
            IIntegerField radOTAId = radIdentityRecord.GetField("SecWideASTROOTARIndividualASTROOTARRadioID_A8284") as IIntegerField;
            (self as IIntegerField).Value = radOTAId.Value;
        }
        /// <summary>
        /// CopyIndividualAstroOtarId
        /// </summary>
        [HostNode("Default", "SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285")]
        [ReferSet("Radios")]
        public static int CopyIndividualAstroOtarId(INode self)
        {
            IRecord radIdentityRecord = self.GetRadioIdentityModelOptionRecord("Radios");
            IIntegerField radOTAId = radIdentityRecord.GetField("SecWideASTROOTARIndividualASTROOTARRadioID_A8284") as IIntegerField;
            // Same source as the passive setter above, so a new profile node starts with the
            // radio's individual OTAR ID.
            return radOTAId.Value;
        }
    }
}
