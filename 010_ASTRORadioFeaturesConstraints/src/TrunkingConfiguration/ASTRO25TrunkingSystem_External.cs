/*
 * Holds the cross-node constraint rules for an ASTRO 25 trunking system record: each static method
 * is bound by attributes to one field of that record and either decides whether the field is
 * applicable, checks a current value, candidate value or candidate referenced record, or computes
 * and writes the field's value. The methods read sibling fields through GetSibling, the first
 * record of top-level sets through GetRecSetOfTopLevel, and further records through the SelRecord
 * of reference fields. A failing check calls SendInvalidError with a CPSErrorCodes value and then
 * returns false. Several checks for the same field coexist under different ProductCPVersion
 * ranges, and shared calculations come from ConstraintUtility and SharedConstrains. No state is
 * kept between calls; every call reads the current field values afresh.
 */
using System;
using System.Security;
using System.Linq;

using System.Collections.Generic;

using BL.Core.Interface;

using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;

using SharedUtility.Arguments;

using ASTRO.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Constraints.Utility;

namespace ASTRO.RadioFeatures.Constraints.TrunkingConfiguration
{
    /// <summary>
    /// The HostNode attributes pair a constraint kind with the field the method is attached to, and
    /// the signature follows that kind: Valid and Applicable methods take only the node,
    /// Valid_Record methods also receive the candidate referenced record, Valid_ItemValue also
    /// receives the candidate string, and the PassiveValueSetter method returns nothing and writes
    /// the field itself.
    /// </summary>
    [ConstraintSettingClass("ASTRO25TrunkingSystem", ConstraintLevel.CrossNode)]
    public static class ASTRO25TrunkingSystem_External
    {
        #region ConTrkPer8382CallValidityConstraint
        /// <summary>
        /// Rejects the trunking system when the single-system trigger option in VirtualRadioOptions
        /// is on and at least one CommonTypeIITrunkingSystem record exists. For example, trigger on
        /// with two Type II records gives the error and false, while trigger off returns true
        /// whatever the Type II set holds. CommonTypeIITrunkingSystem is an optional reference set,
        /// so its presence is not assumed by the attributes.
        /// </summary>
        [ReferSet("ASTRO25TrunkingSystem")]
        [ReferSet("CommonTypeIITrunkingSystem", Optional = true)]
        [ReferSet("VirtualRadioOptions")]
        [HostNode("Valid", "RecSet")]
        public static bool ConTrkPer8382CallValidityConstraint(INode self)
        {
            //Get the relevant record object of Virtual Radio Options
            IRecord recordOfVirtualRadioOptions = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");

            //Obtain the field : RadInfoLabtoolQA02811TrkSingleSysTrigger_A41198
            IBoolField fieldRadInfoLabtoolQA02811TrkSysSingleTrigger_A41198 = recordOfVirtualRadioOptions.GetField("RadInfoLabtoolQA02811TrkSingleSysTrigger_A41198") as IBoolField;

            // The Type II set is looked up only after the trigger is found set; with the trigger
            // off it is never read.
            if (fieldRadInfoLabtoolQA02811TrkSysSingleTrigger_A41198.Value)
            {
                // Only the record count matters here; the contents of the Type II records are not
                // inspected.
                IRecSet recordSet = self.GetRecSetOfTopLevel("CommonTypeIITrunkingSystem");

                //The count of records >= 1
                if (recordSet.Count() >= 1)
                {
                    // The error is raised before returning so the editor can show the specific
                    // message for this rule.
                    self.SendInvalidError(CPSErrorCodes.CON_TRK_PER_8382_CALL_VALIDITY_CONSTRAINT_ERROR);
                    return false;
                }
            }

            // Reached when the trigger is off or no Type II record exists.
            return true;
        }
        #endregion
        #region ConSetTrkLTEInterferenceFreqAllow

        /// <summary>
        /// Writes the computed LTE-interfering-frequency flag into its own boolean field. The
        /// calculation lives in ConstraintUtility, and the same helper is called with the same null
        /// argument by the version 12 to 15 data profile checks below, so the stored flag and those
        /// checks are derived from one rule.
        /// </summary>
        [ReferSet("Radios", Optional = true)]
        [ReferSet("VirtualRadioOptions", Optional = true)]
        [ReferSet("ASTRO25FixedNetworkEquipment")]
        [ReferSet("ASTRO25FNEChannelID")]
        [ReferSet("RadioWide", Optional = true)]
        [HostNode("PassiveValueSetter", "TrkSysLTEInterferingFreqPresent_A42198", Enforced = false)]
        public static void ConSetTrkLTEInterferenceFreqAllow(INode self)
        {
            (self as IBoolField).Value = ConstraintUtility.GetTrkSysLTEInterferingFreqPresent_A42198Value(self, null);
        }
        #endregion
        #region ConEmerAlrmRxIndicTypeNotNoIndic

        /// <summary>
        /// Applicability of the emergency alarm receive indicator is delegated entirely to a shared
        /// ConstraintUtility routine, so any change to the rule belongs there and affects every
        /// caller of that routine.
        /// </summary>
        [ReferSet("EmergencyWide")]
        [HostNode("Applicable", "TrkSysFeaturesEmergencyAlarmRxIndicator_A7932")]
        public static bool ConEmerAlrmRxIndicTypeNotNoIndic(INode self)
        {
            return ConstraintUtility.ConEmerAlrmRxIndicTypeNotNoIndic_Common(self);
        }
        #endregion
        #region ConLocationEnableIsEnabledAndSystemTypeIsASTRO25

        /// <summary>
        /// Location on PTT is applicable only while radio-wide location is enabled; within that, it
        /// stays applicable when already true, or when the selected data profile's ARS mode is
        /// Enhanced Server. A true value is kept applicable even without Enhanced Server, which
        /// conLocationOnPTTValid then reports as invalid.
        /// </summary>
        [ReferSet("DataProfiles")]
        [ReferSet("RadioWide")]
        [HostNode("Applicable", "TrkSysFeatureLocationOnPTT_43026")]
        public static bool ConLocationEnableIsEnabledAndSystemTypeIsASTRO25(INode self)
        {
            //Get RadioWide 
            IRecSet recordSetRadioWide = self.GetRecSetOfTopLevel("RadioWide");
            //Get record of Radio wide
            IRecord radioWideRecord = recordSetRadioWide[0];
            //Get RadWideLocationLocationEnable_A8448
            IBoolField radWideLocationLocationEnable_A8448 = (IBoolField)radioWideRecord.GetField("RadWideLocationLocationEnable_A8448");
            //Get TrkSysGeneralDataProfileSelection_A19449
            IRefField trkSysGeneralDataProfileSelectionRef = (IRefField)self.GetSibling("TrkSysGeneralDataProfileSelection_A19449");
            //Get TrkSysFeatureLocationOnPTT
            IBoolField trkSysFeatureLocationOnPTT = (IBoolField)self.GetSibling("TrkSysFeatureLocationOnPTT_43026");

            // Radio-wide location disabled overrides everything, including a field that is already
            // true.
            if (!radWideLocationLocationEnable_A8448.Value)
            {
                return false;
            }

            // An already-set value keeps the field applicable regardless of the data profile.
            if (trkSysFeatureLocationOnPTT.Value)
            {
                return true;
            }

            //Data Profile !=null
            if (trkSysGeneralDataProfileSelectionRef.SelRecord != null)
            {
                //Get the E ARS Mode
                IListField eArsModeListField = (IListField)trkSysGeneralDataProfileSelectionRef.SelRecord.GetField("DataProfFeaturesARSMode_A7465");

                //Emhanced Server enable
                if (eArsModeListField.Value == DataProfFeaturesARSMode_A7465_Lov.ID_ENHANCEDSERVER.Key)
                {
                    // Enhanced Server ARS mode on the referenced data profile makes the feature
                    // available.
                    return true;
                }
            }
            // Reached when no data profile record is selected or its ARS mode is not Enhanced
            // Server.
            return false;
        }
        #endregion
        #region ConSetTrkRadInhValue

