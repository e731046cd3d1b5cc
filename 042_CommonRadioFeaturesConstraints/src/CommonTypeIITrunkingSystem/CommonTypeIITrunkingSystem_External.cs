/*
 * Validation, applicability, editability and value-setting rules for the trunking-system record
 * set. Each static method receives the node being evaluated and reads sibling fields, referenced
 * records or top-level record sets through INode and INodePath, then returns a bool. Validity
 * checks call SendInvalidError with a specific error code before returning false, so each failing
 * path reports exactly one error. The external class reads other record sets (radio options,
 * model, DVRS, secure and fixed-network-equipment data), while the internal class reads only
 * sibling fields of the same record. No state is kept between calls, and the passive value setter
 * reuses the affiliation editability check to decide when to overwrite its field.
 */
using ASTRO.RadioFeatures.Consts;
using BL.Core.Interface;
using Common.RadioFeatures.Consts;
using System;
using System.Linq;

namespace Common.RadioFeatures.Constraints.CommonTypeIITrunkingSystem
{
    /// <summary>
    /// Methods here are declared at the IntraRecordSet level, and each ReferSetAttribute lists the
    /// record sets that method reads outside its own record.
    /// </summary>
    [ConstraintSettingClassAttribute("CommonTypeIITrunkingSystem", ConstraintLevel.IntraRecordSet)]
    public static class CommonTypeIITrunkingSystem_External
    {
        #region Constrains

