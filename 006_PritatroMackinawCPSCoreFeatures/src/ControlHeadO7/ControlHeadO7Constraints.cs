/*
 * Keeps control-head button and knob settings consistent across the O2, O3, O5, O7, O9, E5,
 * keypad, buttons, switches and Shepherds feature trees, and answers whether a candidate value is
 * valid or applicable. The void handlers receive the section that changed plus a ContainerTask and
 * mostly queue ModifyDataTask or ModifyRecRefDataTask entries on that task rather than writing
 * fields directly. A few steps, CalculateValidity and CalculateApplicability, are called
 * immediately instead. Each handler finds sibling features with FeatureManager.GetFeature and a
 * numeric feature id, then indexes the first row by section id to reach an embedded recordset. The
 * bool handlers read the same tree, mostly the RadioWide feature, and return whether a given index
 * may be chosen. Shared state lives only in that feature tree, and most handlers pick their source
 * field by switching on self.FeatureSectionId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using SeldeTro;
using SeldeTro.UndoRedo;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.Switches;
using Pritatro.MackinawCPS.CoreFeatures.Shepherds;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7;
using Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories;
using Pritatro.MackinawCPS.CoreFeatures.Buttons;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2;
using Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7
{
    /// <summary>
    /// Has no fields, so the methods keep no state of their own and share only the feature tree
    /// reached through FeatureManager. ConSyncUpDownBtnFeature is the one method here that calls
    /// another method of this class, CalculateValidityForO2O7MFK, as its last step.
    /// </summary>
    public static class ControlHeadO7Constraints
    {
        /// <summary>
        /// Pairs the two rows of the O7 navigation table, row 0 being up and row 1 being down, so
        /// they hold neighbouring values. Editing up to 50 queues down = 51, and editing down to 51
        /// queues up = 50. The value 38 pairs with itself. After the partner write is queued, a
        /// zero on either side stops the method; otherwise the pair may be forced to 143/144 and is
        /// then pushed to the E5, O2, O3, O5, O9 and keypad navigation controls before the O2 and
        /// O7 MFK validity is recalculated.
        /// </summary>
        public static void ConSyncUpDownBtnFeature(IAcpFeatureSection self, ContainerTask task)
        {
            // Left unassigned on purpose; every path that reaches the zero checks below sets both
            // values, and the only other path returns, which satisfies C# definite assignment.
            int upButtonFeatureValue;
            int downButtonFeatureValue;
            bool isDownButton = false;


            // The partner row is reached by index 1 below, so a recordset with fewer than two
            // rows, or none at all, ends the method with nothing queued.
            IAcpRecordset recSet = self.ParentRecset;
            if (recSet == null || recSet.Count < 2)
            {
                return; // Only one set, no need to sync. 
            }

            // Reference comparison of row 1 with this section's parent row decides the direction;
            // any row other than row 1, normally row 0, is handled as the up button.
            if (recSet[1] == self.Parent)
            {
                isDownButton = true;
            }

            // An as-cast, so a section of any other type yields null and the else branch returns
            // without queuing anything.
            O7NavigationControlsTableInnerSection section = (self as O7NavigationControlsTableInnerSection);
            if (section != null)
            {

                if (isDownButton == false)
                {

                    upButtonFeatureValue = section.RadErgoControlO7UpDownButton_A41293.Value;
                    // Down is derived as up plus one, for example up 20 gives down 21.
                    downButtonFeatureValue = upButtonFeatureValue + 1;
                    // The value 38 is not offset: up 38 gives down 38 rather than 39.
                    if (upButtonFeatureValue == 38)
                    {
                        downButtonFeatureValue = 38;
                    }
                    // Queues the derived down value into row 1's field. This write stays on the
                    // task even when one of the zero checks below ends the method.
                    task.AddTask(new ModifyDataTask<int>(((self.ParentRecset[1] as O7NavigationControlsTableInner).O7NavigationControlsTableInnerSection.RadErgoControlO7UpDownButton_A41293), downButtonFeatureValue));

                }
                else
                {

                    downButtonFeatureValue = section.RadErgoControlO7UpDownButton_A41293.Value;
                    // Mirror of the up branch: down 21 gives up 20, and down 38 gives up 38.
                    upButtonFeatureValue = downButtonFeatureValue - 1;
                    if (downButtonFeatureValue == 38)
                    {
                        upButtonFeatureValue = 38;
                    }
                    // Queues the derived up value into row 0's field, again before the zero
                    // checks.
                    task.AddTask(new ModifyDataTask<int>(((self.ParentRecset[0] as O7NavigationControlsTableInner).O7NavigationControlsTableInnerSection.RadErgoControlO7UpDownButton_A41293), upButtonFeatureValue));

                }
            }
            else
            { return; }

            // A zero on either side stops the fan-out to the other heads and the validity
            // recalculation. The partner write queued above is kept. For example, up 0 queues down
            // 1 and then returns here.
            if (upButtonFeatureValue == 0)
                return;
            if (downButtonFeatureValue == 0)
                return;


            // When either side falls in these lists, only the values sent to the other heads
            // become 143/144. The partner write already queued keeps the unforced value. For
            // example, up 144 queues down 145 on row 1, but the other heads receive up 143 and
            // down 144.
            if (upButtonFeatureValue == 144 || upButtonFeatureValue == 65 || upButtonFeatureValue == 67 || upButtonFeatureValue == 88 || downButtonFeatureValue == 143 || downButtonFeatureValue == 64 || downButtonFeatureValue == 66 || downButtonFeatureValue == 87)
            {
                upButtonFeatureValue = 143;
                downButtonFeatureValue = 144;


            }
            // Every sync call receives the same pair. The O7 table itself is not rewritten here,
            // because its partner row was handled above.
            ControlHeadE5Constraints.SyncNavigationControlsCPField(task, upButtonFeatureValue, downButtonFeatureValue);  //Need to sybnc O9, O7, E5 and KP.
            ControlHeadE5Constraints.SyncE5NavigationControls(task, upButtonFeatureValue, downButtonFeatureValue);
            ControlHeadO2Constraints.SyncO2NavigationControls(task, upButtonFeatureValue, downButtonFeatureValue);
            ControlHeadO3Constraints.SyncO3NavigationControls(task, upButtonFeatureValue, downButtonFeatureValue);
            ControlHeadO5Constraints.SyncO5NavigationControls(task, upButtonFeatureValue, downButtonFeatureValue);
            ControlHeadO9Constraints.SyncO9NavigationControls(task, upButtonFeatureValue, downButtonFeatureValue);
            KeypadMicAndAccessoriesConstraints.SyncKeypadMicAndAccessoriesNavigationControls(task, upButtonFeatureValue, downButtonFeatureValue);
            // Runs after the navigation writes have been queued, so the MFK assignment validity of
            // both O2 and O7 is recalculated on every call that gets this far.
            CalculateValidityForO2O7MFK();
        }

        /// <summary>
        /// Recalculates validity of the MFK assignment recordsets of the O2 feature (4115, section
        /// 10721) and the O7 feature (4114, section 10718). The call is made directly, not queued
        /// on a task. Each head is handled independently, so a missing or mistyped O2 feature still
        /// lets O7 be recalculated.
        /// </summary>
        public static void CalculateValidityForO2O7MFK()
        {
            //CHO2 Applicability Update. 
            //O2
            ControlHeadO2Recset controlHeadO2Recset = FeatureManager.GetFeature(4115) as ControlHeadO2Recset;
            // GetFeature's result is cast with as, so a feature of another type skips O2.
            if (controlHeadO2Recset != null)
            {
                O2MFKAssignmentControlInnerRecset mfkConfigList = controlHeadO2Recset[0][10721].EmbeddedRecset as O2MFKAssignmentControlInnerRecset;       //section rec Ref
                // The embedded recordset under section 10721 is cast the same way; a mismatch
                // skips the recalculation for O2.
                if (mfkConfigList != null)
                {
                    mfkConfigList.CalculateValidity();
                }
            }

            //O7
            ControlHeadO7Recset o7Recset = FeatureManager.GetFeature(4114) as ControlHeadO7Recset;
            // Same pattern for O7: feature 4114, first row, section 10718.
            if (o7Recset != null)
            {
                O7MFKAssignmentControlInnerRecset mfkConfigList = o7Recset[0][10718].EmbeddedRecset as O7MFKAssignmentControlInnerRecset;
                if (mfkConfigList != null)
                {
                    mfkConfigList.CalculateValidity();
                }
            }
        }

        /// <summary>
        /// Writes the given up and down values into rows 0 and 1 of the O7 navigation table
        /// (feature 4114, section 10727, inner section 10728). Unlike the data-button handlers, it
        /// queues both writes without comparing against the current values, so equal values still
        /// produce tasks.
        /// </summary>
        public static void SyncO7NavigationControls(ContainerTask task, int upButtonConfiguredFeatureValue, int downButtonConfiguredFeatureValue)
        {
            ControlHeadO7Recset o7Recset = FeatureManager.GetFeature(4114) as ControlHeadO7Recset;
            if (o7Recset != null)
            {
                // Only the cast of the embedded recordset is null-checked; rows 0 and 1 are then
                // indexed directly, so the table is expected to have both rows.
                O7NavigationControlsTableInnerRecset o7SyncUpDownButtons = o7Recset[0][10727].EmbeddedRecset as O7NavigationControlsTableInnerRecset;  //Up Down Buttons Sync.
                if (o7SyncUpDownButtons != null)
                {
                    // Up value goes to row 0.
                    var upButtonTaskField = (o7SyncUpDownButtons[0][10728] as O7NavigationControlsTableInnerSection).RadErgoControlO7UpDownButton_A41293;
                    task.AddTask(new ModifyDataTask<int>(upButtonTaskField, upButtonConfiguredFeatureValue));

                    // Down value goes to row 1, matching the row order ConSyncUpDownBtnFeature
                    // relies on.
                    var downButtonTaskField = (o7SyncUpDownButtons[1][10728] as O7NavigationControlsTableInnerSection).RadErgoControlO7UpDownButton_A41293;
                    task.AddTask(new ModifyDataTask<int>(downButtonTaskField, downButtonConfiguredFeatureValue));
                }

            }
        }

        /// <summary>
        /// Copies the configured O7 MFK feature assignment to the switch MFK assignment with the same control name.
        /// </summary>
        /// <param name="self">Current Task type(Destination type) - "RadErgoControlO7MFKAssignmentControl_A41295" </param>
        /// <param name="task">Container task</param>
        public static void ConSynSwitchMFKWithO7(IAcpFeatureSection self, ContainerTask task)
        {
            // Not null-checked, so self is expected to be an O7MFKAssignmentControlInnerSection.
            O7MFKAssignmentControlInnerSection section = self as O7MFKAssignmentControlInnerSection;
            int o7MFKValue = section.RadErgoControlO7MFKFeatureAssignment_A41295Value;
            // Reaches the switches feature (2038), takes its first row and the embedded recordset
            // of its MultiFunctionKnob, which holds one row per MFK control name.
            MFKAssignmentControlInnerRecset mfkAssignmentControlInnerRecset = (((FeatureManager.GetFeature(2038) as SwitchesRecset)[0] as Pritatro.MackinawCPS.CoreFeatures.Switches.Switches).MultiFunctionKnob.EmbeddedRecset as MFKAssignmentControlInnerRecset);

            // Rows are matched on control name. A matching row that already holds the O7 value
            // fails the second test and the search goes on; the loop stops after the first write
            // it queues.
            foreach (MFKAssignmentControlInner item in mfkAssignmentControlInnerRecset)
            {
                if (item.MFKAssignmentControlInnerSection.SwitchMFKAssignmentControlName_A38529Value == section.O7MFKAssignmentControlName_A41294Value
                    && item.MFKAssignmentControlInnerSection.RadErgoControlSwitchsMFKFeatureAssignment_A38514Value != o7MFKValue)
                {
                    // The task is built by the field's own GetModifyDataTask rather than by a new
                    // ModifyDataTask.
                    task.AddTask(item.MFKAssignmentControlInnerSection.RadErgoControlSwitchsMFKFeatureAssignment_A38514.GetModifyDataTask(o7MFKValue));
                    break;
                }
            }
        }

        /// <summary>
        /// Check that the configured MFK index - 1 = Preset Selection.
        /// This is set on the I/P section "RadErgoControlO7MFKAssignmentControl_A41295".
        /// </summary>
        /// <param name="self">The section which contains this constraint. Must be "RadErgoControlO7MFKAssignmentControl_A41295".</param>
        /// <returns><code>false</code> if the second row is checked and MFK-1 = Preset Selection, <code>true</code> otherwise.</returns>
        public static bool ConPrimaryFunctionIsNonBlankO7(IAcpFeatureSection self)
        {
            // Returns false only for row 1 of the O7 MFK assignment recordset, when the knob's
            // button press value is 31 or when row 0's assignment is 38. Row 0, and row 1 in every
            // other case, return true.
            O7MFKAssignmentControlInnerSection section = self as O7MFKAssignmentControlInnerSection;
            IAcpRecordset recSet = self.ParentRecset;
            // Two Parent steps go from the assignment field up to the row node, whose position in
            // its parent Recordset tells row 0 from row 1.
            IAcpFeatureNode slctdIP = section.RadErgoControlO7MFKFeatureAssignment_A41295.Parent.Parent;
            //Checking if slctdIP is Primary CP or Secondary CP (means second row in Recordset is modified or not)
            if ((slctdIP.Parent as Recordset).IndexOf(slctdIP) == 1)
            {
                //Here PCP is modified
                O7MultiFunctionKnob runTimeMFKObj = recSet.ParentSection as O7MultiFunctionKnob;
                // The knob section and its button-press field are both null-checked before the
                // value 31 is compared.
                if (runTimeMFKObj != null && runTimeMFKObj.RadErgoControlO7MFKButtonPress_A42218 != null && runTimeMFKObj.RadErgoControlO7MFKButtonPress_A42218.Value == 31)
                {
                    return false;
                }
                // Row 0's assignment value 38 blocks row 1 as well; for example, row 0 at 38 makes
                // row 1 return false whatever it holds.
                if ((recSet[0] as O7MFKAssignmentControlInner).O7MFKAssignmentControlInnerSection.RadErgoControlO7MFKFeatureAssignment_A41295.Value == 38)
                {
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// This constraint is used to make MFK-1 Preset Selection exclusive across Pri/Sec CP, i.e, both CP cannot contain PS.
        /// Only Blank can be assigned for second CP if Preset Selection is configured for currenting CP.
        /// And if second CP has Preset Selection, then currenting CP can't be modified.
        /// </summary>
        /// <param name="self"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public static bool ConValidityMFKAssignControlO7(IAcpFeatureSection self, int index)
        {
            // Decides whether candidate value index may be chosen in this row of the two-row O7
            // MFK assignment recordset. A knob button press of 31 allows everything. Otherwise,
            // row 0 never accepts 38, and row 1 accepts nothing while row 0 holds 38. Unless the
            // Shepherds list already pairs BCO 135 with feature 87, each row accepts only 23 while
            // the other row holds something other than 23. For example, with no such Shepherds
            // entry and row 1 at 5, row 0 rejects 12 but accepts 23; with row 1 at 23, row 0
            // accepts 12.
            bool isPresetConfigured = false;
            O7MultiFunctionKnob runTimeMFKObj = self.ParentRecset.ParentSection as O7MultiFunctionKnob;
            // This early return skips both the Shepherds scan and the applicability recalculation
            // below.
            if (runTimeMFKObj != null && runTimeMFKObj.RadErgoControlO7MFKButtonPress_A42218 != null && runTimeMFKObj.RadErgoControlO7MFKButtonPress_A42218.Value == 31)
            {
                return true;
            }
            // Feature 2013; a missing feature or an empty recordset leaves isPresetConfigured
            // false.
            ShepherdsRecset shepherdRecset = FeatureManager.GetFeature(2013) as ShepherdsRecset;

            //To check whether preset selection is assigned to Siren Volume up button Non programmable bcos which are define by Shepherds.
            if (shepherdRecset != null && shepherdRecset.Count > 0)
            {
                // Walks every row of the non-programmable button list under section 10031. Its
                // section 10032 gives the BCO and the feature that is compared below.
                foreach (SignalIndependentProductIndependentNonProgrammableButtonListInner controlHeadSwitch in (shepherdRecset[0][10031].EmbeddedRecset as SignalIndependentProductIndependentNonProgrammableButtonListInnerRecset))
                {
                    // Both the BCO (135) and the feature (87) must match on the same row for the
                    // flag to be set.
                    if (((controlHeadSwitch[10032] as SignalIndependentProductIndependentNonProgrammableButtonListInnerSection).RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777).Value == 135
                        && (((controlHeadSwitch[10032] as SignalIndependentProductIndependentNonProgrammableButtonListInnerSection).RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778).Value == 87))
                    {
                        isPresetConfigured = true; // means Siren Vol Up is configured with Preset Selection function.
                        break;
                    }
                }
            }
            // Called once per candidate index, so this loop recalculates applicability of both
            // rows' assignment fields on every validity query, not only when a value changes.
            IAcpRecordset recSet = self.ParentRecset;
            for (int x = 0; x < recSet.Count; x++)
            {
                (recSet[x] as O7MFKAssignmentControlInner).O7MFKAssignmentControlInnerSection.RadErgoControlO7MFKFeatureAssignment_A41295.CalculateApplicability();
            }
            // The row checks use reference equality with self.Parent. If self belongs to neither
            // row 0 nor row 1, both blocks are skipped and the method returns true.
            if (recSet[0] == self.Parent)
            {
                // Read before the index check, though it is only used in the 23 rule that follows.
                int secondAssignmentValue = (recSet[1] as O7MFKAssignmentControlInner).O7MFKAssignmentControlInnerSection.RadErgoControlO7MFKFeatureAssignment_A41295.Value;
                if (index == 38)
                {
                    return false;
                }
                // The nested test means 23 itself is always accepted here, and any value is
                // accepted once the other row holds 23 or the Shepherds entry was found.
                if (isPresetConfigured == false && secondAssignmentValue != 23)
                {
                    if (index != 23)
                    {
                        return false;
                    }
                }
            }
            // Not an else of the row 0 check, but a row can only equal one of the two, so at most
            // one block runs.
            if (recSet[1] == self.Parent)
            {
                int firstAssignmentValue = (recSet[0] as O7MFKAssignmentControlInner).O7MFKAssignmentControlInnerSection.RadErgoControlO7MFKFeatureAssignment_A41295.Value;
                // Unlike row 0, which rejects only the candidate 38, row 1 rejects every
                // candidate, 23 included, while row 0 holds 38.
                if (firstAssignmentValue == 38)
                {
                    return false;
                }
                if (isPresetConfigured == false && firstAssignmentValue != 23)
                {
                    if (index != 23)
                    {
                        return false;
                    }                  
                }                  
            }
            return true;
        }

        /// <summary>
        /// Data Button O3 constraint is a one-way constraint with two features and two targets
        /// Destination : RadErgoControlHeadO3DataButtonO3CnvFeature_A41336 RadErgCtrlHeadO3DataButtonTrkFeature_A41338
        /// Source : RadErgControlHeadO3DataButtonCnvFeature_A22593 RadErgControlHeadO3DataButtonTrkFeature_A22604
        /// This constraint is applied based on the O3 Data Button.
        /// </summary>
        /// <param name="self"></param>
        /// <param name="task"></param>
        public static void ConSyncCnvDataBtnFeature(IAcpFeatureSection self, ContainerTask task)
        {
            // Copies the conventional data button value from the edited section to the
            // conventional field of the first differing row in the buttons, keypad, O3, O7 and O9
            // data button recordsets. It then hands the value to the O9 action-consolidation BCO
            // helper. For values 227 and 140, for 228 with dual radio on, or when the source's
            // trunking field is HiddenStatic, it also copies the value into every head's trunking
            // field. The edited section's own row already holds the value, so the differs test
            // skips it.
            int value = 0;
            bool condsatisfied = true;

            // Stays null for the buttons section, which has no index field; null is then what the
            // BCO helper receives.
            AcpRecRefField ie = null;
            // Used only for its HiddenStatic flag in the trunking condition, and stays null for an
            // unknown section id.
            AcpListField dataButtonTrkFeature = null;

            // The section id selects which concrete section type self is cast to and which of its
            // fields act as source value, index and trunking field.
            switch (self.FeatureSectionId)
            {
                case 10212://CHO3
                    Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection chO3Data = self as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection;
                    value = chO3Data.CntrlHeadO3ConventionalO3DatatButtonFeature_A22595.Value;
                    ie = chO3Data.CHO3DataButtonConvIndex_A41419;
                    dataButtonTrkFeature = chO3Data.CntrlHeadO3TrunkingO3DatatButtonFeature_A22597;
                    break;
                case 10713://CHO7
                    O7DataButtonInnerSection chO7Data = self as O7DataButtonInnerSection;
                    value = chO7Data.RadErgCtrlHeadO7DataButtonCnvFeature_A41299.Value;
                    ie = chO7Data.CHO7DataButtonConvIndex_A41417;
                    dataButtonTrkFeature = chO7Data.RadErgCtrlHeadO7DataButtonTrkFeature_A41297;
                    break;
                case 10608://CHO9
                    Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection chO9Data = self as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection;
                    value = chO9Data.RadErgCtrlHeadO9DataButtonCnvFeature_A36528.Value;
                    ie = chO9Data.CHO9DataButtonConvIndex_A41414;
                    dataButtonTrkFeature = chO9Data.RadErgCtrlHeadO9DataButtonTrkFeature_A36526;
                    break;
                case 10209://Control head Kp
                    Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection kpData = self as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection;
                    value = kpData.RadErgoCfgKMConventionalKMDatatButtonFeature_A22603.Value;
                    ie = kpData.RadErgoCfgKMConventionalKMDatatButtonIndex_A41423;
                    dataButtonTrkFeature = kpData.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605;
                    break;
                // The only case that sets no index field; ie stays null.
                case 10090://Control head Buttons
                    Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection btnData = self as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection;
                    value = btnData.BtnConventionalButtonDatatButtonFeature_A22610.Value;
                    dataButtonTrkFeature = btnData.BtnTrunkingButtonDatatButtonFeature_A22608;
                    break;
                // Any other section id ends the method without queuing anything.
                default:
                    condsatisfied = false;
                    break;
            }

            if (!condsatisfied)
                return;

            // Each target recordset is looked up and null-checked on its own, so a feature absent
            // from the tree just drops that target.
            Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerRecset kpDataButtonRec = null;
            KeypadMicAndAccessoriesRecset kpRecset = FeatureManager.GetFeature(2128) as KeypadMicAndAccessoriesRecset;
            if (kpRecset != null)
            {
                kpDataButtonRec = (kpRecset[0][10228].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerRecset);
            }

            Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerRecset dataButtonInnerRecset = null;
            ButtonsRecset buttonsRecset = FeatureManager.GetFeature(2042) as ButtonsRecset;
            if (buttonsRecset != null)
            {
                dataButtonInnerRecset = (buttonsRecset[0][10089].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerRecset);
            }

            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerRecset chO3DataButtonRecset = null;
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.ControlHeadO3Recset ctrHdO3Recset = FeatureManager.GetFeature(2127) as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.ControlHeadO3Recset;
            if (ctrHdO3Recset != null)
            {
                chO3DataButtonRecset = (ctrHdO3Recset[0][10234].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerRecset);
            }

            O7DataButtonInnerRecset chO7DataButtonRecset = null;
            ControlHeadO7Recset ctrHdO7Recset = FeatureManager.GetFeature(4114) as ControlHeadO7Recset;
            if (ctrHdO7Recset != null)
            {
                chO7DataButtonRecset = (ctrHdO7Recset[0][10717].EmbeddedRecset as O7DataButtonInnerRecset);
            }

            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerRecset chO9DataButtonRecset = null;
            ControlHeadO9Recset ctrHdO9Recset = FeatureManager.GetFeature(4003) as ControlHeadO9Recset;
            if (ctrHdO9Recset != null)
            {
                chO9DataButtonRecset = (ctrHdO9Recset[0][10611].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerRecset);
            }

            // In each copy loop only the first row whose value differs is written, and rows after
            // it are not checked.
            if (dataButtonInnerRecset != null)
            {
                foreach (Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInner item in dataButtonInnerRecset)
                {
                    if (value != (item[10090] as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection).BtnConventionalButtonDatatButtonFeature_A22610.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((item[10090] as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection).BtnConventionalButtonDatatButtonFeature_A22610, value));
                        break;
                    }
                }
            }

            if (kpDataButtonRec != null)
            {
                foreach (Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInner item in kpDataButtonRec)
                {
                    if (value != (item[10209] as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection).RadErgoCfgKMConventionalKMDatatButtonFeature_A22603.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((item[10209] as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection).RadErgoCfgKMConventionalKMDatatButtonFeature_A22603, value));
                        break;
                    }
                }
            }

            if (chO3DataButtonRecset != null)
            {
                foreach (Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInner item in chO3DataButtonRecset)
                {
                    if (value != (item[10212] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection).CntrlHeadO3ConventionalO3DatatButtonFeature_A22595.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((item[10212] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection).CntrlHeadO3ConventionalO3DatatButtonFeature_A22595, value));
                        break;
                    }
                }
            }

            if (chO7DataButtonRecset != null)
            {
                foreach (O7DataButtonInner item in chO7DataButtonRecset)
                {
                    if (value != (item[10713] as O7DataButtonInnerSection).RadErgCtrlHeadO7DataButtonCnvFeature_A41299.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((item[10713] as O7DataButtonInnerSection).RadErgCtrlHeadO7DataButtonCnvFeature_A41299, value));
                        break;
                    }
                }
            }

            if (chO9DataButtonRecset != null)
            {
                foreach (Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInner item in chO9DataButtonRecset)
                {
                    if (value != (item[10608] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection).RadErgCtrlHeadO9DataButtonCnvFeature_A36528.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((item[10608] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection).RadErgCtrlHeadO9DataButtonCnvFeature_A36528, value));
                        break;
                    }
                }
            }

            // Passes value, the fixed numbers 134 and 227 and the source's index field to
            // BcoConstraintHelper.UpdateActionConsolidationBco, but only when the O9 feature has
            // at least one row.
            if (ctrHdO9Recset != null && ctrHdO9Recset.Count > 0)
            {
                BcoConstraintHelper.UpdateActionConsolidationBco(task, ctrHdO9Recset, value, 134, ie, 227);
            }

            // Used only for the dual-radio selection in the condition below, and read even when
            // that condition would not need it.
            Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide radioWideRec = ((FeatureManager.GetFeature(2045) as RadioWideRecset)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide);

            // For example, value 228 with a dual-radio selection of 0 and a visible trunking field
            // copies nothing further. The same value with a selection of 1 is copied to every
            // trunking field. Any value at all is copied when the source's trunking field is
            // HiddenStatic.
            if (value == 227 || value == 140 || (value == 228 && radioWideRec.DualRadio.RadWideDualRadioSelection_A42236.Value != 0) || (dataButtonTrkFeature != null && dataButtonTrkFeature.HiddenStatic))
            {
                // Same first-differing-row copy as above, but into the trunking fields, so the
                // conventional and trunking selections end up equal across heads.
                if (dataButtonInnerRecset != null)
                {
                    foreach (Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInner item in dataButtonInnerRecset)
                    {
                        if (value != (item[10090] as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection).BtnTrunkingButtonDatatButtonFeature_A22608.Value)
                        {
                            task.AddTask(new ModifyDataTask<int>((item[10090] as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection).BtnTrunkingButtonDatatButtonFeature_A22608, value));
                            break;
                        }
                    }
                }


                if (kpDataButtonRec != null)
                {
                    foreach (Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInner item in kpDataButtonRec)
                    {
                        if (value != (item[10209] as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection).RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605.Value)
                        {
                            task.AddTask(new ModifyDataTask<int>((item[10209] as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection).RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605, value));
                            break;
                        }
                    }
                }


                if (chO3DataButtonRecset != null)
                {
                    foreach (Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInner item in chO3DataButtonRecset)
                    {
                        if (value != (item[10212] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection).CntrlHeadO3TrunkingO3DatatButtonFeature_A22597.Value)
                        {
                            task.AddTask(new ModifyDataTask<int>((item[10212] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection).CntrlHeadO3TrunkingO3DatatButtonFeature_A22597, value));
                            break;
                        }
                    }
                }

                if (chO7DataButtonRecset != null)
                {
                    foreach (O7DataButtonInner item in chO7DataButtonRecset)
                    {
                        if (value != (item[10713] as O7DataButtonInnerSection).RadErgCtrlHeadO7DataButtonTrkFeature_A41297.Value)
                        {
                            task.AddTask(new ModifyDataTask<int>((item[10713] as O7DataButtonInnerSection).RadErgCtrlHeadO7DataButtonTrkFeature_A41297, value));
                            break;
                        }
                    }
                }

                if (chO9DataButtonRecset != null)
                {
                    foreach (Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInner item in chO9DataButtonRecset)
                    {
                        if (value != (item[10608] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection).RadErgCtrlHeadO9DataButtonTrkFeature_A36526.Value)
                        {
                            task.AddTask(new ModifyDataTask<int>((item[10608] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection).RadErgCtrlHeadO9DataButtonTrkFeature_A36526, value));
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Data Button Trk constraint is a one-way constraint with two features and two targets
        /// Destination : RadErgCtrlHeadO7DataButtonTrkFeature_A41297, RadErgCtrlHeadO7DataButtonCnvFeature_A41299
        /// Source : CntrlHeadO9TrunkingO3DatatButtonFeature_A22597, CntrlHeadO3ConventionalO3DatatButtonFeature_A22595
        /// </summary>
        /// <param name="self"></param>
        /// <param name="task"></param>
        public static void ConSyncTrkDataBtnFeature(IAcpFeatureSection self, ContainerTask task)
        {
            // Mirror of ConSyncCnvDataBtnFeature with the trunking field as source. It copies the
            // value to the trunking fields of the buttons, keypad, O3, O7 and O9 data button
            // recordsets and passes it to the O9 BCO helper. For 227, 140, or 228 with dual radio
            // on, it also copies the value to the conventional fields. There is no HiddenStatic
            // clause here, because no conventional field reference is kept from the source.
            int value = 0;
            bool condsatisfied = true;

            // Stays null for the buttons section, matching the conventional handler.
            AcpRecRefField ie = null;

            switch (self.FeatureSectionId)
            {
                case 10212://CHO3
                    Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection chO3Data = self as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection;
                    value = chO3Data.CntrlHeadO3TrunkingO3DatatButtonFeature_A22597.Value;
                    ie = chO3Data.CHO3DataButtonTrkIndex_A41420;
                    break;
                case 10713://CHO7
                    O7DataButtonInnerSection chO7Data = self as O7DataButtonInnerSection;
                    value = chO7Data.RadErgCtrlHeadO7DataButtonTrkFeature_A41297.Value;
                    ie = chO7Data.CHO7DataButtonTrkIndex_A41418;
                    break;
                case 10608://CHO9
                    Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection chO9Data = self as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection;
                    value = chO9Data.RadErgCtrlHeadO9DataButtonTrkFeature_A36526.Value;
                    ie = chO9Data.CHO9DataButtonTrkIndex_A41416;
                    break;
                case 10209://Control head Kp
                    Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection kpData = self as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection;
                    value = kpData.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605.Value;
                    ie = kpData.RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424;
                    break;
                // Buttons cast without a local; no index field is picked up.
                case 10090://Control head Buttons
                    value = (self as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection).BtnTrunkingButtonDatatButtonFeature_A22608.Value;
                    break;
                default:
                    condsatisfied = false;
                    break;
            }

            // An unrecognised section id leaves value at 0 and returns before any lookup.
            if (!condsatisfied)
                return;

            Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerRecset kpDataButtonRec = null;
            KeypadMicAndAccessoriesRecset kpRecset = FeatureManager.GetFeature(2128) as KeypadMicAndAccessoriesRecset;
            if (kpRecset != null)
            {
                kpDataButtonRec = (kpRecset[0][10228].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerRecset);
            }

            Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerRecset dataButtonInnerRecset = null;
            ButtonsRecset buttonsRecset = FeatureManager.GetFeature(2042) as ButtonsRecset;
            if (buttonsRecset != null)
            {
                dataButtonInnerRecset = (buttonsRecset[0][10089].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerRecset);
            }

            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerRecset chO3DataButtonRecset = null;
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.ControlHeadO3Recset ctrHdO3Recset = FeatureManager.GetFeature(2127) as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.ControlHeadO3Recset;
            if (ctrHdO3Recset != null)
            {
                chO3DataButtonRecset = (ctrHdO3Recset[0][10234].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerRecset);
            }

            O7DataButtonInnerRecset chO7DataButtonRecset = null;
            ControlHeadO7Recset ctrHdO7Recset = FeatureManager.GetFeature(4114) as ControlHeadO7Recset;
            if (ctrHdO7Recset != null)
            {
                chO7DataButtonRecset = (ctrHdO7Recset[0][10717].EmbeddedRecset as O7DataButtonInnerRecset);
            }

            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerRecset chO9DataButtonRecset = null;
            ControlHeadO9Recset ctrHdO9Recset = FeatureManager.GetFeature(4003) as ControlHeadO9Recset;
            if (ctrHdO9Recset != null)
            {
                chO9DataButtonRecset = (ctrHdO9Recset[0][10611].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerRecset);
            }

            // The first trunking row per recordset that differs from value is written, and the
            // loop stops there.
            if (dataButtonInnerRecset != null)
            {
                foreach (Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInner item in dataButtonInnerRecset)
                {
                    if (value != (item[10090] as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection).BtnTrunkingButtonDatatButtonFeature_A22608.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((item[10090] as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection).BtnTrunkingButtonDatatButtonFeature_A22608, value));
                        break;
                    }
                }
            }

            if (kpDataButtonRec != null)
            {
                foreach (Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInner item in kpDataButtonRec)
                {
                    if (value != (item[10209] as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection).RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((item[10209] as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection).RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605, value));
                        break;
                    }
                }
            }

            if (chO3DataButtonRecset != null)
            {
                foreach (Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInner item in chO3DataButtonRecset)
                {
                    if (value != (item[10212] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection).CntrlHeadO3TrunkingO3DatatButtonFeature_A22597.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((item[10212] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection).CntrlHeadO3TrunkingO3DatatButtonFeature_A22597, value));

                        break;
                    }
                }
            }

            if (chO7DataButtonRecset != null)
            {
                foreach (O7DataButtonInner item in chO7DataButtonRecset)
                {
                    if (value != (item[10713] as O7DataButtonInnerSection).RadErgCtrlHeadO7DataButtonTrkFeature_A41297.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((item[10713] as O7DataButtonInnerSection).RadErgCtrlHeadO7DataButtonTrkFeature_A41297, value));

                        break;
                    }
                }
            }

            if (chO9DataButtonRecset != null)
            {
                foreach (Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInner item in chO9DataButtonRecset)
                {
                    if (value != (item[10608] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection).RadErgCtrlHeadO9DataButtonTrkFeature_A36526.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((item[10608] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection).RadErgCtrlHeadO9DataButtonTrkFeature_A36526, value));

                        break;
                    }
                }
            }

            // Same helper call and same fixed numbers as in the conventional handler, now with the
            // trunking index field as ie.
            if (ctrHdO9Recset != null && ctrHdO9Recset.Count > 0)
            {
                BcoConstraintHelper.UpdateActionConsolidationBco(task, ctrHdO9Recset, value, 134, ie, 227);
            }


            Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide radioWideRec = ((FeatureManager.GetFeature(2045) as RadioWideRecset)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide);

            // The same three values as in the conventional handler decide whether the trunking
            // choice is pushed into the conventional fields. For example, 140 is always copied,
            // while 228 is copied only when the dual-radio selection is nonzero.
            if (value == 227 || value == 140 || (value == 228 && radioWideRec.DualRadio.RadWideDualRadioSelection_A42236.Value != 0))
            {
                if (dataButtonInnerRecset != null)
                {
                    foreach (Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInner item in dataButtonInnerRecset)
                    {
                        if (value != (item[10090] as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection).BtnConventionalButtonDatatButtonFeature_A22610.Value)
                        {
                            task.AddTask(new ModifyDataTask<int>((item[10090] as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection).BtnConventionalButtonDatatButtonFeature_A22610, value));

                            break;
                        }
                    }
                }


                if (kpDataButtonRec != null)
                {
                    foreach (Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInner item in kpDataButtonRec)
                    {
                        if (value != (item[10209] as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection).RadErgoCfgKMConventionalKMDatatButtonFeature_A22603.Value)
                        {
                            task.AddTask(new ModifyDataTask<int>((item[10209] as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection).RadErgoCfgKMConventionalKMDatatButtonFeature_A22603, value));

                            break;
                        }
                    }
                }


                if (chO3DataButtonRecset != null)
                {
                    foreach (Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInner item in chO3DataButtonRecset)
                    {
                        if (value != (item[10212] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection).CntrlHeadO3ConventionalO3DatatButtonFeature_A22595.Value)
                        {
                            task.AddTask(new ModifyDataTask<int>((item[10212] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection).CntrlHeadO3ConventionalO3DatatButtonFeature_A22595, value));

                            break;
                        }
                    }
                }

                if (chO7DataButtonRecset != null)
                {
                    foreach (O7DataButtonInner item in chO7DataButtonRecset)
                    {
                        if (value != (item[10713] as O7DataButtonInnerSection).RadErgCtrlHeadO7DataButtonCnvFeature_A41299.Value)
                        {
                            task.AddTask(new ModifyDataTask<int>((item[10713] as O7DataButtonInnerSection).RadErgCtrlHeadO7DataButtonCnvFeature_A41299, value));

                            break;
                        }
                    }
                }

                if (chO9DataButtonRecset != null)
                {
                    foreach (Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInner item in chO9DataButtonRecset)
                    {
                        if (value != (item[10608] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection).RadErgCtrlHeadO9DataButtonCnvFeature_A36528.Value)
                        {
                            task.AddTask(new ModifyDataTask<int>((item[10608] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection).RadErgCtrlHeadO9DataButtonCnvFeature_A36528, value));

                            break;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Orange button constraint is a One-Way Copy constraint with two features and two targets
        /// Destination : RadErgEmergencyButtonO7_A41291, RadCHEmergencyButtonFeatureO9_A36682
        /// Source : RadErgEmergencyButtonO2_A41272, RadErgCHE5EmergencyButtonFeature_A43768 
        /// </summary>
        /// <param name="self"></param>
        /// <param name="task"></param>
        public static void ConSyncOrangeBtn(IAcpFeatureSection self, ContainerTask task)
        {
            // Copies the emergency button feature of the edited section to the matching field in
            // every row of the E5, O2, O5, O7 and O9 recordsets. Unlike the data-button handlers,
            // there is no break, so every differing row of each recordset gets its own write.
            int value = 0;
            bool condsatisfied = true;

            // The five section ids select the source field; any other id leaves condsatisfied
            // false.
            switch (self.FeatureSectionId)
            {
                case 10901:
                    value = (self as Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5.E5InnerSection).CHE5EmergencyButtonFeature_43768.Value;
                    break;
                case 10716:
                    value = (self as O2InnerSection).CHO2EmergencyButtonFeature_A41272.Value;
                    break;

                case 10211:
                    value = (self as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5.O5InnerSection).CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.Value;
                    break;

                case 10715:
                    //CHO7
                    value = (self as O7InnerSection).CHO7EmergencyButtonFeature_A41291.Value;
                    break;
                case 10627:
                    //CHO9
                    value = (self as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9InnerSection).CHO9EmergencyButtonFeature_A36682.Value;
                    break;


                default:
                    condsatisfied = false;
                    break;
            }

            if (condsatisfied == false)
                return;

            // Feature 4236, section 10902; a missing E5 feature skips only the E5 targets.
            ControlHeadE5Recset controlHeadE5Recset = FeatureManager.GetFeature(4236) as Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5.ControlHeadE5Recset;
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5.E5InnerRecset e5Recset = null;
            if (controlHeadE5Recset != null)
                e5Recset = controlHeadE5Recset[0][10902].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5.E5InnerRecset;
            if (e5Recset != null)
            {
                foreach (Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5.E5Inner item in e5Recset)
                {
                    // Rows already equal to value, including the edited row itself, are skipped.
                    if (value != (item[10901] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5.E5InnerSection).CHE5EmergencyButtonFeature_43768.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((item[10901] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5.E5InnerSection).CHE5EmergencyButtonFeature_43768, value));
                    }
                }
            }
            ControlHeadO2Recset controlHeadO2Recset = FeatureManager.GetFeature(4115) as ControlHeadO2Recset;
            O2InnerRecset o2Rec = null;
            if (controlHeadO2Recset != null)
                o2Rec = controlHeadO2Recset[0][10723].EmbeddedRecset as O2InnerRecset;
            if (o2Rec != null)
            {
                foreach (O2Inner item in o2Rec)
                {
                    if (value != (item[10716] as O2InnerSection).CHO2EmergencyButtonFeature_A41272.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((item[10716] as O2InnerSection).CHO2EmergencyButtonFeature_A41272, value));
                    }
                }

            }

            // The O5 target field is the O5 chief button feature (section 10211), the same field
            // used as the O5 source.
            ControlHeadO5Recset controlHeadO5Recset = FeatureManager.GetFeature(2130) as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5.ControlHeadO5Recset;
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5.O5InnerRecset o5Recset = null;
            if (controlHeadO5Recset != null)
                o5Recset = controlHeadO5Recset[0][10227].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5.O5InnerRecset;
            if (o5Recset != null)
            {
                foreach (Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5.O5Inner item in o5Recset)
                {
                    if (value != (item[10211] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5.O5InnerSection).CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((item[10211] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5.O5InnerSection).CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754, value));
                    }
                }
            }

            //CHO7 Updation
            ControlHeadO7Recset controlHeadO7Recset = FeatureManager.GetFeature(4114) as ControlHeadO7Recset;
            O7InnerRecset o7Rec = null;
            if (controlHeadO7Recset != null)
                o7Rec = controlHeadO7Recset[0][10719].EmbeddedRecset as O7InnerRecset;
            if (o7Rec != null)
            {
                foreach (O7Inner item in o7Rec)
                {
                    if (value != (item[10715] as O7InnerSection).CHO7EmergencyButtonFeature_A41291.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((item[10715] as O7InnerSection).CHO7EmergencyButtonFeature_A41291, value));
                    }
                }
            }

            //CHO9 Updation
            ControlHeadO9Recset controlHeadO9Recset = FeatureManager.GetFeature(4003) as ControlHeadO9Recset;
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9InnerRecset o9Rec = null;
            if (controlHeadO9Recset != null)
                o9Rec = controlHeadO9Recset[0][10626].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9InnerRecset;
            if (o9Rec != null)
            {
                foreach (Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9Inner item in o9Rec)
                {
                    if (value != (item[10627] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9InnerSection).CHO9EmergencyButtonFeature_A36682.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((item[10627] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9InnerSection).CHO9EmergencyButtonFeature_A36682, value));
                    }
                }
            }

        }

        /// <summary>
        /// Apply Only when down button is selected
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        public static bool conDownButtonApplicable(IAcpFeatureSection self)
        {
            // Returns false when self's row is row 1 of its parent recordset and true for every
            // other row, including row 0. The recordset must have at least two rows for index 1 to
            // be read.
            if (self.ParentRecset[1] == self.Parent)
            {
                return false;
            }
            return true;

        }

        /// <summary>
        /// This constraint is used to hide "RadErgoControlO7DataButtonIndex_A41418" in O7 sections.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConO7DataButtonConvIndexApplicable(IAcpFeatureSection self)
        {
            // The index field applies only while the conventional feature is 227; any other value
            // returns false.
            if ((self as O7DataButtonInnerSection).RadErgCtrlHeadO7DataButtonCnvFeature_A41299.Value == 227)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// This constraint is used to hide "RadErgoControlO7DataButtonIndex_A41418" in O7 sections.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConO7DataButtonTrkIndexApplicable(IAcpFeatureSection self)
        {
            // Same rule for the trunking index: applicable only while the trunking feature is 227.
            if ((self as O7DataButtonInnerSection).RadErgCtrlHeadO7DataButtonTrkFeature_A41297.Value == 227)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Propagates a changed index selection to both the conventional and trunking index fields
        /// of the keypad, O3, O7 and O9 data button recordsets. When the feature is 134 or 227, it
        /// also propagates the index to the O9 consolidated-action BCO row whose BCO is 134.
        /// Comparisons use index.Value, but writes use index.UIValue through ModifyRecRefDataTask.
        /// The buttons recordset is never touched, because it has no index fields.
        /// </summary>
        public static void ConValueSetIfDataCnvIndexChanged(IAcpFeatureSection self, ContainerTask task)
        {
            // Remains null for an unknown section id, and for a BCO-list row whose BCO is not 134;
            // either case returns before any lookup.
            AcpListField index = null;
            AcpListField dataButtonFeature = null;
            switch (self.FeatureSectionId)
            {
                case 10212://CHO3
                    Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection chO3Data = self as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection;
                    index = chO3Data.CHO3DataButtonConvIndex_A41419;
                    dataButtonFeature = chO3Data.CntrlHeadO3ConventionalO3DatatButtonFeature_A22595;
                    break;
                case 10713://CHO7
                    O7DataButtonInnerSection chO7Data = self as O7DataButtonInnerSection;
                    index = chO7Data.CHO7DataButtonConvIndex_A41417;
                    dataButtonFeature = chO7Data.RadErgCtrlHeadO7DataButtonCnvFeature_A41299;
                    break;
                case 10608://CHO9
                    Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection chO9Data = self as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection;
                    index = chO9Data.CHO9DataButtonConvIndex_A41414;
                    dataButtonFeature = chO9Data.RadErgCtrlHeadO9DataButtonCnvFeature_A36528;
                    break;
                case 10209://Control head Kp
                    Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection kpData = self as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection;
                    index = kpData.RadErgoCfgKMConventionalKMDatatButtonIndex_A41423;
                    dataButtonFeature = kpData.RadErgoCfgKMConventionalKMDatatButtonFeature_A22603;
                    break;
                // The BCO-list case supplies only an index and leaves dataButtonFeature null, so
                // it never reaches the BCO-list write at the end.
                case 10623://BCO List
                    Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ConsolidatedActionBCOListInnerSection bcoList = self as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ConsolidatedActionBCOListInnerSection;
                    if (134 == (bcoList.RadErgoControlO9ACBCOListBco_A36666.Value))
                    {
                        index = bcoList.RadErgoControlO9ACBCOListIndex_A36668;
                    }
                    break;
            }

            if (index == null)
                return;

            Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerRecset kpDataButtonRec = null;
            KeypadMicAndAccessoriesRecset kpRecset = FeatureManager.GetFeature(2128) as KeypadMicAndAccessoriesRecset;
            if (kpRecset != null)
            {
                kpDataButtonRec = (kpRecset[0][10228].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerRecset);
            }

            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerRecset chO3DataButtonRecset = null;
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.ControlHeadO3Recset ctrHdO3Recset = FeatureManager.GetFeature(2127) as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.ControlHeadO3Recset;
            if (ctrHdO3Recset != null)
            {
                chO3DataButtonRecset = (ctrHdO3Recset[0][10234].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerRecset);
            }

            O7DataButtonInnerRecset chO7DataButtonRecset = null;
            ControlHeadO7Recset ctrHdO7Recset = FeatureManager.GetFeature(4114) as ControlHeadO7Recset;
            if (ctrHdO7Recset != null)
            {
                chO7DataButtonRecset = (ctrHdO7Recset[0][10717].EmbeddedRecset as O7DataButtonInnerRecset);
            }

            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerRecset chO9DataButtonRecset = null;
            ControlHeadO9Recset ctrHdO9Recset = FeatureManager.GetFeature(4003) as ControlHeadO9Recset;
            if (ctrHdO9Recset != null)
            {
                chO9DataButtonRecset = (ctrHdO9Recset[0][10611].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerRecset);
            }

            // Reset before each recordset so each head stops after its own first changed row,
            // independently of the others.
            bool conditionsatisfied = false;

            if (kpDataButtonRec != null)
            {
                conditionsatisfied = false;
                foreach (Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInner item in kpDataButtonRec)
                {
                    // Both the conventional and trunking index of a row are compared against the
                    // one source index. For example, source 3 against a row holding conventional 3
                    // and trunking 1 queues only the trunking write.
                    if (index.Value != (item[10209] as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection).RadErgoCfgKMConventionalKMDatatButtonIndex_A41423.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask((item[10209] as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection).RadErgoCfgKMConventionalKMDatatButtonIndex_A41423, index.UIValue));
                        conditionsatisfied = true;
                    }
                    if (index.Value != (item[10209] as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection).RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask((item[10209] as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection).RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424, index.UIValue));
                        conditionsatisfied = true;
                    }
                    // Stops after the first row that needed any change, so later rows keep their
                    // values.
                    if (conditionsatisfied)
                        break;
                }
            }


            if (chO3DataButtonRecset != null)
            {
                conditionsatisfied = false;
                foreach (Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInner item in chO3DataButtonRecset)
                {
                    if (index.Value != (item[10212] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection).CHO3DataButtonConvIndex_A41419.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask((item[10212] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection).CHO3DataButtonConvIndex_A41419, index.UIValue));
                        conditionsatisfied = true;
                    }
                    if (index.Value != (item[10212] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection).CHO3DataButtonTrkIndex_A41420.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask((item[10212] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection).CHO3DataButtonTrkIndex_A41420, index.UIValue));
                        conditionsatisfied = true;
                    }
                    if (conditionsatisfied)
                        break;
                }
            }


            if (chO7DataButtonRecset != null)
            {
                conditionsatisfied = false;
                foreach (O7DataButtonInner item in chO7DataButtonRecset)
                {
                    if (index.Value != (item[10713] as O7DataButtonInnerSection).CHO7DataButtonConvIndex_A41417.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask((item[10713] as O7DataButtonInnerSection).CHO7DataButtonConvIndex_A41417, index.UIValue));
                        conditionsatisfied = true;
                    }
                    if (index.Value != (item[10713] as O7DataButtonInnerSection).CHO7DataButtonTrkIndex_A41418.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask((item[10713] as O7DataButtonInnerSection).CHO7DataButtonTrkIndex_A41418, index.UIValue));
                        conditionsatisfied = true;
                    }
                    if (conditionsatisfied)
                        break;
                }
            }

            if (chO9DataButtonRecset != null)
            {
                conditionsatisfied = false;
                foreach (Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInner item in chO9DataButtonRecset)
                {
                    if (index.Value != (item[10608] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection).CHO9DataButtonConvIndex_A41414.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask((item[10608] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection).CHO9DataButtonConvIndex_A41414, index.UIValue));
                        conditionsatisfied = true;
                    }
                    if (index.Value != (item[10608] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection).CHO9DataButtonTrkIndex_A41416.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask((item[10608] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection).CHO9DataButtonTrkIndex_A41416, index.UIValue));
                        conditionsatisfied = true;
                    }
                    if (conditionsatisfied)
                        break;
                }
            }

            // Only feature values 134 and 227 carry the index into the BCO list; other values end
            // the method here.
            if (dataButtonFeature != null)
            {
                switch (dataButtonFeature.Value)
                {
                    case 134:
                    case 227:
                        if (ctrHdO9Recset != null && ctrHdO9Recset.Count > 0)
                        {
                            foreach (ConsolidatedActionBCOListInner item in (ctrHdO9Recset[0][10622].EmbeddedRecset as ConsolidatedActionBCOListInnerRecset))
                            {
                                // The first BCO-list row with BCO 134 ends the search whether or
                                // not a write was needed.
                                if (134 == (item.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListBco_A36666).Value)
                                {
                                    if (index.Value != item.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListIndex_A36668.Value)
                                    {
                                        task.AddTask(new ModifyRecRefDataTask(item.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListIndex_A36668, index.UIValue));
                                    }
                                    break;
                                }
                            }
                        }
                        break;

                }
            }
        }

        /// <summary>
        /// value set if data trunking button index changed in ie
        /// </summary>
        /// <param name="self"></param>
        /// <param name="task"></param>
        public static void ConValueSetIfDataTrkIndexChanged(IAcpFeatureSection self, ContainerTask task)
        {
            // Same propagation as the conventional handler, but sourced from the trunking index
            // and feature. There is no BCO-list case here, so a BCO-list section returns at the
            // null check.
            AcpListField index = null;
            AcpListField dataButtonFeature = null;
            switch (self.FeatureSectionId)
            {
                case 10212://CHO3
                    Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection chO3Data = self as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection;
                    index = chO3Data.CHO3DataButtonTrkIndex_A41420;
                    dataButtonFeature = chO3Data.CntrlHeadO3TrunkingO3DatatButtonFeature_A22597;
                    break;
                case 10713://CHO7
                    O7DataButtonInnerSection chO7Data = self as O7DataButtonInnerSection;
                    index = chO7Data.CHO7DataButtonTrkIndex_A41418;
                    dataButtonFeature = chO7Data.RadErgCtrlHeadO7DataButtonTrkFeature_A41297;
                    break;
                case 10608://CHO9
                    Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection chO9Data = self as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection;
                    index = chO9Data.CHO9DataButtonTrkIndex_A41416;
                    dataButtonFeature = chO9Data.RadErgCtrlHeadO9DataButtonTrkFeature_A36526;
                    break;
                case 10209://Control head Kp
                    Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection kpData = self as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection;
                    index = kpData.RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424;
                    dataButtonFeature = kpData.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605;
                    break;

            }

            if (index == null)
                return;

            Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerRecset kpDataButtonRec = null;
            KeypadMicAndAccessoriesRecset kpRecset = FeatureManager.GetFeature(2128) as KeypadMicAndAccessoriesRecset;
            if (kpRecset != null)
            {
                kpDataButtonRec = (kpRecset[0][10228].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerRecset);
            }

            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerRecset chO3DataButtonRecset = null;
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.ControlHeadO3Recset ctrHdO3Recset = FeatureManager.GetFeature(2127) as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.ControlHeadO3Recset;
            if (ctrHdO3Recset != null)
            {
                chO3DataButtonRecset = (ctrHdO3Recset[0][10234].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerRecset);
            }

            O7DataButtonInnerRecset chO7DataButtonRecset = null;
            ControlHeadO7Recset ctrHdO7Recset = FeatureManager.GetFeature(4114) as ControlHeadO7Recset;
            if (ctrHdO7Recset != null)
            {
                chO7DataButtonRecset = (ctrHdO7Recset[0][10717].EmbeddedRecset as O7DataButtonInnerRecset);
            }

            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerRecset chO9DataButtonRecset = null;
            ControlHeadO9Recset ctrHdO9Recset = FeatureManager.GetFeature(4003) as ControlHeadO9Recset;
            if (ctrHdO9Recset != null)
            {
                chO9DataButtonRecset = (ctrHdO9Recset[0][10611].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerRecset);
            }

            bool conditionsatisfied = false;

            if (kpDataButtonRec != null)
            {
                conditionsatisfied = false;
                foreach (Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInner item in kpDataButtonRec)
                {
                    // Both the conventional and trunking index fields are aligned to the trunking
                    // source, so either handler leaves the two equal.
                    if (index.Value != (item[10209] as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection).RadErgoCfgKMConventionalKMDatatButtonIndex_A41423.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask((item[10209] as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection).RadErgoCfgKMConventionalKMDatatButtonIndex_A41423, index.UIValue));
                        conditionsatisfied = true;
                    }
                    if (index.Value != (item[10209] as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection).RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask((item[10209] as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection).RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424, index.UIValue));
                        conditionsatisfied = true;
                    }
                    if (conditionsatisfied)
                        break;
                }
            }


            if (chO3DataButtonRecset != null)
            {
                conditionsatisfied = false;
                foreach (Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInner item in chO3DataButtonRecset)
                {
                    if (index.Value != (item[10212] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection).CHO3DataButtonConvIndex_A41419.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask((item[10212] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection).CHO3DataButtonConvIndex_A41419, index.UIValue));
                        conditionsatisfied = true;
                    }
                    if (index.Value != (item[10212] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection).CHO3DataButtonTrkIndex_A41420.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask((item[10212] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection).CHO3DataButtonTrkIndex_A41420, index.UIValue));
                        conditionsatisfied = true;
                    }
                    if (conditionsatisfied)
                        break;
                }
            }

            if (chO7DataButtonRecset != null)
            {
                conditionsatisfied = false;
                foreach (O7DataButtonInner item in chO7DataButtonRecset)
                {
                    if (index.Value != (item[10713] as O7DataButtonInnerSection).CHO7DataButtonConvIndex_A41417.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask((item[10713] as O7DataButtonInnerSection).CHO7DataButtonConvIndex_A41417, index.UIValue));
                        conditionsatisfied = true;
                    }
                    if (index.Value != (item[10713] as O7DataButtonInnerSection).CHO7DataButtonTrkIndex_A41418.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask((item[10713] as O7DataButtonInnerSection).CHO7DataButtonTrkIndex_A41418, index.UIValue));
                        conditionsatisfied = true;
                    }
                    if (conditionsatisfied)
                        break;
                }
            }

            if (chO9DataButtonRecset != null)
            {
                conditionsatisfied = false;
                foreach (Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInner item in chO9DataButtonRecset)
                {
                    if (index.Value != (item[10608] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection).CHO9DataButtonConvIndex_A41414.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask((item[10608] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection).CHO9DataButtonConvIndex_A41414, index.UIValue));
                        conditionsatisfied = true;
                    }
                    if (index.Value != (item[10608] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection).CHO9DataButtonTrkIndex_A41416.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask((item[10608] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection).CHO9DataButtonTrkIndex_A41416, index.UIValue));
                        conditionsatisfied = true;
                    }
                    if (conditionsatisfied)
                        break;
                }
            }

            // As in the conventional handler, only feature values 134 and 227 reach the O9 BCO
            // list.
            if (dataButtonFeature != null)
            {
                switch (dataButtonFeature.Value)
                {
                    case 134:
                    case 227:
                        if (ctrHdO9Recset != null && ctrHdO9Recset.Count > 0)
                        {
                            foreach (ConsolidatedActionBCOListInner item in (ctrHdO9Recset[0][10622].EmbeddedRecset as ConsolidatedActionBCOListInnerRecset))
                            {
                                if (134 == (item.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListBco_A36666).Value)
                                {
                                    if (index.Value != item.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListIndex_A36668.Value)
                                    {
                                        task.AddTask(new ModifyRecRefDataTask(item.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListIndex_A36668, index.UIValue));
                                    }
                                    break;
                                }
                            }
                        }
                        break;

                }
            }
        }

        /// <summary>
        /// Accepts candidate index only when the action-consolidation row at position index - 1
        /// passes a chain of checks. It must have action type 0, action allowed, siren type 1 or 7,
        /// a relay pattern above 0, and a lightbar pattern whose ten relays all equal 3. Index 0 is
        /// rejected outright. An index with no matching row leaves conditionSatisfied true.
        /// </summary>
        internal static bool ConDataButtonIndexValid(IAcpFeatureSection self, int index)
        {
            // Feature 4008; its rows are iterated directly below.
            ActionConsolidationRecset actionConsolidation = FeatureManager.GetFeature(4008) as ActionConsolidationRecset;
            bool conditionSatisfied = true;
            if (index == 0)
            {
                // 0 is Blank.
                return false;
            }
            //Feature Index
            foreach (Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation.ActionConsolidation item in actionConsolidation)
            {
                // Index is one-based here: index 4 selects the row at position 3. At most one row
                // can sit at that position.
                if ((index - 1) == (item.Parent as Recordset).IndexOf(item))
                {
                    Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation.General general = item[10615] as Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation.General;
                    if (general.RadioErgoConfigACActionType_A42871.Value == 0)
                    {
                        if (general.RadioErgoConfigACGeneralActionAllowed_A36579.Value)
                        {
                            if ((general.RadioErgoConfigACSirenType_A36584.Value == 1) || (general.RadioErgoConfigACSirenType_A36584.Value == 7))
                            {
                                // A relay pattern of 0 or less leaves no lightbar pattern to check
                                // and rejects the index.
                                if (general.RadioErgoConfigACRelayPattern_A36582.Value <= 0)
                                {
                                    conditionSatisfied = false;
                                }
                                else
                                {
                                    // Relay pattern is also one-based: pattern 2 selects lightbar
                                    // row 1.
                                    int patternIndex = general.RadioErgoConfigACRelayPattern_A36582.Value - 1;
                                    bool isValidPattern = false;
                                    // A missing RadioWide feature leaves isValidPattern false, so
                                    // the index is rejected.
                                    RadioWideRecset radWide = FeatureManager.GetFeature(2045) as RadioWideRecset;
                                    if (radWide != null)
                                    {
                                        GeneralLightbarPatternInnerRecset lightbarPatternConfigRec = radWide[0][10604].EmbeddedRecset as GeneralLightbarPatternInnerRecset;
                                        // A pattern beyond the lightbar recordset's Count rejects
                                        // the index, for example pattern 3 against two lightbar
                                        // rows.
                                        if (lightbarPatternConfigRec.Count > patternIndex && lightbarPatternConfigRec[patternIndex] != null)
                                        {
                                            GeneralLightbarPatternInner pattern = lightbarPatternConfigRec[patternIndex] as GeneralLightbarPatternInner;
                                            if (pattern != null)
                                            {
                                                GeneralLightbarPatternInnerSection section = pattern.GeneralLightbarPatternInnerSection;
                                                // Every one of the ten relay fields must equal 3;
                                                // the chained && keeps false once any relay differs.
                                                isValidPattern = (section.RadWideGenLightBarPatternRelay1_A36506.Value == 3);
                                                isValidPattern = isValidPattern && (section.RadWideGenLightBarPatternRelay2_A36507.Value == 3);
                                                isValidPattern = isValidPattern && (section.RadWideGenLightBarPatternRelay3_A36508.Value == 3);
                                                isValidPattern = isValidPattern && (section.RadWideGenLightBarPatternRelay4_A36509.Value == 3);
                                                isValidPattern = isValidPattern && (section.RadWideGenLightBarPatternRelay5_A36510.Value == 3);
                                                isValidPattern = isValidPattern && (section.RadWideGenLightBarPatternRelay6_A36511.Value == 3);
                                                isValidPattern = isValidPattern && (section.RadWideGenLightBarPatternRelay7_A36512.Value == 3);
                                                isValidPattern = isValidPattern && (section.RadWideGenLightBarPatternRelay8_A36513.Value == 3);
                                                isValidPattern = isValidPattern && (section.RadWideGenLightBarPatternRelay9_A36515.Value == 3);
                                                isValidPattern = isValidPattern && (section.RadWideGenLightBarPatternRelay10_A36516.Value == 3);
                                            }
                                        }
                                    }
                                    conditionSatisfied = isValidPattern;
                                }
                            }
                            else
                            {
                                conditionSatisfied = false;

                            }
                        }
                        else
                        {
                            conditionSatisfied = false;
                        }
                    }
                    else
                    {
                        conditionSatisfied = false;
                    }
                }
            }


            return conditionSatisfied;
        }

        /// <summary>
        /// If Tracking Index is selected then value set for conventaional index value if satisfied
        /// If Conventional Index is selected then value set for Tracking index value if satisfied
        /// </summary>
        /// <param name="self"></param>
        /// <param name="index">Selected Value</param>
        /// <returns>True if Value Matched, otherwise false</returns>
        internal static bool conDataBtnTrkFeatureValid(IAcpFeatureSection self, int index)
        {
            // Constrains the trunking candidate by the current conventional value. Conventional
            // 227 allows only 227, 140 allows only 140, and 228 with dual radio allows only 228.
            // Otherwise 227 and 140 are barred, and 228 is barred too when dual radio is on and
            // the conventional value is not 228. For example, conventional 5 with dual radio on
            // rejects a trunking candidate of 228. An unknown section id returns true.
            AcpListField cnvFeature=null;
            switch (self.FeatureSectionId)
            {
                case 10212://CHO3
                    cnvFeature = ((self as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection).CntrlHeadO3ConventionalO3DatatButtonFeature_A22595);
                    break;
                case 10713://CHO7
                    cnvFeature = ((self as O7DataButtonInnerSection).RadErgCtrlHeadO7DataButtonCnvFeature_A41299);
                    break;
                case 10608://CHO9
                    cnvFeature = ((self as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection).RadErgCtrlHeadO9DataButtonCnvFeature_A36528);
                    break;
                case 10209://Control head Kp
                    cnvFeature = ((self as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection).RadErgoCfgKMConventionalKMDatatButtonFeature_A22603);
                    break;
            }

            // Fetched before the cnvFeature check and used without a null check on either branch.
            Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide radioWide = (SeldeTro.FeatureManager.GetFeature(2045))[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
            if (cnvFeature != null)
            {
                if (cnvFeature.Value == 227)
                {
                    return (index == 227);
                }
                if (cnvFeature.Value == 140)
                {
                    return (index == 140);
                }
                // With conventional 228 and dual radio off, any trunking value except 227 and 140
                // is allowed, 228 included.
                if (cnvFeature.Value == 228)
                {
                    if (radioWide.DualRadio.RadWideDualRadioSelection_A42236.Value != 0)
                    {
                        return (index == 228);
                    }
                    else
                    {
                        return ((index != 227) &&
                                (index != 140));
                    }
                }
                else
                {
                    if (radioWide.DualRadio.RadWideDualRadioSelection_A42236.Value != 0)
                    {
                        return ((index != 228) &&
                                (index != 227) &&
                                (index != 140));
                    }
                    else
                    {
                        return ((index != 227) &&
                                (index != 140));
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Keeps the O2 and O7 MFK button press settings in sync and copies the configured value to the GPS reset button defined by Shepherds.
        /// </summary>
        /// <param name="self"></param>
        /// <param name="task"></param>
        internal static void ConMFKButtonBehaviorToShepherds(IAcpFeatureSection self, ContainerTask task)
        {
            // Runs only on a mobile radio with the labtool MFK emergency access flag set. For
            // section 10718 it copies the O7 MFK button press to O2, and for 10721 it copies O2 to
            // O7. Any other section only reads the O2 value. The resulting value is then copied
            // into the feature field of the first Shepherds non-programmable button whose BCO is
            // 91.
            O7MultiFunctionKnob mfkRec = self as O7MultiFunctionKnob;
            // Both button-press fields are resolved through the O7 knob's references before the
            // section id is checked.
            AcpListField o2MfkButtonPressRecref = mfkRec.RefControlHeadO2.O2MultiFunctionKnob.RadErgoControlO2MFKButtonPress_A42217;
            AcpListField o7MfkButtonPressRecref = mfkRec.RadErgoControlO7MFKButtonPress_A42218;

            if (ConstraintHelper.UtilityMack.IsMobile() && mfkRec.RefRadioWide.Labtool.RadWideLabtoolMFKEmergencyAccess_A42216.Value)
            {
                int configuredValue = 0;
                switch (self.FeatureSectionId)
                {
                    case 10718://O7
                        configuredValue = o7MfkButtonPressRecref.Value;
                        task.AddTask(new ModifyDataTask<int>(o2MfkButtonPressRecref, configuredValue));
                        break;
                    case 10721://O2
                        configuredValue = o2MfkButtonPressRecref.Value;
                        task.AddTask(new ModifyDataTask<int>(o7MfkButtonPressRecref, configuredValue));
                        break;
                    // Other section ids queue no O2/O7 write but still use the O2 value for the
                    // Shepherds copy.
                    default:
                        configuredValue = o2MfkButtonPressRecref.Value;
                        break;
                }

                Pritatro.MackinawCPS.CoreFeatures.Shepherds.ShepherdsRecset carSrAlarmsMuteRecset = FeatureManager.GetFeature(2013) as Pritatro.MackinawCPS.CoreFeatures.Shepherds.ShepherdsRecset;
                // Both the Shepherds feature and its first row are null-checked before section
                // 10031 is read.
                if ((carSrAlarmsMuteRecset != null) && (carSrAlarmsMuteRecset[0] != null))
                {
                    Pritatro.MackinawCPS.CoreFeatures.Shepherds.SignalIndependentProductIndependentNonProgrammableButtonListInnerRecset IndNonProgRecset =
                        carSrAlarmsMuteRecset[0][10031].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.Shepherds.SignalIndependentProductIndependentNonProgrammableButtonListInnerRecset;
                    if (IndNonProgRecset != null)
                    {
                        // Only the first row with BCO 91 is written, and the write is queued even
                        // when the value already matches.
                        foreach (IAcpFeatureNode node in IndNonProgRecset)
                        {
                            if ((node[10032] as Pritatro.MackinawCPS.CoreFeatures.Shepherds.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection).RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.Value == 91)   // BCO GPS Reset button.
                            {
                                task.AddTask(new ModifyDataTask<int>((node[10032] as Pritatro.MackinawCPS.CoreFeatures.Shepherds.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection).RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778, configuredValue));
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks the value of Radio Wide and Returns FALSE if its a sinlge CP and shows True if its a dual CP
        /// </summary>
        /// <param name="self"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        internal static bool conDataBtnConvFeatureValid(IAcpFeatureSection self, int index)
        {
            // Rejects only candidate 140, and only while the dual-radio selection is 0. A missing
            // RadioWide row accepts every candidate.
            Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide radioWide = (SeldeTro.FeatureManager.GetFeature(2045))[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
            if (radioWide != null)
            {
                //If dual CP is off and GPS Location is selected then it returns False, as GPS Location can only appear if dual CP is configured.
                if (radioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == 0)
                {
                    if (index == 140)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// To check whether other emergency options are hidden if deactivation by button is configured for PL1.
        /// </summary>
        internal static bool ConControlHeadEmergencyFeaturesSelect(IAcpFeatureSection self, int index)
        {
            // Filters candidate emergency button values against radio-wide and control-head
            // settings, and returns true for any index not listed in the switch. For example, 124
            // is allowed only with dual-radio selection 0, and 140 only with it nonzero.
            O7InnerSection section = self as O7InnerSection;
            AcpListField controlHeadMultipleControlHeadStyle = section.RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultipleControlHeadStyle_A8561;
            AcpListField dualRadioOperationValue = section.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236;
            AcpField<bool> secondControlHeadStatus = section.RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultiControlHead_A8550;

            // Reads the Features section (10105) of the first RadioWide row on every call, though
            // it is used only for the 290 and 291 cases.
            Pritatro.MackinawCPS.CoreFeatures.RadioWide.Features feature = ((FeatureManager.GetFeature(2045)[0])[10105]) as Pritatro.MackinawCPS.CoreFeatures.RadioWide.Features;
            bool proper = true;
            switch (index)
            {
                case 31: //Dump
                    {
                        // Value 31 is rejected only when all three hold together: dual-radio
                        // selection 1, emergency radio 2 and the fireground evacuation tone on.
                        if (dualRadioOperationValue.Value == 1 && section.RefRadioWide.DualRadio.RadWideDualRadioEmergencyRadio_A42239.Value == 2 && section.RefRadioWide.Features.RadWideTPSFiregroundEvacuationTone_A7980.Value == true)
                        {
                            proper = false;
                        }
                        break;
                    }
                case 124://Makecar Call
                case 125://Make Wide Call
                case 126://Make Narrow Call
                    proper = (dualRadioOperationValue.Value == 0);
                    break;
                case 140://CY_TPS
                    proper = (dualRadioOperationValue.Value != 0);
                    break;
                case 138://CY_TPS
                    // Value 138 needs a second control head and a multiple-head style of 0.
                    proper = secondControlHeadStatus.Value && (controlHeadMultipleControlHeadStyle.Value == 0);
                    break;
                case 163: //Foller / Lead
                    // Value 163 is allowed with no second control head, or with a second head in
                    // style 1. For example, a second head in style 0 rejects it.
                    proper = (controlHeadMultipleControlHeadStyle.Value == 1 && secondControlHeadStatus.Value) || !secondControlHeadStatus.Value;
                    break;
                case 290: //System-Channel-Fallback
                case 291: //System-Channel-Fallback
                    // Both 290 and 291 depend only on the channel fallback enable flag.
                    proper = (feature.RadWideFeaturesChannelFallbackEnableValue == true);
                    break;
                default:
                    break;
            }
            return proper;
        }

    }
}
