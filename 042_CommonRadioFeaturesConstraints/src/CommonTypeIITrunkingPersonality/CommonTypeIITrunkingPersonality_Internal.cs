/*
 * Static constraint predicates for Type II trunking personality and emergency profile fields. Each
 * method reads one or more sibling fields of the node it is given and returns whether a target
 * field is applicable or editable, or whether a value is valid. HostNode attributes name the rule
 * kind and the field each method serves. The methods share no state; they are linked only through
 * sibling values such as the failsoft type list, the announcement group number and the emergency
 * type. The announcement group converter stores 4095 when 0 is entered, and several applicability
 * checks compare that field against 4095. Each sibling is fetched by name and cast with as, so it
 * must exist with the expected field interface or the value access throws.
 */
namespace Common.RadioFeatures.Constraints.CommonTypeIITrunkingPersonality
{
    using BL.Core.Interface;
    using Common.RadioFeatures.Consts;
    using Pritatro.Common.CustomException;
    using ErrorCodes = Pritatro.Common.CustomException.CPSErrorCodes;

    /// <summary>
    /// Defines the <see cref="CommonTypeIITrunkingPersonality_Internal" />
    /// </summary>
    [ConstraintSettingClass("CommonTypeIITrunkingPersonality", ConstraintLevel.Common)]
    public static class CommonTypeIITrunkingPersonality_Internal
    {
        /// <summary>
        /// Defines the Con2ndFsEnableAndTypeIIAndFsTypeIsPersonalityAndCoverageTypeNotSmartZone_Internal
        /// </summary>
        /// <param name="self">The self<see cref="INode"/></param>
        /// <returns>The <see cref="bool"/></returns>
        [HostNode("Applicable", "TrkPerGeneralSecondaryRxFrequencyMHz_A8904")]
        public static bool Con2ndFsEnableAndTypeIIAndFsTypeIsPersonalityAndCoverageTypeNotSmartZone_Internal(INode self)
        {
            // The secondary frequency is applicable only when the failsoft type list holds the
            // personality key and the secondary failsoft checkbox is set. For example, a talkgroup
            // failsoft type keeps it inapplicable whatever the checkbox holds.
            var enumField = self.GetSibling("TrkPerGeneralFailsoftType_A8599") as IListField;
            var checkboxField = self.GetSibling("TrkPerGeneralSecondaryFailsoft_A19991") as IBoolField;
            // The && short-circuits, so the checkbox value is read only when the list already
            // matches the personality key.
            return enumField.Value == CommonTrkPerGeneralFailsoftType_A8599_Lov.ID_PERSONALITY.Key
                && checkboxField.Value;
        }

        /// <summary>
        /// Defines the ConTrkPerFailsoftTypeIsPersonalityAndTrkPerTypeIsTypeIIAndTrkSysAmssSelIsNotSmartZone_Internal
        /// </summary>
        /// <param name="self">The self<see cref="INode"/></param>
        /// <returns>The <see cref="bool"/></returns>
        [HostNode("Applicable", "TrkPerGeneralRxFrequencyMHz_A8910")]
        [HostNode("Applicable", "TrkPerGeneralSecondaryFailsoft_A19991")]
        public static bool ConTrkPerFailsoftTypeIsPersonalityAndTrkPerTypeIsTypeIIAndTrkSysAmssSelIsNotSmartZone_Internal(INode self)
        {
            // Only the failsoft type is consulted here. This result also governs the secondary
            // failsoft checkbox, and the predicate above repeats the same type test, so a
            // non-personality type makes both the checkbox and the secondary frequency
            // inapplicable.
            var enumField = self.GetSibling("TrkPerGeneralFailsoftType_A8599") as IListField;
            return enumField.Value == CommonTrkPerGeneralFailsoftType_A8599_Lov.ID_PERSONALITY.Key;
        }

        /// <summary>
        /// Defines the conTgKeyApplicable_Internal
        /// </summary>
        /// <param name="self">The self<see cref="INode"/></param>
        /// <returns>The <see cref="bool"/></returns>
        [HostNode("Applicable", "TrkEmerProfGeneralKeySelect_A8970")]
        public static bool conTgKeyApplicable_Internal(INode self)
        {
            // Any strapping key other than the clear key keeps key selection applicable. Because
            // the test is an inequality, every other list entry counts as applicable.
            var enumField = self.GetSibling("TrkEmerProfGeneralSecureClearStrapping_A9092") as IListField;
            return enumField.Value != CommonTrkEmerProfGeneralSecureClearStrapping_A9092_Lov.ID_CLEAR.Key;
        }