        [ReferSetAttribute("VirtualRadioOptions")]
        [ReferSetAttribute("VirtualRadioModel")]
        [ReferSetAttribute("Radios")]
        [ReferSetAttribute("CommonTypeIIFixedNetworkEquipment")]
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.VALID_NAME, "TrkSysGeneralUnitID_A12651")]
        public static bool conUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType(INode self)
        {
            // The hosted node is used as an integer field, and its value is passed to the shared
            // routine as a decimal string.
            IIntegerField unitID = self as IIntegerField;
            SharedUtility.Arguments.ArgOfConUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType_TypeII arg = new SharedUtility.Arguments.ArgOfConUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType_TypeII();
            arg.UnitID_A12651 = unitID.Value.ToString();
            // The shared routine overwrites this through its out parameter; only the two codes
            // tested below stop the check, and any other code falls through to the range test.
            Pritatro.Common.CustomException.CommonErrorCode errorcode = Pritatro.Common.CustomException.CommonErrorCode.NoError;
            SharedUtility.SharedConstrains.ShareConstraint_ConUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType_TypeII_01(arg, out errorcode);
            // Each handled code maps to its own CPS error, so the order of these two tests only
            // matters if the routine could return both, which an out value cannot.
            if (errorcode == Pritatro.Common.CustomException.CommonErrorCode.TrkPer387_01_1_Included)
            {
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.asdc101700202);
                return false;
            }
            if (errorcode == Pritatro.Common.CustomException.CommonErrorCode.TrkPer387_02_ShouldBeInASTRORange)
            {
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.asdc600300108);
                return false;
            }
            string minMaxIndividualId = string.Empty;
            // The range helper fills minMaxIndividualId, which is passed with the error so the
            // message can show the allowed range.
            if (!ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.CheckASKRangeOfAstroIndividualId(self, false, out minMaxIndividualId))
            {
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.asdc101700204, minMaxIndividualId);
                return false;
            }

            return true;
        }

        [ReferSetAttribute("Radios", Optional = true)]
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.APPLICABLE_NAME, "TrkSysGeneralUnitID_A12651")]
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.APPLICABLE_NAME, "TrkSysTypeIIChannelSetupShuffledBandPlan_A9128")]
        public static bool ApplicableIfHasRadio(INode self)
        {
            // Both hosted fields are applicable only while the document has a current radio
            // loaded; with no radio they are treated as not applicable.
            return self.Document.CurRadio != null;
        }

        [ReferSetAttribute("VirtualRadioOptions")]
        [ReferSetAttribute("CommonTypeIITrunkingSystem")]
        [ReferSetAttribute("ASTRO25TrunkingSystem", Optional = true)]
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.VALID_NAME, "RecSet")]
        public static bool ConTrkPer8382CallValidityConstraint(INode self)
        {
            // The options record supplies the two flags; both are read up front even though they
            // are only used when the single-system flag is set.
            IRecord roRecord = ((INodePath)self).GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            IBoolField singleSystemSite= ((INodePath)roRecord).GetField("RadInfoLabtoolQA02811TrkSingleSysTrigger_A41198") as IBoolField;
             IBoolField commonAirInterfaceSite = ((INodePath)roRecord).GetField("RadInfoLabtoolP25CommonAirInterface_A42122") as IBoolField;

            // With the single-system flag cleared, the record set is always valid here.
            if (singleSystemSite.Value)
            {
                var trunkingSystemRecordSet = ((INodePath)self).GetRecSetOfTopLevel("ASTRO25TrunkingSystem");
                // Any ASTRO25 trunking system record makes the set invalid, and this is checked
                // before the common air interface flag, so only the first failing condition is
                // reported.
                if (trunkingSystemRecordSet.Count() >= 1)
                {
                    self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.asdc101700001);
                    return false;
                }
                if (commonAirInterfaceSite.Value)
                {
                    self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.asdc101700002);
                    return false;
                }
            }

            return true;
        }

        [ReferSetAttribute("EmergencyWide")]
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.APPLICABLE_NAME, "TrkSysFeaturesEmergencyAlarmRxIndicator_A7932")]
        public static bool ConEmerAlrmRxIndicTypeNotNoIndic(INode self)
        {
            // The rule is shared with other trunking systems and lives in the common utility.
            return ASTRO.RadioFeatures.Constraints.Utility.ConstraintUtility.ConEmerAlrmRxIndicTypeNotNoIndic_Common(self);
        }

        [ReferSetAttribute("Zones")]
        [ReferSetAttribute("CommonTypeIITrunkingPersonality", Optional = true)]
        [ReferSetAttribute("Channel")]
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.VALID_RECORD_NAME, "TrkSysFeaturesZone_A9717")]
        public static bool ConTrkSysDynRegroupZoneIsValid(INode self, IRecord record)
        {
            // record is the candidate zone record offered for this field, not the currently
            // selected one.
            IBoolField zoneDynamicZoneEnable = record.GetField("ZnChanCfgZoneDynamicZoneEnable_A41257") as IBoolField;
            IListField zoneChannelAssignmentRSIMode = record.GetField("ZoneChannelAssignmentRSIMode_A41831") as IListField;
            //if zn.DynamicZoneEnable is included or zn.ChannelAssignmentRSIMode is not disabled, Invalid
            if ((zoneDynamicZoneEnable.Value) || (zoneChannelAssignmentRSIMode.Value != ZoneChannelAssignmentRSIMode_A41831_Lov.ID_DISABLED.Key))
            {
                // A zone that is dynamic, or that uses any RSI channel assignment mode other than
                // disabled, is rejected for dynamic regrouping.
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.asdc600200301);
                return false;
            }

            // The channel sibling is only inspected when it has a selection.
            IRefField channelref = self.GetSibling("TrkSysFeaturesChannel_A7647") as IRefField;
            if (channelref.SelRecord != null)
            {
                // The further checks apply only when the selected channel lies in the candidate
                // zone, its personality is a Type II trunking personality and its talkgroup is set
                // to the dynamic item.
                if (channelref.SelRecord.GetIntraTopSetRecord("Zones") == record)
                {
                    if (((channelref.SelRecord.GetField("ZnChanCfgChannelsPersonality_A8698") as IRefField).CurReferSetType == "CommonTypeIITrunkingPersonality") &&
                        (((channelref.SelRecord.GetField("ZnChanCfgChannelsTalkgroup_A9276") as IRefField).Value == ZnChanCfgChannelsTalkgroup_A9276_Lov.ID_DYN.Key)))
                    {
                        // The search walks every reference field in the personality set that
                        // points at this record, looking for the personality selected by the
                        // channel.
                        var personalitylist = (self.Parent as IRecord).ListAllReferFieldsInSet("CommonTypeIITrunkingPersonality");
                        foreach (var item in personalitylist)
                        {
                            if ((item.Parent.RecSet.Name == "CommonTypeIITrunkingPersonality") && (item.Parent == (channelref.SelRecord.GetField("ZnChanCfgChannelsPersonality_A8698") as IRefField).SelRecord))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            // After the zone flags pass, the result is true whether or not the personality search
            // above finds a match.
            return true;
        }

        [ReferSetAttribute("Zones")]
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.APPLICABLE_NAME, "TrkSysFeaturesChannel_A7647")]
        public static bool ConTrkSysDynRegrIsEnabledAndNonDynamicZone(INode self)
        {
            IRefField zoneset = self.GetSibling("TrkSysFeaturesZone_A9717") as IRefField;
            // The channel field is not applicable when the selected zone has dynamic zone enabled;
            // with no zone selected it stays applicable.
            if ((zoneset.SelRecord != null) && ((zoneset.SelRecord.GetChild("ZnChanCfgZoneDynamicZoneEnable_A41257") as IBoolField).Value))
            {
                return false;
            }
            return true;
        }

        [ReferSetAttribute("CommonTypeIITrunkingPersonality")]
        [ReferSetAttribute("Zones")]
        [ReferSetAttribute("Channel")]
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.VALID_RECORD_NAME, "TrkSysFeaturesChannel_A7647")]
        public static bool ConTrkSysDynRegroupChannelIsValid(INode self, IRecord record)
        {
            IRefField zoneset = self.GetSibling("TrkSysFeaturesZone_A9717") as IRefField;
            // record is the candidate channel; it needs a zone to be selected, a Type II trunking
            // personality, and the dynamic talkgroup item.
            if ((zoneset.SelRecord != null) && ((record.GetField("ZnChanCfgChannelsPersonality_A8698") as IRefField).CurReferSetType == "CommonTypeIITrunkingPersonality")
                && ((record.GetField("ZnChanCfgChannelsTalkgroup_A9276") as IRefField).Value == ZnChanCfgChannelsTalkgroup_A9276_Lov.ID_DYN.Key))
            {
                IRefField pseonaset = record.GetField("ZnChanCfgChannelsPersonality_A8698") as IRefField;
                // The personality's own system reference must point back at this trunking system
                // record (self.Parent); a channel whose personality belongs to another system
                // fails.
                if ((pseonaset.SelRecord != null) && (((pseonaset.SelRecord.GetField("TrkPerGeneralSystem_A9237") as IRefField).SelRecord) == self.Parent))
                {
                    return true;
                }
            }
            // Every path that does not reach the return true above ends here with the same error.
            self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.asdc600200102);
            return false;
        }

        #region ConTrkSysDynRegroupChannelIsValid_VirtualRadio
        [ReferSetAttribute("Channel")]
        [ReferSetAttribute("VirtualRadioModel")]
        [ReferSetAttribute("Zones")]
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.VALID_RECORD_NAME, "TrkSysFeaturesChannel_A7647")]
        public static bool ConTrkSysDynRegroupChannelIsValid_VirtualRadio(INode self, IRecord record)
        {
            // Without a model record the limit is skipped and the channel is valid.
            IRecord madelRecord = ((INodePath)self).GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            if (madelRecord != null)
            {
                IIntegerField prodType = ((INodePath)madelRecord).GetField("RadInfoLabtoolProductModelIdentifier_A37178") as IIntegerField;
                // For example, with model identifier 13 a channel whose RecNum is 48 is rejected
                // and RecNum 47 is accepted; other identifiers are not limited here.
                if (prodType.Value == 13 && record.RecNum > 47)
                {
                    self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.asdc600200101);
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region ConDVRSIsEnAndTrkHearClearApp
        [ReferSetAttribute("DVRSWide")]
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.APPLICABLE_NAME, "TrkSysFeaturesHearClear_A36422")]
        public static bool ConDVRSIsEnAndTrkHearClearApp(INode self)
        {
            IListField hearClear = self as IListField;
            // First() throws if the DVRSWide record set is empty, so the method needs at least one
            // record there.
            IRecord dvrsRecord = ((INodePath)self).GetRecSetOfTopLevel("DVRSWide").First();
            IBoolField dvrsHWEnable = ((INodePath)dvrsRecord).GetField("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField;
            // For example, with DVRS hardware enabled and hear clear set to disabled the field is
            // not applicable; any other combination keeps it applicable.
            return hearClear.Value != TrkSysFeaturesHearClear_A36422_Lov.ID_DISABLED.Key || (dvrsHWEnable.Value == false);
        }
        [ReferSetAttribute("DVRSWide")]
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.VALID_ITEM_VALUE_NAME, "TrkSysFeaturesHearClear_A36422")]
        public static bool ConDVRSIsEnAndTrkHearClearValid(INode self, string itemValue)
        {
            IRecord dvrsRecord = ((INodePath)self).GetRecSetOfTopLevel("DVRSWide").First();
            IBoolField dvrsHWEnable = ((INodePath)dvrsRecord).GetField("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField;
            // itemValue is a candidate list item; while DVRS hardware is enabled every item except
            // disabled is rejected, so the only valid choice is disabled.
            if ((itemValue != TrkSysFeaturesHearClear_A36422_Lov.ID_DISABLED.Key) && (dvrsHWEnable.Value))
            {
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.asdc600200401);
                return false;
            }
            return true;
        }
        #endregion
        #region  ConSecOperationIsHardware
        [ReferSetAttribute("SecureWide")]
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.APPLICABLE_NAME, "TrkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918")]
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.APPLICABLE_NAME, "TrkSysSecureMultikeyDynamicAGKeySelect_A7914")]
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.APPLICABLE_NAME, "TrkSysSecureMultikeyPrivateCallKeySelect_A8757")]
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.APPLICABLE_NAME, "TrkSysSecureMultikeyPatchKeySelect_A8694")]
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.APPLICABLE_NAME, "TrkSysSecureMultikeyInterconnectKeySelect_A8298")]
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.APPLICABLE_NAME, "TrkSysSecureMultikeyFailsoftKeySelect_A8012")]
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.APPLICABLE_NAME, "TrkSysSecureMultikeyDESXLTxRxDefault_A7833")]
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.APPLICABLE_NAME, "TrkSysSecureMultikeySystemWideKeySelect_A9253")]
        public static bool ConSecOperationIsHardware(INode self)
        {
            // Only the first SecureWide record is read; the multikey fields are applicable only
            // when secure operation is set to hardware.
            IRecord secWideRec = ((INodePath)self).GetRecSetOfTopLevel("SecureWide").First();
            IListField secOp = ((INodePath)secWideRec).GetField("SecWideGeneralSecureOperation_A9067") as IListField;
            return secOp.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key;
        }
        #endregion
        #region ConHWOrADPAndTrkSysTypeApco_Radio
        [ReferSetAttribute("VirtualRadioOptions")]
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.APPLICABLE_NAME, "TrkSysSecureMultikeySystemWideKeySelect_A9253")]
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.APPLICABLE_NAME, "TrkSysSecureMultikeyPrivateCallKeySelect_A8757")]
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.APPLICABLE_NAME, "TrkSysSecureMultikeyPatchKeySelect_A8694")]
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.APPLICABLE_NAME, "TrkSysSecureMultikeyInterconnectKeySelect_A8298")]
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.APPLICABLE_NAME, "TrkSysSecureMultikeyFailsoftKeySelect_A8012")]
        public static bool ConHWOrADPAndTrkSysTypeApco_Radio(INode self)
        {
            // The key-select fields are applicable when either of the two option flags in the
            // first options record is set.
            IRecord roRecord = ((INodePath)self).GetRecSetOfTopLevel("VirtualRadioOptions").First();
            IBoolField isSmartzone = ((INodePath)roRecord).GetField("RadInfoLabtoolH38G51Smartzone_A8185") as IBoolField;
            IBoolField isSmartnet = ((INodePath)roRecord).GetField("RadInfoLabtoolH37G50Smartnet_A8184") as IBoolField;
            return isSmartzone.Value || isSmartnet.Value;
        }
        #endregion
        #region ConTrkSysIfAmssIsSmartZone
        [ReferSetAttribute("CommonTypeIIFixedNetworkEquipment")]
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.APPLICABLE_NAME, "TrkSysGeneralNonAdjacentSiteSearch_A8568")]
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.APPLICABLE_NAME, "TrkSysSiteAliasSiteAliasEnable_A9148")]
        public static bool ConTrkSysIfAmssIsSmartZone(INode self)
        {
            // The fixed network equipment reference is read from a sibling; with nothing selected
            // the fields stay applicable.
            IRecord fne_record = (self.GetSibling(CommonConst.TrkSysFixedNetworkEquipment_42165) as IRefField).SelRecord;
            if (fne_record == null)
                return true;
            IListField coverageType = fne_record.GetField(CommonConst.TrkSysGeneralCoverageType_A7782) as IListField;
            // Two coverage types make the fields applicable; every other coverage type hides them.
            return (coverageType.Value == CommonTrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONEOMNILINK.Key) ||
                (coverageType.Value == CommonTrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONE_1.Key);
        }
        #endregion
        #region ConSiteAliasInvalidWhenEnabledAndInapplicable
        [ReferSetAttribute("CommonTypeIIFixedNetworkEquipment")]
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.VALID_NAME, "TrkSysSiteAliasSiteAliasEnable_A9148")]
        public static bool ConSiteAliasInvalidWhenEnabledAndInapplicable(INode self)
        {
            IBoolField isSiteAliasEnabled = self as IBoolField;
            // With no equipment selected, enabling site alias is never rejected here.
            IRecord fne_record = (self.GetSibling(CommonConst.TrkSysFixedNetworkEquipment_42165) as IRefField).SelRecord;
            if (fne_record == null)
                return true;
            IListField coverageType = fne_record.GetField(CommonConst.TrkSysGeneralCoverageType_A7782) as IListField;
            // Enabling site alias is accepted only with the SMARTZONE_1 coverage type; the
            // Omnilink coverage type, which still makes the field applicable, fails this check.
            if ((isSiteAliasEnabled.Value) && (coverageType.Value != CommonTrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONE_1.Key))
            {
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.asdc600200201);
                return false;
            }
            else
            {
                return true;
            }
        }
        #endregion

        #region PrivacyPlusSupport_Editable
        [ReferSetAttribute("CommonTypeIIFixedNetworkEquipment")]
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.EDITABLE_NAME, "TRKS_PPSPT")]
        public static bool PrivacyPlusSupport_Editable(INode self)
        {
            // The privacy plus support field stays editable when no fixed network equipment is
            // selected.
            IRecord fne_record = (self.GetSibling(CommonConst.TrkSysFixedNetworkEquipment_42165) as IRefField).SelRecord;
            if (fne_record == null)
            {
                return true;
            }
            else
            {
                IListField coverageType = (fne_record.GetField(CommonConst.TrkSysGeneralCoverageType_A7782)) as IListField;
                // The field is locked only for the SMARTZONE_1 coverage type.
                return (coverageType.Value != CommonTrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONE_1.Key);
            }
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// Methods in this class read only sibling fields of the record that holds the hosted node.
    /// </summary>
    [ConstraintSettingClassAttribute("CommonTypeIITrunkingSystem", ConstraintLevel.InternalConstraint)]
    public static class CommonTypeIITrunkingSystem_Internal
    {
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.APPLICABLE_NAME, "TrkSysFeaturesICUAAutoResetTimesec_A7515")]
        public static bool ConTrkInCallRstTypeIsNotManual(INode self)
        {
            IListField inCallReset = self.GetSibling(CommonConst.TrkSysFeaturesICUAReset_A8249) as IListField;
            // The auto reset time is applicable for every reset type except manual.
            return inCallReset.Value != CommonTrkSysFeaturesICUAReset_A8249_Lov.ID_MANUAL.Key;
        }

        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.APPLICABLE_NAME, "TrkSysFeaturesTxBaseTimeSec_A9512")]
        public static bool ConTrkSysTypeIIAndTrkRemoteMonTraceEn(INode self)
        {
            IBoolField trkRemMonTrace = self.GetSibling(CommonConst.TrkSysFeaturesEnable_A7968) as IBoolField;
            // The hosted timer field is applicable exactly when the sibling enable flag is set.
            return trkRemMonTrace.Value;
        }

        #region ConTrkSysDynRegrIsEnabled
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.APPLICABLE_NAME, "TrkSysFeaturesChannel_A7647")]
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.APPLICABLE_NAME, "TrkSysFeaturesZone_A9717")]
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.APPLICABLE_NAME, "TrkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918")]
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.APPLICABLE_NAME, "TrkSysSecureMultikeyDynamicAGKeySelect_A7914")]
        public static bool ConTrkSysDynRegrIsEnabled(INode self)
        {
            // All four hosted fields follow the dynamic regrouping enable flag of the same record.
            IBoolField trkSysDynRegr = self.GetSibling(CommonConst.TrkSysFeaturesDynamicRegroupingEnable_A7969) as IBoolField;
            return trkSysDynRegr.Value;
        }

        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.VALID_PREPEND_VALUE_NAME, "TrkSysFeaturesZone_A9717")]
        public static bool ConTrkSysDynRegroupZoneIsValid(INode self, string value)
        {
            IBoolField trkSysFeaturesDynRegeEnable = self.GetSibling(CommonConst.TrkSysFeaturesDynamicRegroupingEnable_A7969) as IBoolField;
            // value is a candidate item; while dynamic regrouping is enabled the none item is
            // rejected, and when disabled every item passes.
            if ((trkSysFeaturesDynRegeEnable.Value) && (value == TrkSysFeaturesZone_A9717_Lov.ID_NONE_1.Key))
            {
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.asdc600200302);
                return false;
            }
            return true;
        }

        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.VALID_PREPEND_VALUE_NAME, "TrkSysFeaturesChannel_A7647")]
        public static bool ConTrkSysDynRegroupChannelIsValid(INode self, string value)
        {
            IBoolField trkSysFeaturesDynRegeEnable = self.GetSibling(CommonConst.TrkSysFeaturesDynamicRegroupingEnable_A7969) as IBoolField;
            // Same rule as the zone check above, applied to the channel field with its own error
            // code.
            if ((trkSysFeaturesDynRegeEnable.Value) && (value == TrkSysFeaturesChannel_A7647_Lov.ID_NONE_1.Key))
            {
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.asdc600200103);
                return false;
            }
            return true;
        }

        #endregion ConTrkSysDynRegrIsEnabled

        #region AffiliationType
        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.EDITABLE_NAME, "TRKS_AFFTYPE")]
        public static bool AffiliationType_Editable(INode self)
        {
            IBoolField ppsp = self.GetSibling(CommonConst.TRKS_PPSPT) as IBoolField;
            // The affiliation type can be edited only while the privacy plus support flag is set.
            return ppsp.Value;
        }

        [HostNodeAttribute(Common.BCP.Constraints.BCPConst.PASSIVE_VALUE_SETTER_NAME, "TRKS_AFFTYPE")]
        public static void AffiliationType_ValueSetter(INode self)
        {
            // When the field is locked it is forced to AUTO; while editable its current value is
            // left as it is.
            if (!AffiliationType_Editable(self))
            {
                (self as IListField).Value = CommonTRKS_AFFTYPE_Lov.AUTO.Key;
            }
        }
        #endregion
    }
}
