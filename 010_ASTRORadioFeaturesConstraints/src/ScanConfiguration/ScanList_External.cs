/*
 * Validates the channel records a user picks for a scan list's designated data member and
 * designated voice/Tx member, and sets the list's LTE interfering-frequency flag from its members.
 * Each validator reads the scan type and member type from sibling fields of the host node. It then
 * follows references from the candidate member record to its channel, zone, personality, ASTRO
 * system and data profile, and reads the first record of top-level sets such as SecureWide and
 * ConventionalWide. A failing check sends a specific CPSErrorCodes value through SendInvalidError
 * and returns false. Each validator comes in two forms, one tagged ProductCPVersion "-14.00.00"
 * and one tagged "14.00.00", and the second adds dynamic-zone checks.
 */
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using System;
using Pritatro.CommonCPS.Server.EntityModel;
using ASTRO.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Utility;

namespace ASTRO.RadioFeatures.Constraints.ScanConfiguration
{
    /// <summary>
    /// The class holds no fields, so every method works only on the node and record it is given and
    /// on the sets reached from them.
    /// </summary>
    [ConstraintSettingClass(RadioFeaturesName.ScanList, ConstraintLevel.ConstraintLevel_Valid_Record)]
    public static class ScanList_External
    {
        /// <summary>
        /// Decides whether a scan member record may be the designated data member. Checks run in a
        /// fixed order and the first failure sends its own error code. First the member's channel
        /// and zone must be chosen. Then the channel must be conventional, with an ASTRO
        /// conventional personality that points to an ASTRO system. Finally OTAC, OTAR and
        /// terminal-data support are combined, and the rule used depends on whether the radio model
        /// is portable or mobile.
        /// </summary>
        [ReferSet(RadioFeaturesName.Channel)]
        [ReferSet(RadioFeaturesName.Zones)]
        [ReferSet(RadioFeaturesName.DataProfiles)]
        [ReferSet(RadioFeaturesName.SecureWide)]
        [ReferSet(RadioFeaturesName.ASTROConvPersonality)]
        [ReferSet(RadioFeaturesName.VirtualRadioModel)]
        [ReferSet(RadioFeaturesName.ConventionalSystem)]
        [ReferSet(RadioFeaturesName.ConventionalWide)]
        [ReferSet(RadioFeaturesName.ScanMemberList)]
        [HostNode("Valid_Record", RadioFeaturesName.ScanLstGeneralDesignatedDataMember_A7829)]
        [ProductCPVersion(Version = "-14.00.00")]
        public static bool ConIsScanDesignatedDataMbrRecRefValid(INode self, IRecord record)
        {
            IListField scanType = self.GetSibling(RadioFeaturesName.ScanLstGeneralScanType_A9058) as IListField;
            IListField Tx = self.GetSibling(RadioFeaturesName.ScanLstGeneralDesignatedDataTxRxType_A21525) as IListField;

            // The scan type and the designated data Tx/Rx type come from the host node's siblings,
            // not from the candidate record, so they are the same for every member checked.
            bool isConvScan = scanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key;
            bool isNone = Tx.Value == ScanLstGeneralDesignatedDataTxRxType_A21525_Lov.ID_NONE.Key;
            bool isSelected = Tx.Value == ScanLstGeneralDesignatedDataTxRxType_A21525_Lov.ID_SELECTEDCHANNEL.Key;

            // A conventional scan whose Tx/Rx type is None or Selected Channel accepts any record
            // without looking at it. For example, Conventional plus None returns true even when
            // the member has no channel selected.
            if (isConvScan && (isNone || isSelected))
            {
                return true;
            }

            IRefField data = record.GetField(RadioFeaturesName.ScanLstScanListChannel_A7620) as IRefField;
            IRefField zone = record.GetField(RadioFeaturesName.ScanLstScanListZone_A9718) as IRefField;
            IRecord dataRecord = data.SelRecord;
            // Both references must be selected, because the channel record is read right below and
            // the zone is part of the same member entry. If either is empty, error 102 is sent.
            if (null == dataRecord || null == zone.SelRecord)
            {
                self.SendInvalidError(CPSErrorCodes.Error_Source_Reference_Must_Mode_Dirty_When_Scan_Type_Designated_Tx_Not_None_114100102);
                return false;
            }

            IListField type = dataRecord.GetField(RadioFeaturesName.ZnChanCfgChannelsChannelType_A22241) as IListField;
            // Only conventional channels (ID_CNV) can serve, because every later check reads
            // conventional personality and system fields.
            if (type.Value != ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
            {
                self.SendInvalidError(CPSErrorCodes.Error_Source_Reference_Not_CNC_Mode_Dirty_When_Must_Be_114100104);
                return false;
            }

            IRefField personality = dataRecord.GetField(RadioFeaturesName.ZnChanCfgChannelsPersonality_A8698) as IRefField;
            IRecord perRecord = personality.SelRecord;
            // The personality must be selected and must come from the ASTROConvPersonality set. A
            // personality from any other set fails here with error 105.
            if (null == personality || null == perRecord || personality.CurReferSetType != RadioFeaturesName.ASTROConvPersonality)
            {
                self.SendInvalidError(CPSErrorCodes.Error_Source_Reference_Must_Mode_Dirty_When_Scan_Type_Is_Conventional_114100105);
                return false;
            }

            IRefField system = perRecord.GetField(RadioFeaturesName.CnvPerSignalingASTROSystem_A7498) as IRefField;
            IBoolField isOtarSite = perRecord.GetField(RadioFeaturesName.CnvPerSecureASTROOTAR_A7493) as IBoolField;
            IBoolField isRekeyEnable = perRecord.GetField(RadioFeaturesName.CnvPerFeaturesTacticalRekeyEnable_A19309) as IBoolField;
            IBoolField isOTACRSite = perRecord.GetField(RadioFeaturesName.CnvPerLabtoolOTACROTACSMessaging_A8663) as IBoolField;

            // The personality's ASTRO system must be selected, since its data profile is read
            // next. An empty system gives error 106.
            if (null == system.SelRecord)
            {
                self.SendInvalidError(CPSErrorCodes.Error_Source_Reference_Must_Mode_Dirty_When_Scan_Type_Is_Conventional_114100106);
                return false;
            }

            bool isFixedTx = Tx.Value == ScanLstGeneralDesignatedDataTxRxType_A21525_Lov.ID_FIXED.Key;
            IRefField dataProfile = (system.SelRecord as INodePath).GetField(RadioFeaturesName.CnvSysGeneralDataProfileSelection_A13266) as IRefField;
            // Terminal data counts only when the system has a data profile selected and that
            // profile's terminal-data flag is set. A missing profile simply makes this false and
            // sends no error.
            bool isTerminalData = dataProfile != null && dataProfile.SelRecord != null
                && ((dataProfile.SelRecord as INodePath).GetField(RadioFeaturesName.DataProfFeaturesTerminalData_A9288) as IBoolField).Value;

            // Only the first record of the SecureWide set is read for the radio-wide secure
            // settings.
            IRecSet secWideChnSet = self.GetRecSetOfTopLevel(RadioFeaturesName.SecureWide);
            IListField secureOper = (secWideChnSet[0] as INodePath).GetField(RadioFeaturesName.SecWideGeneralSecureOperation_A9067) as IListField;
            IBoolField secureEnable = (secWideChnSet[0] as INodePath).GetField(RadioFeaturesName.SecWideASTROOTARASTROOTAREnable_A7496) as IBoolField;
            IBoolField otarEnable = (secWideChnSet[0] as INodePath).GetField(RadioFeaturesName.SecWideGeneralOTAREnable_A7966) as IBoolField;
            // OTAR support needs all five conditions: the personality OTAR flag, hardware secure
            // operation, both SecureWide enables, and tactical rekey not enabled. For example, if
            // the first four hold but tactical rekey is on, hasOtar is false.
            bool hasOtar = isOtarSite.Value == true
                && secureOper.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key
                && secureEnable.Value == true
                && otarEnable.Value == true
                && isRekeyEnable.Value!=true;
            //OTAC
            IListField rxVoiceSingle = perRecord.GetField(RadioFeaturesName.CnvPerRxOptionsRxVoiceSignalType_A9044) as IListField;
            // OTAC needs a receive voice signal type of Mixed Mode or ASTRO. Any other value makes
            // the final checks fail for both portable and mobile models.
            bool hasOtac = rxVoiceSingle.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_MIXEDMODE.Key || rxVoiceSingle.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key;

            // The virtual radio model option record chooses which acceptance rule applies below.
            IRecord radioIdentityModelOption =
                (self as INodePath).GetRadioIdentityModelOptionRecord(RadioFeaturesName.VirtualRadioModel);

            // Portable radios accept one more path: personality OTACR/OTACS messaging together
            // with an OTAC site feature in ConventionalWide.
            if (UtilityMack.IsPortable(radioIdentityModelOption))
            {
                IRecSet wdSet = self.GetRecSetOfTopLevel(RadioFeaturesName.ConventionalWide);
                IBoolField rSite = (wdSet[0] as INodePath).GetField(RadioFeaturesName.CnvWideASTROOTACOTACRFeature_A8662) as IBoolField;
                IBoolField TxSite = (wdSet[0] as INodePath).GetField(RadioFeaturesName.CnvWideASTROOTACOTACSFeature_A8667) as IBoolField;
                // Either of the two features in the first ConventionalWide record marks the site
                // as OTAC-capable. For example, OTACR off and OTACS on still gives isOTACSite
                // true.
                bool isOTACSite = rSite.Value || TxSite.Value;
                bool hasOtacPP = isOTACRSite.Value && isOTACSite;
                // Every accepting condition requires isConvScan, so any non-conventional scan type
                // that gets this far is rejected with 107. Example: Conventional, Fixed, ASTRO
                // voice, no terminal data and no OTAR, but messaging on with an OTAC site, passes
                // through hasOtacPP.
                if (isConvScan && isFixedTx && hasOtac && (isTerminalData || hasOtar || hasOtacPP))
                {
                    return true;
                }

                self.SendInvalidError(CPSErrorCodes.Error_Source_Secure_Option_Must_Mode_Dirty_When_Scan_Type_Conventional_114100107);
                return false;
            }
            else
            {
                // Mobile radios use the same rule without the OTACR/OTACS path, and rejection
                // sends error 108 instead of 107.
                if (UtilityMack.IsMobile(radioIdentityModelOption))
                {
                    if (isConvScan && isFixedTx && hasOtac && (isTerminalData || hasOtar))
                    {
                        return true;
                    }

                    self.SendInvalidError(CPSErrorCodes.Error_Source_Secure_Option_Must_Mode_Dirty_When_Scan_Type_Conventional_114100108);
                    return false;
                }
                else
                {
                    // A model that is neither portable nor mobile is rejected without any error
                    // being sent.
                    return false;
                }
            }
        }

        /// <summary>
        /// Same checks as the method above, with one more condition on the final accept: the
        /// member's zone must not be a dynamic zone. Final rejections send 110 for portable and 111
        /// for mobile.
        /// </summary>
        [ReferSet(RadioFeaturesName.Channel)]
        [ReferSet(RadioFeaturesName.Zones)]
        [ReferSet(RadioFeaturesName.DataProfiles)]
        [ReferSet(RadioFeaturesName.SecureWide)]
        [ReferSet(RadioFeaturesName.ASTROConvPersonality)]
        [ReferSet(RadioFeaturesName.VirtualRadioModel)]
        [ReferSet(RadioFeaturesName.ConventionalSystem)]
        [ReferSet(RadioFeaturesName.ConventionalWide)]
        [ReferSet(RadioFeaturesName.ScanMemberList)]
        [HostNode("Valid_Record", RadioFeaturesName.ScanLstGeneralDesignatedDataMember_A7829)]
        [ProductCPVersion(Version = "14.00.00")]
        public static bool ConIsScanDesignatedDataMbrRecRefValid_7155(INode self, IRecord record)
        {
            IListField scanType = self.GetSibling(RadioFeaturesName.ScanLstGeneralScanType_A9058) as IListField;
            IListField Tx = self.GetSibling(RadioFeaturesName.ScanLstGeneralDesignatedDataTxRxType_A21525) as IListField;

            bool isConvScan = scanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key;
            bool isNone = Tx.Value == ScanLstGeneralDesignatedDataTxRxType_A21525_Lov.ID_NONE.Key;
            bool isSelected = Tx.Value == ScanLstGeneralDesignatedDataTxRxType_A21525_Lov.ID_SELECTEDCHANNEL.Key;

            if (isConvScan && (isNone || isSelected))
            {
                return true;
            }

            IRefField data = record.GetField(RadioFeaturesName.ScanLstScanListChannel_A7620) as IRefField;
            IRefField zone = record.GetField(RadioFeaturesName.ScanLstScanListZone_A9718) as IRefField;
            IRecord dataRecord = data.SelRecord;
            if (null == dataRecord || null == zone.SelRecord)
            {
                self.SendInvalidError(CPSErrorCodes.Error_Source_Reference_Must_Mode_Dirty_When_Scan_Type_Designated_Tx_Not_None_114100102);
                return false;
            }

            // The zone is known to be selected at this point because of the check above. Its
            // dynamic flag is used only in the final conditions, so a dynamic zone passes every
            // earlier check and fails only at the end.
            IBoolField isDynamicZone = zone.SelRecord.GetField(RadioFeaturesName.ZnChanCfgZoneDynamicZoneEnable_A41257) as IBoolField;
            IListField type = dataRecord.GetField(RadioFeaturesName.ZnChanCfgChannelsChannelType_A22241) as IListField;
            if (type.Value != ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
            {
                self.SendInvalidError(CPSErrorCodes.Error_Source_Reference_Not_CNC_Mode_Dirty_When_Must_Be_114100104);
                return false;
            }

            IRefField personality = dataRecord.GetField(RadioFeaturesName.ZnChanCfgChannelsPersonality_A8698) as IRefField;
            IRecord perRecord = personality.SelRecord;
            if (null == personality || null == perRecord || personality.CurReferSetType != RadioFeaturesName.ASTROConvPersonality)
            {
                self.SendInvalidError(CPSErrorCodes.Error_Source_Reference_Must_Mode_Dirty_When_Scan_Type_Is_Conventional_114100105);
                return false;
            }

            IRefField system = perRecord.GetField(RadioFeaturesName.CnvPerSignalingASTROSystem_A7498) as IRefField;
            IBoolField isOtarSite = perRecord.GetField(RadioFeaturesName.CnvPerSecureASTROOTAR_A7493) as IBoolField;
            IBoolField isRekeyEnable = perRecord.GetField(RadioFeaturesName.CnvPerFeaturesTacticalRekeyEnable_A19309) as IBoolField;
            IBoolField isOTACRSite = perRecord.GetField(RadioFeaturesName.CnvPerLabtoolOTACROTACSMessaging_A8663) as IBoolField;

            if (null == system.SelRecord)
            {
                self.SendInvalidError(CPSErrorCodes.Error_Source_Reference_Must_Mode_Dirty_When_Scan_Type_Is_Conventional_114100106);
                return false;
            }

            bool isFixedTx = Tx.Value == ScanLstGeneralDesignatedDataTxRxType_A21525_Lov.ID_FIXED.Key;
            IRefField dataProfile = (system.SelRecord as INodePath).GetField(RadioFeaturesName.CnvSysGeneralDataProfileSelection_A13266) as IRefField;
            bool isTerminalData = dataProfile != null && dataProfile.SelRecord != null
                && ((dataProfile.SelRecord as INodePath).GetField(RadioFeaturesName.DataProfFeaturesTerminalData_A9288) as IBoolField).Value;

            IRecSet secWideChnSet = self.GetRecSetOfTopLevel(RadioFeaturesName.SecureWide);
            IListField secureOper = (secWideChnSet[0] as INodePath).GetField(RadioFeaturesName.SecWideGeneralSecureOperation_A9067) as IListField;
            IBoolField secureEnable = (secWideChnSet[0] as INodePath).GetField(RadioFeaturesName.SecWideASTROOTARASTROOTAREnable_A7496) as IBoolField;
            IBoolField otarEnable = (secWideChnSet[0] as INodePath).GetField(RadioFeaturesName.SecWideGeneralOTAREnable_A7966) as IBoolField;
            bool hasOtar = isOtarSite.Value == true
                && secureOper.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key
                && secureEnable.Value == true
                && otarEnable.Value == true
                && isRekeyEnable.Value != true;
            //OTAC
            IListField rxVoiceSingle = perRecord.GetField(RadioFeaturesName.CnvPerRxOptionsRxVoiceSignalType_A9044) as IListField;
            bool hasOtac = rxVoiceSingle.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_MIXEDMODE.Key || rxVoiceSingle.Value == CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_ASTRO.Key;

            IRecord radioIdentityModelOption =
                (self as INodePath).GetRadioIdentityModelOptionRecord(RadioFeaturesName.VirtualRadioModel);

            if (UtilityMack.IsPortable(radioIdentityModelOption))
            {
                IRecSet wdSet = self.GetRecSetOfTopLevel(RadioFeaturesName.ConventionalWide);
                IBoolField rSite = (wdSet[0] as INodePath).GetField(RadioFeaturesName.CnvWideASTROOTACOTACRFeature_A8662) as IBoolField;
                IBoolField TxSite = (wdSet[0] as INodePath).GetField(RadioFeaturesName.CnvWideASTROOTACOTACSFeature_A8667) as IBoolField;
                bool isOTACSite = rSite.Value || TxSite.Value;
                bool hasOtacPP = isOTACRSite.Value && isOTACSite;
                // Example: a portable radio with Conventional, Fixed, ASTRO voice and OTAR support
                // is still rejected with 110 if the zone has dynamic zone enabled.
                if (isConvScan && !(isDynamicZone.Value) && isFixedTx && hasOtac && (isTerminalData || hasOtar || hasOtacPP))
                {
                    return true;
                }

                self.SendInvalidError(CPSErrorCodes.Error_Source_Secure_Option_Must_Mode_Dirty_When_Scan_Type_Conventional_114100110);
                return false;
            }
            else
            {
                if (UtilityMack.IsMobile(radioIdentityModelOption))
                {
                    // The mobile rule matches the portable one but without hasOtacPP, so
                    // OTACR/OTACS messaging alone cannot satisfy it.
                    if (isConvScan && !(isDynamicZone.Value) && isFixedTx && hasOtac && (isTerminalData || hasOtar))
                    {
                        return true;
                    }

                    self.SendInvalidError(CPSErrorCodes.Error_Source_Secure_Option_Must_Mode_Dirty_When_Scan_Type_Conventional_114100111);
                    return false;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Decides whether a scan member record may be the designated voice/Tx member. The member's
        /// channel must be selected, and its personality must belong to ASTROConvPersonality. After
        /// that, Selected Channel and Talkback member types are accepted. Fixed is accepted only
        /// for conventional or voting scans whose personality is not receive-only.
        /// </summary>
        [ReferSet(RadioFeaturesName.Channel)]
        [ReferSet(RadioFeaturesName.Zones)]
        [ReferSet(RadioFeaturesName.ASTROConvPersonality)]
        [ReferSet(RadioFeaturesName.ScanMemberList)]
        [HostNode("Valid_Record", RadioFeaturesName.ScanLstGeneralDesignatedVoiceTxMember_A7830)]
        [ProductCPVersion(Version = "-14.00.00")]
        public static bool ConIsScanDesignatedTxMbrRecRefValid(INode self, IRecord record)
        {
            // Despite its name, isSelected holds the designated voice/Tx member type list field,
            // which is compared against several values below.
            IListField isSelected = self.GetSibling(RadioFeaturesName.ScanLstGeneralDesignatedVoiceTxMemberType_A21524) as IListField;
            IListField scanType = self.GetSibling(RadioFeaturesName.ScanLstGeneralScanType_A9058) as IListField;
            IRefField refField = record.GetField(RadioFeaturesName.ScanLstScanListChannel_A7620) as IRefField;
            IRecord refRecord = refField.SelRecord;
            if (null == refRecord)
            {
                self.SendInvalidError(CPSErrorCodes.Error_Source_Reference_Must_Mode_Dirty_When_Tx_Member_Designated_Not_None_114100601);
                return false;
            }
            IRefField personality = (refRecord as INodePath).GetField(
                RadioFeaturesName.ZnChanCfgChannelsPersonality_A8698) as IRefField;
            // The personality's set type is checked before its selection. A channel using any
            // other personality set fails with 103 even when the member type is Selected Channel.
            if (personality.CurReferSetType != RadioFeaturesName.ASTROConvPersonality)
            {
                self.SendInvalidError(CPSErrorCodes.Error_Source_Reference_Must_Mode_Dirty_When_Scan_Type_Is_Conventional_114100103);
                return false;
            }

            // isReqverOnly ends up true when the receive-only flag is NOT set, meaning the
            // personality can transmit. An unselected personality leaves it false.
            bool isReqverOnly = false;
            if (null == personality || null == personality.SelRecord)
            {
                isReqverOnly = false;
            }
            else
            {
                IBoolField state = personality.SelRecord.GetField(RadioFeaturesName.CnvPerRxOptionsReceiveOnlyPersonality_A8916) as IBoolField;
                isReqverOnly = !state.Value;
            }

            bool isConvOrVotingScan = scanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key
                || scanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_VOTINGSCAN.Key;
            // Example: Fixed with a Voting Scan and receive-only unchecked returns true. Fixed
            // with receive-only checked, or with a scan type other than Conventional or Voting
            // Scan, sends 602.
            if (isSelected.Value == ScanLstGeneralDesignatedVoiceTxMemberType_A21524_Lov.ID_SELECTEDCHANNEL.Key
                || isSelected.Value == ScanLstGeneralDesignatedVoiceTxMemberType_A21524_Lov.ID_TALKBACK.Key
                || (isSelected.Value == ScanLstGeneralDesignatedVoiceTxMemberType_A21524_Lov.ID_FIXED.Key && isConvOrVotingScan && isReqverOnly))//user allowed to select a channel only if Scan Type is "Conventional" or "VotingScan," Designated Voice/Tx Member Type  is "Fixed" and TX  "Reqver Only" personality should be not checked
            {
                return true;
            }

            self.SendInvalidError(CPSErrorCodes.Error_Source_PER_Option_Must_Allow_Tx_When_Tx_Member_Designated_Fixed_114100602);
            return false;
        }

        /// <summary>
        /// Same as the method above, except that the receive-only flag is read only when the
        /// member's zone is selected and is not a dynamic zone.
        /// </summary>
        [ReferSet(RadioFeaturesName.Channel)]
        [ReferSet(RadioFeaturesName.Zones)]
        [ReferSet(RadioFeaturesName.ASTROConvPersonality)]
        [ReferSet(RadioFeaturesName.ScanMemberList)]
        [HostNode("Valid_Record", RadioFeaturesName.ScanLstGeneralDesignatedVoiceTxMember_A7830)]
        [ProductCPVersion(Version = "14.00.00")]
        public static bool ConIsScanDesignatedTxMbrRecRefValid_7155(INode self, IRecord record)
        {
            IListField isSelected = self.GetSibling(RadioFeaturesName.ScanLstGeneralDesignatedVoiceTxMemberType_A21524) as IListField;
            IListField scanType = self.GetSibling(RadioFeaturesName.ScanLstGeneralScanType_A9058) as IListField;
            IRefField refField = record.GetField(RadioFeaturesName.ScanLstScanListChannel_A7620) as IRefField;
            IRecord refRecord = refField.SelRecord;
            if (null == refRecord)
            {
                self.SendInvalidError(CPSErrorCodes.Error_Source_Reference_Must_Mode_Dirty_When_Tx_Member_Designated_Not_None_114100601);
                return false;
            }
            IRefField personality = (refRecord as INodePath).GetField(
                RadioFeaturesName.ZnChanCfgChannelsPersonality_A8698) as IRefField;
            if (personality.CurReferSetType != RadioFeaturesName.ASTROConvPersonality)
            {
                self.SendInvalidError(CPSErrorCodes.Error_Source_Reference_Must_Mode_Dirty_When_Scan_Type_Is_Conventional_114100103);
                return false;
            }

            bool isReqverOnly = false;
            if (null == personality || null == personality.SelRecord)
            {
                isReqverOnly = false;
            }
            else
            {
                // A zone field that is missing or unselected takes the else branch just as a
                // dynamic zone does.
                IRefField isDynamicChan = record.GetField(RadioFeaturesName.ScanLstScanListZone_A9718) as IRefField;
                if (isDynamicChan != null && isDynamicChan.SelRecord != null
                   && !(isDynamicChan.SelRecord.GetField(RadioFeaturesName.ZnChanCfgZoneDynamicZoneEnable_A41257) as IBoolField).Value)
                {
                    IBoolField state = personality.SelRecord.GetField(RadioFeaturesName.CnvPerRxOptionsReceiveOnlyPersonality_A8916) as IBoolField;
                    isReqverOnly = !state.Value;
                }
                else
                {
                    // Error 109 is sent and isReqverOnly is forced to false, so a Fixed member
                    // type then also fails below with 602.
                    self.SendInvalidError(CPSErrorCodes.Error_Source_Channel_Must_Not_Be_Dynamic_Zone_114100109);
                    isReqverOnly = false;
                }
            }

            // Voting Scan is accepted here alongside Conventional, unlike the data-member checks,
            // which require Conventional.
            bool isConvOrVotingScan = scanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key
                || scanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_VOTINGSCAN.Key;
            if (isSelected.Value == ScanLstGeneralDesignatedVoiceTxMemberType_A21524_Lov.ID_SELECTEDCHANNEL.Key
                || isSelected.Value == ScanLstGeneralDesignatedVoiceTxMemberType_A21524_Lov.ID_TALKBACK.Key
                || (isSelected.Value == ScanLstGeneralDesignatedVoiceTxMemberType_A21524_Lov.ID_FIXED.Key && isConvOrVotingScan && isReqverOnly))//user allowed to select a channel only if Scan Type is "Conventional" or "VotingScan," Designated Voice/Tx Member Type  is "Fixed" and TX  "Reqver Only" personality should be not checked
            {
                return true;
            }

            self.SendInvalidError(CPSErrorCodes.Error_Source_PER_Option_Must_Allow_Tx_When_Tx_Member_Designated_Fixed_114100602);
            return false;
        }

        /// <summary>
        /// Computes the scan list's LTE interfering-frequency-present flag from its members. The
        /// flag is true when at least one member of the ScanMemberList child set reports an LTE
        /// interfering frequency, and false otherwise, including when the list has no members.
        /// </summary>
        [ReferSet(RadioFeaturesName.Channel)]
        [ReferSet(RadioFeaturesName.Zones)]
        [ReferSet(RadioFeaturesName.RadioWide, Optional = true)]
        [ReferSet(RadioFeaturesName.VirtualRadioOptions, Optional = true)]
        [ReferSet(RadioFeaturesName.ASTROConvPersonality, Optional = true)]
        [ReferSet(RadioFeaturesName.ASTRO25FNEChannelID, Optional = true)]
        [ReferSet(RadioFeaturesName.ASTRO25FixedNetworkEquipment, Optional = true)]
        [ReferSet(RadioFeaturesName.ASTRO25TrunkingSystem, Optional = true)]
        [ReferSet(RadioFeaturesName.ASTRO25TrunkingPersonality, Optional = true)]
        [ReferSet(RadioFeaturesName.ScanMemberList)]
        [HostNode("PassiveValueSetter", RadioFeaturesName.ScanLstLabtoolLTEInterferingFreqPresent_A42197)]
        [ConsException(Source = ConsExceptionType.Both)]
        public static void ConSetCnvLTEInterferenceFreqAllow_CopyTo42197(INode self)
        {
            // The field is looked up by name through GetSibling, and its parent record is taken as
            // the scan list record that owns the member set.
            IBoolField scanLstLabtoolLTEInterferingFreqPresent_A42197 =
                    self.GetSibling(RadioFeaturesName.ScanLstLabtoolLTEInterferingFreqPresent_A42197) as IBoolField;
            IRecord scanLstGeneralOwnerRecord = scanLstLabtoolLTEInterferingFreqPresent_A42197.Parent as IRecord;
            IRecSet scanLstScanListMemberRecSet = scanLstGeneralOwnerRecord.GetChild(RadioFeaturesName.ScanMemberList) as IRecSet;

            bool containsAnyAllowedChannel = false;

            // The loop stops at the first member that reports true. With an empty member set, the
            // flag stays false.
            foreach (IRecord childRecord in scanLstScanListMemberRecSet)
            {
                // The decision for each member is made by ConstraintUtility, which is given both
                // the member record and this node.
                bool scanLstScanListLTEInterferingFreqPresent =
                    Utility.ConstraintUtility.GetScanLstScanListLTEInterferingFreqPresent_A42196Value(childRecord, self);
                if (scanLstScanListLTEInterferingFreqPresent)
                {
                    containsAnyAllowedChannel = true;
                    break;
                }
            }

            (self as IBoolField).Value = containsAnyAllowedChannel;
        }
    }
}
