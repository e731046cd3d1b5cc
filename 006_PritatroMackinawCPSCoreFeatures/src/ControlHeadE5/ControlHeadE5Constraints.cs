/*
 * Keeps the E5 control head's button settings in step with the other control heads and with
 * radio-wide settings, and decides which values are selectable, applicable or valid. Field value
 * changes are not set directly: each sync method queues ModifyDataTask or ModifyRecRefDataTask
 * entries on the caller's ContainerTask, so a whole cascade is undone as one step. Records are
 * reached through FeatureManager.GetFeature with numeric feature ids, then by row index and
 * numeric section ids into embedded recordsets. ConSyncUpDownBtnFeature derives an up/down value
 * pair from the edited row and passes it to SyncNavigationControlsCPField and to the other heads'
 * navigation sync methods. The bottom function button methods mirror the E5 feature, BCO and index
 * into the O9 record, and the Con...Select, IsApplicable and IsValid predicates filter the choices
 * offered.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5
{
    using System;
    using SeldeTro;
    using SeldeTro.UndoRedo;
    using AcpBusinessLayer;
    using AcpBusinessLayer.UndoRedo;
    using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5;
    using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7;
    using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9;
    using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2;
    using Pritatro.MackinawCPS.CoreFeatures.Shepherds;
    using Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories;
    using Pritatro.MackinawCPS.CoreFeatures.DEK;
    using Pritatro.MackinawCPS.CoreFeatures.RadioVIPs;
    using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
    using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;
    using Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation;
    using Pritatro.MackinawCPS.CoreFeatures;

    /// <summary>
    /// This is the 'class' (ironically, a static class) which contains
    /// all of the business logic associated with ControlHeadE5 features.
    /// 
    /// Note to product developers: Your constraints class should be named
    /// "ControlHead"+"Featurename"+"Constraints", e.g.,
    /// ControlHeadAccessoryConnectorConstraints.
    /// </summary>
    public static class ControlHeadE5Constraints
    {
        /// <summary>
        /// Button BCO values matched against each button row's BCO in
        /// SyncNavigationControlsCPField, and used as case labels in ConBottomButtonFeatureIsValid.
        /// </summary>
        private const int BCO_UP_ARROW = 135;
        private const int BCO_DOWN_ARROW = 136;

        /// <summary>
        /// This method returns if the UI buttons are applicable
        /// </summary>
        /// <param name="self">feature section</param>
        /// <returns>true/false</returns>
        public static bool ConDownButtonApplicable(IAcpFeatureSection self)
        {
            // Returns false only when the section's parent is the second row (index 1) of a parent
            // recordset that has at least two rows. A missing parent recordset, a single-row
            // recordset or any other row gives true.
            IAcpRecordset factoryRecordset = self.ParentRecset;
            if (factoryRecordset != null)
            {
                {
                    // The Count check keeps the index 1 lookup in range before comparing it with
                    // the parent node.
                    if ((factoryRecordset.Count > 1) && (factoryRecordset[1] == self.Parent))
                    {
                        return false;
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// This method sychronizes the applicability of Up down buttons
        /// In Factory this method is invoked by two buttons step up and step down,
        /// </summary>
        /// <param name="self">feature section</param>
        /// <param name="task"> the undoable task</param>
        public static void ConSyncUpDownBtnFeature(IAcpFeatureSection self,
            ContainerTask task)
        {
            // Both row 0 and row 1 are addressed below, so nothing happens unless the parent
            // recordset holds at least two rows.
            IAcpRecordset factoryRecordset = self.ParentRecset;
            if ((null != factoryRecordset) && (factoryRecordset.Count >= 2))
            {
                //get Up button row index
                int newVal, oldVal;
                bool stepUp = false;
                // Position is found by comparing the parent node with row 1. Any other row, row 0
                // included, takes the non-stepUp branch.
                if (factoryRecordset[1] == self.Parent)// we don't know what index self is. We only know parent feature node index is 1
                {
                    stepUp = true;
                }

                // Sections of any other type return below before anything is queued.
                E5NavigationControlsTableInnerSection feaSec = self as E5NavigationControlsTableInnerSection;
                if (null != feaSec)
                {
                    if (!stepUp)
                    {
                        // The edited row's value becomes oldVal and row 1 is given oldVal + 1. For
                        // example, 40 makes row 1 41. A value of 38 is not incremented, so both
                        // rows end up at 38.
                        oldVal = feaSec.RadErgoControlE5UpDownButton_43752.Value;
                        newVal = oldVal + 1;
                        if (oldVal == 38)
                        {
                            newVal = 38;
                        }
                        AcpListField UpfieldValue = (factoryRecordset[1] as E5NavigationControlsTableInner).E5NavigationControlsTableInnerSection.RadErgoControlE5UpDownButton_43752;
                        // Queued on the task, not applied, so the pair (oldVal, newVal) is what
                        // later steps see.
                        task.AddTask(new ModifyDataTask<int>(UpfieldValue, newVal));
                    }
                    else
                    {
                        // When row 1 is edited, its value is newVal and row 0 is given newVal - 1.
                        // For example, 41 makes row 0 40. As in the other branch, 38 is kept on
                        // both sides.
                        newVal = feaSec.RadErgoControlE5UpDownButton_43752.Value;
                        oldVal = newVal - 1;
                        if (newVal == 38)
                        {
                            oldVal = 38;
                        }
                        AcpListField UpfieldValue = (factoryRecordset[0] as E5NavigationControlsTableInner).E5NavigationControlsTableInnerSection.RadErgoControlE5UpDownButton_43752;
                        task.AddTask(new ModifyDataTask<int>(UpfieldValue, oldVal));
                    }
                }
                else
                {
                    // Not an E5NavigationControlsTableInnerSection, so oldVal and newVal are never
                    // set and no sync takes place.
                    return;
                }

                //return if it is NA / disable / reset
                if (oldVal == 0 || newVal == 0)
                {
                    // A zero on either side ends the method here, but the row update queued above
                    // stays in the task.
                    return;
                }

                // if select MDC emergency or bottom MDC Emergency or O5 Emergency var react on one other
                if (oldVal == 144 || oldVal == 65 || oldVal == 67 || oldVal == 88 ||
                    newVal == 143 || newVal == 64 || newVal == 66 || newVal == 87)
                {
                    // then MDC emergency and Accessory Button Y
                    oldVal = 143;
                    // Any of the listed values, on its side of the pair, replaces the whole pair
                    // with 143/144 whatever the other value was. For example, oldVal 65 with
                    // newVal 70 becomes (143, 144).
                    newVal = 144;
                }

                // The same pair goes to the CP button list and then to each other control head's
                // navigation sync, all on one task, so a single undo reverts the whole cascade.
                // CalculateValidityForO2O7MFK is called last, after every sync has queued its
                // tasks.
                SyncNavigationControlsCPField(task, oldVal, newVal);
                ControlHeadO2Constraints.SyncO2NavigationControls(task, oldVal, newVal);
                ControlHeadO3.ControlHeadO3Constraints.SyncO3NavigationControls(task, oldVal, newVal);
                ControlHeadO7Constraints.SyncO7NavigationControls(task, oldVal, newVal);
                ControlHeadO5Constraints.SyncO5NavigationControls(task, oldVal, newVal);
                ControlHeadO9Constraints.SyncO9NavigationControls(task, oldVal, newVal);
                KeypadMicAndAccessoriesConstraints.SyncKeypadMicAndAccessoriesNavigationControls(task, oldVal, newVal);
                ControlHeadO7Constraints.CalculateValidityForO2O7MFK();
            }//if
        }

        /// <summary>
        /// Sync up/down navigational values with the E5 section.
        /// </summary>
        /// <param name="task"></param>
        /// <param name="upButtonConfiguredFeatureValue">the index of Up button</param>
        /// <param name="downButtonConfiguredFeatureValue">the index of down button</param>
        public static void SyncE5NavigationControls(ContainerTask task, int upButtonConfiguredFeatureValue,
            int downButtonConfiguredFeatureValue)
        {
            // Row 0 of feature 4236 holds the embedded up/down recordset at section 10896. If the
            // feature or the embedded recordset is missing, nothing is queued.
            ControlHeadE5Recset E5recordset = FeatureManager.GetFeature(4236) as ControlHeadE5Recset;
            if (E5recordset != null)
            {
                E5NavigationControlsTableInnerRecset upDownBtnReset = E5recordset[0][10896].EmbeddedRecset as E5NavigationControlsTableInnerRecset;
                if (null != upDownBtnReset)
                {
                    // Row 0 receives the up value and row 1 the down value, so the embedded
                    // recordset needs at least two rows.
                    AcpListField UpfieldValue = (upDownBtnReset[0][10897] as E5NavigationControlsTableInnerSection).RadErgoControlE5UpDownButton_43752;
                    // Both writes are queued even when the field already holds the value.
                    // SyncNavigationControlsCPField, by contrast, skips unchanged fields.
                    task.AddTask(new ModifyDataTask<int>(UpfieldValue, upButtonConfiguredFeatureValue));

                    AcpListField DownfieldValue = (upDownBtnReset[1][10897] as E5NavigationControlsTableInnerSection).RadErgoControlE5UpDownButton_43752;
                    task.AddTask(new ModifyDataTask<int>(DownfieldValue, downButtonConfiguredFeatureValue));
                }//if
            }
        }

        /// <summary>
        /// Synchronize the CP field RadErgoControl Step Up Down Button feature values.
        /// </summary>
        /// <param name="task"></param>
        /// <param name="upButtonConfiguredFeatureValue"></param>
        /// <param name="downButtonConfiguredFeatureValue"></param>
        public static void SyncNavigationControlsCPField(ContainerTask task, int upButtonConfiguredFeatureValue,
            int downButtonConfiguredFeatureValue)
        {
            // Look for up arrow BCO in radio ergonomics wide recordset and modify the Step Up Down Button featrure to new value.
            foreach (IAcpFeatureNode buttonConfigInstance in ((((
                    SeldeTro.FeatureManager.GetFeature(2013) as ShepherdsRecset)[0][10031].EmbeddedRecset)
                    as SignalIndependentProductIndependentNonProgrammableButtonListInnerRecset)
            ))
            {
                // Each button row in feature 2013's embedded list is routed by its BCO. A row with
                // BCO 135 takes the up value, one with 136 takes the down value, and rows with any
                // other BCO are left alone.
                int bcoFeatureValue = ((buttonConfigInstance[10032] as SignalIndependentProductIndependentNonProgrammableButtonListInnerSection).RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777).Value;
                if (bcoFeatureValue == BCO_UP_ARROW)
                {
                    int currentUpButtonfeatureValue = ((buttonConfigInstance[10032] as SignalIndependentProductIndependentNonProgrammableButtonListInnerSection).RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778).Value;
                    // A task is queued only when the value differs. For example, a BCO 135 row
                    // already holding 12, with up value 12, adds no task, so repeating a sync with
                    // the same pair is harmless.
                    if (upButtonConfiguredFeatureValue != currentUpButtonfeatureValue)
                    {
                        task.AddTask(new ModifyDataTask<int>((buttonConfigInstance[10032] as SignalIndependentProductIndependentNonProgrammableButtonListInnerSection).RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778, upButtonConfiguredFeatureValue));
                    }
                }
                else if (bcoFeatureValue == BCO_DOWN_ARROW)
                {
                    // Mirrors the up-arrow branch with the down value. Duplicate rows with the
                    // same BCO are each updated, because the loop does not stop at the first
                    // match.
                    int currentDownButtonfeatureValue = ((buttonConfigInstance[10032] as SignalIndependentProductIndependentNonProgrammableButtonListInnerSection).RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778).Value;
                    if (downButtonConfiguredFeatureValue != currentDownButtonfeatureValue)
                    {
                        task.AddTask(new ModifyDataTask<int>((buttonConfigInstance[10032] as SignalIndependentProductIndependentNonProgrammableButtonListInnerSection).RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778, downButtonConfiguredFeatureValue));
                    }
                }
            }
        }
        /// <summary>
        /// This method sychronize BF E5bottomfunction button feature, finally, the RadErgoControlO9BottomFunctionProgblButtonFeature_A36664 was changed.
        /// E5Bottomfunctionbuttn <--> RadErgoControlO9BottomFunctionProgblButtonFeature_A36664
        /// </summary>
        /// <param name="self">the featuresection</param>
        /// <param name="task"> the undoableTask</param>
        public static void ConSyncBottomFunctionButton(IAcpFeatureSection self, ContainerTask task)
        {
            // The E5 section's feature field is the source value. A section of another type gives
            // null and the method returns at the check below.
            E5BottomFunctionButtonInnerSection CurSection = self as E5BottomFunctionButtonInnerSection;
            AcpListField TargetField = CurSection?.E5BottomFunctionButtonFeature_43758; // the Field
            ControlHeadO9Recset o9 = (FeatureManager.GetFeature(4003) as ControlHeadO9Recset);
            // Walks feature 4003, row 0, to the first row of the programmable bottom button list
            // at 10618/10619. The null-conditional chain turns any missing link into null.
            BottomFunctionProgrammableButtonInnerSection tgtObject = (o9?[0][10618].EmbeddedRecset as BottomFunctionProgrammableButtonInnerRecset)?[0][10619] as BottomFunctionProgrammableButtonInnerSection;
            if (tgtObject == null || TargetField == null)
            {
                return;
            }
            AcpListField BCOField = CurSection.E5BottomFunctionButtonBCO_43757;
            // The O9 feature field is synced only when its BCO equals the E5 BCO. The BCO list
            // further down is searched either way.
            if (tgtObject.CHO9BottomFunctionButtonBCO_A36660.Value == BCOField.Value) // Check BCO is matched with the BCO in SS
            {
                AcpListField chO9FeatureField = tgtObject.CHO9BottomFunctionButtonFeature_A36664; // if so Sync
                // Nothing in this block runs when the O9 feature already equals the E5 value.
                if ((chO9FeatureField.Value != TargetField.Value))
                {
                    task.AddTask(new ModifyDataTask<int>(chO9FeatureField, TargetField.Value));
                    // The recordset behind the O9 index field is switched directly with SetRecset,
                    // not through the task.
                    if (TargetField.Value == 206)  // if AC action consolidation while SS is AC1~AC4, Need to re-structure O9 buttons recset
                    {
                        ActionConsolidationRecset acActionConsolidationRecset = (FeatureManager.GetFeature(4008) as ActionConsolidationRecset);
                        tgtObject.CHO9BottomFunctionButtonIndex_A36665.SetRecset(acActionConsolidationRecset);
                    }
                    // Called for every changed feature value, not only 206. It receives the E5
                    // index field itself, whereas the relay pattern helper below receives that
                    // field's UIValue.
                    BcoConstraintHelper.UpdateActionConsolidationBco(task, o9, TargetField.Value, BCOField.Value, CurSection.E5BottomFunctionButtonIndex_43759, 206);
                    // Same pattern as the 206 case: for 207 the O9 index field is pointed at the
                    // lightbar pattern recordset from feature 2045, row 0, section 10604, when
                    // that feature exists.
                    if (TargetField.Value == 207)  // if Relay Pattern BCO while SS still Direction 1~14, Need to re-structure O9 buttons recset
                    {
                        RadioWideRecset radioWideRecset = FeatureManager.GetFeature(2045) as RadioWideRecset;
                        if (radioWideRecset != null)
                        {
                            GeneralLightbarPatternInnerRecset relayPatternRecset = radioWideRecset[0][10604].EmbeddedRecset as GeneralLightbarPatternInnerRecset;
                            tgtObject.CHO9BottomFunctionButtonIndex_A36665.SetRecset(relayPatternRecset);
                        }
                    }
                    BcoConstraintHelper.UpdateRelayPatternBco(task, o9, TargetField.Value, BCOField.Value, CurSection.E5BottomFunctionButtonIndex_43759.UIValue, 207);
                }
            }
            // After the optional sync, the BCO list at section 10628 is searched for the E5 BCO.
            // The first matching row gets the E5 feature value, queued even when equal, and the
            // break keeps it to one row.
            BottomFunctionButtonBCOListInnerRecset thefeature = o9[0][10628].EmbeddedRecset as BottomFunctionButtonBCOListInnerRecset;
            if (thefeature == null)
            {
                return;
            }
            foreach (BottomFunctionButtonBCOListInner itemInRecset in thefeature)
            {
                if (itemInRecset.BottomFunctionButtonBCOListInnerSection.CHO9BottomFunctionButtonBCO_A36827.Value == BCOField.Value)
                {
                    task.AddTask(new ModifyDataTask<int>(itemInRecset.BottomFunctionButtonBCOListInnerSection.CHO9BottomFunctionButtonFeature_A36826, TargetField.Value));
                    break;
                }
            }
            // Validity of both index fields is recalculated at the end whether or not any BCO
            // matched.
            CurSection.E5BottomFunctionButtonIndex_43759.CalculateValidity();
            tgtObject.CHO9BottomFunctionButtonIndex_A36665.CalculateValidity();
            return;
        }

        /// <summary>
        /// This method sychronize orange/emergency button.
        /// In Emergency button, when select new value, the feature changed, at the same time all the other emergency buttons will be changed.
        /// 1)CH/E5 <--> CHO2 / CHO3 /O7 /O9 In CH Dependency
        /// 2)CHO5MxchiefButton/O5M5MxChiefButton
        /// </summary>
        /// <param name="self">the featuresection</param>
        /// <param name="task"> the undoableTask</param>
        public static void ConSyncOrangeBtn(IAcpFeatureSection self, ContainerTask task)
        {            
            // This value from the edited E5 section is copied to the emergency button field of
            // every row of the E5, O2, O5, O7 and O9 records. Rows already holding it are skipped,
            // and a head whose feature or embedded recordset is missing is skipped entirely.
            int FeatureValue =  (self as E5InnerSection).CHE5EmergencyButtonFeature_43768Value;
            // 1) CHE5
            E5InnerRecset chE5SectionRowList = null;
            ControlHeadE5Recset chE5FeatureRecordSet = FeatureManager.GetFeature(4236) as ControlHeadE5Recset;
            if (chE5FeatureRecordSet != null)
            {
                chE5SectionRowList =
                        chE5FeatureRecordSet[0][10902].EmbeddedRecset as E5InnerRecset;
            }
            if (chE5SectionRowList != null)
            {
                // The loop includes the edited section's own recordset. Its row already holds
                // FeatureValue, so it adds no task.
                for (int rowIndex = 0; rowIndex < chE5SectionRowList.Count; rowIndex++)
                {
                    if (FeatureValue !=
                        ((chE5SectionRowList[rowIndex][10901])as E5InnerSection).CHE5EmergencyButtonFeature_43768.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((chE5SectionRowList[rowIndex][10901]as E5InnerSection).CHE5EmergencyButtonFeature_43768, FeatureValue));
                    }
                }//for
            }
            // 2) CHO2
            O2InnerRecset chO2SectionRowList = null;
            // Same per-row copy for the O2 head: feature 4115, embedded recordset at section
            // 10723, row section 10716.
            ControlHeadO2Recset chO2FeatureRecordSet = FeatureManager.GetFeature(4115) as ControlHeadO2Recset;
            if (chO2FeatureRecordSet != null)
            {
                chO2SectionRowList =
                     chO2FeatureRecordSet[0][10723].EmbeddedRecset as O2InnerRecset;
            }
            if (chO2SectionRowList != null)
            {
                for (int rowIndex = 0; rowIndex < chO2SectionRowList.Count; rowIndex++)
                {
                    if (FeatureValue != 
                        ((chO2SectionRowList[rowIndex][10716])as O2InnerSection).CHO2EmergencyButtonFeature_A41272.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((chO2SectionRowList[rowIndex][10716]as O2InnerSection).CHO2EmergencyButtonFeature_A41272, FeatureValue));
                    }
                }//for
            }
            
            // 3) CHO5
            O5InnerRecset chO5SectionRowList = null;
            // Same per-row copy for the O5 head: feature 2130, section 10227, row section 10211.
            // Here the target is the chief-button feature field rather than a field named as an
            // emergency button.
            ControlHeadO5Recset chO5FeatureRecordSet = FeatureManager.GetFeature(2130) as ControlHeadO5Recset;
            if (chO5FeatureRecordSet != null)
            {
                chO5SectionRowList =   chO5FeatureRecordSet[0][10227].EmbeddedRecset as O5InnerRecset;
            }
            if (chO5SectionRowList != null)
            {
                for (int rowIndex = 0; rowIndex < chO5SectionRowList.Count; rowIndex++)
                {
                    if (FeatureValue != 
                        ((chO5SectionRowList[rowIndex][10211])as O5InnerSection).CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((chO5SectionRowList[rowIndex][10211]as O5InnerSection).CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754, FeatureValue));
                    }
                }//for
            }
            // 4) CHO7
            O7InnerRecset chO7SectionRowList = null;
            // Same per-row copy for the O7 head: feature 4114, section 10719, row section 10715.
            ControlHeadO7Recset chO7FeatureRecordSet = FeatureManager.GetFeature(4114) as ControlHeadO7Recset;
            if (chO7FeatureRecordSet != null)
            {
                chO7SectionRowList =
                    chO7FeatureRecordSet[0][10719].EmbeddedRecset as O7InnerRecset;
            }
            if (chO7SectionRowList != null)
            {
                for (int rowIndex = 0; rowIndex < chO7SectionRowList.Count; rowIndex++)
                {
                    if (FeatureValue != ((chO7SectionRowList[rowIndex][10715])as O7InnerSection).CHO7EmergencyButtonFeature_A41291.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((chO7SectionRowList[rowIndex][10715]as O7InnerSection).CHO7EmergencyButtonFeature_A41291, FeatureValue));
                    }
                }//for
            }
            // 5) CHO9
            O9InnerRecset chO9SectionRowList = null;
            // Same per-row copy for the O9 head: feature 4003, section 10626, row section 10627.
            ControlHeadO9Recset chO9FeatureRecordSet = FeatureManager.GetFeature(4003) as ControlHeadO9Recset;
            if (chO9FeatureRecordSet != null)
            {
                chO9SectionRowList =
                    chO9FeatureRecordSet[0][10626].EmbeddedRecset as O9InnerRecset;
            }
            if (chO9SectionRowList != null)
            {
                for (int rowIndex = 0; rowIndex < chO9SectionRowList.Count; rowIndex++)
                {
                    if (FeatureValue != ((chO9SectionRowList[rowIndex][10627])as O9InnerSection).CHO9EmergencyButtonFeature_A36682.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((chO9SectionRowList[rowIndex][10627]as O9InnerSection).CHO9EmergencyButtonFeature_A36682, FeatureValue));
                    }
                }//for
            }
        }

        /// <summary>
        /// This method validates ControlHeadEmergency features based on Dualmode, Standlone radio, etc.
        /// 
        /// </summary>
        /// <param name="self">the feature section</param>
        /// <param name="index">index</param>
        /// <returns>true if applicable, false otherwise</returns>
        internal static bool ConControlHeadEmergencyFeaturesSelect(IAcpFeatureSection self, int index)
        {
            // Index is the candidate emergency button value. Values without a case stay selectable
            // because retValue starts as true.
            E5InnerSection orangeButtonSection = self as E5InnerSection;
            AcpListField EmbeddedControlHeadField = orangeButtonSection.RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultipleControlHeadStyle_A8561;
            AcpListField DualRadioField = orangeButtonSection.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236;
            AcpField<bool> MultipleHeadField = orangeButtonSection.RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultiControlHead_A8550;
            // Reads the Features section at 10105 from row 0 of feature 2045 for the fireground
            // cases.
            Features fes = (FeatureManager.GetFeature(2045)[0][10105] as Features);
            bool retValue = true;
            switch (index)
            {
                case 31: //Emergency Radio
                    // Not selectable when the dual radio selection is 1, the emergency radio is 2 and TPS Fireground Evacuation Tone is enabled.
                    retValue = DualRadioField.Value != 1 || orangeButtonSection.RefRadioWide.DualRadio.RadWideDualRadioEmergencyRadio_A42239.Value != 2 || !orangeButtonSection.RefRadioWide.Features.RadWideTPSFiregroundEvacuationTone_A7980.Value;
                    break;
                // Scan keys are only selectable on a standalone radio
                case 124://Scan Key
                case 125:
                case 126:
                    // Values 124 to 126 are allowed only when the dual radio selection is 0.
                    retValue = DualRadioField.Value == 0;
                    break;        
                //SSCP-12437:Emergency button can't select Dual Band Options if It is standalone Radio.
                case 140:
                    // Value 140 is the reverse of the scan key cases: allowed for any dual radio
                    // selection except 0.
                    retValue = DualRadioField.Value != 0;
                    break;

                case 138://K1 -> Arrow Up
                    // Value 138 needs multiple control heads enabled and a head style of 0. With a
                    // single head it is never allowed.
                    retValue = MultipleHeadField.Value ? EmbeddedControlHeadField.Value == 0 : false;

                    break;
                //vii. Emergency Siren (VehicleNotification)
                case 163://Siren
                    // Since && binds before ||, value 163 is allowed with a single head, or with
                    // multiple heads when the style is 1.
                    retValue = (EmbeddedControlHeadField.Value == 1 && MultipleHeadField.Value || !MultipleHeadField.Value);
                    break;
                case 290: //Fireground Evacuation
                case 291: //TPS Fireground Evacuation
                    // Values 290 and 291 depend only on the channel fallback enable flag.
                    retValue = (fes.RadWideFeaturesChannelFallbackEnableValue == true);
                    break;
            }

            return retValue;
        }
        
        /// <summary>
        /// Bcos are applicable if universal relay controller(RUC) is equipped.
        /// </summary>
        /// <param name="self">the featuresection</param>
        internal static bool ConBottomFunctionButtonIndexIsApplicable(IAcpFeatureSection self)
        {
            // A section of another type is not applicable. Otherwise the index field applies only
            // while the feature value is 206 or 207.
            E5BottomFunctionButtonInnerSection curSection = self as E5BottomFunctionButtonInnerSection;
            if (curSection == null)
            {
                return false;
            }
            int TargetFeatureValue = curSection.E5BottomFunctionButtonFeature_43758.Value;
            return ((TargetFeatureValue == 206)
                    || (TargetFeatureValue == 207));
        }

        /// <summary>
        /// Standalone Radio is applicable if RadWideDualRadioSelection_A42236 is 0( Standalone )
        /// </summary>
        /// <param name="self">the featuresection</param>
        internal static bool ConDualRadioSelectionIsStandaloneRadio(IAcpFeatureSection self)
        {
            // The result depends only on the dual radio selection in row 0 of feature 2045, not on
            // the section passed in. A missing row gives false.
            RadioWide featureBase = FeatureManager.GetFeature(2045)[0] as RadioWide;
            if (featureBase == null)
            {
                return false;
            }
            return featureBase.DualRadio.RadWideDualRadioSelection_A42236.Value == 0;
        }

        /// <summary>
        /// This method sychronize BF E5bottomfunction button index field.
        /// 1) E5Bottomfunctionbuttn <--> RadErgoCtrHeadO9TopFuncBtnsAcParamsList_A36633.CHO9BottomFunctionButtonAutoConsIndex_A36665
        /// 2) E5Bottomfunctionbuttn <--> RadErgoCtrHeadO9LtBarParamList_A36670.CHO9BottomFunctionButtonIndex_A36665
        ///3)E5Bottomfunctionbutton <--> RadErgoControlO9BottomFunctionProgblButtonIndex_A36665
        /// </summary>
        /// <param name="self">the featuresection</param>
        /// <param name="task"> the undoableTask</param>
        public static void ConSyncBottomFunctionButtonIndex(IAcpFeatureSection self, ContainerTask task)
        {
            // Resolves the E5 fields and the first O9 programmable bottom button row as in
            // ConSyncBottomFunctionButton. A non-E5 section leaves TargetIndex null and ends the
            // method.
            E5BottomFunctionButtonInnerSection CurSection = self as E5BottomFunctionButtonInnerSection;
            AcpListField TargetField = CurSection?.E5BottomFunctionButtonFeature_43758; // the Field
            AcpRecRefField TargetIndex = CurSection?.E5BottomFunctionButtonIndex_43759; // the Index
            ControlHeadO9Recset o9 = (FeatureManager.GetFeature(4003) as ControlHeadO9Recset);
            BottomFunctionProgrammableButtonInnerSection tgtObject = (o9?[0][10618].EmbeddedRecset as BottomFunctionProgrammableButtonInnerRecset)?[0][10619] as BottomFunctionProgrammableButtonInnerSection;
            if (tgtObject == null || TargetIndex == null)
            {
                return;
            }
            AcpListField BCOField = CurSection.E5BottomFunctionButtonBCO_43757;
            // The O9 index reference is updated only on a BCO match, using a ModifyRecRefDataTask
            // with the E5 index's UIValue. Unlike the feature sync, it is queued even when
            // unchanged.
            if (tgtObject.CHO9BottomFunctionButtonBCO_A36660.Value == BCOField.Value) // Check BCO is matched with the BCO in SS
            {
                AcpRecRefField chO9IndexRef = tgtObject.CHO9BottomFunctionButtonIndex_A36665; // if so Sync
                task.AddTask(new ModifyRecRefDataTask(chO9IndexRef, TargetIndex.UIValue));
            }
            // Independently of the match above, the list chosen by the feature value gets the
            // index. For 206 this is the consolidated action BCO list at 10622, and for 207 the
            // relay pattern BCO list at 10620. Other feature values update no list.
            if (TargetField.Value == 206) //AC Action consolidation ID
            {
                ConsolidatedActionBCOListInnerRecset tgtRecSet = o9[0][10622].EmbeddedRecset as ConsolidatedActionBCOListInnerRecset;
                foreach (ConsolidatedActionBCOListInner itemInRecset in tgtRecSet)
                {
                    // Only the first row whose BCO equals the E5 BCO is updated, because of the
                    // break.
                    if (itemInRecset.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListBco_A36666.Value == BCOField.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(itemInRecset.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListIndex_A36668, TargetIndex.UIValue));
                        break;
                    }
                }
            }
            else if (TargetField.Value == 207) //Relay Pattern BCOs
            {
                RelayPatternBCOListListInnerRecset tgtRecSet = o9[0][10620].EmbeddedRecset as RelayPatternBCOListListInnerRecset;
                foreach (RelayPatternBCOListListInner itemInRecset in tgtRecSet)
                {
                    // Same first-match rule for the relay pattern list, keyed on its BCO field.
                    if (itemInRecset.RelayPatternBCOListListInnerSection.RdEgoO9DirLtbarPatternBcoListBco_A36661.Value == BCOField.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(itemInRecset.RelayPatternBCOListListInnerSection.RdEgoO9DirLtbarPatternBcoListIndex_A36707, TargetIndex.UIValue));
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Decides whether a candidate bottom button feature value is valid. It reads the
        /// ergonomics, VIP and DEK records once, then applies per-value rules, and any value
        /// without a case is valid.
        /// </summary>
        public static bool ConBottomButtonFeatureIsValid(IAcpFeatureSection self, int index)
        {
            
            // Every lookup runs before the switch, whatever the index, so features 2033, 2125,
            // 2129 and 2045 are read even for values that need none of them.
            RadioErgonomicsWide RadioErgFeature = (FeatureManager.GetFeature(2033)[0] as RadioErgonomicsWide);
            AcpListField EmbeddedControlHeadField = RadioErgFeature.ControlHead.RadErgoWideControlHeadMultipleControlHeadStyle_A8561;
            AcpField<bool> MultipleHeadField = RadioErgFeature.ControlHead.RadErgoWideControlHeadMultiControlHead_A8550;
            RadioVIPInnerRecset RadioVIPFeatureFeature = ((FeatureManager.GetFeature(2125) as RadioVIPsRecset)[0][10218].EmbeddedRecset as RadioVIPInnerRecset);
            DEKVIPInnerRecset DEKVIPFeatureFeature = ((FeatureManager.GetFeature(2129) as DEKRecset)[0][10233].EmbeddedRecset as DEKVIPInnerRecset);
            Features fes = (FeatureManager.GetFeature(2045)[0][10105] as Features);
            switch (index)
            {
                case 138://K1 -> Arrow Up
                    // Values 138 and 163 use the same head-style rules as
                    // ConControlHeadEmergencyFeaturesSelect.
                    return MultipleHeadField.Value ? EmbeddedControlHeadField.Value == 0 : false;

                 
                case 163://Siren
                    return (EmbeddedControlHeadField.Value == 1 && MultipleHeadField.Value || !MultipleHeadField.Value);

                // BCO 135 is valid when any Radio VIP row or DEK VIP row has output feature 10.
                // The Radio VIP rows are checked first, and the first hit returns.
                case BCO_UP_ARROW://Arrow Up
                    foreach (FeatureNode itemValue in RadioVIPFeatureFeature)
                    {
                        if ((((itemValue as IAcpFeatureNode)[10207] as RadioVIPInnerSection).RadVipOutputFeature_A20947).Value == 10)
                        {
                            return true;
                        }
                    }
                    foreach (FeatureNode itemValue in DEKVIPFeatureFeature)
                    {
                        if ((((itemValue as IAcpFeatureNode)[10206] as DEKVIPInnerSection).DEKVIPOutputFeature_A21346).Value == 10)
                        {
                            return true;
                        }
                    }
                    return false;

                // BCO 136 uses the same two scans as 135, looking for output feature 11.
                case BCO_DOWN_ARROW://Arrow Down
                    foreach (FeatureNode itemValue in RadioVIPFeatureFeature)
                    {
                        if ((((itemValue as IAcpFeatureNode)[10207] as RadioVIPInnerSection).RadVipOutputFeature_A20947).Value == 11)
                        {
                            return true;
                        }
                    }
                    foreach (FeatureNode itemValue in DEKVIPFeatureFeature)
                    {
                        if ((((itemValue as IAcpFeatureNode)[10206] as DEKVIPInnerSection).DEKVIPOutputFeature_A21346).Value == 11)
                        {
                            return true;
                        }
                    }
                    return false;

                // Value 137 uses the same two scans, looking for output feature 12.
                case 137://Direction
                    foreach (FeatureNode itemValue in RadioVIPFeatureFeature)
                    {
                        if ((((itemValue as IAcpFeatureNode)[10207] as RadioVIPInnerSection).RadVipOutputFeature_A20947).Value == 12)
                        {
                            return true;
                        }
                    }
                    foreach (FeatureNode itemValue in DEKVIPFeatureFeature)
                    {
                        if ((((itemValue as IAcpFeatureNode)[10206] as DEKVIPInnerSection).DEKVIPOutputFeature_A21346).Value == 12)
                        {
                            return true;
                        }
                    }
                    return false;

                // Value 134 accepts any of 10, 11 or 12 in either list. For example, a single DEK
                // VIP row with 11 makes it valid.
                case 134://PTT
                    foreach (IAcpFeatureNode itemValue in RadioVIPFeatureFeature)
                    {
                        if (((itemValue[10207] as RadioVIPInnerSection).RadVipOutputFeature_A20947).Value == 10 ||
                            ((itemValue[10207] as RadioVIPInnerSection).RadVipOutputFeature_A20947).Value == 11 ||
                            ((itemValue[10207] as RadioVIPInnerSection).RadVipOutputFeature_A20947).Value == 12)
                        {
                            return true;
                        }
                    }
                    foreach (IAcpFeatureNode itemValue in DEKVIPFeatureFeature)
                    {
                        if (((itemValue[10206] as DEKVIPInnerSection).DEKVIPOutputFeature_A21346).Value == 10 ||
                            ((itemValue[10206] as DEKVIPInnerSection).DEKVIPOutputFeature_A21346).Value == 11 ||
                            ((itemValue[10206] as DEKVIPInnerSection).DEKVIPOutputFeature_A21346).Value == 12)
                        {
                            return true;
                        }
                    }
                    return false;

                case 207: // Relay Pattern
                    // Relay Pattern BCO should be enable if universal relay controller is added.
                    RadioWide _RadioLightbarregister = (FeatureManager.GetFeature(2045)[0] as RadioWide);
                    // Valid only while the universal relay controller flag in row 0 of feature
                    // 2045 is set.
                    return (_RadioLightbarregister.LightbarPattern.RadWideUniversalRelayControllerEquipped_A37191.Value == true);

                // Valid for any dual radio selection other than 0, matching case 140 in
                // ConControlHeadEmergencyFeaturesSelect.
                case 140: // Standalone Radio 
                    //SSCP-12437: Standalone : 0, SingleMode : 1, DualMode : 2
                    return (FeatureManager.GetFeature(2045)[0] as RadioWide).DualRadio.RadWideDualRadioSelection_A42236.Value != 0;

                case 290: //Fireground Evacuation
                case 291: //TPS Fireground Evacuation
                    return (fes.RadWideFeaturesChannelFallbackEnableValue == true);
            }
            return true;
        }

        /// <summary>
        /// This method validates ControlHeadE5Bottom function button index features based on option feature selection.
        /// </summary>
        /// <param name="self">the featuresection</param>
        /// <param name="index">index</param>
        /// <returns>true if valid, false otherwise</returns>
        internal static bool ConBottomFunctionButtonIndexIsValid(IAcpFeatureSection self, int index)
        {
            // Only feature values 206 and 207 restrict the index. For any other feature, every
            // index is valid.
            AcpListField TargetField = (self as E5BottomFunctionButtonInnerSection)?.E5BottomFunctionButtonFeature_43758;
            if (TargetField == null || TargetField.Value == 206 || TargetField.Value == 207 )
            {
                // Index 0 is rejected for both 206 and 207.
                if (index == 0)
                {
                    return false;
                }
                if (TargetField.Value == 206)
                {
                    ActionConsolidationRecset acActionConsolidationRecset = FeatureManager.GetFeature(4008) as ActionConsolidationRecset;
                    if (acActionConsolidationRecset == null)
                    {
                        return false;
                    }
                    foreach (IAcpFeatureNode acActionInsveryRow in acActionConsolidationRecset)
                    {
                        // The index counts action consolidation rows from 1, so index 3 is
                        // compared with the row at position 2. It is rejected when that row's
                        // action type is non-zero.
                        if (index - 1 == (acActionInsveryRow.Parent as Recordset).IndexOf(acActionInsveryRow) &&
                        ((acActionInsveryRow[10615] as Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation.General).RadioErgoConfigACActionType_A42871).Value != 0)
                        {
                            return false;
                        }
                    }
                }

                // get the recset of CHO9 DirectionalButtonsList which will be used in following code
                ControlHeadO9Recset o9 = (FeatureManager.GetFeature(4003) as ControlHeadO9Recset);
                // Without the O9 record, the top button and directional button checks are skipped
                // and the index is accepted.
                if (o9 == null)
                {
                    return true;
                }
                // Vii.aab: The Mode Button for the selected bottom button function shall not be programmable concurrently with the same BCO selected for top function buttons 
                // the recset of o9 TopFunctionProgrammableButtonList
                foreach (IAcpFeatureNode row in ((o9[0][10616].EmbeddedRecset) as TopFunctionProgrammableButtonListInnerRecset))
                {
                    // Rejected when any top function button already uses the same feature value
                    // with the same index.
                    if (((row[10617] as TopFunctionProgrammableButtonListInnerSection).O9CHCnvTopFunctionButtonFeature_A36629).Value ==
                         TargetField.Value &&
                        ((row[10617] as TopFunctionProgrammableButtonListInnerSection).O9CHCnvTopFunctionButtonIndex_A36634).Value ==
                        index)
                    {
                        return false;
                    }
                }

                // Viii.aan: The Mode Button for the selected bottom button function shall not be programmable concurrently with the same BCO selected for the Directional Buttons (i.e. Relay Pattern)..
                // RadErgoWide
                RadioWide rwNode = FeatureManager.GetFeature(2045)[0] as RadioWide;
            
                DirectionalButtonsListInnerRecset dbr = (o9[0][10609].EmbeddedRecset as DirectionalButtonsListInnerRecset);
                // The directional button check runs only when the universal relay controller is
                // equipped. Without it, the index passes this step.
                if (rwNode.LightbarPattern.RadWideUniversalRelayControllerEquipped_A37191.Value)
                {
                    foreach (IAcpFeatureNode row in dbr)
                    {
                        // Rejected when a directional button row has the same feature value and
                        // index.
                        if (((row[10610]as DirectionalButtonsListInnerSection).RadErgCtrlHeadO9DirLightBarFeature_A36597).Value  == TargetField.Value&&
                            ((row [10610]as DirectionalButtonsListInnerSection).RadErgCtrlHeadO9DirLightBarIndex_A36601).Value  == index)
                        {
                            return false;
                        }
                    }
                }
            }
            // Reached when no rule rejected the index.
            return true;
        }
        
    }//class
}
