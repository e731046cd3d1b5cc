/*
 * Keeps paired button settings consistent across the keypad/microphone accessory (KMA) tables, the
 * radio's own button table and the O3, O7 and O9 control head data button tables, and decides
 * which list values those button fields may take. The sync methods take the edited section and a
 * ContainerTask. Each reads the new value from that section, finds the related tables through
 * FeatureManager, and adds ModifyDataTask or ModifyRecRefDataTask entries for rows that need the
 * same value. The validity, applicability and editability methods return a bool for one section or
 * one candidate index and change nothing. The conventional and trunking sync methods work as
 * mirror pairs: each can write the fields the other one reacts to. Several rules depend on the
 * dual radio selection in the RadioWide feature, or on the flag that DualRadioNotEnabled reads
 * from RadioInformation.
 */
using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using SeldeTro;
using SeldeTro.UndoRedo;
using Pritatro.MackinawCPS.CoreFeatures;
using Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation;
using Pritatro.MackinawCPS.CoreFeatures.Buttons;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9;
using Pritatro.MackinawCPS.CoreFeatures.EmergencyWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles;

namespace Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories
{
	/// <summary>
	/// Keypad/Microphone and Accessories Constraints class
	/// </summary>
	public static class KeypadMicAndAccessoriesConstraints
	{
		/// <summary>
        /// Constraints for Nav Control Up/Down Buttons
		/// </summary>
		/// <param name="self">Feature Section</param>
		/// <param name="task">Container task</param>
		public static void ConSyncUpDownBtnFeature(IAcpFeatureSection self, ContainerTask task)
		{
            // Both the up and the down button are needed
            IAcpRecordset parent = self.ParentRecset;
            // The method reads rows 0 and 1 of the navigation table. With no parent recordset, or
            // fewer than two rows, there is no partner button to update, so it returns before
            // anything is queued.
            if (parent == null || parent.Count < 2)
            {
                return;
            }

            bool isUpDownButton = false;
            // Row 0 holds the up button and row 1 holds the down button. isUpDownButton is set
            // only when the edited section belongs to row 1, so true means the down button was
            // edited and the up button is the row to write.
            if (parent[1] == self.Parent)
            {
                isUpDownButton = true;
            }

			// After the branch below, result always holds the up (row 0) value and newValue the
			// down (row 1) value, whichever row was edited. The rest of the method can therefore
			// treat them as one up/down pair.
			int newValue, result;
            KMANavigationControlsTableInnerSection sec = self as KMANavigationControlsTableInnerSection;
            if ( sec != null )
            {
                if ( !isUpDownButton )
                {
                    // Up edited: down becomes up plus one. For example, up 40 gives down 41. An up
                    // value of 38 keeps down at 38, so both rows hold 38. The write to row 1 is
                    // queued even when row 1 already holds that value.
                    result = sec.RadErgoControlKMAUpDownButton_41760.Value;
                    newValue = result + 1;
                    if ( result == 38 )
                    {
                        newValue = 38;
                    }
                    task.AddTask(new ModifyDataTask<int>(((KMANavigationControlsTableInner)(self.ParentRecset[1])).KMANavigationControlsTableInnerSection.RadErgoControlKMAUpDownButton_41760, newValue));
                }
				// If the button selected is the down button, we update and sync the UP button as well with the reverse feature/property
                else
                {
					// Down edited: up becomes down minus one. For example, down 41 gives up 40,
					// and down 38 keeps up at 38. Down 1 gives up 0, which stops the method at the
					// zero check below, after this write has been queued.
					newValue = sec.RadErgoControlKMAUpDownButton_41760.Value;
					result = newValue - 1;
                    if ( newValue == 38 )
                    {
                        result = 38;
                    }
                    task.AddTask(new ModifyDataTask<int>(((KMANavigationControlsTableInner)(self.ParentRecset[0])).KMANavigationControlsTableInnerSection.RadErgoControlKMAUpDownButton_41760, result));
				}
            }
            else
            {
                // Any section other than the KMA navigation table section returns here without
                // queuing anything.
                return;
            }

			// A zero on either side ends the method before the control heads are touched. The KMA
			// partner-row write queued above still stands. For example, up set to 0 queues down 1
			// and then returns here.
			if (result == 0 || newValue == 0)
            {
                return;
            }
            
            // These navigation pairs are synced as the values 143 & 144
            if ( result == 144 || result == 65 || result == 67 
                || result == 88 || newValue == 143 || newValue == 64
                || newValue == 66 || newValue == 87 )
            {
                // The remap only changes what the control heads receive. The KMA partner row keeps
                // the value queued above. For example, up set to 65 queues down 66, but the heads
                // get 143/144. Down set to 64 queues up 63, and the heads again get 143/144. Up 64
                // with down 65 matches neither list and passes through unchanged.
                result = 143;
                newValue = 144;
            }

            // The pair goes first to the E5 control panel field and then to each head's navigation
            // controls, in the order E5, O2, O3, O7, O5, O9. Every call adds its tasks to the same
            // container task.
            ControlHeadE5Constraints.SyncNavigationControlsCPField(task, result, newValue);

            // Sync the other control heads
            ControlHeadE5Constraints.SyncE5NavigationControls(task, result, newValue);
            ControlHeadO2Constraints.SyncO2NavigationControls(task, result, newValue);
            ControlHeadO3Constraints.SyncO3NavigationControls(task, result, newValue);
            ControlHeadO7Constraints.SyncO7NavigationControls(task, result, newValue);
            ControlHeadO5Constraints.SyncO5NavigationControls(task, result, newValue);
            ControlHeadO9Constraints.SyncO9NavigationControls(task, result, newValue);

            // Called last, after every control head has been given the pair. It receives nothing
            // from this method.
            ControlHeadO7Constraints.CalculateValidityForO2O7MFK();            
        }

        public static void SyncKeypadMicAndAccessoriesNavigationControls(ContainerTask task, int upButtonConfigedFeatureValue, int downButtonConfigedFeatureValue)
        {
            // Writes the up value to row 0 and the down value to row 1 of the KMA navigation
            // table, the reverse direction of ConSyncUpDownBtnFeature. Both values are queued as
            // given: no plus-or-minus-one step, no 38, 0 or 143/144 handling, and no comparison
            // with the stored values. If the KMA feature or its embedded table is not of the
            // expected type, nothing is queued.
            KeypadMicAndAccessoriesRecset keypadAccessoriesRecset = FeatureManager.GetFeature(CPSFeatures.KeypadMicAndAccessories) as KeypadMicAndAccessoriesRecset;
            if (keypadAccessoriesRecset != null)
            {
                // The navigation rows are the recordset embedded in the navigation table section
                // of the KMA feature's row 0.
                KMANavigationControlsTableInnerRecset recset = keypadAccessoriesRecset[0][CPSFeatureSections.KeypadMicAndAccessories.KMANavigationControlsTable].EmbeddedRecset as KMANavigationControlsTableInnerRecset;
                if (recset != null)
                {
                    // Row 0 of the embedded table is the up button and row 1 is the down button,
                    // the same layout ConSyncUpDownBtnFeature relies on.
                    AcpListField radErgoControlKMAConfigFeatureValueList = (recset[0][CPSFeatureSections.KeypadMicAndAccessories.KMANavigationControlsTableInner] as
                        KMANavigationControlsTableInnerSection).RadErgoControlKMAUpDownButton_41760;
                    task.AddTask(new ModifyDataTask<int>(radErgoControlKMAConfigFeatureValueList, upButtonConfigedFeatureValue));

                    // Row 1 is read without a count check. The table is expected to hold both the
                    // up and the down row.
                    radErgoControlKMAConfigFeatureValueList = (recset[1][CPSFeatureSections.KeypadMicAndAccessories.KMANavigationControlsTableInner] as
                        KMANavigationControlsTableInnerSection).RadErgoControlKMAUpDownButton_41760;

                    task.AddTask(new ModifyDataTask<int>(radErgoControlKMAConfigFeatureValueList, downButtonConfigedFeatureValue));
                }
            }
        }

