/*
 * Constraint callbacks for the O3 control head. Some decide whether a list entry or field applies.
 * Others react to a changed data button or navigation button value by queuing undoable edits that
 * copy it to the other control heads and the keypad mic. The sync methods share one path: they
 * identify the caller by FeatureSectionId or by row position, read the changed value, fetch each
 * sibling feature's table through FeatureManager, and add ModifyDataTask or ModifyRecRefDataTask
 * entries to the caller's ContainerTask. No state is kept between calls, and nothing is written
 * directly, so every change lands in the supplied task. Several predicates branch on whether the
 * RadioWide dual radio selection is zero.
 */
using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using SeldeTro;
using SeldeTro.UndoRedo;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation;
using Pritatro.MackinawCPS.CoreFeatures.Buttons;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9;
using Pritatro.MackinawCPS.CoreFeatures.EmergencyWide;
using Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles;
using System;
using System.Linq;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3
{
    /// <summary>
    /// Control Head O3 Constraint Functions
    /// </summary>
    public static class ControlHeadO3Constraints
    {
        /// <summary>
        /// Control Head Features Select
        /// </summary>
        /// <param name="self">AcpFeatureSection calling the constraint</param>
        /// <param name="index">AcpFeatureSection calling the constraint</param>
        /// <returns>bool</returns>
        public static bool ConControlHeadFeaturesSelect(
            IAcpFeatureSection self,
            int index)
        {
            // The cast expects the constraint to be attached to an O3HHCHButtonInnerSection. The
            // section is used right away for the multiple control head fields and later for the
            // BCO field, so another caller type leaves it null and the next line dereferences
            // null.
            O3HHCHButtonInnerSection section = self as O3HHCHButtonInnerSection;
            // Every lookup happens before the switch, including those only one case needs. Each
            // call therefore reads the trunking emergency profiles, the first EmergencyWide record
            // and the RadioWide Features section, whatever index is being tested.
            TrunkingEmergencyProfilesRecset trunkingEmergencyProfilesRecset = SeldeTro.FeatureManager.GetFeature(Feature.TrunkingEmergencyProfiles) as TrunkingEmergencyProfilesRecset;
            AcpListField multipleCHStyle = section.RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultipleControlHeadStyle_A8561;
            AcpField<bool> multipleCH = section.RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultiControlHead_A8550;
            // Index 0 is read without a count check, so EmergencyWide and RadioWide each need at
            // least one record whenever this predicate runs.
            EmergencyWide.EmergencyWide emergencyWide = FeatureManager.GetFeature(Feature.EmergencyWide)[0] as EmergencyWide.EmergencyWide;
            RadioWide.Features RadioWideFeatures = (RadioWide.Features)FeatureManager.GetFeature(Feature.RadioWide)[0][RadioWideSection.Features];
            // Any index not named in the switch keeps this default of true, so every other list
            // entry stays selectable.
            bool returnValue = true;

            // index is the list entry being tested for availability. It is matched against
            // CHO3Features members cast to int.
            switch (index)
            {
                case (int)CHO3Features.R_RE_RW_Dual_Radio_Control_A5202:
                    // The dual radio control entry is offered only when the dual radio selection
                    // is nonzero.
                    returnValue = section.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value != 0;
                    break;
                case (int)CHO3Features.O3_Multi_ControlHead_Show_A5584:
                    // Show and Hide form a truth table over the two fields. Multi on with style 0
                    // gives Show true and Hide false. Multi on with style 1 gives Show false and
                    // Hide true. Multi off gives Show false and Hide true. Multi on with any other
                    // style makes both false.
                    returnValue = multipleCH.Value && multipleCHStyle.Value == 0;
                    break;
                case (int)CHO3Features.O3_Multi_ControlHead_Hide_A5588:
                    // Example: multipleCH false with style 0 still yields true here, because the
                    // second clause alone is enough.
                    returnValue = (multipleCHStyle.Value == 1 && multipleCH.Value) || !multipleCH.Value;
                    break;
                case (int)CHO3Features.FeaturelessRX_Channel_Tone_Unmute_A5204:
                    // This starts false and becomes true when any profile's exit control equals
                    // EmergencyExitLatch. A later non-latching profile never resets it, so one
                    // latching profile is enough, and an empty recordset leaves it false.
                    returnValue = false;
                    foreach (FeatureNode emergencyProfiles in trunkingEmergencyProfilesRecset)
                    {
                        // Each node is cast to TrunkingEmergencyProfiles, so every entry of the
                        // recordset must be of that type.
                        if (((TrunkingEmergencyProfiles.TrunkingEmergencyProfiles)emergencyProfiles).EmergencyCompatibilityOptionsTrunking.EmergencyExitControl_43341.Value == (int)StatesConfiguration.EmergencyExitLatch)
                        {
                            returnValue = true;
                        }
                    }

                    // This check runs after the loop and can only clear the result. The entry
                    // therefore needs both a latching profile and a BCO of RemoteTransmit.
                    // Example: latch present with BCO RemoteEmergency gives false, and BCO
                    // RemoteTransmit with no latching profile also gives false.
                    if (section.CntrlHeadO3TrunkingO3HHCHButtonBCO_A19749.Value != (int)ControlHeadO3BcoListEntriesTrunking.RemoteTransmit)
                    {
                        returnValue = false;
                    }
                
                    break;
                case (int)CHO3Features.Emergency_Wide_Impact_Detection_A4336:
                    // The impact detection entry is available for any nonzero impact detection
                    // configuration level.
                    returnValue = emergencyWide.EmergencyWideImpactDetection.EmerWideImpactDetectionConfigLevel_A43384.Value != 0;
                    break;
                case (int)CHO3Features.FeaturelessTX_Trunking_Control_A5206:
                    // This entry is allowed for exactly three BCO values: RemoteEmergencyMute,
                    // RemoteTransmit or RemoteEmergency. Any other BCO gives false.
                    returnValue = (section.CntrlHeadO3TrunkingO3HHCHButtonBCO_A19749.Value == (int)ControlHeadO3BcoListEntriesTrunking.RemoteEmergencyMute)
                                        || (section.CntrlHeadO3TrunkingO3HHCHButtonBCO_A19749.Value == (int)ControlHeadO3BcoListEntriesTrunking.RemoteTransmit)
                                        || (section.CntrlHeadO3TrunkingO3HHCHButtonBCO_A19749.Value == (int)ControlHeadO3BcoListEntriesTrunking.RemoteEmergency);
                    break;
                // Both entries share one rule and follow the RadioWide channel fallback enable
                // value directly.
                case (int)CHO3Features.Show_Hide_Station_Mode_A5208:
                case (int)CHO3Features.Show_Hide_RX_Ignore_A5210:
                    returnValue = RadioWideFeatures.RadWideFeaturesChannelFallbackEnableValue;
                    break;
            }

            // Only the single matched case changes the result, so each call answers for one list
            // entry.
            return returnValue;
        }

        /// <summary>
        /// Sync Up Down Buttons
        /// </summary>
        /// <param name="self">AcpFeatureSection calling the constraint</param>
        /// <param name="task">SeldeTro.UndoRedo.ContainerTask</param>
        public static void ConSyncUpDownBtnFeature(
            IAcpFeatureSection self,
            ContainerTask task)
        {
            // Both values are assigned on the one path that continues past the navigation section
            // check. The other paths return before the values are read.
            int upButtonConfigedFeatureValue;
            int downButtonConfigedFeatureValue;
            // isUpButton is true only when the calling row is row 1 of its parent recordset. Row 0
            // and any higher row leave it false.
            bool isUpButton = false;

            IAcpRecordset parentRecset = self.ParentRecset;
            // Pairing needs rows 0 and 1. With no parent recordset, or fewer than two rows, the
            // method returns without queuing anything and no other head is touched.
            if (parentRecset == null || parentRecset.Count < 2)
            {
                return;
            }

            // The row is identified by reference equality between the recordset entry and
            // self.Parent.
            if (parentRecset[1] == self.Parent)
            {
                isUpButton = true;
            }

            // Only an O3 navigation table section goes on. Any other section type reaches the else
            // branch and returns with nothing queued.
            O3NavigationControlsTableInnerSection navigationSection = self as O3NavigationControlsTableInnerSection;
            if (navigationSection != null)
            {
                if (!isUpButton)
                {
                    // When the caller is not row 1, its own value is the up value and the down
                    // value is one higher. Row 1 is then set to that down value.
                    upButtonConfigedFeatureValue = navigationSection.RadErgoControlO3NaviControlFeature_A41375.Value;
                    // Example: row 0 set to 10 queues 11 for row 1. If 10 were UpDnChanUnmute, row
                    // 1 would receive UpDnChanUnmute as well.
                    downButtonConfigedFeatureValue = upButtonConfigedFeatureValue + 1;                      /*For down buttons the next value of corresponsing up button is selected*/
                    if (upButtonConfigedFeatureValue == (int)ControlHeadO3BcoListEntriesTrunking.UpDnChanUnmute)
                    {
                        downButtonConfigedFeatureValue = (int)ControlHeadO3BcoListEntriesTrunking.UpDnChanUnmute;  /*Do not increase value incase of channel unmute*/
                    }
                    // The target is always row 1, reached through the
                    // O3NavigationControlsTableInner cast of the sibling record.
                    task.AddTask(new ModifyDataTask<int>(((O3NavigationControlsTableInner)parentRecset[1]).O3NavigationControlsTableInnerSection.RadErgoControlO3NaviControlFeature_A41375, downButtonConfigedFeatureValue));
                }
                else
                {
                    // When the caller is row 1, its value is the down value and row 0 gets the
                    // value one lower. Example: row 1 set to 11 queues 10 for row 0.
                    // UpDnChanUnmute is again copied unchanged.
                    downButtonConfigedFeatureValue = navigationSection.RadErgoControlO3NaviControlFeature_A41375.Value;
                    upButtonConfigedFeatureValue = downButtonConfigedFeatureValue - 1;                      /*For up buttons the value of previous button i.e. down button is selected*/
                    if (downButtonConfigedFeatureValue == (int)ControlHeadO3BcoListEntriesTrunking.UpDnChanUnmute)
                    {
                        upButtonConfigedFeatureValue = (int)ControlHeadO3BcoListEntriesTrunking.UpDnChanUnmute;
                    }
                    // The partner write is queued before the NotPresent check below. The O3 pair
                    // is therefore kept in step even when propagation to the other heads is
                    // skipped.
                    task.AddTask(new ModifyDataTask<int>(((O3NavigationControlsTableInner)parentRecset[0]).O3NavigationControlsTableInnerSection.RadErgoControlO3NaviControlFeature_A41375, upButtonConfigedFeatureValue));
                }
            }
            else
            {
                return;
            }


            // If either value is NotPresent, the method stops after the O3 partner update. No
            // other control head, the keypad mic and the O2/O7 MFK validity step are then left
            // unchanged.
            if (upButtonConfigedFeatureValue == (int)RectoggleValues.NotPresent || downButtonConfigedFeatureValue == (int)RectoggleValues.NotPresent)
            {
                return;
            }
            // A next-style up value or a previous-style down value replaces both values with a
            // fixed pair: SelectPreviousChannel for up and SelectNextChannel for down. The
            // replacement affects only the values passed on to other heads; the O3 row already
            // queued above keeps the unmapped value. Example: up SelectNextZone with down
            // SelectPreviousZone goes out as SelectPreviousChannel and SelectNextChannel.
            if ((upButtonConfigedFeatureValue == (int)ControlHeadO3BcoListEntriesTrunking.SelectNextChannel || upButtonConfigedFeatureValue == (int)ControlHeadO3BcoListEntriesTrunking.SelectNextTGIDPatch ||
                 upButtonConfigedFeatureValue == (int)ControlHeadO3BcoListEntriesTrunking.SelectNextZone || upButtonConfigedFeatureValue == (int)ControlHeadO3BcoListEntriesTrunking.SelectNextZoneAlphabetically ||
                 downButtonConfigedFeatureValue == (int)ControlHeadO3BcoListEntriesTrunking.SelectPreviousChannel || downButtonConfigedFeatureValue == (int)ControlHeadO3BcoListEntriesTrunking.SelectPreviousTGIDPatch ||
                 downButtonConfigedFeatureValue == (int)ControlHeadO3BcoListEntriesTrunking.SelectPreviousZone || downButtonConfigedFeatureValue == (int)ControlHeadO3BcoListEntriesTrunking.SelectPreviousZoneAlphabetically))
            {
                upButtonConfigedFeatureValue = (int)ControlHeadO3BcoListEntriesTrunking.SelectPreviousChannel;
                downButtonConfigedFeatureValue = (int)ControlHeadO3BcoListEntriesTrunking.SelectNextChannel;
            }
            // The same up and down pair is pushed to the E5 control point field and to the E5, O2,
            // O7, O5, O9 and keypad mic navigation controls. All of these edits go into the one
            // task passed in. SyncO3NavigationControls is not called here because the O3 rows were
            // handled above.
            ControlHeadE5.ControlHeadE5Constraints.SyncNavigationControlsCPField(task, upButtonConfigedFeatureValue, downButtonConfigedFeatureValue);
            ControlHeadE5.ControlHeadE5Constraints.SyncE5NavigationControls(task, upButtonConfigedFeatureValue, downButtonConfigedFeatureValue);
            ControlHeadO2.ControlHeadO2Constraints.SyncO2NavigationControls(task, upButtonConfigedFeatureValue, downButtonConfigedFeatureValue);
            ControlHeadO7.ControlHeadO7Constraints.SyncO7NavigationControls(task, upButtonConfigedFeatureValue, downButtonConfigedFeatureValue);
            ControlHeadO5.ControlHeadO5Constraints.SyncO5NavigationControls(task, upButtonConfigedFeatureValue, downButtonConfigedFeatureValue);
            ControlHeadO9.ControlHeadO9Constraints.SyncO9NavigationControls(task, upButtonConfigedFeatureValue, downButtonConfigedFeatureValue);
            KeypadMicAndAccessoriesConstraints.SyncKeypadMicAndAccessoriesNavigationControls(task, upButtonConfigedFeatureValue, downButtonConfigedFeatureValue);
            // This call runs last, after every sync task has been queued, and receives no task
            // argument.
            ControlHeadO7Constraints.CalculateValidityForO2O7MFK();
        }

        /// <summary>
        /// Sync O3 navigation controls
        /// </summary>
        /// <param name="task">Container Task</param>
        /// <param name="upButtonConfigedFeatureValue">Up Button Select Value</param>
        /// <param name="downButtonConfigedFeatureValue">Down Button Select Value</param>
        public static void SyncO3NavigationControls(
            ContainerTask task,
            int upButtonConfigedFeatureValue,
            int downButtonConfigedFeatureValue)
        {
            // The method fetches the O3 feature and then its navigation table embedded in the
            // first record. If either is missing, it returns without queuing anything.
            ControlHeadO3Recset controlHeadO3Recset = SeldeTro.FeatureManager.GetFeature(Feature.ControlHeadO3) as ControlHeadO3Recset;
            if (controlHeadO3Recset != null)
            {
                O3NavigationControlsTableInnerRecset o3NavigationControlsTableInnerRecset = controlHeadO3Recset[0][ControlHeadO3Section.O3NavigationControlsTable].EmbeddedRecset as O3NavigationControlsTableInnerRecset;
                if (o3NavigationControlsTableInnerRecset != null)
                {

                    /*Sync Up Button*/
                    AcpListField upNavigationControlFeature = (o3NavigationControlsTableInnerRecset[0][O3NavigationControlsTableInnerSection.DEC_RadErgoControlO3NaviControlFeature] as O3NavigationControlsTableInnerSection).RadErgoControlO3NaviControlFeature_A41375;
                    // Row 0 of the navigation table receives the up value. The task is queued even
                    // when the field already holds that value.
                    task.AddTask(new ModifyDataTask<int>(upNavigationControlFeature, upButtonConfigedFeatureValue));

    
                    /*Sync Down Button*/
                    AcpListField downNavigationControlFeature = (o3NavigationControlsTableInnerRecset[1][O3NavigationControlsTableInnerSection.DEC_RadErgoControlO3NaviControlFeature] as O3NavigationControlsTableInnerSection).RadErgoControlO3NaviControlFeature_A41375;
                    // Row 1 receives the down value, the same row order that
                    // ConSyncUpDownBtnFeature uses when it pairs the two rows.
                    task.AddTask(new ModifyDataTask<int>(downNavigationControlFeature, downButtonConfigedFeatureValue));

                }
            }
        }

        /// <summary>
        /// Sync CHO3 Conv data buttons
        /// </summary>
        /// <param name="self">AcpFeatureSection calling the constraint</param>
        /// <param name="task">Container Task</param>
        public static void ConSyncCnvDataBtnFeature(
            IAcpFeatureSection self,
            ContainerTask task)
        {
            // The defaults cover the O2 case, which supplies no index field. For O2,
            // convConFeatureIndex stays null and is passed as null to the consolidated action
            // update below.
            int convFeatureValue = 0;
            bool featureSelected = true;
            AcpRecRefField convConFeatureIndex = null;
            AcpListField trkFeature = null;
            // The caller is identified by FeatureSectionId. Each case reads the changed
            // conventional value, that head's conventional index field and its trunking field. An
            // unknown section clears featureSelected and the method returns with nothing queued.
            switch (self.FeatureSectionId)
            {
                case ControlHeadO3Section.CntrlHeadO3ConventionalDataButtonFeature:
                    // Each case casts self to the section type of that head. The matching
                    // FeatureSectionId is relied on to guarantee the cast succeeds.
                    DataButtonInnerSection cHDataButtonInnerSection = self as DataButtonInnerSection;
                    convFeatureValue = cHDataButtonInnerSection.CntrlHeadO3ConventionalO3DatatButtonFeature_A22595.Value;
                    convConFeatureIndex = cHDataButtonInnerSection.CHO3DataButtonConvIndex_A41419;
                    trkFeature = cHDataButtonInnerSection.CntrlHeadO3TrunkingO3DatatButtonFeature_A22597;
                    break;
                case ControlHeadO7Section.RadErgoCfgCtrlHeadO7DataButtonLookUpCnvFeature:
                    O7DataButtonInnerSection O7DataButtonInnerSection = self as O7DataButtonInnerSection;
                    convFeatureValue = O7DataButtonInnerSection.RadErgCtrlHeadO7DataButtonCnvFeature_A41299.Value;
                    convConFeatureIndex = O7DataButtonInnerSection.CHO7DataButtonConvIndex_A41417;
                    trkFeature = O7DataButtonInnerSection.RadErgCtrlHeadO7DataButtonTrkFeature_A41297;
                    break;
                case ControlHeadO9Section.RadErgoCfgCtrlHeadO9DataButtonLookUpCnvFeature:
                    O9DataButtonInnerSection O9DataButtonInnerSection = self as O9DataButtonInnerSection;
                    convFeatureValue = O9DataButtonInnerSection.RadErgCtrlHeadO9DataButtonCnvFeature_A36528.Value;
                    convConFeatureIndex = O9DataButtonInnerSection.CHO9DataButtonConvIndex_A41414;
                    trkFeature = O9DataButtonInnerSection.RadErgCtrlHeadO9DataButtonTrkFeature_A36526;
                    break;
                case KeypadMicAndAccessoriesSection.KMButtonDataButtonConvFeature:
                    KeypadMicAndAccessories.DataButtonInnerSection KMMultiFunctionKeyPadDataButtonInnerSection = self as KeypadMicAndAccessories.DataButtonInnerSection;
                    convFeatureValue = KMMultiFunctionKeyPadDataButtonInnerSection.RadErgoCfgKMConventionalKMDatatButtonFeature_A22603.Value;
                    convConFeatureIndex = KMMultiFunctionKeyPadDataButtonInnerSection.RadErgoCfgKMConventionalKMDatatButtonIndex_A41423;
                    trkFeature = KMMultiFunctionKeyPadDataButtonInnerSection.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605;
                    break;
                case ControlHeadO2Section.CHO2DataButtonConvFeature:
                    Buttons.DataButtonInnerSection o2DataButtonInnerSection = self as Buttons.DataButtonInnerSection;
                    convFeatureValue = o2DataButtonInnerSection.BtnConventionalButtonDatatButtonFeature_A22610.Value;
                    trkFeature = o2DataButtonInnerSection.BtnTrunkingButtonDatatButtonFeature_A22608;
                    break;
                default:
                    featureSelected = false;
                    break;
            }

            if (!featureSelected)
            {
                return;
            }
            // Each sibling table comes from the first record of its feature. A missing feature
            // leaves that table variable null, and that head is then skipped in the loops below.
            KeypadMicAndAccessoriesRecset keypadMicAndAccessoriesRecset = SeldeTro.FeatureManager.GetFeature(Feature.KeypadMicAndAccessories) as KeypadMicAndAccessoriesRecset;

            KeypadMicAndAccessories.DataButtonInnerRecset kmDataButtonInnerRecset = null;

            if (keypadMicAndAccessoriesRecset != null)
            {
                kmDataButtonInnerRecset = keypadMicAndAccessoriesRecset[0][ControlHeadKeypadMicAndAccessoriesSection.DEC_KMButtonDataButtonTable].EmbeddedRecset as KeypadMicAndAccessories.DataButtonInnerRecset;
            }

            Buttons.DataButtonInnerRecset o2DataButtonInnerRecset = null;

            ButtonsRecset buttonsRecset = SeldeTro.FeatureManager.GetFeature(Feature.Buttons) as ButtonsRecset;

            if (buttonsRecset != null)
            {
                // The O2 table is taken from the Buttons feature, not from a control head feature.
                o2DataButtonInnerRecset = buttonsRecset[0][ControlHeadButtonsSection.O2ButtonDataButtonTable].EmbeddedRecset as Buttons.DataButtonInnerRecset;
            }

            DataButtonInnerRecset o3DataButtonInnerRecset = null;

            ControlHeadO3Recset controlHeadO3Recset = SeldeTro.FeatureManager.GetFeature(Feature.ControlHeadO3) as ControlHeadO3Recset;
            if (controlHeadO3Recset != null)
            {
                // The caller's own table is fetched too. The caller's changed row already matches,
                // so a task lands there only if another row differs.
                o3DataButtonInnerRecset = controlHeadO3Recset[0][ControlHeadO3Section.O3DataButtonsTable].EmbeddedRecset as DataButtonInnerRecset;
            }

            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerRecset o7DataButtonInnerRecset = null;

            ControlHeadO7.ControlHeadO7Recset controlHeadO7Recset = SeldeTro.FeatureManager.GetFeature(Feature.ControlHeadO7) as ControlHeadO7.ControlHeadO7Recset;
            if (controlHeadO7Recset != null)
            {
                o7DataButtonInnerRecset = controlHeadO7Recset[0][ControlHeadO7Section.RadErgoCfgCtrlHeadO7DataButtonLookUpTable].EmbeddedRecset as ControlHeadO7.O7DataButtonInnerRecset;
            }

            O9DataButtonInnerRecset o9DataButtonInnerRecset = null;

            ControlHeadO9.ControlHeadO9Recset controlHeadO9Recset = SeldeTro.FeatureManager.GetFeature(Feature.ControlHeadO9) as ControlHeadO9.ControlHeadO9Recset;
            if (controlHeadO9Recset != null)
            {
                o9DataButtonInnerRecset = controlHeadO9Recset[0][ControlHeadO9Section.RadErgoCfgCtrlHeadO9DataButtonLookUpTable].EmbeddedRecset as O9DataButtonInnerRecset;
            }

            // In each table, the first row whose conventional value differs from convFeatureValue
            // is updated and the loop stops, so at most one task per table is queued per call.
            // Example: rows holding 5, 7, 7 with convFeatureValue 7 queue a change for row 0 only.
            if (o2DataButtonInnerRecset != null)
            {
                foreach (FeatureNode node in o2DataButtonInnerRecset)
                {
                    if (convFeatureValue != ((Buttons.DataButtonInnerSection)node[ControlHeadButtonsSection.DEC_O2ButtonDataButtonConvFeature]).BtnConventionalButtonDatatButtonFeature_A22610.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((((Buttons.DataButtonInnerSection)node[ControlHeadButtonsSection.DEC_O2ButtonDataButtonConvFeature])).BtnConventionalButtonDatatButtonFeature_A22610, convFeatureValue));
                        break;
                    }
                }
            }

            // The tables are handled in a fixed order: O2, keypad mic, O3, O7, O9. Each uses the
            // same first-differing-row rule.
            if (kmDataButtonInnerRecset != null)
            {
                foreach (FeatureNode node in kmDataButtonInnerRecset)
                {
                    if (convFeatureValue != ((KeypadMicAndAccessories.DataButtonInnerSection)node[KeypadMicAndAccessoriesSection.DEC_KMButtonDataButtonConvFeature]).RadErgoCfgKMConventionalKMDatatButtonFeature_A22603.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((((KeypadMicAndAccessories.DataButtonInnerSection)node[KeypadMicAndAccessoriesSection.DEC_KMButtonDataButtonConvFeature])).RadErgoCfgKMConventionalKMDatatButtonFeature_A22603, convFeatureValue));
                        break;
                    }
                }
            }

            if (o3DataButtonInnerRecset != null)
            {
                foreach (FeatureNode node in o3DataButtonInnerRecset)
                {
                    if (convFeatureValue != ((DataButtonInnerSection)node[ControlHeadO3Section.DEC_CntrlHeadO3ConventionalDataButtonFeature]).CntrlHeadO3ConventionalO3DatatButtonFeature_A22595.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((((DataButtonInnerSection)node[ControlHeadO3Section.DEC_CntrlHeadO3ConventionalDataButtonFeature])).CntrlHeadO3ConventionalO3DatatButtonFeature_A22595, convFeatureValue));
                        break;
                    }
                }
            }

            if (o7DataButtonInnerRecset != null)
            {
                foreach (FeatureNode node in o7DataButtonInnerRecset)
                {
                    if (convFeatureValue != ((O7DataButtonInnerSection)node[ControlHeadO7Section.DEC_RadErgoCfgCtrlHeadO7DataButtonLookUpCnvFeature]).RadErgCtrlHeadO7DataButtonCnvFeature_A41299.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((((ControlHeadO7.O7DataButtonInnerSection)node[ControlHeadO7Section.DEC_RadErgoCfgCtrlHeadO7DataButtonLookUpCnvFeature])).RadErgCtrlHeadO7DataButtonCnvFeature_A41299, convFeatureValue));
                        break;
                    }
                }
            }

            if (o9DataButtonInnerRecset != null)
            {
                foreach (FeatureNode node in o9DataButtonInnerRecset)
                {
                    if (convFeatureValue != ((O9DataButtonInnerSection)node[ControlHeadO9Section.DEC_RadErgoCfgCtrlHeadO9DataButtonLookUpCnvFeature]).RadErgCtrlHeadO9DataButtonCnvFeature_A36528.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((((ControlHeadO9.O9DataButtonInnerSection)node[ControlHeadO9Section.DEC_RadErgoCfgCtrlHeadO9DataButtonLookUpCnvFeature])).RadErgCtrlHeadO9DataButtonCnvFeature_A36528, convFeatureValue));
                        break;
                    }
                }
            }

            //Sync CRM settings
            if (controlHeadO9Recset != null && controlHeadO9Recset.Count > 0)
            {
                // The new value goes to the O9 consolidated action helper together with the
                // RemoteControlO9Bitmap BCO, the caller's conventional index field and the O2
                // conventional data button feature id. This runs only when the O9 feature has at
                // least one record, and before the early return below, so it happens for every
                // conventional value.
                ControlHeadO9.BcoConstraintHelper.UpdateActionConsolidationBco(task, controlHeadO9Recset, convFeatureValue, (int)ConfigAllianceHh2O2Features.RemoteControlO9Bitmap, convConFeatureIndex, (int)ControlHead2Features.Features_CntrlHeadO2ConventionalDataButtonFeature);
            }

            // RadioWide must exist and have a first record: the cast result is indexed without a
            // null check. The dual radio selection read from it decides the LGH case below.
            RadioWide.RadioWide radioWide = (FeatureManager.GetFeature(Feature.RadioWide) as RadioWideRecset)[0] as RadioWide.RadioWide;

            // The value is copied into trunking fields only when it is ChanHardKey_A5226 or
            // FeaturelessDataConventionalControl_A5212, when it is LGH
            // FeaturelessDataConventionalControl_A5234 with a nonzero dual radio selection, or
            // when the trunking field exists and is HiddenStatic. Example: A5234 with selection 0
            // and a visible trunking field returns here.
            if (convFeatureValue != (int)CHO3Features.Features_CntrlHeadO3ChanHardKey_A5226 && convFeatureValue != (int)CHO3Features.FeaturelessDataConventionalControl_A5212 &&
                (convFeatureValue != (int)LGHFeatures.FeaturelessDataConventionalControl_A5234 || radioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == 0) && (trkFeature == null || !trkFeature.HiddenStatic))
            {
                return;
            }

            // The same first-differing-row rule applies, but now the conventional value is written
            // into each table's trunking field. Conventional and trunking then carry the same
            // feature.
            if (o2DataButtonInnerRecset != null)
            {
                foreach (FeatureNode node in o2DataButtonInnerRecset)
                {
                    if (convFeatureValue != ((Buttons.DataButtonInnerSection)node[ControlHeadButtonsSection.DEC_O2ButtonDataButtonConvFeature]).BtnTrunkingButtonDatatButtonFeature_A22608.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((((Buttons.DataButtonInnerSection)node[ControlHeadButtonsSection.DEC_O2ButtonDataButtonConvFeature])).BtnTrunkingButtonDatatButtonFeature_A22608, convFeatureValue));
                        break;
                    }
                }
            }

            if (kmDataButtonInnerRecset != null)
            {
                foreach (FeatureNode node in kmDataButtonInnerRecset)
                {
                    if (convFeatureValue != ((KeypadMicAndAccessories.DataButtonInnerSection)node[KeypadMicAndAccessoriesSection.DEC_KMButtonDataButtonConvFeature]).RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((((KeypadMicAndAccessories.DataButtonInnerSection)node[KeypadMicAndAccessoriesSection.DEC_KMButtonDataButtonConvFeature])).RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605, convFeatureValue));
                        break;
                    }
                }
            }

            if (o3DataButtonInnerRecset != null)
            {
                foreach (FeatureNode node in o3DataButtonInnerRecset)
                {
                    if (convFeatureValue != ((DataButtonInnerSection)node[ControlHeadO3Section.DEC_CntrlHeadO3ConventionalDataButtonFeature]).CntrlHeadO3TrunkingO3DatatButtonFeature_A22597.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((((DataButtonInnerSection)node[ControlHeadO3Section.DEC_CntrlHeadO3ConventionalDataButtonFeature])).CntrlHeadO3TrunkingO3DatatButtonFeature_A22597, convFeatureValue));
                        break;
                    }
                }
            }

            if (o7DataButtonInnerRecset != null)
            {
                foreach (FeatureNode node in o7DataButtonInnerRecset)
                {
                    if (convFeatureValue != ((O7DataButtonInnerSection)node[ControlHeadO7Section.DEC_RadErgoCfgCtrlHeadO7DataButtonLookUpCnvFeature]).RadErgCtrlHeadO7DataButtonTrkFeature_A41297.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((((ControlHeadO7.O7DataButtonInnerSection)node[ControlHeadO7Section.DEC_RadErgoCfgCtrlHeadO7DataButtonLookUpCnvFeature])).RadErgCtrlHeadO7DataButtonTrkFeature_A41297, convFeatureValue));
                        break;
                    }
                }
            }

            if (o9DataButtonInnerRecset != null)
            {
                foreach (FeatureNode node in o9DataButtonInnerRecset)
                {
                    if (convFeatureValue != ((O9DataButtonInnerSection)node[ControlHeadO9Section.DEC_RadErgoCfgCtrlHeadO9DataButtonLookUpCnvFeature]).RadErgCtrlHeadO9DataButtonTrkFeature_A36526.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((((ControlHeadO9.O9DataButtonInnerSection)node[ControlHeadO9Section.DEC_RadErgoCfgCtrlHeadO9DataButtonLookUpCnvFeature])).RadErgCtrlHeadO9DataButtonTrkFeature_A36526, convFeatureValue));
                        // In this last table the match ends the method with return. Nothing
                        // follows, so the effect is the same as break.
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Sync CHO3 Trunking data buttons
        /// </summary>
        /// <param name="self">AcpFeatureSection calling the constraint</param>
        /// <param name="task">Container Task</param>
        public static void ConSyncTrkDataBtnFeature(
            IAcpFeatureSection self,
            ContainerTask task)
        {
            // This mirrors ConSyncCnvDataBtnFeature with the roles swapped. The changed trunking
            // value is first copied into trunking fields, then, for the special values only, into
            // conventional fields. trkFeatureIndex stays null for O2.
            int trkfeat = 0;
            bool featureSelected = true;
            AcpRecRefField trkFeatureIndex = null;
            // The same five section ids as the conventional sync are accepted. Any other id clears
            // featureSelected and returns with nothing queued.
            switch (self.FeatureSectionId)
            {
                case ControlHeadO3Section.CntrlHeadO3ConventionalDataButtonFeature:
                    DataButtonInnerSection DataButtonInnerSection = self as DataButtonInnerSection;
                    trkfeat = DataButtonInnerSection.CntrlHeadO3TrunkingO3DatatButtonFeature_A22597.Value;
                    trkFeatureIndex = DataButtonInnerSection.CHO3DataButtonTrkIndex_A41420;
                    break;
                case ControlHeadO7Section.RadErgoCfgCtrlHeadO7DataButtonLookUpCnvFeature:
                    O7DataButtonInnerSection O7DataButtonInnerSection = self as O7DataButtonInnerSection;
                    trkfeat = O7DataButtonInnerSection.RadErgCtrlHeadO7DataButtonTrkFeature_A41297.Value;
                    trkFeatureIndex = O7DataButtonInnerSection.CHO7DataButtonTrkIndex_A41418;
                    break;
                case ControlHeadO9Section.RadErgoCfgCtrlHeadO9DataButtonLookUpCnvFeature:
                    O9DataButtonInnerSection O9DataButtonInnerSection = self as O9DataButtonInnerSection;
                    trkfeat = O9DataButtonInnerSection.RadErgCtrlHeadO9DataButtonTrkFeature_A36526.Value;
                    trkFeatureIndex = O9DataButtonInnerSection.CHO9DataButtonTrkIndex_A41416;
                    break;
                case KeypadMicAndAccessoriesSection.KMButtonDataButtonConvFeature:
                    KeypadMicAndAccessories.DataButtonInnerSection KMMultiFunctionKeyPadDataButtonInnerSection = self as KeypadMicAndAccessories.DataButtonInnerSection;
                    trkfeat = KMMultiFunctionKeyPadDataButtonInnerSection.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605.Value;
                    trkFeatureIndex = KMMultiFunctionKeyPadDataButtonInnerSection.RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424;
                    break;
                case ControlHeadO2Section.CHO2DataButtonConvFeature:
                    Buttons.DataButtonInnerSection o2DataButtonInnerSection = self as Buttons.DataButtonInnerSection;
                    trkfeat = o2DataButtonInnerSection.BtnTrunkingButtonDatatButtonFeature_A22608.Value;
                    break;
                default:
                    featureSelected = false;
                    break;
            }

            if (!featureSelected)
            {
                return;
            }
            // The tables are fetched exactly as in the conventional sync. A null table makes that
            // head be skipped.
            KeypadMicAndAccessoriesRecset keypadMicAndAccessoriesRecset = SeldeTro.FeatureManager.GetFeature(Feature.KeypadMicAndAccessories) as KeypadMicAndAccessoriesRecset;

            KeypadMicAndAccessories.DataButtonInnerRecset kmDataButtonInnerRecset = null;

            if (keypadMicAndAccessoriesRecset != null)
            {
                kmDataButtonInnerRecset = keypadMicAndAccessoriesRecset[0][ControlHeadKeypadMicAndAccessoriesSection.DEC_KMButtonDataButtonTable].EmbeddedRecset as KeypadMicAndAccessories.DataButtonInnerRecset;
            }

            Buttons.DataButtonInnerRecset o2DataButtonInnerRecset = null;

            ButtonsRecset buttonsRecset = SeldeTro.FeatureManager.GetFeature(Feature.Buttons) as ButtonsRecset;

            if (buttonsRecset != null)
            {
                o2DataButtonInnerRecset = buttonsRecset[0][ControlHeadButtonsSection.O2ButtonDataButtonTable].EmbeddedRecset as Buttons.DataButtonInnerRecset;
            }

            DataButtonInnerRecset o3DataButtonInnerRecset = null;

            ControlHeadO3Recset controlHeadO3Recset = SeldeTro.FeatureManager.GetFeature(Feature.ControlHeadO3) as ControlHeadO3Recset;
            if (controlHeadO3Recset != null)
            {
                o3DataButtonInnerRecset = controlHeadO3Recset[0][ControlHeadO3Section.O3DataButtonsTable].EmbeddedRecset as DataButtonInnerRecset;
            }

            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerRecset o7DataButtonInnerRecset = null;

            ControlHeadO7.ControlHeadO7Recset controlHeadO7Recset = SeldeTro.FeatureManager.GetFeature(Feature.ControlHeadO7) as ControlHeadO7.ControlHeadO7Recset;
            if (controlHeadO7Recset != null)
            {
                o7DataButtonInnerRecset = controlHeadO7Recset[0][ControlHeadO7Section.RadErgoCfgCtrlHeadO7DataButtonLookUpTable].EmbeddedRecset as ControlHeadO7.O7DataButtonInnerRecset;
            }

            O9DataButtonInnerRecset o9DataButtonInnerRecset = null;

            ControlHeadO9.ControlHeadO9Recset controlHeadO9Recset = SeldeTro.FeatureManager.GetFeature(Feature.ControlHeadO9) as ControlHeadO9.ControlHeadO9Recset;
            if (controlHeadO9Recset != null)
            {
                o9DataButtonInnerRecset = controlHeadO9Recset[0][ControlHeadO9Section.RadErgoCfgCtrlHeadO9DataButtonLookUpTable].EmbeddedRecset as O9DataButtonInnerRecset;
            }

            // In each table the first row whose trunking value differs is updated and the loop
            // breaks, so one task per table at most. Example: trkfeat 3 with rows 3, 4 queues a
            // change for row 1.
            if (o2DataButtonInnerRecset != null)
            {
                foreach (FeatureNode node in o2DataButtonInnerRecset)
                {
                    if (trkfeat != ((Buttons.DataButtonInnerSection)node[ControlHeadButtonsSection.DEC_O2ButtonDataButtonConvFeature]).BtnTrunkingButtonDatatButtonFeature_A22608.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((((Buttons.DataButtonInnerSection)node[ControlHeadButtonsSection.DEC_O2ButtonDataButtonConvFeature])).BtnTrunkingButtonDatatButtonFeature_A22608, trkfeat));
                        break;
                    }
                }
            }

            if (kmDataButtonInnerRecset != null)
            {
                foreach (FeatureNode node in kmDataButtonInnerRecset)
                {
                    if (trkfeat != ((KeypadMicAndAccessories.DataButtonInnerSection)node[KeypadMicAndAccessoriesSection.DEC_KMButtonDataButtonConvFeature]).RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((((KeypadMicAndAccessories.DataButtonInnerSection)node[KeypadMicAndAccessoriesSection.DEC_KMButtonDataButtonConvFeature])).RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605, trkfeat));
                        break;
                    }
                }
            }

            if (o3DataButtonInnerRecset != null)
            {
                foreach (FeatureNode node in o3DataButtonInnerRecset)
                {
                    if (trkfeat != ((DataButtonInnerSection)node[ControlHeadO3Section.DEC_CntrlHeadO3ConventionalDataButtonFeature]).CntrlHeadO3TrunkingO3DatatButtonFeature_A22597.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((((DataButtonInnerSection)node[ControlHeadO3Section.DEC_CntrlHeadO3ConventionalDataButtonFeature])).CntrlHeadO3TrunkingO3DatatButtonFeature_A22597, trkfeat));
                        break;
                    }
                }
            }

            if (o7DataButtonInnerRecset != null)
            {
                foreach (FeatureNode node in o7DataButtonInnerRecset)
                {
                    if (trkfeat != ((O7DataButtonInnerSection)node[ControlHeadO7Section.DEC_RadErgoCfgCtrlHeadO7DataButtonLookUpCnvFeature]).RadErgCtrlHeadO7DataButtonTrkFeature_A41297.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((((ControlHeadO7.O7DataButtonInnerSection)node[ControlHeadO7Section.DEC_RadErgoCfgCtrlHeadO7DataButtonLookUpCnvFeature])).RadErgCtrlHeadO7DataButtonTrkFeature_A41297, trkfeat));
                        break;
                    }
                }
            }

            if (o9DataButtonInnerRecset != null)
            {
                foreach (FeatureNode node in o9DataButtonInnerRecset)
                {
                    if (trkfeat != ((O9DataButtonInnerSection)node[ControlHeadO9Section.DEC_RadErgoCfgCtrlHeadO9DataButtonLookUpCnvFeature]).RadErgCtrlHeadO9DataButtonTrkFeature_A36526.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((((ControlHeadO9.O9DataButtonInnerSection)node[ControlHeadO9Section.DEC_RadErgoCfgCtrlHeadO9DataButtonLookUpCnvFeature])).RadErgCtrlHeadO9DataButtonTrkFeature_A36526, trkfeat));
                        break;
                    }
                }
            }

            //Sync CRM settings
            if (controlHeadO9Recset != null && controlHeadO9Recset.Count > 0)
            {
                // The O9 consolidated action helper receives the trunking value and the trunking
                // index field, or null for O2. It runs whenever O9 has a record, before the early
                // return below.
                ControlHeadO9.BcoConstraintHelper.UpdateActionConsolidationBco(task, controlHeadO9Recset, trkfeat, (int)ConfigAllianceHh2O2Features.RemoteControlO9Bitmap, trkFeatureIndex, (int)ControlHead2Features.Features_CntrlHeadO2ConventionalDataButtonFeature);
            }

            // RadioWide needs a first record here, as in the conventional sync, because its dual
            // radio selection is read unguarded.
            RadioWide.RadioWide radioWide = (FeatureManager.GetFeature(Feature.RadioWide) as RadioWideRecset)[0] as RadioWide.RadioWide;

            // Unlike the conventional sync, this test has no HiddenStatic clause, so an ordinary
            // trunking value never spills into conventional fields. Example: trunking value A5212
            // is copied into the conventional fields; LGH A5234 is copied only with a nonzero dual
            // radio selection.
            if (trkfeat != (int)CHO3Features.Features_CntrlHeadO3ChanHardKey_A5226 && trkfeat != (int)CHO3Features.FeaturelessDataConventionalControl_A5212 &&
                (trkfeat != (int)LGHFeatures.FeaturelessDataConventionalControl_A5234 || radioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == 0))
            {
                return;
            }

            // The trunking value is now written into each table's conventional field, one
            // first-differing row per table, so the pair stays identical across heads.
            if (o2DataButtonInnerRecset != null)
            {
                foreach (FeatureNode node in o2DataButtonInnerRecset)
                {
                    if (trkfeat != ((Buttons.DataButtonInnerSection)node[ControlHeadButtonsSection.DEC_O2ButtonDataButtonConvFeature]).BtnConventionalButtonDatatButtonFeature_A22610.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((((Buttons.DataButtonInnerSection)node[ControlHeadButtonsSection.DEC_O2ButtonDataButtonConvFeature])).BtnConventionalButtonDatatButtonFeature_A22610, trkfeat));
                        break;
                    }
                }
            }

            if (kmDataButtonInnerRecset != null)
            {
                foreach (FeatureNode node in kmDataButtonInnerRecset)
                {
                    if (trkfeat != ((KeypadMicAndAccessories.DataButtonInnerSection)node[KeypadMicAndAccessoriesSection.DEC_KMButtonDataButtonConvFeature]).RadErgoCfgKMConventionalKMDatatButtonFeature_A22603.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((((KeypadMicAndAccessories.DataButtonInnerSection)node[KeypadMicAndAccessoriesSection.DEC_KMButtonDataButtonConvFeature])).RadErgoCfgKMConventionalKMDatatButtonFeature_A22603, trkfeat));
                        break;
                    }
                }
            }

            if (o3DataButtonInnerRecset != null)
            {
                foreach (FeatureNode node in o3DataButtonInnerRecset)
                {
                    if (trkfeat != ((DataButtonInnerSection)node[ControlHeadO3Section.DEC_CntrlHeadO3ConventionalDataButtonFeature]).CntrlHeadO3ConventionalO3DatatButtonFeature_A22595.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((((DataButtonInnerSection)node[ControlHeadO3Section.DEC_CntrlHeadO3ConventionalDataButtonFeature])).CntrlHeadO3ConventionalO3DatatButtonFeature_A22595, trkfeat));
                        break;
                    }
                }
            }

            if (o7DataButtonInnerRecset != null)
            {
                foreach (FeatureNode node in o7DataButtonInnerRecset)
                {
                    if (trkfeat != ((O7DataButtonInnerSection)node[ControlHeadO7Section.DEC_RadErgoCfgCtrlHeadO7DataButtonLookUpCnvFeature]).RadErgCtrlHeadO7DataButtonCnvFeature_A41299.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((((ControlHeadO7.O7DataButtonInnerSection)node[ControlHeadO7Section.DEC_RadErgoCfgCtrlHeadO7DataButtonLookUpCnvFeature])).RadErgCtrlHeadO7DataButtonCnvFeature_A41299, trkfeat));
                        break;
                    }
                }
            }

            if (o9DataButtonInnerRecset != null)
            {
                foreach (FeatureNode node in o9DataButtonInnerRecset)
                {
                    if (trkfeat != ((O9DataButtonInnerSection)node[ControlHeadO9Section.DEC_RadErgoCfgCtrlHeadO9DataButtonLookUpCnvFeature]).RadErgCtrlHeadO9DataButtonCnvFeature_A36528.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>((((ControlHeadO9.O9DataButtonInnerSection)node[ControlHeadO9Section.DEC_RadErgoCfgCtrlHeadO9DataButtonLookUpCnvFeature])).RadErgCtrlHeadO9DataButtonCnvFeature_A36528, trkfeat));
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Value Condition Set applicable or not
        /// </summary>
        /// <param name="self">AcpFeatureSection calling the constraint</param>
        /// <returns>If the down button should work on the basis of configuration</returns>
        public static bool conDownButtonApplicable(IAcpFeatureSection self)
        {
            var o3Recordset = self.ParentRecset;
            // The result is false only for row 1 of the parent recordset, the row that
            // ConSyncUpDownBtnFeature fills with the derived down value when row 0 changes. Every
            // other row gets true. Row 1 is read without a count check.
            if (o3Recordset[1] == self.Parent)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Check CH O3 Conv Data Button predicate
        /// </summary>
        /// <param name="self">AcpFeatureSection calling the constraint</param>
        /// <returns>If the Conv Data Button condition is found</returns>
        internal static bool ConO3DataButtonConvIndexApplicable(IAcpFeatureSection self)
        {
            // The result is true only when the dual radio selection is zero and the conventional
            // feature is ChanHardKey_A5226. Example: a nonzero selection with ChanHardKey_A5226
            // gives false. self must be a DataButtonInnerSection, because the cast result is
            // dereferenced.
            DataButtonInnerSection dataButtonSection = self as DataButtonInnerSection;
            if (dataButtonSection.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == 0 &&
                dataButtonSection.CntrlHeadO3ConventionalO3DatatButtonFeature_A22595.Value == (int)CHO3Features.Features_CntrlHeadO3ChanHardKey_A5226)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Check CH O3 Trk Data Button predicate
        /// </summary>
        /// <param name="self">AcpFeatureSection calling the constraint</param>
        /// <returns>If the Trk Data Button condition is found</returns>
        internal static bool ConO3DataButtonTrkIndexApplicable(IAcpFeatureSection self)
        {
            // This is the same test as the conventional variant, applied to the trunking feature
            // field.
            DataButtonInnerSection dataButtonSection = self as DataButtonInnerSection;
            if (dataButtonSection.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == 0 &&
                dataButtonSection.CntrlHeadO3TrunkingO3DatatButtonFeature_A22597.Value == (int)CHO3Features.Features_CntrlHeadO3ChanHardKey_A5226)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Value Condition Set applicable or not
        /// </summary>
        /// <param name="self">AcpFeatureSection calling the constraint</param>
        /// <param name="task">Container Task</param>
        public static void ConValueSetIfDataCnvIndexChanged(
            IAcpFeatureSection self,
            ContainerTask task)
        {
            // recRefField is the index the user changed and selectField is the feature list beside
            // it. Both start null, so an unmatched section exits at the null check below.
            AcpRecRefField recRefField = null;
            AcpListField selectField = null;
            switch (self.FeatureSectionId)
            {
                case ControlHeadO3Section.CntrlHeadO3ConventionalDataButtonFeature:
                    DataButtonInnerSection dataButtonInnerField = self as DataButtonInnerSection;
                    recRefField = dataButtonInnerField.CHO3DataButtonConvIndex_A41419;
                    selectField = dataButtonInnerField.CntrlHeadO3ConventionalO3DatatButtonFeature_A22595;
                    break;
                case ControlHeadO7Section.RadErgoCfgCtrlHeadO7DataButtonLookUpCnvFeature:
                    O7DataButtonInnerSection o7DataButtonInnerField = self as O7DataButtonInnerSection;
                    recRefField = o7DataButtonInnerField.CHO7DataButtonConvIndex_A41417;
                    selectField = o7DataButtonInnerField.RadErgCtrlHeadO7DataButtonCnvFeature_A41299;
                    break;
                case ControlHeadO9Section.RadErgoCfgCtrlHeadO9DataButtonLookUpCnvFeature:
                    O9DataButtonInnerSection O9DataButtonInnerSection = self as O9DataButtonInnerSection;
                    recRefField = O9DataButtonInnerSection.CHO9DataButtonConvIndex_A41414;
                    selectField = O9DataButtonInnerSection.RadErgCtrlHeadO9DataButtonCnvFeature_A36528;
                    break;
                case KeypadMicAndAccessoriesSection.KMButtonDataButtonConvFeature:
                    KeypadMicAndAccessories.DataButtonInnerSection KMMultiDataButtonInnerSection = self as KeypadMicAndAccessories.DataButtonInnerSection;
                    recRefField = KMMultiDataButtonInnerSection.RadErgoCfgKMConventionalKMDatatButtonIndex_A41423;
                    selectField = KMMultiDataButtonInnerSection.RadErgoCfgKMConventionalKMDatatButtonFeature_A22603;
                    break;
                // A consolidated action row counts only when its BCO is RemoteControlO9Bitmap.
                // selectField stays null in this case, so the closing consolidated action block is
                // skipped for this caller.
                case CHO9Section.CHO9ActionConsolidationConsolidatedActionBCOList:
                    ConsolidatedActionBCOListInnerSection consolidatedActionBCOListInnerSection = self as ConsolidatedActionBCOListInnerSection;
                    if ((int)ConfigAllianceHh2O2Features.RemoteControlO9Bitmap == consolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListBco_A36666.Value)
                    {
                        recRefField = consolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListIndex_A36668;
                    }

                    break;
            }

            // Callers that matched no case, or a consolidated action row with another BCO, return
            // here with nothing queued.
            if (recRefField == null)
            {
                return;
            }

            // The O2 Buttons table is not fetched in this method, so O2 data buttons receive no
            // index changes from it.
            KeypadMicAndAccessoriesRecset keypadMicAndAccessoriesRecset = SeldeTro.FeatureManager.GetFeature(Feature.KeypadMicAndAccessories) as KeypadMicAndAccessoriesRecset;

            KeypadMicAndAccessories.DataButtonInnerRecset KMMultiDataButtonInnerRecset = null;

            if (keypadMicAndAccessoriesRecset != null)
            {
                KMMultiDataButtonInnerRecset = keypadMicAndAccessoriesRecset[0][ControlHeadKeypadMicAndAccessoriesSection.DEC_KMButtonDataButtonTable].EmbeddedRecset as KeypadMicAndAccessories.DataButtonInnerRecset;
            }

            DataButtonInnerRecset o3DataButtonInnerRecset = null;

            ControlHeadO3Recset controlHeadO3Recset = SeldeTro.FeatureManager.GetFeature(Feature.ControlHeadO3) as ControlHeadO3Recset;

            if (controlHeadO3Recset != null)
            {
                o3DataButtonInnerRecset = controlHeadO3Recset[0][ControlHeadO3Section.O3DataButtonsTable].EmbeddedRecset as DataButtonInnerRecset;
            }

            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerRecset o7DataButtonInnerRecset = null;

            ControlHeadO7.ControlHeadO7Recset controlHeadO7Recset = SeldeTro.FeatureManager.GetFeature(Feature.ControlHeadO7) as ControlHeadO7.ControlHeadO7Recset;
            if (controlHeadO7Recset != null)
            {
                o7DataButtonInnerRecset = controlHeadO7Recset[0][ControlHeadO7Section.RadErgoCfgCtrlHeadO7DataButtonLookUpTable].EmbeddedRecset as ControlHeadO7.O7DataButtonInnerRecset;
            }

            O9DataButtonInnerRecset o9DataButtonInnerRecset = null;

            ControlHeadO9.ControlHeadO9Recset controlHeadO9Recset = SeldeTro.FeatureManager.GetFeature(Feature.ControlHeadO9) as ControlHeadO9.ControlHeadO9Recset;
            if (controlHeadO9Recset != null)
            {
                o9DataButtonInnerRecset = controlHeadO9Recset[0][ControlHeadO9Section.RadErgoCfgCtrlHeadO9DataButtonLookUpTable].EmbeddedRecset as O9DataButtonInnerRecset;
            }

            // isModified is reset for each table. Each loop compares both the conventional and the
            // trunking index of a row with the changed index and stops after the first row where
            // either one needed a change. Up to two tasks are therefore queued per table.
            bool isModified = false;

            if (KMMultiDataButtonInnerRecset != null)
            {
                isModified = false;
                foreach (FeatureNode node in KMMultiDataButtonInnerRecset)
                {
                    // The comparison uses Value, but the write passes UIValue, the form every
                    // ModifyRecRefDataTask in this class is given. Example: changed index 4
                    // against a row with conventional 4 and trunking 2 queues one task for the
                    // trunking index, then the loop breaks.
                    if (recRefField.Value !=
                        ((KeypadMicAndAccessories.DataButtonInnerSection)node[KeypadMicAndAccessoriesSection.DEC_KMButtonDataButtonConvFeature]).RadErgoCfgKMConventionalKMDatatButtonIndex_A41423.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(((KeypadMicAndAccessories.DataButtonInnerSection)node[KeypadMicAndAccessoriesSection.DEC_KMButtonDataButtonConvFeature]).RadErgoCfgKMConventionalKMDatatButtonIndex_A41423, recRefField.UIValue));
                        isModified = true;
                    }

                    // The trunking index of the same row also gets the conventional index, so both
                    // index fields of a data button row stay equal.
                    if (recRefField.Value != ((KeypadMicAndAccessories.DataButtonInnerSection)node[KeypadMicAndAccessoriesSection.DEC_KMButtonDataButtonConvFeature]).RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(((KeypadMicAndAccessories.DataButtonInnerSection)node[KeypadMicAndAccessoriesSection.DEC_KMButtonDataButtonConvFeature]).RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424, recRefField.UIValue));
                        isModified = true;
                    }

                    if (isModified)
                    {
                        break;
                    }
                }
            }

            if (o3DataButtonInnerRecset != null)
            {
                isModified = false;
                foreach (FeatureNode node in o3DataButtonInnerRecset)
                {
                    // The O3 table is treated the same way, including the caller's own row, whose
                    // conventional index already matches.
                    if (recRefField.Value != ((DataButtonInnerSection)node[ControlHeadO3Section.DEC_CntrlHeadO3ConventionalDataButtonFeature]).CHO3DataButtonConvIndex_A41419.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(((DataButtonInnerSection)node[ControlHeadO3Section.DEC_CntrlHeadO3ConventionalDataButtonFeature]).CHO3DataButtonConvIndex_A41419, recRefField.UIValue));
                        isModified = true;
                    }

                    if (recRefField.Value != ((DataButtonInnerSection)node[ControlHeadO3Section.DEC_CntrlHeadO3ConventionalDataButtonFeature]).CHO3DataButtonTrkIndex_A41420.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(((DataButtonInnerSection)node[ControlHeadO3Section.DEC_CntrlHeadO3ConventionalDataButtonFeature]).CHO3DataButtonTrkIndex_A41420, recRefField.UIValue));
                        isModified = true;
                    }

                    if (isModified)
                    {
                        break;
                    }
                }
            }

            if (o7DataButtonInnerRecset != null)
            {
                isModified = false;
                foreach (FeatureNode node in o7DataButtonInnerRecset)
                {
                    if (recRefField.Value != ((O7DataButtonInnerSection)node[ControlHeadO7Section.DEC_RadErgoCfgCtrlHeadO7DataButtonLookUpCnvFeature]).CHO7DataButtonConvIndex_A41417.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(((ControlHeadO7.O7DataButtonInnerSection)node[ControlHeadO7Section.DEC_RadErgoCfgCtrlHeadO7DataButtonLookUpCnvFeature]).CHO7DataButtonConvIndex_A41417, recRefField.UIValue));
                        isModified = true;
                    }

                    if (recRefField.Value != ((O7DataButtonInnerSection)node[ControlHeadO7Section.DEC_RadErgoCfgCtrlHeadO7DataButtonLookUpCnvFeature]).CHO7DataButtonTrkIndex_A41418.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(((ControlHeadO7.O7DataButtonInnerSection)node[ControlHeadO7Section.DEC_RadErgoCfgCtrlHeadO7DataButtonLookUpCnvFeature]).CHO7DataButtonTrkIndex_A41418, recRefField.UIValue));
                        isModified = true;
                    }

                    if (isModified)
                    {
                        break;
                    }
                }
            }

            if (o9DataButtonInnerRecset != null)
            {
                isModified = false;
                foreach (FeatureNode node in o9DataButtonInnerRecset)
                {
                    if (recRefField.Value != ((O9DataButtonInnerSection)node[ControlHeadO9Section.DEC_RadErgoCfgCtrlHeadO9DataButtonLookUpCnvFeature]).CHO9DataButtonConvIndex_A41414.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(((ControlHeadO9.O9DataButtonInnerSection)node[ControlHeadO9Section.DEC_RadErgoCfgCtrlHeadO9DataButtonLookUpCnvFeature]).CHO9DataButtonConvIndex_A41414, recRefField.UIValue));
                        isModified = true;
                    }

                    if (recRefField.Value != ((O9DataButtonInnerSection)node[ControlHeadO9Section.DEC_RadErgoCfgCtrlHeadO9DataButtonLookUpCnvFeature]).CHO9DataButtonTrkIndex_A41416.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(((ControlHeadO9.O9DataButtonInnerSection)node[ControlHeadO9Section.DEC_RadErgoCfgCtrlHeadO9DataButtonLookUpCnvFeature]).CHO9DataButtonTrkIndex_A41416, recRefField.UIValue));
                        isModified = true;
                    }

                    if (isModified)
                    {
                        break;
                    }
                }
            }

            // The O9 consolidated action index is aligned only when the feature list holds
            // RemoteControlO9Bitmap or ChanHardKey_A5226. Other features leave consolidated
            // actions untouched.
            if (selectField != null && (selectField.Value == (int)ConfigAllianceHh2O2Features.RemoteControlO9Bitmap || selectField.Value == (int)CHO3Features.Features_CntrlHeadO3ChanHardKey_A5226))
            {
                if (controlHeadO9Recset != null && controlHeadO9Recset.Count > 0)
                {
                    // The embedded consolidated actions table is cast to
                    // ConsolidatedActionBCOListInnerRecset and enumerated directly.
                    foreach (ConsolidatedActionBCOListInner action in controlHeadO9Recset[0][ControlHeadO9Section.ConsolidatedActionsListTable].EmbeddedRecset as ConsolidatedActionBCOListInnerRecset)
                    {
                        // Only the first action whose BCO is RemoteControlO9Bitmap is considered.
                        // It is updated if its index differs, and the loop ends at it either way,
                        // so any later matching action keeps its index.
                        if (action.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListBco_A36666.Value == (int)ConfigAllianceHh2O2Features.RemoteControlO9Bitmap)
                        {
                            if (recRefField.Value == action.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListIndex_A36668.Value)
                            {
                                break;
                            }
                            else
                            {
                                task.AddTask(new ModifyRecRefDataTask(action.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListIndex_A36668, recRefField.UIValue));
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Value Condition Set applicable or not
        /// </summary>
        /// <param name="self">AcpFeatureSection calling the constraint</param>
        /// <param name="task">Container Task</param>
        public static void ConValueSetIfDataTrkIndexChanged(
            IAcpFeatureSection self,
            ContainerTask task)
        {
            // This is the same propagation as ConValueSetIfDataCnvIndexChanged, starting from the
            // trunking index. There is no consolidated action case here, so only the four data
            // button sections trigger it.
            AcpRecRefField recRefField = null;
            AcpListField selectField = null;
            switch (self.FeatureSectionId)
            {
                case ControlHeadO3Section.CntrlHeadO3ConventionalDataButtonFeature:
                    DataButtonInnerSection dataButtonInnerField = self as DataButtonInnerSection;
                    recRefField = dataButtonInnerField.CHO3DataButtonTrkIndex_A41420;
                    selectField = dataButtonInnerField.CntrlHeadO3TrunkingO3DatatButtonFeature_A22597;
                    break;
                case ControlHeadO7Section.RadErgoCfgCtrlHeadO7DataButtonLookUpCnvFeature:
                    O7DataButtonInnerSection o7DataButtonInnerField = self as O7DataButtonInnerSection;
                    recRefField = o7DataButtonInnerField.CHO7DataButtonTrkIndex_A41418;
                    selectField = o7DataButtonInnerField.RadErgCtrlHeadO7DataButtonTrkFeature_A41297;
                    break;
                case ControlHeadO9Section.RadErgoCfgCtrlHeadO9DataButtonLookUpCnvFeature:
                    O9DataButtonInnerSection O9DataButtonInnerSection = self as O9DataButtonInnerSection;
                    recRefField = O9DataButtonInnerSection.CHO9DataButtonTrkIndex_A41416;
                    selectField = O9DataButtonInnerSection.RadErgCtrlHeadO9DataButtonTrkFeature_A36526;
                    break;
                case KeypadMicAndAccessoriesSection.KMButtonDataButtonConvFeature:
                    KeypadMicAndAccessories.DataButtonInnerSection KMMultiDataButtonInnerSection = self as KeypadMicAndAccessories.DataButtonInnerSection;
                    recRefField = KMMultiDataButtonInnerSection.RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424;
                    selectField = KMMultiDataButtonInnerSection.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605;
                    break;
            }

            // A section outside the four handled ids leaves recRefField null and returns here.
            if (recRefField == null)
            {
                return;
            }

            KeypadMicAndAccessoriesRecset keypadMicAndAccessoriesRecset = SeldeTro.FeatureManager.GetFeature(Feature.KeypadMicAndAccessories) as KeypadMicAndAccessoriesRecset;

            KeypadMicAndAccessories.DataButtonInnerRecset KMMultiDataButtonInnerRecset = null;

            if (keypadMicAndAccessoriesRecset != null)
            {
                KMMultiDataButtonInnerRecset = keypadMicAndAccessoriesRecset[0][ControlHeadKeypadMicAndAccessoriesSection.DEC_KMButtonDataButtonTable].EmbeddedRecset as KeypadMicAndAccessories.DataButtonInnerRecset;
            }

            DataButtonInnerRecset o3DataButtonInnerRecset = null;

            ControlHeadO3Recset controlHeadO3Recset = SeldeTro.FeatureManager.GetFeature(Feature.ControlHeadO3) as ControlHeadO3Recset;
            if (controlHeadO3Recset != null)
            {
                o3DataButtonInnerRecset = controlHeadO3Recset[0][ControlHeadO3Section.O3DataButtonsTable].EmbeddedRecset as DataButtonInnerRecset;
            }

            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerRecset o7DataButtonInnerRecset = null;

            ControlHeadO7.ControlHeadO7Recset controlHeadO7Recset = SeldeTro.FeatureManager.GetFeature(Feature.ControlHeadO7) as ControlHeadO7.ControlHeadO7Recset;
            if (controlHeadO7Recset != null)
            {
                o7DataButtonInnerRecset = controlHeadO7Recset[0][ControlHeadO7Section.RadErgoCfgCtrlHeadO7DataButtonLookUpTable].EmbeddedRecset as ControlHeadO7.O7DataButtonInnerRecset;
            }

            O9DataButtonInnerRecset o9DataButtonInnerRecset = null;

            ControlHeadO9.ControlHeadO9Recset controlHeadO9Recset = SeldeTro.FeatureManager.GetFeature(Feature.ControlHeadO9) as ControlHeadO9.ControlHeadO9Recset;
            if (controlHeadO9Recset != null)
            {
                o9DataButtonInnerRecset = controlHeadO9Recset[0][ControlHeadO9Section.RadErgoCfgCtrlHeadO9DataButtonLookUpTable].EmbeddedRecset as O9DataButtonInnerRecset;
            }

            bool isModified = false;

            // Both index fields of each row get the trunking index. After propagation, the
            // conventional and trunking indexes match across heads. As before, at most one row per
            // table changes per call.
            if (KMMultiDataButtonInnerRecset != null)
            {
                isModified = false;
                foreach (FeatureNode node in KMMultiDataButtonInnerRecset)
                {
                    if (recRefField.Value !=
                        ((KeypadMicAndAccessories.DataButtonInnerSection)node[KeypadMicAndAccessoriesSection.DEC_KMButtonDataButtonConvFeature]).RadErgoCfgKMConventionalKMDatatButtonIndex_A41423.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(((KeypadMicAndAccessories.DataButtonInnerSection)node[KeypadMicAndAccessoriesSection.DEC_KMButtonDataButtonConvFeature]).RadErgoCfgKMConventionalKMDatatButtonIndex_A41423, recRefField.UIValue));
                        isModified = true;
                    }

                    if (recRefField.Value != ((KeypadMicAndAccessories.DataButtonInnerSection)node[KeypadMicAndAccessoriesSection.DEC_KMButtonDataButtonConvFeature]).RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(((KeypadMicAndAccessories.DataButtonInnerSection)node[KeypadMicAndAccessoriesSection.DEC_KMButtonDataButtonConvFeature]).RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424, recRefField.UIValue));
                        isModified = true;
                    }

                    if (isModified)
                    {
                        break;
                    }
                }
            }

            // The O3 table includes the caller's own row, whose trunking index already matches, so
            // only its conventional index may be queued there.
            if (o3DataButtonInnerRecset != null)
            {
                isModified = false;
                foreach (FeatureNode node in o3DataButtonInnerRecset)
                {
                    if (recRefField.Value != ((DataButtonInnerSection)node[ControlHeadO3Section.DEC_CntrlHeadO3ConventionalDataButtonFeature]).CHO3DataButtonConvIndex_A41419.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(((DataButtonInnerSection)node[ControlHeadO3Section.DEC_CntrlHeadO3ConventionalDataButtonFeature]).CHO3DataButtonConvIndex_A41419, recRefField.UIValue));
                        isModified = true;
                    }

                    if (recRefField.Value != ((DataButtonInnerSection)node[ControlHeadO3Section.DEC_CntrlHeadO3ConventionalDataButtonFeature]).CHO3DataButtonTrkIndex_A41420.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(((DataButtonInnerSection)node[ControlHeadO3Section.DEC_CntrlHeadO3ConventionalDataButtonFeature]).CHO3DataButtonTrkIndex_A41420, recRefField.UIValue));
                        isModified = true;
                    }

                    if (isModified)
                    {
                        break;
                    }
                }
            }

            if (o7DataButtonInnerRecset != null)
            {
                isModified = false;
                foreach (FeatureNode node in o7DataButtonInnerRecset)
                {
                    if (recRefField.Value != ((O7DataButtonInnerSection)node[ControlHeadO7Section.DEC_RadErgoCfgCtrlHeadO7DataButtonLookUpCnvFeature]).CHO7DataButtonConvIndex_A41417.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(((ControlHeadO7.O7DataButtonInnerSection)node[ControlHeadO7Section.DEC_RadErgoCfgCtrlHeadO7DataButtonLookUpCnvFeature]).CHO7DataButtonConvIndex_A41417, recRefField.UIValue));
                        isModified = true;
                    }

                    if (recRefField.Value != ((O7DataButtonInnerSection)node[ControlHeadO7Section.DEC_RadErgoCfgCtrlHeadO7DataButtonLookUpCnvFeature]).CHO7DataButtonTrkIndex_A41418.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(((ControlHeadO7.O7DataButtonInnerSection)node[ControlHeadO7Section.DEC_RadErgoCfgCtrlHeadO7DataButtonLookUpCnvFeature]).CHO7DataButtonTrkIndex_A41418, recRefField.UIValue));
                        isModified = true;
                    }

                    if (isModified)
                    {
                        break;
                    }
                }
            }

            if (o9DataButtonInnerRecset != null)
            {
                isModified = false;
                foreach (FeatureNode node in o9DataButtonInnerRecset)
                {
                    if (recRefField.Value != ((O9DataButtonInnerSection)node[ControlHeadO9Section.DEC_RadErgoCfgCtrlHeadO9DataButtonLookUpCnvFeature]).CHO9DataButtonConvIndex_A41414.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(((ControlHeadO9.O9DataButtonInnerSection)node[ControlHeadO9Section.DEC_RadErgoCfgCtrlHeadO9DataButtonLookUpCnvFeature]).CHO9DataButtonConvIndex_A41414, recRefField.UIValue));
                        isModified = true;
                    }

                    if (recRefField.Value != ((O9DataButtonInnerSection)node[ControlHeadO9Section.DEC_RadErgoCfgCtrlHeadO9DataButtonLookUpCnvFeature]).CHO9DataButtonTrkIndex_A41416.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(((ControlHeadO9.O9DataButtonInnerSection)node[ControlHeadO9Section.DEC_RadErgoCfgCtrlHeadO9DataButtonLookUpCnvFeature]).CHO9DataButtonTrkIndex_A41416, recRefField.UIValue));
                        isModified = true;
                    }

                    if (isModified)
                    {
                        break;
                    }
                }
            }

            // This block uses the same conditions as the conventional index variant, folded into
            // one test that also checks O9 has a record.
            if (selectField != null && (selectField.Value == (int)ConfigAllianceHh2O2Features.RemoteControlO9Bitmap || selectField.Value == (int)CHO3Features.Features_CntrlHeadO3ChanHardKey_A5226) && controlHeadO9Recset != null && controlHeadO9Recset.Count > 0)
            {
                foreach (ConsolidatedActionBCOListInner action in controlHeadO9Recset[0][ControlHeadO9Section.ConsolidatedActionsListTable].EmbeddedRecset as ConsolidatedActionBCOListInnerRecset)
                {
                    if (action.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListBco_A36666.Value == (int)ConfigAllianceHh2O2Features.RemoteControlO9Bitmap)
                    {
                        if (recRefField.Value == action.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListIndex_A36668.Value)
                        {
                            break;
                        }
                        else
                        {
                            task.AddTask(new ModifyRecRefDataTask(action.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListIndex_A36668, recRefField.UIValue));
                            // return here ends the method after the single update, the same
                            // outcome as the break used in the conventional variant.
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Value Condition Set applicable or not
        /// </summary>
        /// <param name="self">AcpFeatureSection calling the constraint</param>
        /// <param name="index">Selected Value from block Data Button Index Validity</param>
        /// <returns>true if validity satisfied otherwise false</returns>
        internal static bool ConDataButtonIndexValid(
            IAcpFeatureSection self,
            int index)
        {
            // The action consolidation rows come from the feature registered under CHAlertTone,
            // cast to ActionConsolidationRecset. The foreach below enumerates the result without a
            // null check.
            ActionConsolidationRecset actionConsolidationRecset = SeldeTro.FeatureManager.GetFeature(Feature.CHAlertTone) as ActionConsolidationRecset;
            // applicable stays true when no row sits at position index minus one. Example: index
            // 10 against five rows finds no match, so out-of-range indexes pass.
            bool applicable = true;
            // Index 0 is rejected outright. Index n refers to action consolidation row n minus 1.
            // Example: index 3 is checked against the row at position 2.
            if (index == 0)
            {
                return false;
            }    

            foreach (FeatureNode node in actionConsolidationRecset)
            {
                // Each node's position comes from IndexOf in its own parent recordset, not from a
                // loop counter.
                if (index - 1 == ((node.Parent) as Recordset).IndexOf(node))
                {
                    // A row is valid only if its type is ActionConsolidation, the action is
                    // allowed, its siren type is DualTone or DualCombinedHowl, and its relay
                    // pattern names a light bar pattern whose relays all hold Relay1Output. Each
                    // failed test sets false.
                    if (((ActionConsolidation.General)node[CHLedAlertsSection.CHSiren1AlertProfile1Section]).RadioErgoConfigACActionType_A42871.Value == (int)ActionConsolidationType.ActionConsolidation &&
                        ((ActionConsolidation.General)node[CHLedAlertsSection.CHSiren1AlertProfile1Section]).RadioErgoConfigACGeneralActionAllowed_A36579.Value == true)
                    {
                        if (((ActionConsolidation.General)node[CHLedAlertsSection.CHSiren1AlertProfile1Section]).RadioErgoConfigACSirenType_A36584.Value == (int)ActionConsolidationSirenType.DualTone ||
                            ((ActionConsolidation.General)node[CHLedAlertsSection.CHSiren1AlertProfile1Section]).RadioErgoConfigACSirenType_A36584.Value == (int)ActionConsolidationSirenType.DualCombinedHowl)
                        {
                            // Relay pattern values are 1-based. Zero or a negative value means no
                            // pattern is chosen, and the row fails.
                            if (((ActionConsolidation.General)node[CHLedAlertsSection.CHSiren1AlertProfile1Section]).RadioErgoConfigACRelayPattern_A36582.Value <= 0)
                            {
                                applicable = false;
                            }
                            else
                            {
                                // The pattern value is turned into a 0-based row. Example: relay
                                // pattern 2 selects light bar pattern row 1.
                                int patternRowIndex = ((ActionConsolidation.General)node[CHLedAlertsSection.CHSiren1AlertProfile1Section]).RadioErgoConfigACRelayPattern_A36582.Value - 1;
                                // isReverseLighting stays false if RadioWide is missing, if the
                                // pattern table has no row at that position, or if the row is not
                                // a GeneralLightbarPatternInner. Any of these makes the index
                                // invalid.
                                bool isReverseLighting = false;
                                RadioWideRecset radioWideRecset = SeldeTro.FeatureManager.GetFeature(Feature.RadioWide) as RadioWideRecset;
                                if (radioWideRecset != null)
                                {
                                    GeneralLightbarPatternInnerRecset radWideGeneralLightBarPattern = radioWideRecset[0][RadioWideSection.RadWideGeneralLightBarPattern].EmbeddedRecset as GeneralLightbarPatternInnerRecset;
                                    // The bounds check guards the indexer. Example: with a pattern
                                    // table of one row, relay pattern 2 gives row 1, which is out
                                    // of range and leaves false.
                                    if (radWideGeneralLightBarPattern.Count > patternRowIndex)
                                    {
                                        if (radWideGeneralLightBarPattern[patternRowIndex] != null)
                                        {
                                            GeneralLightbarPatternInner current = radWideGeneralLightBarPattern[patternRowIndex] as GeneralLightbarPatternInner;
                                            if (current != null)
                                            {
                                                GeneralLightbarPatternInnerSection recSection = current.GeneralLightbarPatternInnerSection;
                                                // All ten relays must equal Relay1Output. The &=
                                                // chain means a single relay with another value is
                                                // enough to fail.
                                                isReverseLighting = recSection.RadWideGenLightBarPatternRelay1_A36506.Value == (int)RelayOutputStates.Relay1Output;
                                                isReverseLighting &= recSection.RadWideGenLightBarPatternRelay2_A36507.Value == (int)RelayOutputStates.Relay1Output;
                                                isReverseLighting &= recSection.RadWideGenLightBarPatternRelay3_A36508.Value == (int)RelayOutputStates.Relay1Output;
                                                isReverseLighting &= recSection.RadWideGenLightBarPatternRelay4_A36509.Value == (int)RelayOutputStates.Relay1Output;
                                                isReverseLighting &= recSection.RadWideGenLightBarPatternRelay5_A36510.Value == (int)RelayOutputStates.Relay1Output;
                                                isReverseLighting &= recSection.RadWideGenLightBarPatternRelay6_A36511.Value == (int)RelayOutputStates.Relay1Output;
                                                isReverseLighting &= recSection.RadWideGenLightBarPatternRelay7_A36512.Value == (int)RelayOutputStates.Relay1Output;
                                                isReverseLighting &= recSection.RadWideGenLightBarPatternRelay8_A36513.Value == (int)RelayOutputStates.Relay1Output;
                                                isReverseLighting &= recSection.RadWideGenLightBarPatternRelay9_A36515.Value == (int)RelayOutputStates.Relay1Output;
                                                isReverseLighting &= recSection.RadWideGenLightBarPatternRelay10_A36516.Value == (int)RelayOutputStates.Relay1Output;
                                            }
                                        }
                                    }
                                }

                                // Only the row at index minus one sets the result. Each row is
                                // still visited, so the whole recordset is scanned on every call.
                                applicable = isReverseLighting;
                            }
                        }
                        else
                        {
                            applicable = false;
                        }
                    }
                    else
                    {
                        applicable = false;
                    }
                }
            }

            return applicable; 
        }

        /// <summary>
        /// Call back function for Trunking button feature valid condition for O3
        /// </summary>
        /// <param name="self">Requester acp feature section for Trunking button</param>
        /// <param name="index">Index of the value which get selected in list</param>
        /// <returns>bool true if passed the constraint otherwise false</returns>
        internal static bool conDataBtnTrkFeatureValid(
            IAcpFeatureSection self,
            int index)
        {
            // The conventional feature of the same row is looked up. O2 and any other section
            // leave it null, and every trunking entry is then valid.
            AcpListField convButtonFeature = null;
            switch (self.FeatureSectionId)
            {
                case ControlHeadO3Section.CntrlHeadO3ConventionalDataButtonFeature:
                    convButtonFeature = (self as DataButtonInnerSection).CntrlHeadO3ConventionalO3DatatButtonFeature_A22595;
                    break;
                case ControlHeadO7Section.RadErgoCfgCtrlHeadO7DataButtonLookUpCnvFeature:
                    convButtonFeature = (self as O7DataButtonInnerSection).RadErgCtrlHeadO7DataButtonCnvFeature_A41299;
                    break;
                case ControlHeadO9Section.RadErgoCfgCtrlHeadO9DataButtonLookUpCnvFeature:
                    convButtonFeature = (self as O9DataButtonInnerSection).RadErgCtrlHeadO9DataButtonCnvFeature_A36528;
                    break;
                case KeypadMicAndAccessoriesSection.KMButtonDataButtonConvFeature:
                    convButtonFeature = (self as KeypadMicAndAccessories.DataButtonInnerSection).RadErgoCfgKMConventionalKMDatatButtonFeature_A22603;
                    break;
            }

            // RadioWide is read before the null check below and is used only by the LGH and
            // fallback branches.
            RadioWide.RadioWide radioWide = FeatureManager.GetFeature(Feature.RadioWide)[0] as RadioWide.RadioWide;
            if (convButtonFeature != null)
            {
                // ChanHardKey_A5226 and FeaturelessDataConventionalControl_A5212 lock the trunking
                // list to that same value. This matches the copy made by ConSyncCnvDataBtnFeature.
                if (convButtonFeature.Value == (int)CHO3Features.Features_CntrlHeadO3ChanHardKey_A5226)
                {
                    return index == (int)CHO3Features.Features_CntrlHeadO3ChanHardKey_A5226;
                }
                else if (convButtonFeature.Value == (int)CHO3Features.FeaturelessDataConventionalControl_A5212)
                {
                    return index == (int)CHO3Features.FeaturelessDataConventionalControl_A5212;
                }
                else if (convButtonFeature.Value == (int)LGHFeatures.FeaturelessDataConventionalControl_A5234)
                {
                    // For LGH A5234, the lock applies only with a nonzero dual radio selection.
                    // With selection zero, any entry except the two O3 special values is allowed,
                    // and the value is not locked.
                    if (radioWide.DualRadio.RadWideDualRadioSelection_A42236.Value != 0)
                    {
                        return index == (int)LGHFeatures.FeaturelessDataConventionalControl_A5234;
                    }
                    else
                    {
                        return (index != (int)CHO3Features.Features_CntrlHeadO3ChanHardKey_A5226 && index != (int)CHO3Features.FeaturelessDataConventionalControl_A5212);
                    }
                }
                else
                {
                    // For an ordinary conventional value, the two O3 special values are barred
                    // from the trunking list. With a nonzero selection A5234 is barred too.
                    // Example: selection 1 rejects A5234, A5226 and A5212 and accepts everything
                    // else.
                    if (radioWide.DualRadio.RadWideDualRadioSelection_A42236.Value != 0)
                    {
                        return (index != (int)LGHFeatures.FeaturelessDataConventionalControl_A5234 && index != (int)CHO3Features.Features_CntrlHeadO3ChanHardKey_A5226 && index != (int)CHO3Features.FeaturelessDataConventionalControl_A5212);
                    }
                    else
                    {
                        return (index != (int)CHO3Features.Features_CntrlHeadO3ChanHardKey_A5226 && index != (int)CHO3Features.FeaturelessDataConventionalControl_A5212);
                    }
                }
            }

            // Reached only when no conventional field was found, so unhandled sections accept
            // every index.
            return true;
        }

        /// <summary>
        /// Call back function for Conventional button feature valid condition for O3
        /// </summary>
        /// <param name="self">Requester acp feature section for Conventional button</param>
        /// <param name="index">Index of the value which get selected in list</param>
        /// <returns>bool true if passed the constraint otherwise false</returns>
        internal static bool conDataBtnConvFeatureValid(
            IAcpFeatureSection self,
            int index)
        {
            RadioWide.RadioWide radioWide = FeatureManager.GetFeature(Feature.RadioWide)[0] as RadioWide.RadioWide;
            // Only FeaturelessDataConventionalControl_A5212 under a zero dual radio selection is
            // rejected. A null RadioWide record lets every index through, and with a nonzero
            // selection every index is accepted.
            if (radioWide != null && radioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == 0 && index == (int)CHO3Features.FeaturelessDataConventionalControl_A5212)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true when Standalone Radio/System is Selected in Operation Mode
        /// </summary>
        /// <param name="self">Control which called this method</param>
        /// <returns>Returns true when Standalone Radio/System is Selected in Operation Mode</returns>
        internal static bool ConStandaloneRadioSystemEnableApp(IAcpFeatureSection self)
        {
            IAcpFeatureSection parentContainerFeatureSection = self.ParentRecset.ParentSection.Parent as IAcpFeatureSection;
            RadioWide.RadioWide radioWideSection = FeatureManager.GetFeature(Feature.RadioWide)[0] as RadioWide.RadioWide;
            // The result is true exactly when the dual radio selection is zero; any nonzero
            // selection gives false. RadioWide must have a first record, because the cast result
            // is dereferenced.
            return (radioWideSection.DualRadio.RadWideDualRadioSelection_A42236.Value == 0);
        }
    }
}
