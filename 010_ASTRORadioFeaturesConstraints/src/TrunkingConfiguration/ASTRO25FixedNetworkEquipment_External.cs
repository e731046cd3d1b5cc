/*
 * Constraint rules for the ASTRO 25 fixed network equipment fields of a trunking system record,
 * tagged with HostNode roles in the same way as the secure-wide rules. Several of them reach
 * outside the record: to the first record of top-level sets such as DVRSWide and RadioWide, to the
 * radio's VirtualRadioOptions record, or to the record that refers to this one from the
 * ASTRO25TrunkingSystem set. The coverage-type checks come in variants that carry different
 * ProductCPVersion values. Validity rules call SendInvalidError with a rule-specific code before
 * returning false, and keep no state between calls.
 */
using ASTRO.RadioFeatures.Consts;
using BL.Constructor.Attribute;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ASTRO.RadioFeatures.Constraints.TrunkingConfiguration
{
    #region ASTRO25FixedNetworkEquipment_External
    [ConstraintSettingClass("ASTRO25FixedNetworkEquipment", ConstraintLevel.External)]
    public static class ASTRO25FixedNetworkEquipment_External
    {
        #region ConTrkSysTxPwrSelIsHigh
        /// <summary>
        /// TrkSysTxPowerLvl is High , show attribute TrkSysDigitalAdaptivePower
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ReferSet("ASTRO25TrunkingSystem")]
        [HostNode("Applicable", "TrkSysDigitalAdaptivePower_A7509")]
        public static Boolean ConTrkSysTxPwrSelIsHigh(INode self)
        {
            // The parent record is asked for the fields in the ASTRO25TrunkingSystem set that
            // refer to it. Only the first is used, and the TX power level is read from that
            // referring field's own record.
            IRecord parentRec = self.Parent as IRecord;
            IList<IRefField> refFieldList = parentRec.ListAllReferFieldsInSet("ASTRO25TrunkingSystem");
            if (refFieldList.Any())
            {
                IRefField refField = refFieldList[0];
                IRecord refFieldParent = refField.Parent as IRecord;
                IListField txPwrSel = refFieldParent.GetField("TrkSysFeaturesTxPowerLevel_A9557") as IListField;
                return (txPwrSel.Value == TrkSysFeaturesTxPowerLevel_A9557_Lov.ID_HIGH.Key);
            }
            // With no referring record, the rule returns true.
            return true;
        }
        #endregion ConTrkSysTxPwrSelIsHigh

        #region ConValidateIntraWACNCoverageTypeForSysType
        /// <summary>
        /// Validate to check whether coverage type is valid on the basis of system type selected
        /// </summary>
        /// <param name="self"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        [ReferSet("DVRSWide")]
        [ProductCPVersion(Version = "-15.00.00")]
        [HostNode("Valid_ItemValue", "TrkSysGeneralCoverageType_A7782")]
        public static Boolean ConValidateIntraWACNCoverageTypeForSysType(INode self, String value)
        {
            // Only intra-WACN roaming is checked here; the inter-WACN value has its own DVRS rules
            // below.
            if (value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTRAWACNROAMING.Key)
            {
                IRecSet dvrsWideRecords = self.GetRecSetOfTopLevel("DVRSWide");
                // Only the first DVRSWide record is read. Intra-WACN roaming is rejected whenever
                // its DVRS hardware flag is on.
                IBoolField dvrsHardwareEnable = dvrsWideRecords[0].GetChild("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField;
                if (dvrsHardwareEnable.Value)
                {
                    self.SendInvalidError(CPSErrorCodes.COVERAGETYPE_INVALID_FOR_SYSTEMTYPE);
                    return false;
                }
            }

            return true;
        }
        #endregion ConValidateIntraWACNCoverageTypeForSysType

        /// <summary>
        /// Validate to check whether coverage type is valid on the basis of the dual radio selection
        /// </summary>
        /// <param name="self"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        [ReferSet("RadioWide")]
        [ProductCPVersion(Version = "12.00.00")]
        [HostNode("Valid_ItemValue", "TrkSysGeneralCoverageType_A7782")]
        public static Boolean ConValidateIntraWACNCoverageTypeForSysType_RadioWide(INode self, String value)
        {
            // Both roaming types are checked. They fail only when the radio is the secondary radio
            // of a dual pair without transmit capability. For example, SECONDARYRADIO with
            // transmission capability off rejects either roaming value, and turning the capability
            // on accepts it.
            if (value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTRAWACNROAMING.Key ||
                value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTERWACNROAMING.Key)
            {
                IRecSet radioRecords = self.GetRecSetOfTopLevel("RadioWide");
                IListField RadWideDual = radioRecords[0].GetField("RadWideDualRadioSelection_A42236") as IListField;
                IBoolField RadWideDualRadio = radioRecords[0].GetField("RadWideDualRadioSecRadioTransmissionCapability_A42238") as IBoolField;
                if (RadWideDual.Value == RadWideDualRadioSelection_A42236_Lov.ID_SECONDARYRADIO.Key && !RadWideDualRadio.Value)
                {
                    self.SendInvalidError(CPSErrorCodes.COVERAGETYPE_INVALID_FOR_DUALRADIO);
                    return false;
                }
            }

            return true;
        }

        #region ConValidateInterWACNCoverageTypeForSysType
        /// <summary>
        /// Validate to check whether coverage type is valid on the basis of system type selected
        /// </summary>
        /// <param name="self"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        [ReferSet("DVRSWide")]
        [ProductCPVersion(Version = "-15.00.00")]
        [HostNode("Valid_ItemValue", "TrkSysGeneralCoverageType_A7782")]
        public static Boolean ConValidateInterWACNCoverageTypeForSysType_715(INode self, String value)
        {
            // Mirrors the intra-WACN DVRS check above for the inter-WACN value, with the same
            // error code.
            if (value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTERWACNROAMING.Key)
            {
                IRecSet dvrsWideRecords = self.GetRecSetOfTopLevel("DVRSWide");
                IBoolField dvrsHardwareEnable = dvrsWideRecords[0].GetChild("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField;
                if (dvrsHardwareEnable.Value)
                {
                    self.SendInvalidError(CPSErrorCodes.COVERAGETYPE_INVALID_FOR_SYSTEMTYPE);
                    return false;
                }
            }

            return true;
        }
        #endregion ConValidateInterWACNCoverageTypeForSysType

        /// <summary>
        /// Validate to check whether Inter WACN coverage type is valid on the basis of system type selected
        /// </summary>
        /// <param name="self"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        [ReferSet("VirtualRadioOptions")]
        [ReferSet("DVRSWide")]
        [ProductCPVersion(Version = "15.00.00")]
        [HostNode("Valid_ItemValue", "TrkSysGeneralCoverageType_A7782")]
        public static Boolean ConValidateInterWACNCoverageTypeForSysType_717(INode self, String value)
        {
            IRecSet dvrsWideRecords = self.GetRecSetOfTopLevel("DVRSWide");
            if (value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTERWACNROAMING.Key)
            {
                IRecord radioModelRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
                IBoolField limitedISSIDVRSOperationCapable = radioModelRecord.GetField("RadWideLabtoolLimitedISSIDVRSOperationCapable_43045") as IBoolField; 
                IBoolField dvrsHardwareEnable = dvrsWideRecords[0].GetChild("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField;
                // Unlike the variant above, DVRS hardware on is not enough to reject inter-WACN
                // roaming: the radio must also lack the limited ISSI DVRS operation capability. A
                // capable radio keeps inter-WACN roaming with DVRS on.
                if (dvrsHardwareEnable.Value && !limitedISSIDVRSOperationCapable.Value)
                {
                    self.SendInvalidError(CPSErrorCodes.COVERAGETYPE_INVALID_FOR_SYSTEMTYPE);
                    return false;
                }
            }

            return true;
        }

        #region ConTrkSysTypeIsAstro25OrWUIDValidityIsUncheckedIfTypeII
        /// <summary>
        /// WUID validity support should be unchecked
        /// when DVRS hardware is enabled
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ReferSet("DVRSWide")]
        [HostNode("Valid", "TrkSysASTRO25WUIDValiditySupport_A41483")]
        public static Boolean ConTrkSysTypeIsAstro25OrWUIDValidityIsUncheckedIfTypeII(INode self)
        {
            IBoolField selfField = self as IBoolField;
            IBoolField dvrsEnabled = self.GetRecSetOfTopLevel("DVRSWide")[0].GetField("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField;

            // Checked WUID validity support with DVRS hardware on is invalid; unchecked always
            // passes.
            if (selfField.Value && dvrsEnabled.Value)
            {
                self.SendInvalidError(CPSErrorCodes.INVALIDE_MULTISITE_WUID);
                return false;
            }
            return true;
        } 
        #endregion ConTrkSysTypeIsAstro25OrWUIDValidityIsUncheckedIfTypeII

        #region ConDVRSIsEnAndWUIDValSupApp
        /// <summary>
        /// WUID validity support is applicable when DVRS hardware is disabled
        /// or the attribute itself is checked.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ReferSet("DVRSWide")]
        [HostNode("Applicable", "TrkSysASTRO25WUIDValiditySupport_A41483")]
        public static Boolean ConDVRSIsEnAndWUIDValSupApp(INode self)
        {
            IBoolField dvrsEnabled = self.GetRecSetOfTopLevel("DVRSWide")[0].GetField("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField;
            IBoolField systemType = self as IBoolField;
            // Paired with the validity rule above. With DVRS on, the field is applicable only
            // while checked, which is exactly its invalid state, so once it is cleared it stops
            // being applicable. With DVRS off it is always applicable.
            return (!dvrsEnabled.Value || systemType.Value);
        }
        #endregion ConDVRSIsEnAndWUIDValSupApp


        #region ConCoverTypeIsNotInterWACNAndNotNAC
        /// <summary>
        /// This Constraint ensures that "Validate NAC Against System ID" is unchecked
        /// when following conditions are true.
        /// 1.Coverage type is IntraWACN Roaming.
        /// 2.DVRS hardware is enabled.
        /// DVRS config is available only for 15.0 and above.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ProductCPVersion(Version = "15.00.00")]
        [ReferSet("DVRSWide")]
        [HostNode("Valid", "TrkSysASTRO25ValidateNACAgainstSystemID_A20608")]
        public static Boolean ConCoverTypeIsNotInterWACNAndNotNAC(INode self)
        {
            IListField coverageType = self.GetSibling("TrkSysGeneralCoverageType_A7782") as IListField;
            IBoolField validityField = self as IBoolField;
            IRecSet dvrsWideRecords = self.GetRecSetOfTopLevel("DVRSWide");
            // All three conditions must hold to fail: intra-WACN coverage, this flag checked, and
            // DVRS hardware on in the first DVRSWide record. Inter-WACN or any other coverage type
            // passes regardless of the other two.
            if (coverageType.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTRAWACNROAMING.Key &&
                validityField.Value && 
                ((dvrsWideRecords[0].GetChild("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField).Value))
            {
                self.SendInvalidError(CPSErrorCodes.NAC_ID_VALIDITY_ENABLED);
                return false;
            }
            return true;
        } 
        #endregion ConCoverTypeIsNotInterWACNAndNotNAC
    }
    #endregion ASTRO25FixedNetworkEquipment_External
}