		/// <summary>
		/// Constraints for Conventional Data1 Button 
		/// </summary>
		/// <param name="self">DataButtonInnerSection</param>
		/// <param name="task">Container task</param>
		public static void ConSyncCnvDataBtnFeature(IAcpFeatureSection self, ContainerTask task)
		{
			// iconValue becomes the new conventional feature value of the edited section and is
			// pushed to every data button table. The index field is passed to the Action
			// Consolidation helper. The trunking field is used only for its HiddenStatic test at
			// the end.
			int iconValue = 0;
            bool execute = true;
            AcpRecRefField cho3DataBtnIndexField = null;
            AcpListField trkDataBtnFeatureAlocField = null;
            DataButtonInnerSection kmDataBtnSection = null;
            // Five section kinds are accepted, one per table that holds data buttons. Each case
            // reads that table's conventional feature value, its conventional index field and its
            // trunking feature field.
            switch (self.FeatureSectionId)
            {
                // O3 data button: the conventional value, conventional index and trunking feature
                // come from the O3 section fields.
                case CPSFeatureSections.ControlHeadO3.DataButtonInner:
                {
					Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection channelbtnSection =
                    self as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection;
                    iconValue = channelbtnSection.CntrlHeadO3ConventionalO3DatatButtonFeature_A22595.Value;
                    cho3DataBtnIndexField = channelbtnSection.CHO3DataButtonConvIndex_A41419;
                    trkDataBtnFeatureAlocField = channelbtnSection.CntrlHeadO3TrunkingO3DatatButtonFeature_A22597;
                }
                break;

                // O7 data button: same three roles, taken from the O7 section's fields.
                case CPSFeatureSections.ControlHeadO7.O7DataButtonInner:
                {
                    Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerSection channelbtnSection =
                        self as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerSection;
                    iconValue = channelbtnSection.RadErgCtrlHeadO7DataButtonCnvFeature_A41299.Value;
                    cho3DataBtnIndexField = channelbtnSection.CHO7DataButtonConvIndex_A41417;
                    trkDataBtnFeatureAlocField = channelbtnSection.RadErgCtrlHeadO7DataButtonTrkFeature_A41297;
                }
                break;

                // O9 data button: same three roles, taken from the O9 section's fields.
                case CPSFeatureSections.ControlHeadO9.O9DataButtonInner:
                {
                    Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection channelbtnSection =
                        self as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection;
                    iconValue = channelbtnSection.RadErgCtrlHeadO9DataButtonCnvFeature_A36528.Value;
                    cho3DataBtnIndexField = channelbtnSection.CHO9DataButtonConvIndex_A41414;
                    trkDataBtnFeatureAlocField = channelbtnSection.RadErgCtrlHeadO9DataButtonTrkFeature_A36526;
                }
                break;
                case CPSFeatureSections.KeypadMicAndAccessories.DataButtonInner:
                {
                    // KMA data button: kmDataBtnSection supplies the conventional value, its index
                    // field and the trunking feature field.
                    kmDataBtnSection = self as DataButtonInnerSection;
                    iconValue = kmDataBtnSection.RadErgoCfgKMConventionalKMDatatButtonFeature_A22603.Value;
                    cho3DataBtnIndexField = kmDataBtnSection.RadErgoCfgKMConventionalKMDatatButtonIndex_A41423;
                    trkDataBtnFeatureAlocField = kmDataBtnSection.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605;
                }
                break;
                // Radio button table: this section has no data button index field, so
                // cho3DataBtnIndexField stays null and null is what reaches the Action
                // Consolidation helper.
                case CPSFeatureSections.RadioButtons.DataButtonInner:
                {
                    Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection radioBtnSection =
                    self as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection;
                    iconValue = radioBtnSection.BtnConventionalButtonDatatButtonFeature_A22610.Value;
                    trkDataBtnFeatureAlocField = radioBtnSection.BtnTrunkingButtonDatatButtonFeature_A22608;
                }
                break;
                // Any other section sets execute to false, and the method returns before any
                // lookup or write.
                default:
                    execute = false;
                break;
            }

            if (!execute)
            {
                return;
            }

			// Radio Buttons & Keypad/Mic & Accessories>Data Buttons>Data Button 1-2
			DataButtonInnerRecset kmDataBtnRecset = null;
			// Each related table is the recordset embedded in a table section of its feature's row
			// 0. A missing feature, or one of another type, leaves that table null, and its loops
			// below are skipped.
			KeypadMicAndAccessoriesRecset kmAccessoriesRecset = FeatureManager.GetFeature(CPSFeatures.KeypadMicAndAccessories) as KeypadMicAndAccessoriesRecset;
			if ( kmAccessoriesRecset != null )
			{
				kmDataBtnRecset = kmAccessoriesRecset[0][CPSFeatureSections.KeypadMicAndAccessories.KMButtonTable].EmbeddedRecset as DataButtonInnerRecset;
			}
			Buttons.DataButtonInnerRecset rbDataBtnRecset = null;
			// The radio button table is looked up the same way, from the RadioButtons feature's
			// button table section.
			ButtonsRecset radioButtonsRecset = FeatureManager.GetFeature(CPSFeatures.RadioButtons) as ButtonsRecset;
			if ( radioButtonsRecset != null )
			{
				rbDataBtnRecset = radioButtonsRecset[0][CPSFeatureSections.RadioButtons.ButtonTable].EmbeddedRecset as Buttons.DataButtonInnerRecset;
			}

            // CH O3>O3 Data Buttons>O3 Data Button 1-2
            ControlHeadO3.DataButtonInnerRecset ch03DataBtnRecset = null;
            // O3 data button table, from the ControlHeadO3 feature.
            ControlHeadO3.ControlHeadO3Recset ch03Recset = FeatureManager.GetFeature(CPSFeatures.ControlHeadO3) as ControlHeadO3.ControlHeadO3Recset;
            if (ch03Recset != null)
            {
                ch03DataBtnRecset = ch03Recset[0][CPSFeatureSections.ControlHeadO3.DataButtonTable].EmbeddedRecset as ControlHeadO3.DataButtonInnerRecset;
            }

            // CH O7>O7 Data Buttons>O7 Data Button 1-2
            ControlHeadO7.O7DataButtonInnerRecset ch07DataBtnRecset = null;
            // O7 data button table, from the ControlHeadO7 feature.
            ControlHeadO7.ControlHeadO7Recset ch07Recset = FeatureManager.GetFeature(CPSFeatures.ControlHeadO7) as ControlHeadO7.ControlHeadO7Recset;
            if (ch07Recset != null)
            {
                ch07DataBtnRecset = ch07Recset[0][CPSFeatureSections.ControlHeadO7.O7DataButtonTable].EmbeddedRecset as ControlHeadO7.O7DataButtonInnerRecset;
            }

            // CH O9>O9 Data Buttons>O9 Data Button 1-2
            ControlHeadO9.O9DataButtonInnerRecset ch09DataBtnRecset = null;
            // O9 data button table. ch09Recset is kept because the Action Consolidation step below
            // needs it.
            ControlHeadO9.ControlHeadO9Recset ch09Recset = FeatureManager.GetFeature(CPSFeatures.ControlHeadO9) as ControlHeadO9.ControlHeadO9Recset;
            if (ch09Recset != null)
            {
                ch09DataBtnRecset = ch09Recset[0][CPSFeatureSections.ControlHeadO9.O9DataButtonTable].EmbeddedRecset as ControlHeadO9.O9DataButtonInnerRecset;
            }

            // Radio Buttons>Button Table >Button 1-10
            if (rbDataBtnRecset != null)
            {
                // In each table, only the first row whose conventional value differs from
                // iconValue gets a task, and then the loop stops. If data buttons 1 and 2 both
                // differ, only button 1 is queued in this call. The edited row already holds
                // iconValue, so it never counts as differing.
                foreach (IAcpFeatureNode rbDataBtnRecNode in rbDataBtnRecset)
                {
                    if (iconValue != ((rbDataBtnRecNode[CPSFeatureSections.RadioButtons.DataButtonInner] as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection).BtnConventionalButtonDatatButtonFeature_A22610.Value))
                    {
                        task.AddTask(new ModifyDataTask<int>((rbDataBtnRecNode[CPSFeatureSections.RadioButtons.DataButtonInner] as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection).BtnConventionalButtonDatatButtonFeature_A22610, iconValue));
                        break;
                    }
                }
            }

            // Keypad/Mic & Accessories>Data Buttons>Data Buttons 1-2
            if (kmDataBtnRecset != null)
            {
                foreach (IAcpFeatureNode kmDataBtnRecNode in kmDataBtnRecset)
                {

                    // The same first-mismatch rule, applied to the KMA conventional data button
                    // feature.
                    if (iconValue != ((kmDataBtnRecNode[CPSFeatureSections.KeypadMicAndAccessories.DataButtonInner] as DataButtonInnerSection).RadErgoCfgKMConventionalKMDatatButtonFeature_A22603.Value))
                    {
                        task.AddTask(new ModifyDataTask<int>((kmDataBtnRecNode[CPSFeatureSections.KeypadMicAndAccessories.DataButtonInner] as DataButtonInnerSection).RadErgoCfgKMConventionalKMDatatButtonFeature_A22603, iconValue));
                        break;
                    }
                }
            }

            // CH O3>O3 Data Buttons>O3 Data Button 1-2
            if (ch03DataBtnRecset != null)
            {
                foreach (IAcpFeatureNode ch3DataBtnRecNode in ch03DataBtnRecset)
                {
                    // The same rule for the O3 conventional data button feature.
                    if (iconValue != (ch3DataBtnRecNode[CPSFeatureSections.ControlHeadO3.DataButtonInner] as ControlHeadO3.DataButtonInnerSection).CntrlHeadO3ConventionalO3DatatButtonFeature_A22595.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((ch3DataBtnRecNode[CPSFeatureSections.ControlHeadO3.DataButtonInner] as ControlHeadO3.DataButtonInnerSection).CntrlHeadO3ConventionalO3DatatButtonFeature_A22595, iconValue));
                        break;
                    }
                }
            }

            // CH O7>O7 Data Buttons>O7 Data Buttons 1-2
            if (ch07DataBtnRecset != null)
            {
                foreach (IAcpFeatureNode ch7DataBtnRecNode in ch07DataBtnRecset)
                {
                    // The same rule for the O7 conventional data button feature.
                    if (iconValue != (ch7DataBtnRecNode[CPSFeatureSections.ControlHeadO7.O7DataButtonInner] as ControlHeadO7.O7DataButtonInnerSection).RadErgCtrlHeadO7DataButtonCnvFeature_A41299.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((ch7DataBtnRecNode[CPSFeatureSections.ControlHeadO7.O7DataButtonInner] as ControlHeadO7.O7DataButtonInnerSection).RadErgCtrlHeadO7DataButtonCnvFeature_A41299, iconValue));
                        break;
                    }
                }
            }

