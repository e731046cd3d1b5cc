/*
 * Constraints on the secure-wide settings: validators for the secure operation, clear alert tone
 * and MDC OTAR system fields, plus applicability and editability rules. Each method reads another
 * part of the configuration: the first RadioWide record, the virtual radio model record, the ASTRO
 * 25 trunking system records, the portable switch tables, or the chosen conventional system
 * record. The ReferSet attributes name these parts. Validators return true unless a rule fails. On
 * failure they first call SendInvalidError with a specific code and then return false. The
 * tactical inhibit flag drives three rules: it narrows the allowed secure operation values,
 * narrows the clear alert tone values, and hides the disable-hardkey-zeroize setting.
 */
using System;
using BL.Constructor.Attribute;
using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Utility;
using Pritatro.Common.CustomException;

namespace ASTRO.RadioFeatures.Constraints.SecureConfiguration
{
    /// <summary>
    /// Secure Wide External constraint
    /// </summary>
    [ConstraintSettingClass("SecureWide", ConstraintLevel.External)]
    public static class SecureWide_External
    {
        #region Secure Radio Wide Secure Operation Related ConConditions

        /// <summary>
        /// SecWideGeneralSecureOperation_A9067 is depended on 
        /// RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405
        /// </summary>
        /// <param name="self">SecWideGeneralSecureOperation_A9067 instance</param>
        /// <param name="value"></param>
        /// <returns>true/false</returns>
        [ReferSet("RadioWide")]
        [HostNode("Valid_ItemValue", "SecWideGeneralSecureOperation_A9067")]
        public static bool ConSecureOperationBasedOnTacticalInhibit(INode self, string value)
        {
            // Only the first RadioWide record is consulted. When tactical inhibit is on, the
            // secure operation may only be Disabled or Hardware, and any other choice is rejected
            // with the tactical-enable error. When it is off, every value passes.
            var tacAllow = (self.GetRecSetOfTopLevel("RadioWide")[0].GetField("RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405")) as IBoolField;
            if (tacAllow.Value)
            {
                if (value != SecWideGeneralSecureOperation_A9067_Lov.ID_DISABLED.Key && value != SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.RULE_VALIDATION_FAILURE_RADIOWIDE_TACTICAL_ENABLE);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// SecWideGeneralSecureOperation_A9067 is depended on 
        /// RadioIdentityModelOption model number and product model identifier
        /// </summary>
        /// <param name="self"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        [ReferSet("VirtualRadioModel")]
        [HostNode("Valid_ItemValue", "SecWideGeneralSecureOperation_A9067")]
        public static bool ConSecureOperationBasedOnTacticalInhibit_ModelNumber(INode self, string value)
        {
            // The model number and the product model identifier are read from the virtual radio
            // model record and checked together.
            var virtualRadioModel = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            var virtualRadioSubType = virtualRadioModel.GetField("RadInfoLabtoolProductModelIdentifier_A37178") as IIntegerField;
            var modelNo = virtualRadioModel.GetField("RadInfoGeneralModelNumber_A8539") as IStrField;
                       
            string[] modelNumbersList1 = new string[]{"H52UCD9PW5AN", "H52QDD9PW5AN", "H52SDD9PW5AN", "H52KDD9PW5AN", "H51UCD9PW5AN", "H51QDD9PW5AN", "H51SDD9PW5AN",
                                                      "H51KDD9PW5AN"};
            string[] modelNumbersList2 = new string[]{"H51UCF9PW6AN", "H51QDF9PW6AN", "H51SDF9PW6AN", "H51KDF9PW6AN", "H51WCF9PW6AN"};
            string[] modelNumbersList3 = new string[]{"H84KDD9PW5AN", "H84KDH9PW7AN", "H84QDD9PW5AN", "H84QDH9PW7AN", "H84SDD9PW5AN", "H84SDH9PW7AN", "H84UCD9PW5AN", 
                                                      "H84UCH9PW7AN", "H84WCD9PW5AN", "H84UCF9PW6AN", "H84QDF9PW6AN", "H84SDF9PW6AN", "H84KDF9PW6AN", "H84WCF9PW6AN"};
            // Each model list matches only with its own identifier value: list 1 with 17, list 2
            // with 16, list 3 with 19. A list 1 model number with identifier 16 therefore does not
            // match. When no pair matches, every secure operation value passes.
            if ((Array.IndexOf(modelNumbersList1, modelNo.Value) > -1 && (virtualRadioSubType.Value == 17))
                    || (Array.IndexOf(modelNumbersList2, modelNo.Value) > -1 && (virtualRadioSubType.Value == 16))
                    || (Array.IndexOf(modelNumbersList3, modelNo.Value) > -1 && (virtualRadioSubType.Value == 19)))
            {
                // For a matching model, only the Hardware choice is rejected; Disabled and the
                // remaining values pass.
                if (value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.RULE_VALIDATION_FAILURE_SECURE_OPERATION_HARDWARE);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Determines whether the Secure Radio Inhibit is editable or not
        /// </summary>
        /// <param name="self">SecWideASTROOTARRadioInhibitviaASTROOTAR_A8834 </param>
        /// <returns>true/false</returns>
        [ReferSet("ASTRO25TrunkingSystem")]
        [HostNode("Editable", "SecWideASTROOTARRadioInhibitviaASTROOTAR_A8834")]
        public static bool conSecRadInhIsEditable(INode self)
        {
            var radInhibit = self as IBoolField;
            var list = self.GetRecSetOfTopLevel("ASTRO25TrunkingSystem");
                  
            // If the radio inhibit is currently off, the field stays editable regardless of the
            // trunking systems. If it is on, the field becomes non-editable as soon as any
            // trunking system record has its radio inhibit feature off. With no trunking system
            // records, the loop never runs and the result is true.
            if (radInhibit.Value)
            {
                foreach (var record in list)
                { 
                    if (!(((record.GetChild("TrkSysFeaturesRadioInhibit_A8833")) as IBoolField).Value))
                        return false;
                }
            }
            return true; 
                        
        }

        /// <summary>
        /// SecWideFeaturesClearAlertTones_A9524 is depended on 
        /// RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405
        /// </summary>
        /// <param name="self">SecWideFeaturesClearAlertTones_A9524 instance</param>
        /// <param name="value"></param>
        /// <returns>true/false</returns>
        [ReferSet("RadioWide")]
        [HostNode("Valid_ItemValue", "SecWideFeaturesClearAlertTones_A9524")]
        public static bool ConClearRxAlertToneBasedOnTacticalInhibit(INode self, string value)
        {
            var tacAllow = (self.GetRecSetOfTopLevel("RadioWide")[0].GetField("RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405")) as IBoolField;
            if (tacAllow.Value)
            {
                // The same tactical inhibit check as for secure operation, applied to clear alert
                // tones. While tactical inhibit is on, only Rx Only or Tx Rx are accepted.
                if (value != SecWideFeaturesClearAlertTones_A9524_Lov.ID_RXONLY.Key && value != SecWideFeaturesClearAlertTones_A9524_Lov.ID_TXRX.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.RULE_VALIDATION_FAILURE_RADIOWIDE_ALRTTONE_EN_REMOVE_BASED_ON_TAC_INHIBIT);
                    return false;
                }
            }
            return true;
        }
        #endregion

        /// <summary>
        /// This constraint determines the availability of Ignore Secure/ Clear Switch when strapped
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ReferSet("VirtualRadioModel")]
        [ReferSet("PortableControl")]
        [ReferSet("PortableConventionalSwitchTable",Optional=true)]
        [ReferSet("PortableTrunkingSwitchTable",Optional=true)]
        [HostNode("Applicable", "SecWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238")]
        public static bool conIgnoreTmssWhenStrapd(INode self)
        {
            var record = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");

            // Models that are not portable-only skip the switch-table check, and the setting is
            // applicable to them.
            if (UtilityMack.IsPortableOnly(record))
            {
                var secwide = self.GetRecSetOfTopLevel("PortableControl");
                var convswitchTable = secwide[0].GetChild("PortableConventionalSwitchTable") as IRecSet;
                var trunkswitchTable = secwide[0].GetChild("PortableTrunkingSwitchTable") as IRecSet;
                var key = string.Empty;
                // All four slots start from the same initial value and keep it if the matching
                // table has no record at that RecNum.
                var conv1 = key; var conv2 = key; var trun1 = key; var trun2 = key;

                //Switch down 1 pressed (Conventional)
                foreach (var convrecord in convswitchTable)
                {
                    // Only records 0 and 3 of each table are read, taking their position 1
                    // feature.
                    if (convrecord.RecNum == 0)
                    {
                        conv1 = ((convrecord.GetField("SwitchConventionalSwitchTablePosition1Feature_A19655"))
                            as IListField).Value;
                    }

                    //Switch down 2 pressed (Conventional)
                    if (convrecord.RecNum == 3)
                    {
                        conv2 = ((convrecord.GetField("SwitchConventionalSwitchTablePosition1Feature_A19655"))
                            as IListField).Value;
                    }
                }

                //Switch down 1 pressed (Trunking)
                foreach (var trunkrecord in trunkswitchTable)
                {
                    if (trunkrecord.RecNum == 0)
                    {
                        // The trunking records fill trun2 and trun1 in the opposite order to the
                        // conventional ones. The result below ORs all four slots, so the order
                        // does not change the outcome.
                        trun2 = ((trunkrecord.GetField("SwitchTrunkingSwitchTablePosition1Feature_A21004"))
                            as IListField).Value;
                    }

                    //Switch down 2 pressed (Trunking)
                    if (trunkrecord.RecNum == 3)
                    {
                        trun1 = ((trunkrecord.GetField("SwitchTrunkingSwitchTablePosition1Feature_A21004"))
                            as IListField).Value;
                    }
                }

                // For portable-only models, the setting is applicable when at least one of the
                // four read switch positions is assigned Secure TX Select and the sibling secure
                // operation is anything other than Disabled.
                return (conv1 == SwitchConventionalSwitchTablePosition1Feature_A19655_Lov.ID_SECURETXSELECT.Key || conv2 == SwitchConventionalSwitchTablePosition1Feature_A19655_Lov.ID_SECURETXSELECT.Key ||
                trun1 == SwitchTrunkingSwitchTablePosition1Feature_A21004_Lov.ID_SECURETXSELECT.Key || trun2 == SwitchTrunkingSwitchTablePosition1Feature_A21004_Lov.ID_SECURETXSELECT.Key) &&
                ((self.GetSibling("SecWideGeneralSecureOperation_A9067"))as IListField).Value != SecWideGeneralSecureOperation_A9067_Lov.ID_DISABLED.Key;
            }

            return true;
        }

        /// <summary>
        /// This constraint validates the system selected for the MDCOTAR system list field in radio wide
        /// </summary>
        /// <param name="self">SecWideMDCOTARMDCOTARSystem_A8490 </param>
        /// <param name="record">record to be added/updated</param>
        /// <returns></returns>
        [ReferSet("ConventionalSystem")]
        [HostNode("Valid_Record", "SecWideMDCOTARMDCOTARSystem_A8490")]
        public static bool ConIsMDCOTARSystemSelectionValid(INode self, IRecord record)
        {
            // The system chosen for MDC OTAR is accepted only when its type is MDC and its
            // additional MDC PID flag is off. Any other system type, or an MDC system with that
            // flag on, reports the invalid-system-type error and returns false.
            var sysType = record.GetField("CnvSysGeneralSystemType_A13262") as IListField;
            if (sysType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_MDC.Key)
            {
                var mdcpidOTAR = record.GetField("CnvSysGeneralAdditionalMDCPID_A41761") as IBoolField;
                if (!mdcpidOTAR.Value)
                {
                    return true;
                }
            }

            self.SendInvalidError(CPSErrorCodes.RULE_VALIDATION_ERR_INVALID_SYSTEM_TYPE);
            return false;          
        }

        /// <summary>
        /// This constraint determines the visibility of "Disable Hardkey Zeroize" based upon TacticalInhibitEnable feature
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ReferSet("RadioWide")]
        [HostNode("Applicable", "SecWideFeaturesDisableHardKeyZeroize_A43046")]
        public static bool ConTacticalInhibitEnableIsDisabled(INode self)
        {
            // This is the inverse of the tactical inhibit checks above. Disable Hardkey Zeroize is
            // applicable only while tactical inhibit in the first RadioWide record is off.
            var tacEnable = (self.GetRecSetOfTopLevel("RadioWide")[0].GetField("RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405")) as IBoolField;
            return !tacEnable.Value;
        }      
    }
}
