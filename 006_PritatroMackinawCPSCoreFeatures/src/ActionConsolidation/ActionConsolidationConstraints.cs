/*
 * These are constraint callbacks for the action consolidation configuration. The boolean ones
 * decide whether a field applies, or whether a list index may be offered, from values in the
 * section passed as self. The void ones queue ModifyDataTask entries on a ContainerTask to adjust
 * dependent fields. They keep no state of their own: row sections climb to their
 * ActionConsolidation through ParentRecset.ParentSection.Parent, and a template row with no
 * ParentRecset is matched against each record's TemplateNode in feature ActionConsolidation_4008.
 * Most checks turn on the General action type and each row's action ID, and a few call
 * CalculateValidity on related fields so those are rechecked in step.
 */
using System;
using System.Linq;
using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using SeldeTro;
using SeldeTro.UndoRedo;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalWide;
using Pritatro.MackinawCPS.CoreFeatures.PersonnelAccountability;
using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;

namespace Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation
{
    /// <summary>
    /// This class contains a collection of methods to be used as constraint functions for the Action Consolidation feature.
    /// </summary>
    public static class ActionConsolidationConstraints
    {
        #region constraint for siren type

        /// <summary>
        /// Not applicable when the siren type is NoChange.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConWhenSirenTypeIsNoChange(IAcpFeatureSection self)
        {
            // self is taken to be the General section, since the siren type field lives there.
            General general = self as General;

            // Example: a siren type of NoChange_0 gives false, which hides the dependent field;
            // any other siren type gives true.
            if (general.RadioErgoConfigACSirenType_A36584.Value == RadioErgoConfigACSirenType.NoChange_0)
            {
                return false;
            }
            return true;
        }

        #endregion

        #region constraints for GPS report error strategy

        internal static bool ConGPSReportErrStrategyApplicable(IAcpFeatureSection self)
        {
            General general = self as General;
            // The GPS report error strategy applies only when the GPS report flag is on; with the
            // flag off, there is no report whose failure needs a strategy.
            if (general.RadioErgoConfigACGpsReport_A36587.Value == true)
            {
                return true;
            }
            return false;
        }

        internal static bool ConGPSAndModeCannotBothBeConfigured(IAcpFeatureSection self)
        {
            General general = self as General;
            // Every row of the consolidated actions recset is scanned. Child 10615 of the parent
            // is that embedded recset, and child 10614 of each row is its inner section. Any row
            // set to SSA_GPS_PING_Mode_Toggle_74 while GPS report is on fails the constraint.
            foreach (ConsolidatedActionsInner csp in self.Parent[10615].EmbeddedRecset)
            {
                if (((csp[10614] as ConsolidatedActionsInnerSection).RadioErgoConfigACActionID_A36590).Value == RadioErgoConfigACActionID.SSA_GPS_PING_Mode_Toggle_74
                    && general.RadioErgoConfigACGpsReport_A36587.Value == true)
                {
                    return false;
                }
            }
            return true;
        }

        #endregion

        #region constraints for channel and zone

        /// <summary>
        /// Sets the general "action allowed" field from the configured actions.
        /// </summary>
        /// <param name="self"></param>
        /// <param name="task"></param>
        internal static void ConValueSetActionAllowedOnResponseSelector(IAcpFeatureSection self, ContainerTask task)
        {
            // self is one row's inner section. Its owning ActionConsolidation is reached by going
            // up through the row recset and the section that embeds it.
            ConsolidatedActionsInnerSection consolidatedActionsInnerSection = self as ConsolidatedActionsInnerSection;
            ActionConsolidation parentRoot = self.ParentRecset.ParentSection.Parent as ActionConsolidation;

            AcpFieldX<bool, string> fieldGenActionAllowed = parentRoot.General.RadioErgoConfigACGeneralActionAllowed_A36579;

            ConsolidatedActionsInnerRecset innerRecset = self.ParentRecset as ConsolidatedActionsInnerRecset;

            // This counts the rows whose action is Emergency_75; more than one such row makes the
            // general action not allowed.
            int ruleViolationCount = 0;
            foreach (ConsolidatedActionsInner innerCollection in innerRecset)
            {
                // The first row found with action 74 queues false and returns at once. In that
                // case the Emergency count and the alert interval step below never run for this
                // call.
                if ((innerCollection[10614] as ConsolidatedActionsInnerSection).RadioErgoConfigACActionID_A36590.Value
                    == RadioErgoConfigACActionID.SSA_GPS_PING_Mode_Toggle_74) 
                {
                    task.AddTask(new ModifyDataTask<bool>(fieldGenActionAllowed, false));
                    return;
                }
                else if ((innerCollection[10614] as ConsolidatedActionsInnerSection).RadioErgoConfigACActionID_A36590.Value
                    == RadioErgoConfigACActionID.Emergency_75)
                {
                    ruleViolationCount++;
                }
            }

            // Example: rows with IDs [75, 260, 75] give a count of 2 and queue false, while rows
            // with IDs [75, 260] give a count of 1 and queue true.
            if (ruleViolationCount > 1)
            {
                task.AddTask(new ModifyDataTask<bool>(fieldGenActionAllowed, false));
            }
            else
            {
                task.AddTask(new ModifyDataTask<bool>(fieldGenActionAllowed, true));
            }

            // When the action type is Exit and this row is a Normal Alert, the row's alert
            // interval is forced to 255. This matches what ConSetAlertIntervalValue does for every
            // row when the type changes to Exit.
            if (parentRoot.General.RadioErgoConfigACActionType_A42871.Value == RadioErgoConfigACActionType.Exit_2
                && consolidatedActionsInnerSection.RadioErgoConfigACActionID_A36590.Value == RadioErgoConfigACActionID.Normal_Alert_260)
            {
                task.AddTask(new ModifyDataTask<int>(consolidatedActionsInnerSection.RadioErgoConfigACAlertInterval_A42877, 255));
            }

            return;
        }

