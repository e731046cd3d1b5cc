/*
 * Supplies the rule methods for consolidated-action records in the radio ergonomics configuration.
 * Each method is bound by its HostNode attribute to one or more named fields and a rule kind:
 * item-value validity, applicability, validity, passive value setting, visibility or editability.
 * Applicability mostly follows the record's own ActionID list value. Visibility and editability
 * follow the ActionType list field of the record three parents up, which owns the recset of action
 * records. The alert-interval rules work as a set: under ExitGeofence the setter writes 255 for
 * voice announcements, the editable rule locks the field, and the validator rejects any other
 * value there.
 */
namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration

{
    using ASTRO.RadioFeatures.Consts;
    using Pritatro.Common.CustomException;
    using BL.Core.Interface;
    using Pritatro.CommonCPS.Server.EntityModel;

    [ConstraintSettingClass("ConsolidatedActions", ConstraintLevel.ByCodePlex)]
    public class ConsolidatedActions_Internal
    {
        /// <summary>
        /// 00-15.00.00 - 
        /// </summary>
        [ProductCPVersion(Version = "-15.00.00")]
        [HostNode("Valid_ItemValue",
            "RadioErgoConfigACActionID_A36590")]
        public static bool ConModeAndGPSCannotBothBeConfigured(INode self, string value)
        {
            bool result = true;
            IRecSet recSet = self.RecSet;
            var gpsReport = recSet.GetSibling("RadioErgoConfigACGpsReport_A36587") as IBoolField;
            // Compares the incoming value parameter, not the ActionID field itself. Only Mode is
            // rejected, and only while the sibling GpsReport flag of the record set is true; any
            // other value passes whatever GpsReport holds.
            if (value == RadioErgoConfigACActionID_A36590_Lov.ID_MODE.Key)
            {
                if (gpsReport.Value)
                {
                    result = false;
                    // The error is reported through the node as well as signalled by the false
                    // result.
                    self.SendInvalidError(CPSErrorCodes.MON_CS_03_DLGT_08_INVALID);
                }
            }
            return result;
        }

        /// <summary>
        /// 00-15.00.00 - 
        /// </summary>
        [HostNode("Applicable", "RadioErgoConfigACGeneralIndex_A36591")]
        [ProductCPVersion(Version = "-15.00.00")]
        public static bool ConStsXIndexApplicable(INode self)
        {
            var actionID = self.GetSibling("RadioErgoConfigACActionID_A36590") as IListField;
            // Index applies only to DirectStatus actions; this variant ignores the outer action
            // type.
            if (actionID.Value == RadioErgoConfigACActionID_A36590_Lov.ID_DIRECTSTATUS.Key)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 15.00.00 -
        /// </summary>
        [ProductCPVersion(Version = "15.00.00")]
        [HostNode("Applicable", "RadioErgoConfigACGeneralIndex_A36591")]
        public static bool ConStsXIndexApplicable_717(INode self)
        {
            // Targets the same field and rule as ConStsXIndexApplicable and differs in its
            // ProductCPVersion attribute; unlike that method, it also reads the outer ActionType.
            var actionID = self.GetSibling("RadioErgoConfigACActionID_A36590") as IListField;
            // Three parents up is the record that owns the recset of action records; its
            // ActionType governs every action beneath it.
            var stsRecord = self.Parent.Parent.Parent as IRecord;
            var actionType = stsRecord.GetField("RadioErgoConfigACActionType_A42871") as IListField;
            // General and ExitGeofence allow Index for DirectStatus or DirectMessage, while
            // Control allows it only for DirectStatus. For example, Control with DirectMessage
            // gives false, ExitGeofence with DirectMessage gives true, and any other action type
            // gives false.
            if (((actionType.Value == RadioErgoConfigACActionType_A42871_Lov.ID_GENERAL.Key ||
                actionType.Value == RadioErgoConfigACActionType_A42871_Lov.ID_EXITGEOFENCE.Key) && 
                (actionID.Value == RadioErgoConfigACActionID_A36590_Lov.ID_DIRECTSTATUS.Key || 
                 actionID.Value == RadioErgoConfigACActionID_A36590_Lov.ID_DIRECTMESSAGE.Key)) ||
                (actionType.Value == RadioErgoConfigACActionType_A42871_Lov.ID_CONTROL.Key && 
                 actionID.Value == RadioErgoConfigACActionID_A36590_Lov.ID_DIRECTSTATUS.Key))
                return true;
            else
                return false;
        }


        [HostNode("Applicable", "RadioErgoConfigACGeneralZone_A36592")]
        public static bool ConZoneApplicable(INode self)
        {
            IListField actionID = self.GetSibling("RadioErgoConfigACActionID_A36590") as IListField;
            // Zone applies only to Mode actions.
            if (actionID.Value == RadioErgoConfigACActionID_A36590_Lov.ID_MODE.Key)
                return true;
            else
                return false;
        }

        [HostNode("Applicable",
            "RadioErgoConfigACGeneralChannel_A36593")]
        public static bool ConChannelApplicable(INode self)
        {
            IRefField zone = self.GetSibling("RadioErgoConfigACGeneralZone_A36592") as IRefField;
            IListField actionID = self.GetSibling("RadioErgoConfigACActionID_A36590") as IListField;
            // Channel needs both a Mode action and a Zone whose IsValuePrepend is false; if either
            // fails, the method returns false.
            if (zone.IsValuePrepend ||
                actionID.Value != RadioErgoConfigACActionID_A36590_Lov.ID_MODE.Key)
                return false;
            return true;
        }

        [HostNode("Applicable", "RadioErgoConfigACAlertAudioFile_A42875")]
        [HostNode("Applicable",
            "RadioErgoConfigACAlertInterval_A42877")]
        public static bool ConAlertAliasAudioFileIntervalApplicable(INode self)
        {
            // One method serves both the audio file and the interval field, so both apply only to
            // voice announcement actions.
            IListField actionID = self.GetSibling("RadioErgoConfigACActionID_A36590") as IListField;
            return actionID.Value == RadioErgoConfigACActionID_A36590_Lov.ID_VOICEANNOUCEMENT.Key;
        }

        [HostNode("Applicable", "RadioErgoConfigACGeneralTEXTMESSAGE_42913")]
        public static bool ConTextMsgApplicable(INode self)
        {
            IListField actionID = self.GetSibling("RadioErgoConfigACActionID_A36590") as IListField;
            // Text message, Tx power change and mute SSA each map one field to a single ActionID
            // value.
            return actionID.Value == RadioErgoConfigACActionID_A36590_Lov.ID_TEXTMESSAGE.Key;
        }

        [HostNode("Applicable", "RadioErgoConfigACGeneralTxPowerChange__42916")]
        public static bool ConTxPowerChangeApplicable(INode self)
        {
            IListField actionID = self.GetSibling("RadioErgoConfigACActionID_A36590") as IListField;
            return actionID.Value == RadioErgoConfigACActionID_A36590_Lov.ID_TXPOWER.Key;
        }

        [HostNode("Applicable", "RadioErgoConfigACGeneralMuteSSA__42917")]
        public static bool ConMuteSSAApplicable(INode self)
        {
            IListField actionID = self.GetSibling("RadioErgoConfigACActionID_A36590") as IListField;
            return actionID.Value == RadioErgoConfigACActionID_A36590_Lov.ID_MUTESSA.Key;
        }

        [HostNode("Valid", "RadioErgoConfigACAlertInterval_A42877")]
        public static bool ConCAAlertIntervalIsValid(INode self)
        {
            IRecord actionRecord = self.Parent.Parent.Parent as IRecord;
            // Under a Control action type no interval check runs, and the value is always valid.
            IListField actionType = actionRecord.GetField("RadioErgoConfigACActionType_A42871") as IListField;
            //check for other action types
            if (actionType.Value != RadioErgoConfigACActionType_A42871_Lov.ID_CONTROL.Key)
            {
                // Walks every action record in the same recset, including the node's own; record
                // keeps the own one so the pair check can skip it.
                IRecSet actionTypeList = self.Parent.Parent as IRecSet;
                IRecord record = self.Parent as IRecord;
                IIntegerField alertInterval = self as IIntegerField;
                IListField currentActionID = record.GetField("RadioErgoConfigACActionID_A36590") as IListField;
                foreach (IRecord list in actionTypeList)
                {
                    IListField actionID = list.GetField("RadioErgoConfigACActionID_A36590") as IListField;
                    IIntegerField timer = list.GetField("RadioErgoConfigACAlertInterval_A42877") as IIntegerField;
                    // Pair check: two different voice announcement records that both have an
                    // interval below 255 are rejected. For example, under General, intervals 10
                    // and 20 fail, while 10 and 255 pass. It fires only when the node's own record
                    // is itself a voice announcement.
                    if (record != list &&
                        actionID.Value == RadioErgoConfigACActionID_A36590_Lov.ID_VOICEANNOUCEMENT.Key &&
                        timer.Value < 255 && alertInterval.Value < 255 &&
                        currentActionID.Value == RadioErgoConfigACActionID_A36590_Lov.ID_VOICEANNOUCEMENT.Key)
                    {
                        self.SendInvalidError(CPSErrorCodes.RADIO_MSG_RANGE_INVALID);
                        return false;
                    }
                    //check only for exit geo fence
                    else if (actionType.Value == RadioErgoConfigACActionType_A42871_Lov.ID_EXITGEOFENCE.Key)
                    {
                        // Under ExitGeofence, every voice announcement record, the node's own
                        // included, must hold 255. This is reached only when the pair check did
                        // not fire for that record, and the first failure ends the loop.
                        if (actionID.Value == RadioErgoConfigACActionID_A36590_Lov.ID_VOICEANNOUCEMENT.Key && timer.Value != 255)
                        {
                            self.SendInvalidError(CPSErrorCodes.RADIO_MSG_INVALID);
                            return false;
                        }
                    }
                }
            }
            // Reached when no record failed either check.
            return true;
        }

        [ReferSet("ActionConsolidation")]
        [HostNode("PassiveValueSetter", "RadioErgoConfigACAlertInterval_A42877")]
        public static void ConSetAlertIntervalValue_AlertInterval(INode self)
        {
            // Writes 255 only for a voice announcement under ExitGeofence; in every other case the
            // field keeps its value. This is the value ConCAAlertIntervalIsValid demands in that
            // case.
            IRecord actionRecord = self.Parent.Parent.Parent as IRecord;
            IListField actionType = actionRecord.GetField("RadioErgoConfigACActionType_A42871") as IListField;
            IListField actionID = self.GetSibling("RadioErgoConfigACActionID_A36590") as IListField;
            if (actionID.Value == RadioErgoConfigACActionID_A36590_Lov.ID_VOICEANNOUCEMENT.Key &&
                actionType.Value == RadioErgoConfigACActionType_A42871_Lov.ID_EXITGEOFENCE.Key)
            {
                (self as IIntegerField).Value = 255;
            }
        }

        /// <summary>
        /// 15.00.00 - 
        /// </summary>
        [ReferSet("ActionConsolidation")]
        [HostNode("Visible", "RadioErgoConfigACGeneralZone_A36592")]
        [HostNode("Visible",
            "RadioErgoConfigACGeneralChannel_A36593")]
        [ProductCPVersion(Version = "15.00.00")]
        public static bool ConActionTypeIsGeneralOrControl(INode self)
        {
            // Zone and Channel are visible under General or Control only; applicability still
            // limits them to Mode actions.
            IRecord actionRecord = self.Parent.Parent.Parent as IRecord;
            IListField actionType = actionRecord.GetField("RadioErgoConfigACActionType_A42871") as IListField;
            return actionType.Value == RadioErgoConfigACActionType_A42871_Lov.ID_GENERAL.Key ||
                actionType.Value == RadioErgoConfigACActionType_A42871_Lov.ID_CONTROL.Key;
        }

        /// <summary>
        /// 15.00.00 - 
        /// </summary>
        [ReferSet("ActionConsolidation")]
        [HostNode("Visible", "RadioErgoConfigACGeneralIndex_A36591")]
        [ProductCPVersion(Version = "15.00.00")]
        public static bool ConActionTypeIsGeneralOrExitOrControl(INode self)
        {
            // Index is visible under General, ExitGeofence or Control, the same three types
            // ConStsXIndexApplicable_717 accepts.
            IRecord actionRecord = self.Parent.Parent.Parent as IRecord;
            IListField actionType = actionRecord.GetField("RadioErgoConfigACActionType_A42871") as IListField;
            return actionType.Value == RadioErgoConfigACActionType_A42871_Lov.ID_GENERAL.Key ||
                actionType.Value == RadioErgoConfigACActionType_A42871_Lov.ID_EXITGEOFENCE.Key ||
                actionType.Value == RadioErgoConfigACActionType_A42871_Lov.ID_CONTROL.Key;
        }

        [ReferSet("ActionConsolidation")]
        [HostNode("Visible", "RadioErgoConfigACAlertAudioFile_A42875")]
        [HostNode("Visible",
            "RadioErgoConfigACAlertInterval_A42877")]
        public static bool ConActionTypeIsGeneralOrExitOrPA(INode self)
        {
            // Audio file and interval are visible under General, ExitGeofence or
            // PersonnelAccountability. Control, the type the interval validator skips, is left
            // out.
            IRecord actionRecord = self.Parent.Parent.Parent as IRecord;
            IListField actionType = actionRecord.GetField("RadioErgoConfigACActionType_A42871") as IListField;
            return actionType.Value == RadioErgoConfigACActionType_A42871_Lov.ID_GENERAL.Key ||
                actionType.Value == RadioErgoConfigACActionType_A42871_Lov.ID_EXITGEOFENCE.Key ||
                actionType.Value == RadioErgoConfigACActionType_A42871_Lov.ID_PERSONNELACCOUNTABILITY.Key;
        }

        [ReferSet("ActionConsolidation")]
        [HostNode("Visible", "RadioErgoConfigACGeneralTEXTMESSAGE_42913")]
        public static bool ConActionTypeIsGeneralOrExit(INode self)
        {
            // Text message is visible under General or ExitGeofence.
            IRecord actionRecord = self.Parent.Parent.Parent as IRecord;
            IListField actionType = actionRecord.GetField("RadioErgoConfigACActionType_A42871") as IListField;
            return actionType.Value == RadioErgoConfigACActionType_A42871_Lov.ID_GENERAL.Key ||
                actionType.Value == RadioErgoConfigACActionType_A42871_Lov.ID_EXITGEOFENCE.Key;
        }

        [ReferSet("ActionConsolidation")]
        [HostNode("Visible", "RadioErgoConfigACGeneralMuteSSA__42917")]
        [HostNode("Visible", "RadioErgoConfigACGeneralTxPowerChange__42916")]
        public static bool ConActionTypeIsGeneral(INode self)
        {
            // Mute SSA and Tx power change are visible under General only.
            IRecord actionRecord = self.Parent.Parent.Parent as IRecord;
            IListField actionType = actionRecord.GetField("RadioErgoConfigACActionType_A42871") as IListField;
            return actionType.Value == RadioErgoConfigACActionType_A42871_Lov.ID_GENERAL.Key;
        }

        [ReferSet("ActionConsolidation")]
        [HostNode("Editable", "RadioErgoConfigACAlertInterval_A42877")]
        public static bool ConActionTypeIsNotExit(INode self)
        {
            // The interval is locked under ExitGeofence, where the passive setter supplies 255 for
            // voice announcements.
            IRecord actionRecord = self.Parent.Parent.Parent as IRecord;
            IListField actionType = actionRecord.GetField("RadioErgoConfigACActionType_A42871") as IListField;
            return actionType.Value != RadioErgoConfigACActionType_A42871_Lov.ID_EXITGEOFENCE.Key;
        }
    }
}