            // CH O9>O9 Data Buttons>O9 Data Buttons 1-2
            if (ch09DataBtnRecset != null)
            {
                foreach (IAcpFeatureNode ch9DataBtnRecNode in ch09DataBtnRecset)
                {
                    // The same rule for the O9 conventional data button feature.
                    if (iconValue != (ch9DataBtnRecNode[CPSFeatureSections.ControlHeadO9.O9DataButtonInner] as ControlHeadO9.O9DataButtonInnerSection).RadErgCtrlHeadO9DataButtonCnvFeature_A36528.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((ch9DataBtnRecNode[CPSFeatureSections.ControlHeadO9.O9DataButtonInner] as ControlHeadO9.O9DataButtonInnerSection).RadErgCtrlHeadO9DataButtonCnvFeature_A36528, iconValue));
                        break;
                    }
                }
            }

            // Adjust the Action Consolidation index, if data button value changes
            if ((ch09Recset != null) && (ch09Recset.Count > 0))
            {
                // Runs only when the O9 feature exists and has rows. It passes the new value, the
                // ActionConsolidation and Data values, and the edited section's conventional index
                // field, which is null for a radio button section.
                BcoConstraintHelper.UpdateActionConsolidationBco(task, ch09Recset, iconValue, ButtonFunctionAllowed.ActionConsolidation, cho3DataBtnIndexField, ButtonFunctionAllowed.Data);
            }

            // Row 0 of RadioWide is read on every call that gets this far. Its dual radio
            // selection is evaluated only when iconValue is 228, because of short-circuit
            // evaluation.
            RadioWide.RadioWide radioWided = ((FeatureManager.GetFeature(CPSFeatures.RadioWide)
                        as RadioWideRecset)[0] as RadioWide.RadioWide);

            // The conventional value is also forced onto every trunking data button field in four
            // cases: it is Data, it is 140, it is 228 while dual radio is not Disable, or the
            // edited section's trunking field is HiddenStatic. For example, 228 with dual radio
            // disabled and a visible trunking field leaves trunking alone.
            if (iconValue == ButtonFunctionAllowed.Data
                || iconValue == 140
                || (iconValue == 228
                    && radioWided.DualRadio.RadWideDualRadioSelection_A42236.Value != MostSettingEnable.Disable)
                || (trkDataBtnFeatureAlocField != null && trkDataBtnFeatureAlocField.HiddenStatic))
            {
                // Radio Buttons>Button Table >Button 1-10
                if (rbDataBtnRecset != null)
                {
                    // The trunking pass uses the same rule as the conventional pass: per table,
                    // only the first row whose trunking value differs is written.
                    foreach (IAcpFeatureNode rbDataBtnRecNode in rbDataBtnRecset)
                    {
                        if (iconValue != ((rbDataBtnRecNode[CPSFeatureSections.RadioButtons.DataButtonInner] as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection).BtnTrunkingButtonDatatButtonFeature_A22608.Value))
                        {
                            task.AddTask(new ModifyDataTask<int>((rbDataBtnRecNode[CPSFeatureSections.RadioButtons.DataButtonInner] as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection).BtnTrunkingButtonDatatButtonFeature_A22608, iconValue));
                            break;
                        }
                    }
                }

                // Keypad/Mic & Accessories>Data Buttons>Data Buttons 1-2
                if (kmDataBtnRecset != null)
                {
                    foreach (IAcpFeatureNode kmDataBtnRecNode in kmDataBtnRecset)
                    {
                        // KMA trunking data button feature, first mismatching row only.
                        if (iconValue != ((kmDataBtnRecNode[CPSFeatureSections.KeypadMicAndAccessories.DataButtonInner] as DataButtonInnerSection).RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605.Value))
                        {
                            task.AddTask(new ModifyDataTask<int>((kmDataBtnRecNode[CPSFeatureSections.KeypadMicAndAccessories.DataButtonInner] as DataButtonInnerSection).RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605, iconValue));
                            break;
                        }
                    }
                }

                // CH O3>O3 Data Buttons>O3 Data Button 1-2
                if (ch03DataBtnRecset != null)
                {
                    foreach (IAcpFeatureNode ch3DataBtnRecNode in ch03DataBtnRecset)
                    {
                        // O3 trunking data button feature, first mismatching row only.
                        if (iconValue != (ch3DataBtnRecNode[CPSFeatureSections.ControlHeadO3.DataButtonInner] as ControlHeadO3.DataButtonInnerSection).CntrlHeadO3TrunkingO3DatatButtonFeature_A22597.Value)
                        {
                            task.AddTask(new ModifyDataTask<int>((ch3DataBtnRecNode[CPSFeatureSections.ControlHeadO3.DataButtonInner] as ControlHeadO3.DataButtonInnerSection).CntrlHeadO3TrunkingO3DatatButtonFeature_A22597, iconValue));
                            break;
                        }
                    }
                }

                // CH O7>O7 Data Buttons>O7 Data Buttons 1-2
                if (ch07DataBtnRecset != null)
                {
                    foreach (IAcpFeatureNode ch7DataBtnRecNode in ch07DataBtnRecset)
                    {
                        // O7 trunking data button feature, first mismatching row only.
                        if (iconValue != (ch7DataBtnRecNode[CPSFeatureSections.ControlHeadO7.O7DataButtonInner] as ControlHeadO7.O7DataButtonInnerSection).RadErgCtrlHeadO7DataButtonTrkFeature_A41297.Value)
                        {
                            task.AddTask(new ModifyDataTask<int>((ch7DataBtnRecNode[CPSFeatureSections.ControlHeadO7.O7DataButtonInner] as ControlHeadO7.O7DataButtonInnerSection).RadErgCtrlHeadO7DataButtonTrkFeature_A41297, iconValue));
                            break;
                        }
                    }
                }

                // CH O9>O9 Data Buttons>O9 Data Buttons 1-2
                if (ch09DataBtnRecset != null)
                {
                    foreach (IAcpFeatureNode ch9DataBtnRecNode in ch09DataBtnRecset)
                    {
                        // O9 trunking data button feature, first mismatching row only.
                        if (iconValue != (ch9DataBtnRecNode[CPSFeatureSections.ControlHeadO9.O9DataButtonInner] as ControlHeadO9.O9DataButtonInnerSection).RadErgCtrlHeadO9DataButtonTrkFeature_A36526.Value)
                        {
                            task.AddTask(new ModifyDataTask<int>((ch9DataBtnRecNode[CPSFeatureSections.ControlHeadO9.O9DataButtonInner] as ControlHeadO9.O9DataButtonInnerSection).RadErgCtrlHeadO9DataButtonTrkFeature_A36526, iconValue));
                            break;
                        }
                    }
                }

                return;
            }            
		}

		/// <summary>
		/// Constraints for Trunking Data Buttons
		/// </summary>
		/// <param name="self">DataButtonInnerSection</param>
		/// <param name="task">Container task</param>
		public static void ConSyncTrkDataBtnFeature(IAcpFeatureSection self, ContainerTask task)
		{
			// This is the trunking mirror of ConSyncCnvDataBtnFeature. iconValue is the new
			// trunking value, and the index field is the section's trunking index. No field is
			// kept for a HiddenStatic test.
			int iconValue = 0;
            bool execute = true;
            AcpRecRefField choDataBtnIndexField = null;
            // Accepts the same five section kinds as the conventional method, each supplying its
            // trunking feature value and trunking index field.
            switch (self.FeatureSectionId)
            {
                case CPSFeatureSections.ControlHeadO3.DataButtonInner:
                {
					Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection channelbtnSection =
                    self as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection;
                    iconValue = channelbtnSection.CntrlHeadO3TrunkingO3DatatButtonFeature_A22597.Value;
                    choDataBtnIndexField = channelbtnSection.CHO3DataButtonTrkIndex_A41420;
                }
                break;
                case CPSFeatureSections.ControlHeadO7.O7DataButtonInner:
                {
                    Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerSection channelbtnSection =
                        self as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerSection;
                    iconValue = channelbtnSection.RadErgCtrlHeadO7DataButtonTrkFeature_A41297.Value;
                    choDataBtnIndexField = channelbtnSection.CHO7DataButtonTrkIndex_A41418;
                }
                break;
                case CPSFeatureSections.ControlHeadO9.O9DataButtonInner:
                {
                    Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection channelbtnSection =
                        self as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection;
                    iconValue = channelbtnSection.RadErgCtrlHeadO9DataButtonTrkFeature_A36526.Value;
                    choDataBtnIndexField = channelbtnSection.CHO9DataButtonTrkIndex_A41416;
                }
                break;
                case CPSFeatureSections.KeypadMicAndAccessories.DataButtonInner:
                {
                    // KMA data button: trunking feature value and the KMA trunking index field.
                    DataButtonInnerSection kmDataBtnSection = self as DataButtonInnerSection;
                    iconValue = kmDataBtnSection.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605.Value;
                    choDataBtnIndexField = kmDataBtnSection.RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424;
                }
                break;
                // Radio button section: it has no trunking index field, so choDataBtnIndexField
                // stays null.
                case CPSFeatureSections.RadioButtons.DataButtonInner:
                {
                    Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection radioBtnSection =
                    self as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection;
                    iconValue = radioBtnSection.BtnTrunkingButtonDatatButtonFeature_A22608.Value;
                }
                break;
                // Any other section returns at the execute check with nothing queued.
                default:
                    execute = false;
                break;
            }

            if (!execute)
            {
                return;
            }

            // Radio Buttons & Keypad/Mic & Accessories>Data Buttons>Data Button 1-2
			DataButtonInnerRecset kmDataBtnRecset = null;
			// Lookups are the same as in the conventional method. Each missing or mistyped table
			// is left null and skipped.
			KeypadMicAndAccessoriesRecset kmAccessoriesRecset = FeatureManager.GetFeature(CPSFeatures.KeypadMicAndAccessories) as KeypadMicAndAccessoriesRecset;
			if ( kmAccessoriesRecset != null )
			{
				kmDataBtnRecset = kmAccessoriesRecset[0][CPSFeatureSections.KeypadMicAndAccessories.KMButtonTable].EmbeddedRecset as DataButtonInnerRecset;
			}
			Buttons.DataButtonInnerRecset rbDataBtnRecset = null;
			ButtonsRecset radioButtonsRecset = FeatureManager.GetFeature(CPSFeatures.RadioButtons) as ButtonsRecset;
			if ( radioButtonsRecset != null )
			{
				rbDataBtnRecset = radioButtonsRecset[0][CPSFeatureSections.RadioButtons.ButtonTable].EmbeddedRecset as Buttons.DataButtonInnerRecset;
			}

			// CH O3>O3 Data Buttons>O3 Data Button 1-2
			ControlHeadO3.DataButtonInnerRecset ch3DataBtnRecset = null;
			ControlHeadO3.ControlHeadO3Recset ch3Recset = FeatureManager.GetFeature(CPSFeatures.ControlHeadO3) as ControlHeadO3.ControlHeadO3Recset;
			if ( ch3Recset != null )
			{
				ch3DataBtnRecset = ch3Recset[0][CPSFeatureSections.ControlHeadO3.DataButtonTable].EmbeddedRecset as ControlHeadO3.DataButtonInnerRecset;
			}

			// CH O7>O7 Data Buttons>O7 Data Button 1-2
			ControlHeadO7.O7DataButtonInnerRecset ch7DataBtnRecset = null;
			ControlHeadO7.ControlHeadO7Recset ch7Recset = FeatureManager.GetFeature(CPSFeatures.ControlHeadO7) as ControlHeadO7.ControlHeadO7Recset;
			if ( ch7Recset != null )
			{
				ch7DataBtnRecset = ch7Recset[0][CPSFeatureSections.ControlHeadO7.O7DataButtonTable].EmbeddedRecset as ControlHeadO7.O7DataButtonInnerRecset;
			}

             // CH O9>O9 Data Buttons>O9 Data Button 1-2
            ControlHeadO9.O9DataButtonInnerRecset ch9DataBtnRecset = null;
            ControlHeadO9.ControlHeadO9Recset ch9Recset = FeatureManager.GetFeature(CPSFeatures.ControlHeadO9) as ControlHeadO9.ControlHeadO9Recset;
            if (ch9Recset != null)
            {
                ch9DataBtnRecset = ch9Recset[0][CPSFeatureSections.ControlHeadO9.O9DataButtonTable].EmbeddedRecset as ControlHeadO9.O9DataButtonInnerRecset;
            }
			// Radio Buttons>Button Table >Button 1-10
			if (rbDataBtnRecset != null)
			{
				// Per table, only the first row whose trunking value differs from iconValue is
				// written, and then the loop stops.
				foreach (IAcpFeatureNode rbDataBtnRecNode in rbDataBtnRecset)
				{
					if (iconValue != ((rbDataBtnRecNode[CPSFeatureSections.RadioButtons.DataButtonInner] as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection).BtnTrunkingButtonDatatButtonFeature_A22608.Value))
					{
						task.AddTask(new ModifyDataTask<int>((rbDataBtnRecNode[CPSFeatureSections.RadioButtons.DataButtonInner] as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection).BtnTrunkingButtonDatatButtonFeature_A22608, iconValue));
						break;
					}
				}
			}

			// Keypad/Mic & Accessories>Data Buttons>Data Buttons 1-2
			if (kmDataBtnRecset != null)
			{
				foreach (IAcpFeatureNode kmDataBtnRecNode in kmDataBtnRecset)
				{

					// KMA trunking data button feature, first mismatching row only.
					if (iconValue != ((kmDataBtnRecNode[CPSFeatureSections.KeypadMicAndAccessories.DataButtonInner] as DataButtonInnerSection).RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605.Value))
					{
						task.AddTask(new ModifyDataTask<int>((kmDataBtnRecNode[CPSFeatureSections.KeypadMicAndAccessories.DataButtonInner] as DataButtonInnerSection).RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605, iconValue));
						break;
					}
				}
			}

			// CH O3>O3 Data Buttons>O3 Data Button 1-2
			if (ch3DataBtnRecset != null)
			{
				foreach (IAcpFeatureNode ch3DataBtnRecNode in ch3DataBtnRecset)
				{
					// O3 trunking data button feature, first mismatching row only.
					if (iconValue != (ch3DataBtnRecNode[CPSFeatureSections.ControlHeadO3.DataButtonInner] as ControlHeadO3.DataButtonInnerSection).CntrlHeadO3TrunkingO3DatatButtonFeature_A22597.Value)
					{
						task.AddTask(new ModifyDataTask<int>((ch3DataBtnRecNode[CPSFeatureSections.ControlHeadO3.DataButtonInner] as ControlHeadO3.DataButtonInnerSection).CntrlHeadO3TrunkingO3DatatButtonFeature_A22597, iconValue));
						break;
					}
				}
			}

			// CH O7>O7 Data Buttons>O7 Data Buttons 1-2
			if (ch7DataBtnRecset != null)
			{
				foreach (IAcpFeatureNode ch7DataBtnRecNode in ch7DataBtnRecset)
				{
					// O7 trunking data button feature, first mismatching row only.
					if (iconValue != (ch7DataBtnRecNode[CPSFeatureSections.ControlHeadO7.O7DataButtonInner] as ControlHeadO7.O7DataButtonInnerSection).RadErgCtrlHeadO7DataButtonTrkFeature_A41297.Value)
					{
						task.AddTask(new ModifyDataTask<int>((ch7DataBtnRecNode[CPSFeatureSections.ControlHeadO7.O7DataButtonInner] as ControlHeadO7.O7DataButtonInnerSection).RadErgCtrlHeadO7DataButtonTrkFeature_A41297, iconValue));
						break;
					}
				}
			}

            // CH O9>O9 Data Buttons>O9 Data Buttons 1-2
            if (ch9DataBtnRecset != null)
            {
                foreach (IAcpFeatureNode ch9DataBtnRecNode in ch9DataBtnRecset)
                {
                    // O9 trunking data button feature, first mismatching row only.
                    if (iconValue != (ch9DataBtnRecNode[CPSFeatureSections.ControlHeadO9.O9DataButtonInner] as ControlHeadO9.O9DataButtonInnerSection).RadErgCtrlHeadO9DataButtonTrkFeature_A36526.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((ch9DataBtnRecNode[CPSFeatureSections.ControlHeadO9.O9DataButtonInner] as ControlHeadO9.O9DataButtonInnerSection).RadErgCtrlHeadO9DataButtonTrkFeature_A36526, iconValue));
                        break;
                    }
                }
            }

            // Adjust the Action Consolidation index, if data button value changes
            if ((ch9Recset != null) && (ch9Recset.Count > 0))
            {
                // Same Action Consolidation step as the conventional method, this time with the
                // trunking index field. Null is passed for a radio button section.
                BcoConstraintHelper.UpdateActionConsolidationBco(task, ch9Recset, iconValue, ButtonFunctionAllowed.ActionConsolidation, choDataBtnIndexField, ButtonFunctionAllowed.Data);
            }
            
            // RadioWide row 0 is read on every call that reaches this point. The dual radio
            // selection matters only when iconValue is 228.
            RadioWide.RadioWide radioWided = ((FeatureManager.GetFeature(CPSFeatures.RadioWide)
                        as RadioWideRecset)[0] as RadioWide.RadioWide);

            // Trunking is copied back into the conventional fields only for Data, 140, or 228 with
            // dual radio not Disable. Unlike the conventional method, there is no HiddenStatic
            // clause.
            if (iconValue == ButtonFunctionAllowed.Data 
                || iconValue == 140
                || (iconValue == 228 
                    && radioWided.DualRadio.RadWideDualRadioSelection_A42236.Value != MostSettingEnable.Disable))
            {
                // Radio Buttons>Button Table >Button 1-10
                if (rbDataBtnRecset != null)
                {
                    foreach (IAcpFeatureNode rbDataBtnRecNode in rbDataBtnRecset)
                    {
                        // Radio button conventional feature, first mismatching row only.
                        if (iconValue != ((rbDataBtnRecNode[CPSFeatureSections.RadioButtons.DataButtonInner] as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection).BtnConventionalButtonDatatButtonFeature_A22610.Value))
                        {
                            task.AddTask(new ModifyDataTask<int>((rbDataBtnRecNode[CPSFeatureSections.RadioButtons.DataButtonInner] as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection).BtnConventionalButtonDatatButtonFeature_A22610, iconValue));
                            break;
                        }
                    }
                }

                // Keypad/Mic & Accessories>Data Buttons>Data Buttons 1-2
                if (kmDataBtnRecset != null)
                {
                    foreach (IAcpFeatureNode kmDataBtnRecNode in kmDataBtnRecset)
                    {
                        // KMA conventional data button feature, first mismatching row only.
                        if (iconValue != ((kmDataBtnRecNode[CPSFeatureSections.KeypadMicAndAccessories.DataButtonInner] as DataButtonInnerSection).RadErgoCfgKMConventionalKMDatatButtonFeature_A22603.Value))
                        {
                            task.AddTask(new ModifyDataTask<int>((kmDataBtnRecNode[CPSFeatureSections.KeypadMicAndAccessories.DataButtonInner] as DataButtonInnerSection).RadErgoCfgKMConventionalKMDatatButtonFeature_A22603, iconValue));
                            break;
                        }
                    }
                }

                // CH O3>O3 Data Buttons>O3 Data Button 1-2
                if (ch3DataBtnRecset != null)
                {
                    foreach (IAcpFeatureNode ch3DataBtnRecNode in ch3DataBtnRecset)
                    {
                        // O3 conventional data button feature, first mismatching row only.
                        if (iconValue != (ch3DataBtnRecNode[CPSFeatureSections.ControlHeadO3.DataButtonInner] as ControlHeadO3.DataButtonInnerSection).CntrlHeadO3ConventionalO3DatatButtonFeature_A22595.Value)
                        {
                            task.AddTask(new ModifyDataTask<int>((ch3DataBtnRecNode[CPSFeatureSections.ControlHeadO3.DataButtonInner] as ControlHeadO3.DataButtonInnerSection).CntrlHeadO3ConventionalO3DatatButtonFeature_A22595, iconValue));
                            break;
                        }
                    }
                }

                // CH O7>O7 Data Buttons>O7 Data Buttons 1-2
                if (ch7DataBtnRecset != null)
                {
                    foreach (IAcpFeatureNode ch7DataBtnRecNode in ch7DataBtnRecset)
                    {
                        // O7 conventional data button feature, first mismatching row only.
                        if (iconValue != (ch7DataBtnRecNode[CPSFeatureSections.ControlHeadO7.O7DataButtonInner] as ControlHeadO7.O7DataButtonInnerSection).RadErgCtrlHeadO7DataButtonCnvFeature_A41299.Value)
                        {
                            task.AddTask(new ModifyDataTask<int>((ch7DataBtnRecNode[CPSFeatureSections.ControlHeadO7.O7DataButtonInner] as ControlHeadO7.O7DataButtonInnerSection).RadErgCtrlHeadO7DataButtonCnvFeature_A41299, iconValue));
                            break;
                        }
                    }
                }

                 // CH O9>O9 Data Buttons>O9 Data Buttons 1-2
                if (ch9DataBtnRecset != null)
                {
                    foreach (IAcpFeatureNode ch9DataBtnRecNode in ch9DataBtnRecset)
                    {
                        // O9 conventional data button feature, first mismatching row only.
                        if (iconValue != (ch9DataBtnRecNode[CPSFeatureSections.ControlHeadO9.O9DataButtonInner] as ControlHeadO9.O9DataButtonInnerSection).RadErgCtrlHeadO9DataButtonCnvFeature_A36528.Value)
                        {
                            task.AddTask(new ModifyDataTask<int>((ch9DataBtnRecNode[CPSFeatureSections.ControlHeadO9.O9DataButtonInner] as ControlHeadO9.O9DataButtonInnerSection).RadErgCtrlHeadO9DataButtonCnvFeature_A36528, iconValue));
                            break;
                        }
                    }
                }

                return;                
            }
        }

		/// <summary>
        /// This validates the Down button
		/// </summary>
		/// <param name="self">Feature section of Nav Control Down Button</param>
		/// <returns>Verification result</returns>
		public static bool conDownButtonApplicable(IAcpFeatureSection self)
		{
            // Returns false for the section in row 1 of its parent recordset, the down button row
            // used by ConSyncUpDownBtnFeature. It returns true for any other row, for example row
            // 0.
            if (self.ParentRecset[1] == self.Parent)
            {
                return false;
            }

            return true;
		}

        /// <summary>
        /// Constraint verification for the Keypad Microphone and Accessories conventional button's data button configured index
        /// </summary>
        /// 
        /// <param name="self">Feature section of the button selector</param>
        /// 
        /// <returns>False if the configured feature value is not equal to data button mode, else true.</returns>
        internal static bool ConKPMDataButtonConvIndexApplicable(IAcpFeatureSection self)
        {
            // The conventional index field applies only while the KMA conventional data button
            // feature equals Data. Any other feature value makes the index not applicable. self is
            // read as the KMA data button section.
            if ((self as DataButtonInnerSection).RadErgoCfgKMConventionalKMDatatButtonFeature_A22603.Value == ButtonFunctionAllowed.Data)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Constraint verification for the Keypad Microphone and Accessories trunking button's data button configured index
        /// </summary>
        /// 
        /// <param name="self">Feature section of the button selector</param>
        /// 
        /// <returns>False if the configured feature value is not equal to data button mode, else true.</returns>
        internal static bool ConKPMDataButtonTrkIndexApplicable(IAcpFeatureSection self)
        {
            // Trunking counterpart: the trunking index applies only while the KMA trunking data
            // button feature equals Data.
            if ((self as DataButtonInnerSection).RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605.Value == ButtonFunctionAllowed.Data)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// To compel the value of RadErgoCfgKMConventionalKMDatatButtonFeature_A22603 when RadErgoCfgKMConventionalKMDatatButtonIndex_A41423 
        /// is selected
        /// </summary>
        /// 
        /// <param name="self">Feature section of the data button</param>
        /// <param name="task">Container task</param>
        public static void ConValueSetIfDataCnvIndexChanged(IAcpFeatureSection self, ContainerTask task)
        {
            // One data button index is shared by every index field in the KMA, O3, O7 and O9 data
            // button tables, conventional and trunking alike, and by the first Action
            // Consolidation entry of the O9 BCO list. The radio button table has no index field
            // and is not touched.
            AcpListField conDataButtonIndex = null;
            AcpListField conDataButtonMode = null;

            // All four table lookups happen before the switch, so they also run for sections that
            // end in an early return.
            DataButtonInnerRecset kmDataBtnRecset = null;
            KeypadMicAndAccessoriesRecset kmAccessoriesRecset = FeatureManager.GetFeature(CPSFeatures.KeypadMicAndAccessories) as KeypadMicAndAccessoriesRecset;
            if (kmAccessoriesRecset != null)
            {
                kmDataBtnRecset = kmAccessoriesRecset[0][CPSFeatureSections.KeypadMicAndAccessories.KMButtonTable].EmbeddedRecset as DataButtonInnerRecset;
            }
            ControlHeadO3.DataButtonInnerRecset ch3DataBtnRecset = null;
            ControlHeadO3.ControlHeadO3Recset ch3Recset = FeatureManager.GetFeature(CPSFeatures.ControlHeadO3) as ControlHeadO3.ControlHeadO3Recset;
            if (ch3Recset != null)
            {
                ch3DataBtnRecset = ch3Recset[0][CPSFeatureSections.ControlHeadO3.DataButtonTable].EmbeddedRecset as ControlHeadO3.DataButtonInnerRecset;
            }

            // CH O7>O7 Data Buttons>O7 Data Button 1-2
            ControlHeadO7.O7DataButtonInnerRecset ch7DataBtnRecset = null;
            ControlHeadO7.ControlHeadO7Recset ch7Recset = FeatureManager.GetFeature(CPSFeatures.ControlHeadO7) as ControlHeadO7.ControlHeadO7Recset;
            if (ch7Recset != null)
            {
                ch7DataBtnRecset = ch7Recset[0][CPSFeatureSections.ControlHeadO7.O7DataButtonTable].EmbeddedRecset as ControlHeadO7.O7DataButtonInnerRecset;
            }

            // CH O9>O9 Data Buttons>O9 Data Button 1-2
            ControlHeadO9.O9DataButtonInnerRecset ch9DataBtnRecset = null;
            ControlHeadO9.ControlHeadO9Recset ch9Recset = FeatureManager.GetFeature(CPSFeatures.ControlHeadO9) as ControlHeadO9.ControlHeadO9Recset;
            if (ch9Recset != null)
            {
                ch9DataBtnRecset = ch9Recset[0][CPSFeatureSections.ControlHeadO9.O9DataButtonTable].EmbeddedRecset as ControlHeadO9.O9DataButtonInnerRecset;
            }
            bool valueChanged = false;

            // The switch has no default. An unlisted section leaves conDataButtonIndex null and
            // returns at the null check below.
            switch (self.FeatureSectionId)
            {
                case CPSFeatureSections.ControlHeadO3.DataButtonInner:
                {
					Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection channelbtnSection =
                    self as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection;
                    conDataButtonIndex = channelbtnSection.CHO3DataButtonConvIndex_A41419;
                    conDataButtonMode = channelbtnSection.CntrlHeadO3ConventionalO3DatatButtonFeature_A22595;
                }
                break;

                case CPSFeatureSections.ControlHeadO7.O7DataButtonInner:
                {
                    Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerSection channelbtnSection =
                        self as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerSection;
                    conDataButtonIndex = channelbtnSection.CHO7DataButtonConvIndex_A41417;
                    conDataButtonMode = channelbtnSection.RadErgCtrlHeadO7DataButtonCnvFeature_A41299;
                }
                break;

                case CPSFeatureSections.ControlHeadO9.O9DataButtonInner:
                {
                    Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection channelbtnSection =
                        self as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection;
                    conDataButtonIndex = channelbtnSection.CHO9DataButtonConvIndex_A41414;
                    conDataButtonMode = channelbtnSection.RadErgCtrlHeadO9DataButtonCnvFeature_A36528;
                }
                break;
                case CPSFeatureSections.KeypadMicAndAccessories.DataButtonInner:
                {
                    DataButtonInnerSection kmDataBtnSection = self as DataButtonInnerSection;
                    conDataButtonIndex = kmDataBtnSection.RadErgoCfgKMConventionalKMDatatButtonIndex_A41423;
                    conDataButtonMode = kmDataBtnSection.RadErgoCfgKMConventionalKMDatatButtonFeature_A22603;
                }
                break;
                // An O9 BCO list row counts only when its own BCO is ActionConsolidation;
                // otherwise the method returns. Its index becomes the source, and
                // conDataButtonMode stays null, so the final block never writes back into the BCO
                // list.
                case CPSFeatureSections.ControlHeadO9.ConsolidatedActionBCOListInner:
                {
                    Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ConsolidatedActionBCOListInnerSection sectionAC = self as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ConsolidatedActionBCOListInnerSection;
                    if (ButtonFunctionAllowed.ActionConsolidation == sectionAC.RadErgoControlO9ACBCOListBco_A36666.Value)
                    {
                        conDataButtonIndex = sectionAC.RadErgoControlO9ACBCOListIndex_A36668;
                    }
                    else
                    {
                        return;
                    }
                }
                break;
            }

            if (conDataButtonIndex == null)
            {
                return;
            }

            // For each row, the conventional and trunking index are compared separately, and
            // either or both may be queued. The loop stops after the first row with any change.
            // For example, if row 0 matches on conventional but not trunking, only row 0's
            // trunking index is queued. valueChanged is reset for each table.
            if (kmDataBtnRecset != null)
            {
                valueChanged = false;
                foreach (IAcpFeatureNode kmDataBtnRecNode in kmDataBtnRecset)
                {
                    if (conDataButtonIndex.Value != ((kmDataBtnRecNode[CPSFeatureSections.KeypadMicAndAccessories.DataButtonInner] as DataButtonInnerSection).RadErgoCfgKMConventionalKMDatatButtonIndex_A41423.Value))
                    {
                        // The comparison uses Value, but the write passes the source field's
                        // UIValue, read through AcpRecRefField.
                        task.AddTask(new ModifyRecRefDataTask((kmDataBtnRecNode[CPSFeatureSections.KeypadMicAndAccessories.DataButtonInner] as DataButtonInnerSection).RadErgoCfgKMConventionalKMDatatButtonIndex_A41423, (conDataButtonIndex as AcpRecRefField).UIValue));
                        valueChanged = true;
                    }

                    if (conDataButtonIndex.Value != ((kmDataBtnRecNode[CPSFeatureSections.KeypadMicAndAccessories.DataButtonInner] as DataButtonInnerSection).RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424.Value))
                    {
                        task.AddTask(new ModifyRecRefDataTask((kmDataBtnRecNode[CPSFeatureSections.KeypadMicAndAccessories.DataButtonInner] as DataButtonInnerSection).RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424, (conDataButtonIndex as AcpRecRefField).UIValue));
                        valueChanged = true;
                    }

                    if (valueChanged)
                    {
                        break;
                    }
                }
            }

            // O3 table: the same per-row rule, over the O3 conventional and trunking index fields.
            if (ch3DataBtnRecset != null)
            {
                valueChanged = false;
                foreach (IAcpFeatureNode ch3DataBtnRecNode in ch3DataBtnRecset)
                {
                    if (conDataButtonIndex.Value != ((ch3DataBtnRecNode[CPSFeatureSections.ControlHeadO3.DataButtonInner] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection).CHO3DataButtonConvIndex_A41419.Value))
                    {
                        task.AddTask(new ModifyRecRefDataTask((ch3DataBtnRecNode[CPSFeatureSections.ControlHeadO3.DataButtonInner] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection).CHO3DataButtonConvIndex_A41419, (conDataButtonIndex as AcpRecRefField).UIValue));
                        valueChanged = true;
                    }
                    if (conDataButtonIndex.Value != ((ch3DataBtnRecNode[CPSFeatureSections.ControlHeadO3.DataButtonInner] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection).CHO3DataButtonTrkIndex_A41420.Value))
                    {
                        task.AddTask(new ModifyRecRefDataTask((ch3DataBtnRecNode[CPSFeatureSections.ControlHeadO3.DataButtonInner] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection).CHO3DataButtonTrkIndex_A41420, (conDataButtonIndex as AcpRecRefField).UIValue));
                        valueChanged = true;
                    }
                    if (valueChanged)
                    {
                        break;
                    }
                }
            }

            // O7 table: the same per-row rule, over the O7 conventional and trunking index fields.
            if (ch7DataBtnRecset != null)
            {
                valueChanged = false;
                foreach (IAcpFeatureNode ch7DataBtnRecNode in ch7DataBtnRecset)
                {
                    if (conDataButtonIndex.Value != ((ch7DataBtnRecNode[CPSFeatureSections.ControlHeadO7.O7DataButtonInner] as ControlHeadO7.O7DataButtonInnerSection).CHO7DataButtonConvIndex_A41417.Value))
                    {
                        task.AddTask(new ModifyRecRefDataTask((ch7DataBtnRecNode[CPSFeatureSections.ControlHeadO7.O7DataButtonInner] as ControlHeadO7.O7DataButtonInnerSection).CHO7DataButtonConvIndex_A41417, (conDataButtonIndex as AcpRecRefField).UIValue));
                        valueChanged = true;
                    }
                    if (conDataButtonIndex.Value != ((ch7DataBtnRecNode[CPSFeatureSections.ControlHeadO7.O7DataButtonInner] as ControlHeadO7.O7DataButtonInnerSection).CHO7DataButtonTrkIndex_A41418.Value))
                    {
                        task.AddTask(new ModifyRecRefDataTask((ch7DataBtnRecNode[CPSFeatureSections.ControlHeadO7.O7DataButtonInner] as ControlHeadO7.O7DataButtonInnerSection).CHO7DataButtonTrkIndex_A41418, (conDataButtonIndex as AcpRecRefField).UIValue));
                        valueChanged = true;
                    }
                    if (valueChanged)
                    {
                        break;
                    }
                }
            }
            
            // O9 table: the same per-row rule, over the O9 conventional and trunking index fields.
            if (ch9DataBtnRecset != null)
            {
                valueChanged = false;
                foreach (IAcpFeatureNode ch9DataBtnRecNode in ch9DataBtnRecset)
                {
                    if (conDataButtonIndex.Value != ((ch9DataBtnRecNode[CPSFeatureSections.ControlHeadO9.O9DataButtonInner] as ControlHeadO9.O9DataButtonInnerSection).CHO9DataButtonConvIndex_A41414.Value))
                    {
                        task.AddTask(new ModifyRecRefDataTask((ch9DataBtnRecNode[CPSFeatureSections.ControlHeadO9.O9DataButtonInner] as ControlHeadO9.O9DataButtonInnerSection).CHO9DataButtonConvIndex_A41414, (conDataButtonIndex as AcpRecRefField).UIValue));
                        valueChanged = true;
                    }
                    if (conDataButtonIndex.Value != ((ch9DataBtnRecNode[CPSFeatureSections.ControlHeadO9.O9DataButtonInner] as ControlHeadO9.O9DataButtonInnerSection).CHO9DataButtonTrkIndex_A41416.Value))
                    {
                        task.AddTask(new ModifyRecRefDataTask((ch9DataBtnRecNode[CPSFeatureSections.ControlHeadO9.O9DataButtonInner] as ControlHeadO9.O9DataButtonInnerSection).CHO9DataButtonTrkIndex_A41416, (conDataButtonIndex as AcpRecRefField).UIValue));
                        valueChanged = true;
                    }
                    if (valueChanged)
                    {
                        break;
                    }
                }
            }

            // Compel the Action Consolidation BCO index, if data button value is selected
            if ((conDataButtonMode != null)
                && ((ButtonFunctionAllowed.ActionConsolidation == conDataButtonMode.Value)
                        || (ButtonFunctionAllowed.Data == conDataButtonMode.Value))
                && (ch9Recset != null) && (ch9Recset.Count > 0))
            {
                // Runs only when the edited button's mode is ActionConsolidation or Data and O9
                // has rows. The list is the recordset embedded at section id 10622 of O9 row 0,
                // read as the consolidated action BCO list. Only the first entry whose BCO is
                // ActionConsolidation is considered. It is updated if its index differs, and the
                // loop stops there either way.
                foreach (ControlHeadO9.ConsolidatedActionBCOListInner node in ch9Recset[0][10622].EmbeddedRecset as ControlHeadO9.ConsolidatedActionBCOListInnerRecset)
                {
                    if (ButtonFunctionAllowed.ActionConsolidation == node.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListBco_A36666.Value)
                    {
                        if (conDataButtonIndex.Value != node.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListIndex_A36668.Value)
                        {
                            task.AddTask(new ModifyRecRefDataTask(node.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListIndex_A36668, (conDataButtonIndex as AcpRecRefField).UIValue));
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// To compel the value of RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605 when RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424 is selected
        /// </summary>
        /// 
        /// <param name="self">Feature section of the data button</param>
        /// <param name="task">Container task</param>
        public static void ConValueSetIfDataTrkIndexChanged(IAcpFeatureSection self, ContainerTask task)
        {
            // This is the trunking entry point of the shared index sync. It starts from a trunking
            // index field but writes the same set of conventional and trunking index fields as
            // ConValueSetIfDataCnvIndexChanged, then the same O9 BCO entry. It has no BCO list
            // case.
            AcpListField chDataButtonIndex = null;
            AcpListField chDataButtonMode = null;

            // The four data button tables are looked up exactly as in the conventional version.
            DataButtonInnerRecset kmDataBtnRecset = null;
            KeypadMicAndAccessoriesRecset kmAccessoriesRecset = FeatureManager.GetFeature(CPSFeatures.KeypadMicAndAccessories) as KeypadMicAndAccessoriesRecset;
            if (kmAccessoriesRecset != null)
            {
                kmDataBtnRecset = kmAccessoriesRecset[0][CPSFeatureSections.KeypadMicAndAccessories.KMButtonTable].EmbeddedRecset as DataButtonInnerRecset;
            }
            ControlHeadO3.DataButtonInnerRecset ch3DataBtnRecset = null;
            ControlHeadO3.ControlHeadO3Recset ch3Recset = FeatureManager.GetFeature(CPSFeatures.ControlHeadO3) as ControlHeadO3.ControlHeadO3Recset;
            if (ch3Recset != null)
            {
                ch3DataBtnRecset = ch3Recset[0][CPSFeatureSections.ControlHeadO3.DataButtonTable].EmbeddedRecset as ControlHeadO3.DataButtonInnerRecset;
            }

            // CH O7>O7 Data Buttons>O7 Data Button 1-2
            ControlHeadO7.O7DataButtonInnerRecset ch7DataBtnRecset = null;
            ControlHeadO7.ControlHeadO7Recset ch7Recset = FeatureManager.GetFeature(CPSFeatures.ControlHeadO7) as ControlHeadO7.ControlHeadO7Recset;
            if (ch7Recset != null)
            {
                ch7DataBtnRecset = ch7Recset[0][CPSFeatureSections.ControlHeadO7.O7DataButtonTable].EmbeddedRecset as ControlHeadO7.O7DataButtonInnerRecset;
            }

            // CH O9>O9 Data Buttons>O9 Data Button 1-2
            ControlHeadO9.O9DataButtonInnerRecset ch9DataBtnRecset = null;
            ControlHeadO9.ControlHeadO9Recset ch9Recset = FeatureManager.GetFeature(CPSFeatures.ControlHeadO9) as ControlHeadO9.ControlHeadO9Recset;
            if (ch9Recset != null)
            {
                ch9DataBtnRecset = ch9Recset[0][CPSFeatureSections.ControlHeadO9.O9DataButtonTable].EmbeddedRecset as ControlHeadO9.O9DataButtonInnerRecset;
            }
            bool valueChanged = false;

            // Four data button section kinds supply the trunking index and trunking mode. Radio
            // button and any other sections leave the index null and return at the check below.
            switch (self.FeatureSectionId)
            {
                case CPSFeatureSections.ControlHeadO3.DataButtonInner:
                {
					Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection channelbtnSection =
                    self as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection;
                    chDataButtonIndex = channelbtnSection.CHO3DataButtonTrkIndex_A41420;
                    chDataButtonMode = channelbtnSection.CntrlHeadO3TrunkingO3DatatButtonFeature_A22597;
                }
                break;

                case CPSFeatureSections.ControlHeadO7.O7DataButtonInner:
                {
                    Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerSection channelbtnSection =
                        self as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerSection;
                    chDataButtonIndex = channelbtnSection.CHO7DataButtonTrkIndex_A41418;
                    chDataButtonMode = channelbtnSection.RadErgCtrlHeadO7DataButtonTrkFeature_A41297;
                }
                break;

                case CPSFeatureSections.ControlHeadO9.O9DataButtonInner:
                {
                    Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection channelbtnSection =
                        self as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9DataButtonInnerSection;
                    chDataButtonIndex = channelbtnSection.CHO9DataButtonTrkIndex_A41416;
                    chDataButtonMode = channelbtnSection.RadErgCtrlHeadO9DataButtonTrkFeature_A36526;
                }
                break;
                case CPSFeatureSections.KeypadMicAndAccessories.DataButtonInner:
                {
                    DataButtonInnerSection kmDataBtnSection = self as DataButtonInnerSection;
                    chDataButtonIndex = kmDataBtnSection.RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424;
                    chDataButtonMode = kmDataBtnSection.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605;
                }
                break;
            }

            if (chDataButtonIndex == null)
            {
                return;
            }

            // KMA table: within the first row that has a difference, both index fields are brought
            // to the source index, and then the loop stops.
            if (kmDataBtnRecset != null)
            {
                valueChanged = false;
                foreach (IAcpFeatureNode kmDataBtnRecNode in kmDataBtnRecset)
                {
                    if (chDataButtonIndex.Value != ((kmDataBtnRecNode[CPSFeatureSections.KeypadMicAndAccessories.DataButtonInner] as DataButtonInnerSection).RadErgoCfgKMConventionalKMDatatButtonIndex_A41423.Value))
                    {
                        task.AddTask(new ModifyRecRefDataTask((kmDataBtnRecNode[CPSFeatureSections.KeypadMicAndAccessories.DataButtonInner] as DataButtonInnerSection).RadErgoCfgKMConventionalKMDatatButtonIndex_A41423, (chDataButtonIndex as AcpRecRefField).UIValue));
                        valueChanged = true;
                    }

                    if (chDataButtonIndex.Value != ((kmDataBtnRecNode[CPSFeatureSections.KeypadMicAndAccessories.DataButtonInner] as DataButtonInnerSection).RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424.Value))
                    {
                        task.AddTask(new ModifyRecRefDataTask((kmDataBtnRecNode[CPSFeatureSections.KeypadMicAndAccessories.DataButtonInner] as DataButtonInnerSection).RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424, (chDataButtonIndex as AcpRecRefField).UIValue));
                        valueChanged = true;
                    }

                    if (valueChanged)
                    {
                        break;
                    }
                }
            }

            // O3 table, same rule. valueChanged starts false again for this table.
            if (ch3DataBtnRecset != null)
            {
                valueChanged = false;
                foreach (IAcpFeatureNode ch3DataBtnRecNode in ch3DataBtnRecset)
                {
                    if (chDataButtonIndex.Value != ((ch3DataBtnRecNode[CPSFeatureSections.ControlHeadO3.DataButtonInner] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection).CHO3DataButtonConvIndex_A41419.Value))
                    {
                        task.AddTask(new ModifyRecRefDataTask((ch3DataBtnRecNode[CPSFeatureSections.ControlHeadO3.DataButtonInner] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection).CHO3DataButtonConvIndex_A41419, (chDataButtonIndex as AcpRecRefField).UIValue));
                        valueChanged = true;
                    }
                    if (chDataButtonIndex.Value != ((ch3DataBtnRecNode[CPSFeatureSections.ControlHeadO3.DataButtonInner] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection).CHO3DataButtonTrkIndex_A41420.Value))
                    {
                        task.AddTask(new ModifyRecRefDataTask((ch3DataBtnRecNode[CPSFeatureSections.ControlHeadO3.DataButtonInner] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection).CHO3DataButtonTrkIndex_A41420, (chDataButtonIndex as AcpRecRefField).UIValue));
                        valueChanged = true;
                    }
                    if (valueChanged)
                    {
                        break;
                    }
                }
            }

             // O7 table, same rule.
             if (ch7DataBtnRecset != null)
            {
                valueChanged = false;
                foreach (IAcpFeatureNode ch7DataBtnRecNode in ch7DataBtnRecset)
                {
                    if (chDataButtonIndex.Value != ((ch7DataBtnRecNode[CPSFeatureSections.ControlHeadO7.O7DataButtonInner] as ControlHeadO7.O7DataButtonInnerSection).CHO7DataButtonConvIndex_A41417.Value))
                    {
                        task.AddTask(new ModifyRecRefDataTask((ch7DataBtnRecNode[CPSFeatureSections.ControlHeadO7.O7DataButtonInner] as ControlHeadO7.O7DataButtonInnerSection).CHO7DataButtonConvIndex_A41417, (chDataButtonIndex as AcpRecRefField).UIValue));
                        valueChanged = true;
                    }
                    if (chDataButtonIndex.Value != ((ch7DataBtnRecNode[CPSFeatureSections.ControlHeadO7.O7DataButtonInner] as ControlHeadO7.O7DataButtonInnerSection).CHO7DataButtonTrkIndex_A41418.Value))
                    {
                        task.AddTask(new ModifyRecRefDataTask((ch7DataBtnRecNode[CPSFeatureSections.ControlHeadO7.O7DataButtonInner] as ControlHeadO7.O7DataButtonInnerSection).CHO7DataButtonTrkIndex_A41418, (chDataButtonIndex as AcpRecRefField).UIValue));
                        valueChanged = true;
                    }
                    if (valueChanged)
                    {
                        break;
                    }
                }
            }
           
           // O9 table, same rule.
           if (ch9DataBtnRecset != null)
            {
                valueChanged = false;
                foreach (IAcpFeatureNode ch9DataBtnRecNode in ch9DataBtnRecset)
                {
                    if (chDataButtonIndex.Value != ((ch9DataBtnRecNode[CPSFeatureSections.ControlHeadO9.O9DataButtonInner] as ControlHeadO9.O9DataButtonInnerSection).CHO9DataButtonConvIndex_A41414.Value))
                    {
                        task.AddTask(new ModifyRecRefDataTask((ch9DataBtnRecNode[CPSFeatureSections.ControlHeadO9.O9DataButtonInner] as ControlHeadO9.O9DataButtonInnerSection).CHO9DataButtonConvIndex_A41414, (chDataButtonIndex as AcpRecRefField).UIValue));
                        valueChanged = true;
                    }
                    if (chDataButtonIndex.Value != ((ch9DataBtnRecNode[CPSFeatureSections.ControlHeadO9.O9DataButtonInner] as ControlHeadO9.O9DataButtonInnerSection).CHO9DataButtonTrkIndex_A41416.Value))
                    {
                        task.AddTask(new ModifyRecRefDataTask((ch9DataBtnRecNode[CPSFeatureSections.ControlHeadO9.O9DataButtonInner] as ControlHeadO9.O9DataButtonInnerSection).CHO9DataButtonTrkIndex_A41416, (chDataButtonIndex as AcpRecRefField).UIValue));
                        valueChanged = true;
                    }
                    if (valueChanged)
                    {
                        break;
                    }
                }
            }
            // Compel the Action Consolidation BCO index, if data button value is selected
            if ((chDataButtonMode != null)
                && ((ButtonFunctionAllowed.ActionConsolidation == chDataButtonMode.Value)
                        || (ButtonFunctionAllowed.Data == chDataButtonMode.Value))
                && (ch9Recset != null) && (ch9Recset.Count > 0))
            {
                // Same O9 BCO step as the conventional version, gated on the trunking mode being
                // ActionConsolidation or Data. Only the first ActionConsolidation entry is
                // checked.
                foreach (ControlHeadO9.ConsolidatedActionBCOListInner node in ch9Recset[0][10622].EmbeddedRecset as ControlHeadO9.ConsolidatedActionBCOListInnerRecset)
                {
                    if (ButtonFunctionAllowed.ActionConsolidation == node.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListBco_A36666.Value)
                    {
                        if (chDataButtonIndex.Value != node.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListIndex_A36668.Value)
                        {
                             task.AddTask(new ModifyRecRefDataTask(node.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListIndex_A36668, (chDataButtonIndex as AcpRecRefField).UIValue));
                        }
                        
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// This constraint checks whether the data button index refers to a usable Action Consolidation entry.
        /// </summary>
        /// <param name="self">Feature section of the Data button index</param>
        /// <param name="index">Entered data index to check with</param>
        /// <returns>True if the referenced Action Consolidation entry can be selected</returns>
        internal static bool ConDataButtonIndexValid(IAcpFeatureSection self, int index)
        {
            // index is one-based into the Action Consolidation rows: index 3 checks the row at
            // position 2. A zero index is rejected before the loop.
            ActionConsolidationRecset recset = FeatureManager.GetFeature(CPSFeatures.ActionConsolidation) as ActionConsolidationRecset;
            
            bool valid = true;
            if (index == 0)
            {
                return false;
            }

            // The loop compares index minus one with each node's position in its parent recordset
            // and does not stop on a match. If no row sits at that position, valid keeps its
            // starting value of true.
            foreach (IAcpFeatureNode node in recset)
            {
                if (index - 1 == (node.Parent as Recordset).IndexOf(node))
                {
                    // The matched row must have action type 0 and action allowed set, a siren type
                    // of 1 or 7, and a relay pattern of at least 1. Failing any of these makes it
                    // invalid.
                    if (((ActionConsolidation.General)node[CPSFeatureSections.ActionConsolidation.General]).RadioErgoConfigACActionType_A42871.Value == 0 
                        && ((ActionConsolidation.General)node[CPSFeatureSections.ActionConsolidation.General]).RadioErgoConfigACGeneralActionAllowed_A36579.Value)
                    {
                        int val = ((ActionConsolidation.General)node[CPSFeatureSections.ActionConsolidation.General]).RadioErgoConfigACSirenType_A36584.Value;
                        if (val == 1 || val == 7)
                        {
                            if (((ActionConsolidation.General)node[CPSFeatureSections.ActionConsolidation.General]).RadioErgoConfigACRelayPattern_A36582.Value >= 1)
                            {
                                // The relay pattern is one-based into the RadioWide general
                                // lightbar pattern table: pattern 2 reads row 1. A missing
                                // RadioWide feature, a pattern beyond the table's count, or a row
                                // of another type leaves retValue false.
                                int recNodeIndex = ((ActionConsolidation.General)node[CPSFeatureSections.ActionConsolidation.General]).RadioErgoConfigACRelayPattern_A36582.Value - 1;
                                bool retValue = false;
                                RadioWideRecset radioWideRec = FeatureManager.GetFeature(CPSFeatures.RadioWide) as RadioWideRecset;
                                if (radioWideRec != null)
                                {
                                    GeneralLightbarPatternInnerRecset relayRec = radioWideRec[0][CPSFeatureSections.RadioWide.GeneralLightbarPatternTable].EmbeddedRecset as GeneralLightbarPatternInnerRecset;

                                    if ((relayRec.Count > recNodeIndex) && (relayRec[recNodeIndex] != null))
                                    {
                                        GeneralLightbarPatternInner relayNode = relayRec[recNodeIndex] as GeneralLightbarPatternInner;
                                        if (relayNode != null)
                                        {
                                            GeneralLightbarPatternInnerSection radWideGenLightBarPatternInnerSection = relayNode.GeneralLightbarPatternInnerSection;
                                            // All ten relay columns of that pattern row must equal
                                            // GPIOType.ActionConsolidationRelayMaxValue. The first
                                            // one that differs makes retValue false, and the
                                            // remaining checks short-circuit.
                                            retValue = radWideGenLightBarPatternInnerSection.RadWideGenLightBarPatternRelay1_A36506.Value == GPIOType.ActionConsolidationRelayMaxValue;
                                            retValue = retValue && radWideGenLightBarPatternInnerSection.RadWideGenLightBarPatternRelay2_A36507.Value == GPIOType.ActionConsolidationRelayMaxValue;
                                            retValue = retValue && radWideGenLightBarPatternInnerSection.RadWideGenLightBarPatternRelay3_A36508.Value == GPIOType.ActionConsolidationRelayMaxValue;
                                            retValue = retValue && radWideGenLightBarPatternInnerSection.RadWideGenLightBarPatternRelay4_A36509.Value == GPIOType.ActionConsolidationRelayMaxValue;
                                            retValue = retValue && radWideGenLightBarPatternInnerSection.RadWideGenLightBarPatternRelay5_A36510.Value == GPIOType.ActionConsolidationRelayMaxValue;
                                            retValue = retValue && radWideGenLightBarPatternInnerSection.RadWideGenLightBarPatternRelay6_A36511.Value == GPIOType.ActionConsolidationRelayMaxValue;
                                            retValue = retValue && radWideGenLightBarPatternInnerSection.RadWideGenLightBarPatternRelay7_A36512.Value == GPIOType.ActionConsolidationRelayMaxValue;
                                            retValue = retValue && radWideGenLightBarPatternInnerSection.RadWideGenLightBarPatternRelay8_A36513.Value == GPIOType.ActionConsolidationRelayMaxValue;
                                            retValue = retValue && radWideGenLightBarPatternInnerSection.RadWideGenLightBarPatternRelay9_A36515.Value == GPIOType.ActionConsolidationRelayMaxValue;
                                            retValue = retValue && radWideGenLightBarPatternInnerSection.RadWideGenLightBarPatternRelay10_A36516.Value == GPIOType.ActionConsolidationRelayMaxValue;
                                        }
                                    }
                                }
                                valid = retValue;
                            }
                            else
                            {
                                valid = false;
                            }
                        }
                        else
                        {
                            valid = false;
                        }
                    }
                    else
                    {
                        valid = false;
                    }
                }
            }
            return valid;
        }

        /// <summary>
        /// Constraints for Trunking Data Buttons - Masked
        /// </summary>
        /// <param name="self">Feature Section</param>
        /// <param name="index">Selected Index</param>
        /// <returns>Applicable or not</returns>
        internal static bool conDataBtnTrkFeatureValid(IAcpFeatureSection self, int index)
        {
            // Decides whether a candidate trunking value may be chosen, given the same section's
            // conventional value. Radio button and other sections leave topKMButtonFeature null,
            // so every candidate is allowed.
            AcpListField topKMButtonFeature = null;

            switch (self.FeatureSectionId)
            {
                case CPSFeatureSections.ControlHeadO3.DataButtonInner:
                {
                    topKMButtonFeature = (self as ControlHeadO3.DataButtonInnerSection).CntrlHeadO3ConventionalO3DatatButtonFeature_A22595;
                }
                break;
                case CPSFeatureSections.ControlHeadO7.O7DataButtonInner:
                {
                    topKMButtonFeature = (self as ControlHeadO7.O7DataButtonInnerSection).RadErgCtrlHeadO7DataButtonCnvFeature_A41299;
                }
                break;
                case CPSFeatureSections.ControlHeadO9.O9DataButtonInner:
                {
                    topKMButtonFeature = (self as ControlHeadO9.O9DataButtonInnerSection).RadErgCtrlHeadO9DataButtonCnvFeature_A36528;
                }
                break;
                case CPSFeatureSections.KeypadMicAndAccessories.DataButtonInner:
                {
                    topKMButtonFeature = (self as DataButtonInnerSection).RadErgoCfgKMConventionalKMDatatButtonFeature_A22603; 
                }
                break;
                default:
                break;
            }

            // RadioWide row 0 is read before the null check. Its dual radio selection is consulted
            // only in the 228 branch and the final branch.
            RadioWide.RadioWide radioWide = FeatureManager.GetFeature(CPSFeatures.RadioWide)[0] as RadioWide.RadioWide;
            if (topKMButtonFeature != null)
            {
                // A conventional value of Data or 140 locks trunking to that same value. These are
                // values that ConSyncCnvDataBtnFeature copies into trunking.
                if (topKMButtonFeature.Value == ButtonFunctionAllowed.Data)
                {
                    return index == ButtonFunctionAllowed.Data;
                }
                else if (topKMButtonFeature.Value == 140)
                {
                    return index == 140;
                }
                else if (topKMButtonFeature.Value == 228)
                {
                    // Conventional 228: with dual radio on, only 228 is allowed. With dual radio
                    // off, anything except Data and 140 is allowed, including 228.
                    if (radioWide.DualRadio.RadWideDualRadioSelection_A42236.Value != MostSettingEnable.Disable)
                    {
                        return index == 228;
                    }
                    else
                    {
                        return index != ButtonFunctionAllowed.Data && index != 140;
                    }
                }
                else 
                {
                    // Any other conventional value never allows Data or 140 on trunking. With dual
                    // radio on, 228 is excluded as well. For example, conventional 70 with dual
                    // radio on rejects Data, 140 and 228.
                    if (radioWide.DualRadio.RadWideDualRadioSelection_A42236.Value != MostSettingEnable.Disable)
                    {
                        return index != 228 && index != ButtonFunctionAllowed.Data && index != 140;
                    }
                    else
                    {
                        return index != ButtonFunctionAllowed.Data && index != 140;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Checks if there are any CPS values used by the KM button feature that require Bluetooth
        /// </summary>
        /// <param name="kmBtnValue">Value KM Button</param>
        /// <returns>True if values found, False otherwise</returns>
        private static bool KMBtnHasBluetoothValues(int kmBtnValue)
        {
            // The result is true only when kmBtnValue appears in this fixed list. Array.IndexOf
            // returns -1 when the value is absent.
            int[] vals = {212, 209, 236, 211, 235, 210, 
                   212, 209, 236, 211, 235, 210};

            if (System.Array.IndexOf(vals, kmBtnValue) > -1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Determines whether dual radio is not enabled or subscribed
        /// </summary>
        /// <returns>True if not subscribed</returns>
        private static bool DualRadioNotEnabled()
        {
            // A missing, mistyped or empty RadioInformation feature counts as dual radio not
            // enabled. This flag is separate from the RadioWide dual radio selection that the
            // other rules in this class use.
            RadioInformationRecset radioInfoRecset = FeatureManager.GetFeature(CPSFeatures.RadioInformation) as RadioInformationRecset;
            if (radioInfoRecset == null || radioInfoRecset.Count == 0)
            {
                return true;
            }

            RadioInformation.RadioInformation info = (radioInfoRecset[0] as RadioInformation.RadioInformation);

            // If row 0 is not a RadioInformation row, the result is false. Otherwise it is the
            // negation of the labtool dual radio operation flag.
            if (info != null)
            {
                return info.Labtool.RadInfoLabtoolDualRadioOperation_A42245.Value == false;
            }

            return false;
        }

        /// <summary>
        /// Keeps up the features of Cnv and Trk features for KM Button
        /// </summary>
        /// <param name="self">Present feature section</param>
        /// <param name="task">container task</param>
        internal static void ConSyncCnvKMBtnFeature(IAcpFeatureSection self, ContainerTask task)
        {
            // Any section that is not a KMA button row is ignored.
            KMButtonInnerSection currSection = self as KMButtonInnerSection;
            if (currSection != null)
            {
                // A conventional Tone140 forces trunking to Tone140. There is no return here, so
                // later rules can queue another write to trunking in the same call.
                if (currSection.RadErgoCfgKMConventionalKMButtonFeature_A19646.Value == ButtonFunctionAllowed.Tone140)
                {
                    task.AddTask(new ModifyDataTask<int>(currSection.RadErgoCfgKMTrunkingKMButtonFeature_A19746, ButtonFunctionAllowed.Tone140));
                }

                int convFeature = currSection.RadErgoCfgKMConventionalKMButtonFeature_A19646.Value;
                // The shared set is 70, 124 through 126, and 228. For example, 125 is shared and
                // 127 is not.
                bool isSharedFeature = convFeature == 70 ||
                    (convFeature >= 124 && convFeature <= 126) ||
                    convFeature == 228;

                // Trunking copies the conventional value when a shared value is set with dual
                // radio on, or when a listed value is set while DualRadioNotEnabled is true. The
                // early return skips the Scan rule. ConSetEditabilityTrkFeature locks trunking
                // under the same listed-value condition.
                if ((isSharedFeature && currSection.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value != MostSettingEnable.Disable) ||
                    (KMBtnHasBluetoothValues(currSection.RadErgoCfgKMConventionalKMButtonFeature_A19646.Value) &&
                     DualRadioNotEnabled()))
                {
                    task.AddTask(new ModifyDataTask<int>(currSection.RadErgoCfgKMTrunkingKMButtonFeature_A19746, currSection.RadErgoCfgKMConventionalKMButtonFeature_A19646.Value));
                    return;
                }

                // If conventional no longer holds a listed value but trunking still does, trunking
                // is reset to Scan. For example, conventional changed from 212 to a value outside
                // the list while trunking is still 212 puts Scan on trunking.
                if (!KMBtnHasBluetoothValues(currSection.RadErgoCfgKMConventionalKMButtonFeature_A19646.Value) &&
                     KMBtnHasBluetoothValues(currSection.RadErgoCfgKMTrunkingKMButtonFeature_A19746.Value))
                {
                    task.AddTask(new ModifyDataTask<int>(currSection.RadErgoCfgKMTrunkingKMButtonFeature_A19746, ButtonFunctionAllowed.Scan));
                }
            }
        }

        /// <summary>
        /// Keeps up the features of Cnv and Trk features for KM Button (Trunking Feature)
        /// </summary>
        /// <param name="self">Present feature section</param>
        /// <param name="task">container task</param>
        internal static void ConSyncTrkKMBtnFeature(IAcpFeatureSection self, ContainerTask task)
        {
            // This is the reverse of ConSyncCnvKMBtnFeature and applies only the Tone140 and
            // shared-value rules. Listed values in the trunking field trigger nothing here.
            KMButtonInnerSection currSection = self as KMButtonInnerSection;
            if (currSection != null)
            {
                if (currSection.RadErgoCfgKMTrunkingKMButtonFeature_A19746.Value == ButtonFunctionAllowed.Tone140)
                {
                    task.AddTask(new ModifyDataTask<int>(currSection.RadErgoCfgKMConventionalKMButtonFeature_A19646, ButtonFunctionAllowed.Tone140));
                }

                int trkFeature = currSection.RadErgoCfgKMTrunkingKMButtonFeature_A19746.Value;
                if (trkFeature == 70 ||
                (trkFeature >= 124 && trkFeature <= 126) ||
                trkFeature == 228)
                {
                    // A shared trunking value with dual radio on is copied into conventional. For
                    // example, trunking 124 makes conventional 124.
                    if (currSection.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value != MostSettingEnable.Disable)
                    {
                        task.AddTask(new ModifyDataTask<int>(currSection.RadErgoCfgKMConventionalKMButtonFeature_A19646, currSection.RadErgoCfgKMTrunkingKMButtonFeature_A19746.Value));
                    }
                }
            }
        }

		/// <summary>
		/// Constraints for Trunking KM Button
		/// </summary>
		/// <param name="self">KMButtonInnerSection</param>
        /// <param name="index">selected index</param>
		internal static bool ConKMTrunkingButtonIsValid(IAcpFeatureSection self, int index)
		{
			// Candidate trunking values go through early rejections for row position, the shared
			// set and the listed set, then checks for specific values, and finally the Tone140
			// coupling with the conventional field.
			KMButtonInnerSection section = self as KMButtonInnerSection;
			bool applicable = true;
			
            // The multi control head flag and style both come from the RadioErgonomicsWide
            // reference. Only the Radar and OutMode checks use them.
            AcpBusinessLayer.AcpListField multiControlManagementMultiHeadStyle = section.RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultipleControlHeadStyle_A8561;
            AcpBusinessLayer.AcpListField conKMButtonFeature = section.RadErgoCfgKMConventionalKMButtonFeature_A19646;

            // Trunking emergency profiles are needed only for the 266 check. EmergencyWide is used
            // for impact detection, and the RadioWide features section for channel fallback.
            TrunkingEmergencyProfilesRecset recset = FeatureManager.GetFeature(CPSFeatures.TrunkingEmergencyProfiles) as TrunkingEmergencyProfilesRecset;

			EmergencyWide.EmergencyWide emergencyWide = FeatureManager.GetFeature(CPSFeatures.EmergencyWide)[0] as EmergencyWide.EmergencyWide;
            Pritatro.MackinawCPS.CoreFeatures.RadioWide.Features features = FeatureManager.GetFeature(CPSFeatures.RadioWide)[0][CPSFeatureSections.RadioWide.Features] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.Features;

            AcpBusinessLayer.AcpField<bool> multiControlHead = section.RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultiControlHead_A8550;

            // The field's parent's parent is the button row; buttonRowIndex is its position in the table.
            SeldeTro.IAcpFeatureNode currNode = section.RadErgoCfgKMTrunkingKMButtonFeature_A19746.Parent.Parent;
            int buttonRowIndex = (currNode.Parent as AcpBusinessLayer.Recordset).IndexOf(currNode);

            // On the first button row (row index 0) with dual radio on, 31, 70, 124, 125 and 126
            // are rejected. Other rows fall through. 228 is not part of this check.
            switch (index)
            {
                
                case 31:
                case 70:
                case 124:
                case 125:
                case 126:
                {
                    if ((section.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value != MostSettingEnable.Disable) && (buttonRowIndex == 0))
                    {
                        return false;
                    }
                }
                break;
            }

            // With dual radio on, a shared value is allowed only if conventional holds the same
            // value. For example, conventional 125 allows 125 but rejects 70, 124, 126 and 228.
            if (index == 70 ||
                (index >= 124 && index <= 126) ||
                index == 228)
            {
                if ((section.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value != MostSettingEnable.Disable) 
                    && (section.RadErgoCfgKMConventionalKMButtonFeature_A19646.Value != index))
                {
                    return false;
                }
            }

            // A listed value is rejected while conventional is outside the list and
            // DualRadioNotEnabled is true. This matches the copy rule in ConSyncCnvKMBtnFeature.
            if (!KMBtnHasBluetoothValues(section.RadErgoCfgKMConventionalKMButtonFeature_A19646.Value) &&
                        KMBtnHasBluetoothValues(index) && DualRadioNotEnabled())
            {
                return false;
            }

            // Value-specific checks set applicable. Values without a case keep true.
            switch (index)
            {
                case ButtonFunctionAllowed.Radar:
                {
                    // Radar requires multi control head on and the style CH_ONLY.
                    applicable = (multiControlHead.Value && multiControlManagementMultiHeadStyle.Value == CHOStyleList.CH_ONLY);
                }
                break;

                case ButtonFunctionAllowed.OutMode:
                {
                    // OutMode is allowed without multi control head, or with it when the style is
                    // CH_KM.
                    applicable = (multiControlManagementMultiHeadStyle.Value == CHOStyleList.CH_KM && multiControlHead.Value) || !multiControlHead.Value;
                }
                break;

                case 266:
                {
                    // 266 needs at least one trunking emergency profile whose exit control is
                    // ExitOnExitCP25VoiceAnnouncement, and the button's trunking BCO must be 145.
                    // The loop does not stop on a match, which does not change the result.
                    applicable = false;
                    foreach (TrunkingEmergencyProfiles.TrunkingEmergencyProfiles node in recset)
                    {
                        if (node.EmergencyCompatibilityOptionsTrunking.EmergencyExitControl_43341.Value == CHOPTEmergPrivEmergencyExitControl.ExitOnExitCP25VoiceAnnouncement)
                        {
                            applicable = true;
                        }
                    }

                    if (section.RadErgoCfgKMTrunkingKMButtonBCO_A19745.Value != 145)
                    {
                        applicable = false;
                    }
                }
                break;

                case ButtonFunctionAllowed.ImpactDetection:
                {
                    // Impact detection is allowed only when the EmergencyWide impact detection
                    // level is not Off.
                    applicable = (emergencyWide.EmergencyWideImpactDetection.EmerWideImpactDetectionConfigLevel_A43384.Value != ImpactDetectionLevels.Off);
                }
                break;

                case ButtonFunctionAllowed.TrunkingChannelFallBack:
                {
                    // Trunking channel fallback is allowed only for a trunking BCO of 144, 145 or
                    // 146.
                    if (section.RadErgoCfgKMTrunkingKMButtonBCO_A19745.Value == 144 ||
                        section.RadErgoCfgKMTrunkingKMButtonBCO_A19745.Value == 145 ||
                        section.RadErgoCfgKMTrunkingKMButtonBCO_A19745.Value == 146)
                    {
                        applicable = true;
                    }
                    else
                    {
                        applicable = false;
                    }
                }
                break;

                case ButtonFunctionAllowed.ChannelFallbackMenu:
                case ButtonFunctionAllowed.ChannelFallbackNextMenu:
                {
                    // Both channel fallback menu values follow the RadioWide channel fallback
                    // enable flag.
                    applicable = features.RadWideFeaturesChannelFallbackEnableValue;
                }
                break;
                default:
                break;
            }

            bool isDataCondition = false;

            // Tone140 coupling: Tone140 is allowed only while conventional is Tone140, and then
            // every other value is rejected. With conventional Tone140, the list narrows to
            // Tone140 alone. The result is combined with applicable.
            if (index == ButtonFunctionAllowed.Tone140)
            {
                isDataCondition = (conKMButtonFeature.Value == ButtonFunctionAllowed.Tone140 ? true : false);
            }
            else
            {
                isDataCondition = (conKMButtonFeature.Value == ButtonFunctionAllowed.Tone140 ? false : true);
            }

            return applicable && isDataCondition;
        }

        /// <summary>
        /// Constraints for Trunking KM Button editability
        /// </summary>
        /// <param name="self">KMButtonInnerSection</param>
		internal static bool ConSetEditabilityTrkFeature(IAcpFeatureSection self)
		{
            // A section that is not a KMA button row stays editable.
            KMButtonInnerSection currSection = self as KMButtonInnerSection;

            if (currSection == null)
            {
                return true;
            }
                
            // Trunking is locked exactly when ConSyncCnvKMBtnFeature copies conventional into it:
            // a listed conventional value while DualRadioNotEnabled is true.
            if ((KMBtnHasBluetoothValues(currSection.RadErgoCfgKMConventionalKMButtonFeature_A19646.Value) &&
                    DualRadioNotEnabled()))
            {
                return false;
            }

            return true;
		}

        /// <summary>
        /// Constraints for Data Buttons 1-2 - Masked
        /// </summary>
        /// <param name="self">Feature section</param>
        /// <param name="index">Selected Index</param>
        /// <returns>Applicable or not</returns>
        internal static bool conDataBtnConvFeatureValid(IAcpFeatureSection self, int index)
        {
            // Only candidate 140 is restricted, and it is rejected when the RadioWide dual radio
            // selection is Disable. If row 0 is not a RadioWide row, every candidate is allowed.
            RadioWide.RadioWide radioWide = FeatureManager.GetFeature(CPSFeatures.RadioWide)[0] as RadioWide.RadioWide;
            if (radioWide != null)
            {
                if (radioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == MostSettingEnable.Disable && index == 140)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Checks whether the selected conventional feature of the KM button is valid
        /// </summary>
        /// <param name="self">Feature section</param>
        /// <param name="index">selected feature number</param>
        /// <returns>Applicable or not</returns>
        internal static bool ConConvFeatureIsSameAsTrk(IAcpFeatureSection self, int index)
        {
            // Decides whether a candidate conventional value may be chosen for a KMA button row,
            // using the same context lookups as the trunking validator.
            KMButtonInnerSection section = self as KMButtonInnerSection;
            AcpBusinessLayer.AcpListField multiControlManagementMultiHeadStyle = section.RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultipleControlHeadStyle_A8561;
            EmergencyWide.EmergencyWide emergencyWide = FeatureManager.GetFeature(CPSFeatures.EmergencyWide)[0] as EmergencyWide.EmergencyWide;
            Pritatro.MackinawCPS.CoreFeatures.RadioWide.Features features = FeatureManager.GetFeature(CPSFeatures.RadioWide)[0][CPSFeatureSections.RadioWide.Features] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.Features;
            AcpBusinessLayer.AcpField<bool> multiControlHead = section.RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultiControlHead_A8550;
            SeldeTro.IAcpFeatureNode currNode = section.RadErgoCfgKMConventionalKMButtonFeature_A19646.Parent.Parent;
            int buttonRowIndex = (currNode.Parent as AcpBusinessLayer.Recordset).IndexOf(currNode);

            // Same first-row rule as the trunking validator: on row index 0 with dual radio on,
            // 31, 70 and 124 through 126 are rejected.
            switch (index)
            {

                case 31:
                case 70:
                case 124:
                case 125:
                case 126:
                    {
                        if ((section.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value != MostSettingEnable.Disable) && (buttonRowIndex == 0))
                        {
                            return false;
                        }
                    }
                    break;
            }

            // A shared candidate is rejected only when trunking is not HiddenStatic, dual radio is
            // on, the candidate equals the current conventional value, and it differs from
            // trunking. For example, conventional 70 with trunking 124 rejects 70, while 124
            // passes this check.
            if (index == 70 ||
                (index >= 124 && index <= 126) ||
                index == 228)
            {
                if ((!section.RadErgoCfgKMTrunkingKMButtonFeature_A19746.HiddenStatic)
                    && (section.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value != MostSettingEnable.Disable)
                    && (index == section.RadErgoCfgKMConventionalKMButtonFeature_A19646.Value)
                    && (index != section.RadErgoCfgKMTrunkingKMButtonFeature_A19746.Value))
                {
                    return false;
                }
            }

            bool applicable = true;

            switch (index)
            {
                // 140 is allowed only when dual radio is not Disable, the same rule as
                // conDataBtnConvFeatureValid.
                case 140:
                    {
                        applicable = (section.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value != MostSettingEnable.Disable);
                    }
                    break;

                // Radar and OutMode use the same multi control head rules as the trunking
                // validator.
                case ButtonFunctionAllowed.Radar:
                    {
                        applicable = (multiControlHead.Value && multiControlManagementMultiHeadStyle.Value == CHOStyleList.CH_ONLY);
                    }
                    break;

                case ButtonFunctionAllowed.OutMode:
                    {
                        applicable = (multiControlManagementMultiHeadStyle.Value == CHOStyleList.CH_KM && multiControlHead.Value) || !multiControlHead.Value;
                    }
                    break;
                case ButtonFunctionAllowed.LightsAndSir:
                case ButtonFunctionAllowed.LightsAndSirTrunking:
                    {
                        // The lights-and-siren values are rejected only when the radio lock is on
                        // and this button's name equals the side top button resource string.
                        applicable = (!section.RefRadioWide.UserInformationAndPasswords.RadWideUserInformationandPasswordsRadioLock_A8836.Value 
                            || section.RadErgoCfgKMButtonName_A22561.Value != CommonResources.AcgResources.ID_SIDETOPBUTTON);
                    }
                    break;

                case ButtonFunctionAllowed.ImpactDetection:
                    {
                        // Impact detection again requires the EmergencyWide level to be other than
                        // Off.
                        applicable = (emergencyWide.EmergencyWideImpactDetection.EmerWideImpactDetectionConfigLevel_A43384.Value != ImpactDetectionLevels.Off);
                    }
                    break;

                case ButtonFunctionAllowed.ChannelFallbackMenu:
                case ButtonFunctionAllowed.ChannelFallbackNextMenu:
                    {
                        // Both channel fallback menu values follow the RadioWide channel fallback
                        // enable flag.
                        applicable = features.RadWideFeaturesChannelFallbackEnableValue;
                    }
                    break;
       
                default:
                break;
            }
            // No Tone140 coupling is applied to the conventional list. The only Tone140 follow-up
            // is the trunking write that ConSyncCnvKMBtnFeature queues when conventional becomes
            // Tone140.
            return applicable;
        }
	}
}