        /// <summary>
        /// Validates the radio inhibit flag. A true value is always accepted. A false value is
        /// accepted only when secure operation is Hardware, OTAR and ASTRO OTAR are both enabled,
        /// ASTRO OTAR radio inhibit is enabled, multikey ASTRO OTAR is on and the data profile
        /// selection is not the data-disabled value. For example, a false flag with every one of
        /// those conditions met passes; clearing just the radio inhibit checkbox makes it fail.
        /// </summary>
        [HostNode("Valid", "TrkSysFeaturesRadioInhibit_A8833")]
        [ReferSet("SecureWide")]
        public static bool ConSetTrkRadInhValue(INode self)
        {
            // The host field itself is the boolean being validated.
            IBoolField currentFld = self as IBoolField;

            //Get the Multi Key
            IBoolField trkSysSecureMultikeyAstroOtarFld = (IBoolField)self.GetSibling("TrkSysSecureMultikeyASTROOTAR_A7494");

            //Get Data profile selection
            IRefField trkSysGeneralDataProfileSelectionRefFld = (IRefField)self.GetSibling("TrkSysGeneralDataProfileSelection_A19449");

            //Get records of Secure Wide
            IRecord recordSecureSide = self.GetRecSetOfTopLevel("SecureWide")[0];

            // The first SecureWide record is taken as the radio-wide secure settings; these four
            // fields feed the compound condition below.
            IListField secWideGeneralSecureOperationFld = (IListField)recordSecureSide.GetField("SecWideGeneralSecureOperation_A9067");

            IBoolField secWideGeneralOTAREnableFld = (IBoolField)recordSecureSide.GetField("SecWideGeneralOTAREnable_A7966");

            IBoolField secWideASTROOTARASTROOTAREnableFld = (IBoolField)recordSecureSide.GetField("SecWideASTROOTARASTROOTAREnable_A7496");

            IBoolField secWideASTROOTARRadioInhibitviaASTROOTARFld = (IBoolField)recordSecureSide.GetField("SecWideASTROOTARRadioInhibitviaASTROOTAR_A8834");

            //Check condition
            if ((currentFld.Value == true)
                || (
                    //Trunking Secure Operation = "Hardware"
                    (secWideGeneralSecureOperationFld.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key)
                    //Trunking Enable OTAR checkBox = 1
                    && (secWideGeneralOTAREnableFld.Value)
                    //Trunking ASTRO OTAR CLient Enable checkBox = 1
                    && (secWideASTROOTARASTROOTAREnableFld.Value)
                    //Trunking ASTRO OTAR Radio Inhibit checkBox =1 
                    && (secWideASTROOTARRadioInhibitviaASTROOTARFld.Value)
                    //Trunking ASTRO OTAR Primary KMF MultiKeys
                    && (trkSysSecureMultikeyAstroOtarFld.Value) && (trkSysGeneralDataProfileSelectionRefFld.Value != TrkSysGeneralDataProfileSelection_A19449_Lov.ID_DATADISABLED.Key)))
            {
                // Either the flag is already on or the full secure OTAR configuration is in place.
                return true;
            }

            // A false flag without the complete OTAR setup is reported with this rule's error
            // code.
            self.SendInvalidError(CPSErrorCodes.CON_SET_TRK_RAD_INH_VALUE_ERROR);
            return false;
        }
        #endregion
        #region conTrkTxtMsgValueValid

        /// <summary>
        /// Checks a candidate text messaging service value before it is stored. None is always
        /// allowed; List Only needs a data profile selection other than data-disabled; Unlimited
        /// additionally needs the radio's keypad type to be Mobile Keys Only, Menu All Keys or Menu
        /// Num Keys. Any other value returns false without sending an error.
        /// </summary>
        [ReferSet("Radios")]
        [ReferSet("DataProfiles")]
        [HostNode("Valid_ItemValue", "TrkSysFeaturesTextMessagingService_A9373")]
        public static bool conTrkTxtMsgValueValid(INode self, string value)
        {
            //trunking data profile selection refer
            IRefField trkSysGeneralDataProfileSelectionFld = (IRefField)self.GetSibling("TrkSysGeneralDataProfileSelection_A19449");

            // None has no dependencies and is accepted unconditionally.
            if (value == TrkSysFeaturesTextMessagingService_A9373_Lov.ID_NONE.Key)
            {
                return true;
            }
            else if (value == TrkSysFeaturesTextMessagingService_A9373_Lov.ID_LISTONLY.Key)
            {
                // The data profile reference can hold the data-disabled list key instead of a
                // record, so its Value is compared against that key rather than checking
                // SelRecord.
                if (trkSysGeneralDataProfileSelectionFld.Value != TrkSysGeneralDataProfileSelection_A19449_Lov.ID_DATADISABLED.Key)
                {
                    return true;
                }
                // List Only with data disabled is reported with its own error code, distinct from
                // the Unlimited case.
                self.SendInvalidError(CPSErrorCodes.CON_TRK_TXT_MSG_VALUE_VALID_LISTONLY_ERROR);
                return false;
            }
            else if (value == TrkSysFeaturesTextMessagingService_A9373_Lov.ID_UNLIMITED.Key)
            {
                //radiowide record
                IRecord radioWideRecord = self.GetRecSetOfTopLevel("Radios")[0];

                //extendedfields recordSet in radiowide
                IRecSet extendedFieldRecords = (IRecSet)radioWideRecord.GetChild("ExtendedFields");

                //RadWideLabtoolKeypadType_A8372
                IListField radwidelabtoolKeypadTypeFld = (IListField)extendedFieldRecords[0].GetField("RadWideLabtoolKeypadType_A8372");

                // Both conditions must hold: data enabled and one of the three keypad types taken
                // from the first ExtendedFields record under the first Radios record. For example,
                // data enabled with a keypad type outside the three fails.
                if (trkSysGeneralDataProfileSelectionFld.Value != TrkSysGeneralDataProfileSelection_A19449_Lov.ID_DATADISABLED.Key
                    && (radwidelabtoolKeypadTypeFld.Value == RadWideLabtoolKeypadType_A8372_Lov.ID_MOBILEKEYSONLY.Key
                        || radwidelabtoolKeypadTypeFld.Value == RadWideLabtoolKeypadType_A8372_Lov.ID_MENUALLKEYS.Key
                        || radwidelabtoolKeypadTypeFld.Value == RadWideLabtoolKeypadType_A8372_Lov.ID_MENUNUMKEYS.Key))
                {
                    return true;
                }
                // Unlimited fails with its own error code when either condition is missing.
                self.SendInvalidError(CPSErrorCodes.CON_TRK_TXT_MSG_VALUE_VALID_UNLIMITED_ERROR);
                return false;
            }

            // Values outside the three handled keys are rejected without an error message.
            return false;
        }
        #endregion
        #region ConTrkSysDynRegroupZoneIsValid

        /// <summary>
        /// Validates a candidate zone for dynamic regrouping. If the currently selected channel
        /// belongs to the candidate zone, uses an ASTRO25 trunking personality with a dynamic
        /// talkgroup, and that personality's system reference points back to this trunking system,
        /// the zone is accepted at once. Otherwise the zone is rejected when it is a dynamic zone
        /// or its RSI mode is anything other than Disabled.
        /// </summary>
        [ReferSet("Zones")]
        [ReferSet("Channel")]
        [ReferSet("ASTRO25TrunkingPersonality", Optional = true)]
        [HostNode("Valid_Record", "TrkSysFeaturesZone_A9717")]
        public static bool ConTrkSysDynRegroupZoneIsValid(INode self, IRecord record)
        {
            // The sibling channel reference links this zone check to the channel check in
            // ConTrkSysDynRegroupChannelIsValid.
            IRefField trunkingChannelRef = (IRefField)self.GetSibling("TrkSysFeaturesChannel_A7647");

            IRefField zoneChannelPersonalityRef;

            // GetIntraTopSetRecord("Zones") yields the zone record that contains the selected
            // channel, and the comparison is by reference against the candidate record.
            if (trunkingChannelRef.SelRecord != null
                && trunkingChannelRef.SelRecord.GetIntraTopSetRecord("Zones") == record)
            {
                zoneChannelPersonalityRef = (IRefField)trunkingChannelRef.SelRecord.GetField("ZnChanCfgChannelsPersonality_A8698");

                // CurReferSetType tells which record set the personality reference points into;
                // only ASTRO25 trunking personalities with the dynamic talkgroup key qualify.
                if (zoneChannelPersonalityRef.CurReferSetType == "ASTRO25TrunkingPersonality"
                    && (((IRefField)trunkingChannelRef.SelRecord.GetField("ZnChanCfgChannelsTalkgroup_A9276")).Value == ZnChanCfgChannelsTalkgroup_A9276_Lov.ID_DYN.Key))
                {
                    IRefField personalityRef = (IRefField)trunkingChannelRef.SelRecord.GetField("ZnChanCfgChannelsPersonality_A8698");

                    // self.Parent is the trunking system record that owns this field, so the
                    // personality must name this same system, not another one.
                    if (personalityRef.SelRecord != null
                        && ((IRefField)personalityRef.SelRecord.GetField("TrkPerGeneralSystem_A9237")).SelRecord == self.Parent)
                    {
                        // A matching dynamic-regroup channel in this zone accepts the zone without
                        // checking the zone's own flags.
                        return true;
                    }
                }
            }

            // From here the candidate zone's own settings decide, which also covers a null channel
            // selection.
            IBoolField znChanCfgZoneDynamicZoneEnableFld = (IBoolField)record.GetField("ZnChanCfgZoneDynamicZoneEnable_A41257");

            IListField zoneChannelAssignmentRSIModeFld = (IListField)record.GetField("ZoneChannelAssignmentRSIMode_A41831");

            // A dynamic zone, or any RSI mode other than Disabled, makes the zone unusable for
            // dynamic regrouping.
            if (znChanCfgZoneDynamicZoneEnableFld.Value
                || zoneChannelAssignmentRSIModeFld.Value != ZoneChannelAssignmentRSIMode_A41831_Lov.ID_DISABLED.Key)
            {
                self.SendInvalidError(CPSErrorCodes.CON_TRK_SYS_DYN_REGROUP_ZONE_IS_VALID_ERROR);
                return false;
            }
            // A static zone with RSI disabled is accepted.
            return true;
        }
        #endregion
        #region ConTrkSysDynRegrIsEnabledAndNonDynamicZon