        /// <summary>
        /// Defines the ConTrkEmergencyTypeApplcaible_Internal
        /// </summary>
        /// <param name="self">The self<see cref="INode"/></param>
        /// <returns>The <see cref="bool"/></returns>
        [HostNode("Editable", "TrkPerGeneralEmergencyRevertType_A41914")]
        [HostNode("Applicable", "TrkPerGeneralEmergencyRevertType_A41914")]
        public static bool ConTrkEmergencyTypeApplcaible_Internal(INode self)
        {
            // The IsValuePrepend flag on the emergency profile reference decides the result. When
            // it is true, the revert type is neither editable nor applicable, because the same
            // result serves both rule kinds.
            var emergencyProfileField = self.GetSibling("TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980") as IRefField;
            return !emergencyProfileField.IsValuePrepend;
        }

        /// <summary>
        /// Defines the ConTrkEmergencyRevertZoneApplicable_Internal
        /// </summary>
        /// <param name="self">The self<see cref="INode"/></param>
        /// <returns>The <see cref="bool"/></returns>
        [HostNode("Editable", "TrkPerGeneralRevertChannel_A41917")]
        [HostNode("Editable", "TrkPerGeneralRevertZone_A41916")]
        [HostNode("Applicable", "TrkPerGeneralRevertZone_A41916")]
        [HostNode("Applicable", "TrkPerGeneralRevertChannel_A41917")]
        public static bool ConTrkEmergencyRevertZoneApplicable_Internal(INode self)
        {
            // Revert zone and channel use the same reference test as the previous method, plus a
            // second condition: the revert type must hold the system revert key.
            var emergencyProfileField = self.GetSibling("TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980") as IRefField;
            var emergencyRevertTypeField = self.GetSibling("TrkPerGeneralEmergencyRevertType_A41914") as IListField;

            // Example: with the reference not prepended but the revert type set to any key other
            // than system revert, the result is false, so zone and channel are neither editable
            // nor applicable.
            return !emergencyProfileField.IsValuePrepend && emergencyRevertTypeField.Value == CommonTrkPerGeneralEmergencyRevertType_A41914_Lov.ID_SYSTEMREVERT.Key;
        }