        /// <summary>
        /// Whenever the selected action is "forward GPS PING response". The zone feature should become visible. Otherwise, it is invisible.
        /// </summary>
        /// <param name="self">The corresponding Consolidated Actions feature node of this constraint function.</param>
        /// <returns></returns>
        internal static bool ConZoneApplicable(IAcpFeatureSection self)
        {
            ConsolidatedActionsInnerSection consolidatedActionsInnerSection = self as ConsolidatedActionsInnerSection;

            // The zone field applies only to rows whose action is SSA_GPS_PING_Mode_Toggle_74.
            if (consolidatedActionsInnerSection.RadioErgoConfigACActionID_A36590.Value == RadioErgoConfigACActionID.SSA_GPS_PING_Mode_Toggle_74)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// index 75 or 259 when actiontype=general or exit; index 75 when actiontype=control or invalid sim
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConStsXIndexApplicable(IAcpFeatureSection self)
        {
            AcpListField fieldActionId = (self as ConsolidatedActionsInnerSection).RadioErgoConfigACActionID_A36590;
            ActionConsolidation parentRoot = self.ParentRecset.ParentSection.Parent as ActionConsolidation;
            // If the row is not attached under an ActionConsolidation, parentRoot is null and the
            // method returns false.
            if (parentRoot != null)
            {
                // Because && binds tighter than ||, this reads as (type General or Exit, with ID
                // 75 or 259) or (type Control or Invalid_Sim, with ID 75). Example: Control with
                // 259 gives false, and Exit with 259 gives true.
                if ((parentRoot.General.RadioErgoConfigACActionType_A42871.Value == RadioErgoConfigACActionType.General_1
                    || parentRoot.General.RadioErgoConfigACActionType_A42871.Value == RadioErgoConfigACActionType.Exit_2) 
                    && (fieldActionId.Value == RadioErgoConfigACActionID.Emergency_75 || fieldActionId.Value == RadioErgoConfigACActionID.Console_Alert_Request_259)
                    || (parentRoot.General.RadioErgoConfigACActionType_A42871.Value == RadioErgoConfigACActionType.Control_0
                    || parentRoot.General.RadioErgoConfigACActionType_A42871.Value == RadioErgoConfigACActionType.Invalid_Sim_5)
                    && (fieldActionId.Value == RadioErgoConfigACActionID.Emergency_75)) 
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Not applicable when the relay pattern is No Change.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConRelayPatternErrStrategyApplicable(IAcpFeatureSection self)
        {
            General general = self as General;
            // A relay pattern of No_Change_0 hides the relay error strategy field; any other
            // pattern shows it.
            if (general.RadioErgoConfigACRelayPattern_A36582.Value == RadioErgoConfigACRelayPattern.No_Change_0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The channel is applicable when the selected action is Forward GPS PING response(74) and a zone is referenced,
        /// unless the referenced zone is a dynamic zone.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConChannelApplicable(IAcpFeatureSection self)
        {
            ConsolidatedActionsInnerSection consolidatedActionsInnerSection = self as ConsolidatedActionsInnerSection;
            AcpRecRefField zone = consolidatedActionsInnerSection.RadioErgoConfigACGeneralZone_A36592;

            // ReferencedNode is cast to a zone record. If the cast gives null, the dynamic-zone
            // test is skipped and only the action and zone value decide.
            Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment zoneCS = zone.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment;
            // A dynamic zone hides the channel before the action ID is even looked at, so a row
            // with action 74 and a dynamic zone still gives false.
            if (zoneCS != null && zoneCS.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value)
            {
                return false;
            }

            // A zone value of 0 means no zone is referenced. Example: action 74 with zone 3, which
            // is not dynamic, gives true; action 74 with zone 0 gives false.
            if (consolidatedActionsInnerSection.RadioErgoConfigACActionID_A36590.Value == RadioErgoConfigACActionID.SSA_GPS_PING_Mode_Toggle_74 && zone.Value != 0)
            {
                return true;
            }
            return false;
        }


        #endregion

        #region constraints for action id

        /// <summary>
        /// hide/unhide of the combobox values of action id as per the action type and the GPS report setting
        /// </summary>
        /// <param name="self"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        internal static bool ConModeAndGPSCannotBothBeConfigured(IAcpFeatureSection self, int index) 
        {
            // index is a candidate action ID in the combo box, and returning false removes it from
            // the choices. The outcome depends on the General action type and the GPS report flag,
            // not on the row's current value.
            ActionConsolidation actionConsolidation = self.ParentRecset.ParentSection.Parent as ActionConsolidation;
            AcpListField actionType = actionConsolidation.General.RadioErgoConfigACActionType_A42871;
            switch(index)
            {
                // Example: with GPS report on, index 74 is hidden whatever the action type; with
                // GPS report off, it is still hidden for PA, Exit and VPOF.
                case RadioErgoConfigACActionID.SSA_GPS_PING_Mode_Toggle_74:
                    if (actionConsolidation.General.RadioErgoConfigACGpsReport_A36587.Value || actionType.Value == RadioErgoConfigACActionType.PA_3 
                        || actionType.Value == RadioErgoConfigACActionType.Exit_2
                        || actionType.Value == RadioErgoConfigACActionType.VPOF_4)
                    {
                        return false;
                    }
                    break;
                case RadioErgoConfigACActionID.Emergency_75:
                    if (actionType.Value == RadioErgoConfigACActionType.PA_3 || actionType.Value == RadioErgoConfigACActionType.VPOF_4)
                    {
                        return false;
                    }
                    break;
                case RadioErgoConfigACActionID.Normal_Alert_260:
                    if (actionType.Value == RadioErgoConfigACActionType.Control_0)
                    { 
                        return false;
                    }
                    break;
                // The Emergency_Exit_42 and User_Select_262 cases fall through to one test. Both
                // are offered only for the General action type, because every other type is listed
                // in the test.
                case RadioErgoConfigACActionID.Emergency_Exit_42:
                case RadioErgoConfigACActionID.User_Select_262:
                    if (actionType.Value == RadioErgoConfigACActionType.Exit_2 || actionType.Value == RadioErgoConfigACActionType.PA_3
                        || actionType.Value == RadioErgoConfigACActionType.Control_0 || actionType.Value == RadioErgoConfigACActionType.VPOF_4 
                        || actionType.Value == RadioErgoConfigACActionType.Invalid_Sim_5)
                    {
                        return false;
                    }
                    break;
                // The Telemetry_Msg_160 and Console_Alert_Request_259 cases hide the same types.
                // Both remain available for General and Exit only.
                case RadioErgoConfigACActionID.Telemetry_Msg_160:
                    if (actionType.Value == RadioErgoConfigACActionType.PA_3 || actionType.Value == RadioErgoConfigACActionType.Control_0
                        || actionType.Value == RadioErgoConfigACActionType.VPOF_4 || actionType.Value == RadioErgoConfigACActionType.Invalid_Sim_5)
                    {
                        return false;
                    }
                    break;
                case RadioErgoConfigACActionID.Console_Alert_Request_259:
                    if (actionType.Value == RadioErgoConfigACActionType.PA_3 || actionType.Value == RadioErgoConfigACActionType.Control_0
                        || actionType.Value == RadioErgoConfigACActionType.VPOF_4 || actionType.Value == RadioErgoConfigACActionType.Invalid_Sim_5)
                    {
                        return false;
                    }
                    break;
            }
            // Action IDs without a case here are offered for every action type.
            return true;
        }

        #endregion

        #region constraint for RELAY pattern error strategy

        internal static bool ConRelayPatternIsValidWhenURCEquipped(IAcpFeatureSection self, int index)
        {
            General general = self as General;
            // With the Front_Display_2 dual radio selection, every relay pattern index is
            // accepted.
            if(general.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == RadWideDualRadioSelection.Front_Display_2)
            {
                return true;
            }
            // Otherwise, only No_Change_0 is offered unless the radio-wide universal relay
            // controller flag is set, in which case every index is accepted.
            return (index == RadioErgoConfigACRelayPattern.No_Change_0 || general.RefRadioWide.LightbarPattern.RadWideUniversalRelayControllerEquipped_A37191.Value);
        }

        #endregion

        #region constraint for AC siren type index valid

        internal static bool ConACSirenTypeIndexValid(IAcpFeatureSection self, int index)
        {
            General general = self as General;
            AcpListField fieldSirenOperation = general.RefRadioErgonomicsWide.PASiren.RadErgoWidePASirenSirenOperation_A9139;

            // Front_Display_2 bypasses all siren filtering, so every siren type index is offered.
            if(general.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == RadWideDualRadioSelection.Front_Display_2)
            {
                return true;
            }

            bool show = true;
            switch(index)
            {
                case RadioErgoConfigACSirenType.HLTONE_5:
                    // The two arms together mean HLTONE_5 is shown only when operation is
                    // EmissionOnOff_2 and Hi-Lo airhorn tones are off. Example: EmissionOnOff with
                    // tones on hides it, and StateHorn hides it as well.
                    if((fieldSirenOperation.Value == RadErgoWidePASirenSirenOperation.EmissionOnOff_2 && general.RefRadioErgonomicsWide.PASiren.RadErgoWidePASirenHiLoAirhornTones_A8200.Value == true)
                        || fieldSirenOperation.Value != RadErgoWidePASirenSirenOperation.EmissionOnOff_2)
                    {
                        show = false;
                    }
                    break;
                case RadioErgoConfigACSirenType.Lower_Tone_to_Selected_Tone_7:
                    // Lower tone to selected tone is hidden only for the StateHorn_0 operation.
                    if (fieldSirenOperation.Value == RadErgoWidePASirenSirenOperation.StateHorn_0)
                    {
                        show = false;
                    }
                    break;
                // NoChange_0 stays in the list for every siren operation.
                case RadioErgoConfigACSirenType.NoChange_0:
                    break;
                default:
                    // Every other siren type index is offered only when the siren operation is
                    // EmissionOnOff_2.
                    if (fieldSirenOperation.Value != RadErgoWidePASirenSirenOperation.EmissionOnOff_2)
                    {
                        show = false;
                    }
                    break;
            }
            return show;
        }

        #endregion

        #region constraint for AC error strategy if the Action Type is "VPOF"

        internal static bool ConErrStrategyValid(IAcpFeatureSection self, int index)
        {
            // self is a row section, and its root General action type is read. Under VPOF_4, the
            // Undefined_0 error strategy is removed from the choices; other indices and types
            // pass.
            if ((self.ParentRecset.ParentSection.Parent as ActionConsolidation).General.RadioErgoConfigACActionType_A42871.Value == RadioErgoConfigACActionType.VPOF_4
                && index == RadioErgoConfigACErrStrategy.Undefined_0)
            {
                return false;
            }
            return true;
        }

        #endregion


        #region constraint for channel
        internal static bool ConChannelValidity(IAcpFeatureSection self, int index)
        {
            ConsolidatedActionsInnerSection consolidatedActionsInnerSection = self as ConsolidatedActionsInnerSection;
            bool show = true;
            // The Undefined channel is withheld only for a row with action 74 and a defined zone,
            // so such a row must pick an actual channel. Example: action 74 with zone Undefined
            // still offers Undefined.
            if (index == RadioErgoConfigACNormalChannel.Undefined_0 && consolidatedActionsInnerSection.RadioErgoConfigACActionID_A36590.Value 
                == RadioErgoConfigACActionID.SSA_GPS_PING_Mode_Toggle_74
                && consolidatedActionsInnerSection.RadioErgoConfigACGeneralZone_A36592.Value != RadioErgoConfigACGeneralZone.Undefined_0)
            {
                show = false;
            }
            return show;
        }
        #endregion

        #region constraint for zone

        /// <summary>
        /// Checks whether it is normal or dynamic one based
        /// </summary>
        /// <param name="self"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public static bool ConZoneReferencedIsNormalOrDynamicOneBased(IAcpFeatureSection self, int index)
        {
            // Index 0 is accepted before any field lookup.
            if(index == 0)
            {
                return true;
            }

            bool show = true;
            AcpRecRefField fieldZone = null;
            Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment csZone = null;

            // The zone reference field is chosen by the concrete section type, so the same check
            // serves home mode, conventional signaling revert, OTAC and consolidated action rows.
            if (self is Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.HomeMode)
            {
                fieldZone = (self as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.HomeMode).RadErgoWideHomeModeZone_A9691;
            }
            else if (self is Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.Signaling)
            {
                fieldZone = (self as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.Signaling).CnvPerSignalingRevertZone_A13269;
            }
            else if (self is  Pritatro.MackinawCPS.CoreFeatures.ConventionalWide.OTACInnerSection)
            {
                fieldZone = (self as Pritatro.MackinawCPS.CoreFeatures.ConventionalWide.OTACInnerSection).CnvWideASTROOTACZone_A8645;
            }
            else if (self is Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation.ConsolidatedActionsInnerSection)
            {
                fieldZone = (self as Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation.ConsolidatedActionsInnerSection).RadioErgoConfigACGeneralZone_A36592;

            }

            // Indices below zero or beyond the referenced recset's count are accepted without
            // inspection.
            if (index < 0 || index > fieldZone.RefRecset.Count)
            {
                return true;
            }

            if (fieldZone != null)
            {
                // Zone indices are one-based against the recset. Example: index 1 reads
                // RefRecset[0], and index 4 reads RefRecset[3].
                csZone = fieldZone.RefRecset[index - 1] as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment;
            }
            // Zones without an RSI section are checked only for being dynamic.
            if (csZone != null)
            {
                // A zone is hidden when it is dynamic, or when it has an RSI section whose mode is
                // anything other than Current_0.
                if (csZone.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value || (csZone.RSI != null && csZone.RSI.ZoneChannelAssignmentRSIMode_A41831.Value != ZoneChannelAssignmentRSIMode.Current_0))
                {
                    show = false;
                }
            }
            return show;
        }

        #endregion

        #region constraint for third party notification reply error strategy

        internal static bool ConThirdPartyNotiErrStategyApp(IAcpFeatureSection self)
        {
            General general = self as General;
            // The third-party notification error strategy applies whenever a third-party
            // notification other than Undefined_0 is chosen.
            return (general.RadioErgoConfigAC3rdPartyNotification_A41510.Value != RadioErgoConfigAC3rdPartyNotification.Undefined_0);
        }

        #endregion

        #region constraint for interval and External Alert Aliasing fields
        /// <summary>
        /// Get the applicablity of Alert interval and audio file fields per the action id value.
        /// If action Id value is Normal_Alert_(260), then we have to be show these fields.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConAlertAliasAudioFileIntervalApplicable(IAcpFeatureSection self)
        {
            ConsolidatedActionsInnerSection source    = self as ConsolidatedActionsInnerSection;
            ConsolidatedActionsInnerRecset  innerRecs = self.ParentRecset as ConsolidatedActionsInnerRecset;
            // Before it answers, the method asks every row's alert interval to recompute its
            // validity. Interval validity compares rows with each other (see
            // ConCAAlertIntervalIsValid), so one row's action change can affect the others.
            if ((null != innerRecs) && (innerRecs.Count > 0))
            {
                foreach (FeatureNode fNode in innerRecs)
                {
                    ConsolidatedActionsInner line = fNode as ConsolidatedActionsInner;
                    if (null != line)
                    {
                        line.ConsolidatedActionsInnerSection.RadioErgoConfigACAlertInterval_A42877.CalculateValidity();
                    }
                }
            }
            // This row's alert and interval fields apply only when its own action is
            // Normal_Alert_260.
            return source.RadioErgoConfigACActionID_A36590.Value == RadioErgoConfigACActionID.Normal_Alert_260;
        }
        #endregion

        #region constraint for action type

        internal static bool ConACActionTypeIsApplicable(IAcpFeatureSection self)
        {
            // Each PerAccListTableInner row that references this ActionConsolidation has its
            // reference field revalidated, since a change of action type can affect it. Other
            // referencing node types are ignored, and the result is always true.
            foreach (FeatureNode fNode in (self.Parent as ActionConsolidation).ReferencingNodes)
            {
                PerAccListTableInner line = fNode as PerAccListTableInner;
                if (null != line)
                {
                    line.PerAccListTableInnerSection.RadioErgoConfigACReference_A42911.CalculateValidity();
                }
            }
            return true;
        }

        internal static bool ConCAAlertIntervalIsValid(IAcpFeatureSection self)
        {
            ActionConsolidation parentRoot = null;
            // A template row has no ParentRecset. Its ActionConsolidation is found by scanning
            // every record of feature ActionConsolidation_4008 for the inner recset whose
            // TemplateNode holds this very section.
            if (self.ParentRecset == null)
            {
                ActionConsolidationRecset feature = FeatureManager.GetFeature(FeatureList.ActionConsolidation_4008) as ActionConsolidationRecset;
                for (int index = 0; index < feature.Count; ++index)
                {
                    ConsolidatedActionsInnerRecset innerRecset = (feature[index][10615].EmbeddedRecset as ConsolidatedActionsInnerRecset);
                    ConsolidatedActionsInner sectionRef = (innerRecset.TemplateNode as ConsolidatedActionsInner);
                    if (self == sectionRef.ConsolidatedActionsInnerSection)
                    {
                        parentRoot = feature[index] as ActionConsolidation;
                        break;
                    }
                }
            }
            else
            {
                parentRoot = self.ParentRecset.ParentSection.Parent as ActionConsolidation;
            }

            // Under the Control action type, intervals are not cross-checked and the method
            // returns true.
            if (parentRoot.General.RadioErgoConfigACActionType_A42871.Value != RadioErgoConfigACActionType.Control_0)
            {
                // For a template row this cast gives null, so the sibling scan is skipped and the
                // result is true.
                ConsolidatedActionsInnerRecset innerRecset = self.ParentRecset as ConsolidatedActionsInnerRecset;

                if (null != innerRecset)
                {
                    ConsolidatedActionsInner selfRef = self.Parent as ConsolidatedActionsInner;

                    foreach (FeatureNode fNode in innerRecset)
                    {
                        ConsolidatedActionsInner line = fNode as ConsolidatedActionsInner;
                        // The row compares itself with every other row, but not with itself.
                        if ((null != line) && (selfRef != line))
                        {
                            // The check fails when this row and another row are both Normal Alert
                            // with intervals below 255. Example: rows at 10 and 20 both fail,
                            // while 10 and 255 both pass because 255 counts as unset.
                            if ((line.ConsolidatedActionsInnerSection.RadioErgoConfigACActionID_A36590.Value == RadioErgoConfigACActionID.Normal_Alert_260) && (line.ConsolidatedActionsInnerSection.RadioErgoConfigACAlertInterval_A42877.Value < RadioErgoConfigLimits.ACAlertIntervalMax_255)
                                && (selfRef.ConsolidatedActionsInnerSection.RadioErgoConfigACAlertInterval_A42877.Value < RadioErgoConfigLimits.ACAlertIntervalMax_255) 
                                && (selfRef.ConsolidatedActionsInnerSection.RadioErgoConfigACActionID_A36590.Value == RadioErgoConfigACActionID.Normal_Alert_260))
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            return true;

        }


        #endregion

        #region constraint for text message
        /// <summary>
        /// Whenever the selected action is "sent text message". The message index should become visible. Otherwise, it is invisible.
        /// </summary>
        /// <param name="self">The corresponding Consolidated Actions feature node of this constraint function.</param>
        /// <returns></returns>
        internal static bool ConTextMsgApplicable(IAcpFeatureSection self)
        {
            ConsolidatedActionsInnerSection consolidatedActionsInnerSection = self as ConsolidatedActionsInnerSection;

            // The text message index applies only to rows whose action is Telemetry_Msg_160.
            if (consolidatedActionsInnerSection.RadioErgoConfigACActionID_A36590.Value == RadioErgoConfigACActionID.Telemetry_Msg_160)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region constraint for power change

        internal static bool ConTxPowerChangeApplicable(IAcpFeatureSection self)
        {
            ConsolidatedActionsInnerSection consolidatedActionsInnerSection = self as ConsolidatedActionsInnerSection;

            // The transmit power change field applies only to rows whose action is
            // Emergency_Exit_42.
            if (consolidatedActionsInnerSection.RadioErgoConfigACActionID_A36590.Value == RadioErgoConfigACActionID.Emergency_Exit_42)
            {
                return true;
            }

            return false;
        }

        #endregion


        #region constraint for MuteSSA

        internal static bool ConMuteSSAApplicable(IAcpFeatureSection self)
        {
            ConsolidatedActionsInnerSection consolidatedActionsInnerSection = self as ConsolidatedActionsInnerSection;

            // The mute field applies only to rows whose action is User_Select_262.
            if (consolidatedActionsInnerSection.RadioErgoConfigACActionID_A36590.Value == RadioErgoConfigACActionID.User_Select_262)
            {
                return true;
            }
            return false;
        }

        #endregion

        #region constraint for general action type

        /// <summary>
        /// action type of general section or invalid sim action type
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        public static bool ConActionTypeIsGeneralOrControlOrInvalidSim(IAcpFeatureSection self)
        {
            ActionConsolidation actionConsolidation = null;
            General general = null;
            // A row section has to climb to its ActionConsolidation to reach General, while a
            // General section is used directly. This resolve block is repeated in the sibling
            // ConActionTypeIs methods below.
            if (self is ConsolidatedActionsInnerSection)
            {
                // A template row lacks a ParentRecset and is matched by identity against each
                // record's TemplateNode section.
                if (self.ParentRecset == null)
                {
                    ActionConsolidationRecset feature = FeatureManager.GetFeature(FeatureList.ActionConsolidation_4008) as ActionConsolidationRecset;
                    for (int index = 0; index < feature.Count; ++index)
                    {
                        ConsolidatedActionsInnerRecset innerRecset = (feature[index][10615].EmbeddedRecset as ConsolidatedActionsInnerRecset);
                        ConsolidatedActionsInner sectionRef = (innerRecset.TemplateNode as ConsolidatedActionsInner);
                        if (self == sectionRef.ConsolidatedActionsInnerSection)
                        {
                            actionConsolidation = feature[index] as ActionConsolidation;
                            break;
                        }
                    }
                }
                else
                {
                    actionConsolidation = self.ParentRecset.ParentSection.Parent as ActionConsolidation;
                }
                general = actionConsolidation.General;
            }
            else if (self is General)
            {
                general = self as General;
            }
            // The result is true for General_1, Control_0 or Invalid_Sim_5, and false for Exit_2,
            // PA_3 and VPOF_4.
            return general.RadioErgoConfigACActionType_A42871.Value == RadioErgoConfigACActionType.General_1
                || general.RadioErgoConfigACActionType_A42871.Value == RadioErgoConfigACActionType.Control_0
                || general.RadioErgoConfigACActionType_A42871.Value == RadioErgoConfigACActionType.Invalid_Sim_5;
        }

        /// <summary>
        /// available only for general section
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        public static bool ConActionTypeIsGeneral(IAcpFeatureSection self)
        {
            ActionConsolidation actionConsolidation = null;
            General general = null;
            // This uses the same row-or-General resolution as
            // ConActionTypeIsGeneralOrControlOrInvalidSim.
            if (self is ConsolidatedActionsInnerSection)
            {
                if (self.ParentRecset == null)
                {
                    ActionConsolidationRecset feature = FeatureManager.GetFeature(FeatureList.ActionConsolidation_4008) as ActionConsolidationRecset;
                    for (int index = 0; index < feature.Count; ++index)
                    {
                        ConsolidatedActionsInnerRecset innerRecset = (feature[index][10615].EmbeddedRecset as ConsolidatedActionsInnerRecset);
                        ConsolidatedActionsInner sectionRef = (innerRecset.TemplateNode as ConsolidatedActionsInner);
                        if (self == sectionRef.ConsolidatedActionsInnerSection)
                        {
                            actionConsolidation = feature[index] as ActionConsolidation;
                            break;
                        }
                    }
                }
                else
                {
                    actionConsolidation = self.ParentRecset.ParentSection.Parent as ActionConsolidation;
                }
                general = actionConsolidation.General;
            }
            else if (self is General)
            {
                general = self as General;
            }
            // Only General_1 passes.
            return (general.RadioErgoConfigACActionType_A42871.Value == RadioErgoConfigACActionType.General_1);
        }

        /// <summary>
        /// action type of general or exit section
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        public static bool ConActionTypeIsGeneralOrExit(IAcpFeatureSection self)
        {
            ActionConsolidation actionConsolidation = null;
            General general = null;
            // This uses the same row-or-General resolution as above.
            if (self is ConsolidatedActionsInnerSection)
            {
                if (self.ParentRecset == null)
                {
                    ActionConsolidationRecset feature = FeatureManager.GetFeature(FeatureList.ActionConsolidation_4008) as ActionConsolidationRecset;
                    for (int index = 0; index < feature.Count; ++index)
                    {
                        ConsolidatedActionsInnerRecset innerRecset = (feature[index][10615].EmbeddedRecset as ConsolidatedActionsInnerRecset);
                        ConsolidatedActionsInner sectionRef = (innerRecset.TemplateNode as ConsolidatedActionsInner);
                        if (self == sectionRef.ConsolidatedActionsInnerSection)
                        {
                            actionConsolidation = feature[index] as ActionConsolidation;
                            break;
                        }
                    }
                }
                else
                {
                    actionConsolidation = self.ParentRecset.ParentSection.Parent as ActionConsolidation;
                }
                general = actionConsolidation.General;
            }
            else if (self is General)
            {
                general = self as General;
            }
            // General_1 and Exit_2 pass; Control, PA, VPOF and Invalid_Sim do not.
            return general.RadioErgoConfigACActionType_A42871.Value == RadioErgoConfigACActionType.General_1 ||
                general.RadioErgoConfigACActionType_A42871.Value == RadioErgoConfigACActionType.Exit_2;
        }

        /// <summary>
        /// available only for General-Control section
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConActionTypeIsControl(IAcpFeatureSection self)
        {
            // This reads only a General section directly, with no lookup from a row.
            General general = self as General;

            return (general.RadioErgoConfigACActionType_A42871.Value == RadioErgoConfigACActionType.Control_0);
        }

        /// <summary>
        /// This method sets the normal alert interval to the default value(255) when the action type is exit.
        /// </summary>
        /// <param name="self"></param>
        /// <param name="task"></param>
        internal static void ConSetAlertIntervalValue(IAcpFeatureSection self, ContainerTask task)
        {
            // The cast yields null for any other section type, and then nothing is queued.
            General generalSelf = self as General;
            //If action type is exit, while entering alert interval will exceed 255(allowed range).
            if (generalSelf != null && generalSelf.RadioErgoConfigACActionType_A42871.Value == RadioErgoConfigACActionType.Exit_2)
            {
                // Child 10615 of the owning node is the embedded recset of consolidated action
                // rows.
                ConsolidatedActionsInnerRecset rcsInner = self.Parent[10615].EmbeddedRecset as ConsolidatedActionsInnerRecset;
                if (rcsInner != null)
                {
                    //loop thr the inner consolidated action.
                    foreach (ConsolidatedActionsInner conInnerSec in rcsInner)
                    {
                        ConsolidatedActionsInnerSection section = conInnerSec[10614] as ConsolidatedActionsInnerSection;
                        // Only Normal Alert rows are reset; rows with any other action ID keep
                        // their intervals.
                        if (section != null && section.RadioErgoConfigACActionID_A36590.Value == RadioErgoConfigACActionID.Normal_Alert_260)
                        {
                            // Each matching row's interval is queued to the 255 default inside the
                            // caller's ContainerTask.
                            task.AddTask(new ModifyDataTask<int>(section.RadioErgoConfigACAlertInterval_A42877, RadioErgoConfigDefaults.ACAlertIntervalDefault_255));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// not available for the Exit action type
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConActionTypeIsNotExit(IAcpFeatureSection self)
        {
            ActionConsolidation actionConsolidation = null;
            General general = null;
            // This uses the same row-or-General resolution as the other action type checks.
            if (self is ConsolidatedActionsInnerSection)
            {
                if (self.ParentRecset == null)
                {
                    ActionConsolidationRecset feature = FeatureManager.GetFeature(FeatureList.ActionConsolidation_4008) as ActionConsolidationRecset;
                    for (int index = 0; index < feature.Count; ++index)
                    {
                        ConsolidatedActionsInnerRecset innerRecset = (feature[index][10615].EmbeddedRecset as ConsolidatedActionsInnerRecset);
                        ConsolidatedActionsInner sectionRef = (innerRecset.TemplateNode as ConsolidatedActionsInner);
                        if (self == sectionRef.ConsolidatedActionsInnerSection)
                        {
                            actionConsolidation = feature[index] as ActionConsolidation;
                            break;
                        }
                    }
                }
                else
                {
                    actionConsolidation = self.ParentRecset.ParentSection.Parent as ActionConsolidation;
                }
                general = actionConsolidation.General;
            }
            else if (self is General)
            {
                general = self as General;
            }
            // Every action type except Exit_2 passes.
            return (general.RadioErgoConfigACActionType_A42871.Value != RadioErgoConfigACActionType.Exit_2);
        }

        /// <summary>
        /// available only for General, PA, VPOF and Invalid SIM type
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        public static bool ConActionTypeIsGeneralOrPAOrVPOrInvalidSim(IAcpFeatureSection self)
        {
            General general = self as General;
            // General, PA, VPOF and Invalid_Sim pass, while Exit and Control do not. The method
            // reads only a General section.
            return (general.RadioErgoConfigACActionType_A42871.Value == RadioErgoConfigACActionType.General_1 ||
                    general.RadioErgoConfigACActionType_A42871.Value == RadioErgoConfigACActionType.PA_3 ||
                    general.RadioErgoConfigACActionType_A42871.Value == RadioErgoConfigACActionType.VPOF_4 ||
                    general.RadioErgoConfigACActionType_A42871.Value == RadioErgoConfigACActionType.Invalid_Sim_5);
        }

        /// <summary>
        /// available only for General, Exit, Control, Invalid SIM
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        public static bool ConActionTypeIsGeneralOrExitOrControlOrInvalidSim(IAcpFeatureSection self)
        {
            ActionConsolidation actionConsolidation = null;
            General general = null;
            // Only the row-section path resolves General here, so the method works from a
            // consolidated action row or its template.
            if (self is ConsolidatedActionsInnerSection)
            {
                if (self.ParentRecset == null)
                {
                    ActionConsolidationRecset feature = FeatureManager.GetFeature(FeatureList.ActionConsolidation_4008) as ActionConsolidationRecset;
                    for (int index = 0; index < feature.Count; ++index)
                    {
                        ConsolidatedActionsInnerRecset innerRecset = (feature[index][10615].EmbeddedRecset as ConsolidatedActionsInnerRecset);
                        ConsolidatedActionsInner sectionRef = (innerRecset.TemplateNode as ConsolidatedActionsInner);
                        if (self == sectionRef.ConsolidatedActionsInnerSection)
                        {
                            actionConsolidation = feature[index] as ActionConsolidation;
                            break;
                        }
                    }
                }
                else
                {
                    actionConsolidation = self.ParentRecset.ParentSection.Parent as ActionConsolidation;
                }
                general = actionConsolidation.General;
            }
            // General, Exit, Control and Invalid_Sim pass, while PA and VPOF do not.
            return (general.RadioErgoConfigACActionType_A42871.Value == RadioErgoConfigACActionType.General_1 ||
                    general.RadioErgoConfigACActionType_A42871.Value == RadioErgoConfigACActionType.Exit_2   ||
                    general.RadioErgoConfigACActionType_A42871.Value == RadioErgoConfigACActionType.Control_0 ||
                    general.RadioErgoConfigACActionType_A42871.Value == RadioErgoConfigACActionType.Invalid_Sim_5);
        }

        #endregion

        #region constraint for 4 power level

        /// <summary>
        /// Constraint for 4 power level, index 2 and 3 are disabled when the number of Tx power levels is 0
        /// </summary>
        /// <param name="self"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public static bool ConIs4PowerLevelEnabled(IAcpFeatureSection self, int index)
        {
            // This takes the first record of feature 2045 as the RadioWide node that holds the
            // transmit power level settings.
            Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide radioWide = FeatureManager.GetFeature(2045) [0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;

            // Indices 2 and 3 are withheld when the configured number of transmit power levels is
            // 0. Example: with 0 levels, index 3 gives false and index 1 gives true; every other
            // index passes.
            if(index == 2 || index == 3)
            {
                if(radioWide.TransmitPowerLevels.RadWideNumberOfTxPowerLevels.Value == 0)
                {
                    return false;
                }
            }
            return true;
        }

        #endregion
    }
}