        /// <summary>
        /// The dynamic regroup channel is applicable unless the selected zone is a dynamic zone;
        /// with no zone selected it stays applicable.
        /// </summary>
        [HostNode("Applicable", "TrkSysFeaturesChannel_A7647")]
        [ReferSet("Zones")]
        public static bool ConTrkSysDynRegrIsEnabledAndNonDynamicZone(INode self)
        {
            IRefField trunkSysFeaturesZoneRef = (IRefField)self.GetSibling("TrkSysFeaturesZone_A9717");
            // The null check comes first so a missing zone never reaches the field read.
            if (trunkSysFeaturesZoneRef.SelRecord != null
                && ((IBoolField)trunkSysFeaturesZoneRef.SelRecord.GetChild("ZnChanCfgZoneDynamicZoneEnable_A41257")).Value)
            {
                // A dynamic zone hides the channel selection.
                return false;
            }
            return true;
        }
        #endregion
        #region ConTrkSysDynRegroupChannelIsValid

        /// <summary>
        /// Validates a candidate channel for dynamic regrouping. A zone must be selected and the
        /// channel must use an ASTRO25 trunking personality with the dynamic talkgroup key; failing
        /// that gives the trunking error. If those hold, the personality's system reference must be
        /// this trunking system, otherwise the ASTRO error is sent.
        /// </summary>
        [ReferSet("Zones")]
        [ReferSet("Channel")]
        [ReferSet("ASTRO25TrunkingPersonality")]
        [HostNode("Valid_Record", "TrkSysFeaturesChannel_A7647")]
        public static bool ConTrkSysDynRegroupChannelIsValid(INode self, IRecord record)
        {
            // Only presence of a selected zone is tested here; the zone's contents are handled by
            // the zone validator above.
            IRefField zoneRef = (IRefField)self.GetSibling("TrkSysFeaturesZone_A9717");
            IRefField zoneChannelPersonalityRef = (IRefField)record.GetField("ZnChanCfgChannelsPersonality_A8698");

            // All three conditions are needed to reach the ownership check; for example, a
            // non-dynamic talkgroup on an ASTRO25 personality falls through to the trunking error.
            if (zoneRef.SelRecord != null
                && zoneChannelPersonalityRef.CurReferSetType == "ASTRO25TrunkingPersonality"
                && (((IRefField)record.GetField("ZnChanCfgChannelsTalkgroup_A9276")).Value == ZnChanCfgChannelsTalkgroup_A9276_Lov.ID_DYN.Key))
            {
                IRefField personalityRef = (IRefField)record.GetField("ZnChanCfgChannelsPersonality_A8698");

                // self.Parent is the owning trunking system record; a personality bound to another
                // system is rejected.
                if (personalityRef.SelRecord != null
                    && ((IRefField)personalityRef.SelRecord.GetField("TrkPerGeneralSystem_A9237")).SelRecord == self.Parent)
                {
                    return true;
                }
                else
                {
                    // The channel is of the right kind but belongs to a different trunking system.
                    self.SendInvalidError(CPSErrorCodes.CON_TRK_SYS_DYN_REGROUP_CHANNEL_ASTRO_IS_VALID_ERROR);
                    return false;
                }
            }
            else
            {
                // No zone selected, a non-ASTRO25 personality, or a non-dynamic talkgroup.
                self.SendInvalidError(CPSErrorCodes.CON_TRK_SYS_DYN_REGROUP_CHANNEL_TRUNKING_IS_VALID_ERROR);
                return false;
            }
        }

        #endregion
        #region ConTrkSysDynRegroupChannelIsValid_VirtualRadio

        /// <summary>
        /// Extra channel check for one product model: when the virtual radio model's product model
        /// identifier equals 13, channel records with RecNum above 47 are rejected. For example,
        /// with identifier 13, RecNum 48 fails and RecNum 47 passes; with any other identifier
        /// every record passes.
        /// </summary>
        [ReferSet("Channel")]
        [ReferSet("Zones")]
        [ReferSet("VirtualRadioModel")]
        [HostNode("Valid_Record", "TrkSysFeaturesChannel_A7647")]
        public static bool ConTrkSysDynRegroupChannelIsValid_VirtualRadio(INode self, IRecord record)
        {
            //Get the VirtualRadioModel
            IRecord virtualRadioModelRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");

            // Without a VirtualRadioModel record the limit cannot be applied and the channel is
            // accepted.
            if (virtualRadioModelRecord != null)
            {
                //Get RadioInfoPim
                IIntegerField radioInfoPimInteger = (IIntegerField)virtualRadioModelRecord.GetField("RadInfoLabtoolProductModelIdentifier_A37178");

                // Both conditions must hold; the bound is strict, so RecNum 47 itself is allowed.
                if (radioInfoPimInteger.Value == 13 && record.RecNum > 47)
                {
                    self.SendInvalidError(CPSErrorCodes.CON_TRK_SYS_DYN_REGROUP_CHANNEL_IS_VALID_VIRTUAL_RADIO_ERROR);

                    return false;
                }
            }

            // Every other model or record number is accepted.
            return true;
        }
        #endregion
        #region ConNOTTrkSysCoverageTypeNotDisableAndSiteAliasDisable

        /// <summary>
        /// Validates a candidate site selectable alert list record, but the outcome depends only on
        /// sibling state, not on the candidate. When a fixed network equipment record is selected
        /// whose coverage type is not Disabled, site alias must be enabled. For example, a
        /// SmartZone coverage type with site alias off rejects every candidate.
        /// </summary>
        [ReferSet("ASTRO25FixedNetworkEquipment")]
        [HostNode("Valid_Record", "SiteSelectableAlertList_A42060")]
        public static bool ConNOTTrkSysCoverageTypeNotDisableAndSiteAliasDisable(INode self, IRecord record)
        {
            //Site Selectable Alert List Editing Policy
            IRecord trkSysFixedNetworkEquipmentRef = ((IRefField)self.GetSibling("TrkSysFixedNetworkEquipment_42165")).SelRecord;

            // With no fixed network equipment selected there is nothing to compare, so the
            // candidate is accepted.
            if (trkSysFixedNetworkEquipmentRef != null)
            {
                //Get the field TrkSysGeneralCoverageType_A7782 of the referenced fixed network equipment.
                IListField coverageTypeFld = (IListField)trkSysFixedNetworkEquipmentRef.GetField("TrkSysGeneralCoverageType_A7782");
                //Get the sibling field TrkSysSiteAliasSiteAliasEnable_A9148 of ASTRO25 Subsystem.
                IBoolField siteAliasEnableFld = (IBoolField)self.GetSibling("TrkSysSiteAliasSiteAliasEnable_A9148");

                // Coverage type comes from the referenced equipment record while site alias comes
                // from this trunking system's own sibling field.
                if (coverageTypeFld.Value != TrkSysGeneralCoverageType_A7782_Lov.ID_DISABLED.Key
                    && siteAliasEnableFld.Value == false)
                {
                    self.SendInvalidError(CPSErrorCodes.CON_TRK_SYS_COVERAGE_TYPE_NOT_DISABLE_AND_SITE_ALIAS_DISABLE_ERROR);
                    return false;
                }
            }
            // Reached when no equipment is selected, coverage is Disabled, or site alias is
            // enabled.
            return true;
        }