        /// <summary>
        /// Defines the ConTrkEmergencyRevertChannelValid_PrependValue
        /// </summary>
        /// <param name="self">The self<see cref="INode"/></param>
        /// <param name="value">The value<see cref="string"/></param>
        /// <returns>The <see cref="bool"/></returns>
        [HostNode("Valid_PrependValue", "TrkPerGeneralRevertChannel_A41917")]
        public static bool ConTrkEmergencyRevertChannelValid_PrependValue(INode self, string value)
        {
            // Checks a candidate prepend value for the revert channel. The none key is the only
            // value rejected.
            if (value == CommonTrkPerGeneralRevertChannel_A41917_Lov.ID_NONE_1.Key)
            {
                // The error code is raised on the node so the rejection carries a specific
                // message. The false return then marks the value as invalid.
                self.SendInvalidError(ErrorCodes.CPS_ERROR_EMERGENCY_REVERT_CHANNEL_CANNOT_BE_NONE);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Defines the ConAnnouncementGroupIsNotNoneAndTrkPerTypeII
        /// </summary>
        /// <param name="self">The self<see cref="INode"/></param>
        /// <returns>The <see cref="bool"/></returns>
        [HostNode("Applicable", "TrkPerAnnouncementGroupAGSecureClearStrapping_A9089")]
        [HostNode("Applicable", "TrkPerAnnouncementGroupAGVoiceSignalType_A7478")]
        [HostNode("Applicable", "TrkPerAnnouncementGroupAGSecondaryFailsoft_A19990")]
        [HostNode("Applicable", "TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582")]
        public static bool ConAnnouncementGroupIsNotNoneAndTrkPerTypeII(INode self)
        {
            // Applicability of four announcement group fields rests on the group number alone.
            var announcementGroup = self.GetSibling("TrkPerAnnouncementGroupAnnouncementGroup_A7444") as IIntegerField;

            // 4095 is what ConAnnouncementGroupValid_ConvertBack stores when 0 is entered. A group
            // entered as 0 therefore leaves these fields inapplicable, while any other number,
            // such as 1, makes them applicable.
            return announcementGroup.Value != 4095;
        }

        /// <summary>
        /// Defines the ConFSTypeIsTalkgroupAndAnnGrpIsNotNone
        /// </summary>
        /// <param name="self">The self<see cref="INode"/></param>
        /// <returns>The <see cref="bool"/></returns>
        [HostNode("Applicable", "TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597")]
        public static bool ConFSTypeIsTalkgroupAndAnnGrpIsNotNone(INode self)
        {
            // The announcement group failsoft checkbox needs both a talkgroup failsoft type and a
            // group number other than 4095.
            var announcementGroup = self.GetSibling("TrkPerAnnouncementGroupAnnouncementGroup_A7444") as IIntegerField;
            var failsoftType = self.GetSibling("TrkPerGeneralFailsoftType_A8599") as IListField;

            // Example: failsoft type talkgroup with group 12 gives true, while failsoft type
            // personality gives false whatever the group is.
            return failsoftType.Value == CommonTrkPerGeneralFailsoftType_A8599_Lov.ID_TALKGROUP.Key && announcementGroup.Value != 4095;
        }

        /// <summary>
        /// Defines the ConAnnGrpFsIsEnabledAndAnnounGrpIsNotNoneAndFsTypeIsTlkgrp
        /// </summary>
        /// <param name="self">The self<see cref="INode"/></param>
        /// <returns>The <see cref="bool"/></returns>
        [HostNode("Applicable", "TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582")]
        [HostNode("Applicable", "TrkPerAnnouncementGroupAGSecondaryFailsoft_A19990")]
        public static bool ConAnnGrpFsIsEnabledAndAnnounGrpIsNotNoneAndFsTypeIsTlkgrp(INode self)
        {
            // The failsoft receive frequency and secondary failsoft fields are also bound for
            // Applicable by ConAnnouncementGroupIsNotNoneAndTrkPerTypeII, so two predicates serve
            // the same rule kind on those fields.
            var failsoftOrNot = self.GetSibling("TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597") as IBoolField;

            var failsoftType = self.GetSibling("TrkPerGeneralFailsoftType_A8599") as IListField;

            // The group number is not read here. The set checkbox is the condition added on top of
            // the talkgroup failsoft type.
            return failsoftType.Value == CommonTrkPerGeneralFailsoftType_A8599_Lov.ID_TALKGROUP.Key && failsoftOrNot.Value;
        }

        /// <summary>
        /// Defines the conAGFailsoftTxFreqApplicability_Internal
        /// </summary>
        /// <param name="self">The self<see cref="INode"/></param>
        /// <returns>The <see cref="bool"/></returns>
        [HostNode("Editable", "TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583")]
        [HostNode("Applicable", "TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583")]
        public static bool conAGFailsoftTxFreqApplicability_Internal(INode self)
        {
            // Transmit frequency combines the conditions of the two predicates above in one test,
            // and the same result decides both editability and applicability.
            var announcementGroup = self.GetSibling("TrkPerAnnouncementGroupAnnouncementGroup_A7444") as IIntegerField;
            var failsoftType = self.GetSibling("TrkPerGeneralFailsoftType_A8599") as IListField;
            var failsoftOrNot = self.GetSibling("TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597") as IBoolField;

            // All three conditions must hold. For example, checkbox set and talkgroup type with
            // group 4095 gives false.
            var evaluate = failsoftOrNot.Value && failsoftType.Value == CommonTrkPerGeneralFailsoftType_A8599_Lov.ID_TALKGROUP.Key && announcementGroup.Value != 4095;

            return evaluate;
        }

        /// <summary>
        /// Defines the conAGSecondaryTxFreqApplicability_Internal
        /// </summary>
        /// <param name="self">The self<see cref="INode"/></param>
        /// <returns>The <see cref="bool"/></returns>
        [HostNode("Applicable", "TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895")]
        [HostNode("Editable", "TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903")]
        [HostNode("Applicable", "TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903")]
        public static bool conAGSecondaryTxFreqApplicability_Internal(INode self)
        {
            // Adds the separate secondary failsoft checkbox to the transmit frequency test, so the
            // secondary receive and transmit frequencies need four conditions at once.
            var announcementGroup = self.GetSibling("TrkPerAnnouncementGroupAnnouncementGroup_A7444") as IIntegerField;
            var failsoftType = self.GetSibling("TrkPerGeneralFailsoftType_A8599") as IListField;
            var failsoftOrNot = self.GetSibling("TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597") as IBoolField;
            var separateFsFrequencyOrNot = self.GetSibling("TrkPerAnnouncementGroupAGSecondaryFailsoft_A19990") as IBoolField;

            // The && stops at the first false, but every sibling has already been fetched above,
            // so all four must exist regardless of the outcome.
            var evaluate = failsoftOrNot.Value && separateFsFrequencyOrNot.Value &&  failsoftType.Value == CommonTrkPerGeneralFailsoftType_A8599_Lov.ID_TALKGROUP.Key && announcementGroup.Value != 4095; 

            return evaluate;
        }

        /// <summary>
        /// Defines the ConPrivateCallTypeIsNotNone
        /// </summary>
        /// <param name="self">The self<see cref="INode"/></param>
        /// <returns>The <see cref="bool"/></returns>
        [HostNode("Applicable", "TrkPerCallPagePrivateCallOperation_A8759")]
        public static bool ConPrivateCallTypeIsNotNone(INode self)
        {
            // Private call operation applies whenever the private call type holds any key other
            // than its disabled key.
            var enumField = self.GetSibling("TrkPerCallPagePrivateCallType_A8760") as IListField;
            return enumField.Value != CommonTrkPerCallPagePrivateCallType_A8760_Lov.ID_DISABLED.Key;
        }

        /// <summary>
        /// Defines the conPvtCallOperNotRespOnlyOrPvtCallTypeNotPcWithCa
        /// </summary>
        /// <param name="self">The self<see cref="INode"/></param>
        /// <param name="value">The value<see cref="string"/></param>
        /// <returns>The <see cref="bool"/></returns>
        [HostNode("Valid_ItemValue", "TrkPerCallPagePrivateCallOperation_A8759")]
        public static bool conPvtCallOperNotRespOnlyOrPvtCallTypeNotPcWithCa(INode self, string value)
        {
            // Rejects exactly one combination: the ID_RESPONLY operation value while the private
            // call type holds ID_PCWITHCA.
            var enumField = self.GetSibling("TrkPerCallPagePrivateCallType_A8760") as IListField;
            // Here value is the incoming operation rather than the stored one, so the incoming
            // choice is checked against the current type.
            if (value == CommonTrkPerCallPagePrivateCallOperation_A8759_Lov.ID_RESPONLY.Key &&
                enumField.Value == CommonTrkPerCallPagePrivateCallType_A8760_Lov.ID_PCWITHCA.Key)
            {
                self.SendInvalidError(ErrorCodes.COMMON_PVTCAL_RESP_ONLY_INVALID);
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Defines the ConTrkCallAlertIsNotDisabled
        /// </summary>
        /// <param name="self">The self<see cref="INode"/></param>
        /// <returns>The <see cref="bool"/></returns>
        [HostNode("Applicable", "TrkPerCallPageInCallUserAlertEnable_A9434")]
        public static bool ConTrkCallAlertIsNotDisabled(INode self)
        {
            // In-call user alert enable applies while the call alert page operation holds any key
            // other than its disabled key.
            var enumField = self.GetSibling("TrkPerCallPageCallAlertPageOperation_A7597") as IListField;
            return enumField.Value != CommonTrkPerCallPageCallAlertPageOperation_A7597_Lov.ID_DISABLED.Key;
        }

        /// <summary>
        /// Defines the ConEnhancedPrivateCallWithCallAlertEnabled
        /// </summary>
        /// <param name="self">The self<see cref="INode"/></param>
        /// <returns>The <see cref="bool"/></returns>
        [HostNode("Applicable", "TrkPerCallPageAutomaticCallAlert_A9754")]
        public static bool ConEnhancedPrivateCallWithCallAlertEnabled(INode self)
        {
            // Automatic call alert applies only for the ID_PCWITHCA private call type; every other
            // type, disabled included, makes it inapplicable.
            var enumField = self.GetSibling("TrkPerCallPagePrivateCallType_A8760") as IListField;
            return enumField.Value == CommonTrkPerCallPagePrivateCallType_A8760_Lov.ID_PCWITHCA.Key;
        }

        /// <summary>
        /// Defines the conOperationOrTypeIsNotDisabled
        /// </summary>
        /// <param name="self">The self<see cref="INode"/></param>
        /// <returns>The <see cref="bool"/></returns>
        [HostNode("Applicable", "TrkPerCallPageHotListItemID_A19982")]
        public static bool conOperationOrTypeIsNotDisabled(INode self)
        {
            // The hot list item applies if either private call or call alert paging is not
            // disabled.
            var callTypeField = self.GetSibling("TrkPerCallPagePrivateCallType_A8760") as IListField;
            var alertOperationField = self.GetSibling("TrkPerCallPageCallAlertPageOperation_A7597") as IListField;

            // Because the test uses ||, the item becomes inapplicable only when both lists hold
            // their disabled keys.
            return callTypeField.Value != CommonTrkPerCallPagePrivateCallType_A8760_Lov.ID_DISABLED.Key
                               || alertOperationField.Value != CommonTrkPerCallPageCallAlertPageOperation_A7597_Lov.ID_DISABLED.Key;
        }

        /// <summary>
        /// Defines the ConTrkPerPerScanMbrVctIndexIsNotNoChoice
        /// </summary>
        /// <param name="self">The self<see cref="INode"/></param>
        /// <returns>The <see cref="bool"/></returns>
        [HostNode("Editable", "TrkPerFeaturesAutomaticScan_A7528")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Product = Pritatro.CommonCPS.Server.EntityModel.ProductFamily.APX_CP2K)]
        public static bool ConTrkPerPerScanMbrVctIndexIsNotNoChoice(INode self)
        {
            // Automatic scan is editable only when the scan list selection reference is not
            // prepended. This variant is tagged for the APX_CP2K family.
            var ScanListIndexIDField = self.GetSibling("TrkPerFeaturesScanListSelection_A9053") as IRefField;
            return !ScanListIndexIDField.IsValuePrepend;
        }

        /// <summary>
        /// Defines the ConTrkPerPerScanMbrVctIndexIsNotNoChoicePCR
        /// </summary>
        /// <param name="self">The self<see cref="INode"/></param>
        /// <returns>The <see cref="bool"/></returns>
        [HostNode("Editable", "TrkPerFeaturesAutomaticScan_A7528")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Product = Pritatro.CommonCPS.Server.EntityModel.ProductFamily.RADIUS_PCR)]
        public static bool ConTrkPerPerScanMbrVctIndexIsNotNoChoicePCR(INode self)
        {
            // Applies the same rule as the previous method for the RADIUS_PCR family but reads
            // TRKP_SLITEM instead. Both methods bind Editable on the same target field and differ
            // only by their product family tag.
            var ScanListIndexIDField = self.GetSibling("TRKP_SLITEM") as IRefField;
            return !ScanListIndexIDField.IsValuePrepend;
        }

        /// <summary>
        /// Defines the TRKEP_EMERRTCNT_Edit
        /// </summary>
        /// <param name="self">The self<see cref="INode"/></param>
        /// <returns>The <see cref="bool"/></returns>
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Product = Pritatro.CommonCPS.Server.EntityModel.ProductFamily.RADIUS_PCR)]
        [HostNode("Editable", "TRKEP_EMERRTCNT")]
        [HostNode("Editable", "TRKEP_TACEMER")]
        [HostNode("Editable", "TrkEmerProfGeneralTalkgroup_A8969")]
        [HostNode("Editable", "TRKEP_DEFPTTID")]
        public static bool TRKEP_EMERRTCNT_Edit(INode self)
        {
            // A single test gates editability of four emergency profile fields: all are editable
            // unless the emergency type holds its DISABLED key.
            var emergyType = self.GetSibling("TRKEP_EMERTY") as IListField;
            if (emergyType.Value == CommonTRKEP_EMERTY_Lov.DISABLED.Key)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Defines the ConsoleAckRequired_Edit
        /// </summary>
        /// <param name="self">The self<see cref="INode"/></param>
        /// <returns>The <see cref="bool"/></returns>
        [HostNode("Editable", "TRKEP_EMERCONACKREQ")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Product = Pritatro.CommonCPS.Server.EntityModel.ProductFamily.RADIUS_PCR)]
        public static bool ConsoleAckRequired_Edit(INode self)
        {
            // Console acknowledge is editable only for the ALARMCALL and ALARMONLY emergency
            // types.
            var emergyType = self.GetSibling("TRKEP_EMERTY") as IListField;
            // The two inequalities joined by && mean that any other type, DISABLED included, makes
            // the field not editable.
            if (emergyType.Value != CommonTRKEP_EMERTY_Lov.ALARMCALL.Key && emergyType.Value != CommonTRKEP_EMERTY_Lov.ALARMONLY.Key)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Defines the HotMic_Edit
        /// </summary>
        /// <param name="self">The self<see cref="INode"/></param>
        /// <returns>The <see cref="bool"/></returns>
        [HostNode("Editable", "TRKEP_HMTMTXPER")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Product = Pritatro.CommonCPS.Server.EntityModel.ProductFamily.RADIUS_PCR)]
        [HostNode("Editable", "TRKEP_EMERHOTMICEN")]
        public static bool HotMic_Edit(INode self)
        {
            // The hot mic fields are editable only for the ALARMCALL type with console acknowledge
            // unset. That acknowledge field is itself gated by ConsoleAckRequired_Edit.
            var emergyType = self.GetSibling("TRKEP_EMERTY") as IListField;
            var consoleAck = self.GetSibling("TRKEP_EMERCONACKREQ") as IBoolField;
            // Example: ALARMCALL with acknowledge set gives false, and so does ALARMONLY with
            // acknowledge unset.
            if (emergyType.Value == CommonTRKEP_EMERTY_Lov.ALARMCALL.Key && consoleAck.Value == false)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Defines the SecondaryFailsoft_Edit
        /// </summary>
        /// <param name="self">The self<see cref="INode"/></param>
        /// <returns>The <see cref="bool"/></returns>
        [HostNode("Editable", "TRKPAGTGFLELH_FSPERPRITXFREQ")]
        [HostNode("Editable", "TRKPAGTGFLELH_FSPERSFPEN")]
        [HostNode("Editable", "TRKPAGTGFLELH_FSPERPRIRXFREQ")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Product = Pritatro.CommonCPS.Server.EntityModel.ProductFamily.RADIUS_PCR)]
        public static bool SecondaryFailsoft_Edit(INode self)
        {
            // For the RADIUS_PCR family, the primary failsoft frequencies and the secondary
            // failsoft enable are editable only for the personality failsoft type.
            var enumField = self.GetSibling("TrkPerGeneralFailsoftType_A8599") as IListField;
            if (enumField.Value != CommonTrkPerGeneralFailsoftType_A8599_Lov.ID_PERSONALITY.Key)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Defines the SecondaryFrequency_MHz_Edit
        /// </summary>
        /// <param name="self">The self<see cref="INode"/></param>
        /// <returns>The <see cref="bool"/></returns>
        [HostNode("Editable", "TRKPAGTGFLELH_FSPERSECTXFREQ")]
        [HostNode("Editable", "TRKPAGTGFLELH_FSPERSECRXFREQ")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Product = Pritatro.CommonCPS.Server.EntityModel.ProductFamily.RADIUS_PCR)]
        public static bool SecondaryFrequency_MHz_Edit(INode self)
        {
            // Secondary frequencies need both the personality type and the
            // TRKPAGTGFLELH_FSPERSFPEN checkbox, whose own editability comes from
            // SecondaryFailsoft_Edit.
            var enumField = self.GetSibling("TrkPerGeneralFailsoftType_A8599") as IListField;
            var secondaryFailsoft = self.GetSibling("TRKPAGTGFLELH_FSPERSFPEN") as IBoolField;
            // Both conditions must hold; a talkgroup type with the checkbox set still gives false.
            if (enumField.Value == CommonTrkPerGeneralFailsoftType_A8599_Lov.ID_PERSONALITY.Key
                && secondaryFailsoft.Value == true)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Defines the ConAnnouncementGroupValid_ConvertBack
        /// </summary>
        /// <param name="self">The self<see cref="INode"/></param>
        /// <param name="value">The value<see cref="int"/></param>
        /// <returns>The <see cref="int"/></returns>
        [HostNode("ValueConverterToSetValue", "TrkPerAnnouncementGroupAnnouncementGroup_A7444")]
        public static int ConAnnouncementGroupValid_ConvertBack(INode self, int value)
        {
            // Converts an entered value before it is set on the announcement group field. An entry
            // of 0 is rewritten to 4095, the value the applicability checks above compare against.
            if (value == 0)
            {
                return 4095;
            }
            // Every other value, including negative ones, passes through unchanged; for example, 7
            // is stored as 7.
            return value;
        }
    }
}
