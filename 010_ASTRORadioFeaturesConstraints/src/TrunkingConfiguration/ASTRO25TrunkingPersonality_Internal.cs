using ASTRO.RadioFeatures.Consts;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.Constraints.TrunkingConfiguration
{
    /// <summary>
    /// Define constraint features for internal and external flavors
    /// </summary>
    [ConstraintSettingClassAttribute("ASTRO25TrunkingPersonality", ConstraintLevel.ConstraintLevel2)]
    public static class ASTRO25TrunkingPersonality_Internal
    {
        /// <summary>
        /// Constraint to show the details of CONV Secure Key Ref
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNodeAttribute(ConstraintOperation.Applicable, "TrkEmerProfGeneralKeySelect_A8970")]
        public static bool conTgKeyApplicable(INode self)
        {
            // The key selection applies only to secure strapping; clear strapping transmits
            // without a key, so the selector is hidden.
            IListField data = self.GetSibling("TrkEmerProfGeneralSecureClearStrapping_A9092") as IListField;

            // return true when no clear strap
            return (data.Value != TrkEmerProfGeneralSecureClearStrapping_A9092_Lov.ID_CLEAR.Key);
        }
        /// <summary>
		/// applicable of TrkEmergencyRevertChannel_A17836
		/// </summary>
		/// <param name="self">The trkemergencyrevertchannel a17836.</param> 
        [HostNodeAttribute(ConstraintOperation.Applicable, "TrkPerGeneralRevertChannel_A41917")]
        [HostNodeAttribute(ConstraintOperation.Editable, "TrkPerGeneralRevertChannel_A41917")]
        [HostNodeAttribute(ConstraintOperation.Applicable, "TrkPerGeneralRevertZone_A41916")]
        [HostNodeAttribute(ConstraintOperation.Applicable, "TrkPerGeneralEmergencyRevertType_A41914")]
        [HostNodeAttribute(ConstraintOperation.Editable, "TrkPerGeneralEmergencyRevertType_A41914")]
        [HostNodeAttribute(ConstraintOperation.Editable, "TrkPerGeneralRevertZone_A41916")]
        public static bool ConTrkEmergencyRevertChannelApplicable(INode self)
        {
            IRefField data = self.GetSibling("TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980") as IRefField;
            // All revert fields become applicable and editable together; only the
            // emergency-disabled profile hides them, so adding another disabled profile value
            // would need a change here.
            return (data.Value != TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980_Lov.ID_EMERGENCYTXDISABLED_1.Key);

        }

        /// <summary>
        /// conTrkEmergencyRevertChannelValid_PrependValue
        /// </summary>
        /// <param name="self">The trkemergencyrevertchannel a17836.</param> 
        /// <param name="value">value is not none</param>
        [HostNodeAttribute(ConstraintOperation.Valid_PrependValue, "TrkPerGeneralRevertChannel_A41917")]
        public static bool ConTrkEmergencyRevertChannelValid_PrependValue(INode self, string value)
        {
            
            // Revert channel may not be set to "none"; the value is checked before it is stored,
            // and the error code tells the user why the entry was refused.
            if (value == TrkPerGeneralRevertChannel_A41917_Lov.ID_NONE_1.Key)
            {
                self.SendInvalidError(CPSErrorCodes.NONE_NOT_VALID);
                return false;
            }
            
            return true;
        }



        /// <summary>
        /// Check whether pvt call operation is applicable
        /// </summary>
        /// <param name="self">The TrkPerCallPagePrivateCallOperation_A8759 node</param>
        [HostNodeAttribute(ConstraintOperation.Applicable, "TrkPerCallPagePrivateCallOperation_A8759")]
        public static bool ConPrivateCallTypeIsNotNone(INode self)
        {

            IListField data = self.GetSibling("TrkPerCallPagePrivateCallType_A8760") as IListField;

            // Private call operation is meaningful only when a private call type other than
            // disabled is chosen.
            return (data.Value != TrkPerCallPagePrivateCallType_A8760_Lov.ID_DISABLED.Key);
        }


        /// <summary>
        /// the constraint to check pvt call operation
        /// </summary>
        /// <param name="self">The TrkPerCallPagePrivateCallOperation_A8759 node</param>
        /// <param name="value">the value of TrkPerCallPagePrivateCallOperation_A8759 node</param>
        /// <returns>the result</returns>
        [HostNodeAttribute(ConstraintOperation.Valid_ItemValue, "TrkPerCallPagePrivateCallOperation_A8759")]
        public static bool conPvtCallOperNotRespOnlyOrPvtCallTypeNotPcWithCa(INode self, string value)
        {
            // List-only and unlimited are valid with any private call type, so they return before
            // the sibling field is read.
            if ((value == TrkPerCallPagePrivateCallOperation_A8759_Lov.ID_LISTONLY.Key) || (value == TrkPerCallPagePrivateCallOperation_A8759_Lov.ID_UNLIMITED.Key))
            {
                return true;
            }
            else
            {
                // Only the response-only operation needs a cross-check; every value other than
                // list-only, unlimited or response-only falls through and is accepted.
                if (value == TrkPerCallPagePrivateCallOperation_A8759_Lov.ID_RESPONLY.Key)
                {
                    IListField data = self.GetSibling("TrkPerCallPagePrivateCallType_A8760") as IListField;
                    // Response-only cannot be combined with private call with call alert; the
                    // error is sent before returning false so the user sees the reason.
                    if (data.Value == TrkPerCallPagePrivateCallType_A8760_Lov.ID_PCWITHCA.Key)
                    {
                        self.SendInvalidError(CPSErrorCodes.PVTCALL_OPERATIONIS_RESPONLY);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Applicable constraint for TrkCallAlertIsNotDisabled
        /// </summary>
        /// <param name="self">The TrkPerCallPageCallAlert.</param>
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "-13.00.00")]
        [HostNodeAttribute(ConstraintOperation.Applicable, "TrkPerCallPageInCallUserAlertEnable_A9434")]
        public static bool ConTrkCallAlertIsNotDisabled(INode self)
        {
            // Call alert user alert applies only while call alert page operation is not disabled.
            IListField data = self.GetSibling("TrkPerCallPageCallAlertPageOperation_A7597") as IListField;

            // return true when TrkPerCallPageCallAlert is not disabled
            return (data.Value != TrkPerCallPageCallAlertPageOperation_A7597_Lov.ID_DISABLED.Key);
        }


        /// <summary>
        /// Applicable constraint for EnhancedPrivateCallWithCallAlert event
        /// </summary>
        /// <param name="self">The TrkPerCallPageAutomaticCallAlert node</param>
        [HostNodeAttribute(ConstraintOperation.Applicable, "TrkPerCallPageAutomaticCallAlert_A9754")]
        public static bool ConEnhancedPrivateCallWithCallAlertEnabled(INode self)
        {
            // get the TrkPerCallPagePrivateCallType_A8760 node
            IListField data = self.GetSibling("TrkPerCallPagePrivateCallType_A8760") as IListField;

            // return true when private call type is private call with call alert
            return (data.Value == TrkPerCallPagePrivateCallType_A8760_Lov.ID_PCWITHCA.Key);
        }
        /// <summary>
        /// Applicable constraint for hot list 
        /// </summary>
        /// <param name="self">The TrkPerCallPageHotListItemID_A19982.</param>
        [HostNodeAttribute(ConstraintOperation.Applicable, "TrkPerCallPageHotListItemID_A19982")]
        public static bool conOperationOrTypeIsNotDisabled(INode self)
        {
            IListField operationData = self.GetSibling("TrkPerCallPagePrivateCallType_A8760") as IListField;

            IListField typeData = self.GetSibling("TrkPerCallPageCallAlertPageOperation_A7597") as IListField;

            // return true when private call type or call alert operation is not disabled
            return (operationData.Value != TrkPerCallPagePrivateCallType_A8760_Lov.ID_DISABLED.Key
                || typeData.Value != TrkPerCallPageCallAlertPageOperation_A7597_Lov.ID_DISABLED.Key);
        }

        /// <summary>
        /// To set TrkPerFeaturesAstroAlertingToneTable Prepend
        /// </summary>
        /// <param name="self">The TrkPerFeaturesAstroAlertingToneTable node</param>
        /// <param name="value">The value for the Settings</param>
        /// <returns>true or false</returns>
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "15.00.00")]
        [HostNodeAttribute(ConstraintOperation.Valid_PrependValue, "TrkPerFeaturesAstroAlertingToneTable")]
        public static bool ConToneSignalingValid_Prepend(INode self, string value)
        {
            // return true only when tone signaling disabled is set
            return (value == CnvPerFeaturesAstroAlertingToneTable_Lov.ID_Tone_Signaling_Disabled.Key);
        }      

        /// <summary>
        /// Automatic scan applies only when a scan list is selected; with the "none" list there is
        /// nothing to scan.
        /// </summary>
        [HostNodeAttribute(ConstraintOperation.Applicable, "TrkPerFeaturesAutomaticScan_A7528")]
        public static bool ConTrkPerPerScanMbrVctIndexIsNotNoChoice(INode self)
        {
            return ((self.GetSibling("TrkPerFeaturesScanListSelection_A9053")as IRefField).Value!= TrkPerFeaturesScanListSelection_A9053_Lov.ID_NONE_1.Key);
        }

        [HostNodeAttribute(ConstraintOperation.Applicable, "TrkPerAnnouncementGroupAGKeySelect_A7414")]
        public static bool ConGenPageAGKeySelectApplicable(INode self)
        {
            IListField data = self.GetSibling("TrkPerAnnouncementGroupAGSecureClearStrapping_A9089") as IListField;
            IIntegerField data1 = self.GetSibling("TrkPerAnnouncementGroupAnnouncementGroup_A7444") as IIntegerField;

            // Key select needs both a non-clear strapping and a non-zero announcement group; with
            // group 0 there is nothing to key, so the field is hidden even when strapping is
            // secure.
            return (data.Value != TrkPerAnnouncementGroupAGSecureClearStrapping_A9089_Lov.ID_CLEAR.Key && (data1.Value != 0));
        }

        /// <summary>
        /// To set AnnouncementGroup as valid
        /// </summary>
        /// <param name="self">The announcement group node</param>
        [HostNodeAttribute(ConstraintOperation.Valid, "TrkPerAnnouncementGroupAnnouncementGroup_A7444")]
        public static bool ConAnnouncementGroupValid(INode self)
        {
            IIntegerField intField = self as IIntegerField;
            // Announcement group must lie in 0 to 0xFFFE (65534), so 0xFFFF (65535) and any
            // negative value fail; 0 passes here, and the sibling rules treat 0 as "no
            // announcement group".
            return intField.Value >= 0 && intField.Value <= 0xFFFE;
        }

        /// <summary>
        /// Applicable constraint for announcement group failsoft
        /// </summary>
        /// <param name="self">The TrkPerAnnouncementGroupAnnouncementGroupFailsoft node</param>
        [HostNodeAttribute(ConstraintOperation.Applicable, "TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597")]
        public static bool ConFSTypeIsTalkgroupAndAnnGrpIsNotNone(INode self)
        {
            // get the TrkPerAnnouncementGroupAnnouncementGroup_A7444 node
            IIntegerField data = self.GetSibling("TrkPerAnnouncementGroupAnnouncementGroup_A7444") as IIntegerField;

            IListField data1 = self.GetSibling("TrkPerGeneralFailsoftType_A8599") as IListField;


            // return true when failsoft type is talkgroup and announcement group is not none
            return (data1.Value == TrkPerGeneralFailsoftType_A8599_Lov.ID_TALKGROUP.Key && (data.Value != 0));
        }


        /// <summary>
		/// Applicable constraint for TrkPerAnnouncementGroup_A20134 Rx
		/// </summary>
		/// <param name="self">The node</param> 
		#region ConAnnGrpFsIsEnabledAndAnnounGrpIsNotNoneAndFsTypeIsTlkgrp
        [HostNodeAttribute(ConstraintOperation.Applicable, "TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582")]
        [HostNodeAttribute(ConstraintOperation.Applicable, "TrkPerAnnouncementGroupAGSecondaryFailsoft_A19990")]
        public static bool ConAnnGrpFsIsEnabledAndAnnounGrpIsNotNoneAndFsTypeIsTlkgrp(INode self)
        {
            IIntegerField data = self.GetSibling("TrkPerAnnouncementGroupAnnouncementGroup_A7444") as IIntegerField;
            IBoolField data1 = self.GetSibling("TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597") as IBoolField;
            IListField data2 = self.GetSibling("TrkPerGeneralFailsoftType_A8599") as IListField;
            // Primary failsoft Rx frequency and the secondary failsoft switch need the failsoft
            // flag on top of the two conditions that make that flag applicable, so they hide when
            // failsoft is off even though the flag itself is still shown.
            return (data1.Value == true && data2.Value == TrkPerGeneralFailsoftType_A8599_Lov.ID_TALKGROUP.Key && (data.Value != 0));
        }
		#endregion


        /// <summary>
        /// Applicable constraint for announcement group secondary failsoft Rx frequency
        /// </summary>
        /// <param name="self">The TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz node</param>
        [HostNodeAttribute(ConstraintOperation.Applicable, "TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895")]
        public static bool ConFsTypeTkGrpAndAnnGrpFsEnAndAGSecondFsEnAndAnnGrpNotNone(INode self)
        {
            IIntegerField data1 = self.GetSibling("TrkPerAnnouncementGroupAnnouncementGroup_A7444") as IIntegerField;
            IListField data2 = self.GetSibling("TrkPerGeneralFailsoftType_A8599") as IListField;
            IBoolField data3 = self.GetSibling("TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597") as IBoolField;
            IBoolField data4 = self.GetSibling("TrkPerAnnouncementGroupAGSecondaryFailsoft_A19990") as IBoolField;
            // Secondary failsoft Rx frequency is the deepest level of the failsoft chain: failsoft
            // type must be talkgroup, primary failsoft and secondary failsoft must both be on, and
            // the group must not be 0. Dropping any term exposes a frequency the radio would not
            // use.
            return (data2.Value == TrkPerGeneralFailsoftType_A8599_Lov.ID_TALKGROUP.Key && data3.Value && data4.Value && (data1.Value != 0));
        }
    }
}