        #endregion
        #region ConTrkSysIfAmssIsSmartZone

        /// <summary>
        /// Site alias enable and non-adjacent site search are applicable when no fixed network
        /// equipment is selected, or when its coverage type is one of SmartZone OmniLink,
        /// SmartZone, intra-WACN roaming or inter-WACN roaming.
        /// ConSiteAliasInvalidWhenEnabledAndInapplicable uses the same four values to reject an
        /// enabled site alias.
        /// </summary>
        [ReferSet("ASTRO25FixedNetworkEquipment")]
        [HostNode("Applicable", "TrkSysSiteAliasSiteAliasEnable_A9148")]
        [HostNode("Applicable", "TrkSysGeneralNonAdjacentSiteSearch_A8568")]
        public static bool ConTrkSysIfAmssIsSmartZone(INode self)
        {
            IRecord trkSysFixedNetworkEquipmentRef = ((IRefField)self.GetSibling("TrkSysFixedNetworkEquipment_42165")).SelRecord;

            // A missing equipment reference leaves both fields applicable rather than hiding them.
            if (trkSysFixedNetworkEquipmentRef == null)
            {
                return true;
            }

            IListField coverageTypeFld = (IListField)trkSysFixedNetworkEquipmentRef.GetField("TrkSysGeneralCoverageType_A7782");
            // Any other coverage type, for example Disabled, makes both host fields inapplicable.
            return (coverageTypeFld.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONEOMNILINK.Key || coverageTypeFld.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONE_1.Key || coverageTypeFld.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTRAWACNROAMING.Key) || coverageTypeFld.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTERWACNROAMING.Key;
        }

        #endregion
        #region ApplicableIfHasRadio

        /// <summary>
        /// The unit ID is applicable only when the document has a current radio loaded; the Radios
        /// set is marked optional so the method can run without one.
        /// </summary>
        [HostNode("Applicable", "TrkSysGeneralUnitID_A12651")]
        [ReferSet("Radios", Optional = true)]
        public static bool ApplicableIfHasRadio(INode self)
        {
            //normal radio
            return null != self.Document.CurRadio;
        }

        #endregion
        #region conUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType

        /// <summary>
        /// Validates the unit ID. For values from 1 to 16777211 it gathers the group IDs listed in
        /// the selected data profile's TrunkingGroupIDList, passes the unit ID as text and that
        /// list to a shared constraint, and maps the three error codes it returns to this editor's
        /// messages. If none of those codes comes back, the ASK range check in ConstraintUtility
        /// runs last.
        /// </summary>
        [HostNode("Valid", "TrkSysGeneralUnitID_A12651")]

        [ReferSet("ASTRO25FixedNetworkEquipment")]
        [ReferSet("VirtualRadioModel")]
        [ReferSet("TrunkingGroupIDList")]
        [ReferSet("DataProfiles")]

        [ReferSet("Radios")]
        [ReferSet("VirtualRadioOptions")]
        public static bool conUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType(INode self)
        {
            // The host field is the integer unit ID under validation.
            IIntegerField field = self as IIntegerField;

            // The list stays null rather than empty when the value is outside the range, no data
            // profile is selected, or the profile has no group ID records; it is created on the
            // first record found.
            List<int> dataProfileRecords = null;

            // Group IDs are collected only inside this range; outside it the shared check runs
            // with a null list.
            if ((field.Value >= 1) && (field.Value <= 16777211))
            {
                IRefField dataProfileRef = (IRefField)self.GetSibling("TrkSysGeneralDataProfileSelection_A19449");
                if (dataProfileRef.SelRecord != null)
                {
                    // The group ID list is a child record set of the selected data profile record.
                    IRecSet trunkingGroupIDList = (IRecSet)dataProfileRef.SelRecord.GetChild("TrunkingGroupIDList");
                    foreach (IRecord trkSysDataProf in trunkingGroupIDList)
                    {
                        if (dataProfileRecords == null)
                            dataProfileRecords = new List<int>();

                        // For example, a profile whose group list holds 100 and 200 passes [100,
                        // 200] to the shared check for comparison with the unit ID.
                        dataProfileRecords.Add(((IIntegerField)trkSysDataProf.GetField("DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204")).Value);
                    }
                }
            }

            // This argument object carries the inputs into the shared constraint and carries Min
            // and Max back out for the range message.
            ArgOfConUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType_ASTRO25 arg = new ArgOfConUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType_ASTRO25();
            // The shared constraint receives the unit ID as its decimal string form.
            arg.UnitID_A12651 = field.Value.ToString();
            arg.TrunkingGroupIDsOfDataProfile = dataProfileRecords;

            Pritatro.Common.CustomException.CommonErrorCode ccode;
            // The result comes back through ccode; arg.Min and arg.Max are read after this call
            // for the out-of-range message.
            SharedUtility.SharedConstrains.ShareConstraint_ConUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType_ASTRO25_01(arg, out ccode);
            //The invalid information

            //unit ID equal to ASTRO25 GroupID
            if (ccode == CommonErrorCode.UNIT_ID_EQUAL_TO_ASTRO25_GROUP_ID)        
            {
                // The unit ID collides with an ASTRO 25 group ID.
                self.SendInvalidError(CPSErrorCodes.CON_UNIT_ID_NOT_EQUAL_ASTRO25_GROUP_ID_AND_RANGE_CHECK_BASED_ON_SYSTEM_TYPE_01);
                return false;
            }
            //unit ID equal to data profiles' group ID
            else if (ccode == CommonErrorCode.UNIT_ID_EQUAL_TO_DATA_PROFILES_GROUP_ID)    
            {
                // The unit ID collides with one of the data profile's trunking group IDs.
                self.SendInvalidError(CPSErrorCodes.CON_UNIT_ID_NOT_EQUAL_ASTRO25_GROUP_ID_AND_RANGE_CHECK_BASED_ON_SYSTEM_TYPE_02);
                return false;
            }
            //unit id ouf of range depending on FOSSI system type, 
            //such as ASTRO-25 system type and non-ASTRO-25 system type(txIP24 and ASTRO-24) 
            else if (ccode == CommonErrorCode.UNIT_ID_OUT_OF_RANGE)             
            {
                // The range limits are passed as message arguments so the error can show the
                // allowed bounds.
                self.SendInvalidError(CPSErrorCodes.CON_UNIT_ID_NOT_EQUAL_ASTRO25_GROUP_ID_AND_RANGE_CHECK_BASED_ON_SYSTEM_TYPE_03, arg.Min.ToString(), arg.Max.ToString());
                return false;
            }
            //Check if Valid According ASK rules (only for ASTRO25 unitID)
            else
            {
                // Filled by the ASK check with text that is passed on to the error message.
                string invalidInfo = string.Empty;

                // Runs only when the shared constraint reported none of the three codes above.
                if (!ConstraintUtility.CheckASKRangeOfAstroIndividualId(self,true,out invalidInfo))
                {
                    // The ASK check's own text is passed through as the message argument.
                    self.SendInvalidError(CPSErrorCodes.CON_UNIT_ID_NOT_EQUAL_ASTRO25_GROUP_ID_AND_RANGE_CHECK_BASED_ON_SYSTEM_TYPE_04,invalidInfo);
                    return false;
                }
            }

            // Reached only when the shared constraint and the ASK check both pass.
            return true;
        }

        #endregion

        #region #7145 conDataDisabledForTypeII

