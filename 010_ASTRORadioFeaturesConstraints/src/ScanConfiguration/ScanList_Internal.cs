/*
 * Static constraint callbacks for scan-list records, each bound by HostNode attributes to one or
 * more fields and run by the host to decide whether a field is Applicable or Visible, whether a
 * proposed item, prepend value or referenced record is valid, or to set a value passively. Most
 * read the current scan type sibling, ScanLstGeneralScanType_A9058, through self.GetSibling and
 * compare it with keys from the generated list-of-values classes. The priority-2 rules all share
 * IsPriority2TypeApplicable, so the Applicable test and the validators stay consistent. Each
 * validator that rejects input calls SendInvalidError with a CPSErrorCodes value before returning
 * false. The record validators for the two priority members check each other's current selection
 * so the pair stays distinct.
 */
using System;
using System.Reflection;
using System.Device.Location;
using BL.Core.Interface;
using BL.Constructor.Attribute;
using Pritatro.Common.CustomException;
using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.ScanConfiguration
{
    /// <summary>
    /// Registers the class with the constraint framework under the "ScanList" name at instance
    /// level, so each callback runs against one scan-list record's nodes.
    /// </summary>
    [ConstraintSettingClass("ScanList", (ConstraintLevel.Instance))]
    public static class ScanList_Internal
    {
        #region ScanList Constraints

        /// <summary>
        /// The three advanced fields apply only for voting scan or conventional scan. Every other
        /// scan type returns false.
        /// </summary>
        [HostNode("Applicable", "ScanLstAdvancedTxSteering_A9572")]
        [HostNode("Applicable", "ScanLstAdvancedDisplayStrongestVotedChannel_A7884")]
        [HostNode("Applicable", "ScanLstAdvancedVotingScanDelayTimerMs_A9657")]
        public static bool ConScanLstTypeIsVotingScanORConvScan(INode self)
        {
            // Every method here assumes the named sibling exists and has the cast type. The "as"
            // cast gives null otherwise, and the next dereference would throw.
            IListField scanTypeNode = self.GetSibling("ScanLstGeneralScanType_A9058") as IListField;
            return  (scanTypeNode.Value == ScanLstGeneralScanType_A9058_Lov.ID_VOTINGSCAN.Key) || (scanTypeNode.Value == ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key);
        }

        /// <summary>
        /// Tx steering is shown only for voting scan, which is narrower than its Applicable rule
        /// above that also admits conventional scan.
        /// </summary>
        [HostNode("Visible", "ScanLstAdvancedTxSteering_A9572")]
        public static bool ConIsTxSteeringVisible(INode self)
        {
            IListField scanTypeNode = self.GetSibling("ScanLstGeneralScanType_A9058") as IListField;
            return (scanTypeNode.Value == ScanLstGeneralScanType_A9058_Lov.ID_VOTINGSCAN.Key);
        }

        [HostNode("Applicable", "ScanLstAdvancedDataTxLimitedPatienceTimerms_A7799")]
        public static bool ConScanLstTypeIsCnvAndDataTxRxTypeIsNotNone(INode self)
        {
            // The data patience timer applies only when the scan is conventional and a designated
            // data Tx/Rx type other than NONE has been chosen. For example, conventional with NONE
            // yields false.
            IListField scanTypeNode = self.GetSibling("ScanLstGeneralScanType_A9058") as IListField;
            IListField designatedDataTxRxTypeNode = self.GetSibling("ScanLstGeneralDesignatedDataTxRxType_A21525") as IListField;
            return (scanTypeNode.Value == ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key) && (designatedDataTxRxTypeNode.Value != ScanLstGeneralDesignatedDataTxRxType_A21525_Lov.ID_NONE.Key);
        }

        [HostNode("Applicable", "ScanLstAdvancedMixedConvVoteScanInactivityTimer_A38724")]
        public static bool ConScanListTypeIsConventional(INode self)
        {
            // This duplicates ConScanLstTypeIsCnv below. The two are kept as separate methods
            // bound to different fields.
            IListField scanTypeNode = self.GetSibling("ScanLstGeneralScanType_A9058") as IListField;
            return (scanTypeNode.Value == ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key);
        }

        [HostNode("Applicable", "ScanLstGeneralDesignatedDataMember_A7829")]
        public static bool ConScanTypeIsCnvAndDesignatedDataTxRxTypeIsFixed(INode self)
        {
            // The designated data member applies only when the scan is conventional and its Tx/Rx
            // type is FIXED, so a member must be picked explicitly.
            IListField scanTypeNode = self.GetSibling("ScanLstGeneralScanType_A9058") as IListField;
            IListField designatedDataTxRxTypeNode = self.GetSibling("ScanLstGeneralDesignatedDataTxRxType_A21525") as IListField;
            return (scanTypeNode.Value == ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key) && (designatedDataTxRxTypeNode.Value == ScanLstGeneralDesignatedDataTxRxType_A21525_Lov.ID_FIXED.Key);
        }

        [HostNode("Valid_PrependValue", "ScanLstGeneralDesignatedVoiceTxMember_A7830")]
        [HostNode("Valid_PrependValue", "ScanLstGeneralDesignatedDataMember_A7829")]
        public static bool ConIsScanDesignatedDataMbrRecRefValid_Prepend(INode self, string value)
        {
            // Any prepend value is rejected for both designated members regardless of the value
            // argument or other fields. This forces a real record reference whenever the validator
            // runs.
            self.SendInvalidError(CPSErrorCodes.DESIGNATED_DATA_MEMBER_UNASSIGNED_ERROR);
            return false;      
        }

        [HostNode("Applicable", "ScanLstGeneralDesignatedVoiceTxMember_A7830")]
        public static bool ConScanTypeIsNotVotingScanOrTxSteeringIsDisAndDsgnTxMbrType(INode self)
        {            
            // Applicable only when the designated voice Tx member type is FIXED and Tx steering is
            // not in force. Tx steering counts as in force only for voting scan with steering
            // enabled. Example: voting scan, steering true, FIXED gives false.
            IListField scanTypeNode = self.GetSibling("ScanLstGeneralScanType_A9058") as IListField;
            IBoolField txSteeringType = self.GetSibling("ScanLstAdvancedTxSteering_A9572") as IBoolField;
            IListField designatedTxMemberTypeNode = self.GetSibling("ScanLstGeneralDesignatedVoiceTxMemberType_A21524") as IListField;
            return (((scanTypeNode.Value != ScanLstGeneralScanType_A9058_Lov.ID_VOTINGSCAN.Key) || (txSteeringType.Value == false)) && (designatedTxMemberTypeNode.Value == ScanLstGeneralDesignatedVoiceTxMemberType_A21524_Lov.ID_FIXED.Key));
        }
        
        [HostNode("Applicable", "ScanLstGeneralDesignatedDataTxRxType_A21525")]
        [HostNode("Applicable", "ScanLstGeneralDynamicPriority_A7915")]
        public static bool ConScanLstTypeIsCnv(INode self)
        {
            // Both the designated data Tx/Rx type and dynamic priority apply only to conventional
            // scan.
            IListField scanTypeNode = self.GetSibling("ScanLstGeneralScanType_A9058") as IListField;
            return (scanTypeNode.Value == ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key);
        }

        [HostNode("Applicable", "ScanLstGeneralNonPriorityMembers_A8569")]
        public static bool ConScanLstTypeIsNotVotingScan(INode self)
        {
            IListField scanTypeNode = self.GetSibling("ScanLstGeneralScanType_A9058") as IListField;
            // Non-priority members apply for every scan type except voting scan.
            return scanTypeNode.Value != ScanLstGeneralScanType_A9058_Lov.ID_VOTINGSCAN.Key;
        }

        [HostNode("Applicable", "ScanLstGeneralPriority1Type_A8745")]
        public static bool ConScanLstTypeIsConventionalOrPriorityMonitor(INode self)
        {
            // The priority-1 type applies to conventional and priority-monitor scans, the same two
            // scan types checked by the priority-1 member rules below.
            IListField scanTypeNode = self.GetSibling("ScanLstGeneralScanType_A9058") as IListField;
            return (scanTypeNode.Value == ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key) || (scanTypeNode.Value == ScanLstGeneralScanType_A9058_Lov.ID_PRIORITYMON.Key);
        }

        [HostNode("Valid_ItemValue", "ScanLstGeneralPriority1Type_A8745")]
        public static bool ConIsPriorityOneAndTwoValidforPriorityOne(INode self, String value)
        {
            // Here value is the proposed priority-1 type, while priority 2 is read from its
            // current field value. The mirror check for priority 2 is
            // ConIsPriorityOneAndTwoValidforPriorityTwo.
            IListField priority2TypeNode = self.GetSibling("ScanLstGeneralPriority2Type_A8748") as IListField;
            Boolean isPriority2Applicable = IsPriority2TypeApplicable(self);
            // Both priorities cannot be SELECTEDCHAN while priority 2 applies. If priority 2 does
            // not apply, any priority-1 value passes, including SELECTEDCHAN.
            if (isPriority2Applicable && value == ScanLstGeneralPriority1Type_A8745_Lov.ID_SELECTEDCHAN.Key 
                && priority2TypeNode.Value == ScanLstGeneralPriority2Type_A8748_Lov.ID_SELECTEDCHAN.Key)
            {
                self.SendInvalidError(CPSErrorCodes.PRIORITY_ONE_TYPE_AND_PRIORITY_TWO_TYPE_RESTRICTION);
                return false;
            }
            return true;
        }

        [HostNode("Applicable", "ScanLstGeneralPriorityMember1_A8747")]
        public static bool ConPrtyOneTypeIsOperatorSelectOrFixedAndScanLstTypeIsCnvOrPriMon(INode self)
        {
            // The priority-1 member applies only when its type names a member (OPERATORSELECT or
            // FIXED) and the scan type uses priorities.
            IListField priority1TypeNode = self.GetSibling("ScanLstGeneralPriority1Type_A8745") as IListField;
            IListField scanTypeNode = self.GetSibling("ScanLstGeneralScanType_A9058") as IListField;
            Boolean isPriority1TypeApplicable = (priority1TypeNode.Value == ScanLstGeneralPriority1Type_A8745_Lov.ID_OPERATORSELECT.Key) || (priority1TypeNode.Value == ScanLstGeneralPriority1Type_A8745_Lov.ID_FIXED.Key);
            Boolean isScanTypeApplicable = (scanTypeNode.Value == ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key) || (scanTypeNode.Value == ScanLstGeneralScanType_A9058_Lov.ID_PRIORITYMON.Key);
            return isPriority1TypeApplicable && isScanTypeApplicable;
        }

        [HostNode("Valid_PrependValue", "ScanLstGeneralPriorityMember1_A8747")]
        public static bool ConIsScanPriority1MbrRecRefValid_Prepend(INode self, String value)
        {
            IListField scanTypeNode = self.GetSibling("ScanLstGeneralScanType_A9058") as IListField;
            // Prepend values are checked only for priority-monitor and conventional scans. Other
            // scan types accept them.
            if(scanTypeNode.Value == ScanLstGeneralScanType_A9058_Lov.ID_PRIORITYMON.Key || scanTypeNode.Value == ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key)
            {
                IListField priority1TypeNode = self.GetSibling("ScanLstGeneralPriority1Type_A8745") as IListField;
                // A FIXED priority-1 type needs a real member, so any prepend value is refused.
                // OPERATORSELECT still allows one.
                if (priority1TypeNode.Value == ScanLstGeneralPriority1Type_A8745_Lov.ID_FIXED.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.SCAN_LIST_PRIORITY_ONE_MEMBER_INVALID);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Candidate records are drawn from the "ScanMemberList" set, and each is validated against
        /// the other priority member's selection.
        /// </summary>
        [ReferSet("ScanMemberList")]
        [HostNode("Valid_Record", "ScanLstGeneralPriorityMember1_A8747")]
        public static bool ConIsScanPriority1MbrRecRefValid(INode self, IRecord record)
        {
            IListField scanTypeNode = self.GetSibling("ScanLstGeneralScanType_A9058") as IListField;
            IListField priority1TypeNode = self.GetSibling("ScanLstGeneralPriority1Type_A8745") as IListField;
            IListField priority2TypeNode = self.GetSibling("ScanLstGeneralPriority2Type_A8748") as IListField;
            
            // Other scan types skip both checks and accept any record.
            if (scanTypeNode.Value == ScanLstGeneralScanType_A9058_Lov.ID_PRIORITYMON.Key || scanTypeNode.Value == ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key)
            {
                IRefField priority2MemberNode = self.GetSibling("ScanLstGeneralPriorityMember2_A8749") as IRefField;

                // These are fields of the candidate member record. Its channel and zone references
                // decide whether the candidate itself holds a prepend value.
                IRefField scanListNode = record.GetField("ScanLstScanListChannel_A7620") as IRefField;
                IRefField zNode = record.GetField("ScanLstScanListZone_A9718") as IRefField;

                Boolean isPriority1TypeApplicable = (priority1TypeNode.Value == ScanLstGeneralPriority1Type_A8745_Lov.ID_FIXED.Key || priority1TypeNode.Value == ScanLstGeneralPriority1Type_A8745_Lov.ID_OPERATORSELECT.Key);
                Boolean isPriority2TypeApplicable = IsPriority2TypeApplicable(self) && (priority2TypeNode.Value == ScanLstGeneralPriority2Type_A8748_Lov.ID_FIXED.Key || priority2TypeNode.Value == ScanLstGeneralPriority2Type_A8748_Lov.ID_OPERATORSELECT.Key);
                // Despite its name, this is true when the priority-2 member currently holds a real
                // selection rather than a prepend value.
                Boolean ispriority2MemberPrepend = priority2MemberNode.IsValuePrepend == false;
                // True when the candidate record's zone or channel reference is a prepend value.
                Boolean isPriority1MemberPrepend = zNode.IsValuePrepend || scanListNode.IsValuePrepend;
                // This compares references, so it detects that the same record object is already
                // chosen as the priority-2 member.
                Boolean isRecordObjSame = record == priority2MemberNode.SelRecord;

                // Rejects a duplicate only when both priority types name a member, priority 2
                // applies, and priority 2 holds a real selection equal to this record. The "!=
                // false" tests are plain truth tests.
                if (ispriority2MemberPrepend && isPriority1TypeApplicable != false && isPriority2TypeApplicable != false && isRecordObjSame)
                {
                    self.SendInvalidError(CPSErrorCodes.SCAN_LIST_BOTH_PRIORITY_ONE_AND_TWO_MEMBER_CANNOT_HAVE_SAME_VALUES);
                    return false;                  
                }
                // A candidate whose channel or zone is a prepend value is refused whenever the
                // priority-1 type names a member. Order matters: the duplicate error is reported
                // before this one.
                if (isPriority1TypeApplicable && isPriority1MemberPrepend)
                {
                    self.SendInvalidError(CPSErrorCodes.SCAN_LIST_PRIORITY_ONE_TYPE_FIXED_OR_OPERATOR_SELECT_MEMBER_CANNOT_BE_UNASSIGNED);
                    return false;
                }
            }
            return true;
        }

        [HostNode("Applicable", "ScanLstGeneralPriority2Type_A8748")]
        public static bool ConScanLstTypeIsCnvAndDynPrtyEnIsDisOrScanLstTypeIsPriorityMonitor(INode self)
        {
            // The whole rule lives in the shared helper so that the validators below reuse the
            // same condition.
            return IsPriority2TypeApplicable(self);
        }

        [HostNode("Valid_ItemValue", "ScanLstGeneralPriority2Type_A8748")]
        public static bool ConIsPriorityOneAndTwoValidforPriorityTwo(INode self, String value)
        {
            // This mirrors the priority-1 item check. Here value is the proposed priority-2 type,
            // and priority 1 is read from its field.
            IListField priority1TypeNode = self.GetSibling("ScanLstGeneralPriority1Type_A8745") as IListField;
            Boolean isPriority2Applicable = IsPriority2TypeApplicable(self);
            if (isPriority2Applicable && priority1TypeNode.Value == ScanLstGeneralPriority1Type_A8745_Lov.ID_SELECTEDCHAN.Key
                && value == ScanLstGeneralPriority2Type_A8748_Lov.ID_SELECTEDCHAN.Key)
            {
                self.SendInvalidError(CPSErrorCodes.PRIORITY_ONE_TYPE_AND_PRIORITY_TWO_TYPE_RESTRICTION);
                return false;
            }
            return true;
        }

        [HostNode("Applicable", "ScanLstGeneralPriorityMember2_A8749")]
        public static bool ConPrtyTwoTypeIsOpertSelOrFixedAndScanTypeIsCnvAndDynPrtyEnIsDisOrScanTypeIsPriorMon(INode self)
        {
            IListField priority2TypeNode = self.GetSibling("ScanLstGeneralPriority2Type_A8748") as IListField;
            // Both conditions must hold: the type names a member, and priority 2 applies to this
            // scan configuration.
            Boolean isPriority2TypeApplicable = (priority2TypeNode.Value == ScanLstGeneralPriority2Type_A8748_Lov.ID_OPERATORSELECT.Key || priority2TypeNode.Value == ScanLstGeneralPriority2Type_A8748_Lov.ID_FIXED.Key);
            Boolean isPriority2Applicable = IsPriority2TypeApplicable(self);
            return isPriority2TypeApplicable  && isPriority2Applicable;
        }

        [HostNode("Valid_PrependValue", "ScanLstGeneralPriorityMember2_A8749")]
        public static bool ConIsScanPriority2MbrRecRefValid_PrependValue(INode self, String value)
        {
            // When priority 2 does not apply, no prepend value can be invalid here.
            if (!IsPriority2TypeApplicable(self))
            {
                return true;
            }
            IListField priority2TypeNode = self.GetSibling("ScanLstGeneralPriority2Type_A8748") as IListField;
            // Only a FIXED priority-2 type refuses prepend values. OPERATORSELECT accepts them,
            // matching the priority-1 prepend rule.
            if (priority2TypeNode.Value == ScanLstGeneralPriority2Type_A8748_Lov.ID_FIXED.Key)
            {
                self.SendInvalidError(CPSErrorCodes.SCAN_LIST_PRIORITY_TWO_MEMBER_INVALID);
                return false;
            } 
            return true;
        }

        [HostNode("Valid_Record", "ScanLstGeneralPriorityMember2_A8749")]
        public static bool ConIsScanPriority2MbrRecRefValid(INode self, IRecord record)
        {
            // The type fields are read before the applicability check but used only after it.
            IListField priority1TypeNode = self.GetSibling("ScanLstGeneralPriority1Type_A8745") as IListField;
            IListField priority2TypeNode = self.GetSibling("ScanLstGeneralPriority2Type_A8748") as IListField;
            // Returning early when priority 2 does not apply means neither the duplicate check nor
            // the prepend check runs.
            if (!IsPriority2TypeApplicable(self))
            {
                return true;
            }
            // This is the priority-1 member's reference, used to stop the same record being picked
            // for both priorities.
            IRefField priority1MemberNode = self.GetSibling("ScanLstGeneralPriorityMember1_A8747") as IRefField;
            Boolean isPriority1TypeApplicable = (priority1TypeNode.Value == ScanLstGeneralPriority1Type_A8745_Lov.ID_FIXED.Key || priority1TypeNode.Value == ScanLstGeneralPriority1Type_A8745_Lov.ID_OPERATORSELECT.Key);
            Boolean isPriority2TypeApplicable = (priority2TypeNode.Value == ScanLstGeneralPriority2Type_A8748_Lov.ID_FIXED.Key || priority2TypeNode.Value == ScanLstGeneralPriority2Type_A8748_Lov.ID_OPERATORSELECT.Key);
            IRefField scanListNode = record.GetField("ScanLstScanListChannel_A7620") as IRefField;
            IRefField zNode = record.GetField("ScanLstScanListZone_A9718") as IRefField;
            Boolean isRecordObjSame = record == priority1MemberNode.SelRecord;
            // Despite its name, this tests the priority-1 member. It is true when priority 1 holds
            // a real selection rather than a prepend value.
            Boolean isPriority2MemberPrepend = priority1MemberNode.IsValuePrepend == false;
            // This is named for priority 1 but describes the candidate record for priority 2. It
            // is true when its zone or channel is a prepend value.
            Boolean isPriority1MemberPrepend = zNode.IsValuePrepend || scanListNode.IsValuePrepend;
            // The same duplicate rule as for priority 1, seen from the other side. Both types must
            // name a member and the records must be the identical object.
            if(isPriority2MemberPrepend && isPriority1TypeApplicable != false && isPriority2TypeApplicable != false && isRecordObjSame)
            {
                self.SendInvalidError(CPSErrorCodes.SCAN_LIST_PRIORITY_MEMBER_ONE_AND_PRIORITY_MEMBER_TWO_CANNOT_HAVE_SAME_VALUES);
                return false;
            }
            // Refuses a candidate with a prepend channel or zone when the priority-2 type is FIXED
            // or OPERATORSELECT.
            if (isPriority2TypeApplicable && isPriority1MemberPrepend)
            {
                self.SendInvalidError(CPSErrorCodes.SCAN_LIST_PRIORITY_MEMBER_TWO_TYPE_FIXED_OR_OPERATOR_SELECT_MEMBER_CANNOT_BE_UNASSIGNED);
                return false;
            } 
            return true;
        }

        /// <summary>
        /// The record reference and the type field it drives both exist only for priority-monitor
        /// scans.
        /// </summary>
        [HostNode("Applicable", "ScanLstGeneralRecord_A8921")]
        [HostNode("Visible", "ScanLstGeneralType_A9578")]
        [HostNode("Applicable", "ScanLstGeneralType_A9578")]
        public static bool ConIsScanTypePriorityMonitor(INode self)
        {
            IListField scanTypeNode = self.GetSibling("ScanLstGeneralScanType_A9058") as IListField;
            return scanTypeNode.Value == ScanLstGeneralScanType_A9058_Lov.ID_PRIORITYMON.Key;
        }

        [HostNode("PassiveValueSetter", "ScanLstGeneralType_A9578")]
        public static void ConLookupTrkSysTypeForScanLst(INode self)
        {
            // Runs passively on the type field itself, deriving its value from which refer set the
            // record reference currently points into.
            IRefField scanLstRecordNode = self.GetSibling("ScanLstGeneralRecord_A8921") as IRefField;
            IListField scanTypeNode = self.GetSibling("ScanLstGeneralScanType_A9058") as IListField;
            IListField scanLstTypeNode = self as IListField;
            // For a non-priority-monitor scan, or a prepend record, the type first falls back to
            // its Default value.
            if (scanTypeNode.Value != ScanLstGeneralScanType_A9058_Lov.ID_PRIORITYMON.Key || scanLstRecordNode.IsValuePrepend)
            {
                scanLstTypeNode.Value = scanLstTypeNode.Default;
            }
            // The refer-set test runs after the reset in every case. For example, a prepend record
            // whose CurReferSetType is "ASTRO25TrunkingSystem" still ends with ID_ASTRO25. Any
            // other set type leaves the reset or the current value.
            if (scanLstRecordNode.CurReferSetType == "CommonTypeIITrunkingSystem")
            {
                scanLstTypeNode.Value = ScanLstGeneralType_A9578_Lov.ID_II.Key;
            }
            else if (scanLstRecordNode.CurReferSetType == "ASTRO25TrunkingSystem")
            {
                scanLstTypeNode.Value = ScanLstGeneralType_A9578_Lov.ID_ASTRO25.Key;
            }
        }

        [HostNode("Applicable", "ScanLstGeneralDesignatedVoiceTxMemberType_A21524")]
        public static bool ConScanTypeIsNotVotingScanOrTxSteeringIsDis(INode self)
        {
            // This is the steering part of the designated voice Tx member rule. When false, the
            // member-type field and the member field are both inapplicable.
            IListField scanTypeNode = self.GetSibling("ScanLstGeneralScanType_A9058") as IListField;
            IBoolField txSteeringType = self.GetSibling("ScanLstAdvancedTxSteering_A9572") as IBoolField;
            return ((scanTypeNode.Value != ScanLstGeneralScanType_A9058_Lov.ID_VOTINGSCAN.Key) || (txSteeringType.Value == false));
        }
     
        [HostNode("Valid_ItemValue", "ScanLstGeneralDesignatedVoiceTxMemberType_A21524")]
        public static bool ConIsPriorityMonitorScanValid(INode self, String value)
        {
            IListField scanTypeNode = self.GetSibling("ScanLstGeneralScanType_A9058") as IListField;
            // The restriction covers only priority-monitor and multisystem talkgroup scans. Every
            // other scan type accepts any member type.
            if (scanTypeNode.Value != ScanLstGeneralScanType_A9058_Lov.ID_PRIORITYMON.Key && scanTypeNode.Value != ScanLstGeneralScanType_A9058_Lov.ID_MULTISYSTEMTALKGROUP.Key)
            {
                return true;
            }
            // For those two scan types, only TALKBACK or SELECTEDCHANNEL is allowed. FIXED, for
            // instance, reaches the error below.
            if (value == ScanLstGeneralDesignatedVoiceTxMemberType_A21524_Lov.ID_TALKBACK.Key 
                || value == ScanLstGeneralDesignatedVoiceTxMemberType_A21524_Lov.ID_SELECTEDCHANNEL.Key)
            {
                return true;
            }
            self.SendInvalidError(CPSErrorCodes.SCAN_LIST_TYPE_PRIORITY_MONITOR_SCAN_MEMBER_TYPE_MESSGAE);
            return false;
        }

        private static bool IsPriority2TypeApplicable(INode self)
        {
            // Priority 2 applies for any priority-monitor scan, or for a conventional scan with
            // dynamic priority off. Conventional with dynamic priority on gives false, and voting
            // scan always gives false.
            IListField scanTypeNode = self.GetSibling("ScanLstGeneralScanType_A9058") as IListField;
            IBoolField dynamicPriorityNode = self.GetSibling("ScanLstGeneralDynamicPriority_A7915") as IBoolField;
            return (scanTypeNode.Value == ScanLstGeneralScanType_A9058_Lov.ID_PRIORITYMON.Key || (scanTypeNode.Value == ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key && dynamicPriorityNode.Value == false));
        }

        #endregion
    }
}
