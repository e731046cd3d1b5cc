/*
 * Keeps the control-head configuration consistent across heads. Constraint methods react to a
 * change in one section by adding ModifyDataTask edits to a shared ContainerTask, and validity or
 * applicability methods return whether a field or list option is allowed. The up/down navigation
 * sync reads the edited button, derives its partner's value, then passes the pair to the E5, O3,
 * O7, O5, O9 and keypad-mic sync helpers; SyncO2NavigationControls is the matching writer for this
 * head. The orange-button sync copies one emergency-button value into the rows of the E5, O2, O5,
 * O7 and O9 tables. Data is reached through FeatureManager.GetFeature with numeric feature ids and
 * indexers, or through the sections' Ref properties.
 */
using System;

using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;

using SeldeTro;
using SeldeTro.UndoRedo;

using Pritatro.MackinawCPS.CoreFeatures;
using Pritatro.MackinawCPS.CoreFeatures.Shepherds;



namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2
{
    #region Constraints

    /// <summary>
    /// Constraints Class for ControlHeadO2
    /// </summary>
    public static class ControlHeadO2Constraints
    {        
        #region UpDown Into O2 Navigation Controls
        /// <summary>
        /// ConSyncUpDownBtnFeature
        /// </summary>
        /// <param name="self"></param>
        /// <param name="task"></param>
        public static void ConSyncUpDownBtnFeature(IAcpFeatureSection self, ContainerTask task)
        {
            // Both values stay 0 until one is read from a section; a 0 left on either side later
            // stops the pair from being passed on to the other heads.
            int upBtnValue = 0;
            int downBtnValue = 0;
            bool isUpDownBtn = false;

            // The up and down buttons are the first two rows of the parent recordset. With fewer
            // than two rows there is no partner to sync, so the method returns without adding
            // anything to the task.
            IAcpRecordset paramRecset = self.ParentRecset;
            if (paramRecset == null || paramRecset.Count < 2)
                return;

            // Row 1 is handled as the down button. Row 0, or any other row, is handled as the up
            // button.
            if (paramRecset[1] == self.Parent) // currenlty this function is called from Down btn( 2nd button) - For displaying it under Navigation control
                isUpDownBtn = true;

            // If self is not a navigation-controls inner section, nothing is queued and the method
            // returns.
            var section = self as O2NavigationControlsTableInnerSection;
            if (section != null)
            {
                if (!isUpDownBtn)
                {
                    // The up button was edited, so the down button is derived as one higher. For
                    // example, up 10 gives down 11, and that edit is queued onto row 1.
                    upBtnValue = section.RadErgoControlO2UpDownButton_A41278.Value;
                    downBtnValue = upBtnValue + 1; // opposite button value is set as +1 for Up/Down
                    // Value 38 is copied to the partner unchanged instead of being incremented, so
                    // up 38 gives down 38.
                    if (upBtnValue == 38)
                    {
                        downBtnValue = 38; //For blank
                    }
                    // The partner is reached through ParentRecset row 1 rather than through
                    // section, because section is the row that was just edited.
                    task.AddTask(new ModifyDataTask<int>((self.ParentRecset[1] as O2NavigationControlsTableInner).O2NavigationControlsTableInnerSection.RadErgoControlO2UpDownButton_A41278, downBtnValue));
                }
                else
                {
                    // The down button was edited, so the up button is one lower. For example, down
                    // 11 gives up 10, and that edit is queued onto row 0.
                    downBtnValue = section.RadErgoControlO2UpDownButton_A41278.Value;
                    upBtnValue = downBtnValue - 1; // opposite button value is set as -1 for Up/Down
                    if (downBtnValue == 38)
                    {
                        upBtnValue = 38; //For blank
                    }
                    task.AddTask(new ModifyDataTask<int>((self.ParentRecset[0] as O2NavigationControlsTableInner).O2NavigationControlsTableInnerSection.RadErgoControlO2UpDownButton_A41278, upBtnValue));
                }
            }
            else
            {
                return;
            }

            // The partner edit has already been queued by this point. For example, editing up to 0
            // still queues down 1 above but returns here, so only the O2 partner changes and the
            // other heads are left alone.
            if (upBtnValue == 0 || downBtnValue == 0)
                return;

            // If any of these values is on the matching side, the pair is replaced with up 143 and
            // down 144 before it goes to the other heads. For example, up 65 (down 66) is sent
            // onward as 143/144, while the O2 partner edit queued above still carries 66.
            if (upBtnValue == 144 || upBtnValue == 65 || upBtnValue == 67 || upBtnValue == 88 ||
                downBtnValue == 143 || downBtnValue == 64 || downBtnValue == 66 || downBtnValue == 87)
            {
                upBtnValue = 143;
                downBtnValue = 144;
            }
            #region Sync UpDown Btn With O2CPMenuNavigation & O2SendNextButton For E5/E5NIFE 
            
            // The same pair is handed to each other head and to the keypad mic through their own
            // sync helpers, which all add to the same task.
            ControlHeadE5.ControlHeadE5Constraints.SyncNavigationControlsCPField(task, upBtnValue, downBtnValue);

            #endregion
            ControlHeadE5.ControlHeadE5Constraints.SyncE5NavigationControls(task, upBtnValue, downBtnValue);
            #region Sync UpDown Btn With O2CPMenuNavigation & O2SendNextButton  For O3
            
            ControlHeadO3.ControlHeadO3Constraints.SyncO3NavigationControls(task, upBtnValue, downBtnValue);
            #endregion
            #region Sync UpDown Btn With O2CPMenuNavigation & O2SendNextButton  For O7
            
            ControlHeadO7.ControlHeadO7Constraints.SyncO7NavigationControls(task, upBtnValue, downBtnValue);
            #endregion
            #region Sync UpDown Btn With O2CPMenuNavigation & O2SendNextButton For O5
           
            ControlHeadO5.ControlHeadO5Constraints.SyncO5NavigationControls(task, upBtnValue, downBtnValue);
            #endregion

            ControlHeadO9.ControlHeadO9Constraints.SyncO9NavigationControls(task, upBtnValue, downBtnValue);            
            KeypadMicAndAccessories.KeypadMicAndAccessoriesConstraints.SyncKeypadMicAndAccessoriesNavigationControls(task, upBtnValue, downBtnValue);
            // This call comes after all the sync helpers have been called, and it takes no task
            // argument.
            ControlHeadO7.ControlHeadO7Constraints.CalculateValidityForO2O7MFK();
        }
        /// <summary>
        /// SyncO2NavigationControls
        /// </summary>
        /// <param name="task"></param>
        /// <param name="upButtonConfigedFeatureValue"></param>
        /// <param name="downButtonConfigedFeatureValue"></param>
        public static void SyncO2NavigationControls(ContainerTask task, int upButtonConfigedFeatureValue, int downButtonConfigedFeatureValue)
        {
            // Writes a given up/down pair into rows 0 and 1 of this head's navigation-controls
            // table. Nothing is queued when the feature or its embedded table is not of the
            // expected type.
            ControlHeadO2Recset capRecset = SeldeTro.FeatureManager.GetFeature(4115) as ControlHeadO2Recset;
            if (capRecset != null)
            {
                O2NavigationControlsTableInnerRecset O2NavigationControlsTableInnerRecset = capRecset[0][10722].EmbeddedRecset as O2NavigationControlsTableInnerRecset; // Navigation Controls
                if (O2NavigationControlsTableInnerRecset != null)
                {
                    // Row 0 receives the up value and row 1 the down value, the same row order
                    // that ConSyncUpDownBtnFeature relies on.
                    AcpListField UpButtonConfigedField = ((O2NavigationControlsTableInnerRecset[0][10725]) as O2NavigationControlsTableInnerSection).RadErgoControlO2UpDownButton_A41278;
                    task.AddTask(new ModifyDataTask<int>(UpButtonConfigedField, upButtonConfigedFeatureValue));
                    AcpListField DownButtonConfigedField = ((O2NavigationControlsTableInnerRecset[1][10725]) as O2NavigationControlsTableInnerSection).RadErgoControlO2UpDownButton_A41278;
                    task.AddTask(new ModifyDataTask<int>(DownButtonConfigedField, downButtonConfigedFeatureValue));
                }
            }
        }
        #endregion

        #region ConSynSwitchMFKWithO2
        /// <summary>
        /// ConSynSwitchMFKWithO2
        /// </summary>
        /// <param name="self"></param>
        /// <param name="task"></param>
        public static void ConSynSwitchMFKWithO2(IAcpFeatureSection self, ContainerTask task)
        {
            // Mirrors the O2 knob assignment onto the Switches feature: the row whose control name
            // matches this section's name is given the same feature assignment.
            O2MFKAssignmentControlInnerSection sec = (self as O2MFKAssignmentControlInnerSection);
            // The value is read once before the loop, so every comparison uses the O2 value as it
            // was at call time.
            Int32 valueToChange = sec.RadErgoControlO2MFKFeatureAssignment_A41275Value;
            // Scans the MultiFunctionKnob rows of the Switches feature. The loop stops after the
            // first matching row that needs a change; matching rows that already hold the value
            // are skipped without stopping the scan.
            foreach (CoreFeatures.Switches.MFKAssignmentControlInner mfkBtn in (((SeldeTro.FeatureManager.GetFeature(2038) as Pritatro.MackinawCPS.CoreFeatures.Switches.SwitchesRecset)[0] as Pritatro.MackinawCPS.CoreFeatures.Switches.Switches).MultiFunctionKnob.EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.Switches.MFKAssignmentControlInnerRecset))
            {
                if (mfkBtn.MFKAssignmentControlInnerSection.SwitchMFKAssignmentControlName_A38529Value == sec.O2MFKAssignmentControlName_A41274Value)
                {
                    if (mfkBtn.MFKAssignmentControlInnerSection.RadErgoControlSwitchsMFKFeatureAssignment_A38514Value != valueToChange)
                    {
                        task.AddTask(mfkBtn.MFKAssignmentControlInnerSection.RadErgoControlSwitchsMFKFeatureAssignment_A38514.GetModifyDataTask(valueToChange));
                        break;
                    }
                }
            }
        } 
        #endregion

        #region ConPrimaryFunctionIsNonBlankO2
        /// <summary>
        /// Returns whether this knob assignment row is usable. The result is false when a
        /// dual-radio selection is set. For the second row it is also false when the knob's
        /// button-press mode is 31 or the first row's assignment is 38. Every other case returns
        /// true.
        /// </summary>
        internal static bool ConPrimaryFunctionIsNonBlankO2(IAcpFeatureSection self)
        {
            bool retVal = true;

            // Reads the first row of feature 2045. Any non-zero dual-radio selection makes the
            // answer false before the row position is examined.
            RadioWide.RadioWide radWideSubscriber = FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;

            if (radWideSubscriber != null && radWideSubscriber.DualRadio.RadWideDualRadioSelection_A42236.Value != 0)
                return false;
            
            O2MFKAssignmentControlInnerSection sec = (self as O2MFKAssignmentControlInnerSection);
            IAcpRecordset parentRecset = self.ParentRecset;

            // Going two Parent steps up from the assignment field reaches the node whose position
            // in its recordset decides which rule applies; index 1 is the second row.
            IAcpFeatureNode parentNode = sec.RadErgoControlO2MFKFeatureAssignment_A41275.Parent.Parent;
            
            if (((parentNode.Parent) as Recordset).IndexOf(parentNode) == 1)
            {
                var O2MultiFunctionKnob = parentRecset.ParentSection as O2MultiFunctionKnob;
                if (O2MultiFunctionKnob != null && O2MultiFunctionKnob.RadErgoControlO2MFKButtonPress_A42217 != null && O2MultiFunctionKnob.RadErgoControlO2MFKButtonPress_A42217.Value == 31)
                {
                    return false;
                }

                // The second row is allowed only when the first row does not hold 38. For example,
                // a first row of 38 gives false.
                return !(((parentRecset[0] as O2MFKAssignmentControlInner).O2MFKAssignmentControlInnerSection.RadErgoControlO2MFKFeatureAssignment_A41275.Value == 38));
            }
            return retVal;
        }
        #endregion

        #region Validity Place Holder
        /// <summary>
        /// Validity Place Holder
        /// </summary>
        /// <param name="self"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public static bool ConValidityMFKAssignControlO2(IAcpFeatureSection self, int index)
        {
            // Returns whether option index may be chosen for this assignment row. When the knob's
            // button-press mode is 31, every option is allowed. Otherwise rows 0 and 1 restrict
            // each other, depending on whether the Shepherds list has a row with BCO 135 and
            // feature 87.
            bool retVal = true;
            bool isChannelFallbackEnable = false;
            #region Shepherds

            O2MultiFunctionKnob O2MultiFunctionKnob = self.ParentRecset.ParentSection as O2MultiFunctionKnob;
            if (O2MultiFunctionKnob != null && O2MultiFunctionKnob.RadErgoControlO2MFKButtonPress_A42217 != null && O2MultiFunctionKnob.RadErgoControlO2MFKButtonPress_A42217.Value == 31)
            {
                return true;
            }


            // Channel fallback counts as enabled only when some Shepherds button row has BCO 135
            // together with feature 87; the first such row ends the search.
            ShepherdsRecset shepherds = SeldeTro.FeatureManager.GetFeature(2013) as ShepherdsRecset;
            if (shepherds != null && shepherds.Count > 0)
            {

                SignalIndependentProductIndependentNonProgrammableButtonListInnerRecset signalProductIndependentNonPrgmButtonList = shepherds[0][10031].EmbeddedRecset as SignalIndependentProductIndependentNonProgrammableButtonListInnerRecset;

                foreach (SeldeTro.IAcpFeatureNode shepInnerfeat in signalProductIndependentNonPrgmButtonList)
                {
                    int bcoValue = (shepInnerfeat[10032] as SignalIndependentProductIndependentNonProgrammableButtonListInnerSection).RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.Value;
                    int fetureValue = (shepInnerfeat[10032] as SignalIndependentProductIndependentNonProgrammableButtonListInnerSection).RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778.Value;

                    if (bcoValue == 135 && fetureValue == 87)
                    {
                        isChannelFallbackEnable = true;
                        break;
                    }
                }
            }
            #endregion
            // For 2 Bars Channel UP DOWN Control, can not select any other feature except 'Channel Up/ Down' in default.
            // But 2 Bars Channel UP DOWN Control can select other feature  if channel fall back is enabled.
            IAcpRecordset paramRecset = self.ParentRecset;
            // Recomputes the applicability of the assignment field on every row before the rules
            // below read the other row's value.
            for (int count = 0; count < paramRecset.Count; count++)
            {
                ((paramRecset[count] as O2MFKAssignmentControlInner).O2MFKAssignmentControlInnerSection.RadErgoControlO2MFKFeatureAssignment_A41275).CalculateApplicability();
            }

            // For the first row, index 38 is always rejected. Without channel fallback, an option
            // other than 23 is accepted only if the second row already holds 23. For example,
            // second row 5 with index 7 gives false, while second row 23 with index 7 gives true.
            if (paramRecset[0] == self.Parent)
            {

                var selectedButtonFeatureValue = ((paramRecset[1] as O2MFKAssignmentControlInner).O2MFKAssignmentControlInnerSection.RadErgoControlO2MFKFeatureAssignment_A41275).Value;
                if (index == 38)
                {
                    return false;
                }

                else if (!isChannelFallbackEnable && selectedButtonFeatureValue != 23 && index != 23)
                {
                    return false;
                }
            }
            // For the second row, nothing is allowed while the first row holds 38; otherwise the
            // same rule about 23 applies, using the first row's value.
            if (paramRecset[1] == self.Parent)
            {
                var selectedButtonFeatureValue = ((paramRecset[0] as O2MFKAssignmentControlInner).O2MFKAssignmentControlInnerSection.RadErgoControlO2MFKFeatureAssignment_A41275).Value;
                if (selectedButtonFeatureValue == 38)
                {
                    return false;
                }
                if (!isChannelFallbackEnable && selectedButtonFeatureValue != 23 && index != 23)
                {
                    return false;
                }
            }
            // Rows beyond the second, and choices not excluded above, fall through as valid.
            return retVal;

        }
        #endregion

        #region ConSyncOrangeBtn
        /// <summary>
        /// ConSyncOrangeBtn
        /// </summary>
        /// <param name="self"></param>
        /// <param name="task"></param>
        public static void ConSyncOrangeBtn(IAcpFeatureSection self, ContainerTask task)
        {
            // Takes the emergency-button value from whichever head section triggered the call and
            // copies it into each row of the E5, O2, O5, O7 and O9 emergency tables.
            int selectedOperationValue = 0;
            bool isValidFeatureId = true;

            // The section id selects both the concrete section type to cast to and the field to
            // read. An id not listed here makes the method return without queuing anything.
            switch (self.FeatureSectionId)
            {
                case 10901:
                    selectedOperationValue = (self as ControlHeadE5.E5InnerSection).CHE5EmergencyButtonFeature_43768.Value;
                    break;

                case 10716:
                    selectedOperationValue = (self as O2InnerSection).CHO2EmergencyButtonFeature_A41272.Value;
                    break;


                case 10211:
                    selectedOperationValue = (self as ControlHeadO5.O5InnerSection).CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.Value;
                    break;

                case 10715:
                    selectedOperationValue = (self as ControlHeadO7.O7InnerSection).CHO7EmergencyButtonFeature_A41291.Value;
                    break;

                case 10627:
                    selectedOperationValue = (self as ControlHeadO9.O9InnerSection).CHO9EmergencyButtonFeature_A36682.Value;
                    break;

                default:
                    isValidFeatureId = false;
                    break;
            }

            if (!isValidFeatureId)
                return;

            #region Sync With E5
            // Each head block below is independent: a missing feature, or a table of the wrong
            // type, skips only that head. A row that already holds the value, such as the one just
            // read, adds no task.
            ControlHeadE5.ControlHeadE5Recset capE5RecSetLp = null;
            ControlHeadE5.E5InnerRecset recordset2E5 = null;

            capE5RecSetLp = SeldeTro.FeatureManager.GetFeature(4236) as ControlHeadE5.ControlHeadE5Recset;
            if (capE5RecSetLp != null)
                recordset2E5 = capE5RecSetLp[0][10902].EmbeddedRecset as ControlHeadE5.E5InnerRecset;

            if (recordset2E5 != null)
            {
                foreach (SeldeTro.IAcpFeatureNode node in recordset2E5)
                {
                    // For example, with value 5 and E5 rows holding 5 and 3, only the second row
                    // gets a ModifyDataTask.
                    if (selectedOperationValue != (node[10901] as ControlHeadE5.E5InnerSection).CHE5EmergencyButtonFeature_43768.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((node[10901] as ControlHeadE5.E5InnerSection).CHE5EmergencyButtonFeature_43768, selectedOperationValue));
                    }
                }
            }
            #endregion

            #region Sync With O2

            ControlHeadO2Recset capO2RecSetLp = null;
            O2InnerRecset recordset2O2 = null;

            capO2RecSetLp = SeldeTro.FeatureManager.GetFeature(4115) as ControlHeadO2Recset;
            if (capO2RecSetLp != null)
                recordset2O2 = capO2RecSetLp[0][10723].EmbeddedRecset as O2InnerRecset;

            if (recordset2O2 != null)
            {
                foreach (SeldeTro.IAcpFeatureNode node in recordset2O2)
                {
                    if (selectedOperationValue != (node[10716] as O2InnerSection).CHO2EmergencyButtonFeature_A41272.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((node[10716] as O2InnerSection).CHO2EmergencyButtonFeature_A41272, selectedOperationValue));
                    }
                }
            }

            #endregion

            #region Sync With O5


            ControlHeadO5.ControlHeadO5Recset ControlHeadO5Recset = null;
            ControlHeadO5.O5InnerRecset O5Recordset = null;

            ControlHeadO5Recset = SeldeTro.FeatureManager.GetFeature(2130) as ControlHeadO5.ControlHeadO5Recset;
            if (ControlHeadO5Recset != null)
                O5Recordset = ControlHeadO5Recset[0][10227].EmbeddedRecset as ControlHeadO5.O5InnerRecset;

            if (O5Recordset != null)
            {
                foreach (SeldeTro.IAcpFeatureNode node in O5Recordset)
                {
                    // The O5 table keeps the value in a differently named field, but the
                    // comparison and the queued edit follow the same rule as the other heads.
                    if (selectedOperationValue != (node[10211] as ControlHeadO5.O5InnerSection).CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((node[10211] as ControlHeadO5.O5InnerSection).CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754, selectedOperationValue));
                    }
                }
            }

            #endregion

            #region Sync With O7

            ControlHeadO7.ControlHeadO7Recset ControlHeadO7Recset = null;
            ControlHeadO7.O7InnerRecset O7Recordset = null;

            ControlHeadO7Recset = SeldeTro.FeatureManager.GetFeature(4114) as ControlHeadO7.ControlHeadO7Recset;
            if (ControlHeadO7Recset != null)
                O7Recordset = ControlHeadO7Recset[0][10719].EmbeddedRecset as ControlHeadO7.O7InnerRecset;

            if (O7Recordset != null)
            {
                foreach (SeldeTro.IAcpFeatureNode node in O7Recordset)
                {
                    if (selectedOperationValue != (node[10715] as ControlHeadO7.O7InnerSection).CHO7EmergencyButtonFeature_A41291.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((node[10715] as ControlHeadO7.O7InnerSection).CHO7EmergencyButtonFeature_A41291, selectedOperationValue));
                    }
                }
            }

            #endregion

            #region Sync With O9

            ControlHeadO9.ControlHeadO9Recset ControlHeadO9Recset = null;
            ControlHeadO9.O9InnerRecset O9Recordset = null;

            ControlHeadO9Recset = SeldeTro.FeatureManager.GetFeature(4003) as ControlHeadO9.ControlHeadO9Recset;
            if (ControlHeadO9Recset != null)
                O9Recordset = ControlHeadO9Recset[0][10626].EmbeddedRecset as ControlHeadO9.O9InnerRecset;

            if (O9Recordset != null)
            {
                foreach (SeldeTro.IAcpFeatureNode node in O9Recordset)
                {
                    if (selectedOperationValue != (node[10627] as ControlHeadO9.O9InnerSection).CHO9EmergencyButtonFeature_A36682.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((node[10627] as ControlHeadO9.O9InnerSection).CHO9EmergencyButtonFeature_A36682, selectedOperationValue));
                    }
                }
            }

            #endregion

        } 
        #endregion

        #region conDownButtonApplicable
        /// <summary>
        /// Returns false for the second row of the parent recordset and true for any other row, so
        /// only rows other than the down button report as applicable.
        /// </summary>
        public static bool conDownButtonApplicable(IAcpFeatureSection self)
        {
            // If current field's feature node is the DOWN button (2nd button) then this will return false 
            if (self.ParentRecset[1] == self.Parent)
                return false;

            return true;
        }
        #endregion

    

        
        #region ConMFKButtonBehaviorToShepherds

        /// <summary>
        /// Constraint for MFK button behavior. If "HCAP.4290(Radio Wide Labtool.RadErgoControlRadWideLabtoolMFKEmergencyAccess_A42216)" control is "Checked", then irrespective of O2/O7 rotate mode, it should anable the mode
        /// to control head button under ShepherdsCP
        /// </summary>
        /// <param name="self"></param>
        /// <param name="task"></param>
                internal static void ConMFKButtonBehaviorToShepherds(IAcpFeatureSection self, ContainerTask task)
        {
            

            // Works only when IsMobile is true and the labtool MFK emergency-access flag is set;
            // otherwise nothing is queued.
            O2MultiFunctionKnob currentSelectedO2O7MFKSection = self as O2MultiFunctionKnob;

            // Both the O2 and O7 button-press fields are resolved up front. The O7 field is
            // reached through this section's reference to the O7 head.
            AcpListField O2MFKBtnMode = currentSelectedO2O7MFKSection.RadErgoControlO2MFKButtonPress_A42217;
            AcpListField O7MFKBtnMode = currentSelectedO2O7MFKSection.RefControlHeadO7.O7MultiFunctionKnob.RadErgoControlO7MFKButtonPress_A42218;


            if (ConstraintHelper.UtilityMack.IsMobile() && currentSelectedO2O7MFKSection.RefRadioWide.Labtool.RadWideLabtoolMFKEmergencyAccess_A42216.Value)
            {
                int senderAssignedValue;

                // Section 10721 copies the O2 mode to O7, and 10718 copies the O7 mode to O2, so
                // the two heads end up with the same mode. Any other id only reads the O2 mode
                // without queuing an edit.
                switch (self.FeatureSectionId)
                {
                    case 10721:
                        senderAssignedValue = O2MFKBtnMode.Value;
                        task.AddTask(new ModifyDataTask<int>(O7MFKBtnMode, senderAssignedValue));
                        break;

                    case 10718:
                        senderAssignedValue = O7MFKBtnMode.Value;
                        task.AddTask(new ModifyDataTask<int>(O2MFKBtnMode, senderAssignedValue));
                        break;

                    default:
                        senderAssignedValue = O2MFKBtnMode.Value;
                        break;
                }


                // The chosen mode is then written into the feature field of the first Shepherds
                // button row with BCO 91; later rows with the same BCO are left as they are.
                ShepherdsRecset shepherdsRecset = SeldeTro.FeatureManager.GetFeature(2013) as ShepherdsRecset;

                if (shepherdsRecset != null && shepherdsRecset[0] != null)
                {

                    SignalIndependentProductIndependentNonProgrammableButtonListInnerRecset signalProductIndependentNonPrgmButtonList = shepherdsRecset[0][10031].EmbeddedRecset as SignalIndependentProductIndependentNonProgrammableButtonListInnerRecset;
                    if (signalProductIndependentNonPrgmButtonList != null)
                    {
                        foreach (SeldeTro.IAcpFeatureNode shepInnerfeat in signalProductIndependentNonPrgmButtonList)
                        {
                            //find the 'BCO =91' item and change the "RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778" param with senderAssignedValue
                            if ((shepInnerfeat[10032] as SignalIndependentProductIndependentNonProgrammableButtonListInnerSection).RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.Value == 91)
                            {
                                task.AddTask(new ModifyDataTask<int>((shepInnerfeat[10032] as SignalIndependentProductIndependentNonProgrammableButtonListInnerSection).RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778, senderAssignedValue));
                                break;
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region ConStandaloneRadioSystemEnableApp
        /// <summary>
        /// Returns true only when the dual-radio selection is 0. The owning ControlHeadO2 is found
        /// through the embedding section when self sits in an embedded recordset, or is taken
        /// directly as the parent otherwise.
        /// </summary>
        internal static bool ConStandaloneRadioSystemEnableApp(IAcpFeatureSection self)
        {
            ControlHeadO2 parentSection = null;
            if (self.ParentRecset.IsEmbeddedRecset)
                parentSection = self.ParentRecset.ParentSection.Parent as ControlHeadO2;
            else
                parentSection = self.Parent as ControlHeadO2;

            if (parentSection.O2MultiFunctionKnob.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == 0)
                return true;
            else
                return false;
        }
        #endregion

        #region Control Head Emergency Select
        /// <summary>
        /// Returns whether emergency-button option index is offered for an O2 inner section.
        /// Indices not listed in the switch stay valid.
        /// </summary>
        internal static bool ConControlHeadEmergencyFeaturesSelect(IAcpFeatureSection self,int index)
        {
            bool retVal = true;
            O2InnerSection Section = self as O2InnerSection;
            AcpListField RemoteSelection = Section.RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultipleControlHeadStyle_A8561;
            AcpListField dualSystemSelection = Section.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236;
            AcpField<Boolean> falseFire = Section.RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultiControlHead_A8550;
            // Taken from node 10105 in the first row of feature 2045. Only its channel fallback
            // flag is used, and it decides both fallback options.
            RadioWide.Features NULL_TONE = FeatureManager.GetFeature(2045)[0][10105] as RadioWide.Features;

            switch (index)
            {
                case 31://No Tone
                    // No Tone is rejected only when all three hold together: dual selection is 1,
                    // the emergency radio is 2, and the fireground evacuation tone is on.
                    if (dualSystemSelection.Value == 1 && Section.RefRadioWide.DualRadio.RadWideDualRadioEmergencyRadio_A42239.Value == 2 && Section.RefRadioWide.Features.RadWideTPSFiregroundEvacuationTone_A7980.Value)
                    {
                        retVal = false;
                    }
                    break;
                case 124://Emergency 2
                case 125://Emergency 1
                case 126://Emergency 3
                    // Emergency 1 to 3 need the dual-radio selection at 0, while Emergency Radio
                    // needs it non-zero, so each of these options is offered in exactly one mode.
                    if (dualSystemSelection.Value != 0)
                     {
                         retVal = false;
                     }
                     break;
                case 140://Emergency Radio
                     if (dualSystemSelection.Value == 0)
                     {
                         retVal = false;
                     }
                    break;
                case 138://Control Head Emergency
                     // Control Head Emergency needs falseFire to be true and RemoteSelection to be
                     // 0; failing either one rejects the option.
                     if (!falseFire.Value || RemoteSelection.Value != 0)
                     {
                        retVal = false;
                     }
                     break;
                case 163://Falsefire Mode
                     // Falsefire Mode is allowed when falseFire is off, or when falseFire is on
                     // and RemoteSelection is 1. For example, falseFire on with RemoteSelection 0
                     // gives false.
                     if (!((RemoteSelection.Value == 1 && falseFire.Value == true) || (falseFire.Value == false)))
                     {
                       retVal = false;
                     }
                     break;
                case 290://Speaker Fallback Button
                case 291://Channel Fallback Button
                     // Both fallback buttons take the channel fallback enable value directly as
                     // their validity.
                     retVal = NULL_TONE.RadWideFeaturesChannelFallbackEnableValue;
                     break;
            }
            return retVal;
        }
        #endregion
    }
    #endregion
}