        /// <summary>
        /// Data profile check for versions up to 12.00.00. The profile must be of type Trunking. It
        /// then passes when NLS clear strip is set to Clear, or when multikey is off and the NLS
        /// KMF reference holds its prepend value, or when multikey is on and both the NLS KMF
        /// reference and this system's KMF profile reference point to the same non-null record.
        /// </summary>
        [ReferSet("DataProfiles")]
        [ReferSet("SecureKMFProfile")]
        [HostNode("Valid_Record", "TrkSysGeneralDataProfileSelection_A19449")]
        [ProductCPVersion(Version = "-12.00.00")]
        public static bool conDataDisabledForTypeII(INode self, IRecord record)
        {
            //data profile refer has to be trunking type
            IListField dataProfTypeFld = (IListField)record.GetField("DataProfGeneralDataProfileType_A21320");
            // Non-trunking profile types are rejected before any KMF condition is examined, with
            // the first error code.
            if (dataProfTypeFld.Value != DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key)
            {
                self.SendInvalidError(CPSErrorCodes.CON_DATA_DISABLED_FOR_TYPEII_ERROR);
                return false;
            }

            //NLSSecurityClearStrip
            IListField clearstripFld = (IListField)record.GetField("DataProfNLSSecClrStrp_A36415");
            //NLS KMF Profile Selection             
            IRefField nlskmfprofileselectdRef = (IRefField)record.GetField("DataProfNLSKMFProfSele_A36419");
            //TrkSysSecureMultikeyASTROOTAR_A7494
            IBoolField trkSysSecureMultiKeyFld = (IBoolField)self.GetSibling("TrkSysSecureMultikeyASTROOTAR_A7494");
            //refer to KMF record
            IRefField trkSysKMFRef = (IRefField)self.GetSibling("TrkSysSecureMultikeyKMFProfileIndex_A8382");

            //Only when data profile enables strip and secure multi kmf can user sets strip multi kmf record to current data profile.
            if (clearstripFld.Value == DataProfNLSSecClrStrp_A36415_Lov.ID_CLEAR.Key
                || (!trkSysSecureMultiKeyFld.Value && nlskmfprofileselectdRef.IsCurValuePrependValue)
                || (trkSysSecureMultiKeyFld.Value && trkSysKMFRef.SelRecord != null && nlskmfprofileselectdRef.SelRecord == trkSysKMFRef.SelRecord)
                )
            {
                // For example, multikey on with both references pointing at the same KMF profile
                // passes even when clear strip is not Clear.
                return true;
            }
            else
            {
                // The KMF conditions failed, reported with the second error code so it can be told
                // apart from a wrong profile type.
                self.SendInvalidError(CPSErrorCodes.CON_DATA_DISABLED_FOR_TYPEII_ERROR_1);
                return false;
            }
        }
        #endregion

        #region #7145 conDataDisabledForTypeII_7145

        /// <summary>
        /// Data profile type check from version 12.00.00: Trunking, Trunking plus Broadband and
        /// Broadband Only profiles are accepted, any other type is rejected.
        /// </summary>
        [ReferSet("DataProfiles")]
        [HostNode("Valid_Record", "TrkSysGeneralDataProfileSelection_A19449")]
        [ProductCPVersion(Version = "12.00.00")]
        public static bool conDataDisabledForTypeII_7145(INode self, IRecord record)
        {
            //data profile refer has to be trunking type
            IListField dataProfTypeFld = (IListField)record.GetField("DataProfGeneralDataProfileType_A21320");

            // All three comparisons must fail for the error, so matching any one accepted type
            // passes.
            if (dataProfTypeFld.Value != DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key
                && dataProfTypeFld.Value != DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key
                && dataProfTypeFld.Value != DataProfGeneralDataProfileType_A21320_Lov.ID_BROADBANDONLY.Key)
            {
                self.SendInvalidError(CPSErrorCodes.CON_DATA_DISABLED_FOR_TYPEII_ERROR);
                return false;
            }

            // The KMF and dual-radio conditions for this version are checked separately in
            // conDataDisabledForTypeII_RadioWide.
            return true;
        }
        #endregion

        #region #7145 conDataDisabledForTypeII

        /// <summary>
        /// From version 12.00.00, combines the same three KMF alternatives as the earlier check
        /// with a dual-radio condition read from the first RadioWide record. The dual-radio part
        /// reduces to: the radio is not the secondary radio, or the secondary radio has
        /// transmission capability. For example, Secondary Radio with transmission capability off
        /// fails even when clear strip is Clear.
        /// </summary>
        [ReferSet("DataProfiles")]
        [ReferSet("SecureKMFProfile")]
        [ReferSet("RadioWide")]
        [HostNode("Valid_Record", "TrkSysGeneralDataProfileSelection_A19449")]
        [ProductCPVersion(Version = "12.00.00")]
        public static bool conDataDisabledForTypeII_RadioWide(INode self, IRecord record)
        {
            //Get RadioWide records
            IRecord radioWideRecord = self.GetRecSetOfTopLevel("RadioWide")[0];

            // Dual-radio selection and secondary-radio transmission capability feed the second
            // half of the condition below.
            IListField dualRadioSelectionFld = (IListField)radioWideRecord.GetField("RadWideDualRadioSelection_A42236");
            IBoolField dualRadioSecRadioTCFld = (IBoolField)radioWideRecord.GetField("RadWideDualRadioSecRadioTransmissionCapability_A42238");

            //NLSSecurityClearStrip
            IListField clearstripFld = (IListField)record.GetField("DataProfNLSSecClrStrp_A36415");
            //NLS KMF Profile Selection             
            IRefField nlskmfprofileselectdRef = (IRefField)record.GetField("DataProfNLSKMFProfSele_A36419");
            //TrkSysSecureMultikeyASTROOTAR_A7494
            IBoolField trkSysSecureMultiKeyFld = (IBoolField)self.GetSibling("TrkSysSecureMultikeyASTROOTAR_A7494");
            //refer to KMF record
            IRefField trkSysKMFRef = (IRefField)self.GetSibling("TrkSysSecureMultikeyKMFProfileIndex_A8382");

            //Only when data profile enables strip and secure multi kmf can user sets strip multi kmf record to current data profile.
            if ((clearstripFld.Value == DataProfNLSSecClrStrp_A36415_Lov.ID_CLEAR.Key
                || (!trkSysSecureMultiKeyFld.Value && nlskmfprofileselectdRef.IsCurValuePrependValue)
                || (trkSysSecureMultiKeyFld.Value && trkSysKMFRef.SelRecord != null && nlskmfprofileselectdRef.SelRecord == trkSysKMFRef.SelRecord))
                && (!(dualRadioSelectionFld.Value == RadWideDualRadioSelection_A42236_Lov.ID_SECONDARYRADIO.Key)
                || (dualRadioSelectionFld.Value == RadWideDualRadioSelection_A42236_Lov.ID_SECONDARYRADIO.Key && dualRadioSecRadioTCFld.Value)))
            {
                // Both halves hold: one KMF alternative and the dual-radio condition.
                return true;
            }
            else
            {
                // Either half failed; both failures share this error code.
                self.SendInvalidError(CPSErrorCodes.CON_DATA_DISABLED_FOR_TYPEII_ERROR_1);
                return false;
            }
        }
        #endregion

        #region #7145 conDataDisabledForTypeII_FNE

        /// <summary>
        /// Fixed network equipment check for versions up to 12.00.00: a data profile is rejected
        /// when no equipment is selected, and otherwise must be of type Trunking.
        /// </summary>
        [ReferSet("DataProfiles")]
        [ReferSet("ASTRO25FixedNetworkEquipment")]
        [ReferSet("RadioWide", Optional=true)]
        [HostNode("Valid_Record", "TrkSysGeneralDataProfileSelection_A19449")]
        [ProductCPVersion(Version = "-12.00.00")]
        public static bool conDataDisabledForTypeII_FNE(INode self, IRecord record)
        {
            IRecord refFNERecord = ((IRefField)self.GetSibling("TrkSysFixedNetworkEquipment_42165")).SelRecord;

            // A missing equipment selection fails with its own error before the profile is
            // inspected.
            if (refFNERecord == null)
            {
                self.SendInvalidError(CPSErrorCodes.CON_DATA_DISABLED_FOR_TYPEII_FNE);
                return false;
            }

            IListField dataProfileType = (IListField)record.GetField("DataProfGeneralDataProfileType_A21320");
            IBoolField dataProfileLTEEnabled = (IBoolField)record.GetField("DataProfLTEEnabled_A42075");

            // Any type other than Trunking is rejected in this version range.
            if (dataProfileType.Value != DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key)
            {
                self.SendInvalidError(CPSErrorCodes.CON_DATA_DISABLED_FOR_TYPEII_ERROR_1);
                return false;
            }

            // An equipment record is selected and the profile is Trunking.
            return true;
        }
        #endregion

