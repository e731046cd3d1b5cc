/*
 * Supplies the constraint rules for the wide radio ergonomics settings: each public static method
 * is bound by HostNode attributes to one or more field names and an operator (Editable,
 * Applicable, Valid, Valid_ItemValue, Valid_Record or PassiveValueSetter), and ReferSet attributes
 * name the record sets it reads. The rules move from the node under test to sibling fields with
 * GetSibling, to the first record of a top-level set with GetRecSetOfTopLevel(...)[0], and to the
 * radio model record with GetRadioIdentityModelOptionRecord, which UtilityMack then classifies.
 * Validity rules report a failure with SendInvalidError before returning false. The class keeps no
 * state of its own, so each call depends only on the current configuration tree. Several fields
 * pair an Applicable rule that keeps them visible while they hold a value their Valid rule
 * rejects, and ProductCPVersion tags split some rules into a "-12.00.00" form and a "12.00.00"
 * form keyed on the dual radio selection.
 */
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Linq;
using ASTRO.RadioFeatures.Utility;
using ASTRO.RadioFeatures.Consts;
namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    [ConstraintSettingClass("RadioErgonomicsWide", ConstraintLevel.External)]
    public static class RadioErgonomicsWide_External
    {
        // Check if the RadErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel is Editable
        [ReferSet("VirtualRadioModel")]
        [HostNode(OperatorTypes.Editable, "RadErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787")]
        public static bool ConRadWideLastSelChanIsEnabled(INode self)
        {
            //make sure the VirtualRadioModel field exists as the constraint utilizes this field
            IRecord virtualRadioModelOptionRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            //Check if the RadErgoWideAdvancedLastSelectedChannelPerZone_A41073 should Enabled
            if (UtilityMack.IsPortable(virtualRadioModelOptionRecord))
            {
                // On a portable model the power-up field is editable only while
                // RadErgoWideAdvancedLastSelectedChannelPerZone_A41073 is off.
                // ConSetPowerUpOnLastZoneChan_PowerUpOnLastSelectedZoneandChannel rejects that
                // flag on with this field off. So once the per-zone flag is set, this field is
                // locked and must already be on to pass validation.
                return !(self.GetSibling("RadErgoWideAdvancedLastSelectedChannelPerZone_A41073") as IBoolField).Value;
            }
            // Any model that UtilityMack.IsPortable does not accept leaves the field editable, and
            // the sibling flag is never read.
            return true;            
        }

        // Check if the RadErgoWideAdvancedLongKeypressDurationforMFK_A38506 Valid
        [ReferSet("VirtualRadioModel")]
        [HostNode(OperatorTypes.Valid, "RadErgoWideAdvancedLongKeypressDurationforMFK_A38506")]
        public static bool conIsLongKeypressDurForMFKValid(INode self)
        {
            //make sure the VirtualRadioModel field exists as the constraint utilizes this field
            IRecord virtualRadioModelOptionRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            // Mobile models skip the comparison entirely, so the two MFK durations are only
            // ordered on other models.
            if (UtilityMack.IsMobile(virtualRadioModelOptionRecord))
            {
                return true;
            }

            int longKeypressDuration = (self.GetSibling("RadErgoWideAdvancedLongKeypressDurationforMFK_A38506") as IIntegerField).Value;
            int shortKeypressDuration = (self.GetSibling("RadErgoWideAdvancedShortKeypressDurationforMFK_A38505") as IIntegerField).Value;
            // Strictly greater is required: short 500 with long 500 fails, while long 501 passes.
            // The error is raised on this long-duration node, not on the short-duration sibling.
            if (longKeypressDuration > shortKeypressDuration)
            {
                return true;
            }
            self.SendInvalidError(CPSErrorCodes.ErrorRadErgoWide_LongKeypressDurationforMFK_Invalid);
            return false;
        }


        // check expected # control head /Aggregate Cable Length
        [ReferSet("DVRSWide")]
        [HostNode(OperatorTypes.Valid_ItemValue, "RadErgoWideControlHeadExpectedNumofControlHeads_A7982")]
        public static bool ConMchNumCtrlHeadsValid(BL.Core.Interface.INode self, string value)
        {
            IBoolField multiControlHeadField = (self.GetSibling("RadErgoWideControlHeadMultiControlHead_A8550") as IBoolField);
            bool valid = true;
            // Only the list items ID_3 and ID_4 are restricted; every other expected head count
            // returns the initial true without any further reads.
            if (value == RadErgoWideControlHeadExpectedNumofControlHeads_A7982_Lov.ID_3.Key 
                || value == RadErgoWideControlHeadExpectedNumofControlHeads_A7982_Lov.ID_4.Key)
            {
                // Only the first DVRSWide record is consulted, so this rule needs that top-level
                // set to hold at least one record.
                IBoolField dvrsHardwareEnableField = (self.GetRecSetOfTopLevel("DVRSWide")[0].GetChild("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField);
                // All four conditions must hold together for 3 or 4 heads: DVRS hardware off,
                // multi control head on, style ALLACTIVE, and aggregate cable length UPTO40M131FT.
                // For example, choosing 3 heads with multi control head on but a style other than
                // ALLACTIVE fails.
                valid = !dvrsHardwareEnableField.Value
                    && multiControlHeadField.Value
                    && (self.GetSibling("RadErgoWideControlHeadMultipleControlHeadStyle_A8561") as IListField).Value == RadErgoWideControlHeadMultipleControlHeadStyle_A8561_Lov.ID_ALLACTIVE.Key
                    && (self.GetSibling("RadErgoWideControlHeadAggregateCableLength_A38456") as IListField).Value == RadErgoWideControlHeadAggregateCableLength_A38456_Lov.ID_UPTO40M131FT.Key;
                if (!valid)
                {
                    self.SendInvalidError(CPSErrorCodes.ErrorRadErgo_Wide_ControlHead_ExpectedControlHeadsAndAggregateCableLength_Invalid);
                }
            }
            return valid;
        }
        //check MCH Style and MCH
        [ReferSet("VirtualRadioModel")]
        [HostNode(OperatorTypes.Applicable, "RadErgoWideControlHeadIntercomTimeoutTimersec_A8297")]
        [HostNode(OperatorTypes.Applicable, "RadErgoWideControlHeadRemoteMicSource_A8930")]
        public static bool conMultiCHStyleIsAllActvAndMultiCHIsEnOrMultiCHIsDis(INode self)
        {
            IRecord virtualRadioModelOptionRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            if (UtilityMack.IsMobileOnly(virtualRadioModelOptionRecord))
            {
                IBoolField multiCHIsEnField = self.GetSibling("RadErgoWideControlHeadMultiControlHead_A8550") as IBoolField;
                IListField multiCHStyleField = self.GetSibling("RadErgoWideControlHeadMultipleControlHeadStyle_A8561") as IListField;
                   
                // Operator precedence groups this as (style is ALLACTIVE and MCH on) or MCH off.
                // With MCH disabled the style is ignored and both fields stay applicable; MCH on
                // with any other style makes them not applicable.
                return (multiCHStyleField.Value == RadErgoWideControlHeadMultipleControlHeadStyle_A8561_Lov.ID_ALLACTIVE.Key && multiCHIsEnField.Value == true
                        || multiCHIsEnField.Value == false);

            }
            // Any model that is not mobile-only makes intercom timeout and remote mic source not
            // applicable.
            return false;
        }

        // Radio is Locked and Sirens are Locked Check, 
        // to fix 2 issues 37414 and 37753
       [ReferSet("VirtualRadioModel")]
        [ReferSet("MobileControl")]
        [ReferSet("DEKVIP")]
        [ReferSet("RadioVIP")]
        [ReferSet("RadioWide")]
        [HostNode(OperatorTypes.Valid_ItemValue, "RadErgoWidePASirenSirenPAAfterReset_A9140")]
        public static bool ConRadioIsLockedAndSirenLockChecked(INode self, string value)
        {
            IRecord virtualRadioModelOptionRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");

            // The whole check runs only for mobile-only models and only when the candidate value
            // is LASTSTATE. Any other value or model returns true without reading MobileControl or
            // RadioWide.
            if (UtilityMack.IsMobileOnly(virtualRadioModelOptionRecord)
                && value == RadErgoWidePASirenSirenPAAfterReset_A9140_Lov.ID_LASTSTATE.Key)
            {
                IListField sirenOperationField = self.GetSibling("RadErgoWidePASirenSirenOperation_A9139") as IListField;
                


                // The first MobileControl record owns the RadioVIP and DEKVIP child record sets
                // walked below; RadioWide is likewise read at index 0.
                IRecord mobileControlRec = self.GetRecSetOfTopLevel("MobileControl")[0];

                IRecSet radioVIPRSets = mobileControlRec.GetChild("RadioVIP") as IRecSet;
                IRecSet dekVIPRSets = mobileControlRec.GetChild("DEKVIP") as IRecSet;
                IRecSet radioWideRecords = self.GetRecSetOfTopLevel("RadioWide");
                 IBoolField radioLockField = radioWideRecords[0].GetChild("RadWideUserInformationandPasswordsRadioLock_A8836") as IBoolField;
                IBoolField radioLockSirensField = radioWideRecords[0].GetChild("RadWideUserinfoPassRequiredForSiren_A36533") as IBoolField;

                // 37753 condition check
                if (( sirenOperationField.Value != RadErgoWidePASirenSirenOperation_A9139_Lov.ID_DISABLED.Key) 
                    && radioLockField.Value && radioLockSirensField.Value )
                {
                    // Fails when siren operation is anything other than DISABLED while both the
                    // radio lock and the password-for-siren flags in RadioWide are set. This test
                    // comes before the VIP scans, so when several conditions fail only its error
                    // is reported.
                    self.SendInvalidError(CPSErrorCodes.ErrorSirenCfg_Operation_SirenPAAfterReset_Invalid);
                    return false;
                }
                 
                //37414 condition check
                foreach (IRecord rec in radioVIPRSets)
                {
                    // Any RadioVIP record whose input feature is AUXSIRENSW rejects LASTSTATE, and
                    // the scan stops at the first match; these scans read only the input feature
                    // of each record.
                    IListField fearureStatus = rec.GetChild("RadVipInputFeature_A21329") as IListField;
                    if (fearureStatus.Value == RadVipInputFeature_A21329_Lov.ID_AUXSIRENSW.Key)
                    {
                        self.SendInvalidError(CPSErrorCodes.ErrorRadVip_RadLock_RadioVIPFeature_Invalid);
                        return false;
                    }

                }

                // DEKVIP records are checked only after every RadioVIP record has passed, and they
                // report their own error code. A configuration with AUXSIRENSW in both sets
                // reports only the RadioVIP error.
                foreach (IRecord rec in dekVIPRSets)
                {
                    IListField fearureStatus = rec.GetChild("DEKVIPInputFeature_A21338") as IListField;
                    if (fearureStatus.Value == DEKVIPInputFeature_A21338_Lov.ID_AUXSIRENSW.Key)
                    {
                        self.SendInvalidError(CPSErrorCodes.ErrorDEK_RadLock_RadioVIPFeature_Invalid);
                        return false;
                    }

                }            

            }
            // Reached when the model is not mobile-only, when the value is not LASTSTATE, or when
            // none of the three checks matched.
            return true;
        }


        // check Home Mode selection selector
        [HostNode(OperatorTypes.Applicable, "HomeModeChannel")]
        [ReferSet("Zones")]
        public static bool ConRadWideHomeModSelIsEnabledAndNonDynamicZone(INode self)
        {
            // SelRecord is null when no zone is referenced; a null zone skips the dynamic test and
            // falls through to the home mode selection flag.
            IRecord zoneRec = (self.GetSibling("RadErgoWideHomeModeZone_A9691") as IRefField).SelRecord;
            if (zoneRec != null
                && (zoneRec.GetChild("ZnChanCfgZoneDynamicZoneEnable_A41257") as IBoolField).Value)
            {
                // A dynamic zone makes the home mode channel not applicable, whatever the
                // selection flag says. ConZoneReferencedIsNormalOrDynamicOneBased also rejects
                // such a zone as the referenced record.
                return false;
            }
            // Otherwise applicability follows RadErgoWideHomeModeHomeModeSelection_A8202 directly.
            return (self.GetSibling("RadErgoWideHomeModeHomeModeSelection_A8202") as IBoolField).Value;
        }

        [ReferSet("VirtualRadioModel")]
        [HostNode(OperatorTypes.Editable, "RadErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126")]
        [HostNode(OperatorTypes.Editable, "RadErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451")]
        // Check if the RadErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126 and the RadErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451 are Editable
        public static bool ConRadEmerKeyPressEditability(INode self)
        {
            //make sure the VirtualRadioModel field exists
            IRecord VirtualRadioModelOptionRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            // A null model record means no model test can run, and both emergency durations stay
            // editable.
            if (VirtualRadioModelOptionRecord != null)
            {
                // check if the radio is Astro IS
                IIntegerField prodModelIdField = (VirtualRadioModelOptionRecord.GetField("RadInfoLabtoolProductModelIdentifier_A37178")) as IIntegerField;
                // Product model identifiers 4 and 7 lock both emergency keypress durations.
                // conIsShortKeypressDurEmergencyValid and conIsLongKeypressDurEmergencyValid apply
                // the same identifier test and then require each locked field to equal its
                // Default.
                if (prodModelIdField.Value == 4 || prodModelIdField.Value == 7)
                    return false;
            }

            return true;
            
        }

        // check Valid
        [ReferSet("Zones")]
        [HostNode(OperatorTypes.Valid_Record, "RadErgoWideHomeModeZone_A9691")]
        public static bool ConZoneReferencedIsNormalOrDynamicOneBased(INode self, IRecord refRecord)
        {
            // A null reference (no zone chosen) is accepted here;
            // ConRadWideHomeModSelChannelIsValid then checks the channel against the largest zone
            // instead.
            if (refRecord == null)
                return true;
            IBoolField dynamicZoneEnable = (refRecord.GetChild("ZnChanCfgZoneDynamicZoneEnable_A41257") as IBoolField);
            IListField systemMode = (refRecord.GetChild("ZoneChannelAssignmentRSIMode_A41831") as IListField);
            // The dynamic zone test runs first, so a zone that is dynamic and also has an RSI mode
            // other than DISABLED reports only the dynamic zone error.
            if (dynamicZoneEnable.Value)
            {
                self.SendInvalidError(CPSErrorCodes.ErrorRadErgoWide_HomeMode_DynamicZoneEnabledSelected_Invalid);
                return false;
            }
            if (systemMode.Value != ZoneChannelAssignmentRSIMode_A41831_Lov.ID_DISABLED.Key)
            {
                self.SendInvalidError(CPSErrorCodes.ErrorRadErgoWide_HomeMode_ZoneSystemModeNotDisabled_Invalid);
                return false;
            }
            return true;
        }

        // check Valid
        [ReferSet("Channel")]
        [ReferSet("Zones")]
        [HostNode(OperatorTypes.Valid, "HomeModeChannel")]
        public static bool ConRadWideHomeModSelChannelIsValid(INode self)
        {
            // The rule runs on the HomeModeChannel node itself, cast to an integer field. Value 0
            // is the NONE case and is rejected before any zone lookup, so accepted channels run
            // from 1 up to the channel count.
            IIntegerField channelField = (self as IIntegerField);
            if (channelField.Value == 0)
            {
                self.SendInvalidError(CPSErrorCodes.ErrorRadErgoWide_HomeMode_ChannelCannotBeNONE_Invalid);
                return false;
            }
            IRecord zoneRec = (self.GetSibling("RadErgoWideHomeModeZone_A9691") as IRefField).SelRecord;
            if (zoneRec == null)
            {
                
                // With no zone selected, the limit is the largest Channel count across all zones,
                // found with a running maximum. For zones of 3, 8 and 5 channels the limit is 8,
                // so channel 8 passes and 9 fails. An empty Zones set leaves the limit at 0, so
                // any nonzero channel fails.
                IRecSet zones = self.GetRecSetOfTopLevel("Zones");
                int maximumChannels = 0;
                foreach (IRecord zone in zones)
                {
                    int chCount = zone.GetRecSetByAbsOrRelPath("Channel").Count();
                    maximumChannels = chCount > maximumChannels ? chCount : maximumChannels;
                }
                if (channelField.Value > maximumChannels)
                {
                    self.SendInvalidError(CPSErrorCodes.ErrorRadErgoWide_HomeMode_ChannelExceedsZoneRecSetCount);
                    return false;
                }
            }
            else
            {
                // With a zone selected, only that zone's Channel count matters. A zone of 5
                // channels accepts 1 to 5 and rejects 6, using a different error code from the
                // no-zone case.
                int chCount = zoneRec.GetRecSetByAbsOrRelPath("Channel").Count();
                if (channelField.Value > chCount)
                {
                    self.SendInvalidError(CPSErrorCodes.ErrorRadErgoWide_HomeMode_ChannelExceedsZoneRecSetSpecifiedCount);
                    return false;
                }
            }

            return true;
        }


        // check if DVRS is Enable, Consolette App should be Application
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "-12.00.00")]
        [ReferSet("DVRSWide")]
        [HostNode(OperatorTypes.Applicable, "RadErgoWideAdvancedConsoletteEnable_A37231")]
        public static bool ConDVRSIsEnAndConsoletteApp(INode self)
        {
            // Applicable when DVRS hardware is off or the consolette flag is already on. With DVRS
            // on, the field stays visible only while it is set, and ConDVRSIsEnAndConsoletteValid
            // then reports that state, so the user still has a visible field to turn off. This
            // rule is tagged "-12.00.00"; ConDVRSIsEnAndConsoletteApp_V1200 is tagged "12.00.00"
            // for the same field and operator.
            return ! (self.GetRecSetOfTopLevel("DVRSWide")[0].GetChild("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField).Value 
                   || (self as IBoolField).Value;
        }

        // check if DVRS is Enable, Consolette App should be Application, for CPS12.0 (checking Dual Radio System)
        [ReferSet("DVRSWide")]
        [ReferSet("RadioWide")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "12.00.00")]  //Updated to CPS12.0 (considering Console Radio for CPS12 and above)
        [HostNode(OperatorTypes.Applicable, "RadErgoWideAdvancedConsoletteEnable_A37231")]
        public static bool ConDVRSIsEnAndConsoletteApp_V1200(INode self)
        {
            IBoolField consoletteField = (self as IBoolField);
            IRecord radioWideRec = self.GetRecSetOfTopLevel("RadioWide")[0];
            IListField dualRadioSelectionField = (radioWideRec.GetField("RadWideDualRadioSelection_A42236") as IListField);
            IRecord DVRSWideRec = self.GetRecSetOfTopLevel("DVRSWide")[0];
            IBoolField DVRSHWEnableField = (DVRSWideRec.GetField("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField);

            // The double negative reduces to the dual radio selection being STANDALONERADIO, so a
            // secondary radio makes the consolette field not applicable even with DVRS off. The
            // DVRS part is the same test as the "-12.00.00" rule.
            return (!DVRSHWEnableField.Value || consoletteField.Value)
                && !(dualRadioSelectionField.Value != RadWideDualRadioSelection_A42236_Lov.ID_STANDALONERADIO.Key);
        }

        // Check if the DVRS is Enable, Consolette App should be Enable
        [ReferSet("DVRSWide")]
        [HostNode(OperatorTypes.Valid, "RadErgoWideAdvancedConsoletteEnable_A37231")]
        public static bool ConDVRSIsEnAndConsoletteValid(BL.Core.Interface.INode self)
        {
            // Rejects only the pair DVRS hardware enabled and consolette enabled; either flag on
            // its own is valid.
            if ((self.GetRecSetOfTopLevel("DVRSWide")[0].GetChild("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField).Value
                && (self as IBoolField).Value)
            {
                self.SendInvalidError(CPSErrorCodes.ErrorRadErgoWide_DVRS_ConsolEnable_Enable_Invalid);
                return false;
            }
            return true;
        }
        [ReferSet("MobileControl")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "-12.00.00")]
        [HostNode(OperatorTypes.Applicable, "RadErgoWideAdvancedMFKInactivityTimeout_A38507")]
        [HostNode(OperatorTypes.Applicable, "RadErgoWideAdvancedShortKeypressDurationforMFK_A38505")]
        public static bool ConMKFPressBehaviorIsNOTEmergency_PreR12(INode self)
        {
            // Applicable unless the MFK button press behaviour in the first MobileControl record
            // is EMERGENCY; this one test covers both the inactivity timeout and the short MFK
            // duration. The "12.00.00" rule ConMKFPressBehaviorIsNOTEmergencyANDSecondaryRadio
            // adds a dual radio test for the same two fields.
            IRecord MobileControlRecord = self.GetRecSetOfTopLevel("MobileControl")[0];
            IListField mkfButtonPressField = (MobileControlRecord.GetField("RadErgoControlO2MFKButtonPress_A42217") as IListField);
            return !(mkfButtonPressField.Value == RadErgoControlO2MFKButtonPress_A42217_Lov.ID_EMERGENCY.Key);
        }
         // added for combined R12 work
        [ReferSet("MobileControl")]
        [HostNode(OperatorTypes.Applicable, "RadErgoWideAdvancedLongKeypressDurationforMFK_A38506")]
        public static bool ConMKFPressBehaviorIsNOTEmergency_LongKeypressDurationforMFKms(INode self)
        {
            // Same EMERGENCY test as the "-12.00.00" rule, but for the long MFK duration and with
            // no ProductCPVersion tag of its own.
            IRecord MobileControlRecord = self.GetRecSetOfTopLevel("MobileControl")[0];
            IListField mkfButtonPressField = (MobileControlRecord.GetField("RadErgoControlO2MFKButtonPress_A42217") as IListField);
            return !(mkfButtonPressField.Value == RadErgoControlO2MFKButtonPress_A42217_Lov.ID_EMERGENCY.Key);
        }

        [ReferSet("VirtualRadioModel")]
        [HostNode(OperatorTypes.Valid, "RadErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787")]
        public static bool ConSetPowerUpOnLastZoneChan_PowerUpOnLastSelectedZoneandChannel(INode self)
        {
            // The per-zone flag is read before the model test, but it is only used for portable
            // models.
            IBoolField lastChanZonePoweredField = (self.GetSibling("RadErgoWideAdvancedLastSelectedChannelPerZone_A41073") as IBoolField);
            //make sure the VirtualRadioModel field exists as the constraint utilizes this field
            IRecord virtualRadioModelOptionRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            if (UtilityMack.IsPortable(virtualRadioModelOptionRecord))
            {
                // Invalid only when the per-zone last channel flag is on and this power-up field
                // is off. On a portable, flag on with field off fails, while flag off allows
                // either value.
                if (lastChanZonePoweredField.Value && !(self as IBoolField).Value)
                {
                    self.SendInvalidError(CPSErrorCodes.ErrorRadErgoWide_LastChanZonePowered_PowerUpOnLastSelectedZoneandChannel_Invalid);
                    return false;
                }              
            }
            return true;
        }

        // checking Dual Radio System listfield instead of RadioWanSelection (radio type listfield). CPS12.0 and above.
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "12.00.00")]
        [HostNode(OperatorTypes.Applicable, "RadErgoWideAdvancedMFKInactivityTimeout_A38507")]
        [HostNode(OperatorTypes.Applicable, "RadErgoWideAdvancedShortKeypressDurationforMFK_A38505")]
        [ReferSet("MobileControl")]
        [ReferSet("RadioWide")]
        public static bool ConMKFPressBehaviorIsNOTEmergencyANDSecondaryRadio(INode self)
        {
            IRecord radioWideRec = self.GetRecSetOfTopLevel("RadioWide")[0];
            IListField dualRadioSelectionField = (radioWideRec.GetField("RadWideDualRadioSelection_A42236") as IListField);
            IRecord MobileControlRecord = self.GetRecSetOfTopLevel("MobileControl")[0];
            IListField mkfButtonPressField = (MobileControlRecord.GetChild("RadErgoControlO2MFKButtonPress_A42217") as IListField);

            // Both conditions must hold: the MFK press behaviour is not EMERGENCY and the dual
            // radio selection is not SECONDARYRADIO. A primary or standalone radio keeps the older
            // behaviour.
            return mkfButtonPressField.Value != RadErgoControlO2MFKButtonPress_A42217_Lov.ID_EMERGENCY.Key
                     && dualRadioSelectionField.Value != RadWideDualRadioSelection_A42236_Lov.ID_SECONDARYRADIO.Key;
        }

        // checking enabling Horn & Lights. Replaced RadioWAN configuration with Dual Radio System configuration
        // Horn & Lights is not applicable for secondary radio
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "12.00.00")]
        [HostNode(OperatorTypes.Applicable, "RadErgoWideHornandLightsHornLights_A8206")]
        [ReferSet("RadioWide")]
        public static bool ConRadErgoHornLightIsApp(INode self)
        {
            IBoolField isHornLightsEnabledField = (self as IBoolField);
            IRecord radioWideRec = self.GetRecSetOfTopLevel("RadioWide")[0];
            IListField dualRadioSelectionField = (radioWideRec.GetField("RadWideDualRadioSelection_A42236") as IListField);

            // Not applicable only for a secondary radio with horn and lights off. A secondary
            // radio with them on keeps the field applicable, so ConRadErgoHornLightIsValid can
            // flag it while the user can still clear it.
            return !(dualRadioSelectionField.Value == RadWideDualRadioSelection_A42236_Lov.ID_SECONDARYRADIO.Key)
                      || isHornLightsEnabledField.Value;
        }

        // replacing the RadioWAN configuration with Dual Radio System configuration
        // Horn & Lights is not applicable for secondary radio
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "12.00.00")]
        [ReferSet("RadioWide")]
        [HostNode(OperatorTypes.Valid, "RadErgoWideHornandLightsHornLights_A8206")]
        public static bool ConRadErgoHornLightIsValid(INode self)
        {
            IBoolField isHornLightsEnabledField = (self as IBoolField);
            IRecord radioWideRec = self.GetRecSetOfTopLevel("RadioWide")[0];
            IListField dualRadioSelectionField = (radioWideRec.GetField("RadWideDualRadioSelection_A42236") as IListField);

            // Fails only for SECONDARYRADIO with horn and lights enabled; every other dual radio
            // selection accepts either value.
            bool isValid = !(dualRadioSelectionField.Value == RadWideDualRadioSelection_A42236_Lov.ID_SECONDARYRADIO.Key)
                                      || !isHornLightsEnabledField.Value;
            if (!isValid)
            {
                self.SendInvalidError(CPSErrorCodes.ErrorRadErgoWide_HornLights_Dev_Invalid);
            }

            return isValid;
        }

        // replacing the RadioWAN configuration with Dual Radio System configuration
        // Siren operation is not applicable for secondary radio
        [ReferSet("RadioWide")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "12.00.00")]
        [HostNode(OperatorTypes.Applicable, "RadErgoWidePASirenSirenOperation_A9139")]
        public static bool ConRadErgoWideSirenOperationApp(INode self)
        {
            IListField sirenOperationValField = (self as IListField);
            IRecord radioWideRec = self.GetRecSetOfTopLevel("RadioWide")[0];
            IListField dualRadioSelectionField = (radioWideRec.GetField("RadWideDualRadioSelection_A42236") as IListField);

            // Follows the horn and lights pattern: on a secondary radio the field is applicable
            // only while its stored value is not DISABLED.
            return !(dualRadioSelectionField.Value == RadWideDualRadioSelection_A42236_Lov.ID_SECONDARYRADIO.Key)
                      || !(sirenOperationValField.Value == RadErgoWidePASirenSirenOperation_A9139_Lov.ID_DISABLED.Key);
        }

        // replacing the RadioWAN configuration with Dual Radio System configuration
        // Siren operation is not applicable for secondary radio
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "12.00.00")]
        [HostNode(OperatorTypes.Valid_ItemValue, "RadErgoWidePASirenSirenOperation_A9139")]
        [ReferSet("RadioWide")]
        public static bool ConRadErgoWideSirenOperationValid(INode self,string value)
        {
            IListField sirenOperationValField = (self as IListField);
            IRecord radioWideRec = self.GetRecSetOfTopLevel("RadioWide")[0];
            IListField dualRadioSelectionField = (radioWideRec.GetField("RadWideDualRadioSelection_A42236") as IListField);

            // As a Valid_ItemValue rule this tests the candidate value rather than the stored one.
            // A secondary radio accepts only DISABLED, while other selections accept any siren
            // operation.
            bool isValid = !(dualRadioSelectionField.Value == RadWideDualRadioSelection_A42236_Lov.ID_SECONDARYRADIO.Key)
                                      || !(value != RadErgoWidePASirenSirenOperation_A9139_Lov.ID_DISABLED.Key);
            if (!isValid)
            {
                self.SendInvalidError(CPSErrorCodes.ErrorRadErgoWide_SirenOperation_SecRadio_Invalid);
            }

            return isValid;
        }

        // checking Aggregate cable length.Replaced RadioWAN configuration with Dual Radio System configuration.
        // Aggregate cable length is only applicable for Standalone Radio
        [ReferSet("RadioWide")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "12.00.00")]
        [HostNode(OperatorTypes.Applicable, "RadErgoWideControlHeadAggregateCableLength_A38456")]
        public static bool ConAggregateCableLengthApp(INode self)
        {
            IListField aggregateCableField = (self as IListField);
            IRecord radioWideRec = self.GetRecSetOfTopLevel("RadioWide")[0];
            IListField dualRadioSelectionField = (radioWideRec.GetField("RadWideDualRadioSelection_A42236") as IListField);

            // Applicable on a standalone radio, or on any other radio while the stored length
            // differs from UPTO40M131FT. A non-standalone radio holding UPTO40M131FT hides the
            // field, and ConAggregateCableLengthWhenDualRadioEnable rejects any other candidate
            // there.
            return !(dualRadioSelectionField.Value != RadWideDualRadioSelection_A42236_Lov.ID_STANDALONERADIO.Key)
                      || !(aggregateCableField.Value == RadErgoWideControlHeadAggregateCableLength_A38456_Lov.ID_UPTO40M131FT.Key);
        }

        // replacing RadioWAN configuration with Dual Radio System configuration.
        // Aggregate cable length is only applicable for Standalone Radio
        [ReferSet("RadioWide")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "12.00.00")]
        [HostNode(OperatorTypes.Valid_ItemValue, "RadErgoWideControlHeadAggregateCableLength_A38456")]
        public static bool ConAggregateCableLengthWhenDualRadioEnable(INode self, string value)
        {
            IRecord radioWideRec = self.GetRecSetOfTopLevel("RadioWide")[0];
            IListField dualRadioSelectionField = (radioWideRec.GetField("RadWideDualRadioSelection_A42236") as IListField);

            // For non-standalone radios, UPTO40M131FT is the only candidate accepted; standalone
            // radios accept every length.
            bool isValid = !(dualRadioSelectionField.Value != RadWideDualRadioSelection_A42236_Lov.ID_STANDALONERADIO.Key)
                                      || !(value != RadErgoWideControlHeadAggregateCableLength_A38456_Lov.ID_UPTO40M131FT.Key);
            if (!isValid)
            {
                self.SendInvalidError(CPSErrorCodes.ErrorRadErgoWide_AggregateCableLength_Upto_40m_Invalid);
            }

            return isValid;
        }

        // checking whether the Multi Control Head is applicable or not for dual radio system.Previously its was checking with RadioWan
        // CPS12.0 and above.
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "12.00.00")]
        [ReferSet("RadioWide")]
        [HostNode(OperatorTypes.Applicable, "RadErgoWideControlHeadMultiControlHead_A8550")]
        public static bool ConRadErgoWideMCHApp(INode self)
        {
            IBoolField multipleControlHeadField = (self as IBoolField);
            IRecord radioWideRec = self.GetRecSetOfTopLevel("RadioWide")[0];
            IListField dualRadioSelectionField = (radioWideRec.GetField("RadWideDualRadioSelection_A42236") as IListField);

            // Applicable while multi control head is on, and always on a standalone radio; a
            // non-standalone radio with it off hides the field.
            return multipleControlHeadField.Value || !(dualRadioSelectionField.Value != RadWideDualRadioSelection_A42236_Lov.ID_STANDALONERADIO.Key);
        }

        // checking valid for Multi Control Head is applicable or not for dual radio system.Previously its was checking with RadioWan
        // CPS12.0 and above
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "12.00.00")]
        [ReferSet("RadioWide")]
        [HostNode(OperatorTypes.Valid, "RadErgoWideControlHeadMultiControlHead_A8550")]
        public static bool ConRadErgoWideMCHValid(INode self)
        {
            IBoolField multipleControlHeadField = (self as IBoolField);
            IRecord radioWideRec = self.GetRecSetOfTopLevel("RadioWide")[0];
            IListField dualRadioSelectionField = (radioWideRec.GetField("RadWideDualRadioSelection_A42236") as IListField);

            // Invalid only when multi control head is on and the radio is not standalone. With the
            // applicability rule above, such a field stays visible and flagged until it is turned
            // off.
            bool isValid = !multipleControlHeadField.Value || !(dualRadioSelectionField.Value != RadWideDualRadioSelection_A42236_Lov.ID_STANDALONERADIO.Key);
            if (!isValid)
            {
                self.SendInvalidError(CPSErrorCodes.ErrorRadErgoWide_MCH_Cfg_DevType_Invalid);
            }

            return isValid;
        }

        //check if the if RadioErgoCfgExternalAccessoryEnable is Applicable or not
        //check if RadErgoWideControlHeadControlHeadsRequiredforPowerUp is Applicable or not
        [HostNode(OperatorTypes.Applicable, "RadioErgoCfgExternalAccessoryEnable_A36198")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "12.00.00")]
        [ReferSet("RadioWide")]
        [HostNode(OperatorTypes.Applicable, "RadErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725")]
        public static bool ConDualRadioSystemIsNOTSecondaryApp(INode self)
        {
            // Delegates to RadioErgoBase, so the external accessory field and the control heads
            // required for power-up share one applicability rule.
            return RadioErgoBase.ConDualRadioSystemIsNOTSecondaryApp(self);
        }

        // For a radio that is not standalone only the first record may be selected
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "12.00.00")]
        [HostNode(OperatorTypes.Valid_Record, "RadErgoWideControlHeadControlHeadVIPInputSource_A7724")]
        [HostNode(OperatorTypes.Valid_Record, "RadErgoWideControlHeadRemoteMicSource_A8930")]
        [HostNode(OperatorTypes.Valid_Record, "RadErgoWideControlHeadTransceiverVolumeControl_A9405")]
        [HostNode(OperatorTypes.Valid_Record, "RadErgoWideControlHeadTransceiverDEKDimControl_A9404")]
        [ReferSet("RadioWide")]
        public static bool ConCHVIPInputSourceValidWhenCableLengthEnable(INode self, IRecord record)
        {
            IRecord radioWideRec = self.GetRecSetOfTopLevel("RadioWide")[0];
            IListField dualRadioSelectionField = (radioWideRec.GetField("RadWideDualRadioSelection_A42236") as IListField);
            // Only non-standalone radios are restricted, and there the referenced record must have
            // RecNum 0. For example, on a secondary radio, picking the record with RecNum 1 as
            // remote mic source fails, while a standalone radio may reference any record.
            if (dualRadioSelectionField.Value != RadWideDualRadioSelection_A42236_Lov.ID_STANDALONERADIO.Key)
            {
                if (record.RecNum != 0)
                {
                    self.SendInvalidError(CPSErrorCodes.ErrorRadErgoWideControlHeadInputSource_NotEqualToZero);
                    return false;
                }
            }
            return true;
        }

        // check if Control Head preferences are all supported
        // check if legacy dek box number is 0
        [ReferSet("MobileControl")]
        [HostNode(OperatorTypes.Valid, "RadErgoWideMOSCADDataEnable_A8545")]
        [ReferSet("ASTROConvPersonality")]
        [ReferSet("RadioWide")]
        public static bool conMOSCADDataValid(INode self)
        {
            IRecord radioWideRec = self.GetRecSetOfTopLevel("RadioWide")[0];
            IListField rfModemField = (radioWideRec.GetField("RadWideAdvancedRFModem_A8972") as IListField);
            IBoolField MOSCADDataField = (self as IBoolField);
            // Every check below fails only while MOSCAD data is enabled, so a value of false
            // passes all of them. The checks run in order, and the first failure stops the rule
            // with its own error code.
            if (rfModemField.Value != RadWideAdvancedRFModem_A8972_Lov.ID_DISABLED.Key
                && MOSCADDataField.Value)
            {
                self.SendInvalidError(CPSErrorCodes.ErrorRadErgoWide_MOSCADData_RFModemFeature_Invalid);
                return false;
            }

            IListField multiControlHeadField = (self.GetSibling("RadErgoWideControlHeadExpectedNumofControlHeads_A7982") as IListField);
            // Any expected control head count other than ID_1 conflicts with MOSCAD data.
            if (multiControlHeadField.Value != RadErgoWideControlHeadExpectedNumofControlHeads_A7982_Lov.ID_1.Key
                && MOSCADDataField.Value)
            {
                self.SendInvalidError(CPSErrorCodes.ErrorRadErgoWide_MOSCADData_MultipleControlHeadFeature_Invalid);
                return false;
            }
        
            // Each ASTROConvPersonality record is scanned, and a single personality whose RF modem
            // feature is not DISABLED is enough to fail. The loop still runs when MOSCAD data is
            // off, but it cannot fail then.
            IRecSet ConvChannels = self.GetRecSetOfTopLevel("ASTROConvPersonality");
            foreach (IRecord recConv in ConvChannels)
            {
                IListField rfmodemFeatureField = (recConv.GetField("CnvPerFeatureRFModem_42485") as IListField);
                if ((rfmodemFeatureField.Value != CnvPerFeatureRFModem_42485_Lov.ID_DISABLED.Key)
                    && (MOSCADDataField.Value))
                {
                    self.SendInvalidError(CPSErrorCodes.ErrorRadErgoWide_MOSCADData_SystemOpMode_Invalid);
                    return false;
                }         
            }

            IRecord mobileControlRec = self.GetRecSetOfTopLevel("MobileControl")[0];
            IListField dekNumberofDekBoxesField = (mobileControlRec.GetField("DEKNumberofDEKBoxes_A8579") as IListField);
            // Last check: the DEK box count in the first MobileControl record must be ID_0.
            if ((dekNumberofDekBoxesField.Value != DEKNumberofDEKBoxes_A8579_Lov.ID_0.Key)
            && (MOSCADDataField.Value))
            {
                    self.SendInvalidError(CPSErrorCodes.ErrorRadErgoWide_MOSCADData_DEKBoxesNumberNot0_Invalid);
                    return false;
            }

            return true;
        }

        // check if Bluetooth is enabled or not
        [ReferSet("RadioWide")]
        [HostNode(OperatorTypes.Applicable,"RadErgoWideAdvancedActiveMicForBTPTT_43051")]
        [HostNode(OperatorTypes.Applicable,"RadErgoWideAdvancedBTReceiveAudio_43052")]
        public static bool ConBluetoothEnableIsEnabled(INode self)
        {
            IRecord radioWideRec = self.GetRecSetOfTopLevel("RadioWide")[0];
            IBoolField BTCfgField = (radioWideRec.GetField("RadWideBluetoothBluetoothEnable_A37028") as IBoolField);
            // Both Bluetooth audio fields are applicable exactly when Bluetooth is enabled in the
            // first RadioWide record.
            return BTCfgField.Value;
        }

        // Sync RadErgoWideAdvancedActiveMicforBTPTT_43051 with RadWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576
        [ReferSet("RadioWide")]
        [HostNode(OperatorTypes.PassiveValueSetter, "RadErgoWideAdvancedActiveMicForBTPTT_43051", Enforced = false)]
        public static void ConSyncOldToActiveMicforBTPTT(INode self)
        {
            // Passive setter with Enforced set to false; it adjusts this active mic list so that
            // it agrees with the RadioWide sync flag read below.
            IListField activemicforBTPTT = (self as IListField);
            IRecord radioWideRec = self.GetRecSetOfTopLevel("RadioWide")[0];
            IBoolField activemicToBTPTTSyncField = (radioWideRec.GetField("RadWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576") as IBoolField);

            bool aValue = activemicToBTPTTSyncField.Value;
            if (aValue)
            {
                // With the sync flag on, RADIOMIC, RSMMIC and WIRELESSMIC are kept as they are,
                // and any other value, such as WIRELESSMICONLY, becomes WIRELESSMIC.
                if (activemicforBTPTT.Value != RadErgoWideAdvancedActiveMicForBTPTT_43051_Lov.ID_RADIOMIC.Key
                && activemicforBTPTT.Value != RadErgoWideAdvancedActiveMicForBTPTT_43051_Lov.ID_RSMMIC.Key
                && activemicforBTPTT.Value != RadErgoWideAdvancedActiveMicForBTPTT_43051_Lov.ID_WIRELESSMIC.Key)
                {
                    activemicforBTPTT.Value = RadErgoWideAdvancedActiveMicForBTPTT_43051_Lov.ID_WIRELESSMIC.Key;
                }
            }
            else
            {
                // With the flag off, WIRELESSMICONLY is the only value left in place. Each branch
                // assigns only when the value differs, so a field that already matches is not
                // written.
                if (activemicforBTPTT.Value != RadErgoWideAdvancedActiveMicForBTPTT_43051_Lov.ID_WIRELESSMICONLY.Key)
                {
                    activemicforBTPTT.Value = RadErgoWideAdvancedActiveMicForBTPTT_43051_Lov.ID_WIRELESSMICONLY.Key;
                }
            }
        }

        // check for the RadErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126 valid
        // If the radio is the Astro IS, the short keypress time of the Emergency button must be the default
        [ReferSet("VirtualRadioModel")]
        [HostNode(OperatorTypes.Valid, "RadErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126")]
        public static bool conIsShortKeypressDurEmergencyValid(INode self)
        {
            bool isValid = true;
            // Value and Default are both read from the sibling with this field's own name, which
            // is the field under validation.
            int shortKeypressDurEmergency = (self.GetSibling("RadErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126") as IIntegerField).Value;
            int shortKeypressDurEmergencyDefault = (self.GetSibling("RadErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126") as IIntegerField).Default;
            bool isAstroIS = false;

            //make sure the VirtualRadioModel field exists
            IRecord VirtualRadioModelOptionRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            if (VirtualRadioModelOptionRecord != null)
            {
                // check if the radio is Astro IS
                IIntegerField prodModelIdField = (VirtualRadioModelOptionRecord.GetField("RadInfoLabtoolProductModelIdentifier_A37178")) as IIntegerField;
                // Identifiers 4 and 7 are the case labelled Astro IS; a null model record leaves
                // isAstroIS false, and any value then passes.
                isAstroIS = (prodModelIdField.Value == 4 || prodModelIdField.Value == 7);
            }

            if (isAstroIS)
            {
                // For those models any value other than the field's Default fails: with a Default
                // of 100, 100 passes and 150 fails. Other models accept any value here.
                isValid = shortKeypressDurEmergency == shortKeypressDurEmergencyDefault;
            }
            if (!isValid)
            {
                self.SendInvalidError(CPSErrorCodes.ErrorAstroIS_ModelShortKeypressDurationforEmergency_Invalid);
            }
            return isValid;
        }

        [ReferSet("VirtualRadioModel")]
        [HostNode(OperatorTypes.Valid, "RadErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451")]
        public static bool conIsLongKeypressDurEmergencyValid(INode self)
        {
            // Value and Default are read from the long emergency duration field itself, mirroring
            // the short duration rule.
            int longKeypressDurEmergency = (self.GetSibling("RadErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451") as IIntegerField).Value;
            int longKeypressDurEmergencyDefault = (self.GetSibling("RadErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451") as IIntegerField).Default;
            int shortKeypressDurationEmergency = (self.GetSibling("RadErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126") as IIntegerField).Value;
            bool isAstroIS = false;
            bool isValid = true;
            //make sure the VirtualRadioModel field exists
            IRecord VirtualRadioModelOptionRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            if (VirtualRadioModelOptionRecord != null)
            {
                // check if the radio is Astro IS
                IIntegerField prodModelIdField = (VirtualRadioModelOptionRecord.GetField("RadInfoLabtoolProductModelIdentifier_A37178")) as IIntegerField;
                isAstroIS = (prodModelIdField.Value == 4 || prodModelIdField.Value == 7);
            }

            if (isAstroIS)
            {
                // For identifier 4 or 7 the long emergency duration must equal its Default, which
                // matches the lock applied by ConRadEmerKeyPressEditability; other models always
                // pass.
                isValid = longKeypressDurEmergency == longKeypressDurEmergencyDefault;
            }
            if (!isValid)
            {
                self.SendInvalidError(CPSErrorCodes.ErrorAstroIS_ModelLongKeypressDurationforEmergency_Invalid);
            }
            return isValid;
        }
    }
}