        #region #7145 conDataDisabledForTypeII_FNE_7145

        /// <summary>
        /// Equipment check for versions 12.00.00 to 15.00.00. Equipment must be selected. A
        /// Broadband Only or Trunking plus Broadband profile with LTE enabled is rejected when
        /// coverage type is inter-WACN roaming or the LTE interfering frequency helper returns
        /// true; other profile types pass.
        /// </summary>
        [ReferSet("DataProfiles")]
        [ReferSet("ASTRO25FixedNetworkEquipment")]
        [ReferSet("RadioWide", Optional=true)]
        [HostNode("Valid_Record", "TrkSysGeneralDataProfileSelection_A19449")]
        [ProductCPVersion(Version = "12.00.00-15.00.00")]
        public static bool conDataDisabledForTypeII_FNE_7145(INode self, IRecord record)
        {
            IRecord refFNERecord = ((IRefField)self.GetSibling("TrkSysFixedNetworkEquipment_42165")).SelRecord;

            // Missing equipment fails first with its own error code.
            if (refFNERecord == null)
            {
                self.SendInvalidError(CPSErrorCodes.CON_DATA_DISABLED_FOR_TYPEII_FNE);
                return false;
            }

            IListField dataProfileType = (IListField)record.GetField("DataProfGeneralDataProfileType_A21320");
            IBoolField dataProfileLTEEnabled = (IBoolField)record.GetField("DataProfLTEEnabled_A42075");

            // Only broadband-capable profile types reach the LTE conditions below.
            if (dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_BROADBANDONLY.Key
                || dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key)
            {
                // A broadband profile with LTE disabled passes without further checks.
                if (dataProfileLTEEnabled.Value)
                {
                    // Uses the same helper and argument as the passive setter
                    // ConSetTrkLTEInterferenceFreqAllow, so this check and the stored flag follow
                    // one rule.
                    if (((IListField)refFNERecord.GetField("TrkSysGeneralCoverageType_A7782")).Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTERWACNROAMING.Key
                        || ConstraintUtility.GetTrkSysLTEInterferingFreqPresent_A42198Value(self, null))
                    {
                        // LTE use combined with inter-WACN roaming or interfering frequencies is
                        // rejected.
                        self.SendInvalidError(CPSErrorCodes.CON_DATA_DISABLED_FOR_TYPEII_FNE_1);
                        return false;
                    }
                }
            }

            // Non-broadband profiles, LTE disabled, or no conflicting coverage or frequency.
            return true;
        }
        #endregion

        #region #7145 conDataDisabledForTypeII_FNE_717

        /// <summary>
        /// Equipment check from version 15.00.00: same as the 12 to 15 version, except that the LTE
        /// gate is a broadband source of Internal LTE Modem instead of the LTE enabled flag.
        /// </summary>
        [ReferSet("DataProfiles")]
        [ReferSet("ASTRO25FixedNetworkEquipment")]
        [ReferSet("RadioWide", Optional=true)]
        [HostNode("Valid_Record", "TrkSysGeneralDataProfileSelection_A19449")]
        [ProductCPVersion(Version = "15.00.00")]
        public static bool conDataDisabledForTypeII_FNE_717(INode self, IRecord record)
        {
            IRecord refFNERecord = ((IRefField)self.GetSibling("TrkSysFixedNetworkEquipment_42165")).SelRecord;

            // Missing equipment fails first with its own error code.
            if (refFNERecord == null)
            {
                self.SendInvalidError(CPSErrorCodes.CON_DATA_DISABLED_FOR_TYPEII_FNE);
                return false;
            }

            IListField dataProfileType = (IListField)record.GetField("DataProfGeneralDataProfileType_A21320");
            IListField dataProfileBroadbandSource = (IListField)record.GetField("DataProfBroadbandSource_A42858");

            // Only broadband-capable profile types reach the broadband source test.
            if (dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_BROADBANDONLY.Key
                || dataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key)
            {
                // Any other broadband source passes without checking coverage or interference.
                if (dataProfileBroadbandSource.Value == DataProfBroadbandSource_A42858_Lov.ID_INTERNALLTEMODEM.Key)
                {
                    // Inter-WACN roaming coverage, or the shared interfering frequency helper
                    // returning true, conflicts with the internal modem.
                    if (((IListField)refFNERecord.GetField("TrkSysGeneralCoverageType_A7782")).Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTERWACNROAMING.Key
                        || ConstraintUtility.GetTrkSysLTEInterferingFreqPresent_A42198Value(self, null))
                    {
                        // Same error code as the 12 to 15 version for the equivalent conflict.
                        self.SendInvalidError(CPSErrorCodes.CON_DATA_DISABLED_FOR_TYPEII_FNE_1);
                        return false;
                    }
                }
            }

            // No conflict was found for this profile and equipment combination.
            return true;
        }
        #endregion

        #region ConTrkSysOTARadioAliasUpdateEnableIsApp_External

        /// <summary>
        /// Over-the-air radio alias update is applicable exactly when radio alias is enabled in the
        /// first RadioWide record.
        /// </summary>
        [ReferSet("RadioWide")]
        [HostNode("Applicable", "TrkSysFeaturesOTARadioAliasUpdateEnable_A43057")]
        public static bool ConTrkSysOTARadioAliasUpdateEnableIsApp_External(INode self)
        {
            //Get the records of RadioWide
            IRecord radioWideRecord = self.GetRecSetOfTopLevel("RadioWide")[0];

            //Get the  Field of User Information and Passwords
            IBoolField radWideUserInformationandPasswordsRadioAliasEnablefld = (IBoolField)radioWideRecord.GetField("RadWideUserInformationandPasswordsRadioAliasEnable_A8830");

            //Return the value of RadWideUserInformationandPasswordsRadioAliasEnable_A8830
            return radWideUserInformationandPasswordsRadioAliasEnablefld.Value;
        }

        #endregion

        #region ConSecOperationIsHardware

        /// <summary>
        /// The DES-XL transmit/receive default is applicable only when SecureWide secure operation
        /// is Hardware.
        /// </summary>
        [ReferSet("SecureWide")]
        [HostNode("Applicable", "TrkSysSecureMultikeyDESXLTxRxDefault_A7833")]
        public static bool ConSecOperationIsHardware(INode self)
        {
            //Get records of Secure wide
            IRecord recordSecureWide = self.GetRecSetOfTopLevel("SecureWide")[0];
            //Get the secureOperationFld
            IListField secureOperationFld = (IListField)recordSecureWide.GetField("SecWideGeneralSecureOperation_A9067");

            // Any other secure operation hides the field.
            return secureOperationFld.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key;
        }
        #endregion

        #region ConDynTlkGrpAndMultiKeyAndHWOrADPAndTrkSysTypeIsApco_External

        /// <summary>
        /// The dynamic talkgroup key select is applicable when secure operation is Hardware or
        /// Advanced Digital Privacy, the same test ConHWOrADPAndTrkSysTypeApco_SecureWide applies
        /// to four other key selects.
        /// </summary>
        [ReferSet("SecureWide")]
        [HostNode("Applicable", "TrkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918")]
        public static bool ConDynTlkGrpAndMultiKeyAndHWOrADPAndTrkSysTypeIsApco_External(INode self)
        {
            //Get records of Secure wide
            IRecord recordSecureWide = self.GetRecSetOfTopLevel("SecureWide")[0];
            //Get the secureOperationFld
            IListField secureOperationFld = (IListField)recordSecureWide.GetField("SecWideGeneralSecureOperation_A9067");

            //1.secure operation is hardware || 2.secure operation is ADP
            return (secureOperationFld.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key
                || secureOperationFld.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_ADVANCEDDIGITALPRIVACY.Key);
        }
        #endregion

        #region conReferedHWKeyValid

        /// <summary>
        /// Validates a candidate hardware key for five key-select fields. The check only applies
        /// when multikey ASTRO OTAR is on, secure operation is Hardware, OTAR and ASTRO OTAR are
        /// enabled and data is not disabled. Then the KMF profile reference must hold a valid index
        /// and a record, and the candidate must be referenced by one entry of that profile's
        /// SecureHardwareEncryptionKeyReferencesList.
        /// </summary>
        [ReferSet("SecureWide")]
        [ReferSet("SecureKMFProfile")]
        [HostNode("Valid_Record", "TrkSysSecureMultikeyInterconnectKeySelect_A8298")]
        [HostNode("Valid_Record", "TrkSysSecureMultikeyPatchKeySelect_A8694")]
        [HostNode("Valid_Record", "TrkSysSecureMultikeyPrivateCallKeySelect_A8757")]
        [HostNode("Valid_Record", "TrkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918")]
        [HostNode("Valid_Record", "TrkSysSecureMultikeyFailsoftKeySelect_A8012")]
        public static bool conReferedHWKeyValid(INode self, IRecord refRecord)
        {
            //Get records of Secure wide
            IRecord recordSecureWide = self.GetRecSetOfTopLevel("SecureWide")[0];

            //Get the TrkSysSecWideGeneralSecureOperationFld
            IListField trkSysSecWideGeneralSecureOperationFld = (IListField)recordSecureWide.GetField("SecWideGeneralSecureOperation_A9067");

            //Get the TrkSysSecWideGeneralOTAREnablefld
            IBoolField trkSysSecWideGeneralOTAREnablefld = (IBoolField)recordSecureWide.GetField("SecWideGeneralOTAREnable_A7966");

            //Get the TrkSysSecWideASTROOTARASTROOTAREnablefld
            IBoolField trkSysSecWideASTROOTARASTROOTAREnablefld = (IBoolField)recordSecureWide.GetField("SecWideASTROOTARASTROOTAREnable_A7496");

            //Get the Multi Key
            IBoolField trkSysSecureMultikeyAstroOtarFld = (IBoolField)self.GetSibling("TrkSysSecureMultikeyASTROOTAR_A7494");

            //Get data profile selection
            IRefField dataProfileSelectionFld = (IRefField)self.GetSibling("TrkSysGeneralDataProfileSelection_A19449");
            //Get KMF profile selection
            IRefField kmfProfileSelectionFld = (IRefField)self.GetSibling("TrkSysSecureMultikeyKMFProfileIndex_A8382");

            //If multi key enabled and secure operation is hardware,but OATR is disable or ASTRO OATR is disable.don't need to check this constraint
            if (!trkSysSecureMultikeyAstroOtarFld.Value
                || trkSysSecWideGeneralSecureOperationFld.Value != SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key
                || !trkSysSecWideGeneralOTAREnablefld.Value
                || !trkSysSecWideASTROOTARASTROOTAREnablefld.Value
                || dataProfileSelectionFld.Value == TrkSysGeneralDataProfileSelection_A19449_Lov.ID_DATADISABLED.Key)
            {
                // When any precondition is missing the key is not tied to a KMF profile, so every
                // candidate is accepted.
                return true;
            }

            // An invalid index is distinguished from an empty selection and reported with its own
            // error code.
            if (kmfProfileSelectionFld.IsCurValueIsInvalidIndex)
            {
                // First of three distinct errors: the KMF profile index itself is invalid.
                self.SendInvalidError(CPSErrorCodes.CON_REFERED_KEY_HW_KEY_VALID_ERROR);
                return false;
            }
            // A valid index can still leave no record selected, which is the second error case.
            IRecord curSelectedKMFProfile = kmfProfileSelectionFld.SelRecord;
            if (curSelectedKMFProfile == null)
            {
                self.SendInvalidError(CPSErrorCodes.CON_REFERED_KEY_HW_KEY_VALID_ERROR_1);
                return false;
            }
            // Each entry of this list holds one hardware key reference of the selected KMF
            // profile.
            IRecSet hwEncryptKeyRecSet = curSelectedKMFProfile.GetRecSetByAbsOrRelPath("SecureHardwareEncryptionKeyReferencesList");
            foreach (IRecord hwEncryptKeyRecord in hwEncryptKeyRecSet)
            {
                IRefField hardwareEncryptKeyRef = (IRefField)hwEncryptKeyRecord.GetField("SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194");
                // Candidates are compared by record reference against each entry; the first match
                // accepts.
                if (trkSysSecureMultikeyAstroOtarFld.Value && hardwareEncryptKeyRef.SelRecord == refRecord)
                {
                    return true;
                }
            }

            // The candidate key is not among the selected KMF profile's hardware key references.
            self.SendInvalidError(CPSErrorCodes.CON_REFERED_KEY_HW_KEY_VALID_ERROR_2);
            return false;
        }
        #endregion

        #region  ConValidConstraintForKMFProfileIndex

        /// <summary>
        /// Validates a candidate KMF profile for version 12.00.00. The candidate is rejected when a
        /// data profile of type Trunking, Trunking plus Broadband or Broadband Only is selected,
        /// IPAddressIsNotZero returns false for the candidate's KMF IP address, and multikey ASTRO
        /// OTAR is on. With no data profile selected the candidate is always accepted.
        /// </summary>
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "12.00.00")]
        [ReferSet("DataProfiles")]
        [ReferSet("SecureKMFProfile")]
        [HostNode("Valid_Record", "TrkSysSecureMultikeyKMFProfileIndex_A8382")]
        public static bool ConValidConstraintForKMFProfileIndex(INode self, IRecord refRecord)
        {
            // isUsed set to true means the candidate is rejected.
            bool isUsed = false;

            IRefField trkSysKMFProfileIndexfld = self.GetSibling("TrkSysSecureMultikeyKMFProfileIndex_A8382") as IRefField;
            // The KMF IP address comes from the candidate record, not from the current selection.
            IStrField trkSysKMFIPAddressfld = refRecord.GetField(("SecKmfProfDataTransportKMFIPAddress_A8375")) as IStrField;
            IRefField trkSysGeneralDataProfileSelectionRefFld = self.GetSibling("TrkSysGeneralDataProfileSelection_A19449") as IRefField;
            IRecord datalprofilesSelec = trkSysGeneralDataProfileSelectionRefFld.SelRecord;
            // Without a data profile the type and address conditions cannot apply.
            if (datalprofilesSelec == null)
            {
                return true;
            }
            IListField datatyoeSelecFld = (IListField)datalprofilesSelec.GetField("DataProfGeneralDataProfileType_A21320");
            IBoolField trkSysSecureMultikeyAstroOtarFld = (IBoolField)self.GetSibling("TrkSysSecureMultikeyASTROOTAR_A7494");
            // All conditions joined with AND; for example, multikey off accepts any candidate
            // regardless of its address.
            isUsed = datalprofilesSelec != null && (datatyoeSelecFld.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKING.Key
                || datatyoeSelecFld.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_TRUNKINGBROADBAND.Key
                || datatyoeSelecFld.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_BROADBANDONLY.Key)
                && refRecord != null && !ConstraintUtility.IPAddressIsNotZero(trkSysKMFIPAddressfld.Value)
                && trkSysSecureMultikeyAstroOtarFld.Value;
            
            if (isUsed)
            {
                // All rejection conditions held for this candidate.
                self.SendInvalidError(CPSErrorCodes.CON_VALID_CONSTRAINT_FOR_KMF_PROFILE_INDEX_ERROR);
                return false;
            }
            return true;
        }
        #endregion

        #region conLocationOnPTTValid

        /// <summary>
        /// Location on PTT is valid when off; when on, the selected data profile must use Enhanced
        /// Server ARS mode. This is the validity side of the rule that keeps a true value
        /// applicable in ConLocationEnableIsEnabledAndSystemTypeIsASTRO25.
        /// </summary>
        [ReferSet("DataProfiles")]
        [HostNode("Valid", "TrkSysFeatureLocationOnPTT_43026")]
        public static bool conLocationOnPTTValid(INode self)
        {
            // Starts invalid and is set true only by one of the accepted paths.
            bool isValid = false;

            IBoolField locationOnPTTFld = self as IBoolField;
            IRefField trkSysGeneralDataProfileSelectionRefFld = (IRefField)self.GetSibling("TrkSysGeneralDataProfileSelection_A19449");

            // Turning the feature off needs no data profile.
            if (locationOnPTTFld.Value == false)
            {
                isValid = true;
            }
            else
            {
                //Data Profile !=null
                if (trkSysGeneralDataProfileSelectionRefFld.SelRecord != null)
                {
                    //Get the E ARS Mode
                    IListField eArsModeListField = (IListField)trkSysGeneralDataProfileSelectionRefFld.SelRecord.GetField("DataProfFeaturesARSMode_A7465");
                    //Emhanced Server enable
                    if (eArsModeListField.Value == DataProfFeaturesARSMode_A7465_Lov.ID_ENHANCEDSERVER.Key)
                    {
                        // On with an Enhanced Server data profile; no profile selected or any
                        // other mode leaves isValid false.
                        isValid = true;
                    }
                }
            }

            // The error is sent once here for every rejected path before returning.
            if (!isValid)
            {
                self.SendInvalidError(CPSErrorCodes.CON_LOCATION_ON_PTT_VALID_ERROR);
            }

            return isValid;
        }
        #endregion

        #region ConHWOrADPAndTrkSysTypeApco

        /// <summary>
        /// The four secure key selects are applicable on the radio side when either the Smartzone
        /// or the Smartnet option is set in the first VirtualRadioOptions record.
        /// </summary>
        [ReferSet("VirtualRadioOptions")]
        [HostNode("Applicable", "TrkSysSecureMultikeyPrivateCallKeySelect_A8757")]
        [HostNode("Applicable", "TrkSysSecureMultikeyFailsoftKeySelect_A8012")]
        [HostNode("Applicable", "TrkSysSecureMultikeyInterconnectKeySelect_A8298")]
        [HostNode("Applicable", "TrkSysSecureMultikeyPatchKeySelect_A8694")]
        public static bool ConHWOrADPAndTrkSysTypeApco_Radio(INode self)
        {
            //Get records of VirtualRadioOptions
            IRecord recordSecureWide = self.GetRecSetOfTopLevel("VirtualRadioOptions")[0];
            //Get the Smartzone field
            IBoolField radinformationValue8185Fld = (IBoolField)recordSecureWide.GetField("RadInfoLabtoolH38G51Smartzone_A8185");
            //Get the SmartNet  field
            IBoolField radinformationValue8184Fld = (IBoolField)recordSecureWide.GetField("RadInfoLabtoolH37G50Smartnet_A8184");

            // Either option suffices; both off hides the fields for this rule.
            return (radinformationValue8185Fld.Value || radinformationValue8184Fld.Value);
        }

        /// <summary>
        /// The same four fields also carry ConHWOrADPAndTrkSysTypeApco_Radio; this method supplies
        /// the SecureWide condition: secure operation Hardware or Advanced Digital Privacy.
        /// </summary>
        [ReferSet("SecureWide")]
        [HostNode("Applicable", "TrkSysSecureMultikeyPrivateCallKeySelect_A8757")]
        [HostNode("Applicable", "TrkSysSecureMultikeyFailsoftKeySelect_A8012")]
        [HostNode("Applicable", "TrkSysSecureMultikeyInterconnectKeySelect_A8298")]
        [HostNode("Applicable", "TrkSysSecureMultikeyPatchKeySelect_A8694")]
        public static bool ConHWOrADPAndTrkSysTypeApco_SecureWide(INode self)
        {
            //Get records of Secure wide
            IRecord recordSecureWide = self.GetRecSetOfTopLevel("SecureWide")[0];
            //Get the secureOperationFld
            IListField secureOperationFld = (IListField)recordSecureWide.GetField("SecWideGeneralSecureOperation_A9067");

            // Any other secure operation value returns false for this condition.
            return (secureOperationFld.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key
                || secureOperationFld.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_ADVANCEDDIGITALPRIVACY.Key);
        }

        #endregion

        #region 8398 ConTrkSysTypeIIAndSecTypeIsHW

        /// <summary>
        /// From version 14.00.00 the system-wide key select is applicable only when Smartzone or
        /// Smartnet is set in VirtualRadioOptions and secure operation is Hardware.
        /// </summary>
        [ReferSet("VirtualRadioOptions")]
        [ReferSet("SecureWide")]
        [HostNode("Applicable", "TrkSysSecureMultikeySystemWideKeySelect_A9253")]
        [ProductCPVersion(Version = "14.00.00")]
        public static bool ConTrkSysTypeIIAndSecTypeIsHW_7155(INode self)
        {
            //Get records of VirtualRadioOptions
            IRecord recordVirtualRadioOptions = self.GetRecSetOfTopLevel("VirtualRadioOptions")[0];

            //Get the smartzone field
            IBoolField radinformationValue8185Fld = (IBoolField)recordVirtualRadioOptions.GetField("RadInfoLabtoolH38G51Smartzone_A8185");

            //Get the smartnet  field
            IBoolField radinformationValue8184Fld = (IBoolField)recordVirtualRadioOptions.GetField("RadInfoLabtoolH37G50Smartnet_A8184");

            // With neither option set the method returns before SecureWide is read.
            if (!radinformationValue8185Fld.Value && !radinformationValue8184Fld.Value)
                return false;

            //Get records of Secure wide
            IRecord recordSecureWide = self.GetRecSetOfTopLevel("SecureWide")[0];

            //Get the secureOperationFld
            IListField secureOperationFld = (IListField)recordSecureWide.GetField("SecWideGeneralSecureOperation_A9067");

            // Advanced Digital Privacy does not qualify here, unlike the other key selects.
            return (secureOperationFld.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key);
        }

        #endregion

        #region ConDependOnTrkAstroOtar_External

        /// <summary>
        /// ASTRO OTAR, the KMF profile index and OTAR transmit are applicable only when secure
        /// operation is Hardware and both ASTRO OTAR and OTAR are enabled, the same SecureWide
        /// conditions that conReferedHWKeyValid and ConSetTrkRadInhValue require.
        /// </summary>
        [HostNode("Applicable", "TrkSysSecureMultikeyASTROOTAR_A7494")]
        [HostNode("Applicable", "TrkSysSecureMultikeyKMFProfileIndex_A8382")]
        [HostNode("Applicable", "TrkSysSecureMultikeyOTARTx_A8676")]
        [ReferSet("SecureWide")]
        public static bool ConDependOnTrkAstroOtar_External(INode self)
        {
            //Get records of Secure wide
            IRecord recordSecureWide = self.GetRecSetOfTopLevel("SecureWide")[0];
            //Get the secureOperationFld
            IListField secureOperationFld = (IListField)recordSecureWide.GetField("SecWideGeneralSecureOperation_A9067");
            //Get the ASTRO OTAR enable field
            IBoolField astroOtarEnableFld = (IBoolField)recordSecureWide.GetField("SecWideASTROOTARASTROOTAREnable_A7496");
            //Get the OTAR enable field
            IBoolField otarEnableFld = (IBoolField)recordSecureWide.GetField("SecWideGeneralOTAREnable_A7966");

            // All three must hold; any one off hides all three host fields.
            return secureOperationFld.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key
                && astroOtarEnableFld.Value
                && otarEnableFld.Value;
        }

        #endregion

        #region  ConNotTrkSysCoverageTypeNotDisableAndSiteAliasDisable

        /// <summary>
        /// An enabled site alias is invalid when the selected equipment's coverage type is not
        /// SmartZone, SmartZone OmniLink, inter-WACN roaming or intra-WACN roaming. A disabled site
        /// alias, or no equipment selected, is always valid.
        /// </summary>
        [HostNode("Valid", "TrkSysSiteAliasSiteAliasEnable_A9148")]
        [ReferSet("ASTRO25FixedNetworkEquipment")]
        public static bool ConSiteAliasInvalidWhenEnabledAndInapplicable(INode self)
        {
            IRecord FneRecord = ((IRefField)self.GetSibling("TrkSysFixedNetworkEquipment_42165")).SelRecord;
            // Without equipment there is no coverage type to compare, so the value is accepted.
            if (FneRecord == null) return true;

            IListField coverageTypeFld = (IListField)FneRecord.GetField("TrkSysGeneralCoverageType_A7782");

            // The host field is the site alias flag itself.
            IBoolField siteAliasEnableFld = self as IBoolField;

            // For example, site alias on with coverage Disabled fails, while site alias off with
            // the same coverage passes.
            if (siteAliasEnableFld.Value
                && (coverageTypeFld.Value != TrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONE_1.Key
                && coverageTypeFld.Value != TrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONEOMNILINK.Key
                && coverageTypeFld.Value != TrkSysGeneralCoverageType_A7782_Lov.ID_INTERWACNROAMING.Key
                && coverageTypeFld.Value != TrkSysGeneralCoverageType_A7782_Lov.ID_INTRAWACNROAMING.Key))
            {
                // Sent before returning false so the message names this rule.
                self.SendInvalidError(CPSErrorCodes.CON_SITE_ALIAS_INVALID_WHEN_ENABLED_AND_INAPPLICABLE);
                return false;
            }

            // Site alias off, or on with one of the four coverage types.
            return true;
        }
        #endregion
    }
}
