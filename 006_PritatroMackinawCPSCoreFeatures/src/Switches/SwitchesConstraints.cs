using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using SeldeTro;
using SeldeTro.UndoRedo;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.Buttons;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7;
using Pritatro.MackinawCPS.CoreFeatures.RemoteSpeakerMic;
using Pritatro.MackinawCPS.CoreFeatures.SmartKeyFob;
using System;

namespace Pritatro.MackinawCPS.CoreFeatures.Switches
{
    using MenuItems = Pritatro.MackinawCPS.CoreFeatures.MenuItems.MenuItems;
    using ControlHeadO2 = Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2.ControlHeadO2;

    /// <summary>
    /// The class has no fields; each function reads the feature tree through self or FeatureManager
    /// when it is called. In every validity function retVal starts true, so any index without its
    /// own case falls to default and is accepted. The cases either assign retVal from a comparison
    /// or only ever set it to false.
    /// </summary>
    public static class SwitchesConstraints
    {
        // define constraint operations here
        // first argument is the section,
        // second argument if any is the value required for checking the constraint expression
        #region CModeSwitchesConstraint  Constraint Methods

        // using ConventionalSwitches.ConSwitchesCnvPos1

        internal static bool ConSwitchesCnvPos1(IAcpFeatureSection self, int index)
        {
            #region Local Variables
            // Returns whether index may be chosen for conventional position 1. self must be the
            // ConventionalSwitches section: with any other type the as cast yields null and the
            // first member access throws NullReferenceException. Inside a case the result is built
            // in stages. A comparison against the sibling positions runs first, then the button,
            // fob and menu scans, each guarded by if (retVal) so that later scans are skipped once
            // a conflict is found.
            ConventionalSwitches AnalogueGroupFeature = self as ConventionalSwitches;
            bool retVal = true;

            // Only positions 2 to 5 are read here; position 1 itself is never compared against the
            // candidate.
            AcpListField Position2 = AnalogueGroupFeature.SwitchConventionalSwitchesPosition2_A7735;
            AcpListField Position3 = AnalogueGroupFeature.SwitchConventionalSwitchesPosition3_A7737;
            AcpListField Position4 = AnalogueGroupFeature.SwitchConventionalSwitchesPosition4_A21530;
            AcpListField Position5 = AnalogueGroupFeature.SwitchConventionalSwitchesPosition5_A21531;
            // RadWideFeaturesNFPACompliant is reached through RefRadioWide and on its own decides
            // the NfpaSwtchesConv case below.
            AcpField<bool> NfpaFeature = AnalogueGroupFeature.RefRadioWide.Features.RadWideFeaturesNFPACompliant;
            // These lookups run for every index before the switch, even for cases that never use
            // them. So the SWITCHES, BUTTONS, SMARTKEY and REMOTESPEAKERMIC features must each
            // yield a recordset whose record 0 holds the embedded recordset; if a lookup gives
            // null, the indexer call on it throws NullReferenceException.
            IAcpRecordset RotaryControl_Feature = FeatureManager.GetFeature(FeatureID.SWITCHES) as SwitchesRecset;
            // The embedded recordset id is passed through Convert.ToInt32 before it indexes the
            // record. _rotaryControl is used only by the ZoneSelectorOption and
            // ChannelSelectorOption cases, which read its first record.
            RotaryControlInnerRecset _rotaryControl = (RotaryControl_Feature[0][Convert.ToInt32(IDs.SWITCHES_ROTARYCONTROL_RECORDSET)].EmbeddedRecset) as RotaryControlInnerRecset;

            IAcpRecordset PortableButton_Feature = FeatureManager.GetFeature(FeatureID.BUTTONS) as ButtonsRecset;
            PortableButtonInnerRecset _portableButton = (PortableButton_Feature[0][Convert.ToInt32(IDs.PORTABLE_BUTTON_RECORDSET)].EmbeddedRecset) as PortableButtonInnerRecset;

            IAcpRecordset SmartKeyFob_Feature = FeatureManager.GetFeature(FeatureID.SMARTKEY) as SmartKeyFobRecset;
            SmartKeyFobButtonTableInnerRecset smartkeyfobTable = (SmartKeyFob_Feature[0][Convert.ToInt32(IDs.SmartKeyFobButtonTable)].EmbeddedRecset) as SmartKeyFobButtonTableInnerRecset;

            IAcpRecordset remoteSpeakerMic_Feature = FeatureManager.GetFeature(FeatureID.REMOTESPEAKERMIC) as RemoteSpeakerMicRecset;
            RSMButtonInnerRecset _remoteSpeakerMicButton = (remoteSpeakerMic_Feature[0][Convert.ToInt32(IDs.REMOTESPEAKERMIC_BUTTON_RECORDSET)].EmbeddedRecset) as RSMButtonInnerRecset;

            // rotarySelected stays 0 when the rotary recordset has no records, so the selector
            // cases then compare the candidate with 0 instead of a stored rotary choice.
            int rotarySelected = 0;
            #endregion Local Variables

            // index is compared with DropDownItem members cast to int, so the caller must pass
            // values from that same numbering.
            switch (index)
            {
                #region cCoreConvMackDir
                case (int)DropDownItem.Dir:
                    // This reads SwitchConventionalSwitchesPosition2_A7735 directly, the same
                    // field as the Position2 local. Example: with Position4 already at Dir, the
                    // third operand is false, retVal becomes false before any table is read, and
                    // every if (retVal) guard below then skips its scan.
                    retVal = ((AnalogueGroupFeature.SwitchConventionalSwitchesPosition2_A7735.Value != (int)DropDownItem.Dir) &&
                                (Position3.Value != (int)DropDownItem.Dir) &&
                                (Position4.Value != (int)DropDownItem.Dir) &&
                                (Position5.Value != (int)DropDownItem.Dir));

                    // Each table scan runs only while retVal is still true, so the first conflict
                    // found decides the result and the remaining tables are not read.
                    if (retVal)
                    {
                        // Every portable button record is visited and a match only sets retVal to
                        // false. Later records cannot set it back to true, so the result holds
                        // without a break.
                        foreach (FeatureNode node in _portableButton)
                        {
                            if (((node[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnGeneralConventionalFeature_A19544).Value
                                == (int)DropDownItem.Dir)
                            {
                                retVal = false;
                            }
                        }
                    }
                    // Remote speaker mic buttons are compared on their conventional feature field
                    // only, as the portable buttons are for Dir.
                    if (retVal)
                    {
                        // Each node is indexed with IDs.RSM_BUTTON and cast to
                        // RSMButtonInnerSection; a node of another type would make the cast null
                        // and the field access throw.
                        foreach (FeatureNode node in _remoteSpeakerMicButton)
                        {
                            if (((node[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlConventionalFeature_A19640).Value
                                == (int)DropDownItem.Dir)
                            {
                                retVal = false;
                            }
                        }
                    }
                    // Smart key fob rows are the third source of a Dir assignment; unlike the two
                    // loops above, this loop breaks on the first matching row.
                    if (retVal)
                    {
                        // The fob node is cast to IAcpFeatureNode before indexing with
                        // IDs.SmartKeyFobButtonTableInnerNode; only the conventional fob feature
                        // is compared for Dir.
                        foreach (FeatureNode node in smartkeyfobTable)
                        {
                            if ((((node as IAcpFeatureNode)[(int)IDs.SmartKeyFobButtonTableInnerNode] as SmartKeyFobButtonTableInnerSection).RadErgoCfgFobConventionalFeature_A41574).Value
                                == (int)DropDownItem.Dir)
                            {
                                retVal = false;
                                break;
                            }
                        }
                    }
                    // The menu check is skipped when the MENUITEMS feature is missing or empty,
                    // and also when IsMobile() returns true. In those cases Dir is judged only by
                    // the position and button checks above.
                    if (retVal)
                    {
                        IAcpRecordset menuRecordset = FeatureManager.GetFeature(FeatureID.MENUITEMS);
                        if (menuRecordset != null && menuRecordset.Count != 0)
                        {
                            // Only record 0 of the menu items feature is used. Entries are matched
                            // by ItemName against AcgResources.ID_DIR, and for Dir only the
                            // conventional selected-items list is read.
                            MenuItems menuItem = menuRecordset[0] as MenuItems;
                            if (!(ConstraintHelper.UtilityMack.IsMobile()))
                            {
                                    for (int i = 0; i < menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items[i].ItemName == AcgResources.ID_DIR)
                                        {
                                            retVal = false;
                                        }
                                    }                              
                            }
                        }
                    }
                    break;
                #endregion cCoreConvMackDir
                #region cCoreConvMackScan
                // Scan is tested against both the conventional and the trunking assignments of
                // every table below, whereas Dir looks only at conventional ones.
                case (int)DropDownItem.Scan:
                    retVal = ((AnalogueGroupFeature.SwitchConventionalSwitchesPosition2_A7735.Value != (int)DropDownItem.Scan) &&
                                (Position3.Value != (int)DropDownItem.Scan) &&
                                (Position4.Value != (int)DropDownItem.Scan) &&
                                (Position5.Value != (int)DropDownItem.Scan));

                    if (retVal)
                    {
                        // For Scan the menu check runs before the button scans and covers both
                        // selected-item lists. An ID_SCAN entry in either list refuses the
                        // candidate when IsMobile() is false.
                        SeldeTro.IAcpRecordset menuRecordset = SeldeTro.FeatureManager.GetFeature(FeatureID.MENUITEMS);
                        if (menuRecordset != null && menuRecordset.Count != 0)
                        {
                            MenuItems menuItem = menuRecordset[0] as MenuItems;
                            if (!(ConstraintHelper.UtilityMack.IsMobile()))
                            {            
                                    for (int i = 0; i < menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items[i].ItemName == AcgResources.ID_SCAN)
                                        {
                                            retVal = false;
                                        }
                                    }
                                    for (int i = 0; i < menuItem.General.DispMenuTrunkingSelectedMenuItems_A21735.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuTrunkingSelectedMenuItems_A21735.Items[i].ItemName == AcgResources.ID_SCAN)
                                        {
                                            retVal = false;
                                        }
                                    }
                                
                            }
                        }
                    }
                    // The button scans run only if neither the sibling positions nor the menu
                    // already refused Scan.
                    if (retVal)
                    {
                        // Both the conventional and the trunking feature fields of each portable
                        // button are compared; either one holding Scan is enough to refuse the
                        // candidate.
                        foreach (FeatureNode node in _portableButton)
                        {
                            if (((node[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnGeneralConventionalFeature_A19544).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }

                            if (((node[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnTrunkingPortableButtonFeature_A19546).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                        }
                    }
                    // The fob table is read only if no portable button held Scan.
                    if (retVal)
                    {
                        // Within one fob row the conventional field is tested before the trunking
                        // field, and the loop stops at the first row where either holds Scan.
                        foreach (FeatureNode node in smartkeyfobTable)
                        {
                            if ((((node as IAcpFeatureNode)[(int)IDs.SmartKeyFobButtonTableInnerNode] as SmartKeyFobButtonTableInnerSection).RadErgoCfgFobConventionalFeature_A41574).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                                break;
                            }
                            if ((((node as IAcpFeatureNode)[(int)IDs.SmartKeyFobButtonTableInnerNode] as SmartKeyFobButtonTableInnerSection).RadErgoCfgFobTrunkingFeature_A41575).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                                break;
                            }
                        }
                    }
                    // The remote speaker mic table is the last source checked for Scan, and only
                    // while no earlier source has refused it.
                    if (retVal)
                    {
                        // As with the portable buttons, both feature fields of each remote speaker
                        // mic button are compared and the loop runs to the end.
                        foreach (FeatureNode node in _remoteSpeakerMicButton)
                        {

                            if (((node[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlConventionalFeature_A19640).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                            if (((node[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlTrunkingFeature_A19742).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                        }
                    }
                    break;
                #endregion cCoreConvMackScan
                #region cCoreConvMackTxInh
                // Inhibit has no sibling-position or button check. retVal keeps its initial true
                // and falls only when IsMobile() is false and the conventional or trunking
                // selected-items list holds an entry named ID_TXIN.
                case (int)DropDownItem.Inhibit:
                    {
                       
                        IAcpRecordset menuRecordset = FeatureManager.GetFeature(FeatureID.MENUITEMS);
                        if (menuRecordset != null && menuRecordset.Count != 0)
                        {
                            MenuItems menuItem = menuRecordset[0] as MenuItems;
                            if (!(ConstraintHelper.UtilityMack.IsMobile()))
                            {                             
                                    for (int i = 0; i < menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items[i].ItemName == AcgResources.ID_TXIN)
                                        {
                                            retVal = false;
                                        }
                                    }
                                    for (int i = 0; i < menuItem.General.DispMenuTrunkingSelectedMenuItems_A21735.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuTrunkingSelectedMenuItems_A21735.Items[i].ItemName == AcgResources.ID_TXIN)
                                        {
                                            retVal = false;
                                        }
                                    }
                                
                            }
                        }
                        break;
                    }
                #endregion cCoreConvMackTxInh
                #region cCoreConvMackAuxMode1
                // AuxMode1 and, in the next case, AuxMode2 are never accepted for conventional
                // position 1.
                case (int)DropDownItem.AuxMode1:
                    retVal = false;
                    break;
                #endregion cCoreConvMackAuxMode1
                #region cCoreConvMackAuxMode2
                case (int)DropDownItem.AuxMode2:
                    retVal = false;
                    break;
                #endregion cCoreConvMackAuxMode2
                #region cDirRadarMarsConv
                // NfpaSwtchesConv is accepted exactly when the radio-wide NFPA compliant flag is
                // true; no position or table is consulted.
                case (int)DropDownItem.NfpaSwtchesConv:
                    retVal = NfpaFeature.Value;
                    break;
                #endregion cDirRadarMarsConv
                #region rsmConventionalZoneSelectorOption
                case (int)DropDownItem.ZoneSelectorOption:
                    // The rotary choice comes from the record at index 0. The loop asks each
                    // node's Recordset for its IndexOf and stops at the first node whose index is
                    // 0, so later rotary records are ignored.
                    foreach (IAcpFeatureNode nodeRef in _rotaryControl)
                    {
                        // The node's Parent must be a Recordset; otherwise refrecordset is null
                        // and the IndexOf call throws.
                        Recordset refrecordset = nodeRef.Parent as Recordset;
                        int intRefIndex = refrecordset.IndexOf(nodeRef);

                        if (intRefIndex == 0)
                        {
                            rotarySelected = ((nodeRef[(int)IDs.SWITCHES_ROTARYCONTROL] as RotaryControlInnerSection).SwitchGeneralRotaryControl_A8984).Value;
                            break;
                        }
                    }

                    // Example: with rotary record 0 or Position3 at ZoneSelectorOption, the
                    // candidate is refused. Positions 2, 4 and 5 are not compared for this value
                    // in this method.
                    retVal = ((rotarySelected != (int)DropDownItem.ZoneSelectorOption) &&
                                  (Position3.Value != (int)DropDownItem.ZoneSelectorOption));
                    break;
                #endregion rsmConventionalZoneSelectorOption
                #region rsmConventionalChannelSelectorOption
                // Mirrors the zone case for ChannelSelectorOption, again against rotary record 0
                // and Position3 only.
                case (int)DropDownItem.ChannelSelectorOption:
                    foreach (IAcpFeatureNode nodeRef in _rotaryControl)
                    {
                        Recordset refrecordset = nodeRef.Parent as Recordset;
                        int intRefIndex = refrecordset.IndexOf(nodeRef);

                        if (intRefIndex == 0)
                        {
                            rotarySelected = ((nodeRef[(int)IDs.SWITCHES_ROTARYCONTROL] as RotaryControlInnerSection).SwitchGeneralRotaryControl_A8984).Value;
                            break;
                        }
                    }

                    retVal = ((rotarySelected != (int)DropDownItem.ChannelSelectorOption) &&
                                  (Position3.Value != (int)DropDownItem.ChannelSelectorOption));
                    break;
                #endregion rsmConventionalChannelSelectorOption
                #region cCoreConvMackScnLck
                // ScnLck is refused only through the menu: when IsMobile() is false, an ID_SCNL
                // entry in the conventional selected-items list blocks it. The conventional
                // position methods never read the trunking list for this value.
                case (int)DropDownItem.ScnLck:
                    {
                        SeldeTro.IAcpRecordset menuRecordset = SeldeTro.FeatureManager.GetFeature(FeatureID.MENUITEMS);
                        if (menuRecordset != null && menuRecordset.Count != 0)
                        {
                            MenuItems menuItem = menuRecordset[0] as MenuItems;
                            if (!(ConstraintHelper.UtilityMack.IsMobile()))
                            {                            
                                    for (int i = 0; i < menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items[i].ItemName == AcgResources.ID_SCNL)
                                        {
                                            retVal = false;
                                        }
                                    }
                                
                            }
                        }
                    }
                    break;
                #endregion cCoreConvMackScnLck
                #region cRadErgoWideAdvancedSideButtonsLockEnable
                case (int)DropDownItem.ConSideButtonsLockEnable:
                    {
                        // When the side-buttons lock flag is false the case leaves retVal true.
                        // When it is true, the candidate is refused if any remote speaker mic or
                        // portable button has a conventional BCO other than noBCO together with
                        // the conventional feature Mute. Example: a button with a BCO set and
                        // feature Mute refuses it, while the same button with noBCO does not.
                        if ((AnalogueGroupFeature.RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.Value) == true)
                        {
                            // This loop walks _remoteSpeakerMicButton and breaks at the first
                            // button that meets both the BCO and the Mute condition.
                            foreach (IAcpFeatureNode portableButtonnode in _remoteSpeakerMicButton)
                            {
                                if ((((portableButtonnode[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMConventionalBCO_A19639).Value
                                    != (int)SwitchBCO.noBCO) && (((portableButtonnode[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlConventionalFeature_A19640).Value
                                    == (int)DropDownItem.Mute))
                                {
                                    retVal = false;
                                    break;
                                }
                            }

                            // The portable button scan uses ButtonBCO.noBCO rather than
                            // SwitchBCO.noBCO, and it runs only if no remote speaker mic button
                            // conflicted.
                            if (retVal)
                            {
                                foreach (IAcpFeatureNode portableButtonnode in _portableButton)
                                {
                                    if ((((portableButtonnode[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnGeneralConventionalBCO_A19543).Value
                                        != (int)ButtonBCO.noBCO) && (((portableButtonnode[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnGeneralConventionalFeature_A19544).Value
                                        == (int)DropDownItem.Mute))
                                    {
                                        retVal = false;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    break;
                #endregion cRadErgoWideAdvancedSideButtonsLockEnable

                // Values such as Token have no case here and are accepted.
                default:
                    break;
            }
            return retVal;
        }
        
            #endregion CModeSwitchesConstraint  Constraint Methods

        // using ConventionalSwitches.ConSwitchesCnvPos2

        internal static bool ConSwitchesCnvPos2(IAcpFeatureSection self, int index)
        {
            #region Local Variables
            // Returns whether index may be chosen for conventional position 2. Besides the
            // duplicate checks shared with position 1, several values are accepted only when
            // conventional position 1 and trunking positions 1 and 2 already hold the partner
            // value. ConSyncPosAToSwitchTblAndDriveCnvPosBAndTrkPosAPosB queues that partner state
            // when position 1 takes one of its linked values.
            ConventionalSwitches AnalogueGroupFeature = self as ConventionalSwitches;
            // self.Parent must be the Switches section, because the trunking fields are read from
            // its TrunkingSwitches member.
            Switches section = self.Parent as Switches;
            bool retVal = true;

            AcpListField Position1 = AnalogueGroupFeature.SwitchConventionalSwitchesPosition1_A7734;
            AcpListField Position3 = AnalogueGroupFeature.SwitchConventionalSwitchesPosition3_A7737;
            AcpListField Position4 = AnalogueGroupFeature.SwitchConventionalSwitchesPosition4_A21530;
            AcpListField Position5 = AnalogueGroupFeature.SwitchConventionalSwitchesPosition5_A21531;
            // Trunking positions 1 and 2 are read only by the linked-value cases below.
            AcpListField trunkPosition1 = section.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466;
            AcpListField trunkPosition2 = section.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467;
            AcpField<bool> NfpaFeature = AnalogueGroupFeature.RefRadioWide.Features.RadWideFeaturesNFPACompliant;

            // As in ConSwitchesCnvPos1 these lookups run for every index. There is no rotary
            // lookup, because no case in this method reads the rotary control.
            IAcpRecordset PortableButton_Feature = FeatureManager.GetFeature(FeatureID.BUTTONS) as ButtonsRecset;
            PortableButtonInnerRecset _portableButton = (PortableButton_Feature[0][Convert.ToInt32(IDs.PORTABLE_BUTTON_RECORDSET)].EmbeddedRecset) as PortableButtonInnerRecset;

            IAcpRecordset remoteSpeakerMic_Feature = FeatureManager.GetFeature(FeatureID.REMOTESPEAKERMIC) as RemoteSpeakerMicRecset;
            RSMButtonInnerRecset _remoteSpeakerMicButton = (remoteSpeakerMic_Feature[0][Convert.ToInt32(IDs.REMOTESPEAKERMIC_BUTTON_RECORDSET)].EmbeddedRecset) as RSMButtonInnerRecset;

            IAcpRecordset SmartKeyFob_Feature = FeatureManager.GetFeature(FeatureID.SMARTKEY) as SmartKeyFobRecset;
            SmartKeyFobButtonTableInnerRecset smartkeyfobTable = (SmartKeyFob_Feature[0][Convert.ToInt32(IDs.SmartKeyFobButtonTable)].EmbeddedRecset) as SmartKeyFobButtonTableInnerRecset;

            #endregion Local Variables

            switch (index)
            {
                #region cCoreConvMackDir
                case (int)DropDownItem.Dir:
                    // Dir follows the same sequence as in ConSwitchesCnvPos1, with position 1
                    // taking the place of position 2 among the compared siblings.
                    retVal = ((AnalogueGroupFeature.SwitchConventionalSwitchesPosition1_A7734.Value != (int)DropDownItem.Dir) &&
                                (Position3.Value != (int)DropDownItem.Dir) &&
                                (Position4.Value != (int)DropDownItem.Dir) &&
                                (Position5.Value != (int)DropDownItem.Dir));
                    if (retVal)
                    {
                        foreach (FeatureNode node in _portableButton)
                        {
                            if (((node[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnGeneralConventionalFeature_A19544).Value
                                == (int)DropDownItem.Dir)
                            {
                                retVal = false;
                            }
                        }
                    }
                    if (retVal)
                    {
                        foreach (FeatureNode node in _remoteSpeakerMicButton)
                        {
                            if (((node[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlConventionalFeature_A19640).Value
                                == (int)DropDownItem.Dir)
                            {
                                retVal = false;
                            }
                        }
                    }
                    
                    if (retVal)
                    {
                        foreach (FeatureNode node in smartkeyfobTable)
                        {
                            if ((((node as IAcpFeatureNode)[(int)IDs.SmartKeyFobButtonTableInnerNode] as SmartKeyFobButtonTableInnerSection).RadErgoCfgFobConventionalFeature_A41574).Value
                                == (int)DropDownItem.Dir)
                            {
                                retVal = false;
                                break;
                            }
                        }
                    }
                    if (retVal)
                    {
                        // The Dir menu check uses only the conventional selected-items list, and
                        // only when IsMobile() is false.
                        IAcpRecordset menuRecordset = FeatureManager.GetFeature(FeatureID.MENUITEMS);
                        if (menuRecordset != null && menuRecordset.Count != 0)
                        {
                            MenuItems menuItem = menuRecordset[0] as MenuItems;
                            if (!(ConstraintHelper.UtilityMack.IsMobile()))
                            {
                                    for (int i = 0; i < menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items[i].ItemName == AcgResources.ID_DIR)
                                        {
                                            retVal = false;
                                        }
                                    }
                                
                            }
                        }
                    }
                    break;
                #endregion cCoreConvMackDir
                #region cCoreConvMackScan
                case (int)DropDownItem.Scan:
                    // Scan is refused if any of positions 1, 3, 4 or 5 holds it. The menu,
                    // portable, fob and remote speaker mic checks then repeat over both
                    // conventional and trunking assignments.
                    retVal = ((AnalogueGroupFeature.SwitchConventionalSwitchesPosition1_A7734.Value != (int)DropDownItem.Scan) &&
                                (Position3.Value != (int)DropDownItem.Scan) &&
                                (Position4.Value != (int)DropDownItem.Scan) &&
                                (Position5.Value != (int)DropDownItem.Scan));

                    if (retVal)
                    {
                        SeldeTro.IAcpRecordset menuRecordset = SeldeTro.FeatureManager.GetFeature(FeatureID.MENUITEMS);
                        if (menuRecordset != null && menuRecordset.Count != 0)
                        {
                            MenuItems menuItem = menuRecordset[0] as MenuItems;
                            if (!(ConstraintHelper.UtilityMack.IsMobile()))
                            {                          
                                    for (int i = 0; i < menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items[i].ItemName == AcgResources.ID_SCAN)
                                        {
                                            retVal = false;
                                        }
                                    }
                                    for (int i = 0; i < menuItem.General.DispMenuTrunkingSelectedMenuItems_A21735.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuTrunkingSelectedMenuItems_A21735.Items[i].ItemName == AcgResources.ID_SCAN)
                                        {
                                            retVal = false;
                                        }
                                    }
                                
                            }
                        }
                    }
                    if (retVal)
                    {
                        foreach (FeatureNode node in _portableButton)
                        {
                            if (((node[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnGeneralConventionalFeature_A19544).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }

                            if (((node[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnTrunkingPortableButtonFeature_A19546).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                        }
                    }
                    if (retVal)
                    {
                        // The fob loop variable is typed IAcpFeatureNode here, so the indexer is
                        // used without the extra cast; the two Scan comparisons are the same as in
                        // ConSwitchesCnvPos1.
                        foreach (IAcpFeatureNode node in smartkeyfobTable)
                        {
                            if ((node[(int)IDs.SmartKeyFobButtonTableInnerNode] as SmartKeyFobButtonTableInnerSection).RadErgoCfgFobConventionalFeature_A41574.Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                                break;
                            }
                            if ((node[(int)IDs.SmartKeyFobButtonTableInnerNode] as SmartKeyFobButtonTableInnerSection).RadErgoCfgFobTrunkingFeature_A41575.Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                                break;
                            }
                        }
                    }
                    if (retVal)
                    {
                        foreach (FeatureNode node in _remoteSpeakerMicButton)
                        {

                            if (((node[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlConventionalFeature_A19640).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                            if (((node[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlTrunkingFeature_A19742).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                        }
                    }
                    break;
                #endregion cCoreConvMackScan
                #region cInOutTokenConventional
                case (int)DropDownItem.ZoneSelectorOption:
                    // ZoneSelectorOption is accepted only when conventional position 1 and
                    // trunking positions 1 and 2 all hold ZoneSelectorOption. Example: with those
                    // three fields at ZoneSelectorOption this returns true, but if trunking
                    // position 2 holds Token it returns false.
                    retVal = ((AnalogueGroupFeature.SwitchConventionalSwitchesPosition1_A7734.Value == (int)DropDownItem.ZoneSelectorOption) &&
                                  (trunkPosition1.Value == (int)DropDownItem.ZoneSelectorOption) &&
                                  (trunkPosition2.Value == (int)DropDownItem.ZoneSelectorOption));
                    break;
                #endregion cInOutTokenConventional
                #region SwitchesClbEInOutTokenConventional
                case (int)DropDownItem.ChannelSelectorOption:
                    // The same all-three rule for ChannelSelectorOption; any one of the three
                    // fields holding a different value refuses it.
                    retVal = ((AnalogueGroupFeature.SwitchConventionalSwitchesPosition1_A7734.Value == (int)DropDownItem.ChannelSelectorOption) &&
                                (trunkPosition1.Value == (int)DropDownItem.ChannelSelectorOption) &&
                                (trunkPosition2.Value == (int)DropDownItem.ChannelSelectorOption));
                    break;
                #endregion SwitchesClbEInOutTokenConventional
                #region rsmConventionalScanConvOnOff
                case (int)DropDownItem.NfpaSwtchesTrk:
                    // NfpaSwtchesTrk needs position 1 and trunking position 1 at NfpaSwtchesConv,
                    // trunking position 2 at NfpaSwtchesTrk and the NFPA compliant flag true.
                    // These are the values the position 1 sync queues for NfpaSwtchesConv.
                    retVal = ((AnalogueGroupFeature.SwitchConventionalSwitchesPosition1_A7734.Value == (int)DropDownItem.NfpaSwtchesConv) &&
                                (trunkPosition1.Value == (int)DropDownItem.NfpaSwtchesConv) &&
                                (trunkPosition2.Value == (int)DropDownItem.NfpaSwtchesTrk) &&
                                (NfpaFeature.Value == true));
                    break;
                #endregion rsmConventionalScanConvOnOff
                #region cSwitchAuxMode1Position3
                case (int)DropDownItem.AuxMode1:
                    // AuxMode1 pairs with Inhibit: position 1 and trunking position 1 must hold
                    // Inhibit and trunking position 2 must hold AuxMode1, as the Inhibit branch of
                    // the position 1 sync sets them.
                    retVal = ((AnalogueGroupFeature.SwitchConventionalSwitchesPosition1_A7734.Value == (int)DropDownItem.Inhibit) &&
                                  (trunkPosition1.Value == (int)DropDownItem.Inhibit) &&
                                  (trunkPosition2.Value == (int)DropDownItem.AuxMode1));
                    break;
                #endregion cSwitchAuxMode1Position3
                #region cSwitchAuxMode2Position4
                case (int)DropDownItem.AuxMode2:
                    // AuxMode2 pairs with SaOptionCore in the same way: SaOptionCore on position 1
                    // and trunking position 1, AuxMode2 on trunking position 2.
                    retVal = ((AnalogueGroupFeature.SwitchConventionalSwitchesPosition1_A7734.Value == (int)DropDownItem.SaOptionCore) &&
                                    (trunkPosition1.Value == (int)DropDownItem.SaOptionCore) &&
                                    (trunkPosition2.Value == (int)DropDownItem.AuxMode2));
                    break;
                #endregion cSwitchAuxMode2Position4
                #region cSwitchConnventionalDirPosition5
                // Inhibit and SaOptionCore are always refused for position 2. ConSwitchesCnvPos1
                // accepts Inhibit subject to its menu check and, having no SaOptionCore case,
                // accepts SaOptionCore.
                case (int)DropDownItem.Inhibit:
                    retVal = false;
                    break;
                #endregion cSwitchConnventionalDirPosition5
                #region cSwitchConnventionalScnPosition6
                case (int)DropDownItem.SaOptionCore:
                    retVal = false;
                    break;
                #endregion cSwitchConnventionalScnPosition6
                #region cCoreConvMackScnLck
                // Same ScnLck rule as for position 1: only the conventional menu list is read.
                case (int)DropDownItem.ScnLck:
                {
                    SeldeTro.IAcpRecordset menuRecordset = SeldeTro.FeatureManager.GetFeature(FeatureID.MENUITEMS);
                    if (menuRecordset != null && menuRecordset.Count != 0)
                    {
                        MenuItems menuItem = menuRecordset[0] as MenuItems;
                        if (!(ConstraintHelper.UtilityMack.IsMobile()))
                        {
                                for (int i = 0; i < menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items.Count; i++)
                                {
                                    if (menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items[i].ItemName == AcgResources.ID_SCNL)
                                    {
                                        retVal = false;
                                    }
                                }                           
                        }
                    }
                    break;
                }
                #endregion cCoreConvMackScnLck
                #region cRadErgoWideAdvancedSideButtonsLockEnable
                // Same side-buttons rule as position 1. As for position 1, the toggle-switch lock
                // flag is not consulted, unlike positions 3 to 5.
                case (int)DropDownItem.ConSideButtonsLockEnable:
                    {
                        if ((AnalogueGroupFeature.RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.Value) == true)
                        {
                            foreach (IAcpFeatureNode portableButtonnode in _remoteSpeakerMicButton)
                            {
                                if ((((portableButtonnode[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMConventionalBCO_A19639).Value
                                    != (int)SwitchBCO.noBCO) && (((portableButtonnode[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlConventionalFeature_A19640).Value
                                    == (int)DropDownItem.Mute))
                                {
                                    retVal = false;
                                    break;
                                }
                            }

                            if (retVal)
                            {
                                foreach (IAcpFeatureNode portableButtonnode in _portableButton)
                                {
                                    if ((((portableButtonnode[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnGeneralConventionalBCO_A19543).Value
                                        != (int)ButtonBCO.noBCO) && (((portableButtonnode[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnGeneralConventionalFeature_A19544).Value
                                        == (int)DropDownItem.Mute))
                                    {
                                        retVal = false;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    break;
                #endregion cRadErgoWideAdvancedSideButtonsLockEnable

                default:
                    break;
            }
            return retVal;
        }


        /// <summary>
        /// Returns whether index may be chosen for conventional position 3, the leader of the 3-4-5
        /// group. It combines the duplicate checks of position 1 with a rotary and position 1 check
        /// for the selector values. For ConSideButtonsLockEnable it adds a refusal when the
        /// toggle-switch lock flag is set. ConSyncPosAToSwitchTblAndCnvPosBCAndTrkPosABC spreads
        /// this position's ZoneSelectorOption or ChannelSelectorOption to positions 4 and 5 and to
        /// trunking positions 3 to 5.
        /// </summary>
        internal static bool ConSwitchesCnvPos3(IAcpFeatureSection self, int index)
        {
            #region Local Variables
            ConventionalSwitches AnalogueGroupFeature = self as ConventionalSwitches;
            bool retVal = true;

            AcpListField Position1 = AnalogueGroupFeature.SwitchConventionalSwitchesPosition1_A7734;
            AcpListField Position2 = AnalogueGroupFeature.SwitchConventionalSwitchesPosition2_A7735;
            AcpListField Position4 = AnalogueGroupFeature.SwitchConventionalSwitchesPosition4_A21530;
            AcpListField Position5 = AnalogueGroupFeature.SwitchConventionalSwitchesPosition5_A21531;
            // The rotary lookup feeds the selector cases, which again read only its record 0.
            IAcpRecordset RotaryControl_Feature = FeatureManager.GetFeature(FeatureID.SWITCHES) as SwitchesRecset;
            RotaryControlInnerRecset _rotaryControl = (RotaryControl_Feature[0][Convert.ToInt32(IDs.SWITCHES_ROTARYCONTROL_RECORDSET)].EmbeddedRecset) as RotaryControlInnerRecset;

            IAcpRecordset PortableButton_Feature = FeatureManager.GetFeature(FeatureID.BUTTONS) as ButtonsRecset;
            PortableButtonInnerRecset _portableButton = (PortableButton_Feature[0][Convert.ToInt32(IDs.PORTABLE_BUTTON_RECORDSET)].EmbeddedRecset) as PortableButtonInnerRecset;

            IAcpRecordset SmartKeyFob_Feature = FeatureManager.GetFeature(FeatureID.SMARTKEY) as SmartKeyFobRecset;
            SmartKeyFobButtonTableInnerRecset smartkeyfobTable = (SmartKeyFob_Feature[0][Convert.ToInt32(IDs.SmartKeyFobButtonTable)].EmbeddedRecset) as SmartKeyFobButtonTableInnerRecset;

            IAcpRecordset remoteSpeakerMic_Feature = FeatureManager.GetFeature(FeatureID.REMOTESPEAKERMIC) as RemoteSpeakerMicRecset;
            RSMButtonInnerRecset _remoteSpeakerMicButton = (remoteSpeakerMic_Feature[0][Convert.ToInt32(IDs.REMOTESPEAKERMIC_BUTTON_RECORDSET)].EmbeddedRecset) as RSMButtonInnerRecset;

            int rotarySelected = 0;
            #endregion Local Variables


            switch (index)
            {
                #region cCoreConvErgoDir
                case (int)DropDownItem.Dir:
                    // Dir is compared with positions 1, 2, 4 and 5. The inner parentheses group
                    // the first three terms, but since every operator is &&, the grouping does not
                    // change the result.
                    retVal = (((AnalogueGroupFeature.SwitchConventionalSwitchesPosition1_A7734.Value != (int)DropDownItem.Dir) &&
                                (Position2.Value != (int)DropDownItem.Dir) &&
                                (Position4.Value != (int)DropDownItem.Dir)) &&
                                (Position5.Value != (int)DropDownItem.Dir));

                    if (retVal)
                    {
                        foreach (FeatureNode node in _portableButton)
                        {
                            if (((node[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnGeneralConventionalFeature_A19544).Value
                                == (int)DropDownItem.Dir)
                            {
                                retVal = false;
                            }
                        }
                    }
                    if (retVal)
                    {
                        foreach (FeatureNode node in _remoteSpeakerMicButton)
                        {
                            if (((node[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlConventionalFeature_A19640).Value
                                == (int)DropDownItem.Dir)
                            {
                                retVal = false;
                            }
                        }
                    }
                   
                    if (retVal)
                    {
                        foreach (FeatureNode node in smartkeyfobTable)
                        {
                            if ((((node as IAcpFeatureNode)[(int)IDs.SmartKeyFobButtonTableInnerNode] as SmartKeyFobButtonTableInnerSection).RadErgoCfgFobConventionalFeature_A41574).Value
                                == (int)DropDownItem.Dir)
                            {
                                retVal = false;
                                break;
                            }
                        }
                    }
                    // The Dir menu check reads only the conventional list and is skipped when
                    // MENUITEMS is missing or empty or when IsMobile() returns true.
                    if (retVal)
                    {
                        SeldeTro.IAcpRecordset menuRecordset = SeldeTro.FeatureManager.GetFeature(FeatureID.MENUITEMS);
                        if (menuRecordset != null && menuRecordset.Count != 0)
                        {
                            MenuItems menuItem = menuRecordset[0] as MenuItems;
                            if (!(ConstraintHelper.UtilityMack.IsMobile()))
                            {
                                    for (int i = 0; i < menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items[i].ItemName == AcgResources.ID_DIR)
                                        {
                                            retVal = false;
                                        }
                                    }
                               
                            }
                        }
                    }
                    break;
                #endregion cCoreConvErgoDir
                #region cCoreConvErgoScan
                case (int)DropDownItem.Scan:
                    // Positions 4 and 5 are joined with ||, so they block Scan only when both hold
                    // it. Example: position 4 = Scan and position 5 = Dir give (false || true) =
                    // true, so position 3 may still take Scan if positions 1 and 2 do not hold it.
                    // Positions 4 and 5 both at Scan give false.
                    retVal = ((AnalogueGroupFeature.SwitchConventionalSwitchesPosition1_A7734.Value != (int)DropDownItem.Scan) &&
                                (Position2.Value != (int)DropDownItem.Scan) &&
                                ((Position4.Value != (int)DropDownItem.Scan) ||
                                (Position5.Value != (int)DropDownItem.Scan)));

                    if (retVal)
                    {
                        SeldeTro.IAcpRecordset menuRecordset = SeldeTro.FeatureManager.GetFeature(FeatureID.MENUITEMS);
                        if (menuRecordset != null && menuRecordset.Count != 0)
                        {
                            MenuItems menuItem = menuRecordset[0] as MenuItems;
                            if (!(ConstraintHelper.UtilityMack.IsMobile()))
                            {                            
                                    for (int i = 0; i < menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items[i].ItemName == AcgResources.ID_SCAN)
                                        {
                                            retVal = false;
                                        }
                                    }
                                    for (int i = 0; i < menuItem.General.DispMenuTrunkingSelectedMenuItems_A21735.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuTrunkingSelectedMenuItems_A21735.Items[i].ItemName == AcgResources.ID_SCAN)
                                        {
                                            retVal = false;
                                        }
                                    }
                               
                            }
                        }
                    }
                    // Both feature fields of each portable button are compared, as in the other
                    // Scan cases.
                    if (retVal)
                    {
                        foreach (FeatureNode node in _portableButton)
                        {
                            if (((node[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnGeneralConventionalFeature_A19544).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                            if (((node[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnTrunkingPortableButtonFeature_A19546).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                        }
                    }

                    if (retVal)
                    {
                        foreach (IAcpFeatureNode node in smartkeyfobTable)
                        {
                            if ((node[(int)IDs.SmartKeyFobButtonTableInnerNode] as SmartKeyFobButtonTableInnerSection).RadErgoCfgFobConventionalFeature_A41574.Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                                break;
                            }
                            if ((node[(int)IDs.SmartKeyFobButtonTableInnerNode] as SmartKeyFobButtonTableInnerSection).RadErgoCfgFobTrunkingFeature_A41575.Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                                break;
                            }
                        }
                    }

                    if (retVal)
                    {
                        foreach (FeatureNode node in _remoteSpeakerMicButton)
                        {

                            if (((node[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlConventionalFeature_A19640).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                            if (((node[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlTrunkingFeature_A19742).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                        }
                    }
                    break;
                #endregion cCoreConvErgoScan
                #region rsmConvZoneSelectorOption
                case (int)DropDownItem.ZoneSelectorOption:
                    // The selector cases read rotary record 0 the same way as ConSwitchesCnvPos1.
                    foreach (IAcpFeatureNode nodeRef in _rotaryControl)
                    {
                        Recordset refrecordset = nodeRef.Parent as Recordset;
                        int intRefIndex = refrecordset.IndexOf(nodeRef);

                        if (intRefIndex == 0)
                        {
                            rotarySelected = ((nodeRef[(int)IDs.SWITCHES_ROTARYCONTROL] as RotaryControlInnerSection).SwitchGeneralRotaryControl_A8984).Value;
                            break;
                        }
                    }

                    // A selector value is refused when rotary record 0 or conventional position 1
                    // already holds it. Positions 1 and 3 and the rotary are also the three
                    // sources that the sync methods use for the labtool selector flags.
                    retVal = ((rotarySelected != (int)DropDownItem.ZoneSelectorOption) &&
                                  (Position1.Value != (int)DropDownItem.ZoneSelectorOption));
                    break;
                #endregion rsmconvZoneSelectorOption
                #region rsmConvClbEOption
                case (int)DropDownItem.ChannelSelectorOption:
                    foreach (IAcpFeatureNode nodeRef in _rotaryControl)
                    {
                        Recordset refrecordset = nodeRef.Parent as Recordset;
                        int intRefIndex = refrecordset.IndexOf(nodeRef);

                        if (intRefIndex == 0)
                        {
                            rotarySelected = ((nodeRef[(int)IDs.SWITCHES_ROTARYCONTROL] as RotaryControlInnerSection).SwitchGeneralRotaryControl_A8984).Value;
                            break;
                        }
                    }

                    // Same rule for ChannelSelectorOption, against rotary record 0 and position 1.
                    retVal = ((rotarySelected != (int)DropDownItem.ChannelSelectorOption) &&
                                  (Position1.Value != (int)DropDownItem.ChannelSelectorOption));
                    break;
                #endregion rsmConvClbEOption
                #region cSwitchAuxMode1Position3
                // AuxMode1, AuxMode2, Inhibit and SaOptionCore are all refused for position 3. The
                // 3-4-5 sync handles only ZoneSelectorOption and ChannelSelectorOption.
                case (int)DropDownItem.AuxMode1:
                    retVal = false;
                    break;
                #endregion cSwitchAuxMode1Position3
                #region cSwitchAuxMode2Position4
                case (int)DropDownItem.AuxMode2:
                    retVal = false;
                    break;
                #endregion cSwitchAuxMode2Position4
                #region cSwitchConnventionalDirPosition5
                case (int)DropDownItem.Inhibit:
                    retVal = false;
                    break;
                #endregion cSwitchConnventionalDirPosition5
                #region cSwitchConnventionalScnPosition6
                case (int)DropDownItem.SaOptionCore:
                    retVal = false;
                    break;
                #endregion cSwitchConnventionalScnPosition6
                #region cCoreConvErgoScnLck
                // ScnLck again depends only on the conventional menu list when IsMobile() is
                // false.
                case (int)DropDownItem.ScnLck:
                {
                    SeldeTro.IAcpRecordset menuRecordset = SeldeTro.FeatureManager.GetFeature(FeatureID.MENUITEMS);
                    if (menuRecordset != null && menuRecordset.Count != 0)
                    {
                        MenuItems menuItem = menuRecordset[0] as MenuItems;
                        if (!(ConstraintHelper.UtilityMack.IsMobile()))
                        {
                                for (int i = 0; i < menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items.Count; i++)
                                {
                                    if (menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items[i].ItemName == AcgResources.ID_SCNL)
                                    {
                                        retVal = false;
                                    }
                                }
                           
                        }
                    }
                    break;
                }
                #endregion cCoreConvErgoScnLck
                #region cRadErgoWideAdvancedSideButtonsLockEnable
                case (int)DropDownItem.ConSideButtonsLockEnable:
                    {
                        // The button part matches position 1: with the side-buttons lock flag set,
                        // a remote speaker mic or portable button with a conventional BCO and
                        // feature Mute refuses the candidate.
                        if ((AnalogueGroupFeature.RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.Value) == true)
                        {
                            foreach (IAcpFeatureNode portableButtonnode in _remoteSpeakerMicButton)
                            {
                                if ((((portableButtonnode[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMConventionalBCO_A19639).Value
                                    != (int)SwitchBCO.noBCO) && (((portableButtonnode[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlConventionalFeature_A19640).Value
                                    == (int)DropDownItem.Mute))
                                {
                                    retVal = false;
                                    break;
                                }
                            }

                            if (retVal)
                            {
                                foreach (IAcpFeatureNode portableButtonnode in _portableButton)
                                {
                                    if ((((portableButtonnode[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnGeneralConventionalBCO_A19543).Value
                                        != (int)ButtonBCO.noBCO) && (((portableButtonnode[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnGeneralConventionalFeature_A19544).Value
                                        == (int)DropDownItem.Mute))
                                    {
                                        retVal = false;
                                        break;
                                    }
                                }
                            }
                        }
                        // This test runs after the button scans and whatever the side-buttons flag
                        // holds. With RadErgoWideAdvancedToggleSwitchLockEnable_43773 true the
                        // candidate is refused even when no button conflicts. Example: side lock
                        // false and toggle lock true give false; both false give true.
                        if ((AnalogueGroupFeature.RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedToggleSwitchLockEnable_43773.Value) == true)
                        {
                            retVal = false;
                        }
                    }
                    break;
                #endregion cRadErgoWideAdvancedSideButtonsLockEnable
                default:
                    break;
            }
            return retVal;
        }


        /// <summary>
        /// Returns whether index may be chosen for conventional position 4, a follower in the 3-4-5
        /// group. Dir and Scan use the duplicate checks seen above. The selector values are
        /// accepted only when conventional positions 3 and 5 and trunking positions 3, 4 and 5 all
        /// hold the same value.
        /// </summary>
        internal static bool ConSwitchesCnvPos4(IAcpFeatureSection self, int index)
        {
            #region Local Variables
            ConventionalSwitches AnalogueGroupFeature = self as ConventionalSwitches;
            Switches section = self.Parent as Switches;
            bool retVal = true;


            AcpListField Position1 = AnalogueGroupFeature.SwitchConventionalSwitchesPosition1_A7734;
            AcpListField Position2 = AnalogueGroupFeature.SwitchConventionalSwitchesPosition2_A7735;
            AcpListField Position3 = AnalogueGroupFeature.SwitchConventionalSwitchesPosition3_A7737;
            AcpListField Position5 = AnalogueGroupFeature.SwitchConventionalSwitchesPosition5_A21531;

            // Trunking positions 3 to 5 come from the sibling TrunkingSwitches section and are
            // read only by the selector cases.
            AcpListField trunkPosition3 = section.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468;
            AcpListField trunkPosition4 = section.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534;
            AcpListField trunkPosition5 = section.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535;

            IAcpRecordset PortableButton_Feature = FeatureManager.GetFeature(FeatureID.BUTTONS) as ButtonsRecset;
            PortableButtonInnerRecset _portableButton = (PortableButton_Feature[0][Convert.ToInt32(IDs.PORTABLE_BUTTON_RECORDSET)].EmbeddedRecset) as PortableButtonInnerRecset;

            IAcpRecordset remoteSpeakerMic_Feature = FeatureManager.GetFeature(FeatureID.REMOTESPEAKERMIC) as RemoteSpeakerMicRecset;
            RSMButtonInnerRecset _remoteSpeakerMicButton = (remoteSpeakerMic_Feature[0][Convert.ToInt32(IDs.REMOTESPEAKERMIC_BUTTON_RECORDSET)].EmbeddedRecset) as RSMButtonInnerRecset;

            IAcpRecordset SmartKeyFob_Feature = FeatureManager.GetFeature(FeatureID.SMARTKEY) as SmartKeyFobRecset;
            SmartKeyFobButtonTableInnerRecset smartkeyfobTable = (SmartKeyFob_Feature[0][Convert.ToInt32(IDs.SmartKeyFobButtonTable)].EmbeddedRecset) as SmartKeyFobButtonTableInnerRecset;

            #endregion Local Variables

            switch (index)
            {
                #region cCoreConvApxDir
                case (int)DropDownItem.Dir:
                    // Dir is compared with positions 1, 2, 3 and 5, then the button, fob and menu
                    // checks follow as for position 1.
                    retVal = (((AnalogueGroupFeature.SwitchConventionalSwitchesPosition1_A7734.Value != (int)DropDownItem.Dir) &&
                                (Position2.Value != (int)DropDownItem.Dir) &&
                                (Position3.Value != (int)DropDownItem.Dir)) &&
                                (Position5.Value != (int)DropDownItem.Dir));

                    if (retVal)
                    {
                        foreach (FeatureNode node in _portableButton)
                        {
                            if (((node[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnGeneralConventionalFeature_A19544).Value
                                == (int)DropDownItem.Dir)
                            {
                                retVal = false;
                            }
                        }
                    }
                    if (retVal)
                    {
                        foreach (FeatureNode node in _remoteSpeakerMicButton)
                        {
                            if (((node[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlConventionalFeature_A19640).Value
                                == (int)DropDownItem.Dir)
                            {
                                retVal = false;
                            }
                        }
                    }
                    
                    if (retVal)
                    {
                        foreach (FeatureNode node in smartkeyfobTable)
                        {
                            if ((((node as IAcpFeatureNode)[(int)IDs.SmartKeyFobButtonTableInnerNode] as SmartKeyFobButtonTableInnerSection).RadErgoCfgFobConventionalFeature_A41574).Value
                                == (int)DropDownItem.Dir)
                            {
                                retVal = false;
                                break;
                            }
                        }
                    }

                    // The menu part of the Dir check reads only the conventional list, and only
                    // when IsMobile() is false.
                    if (retVal)
                    {
                        SeldeTro.IAcpRecordset menuRecordset = SeldeTro.FeatureManager.GetFeature(FeatureID.MENUITEMS);
                        if (menuRecordset != null && menuRecordset.Count != 0)
                        {
                            MenuItems menuItem = menuRecordset[0] as MenuItems;
                            if (!(ConstraintHelper.UtilityMack.IsMobile()))
                            {
                                    for (int i = 0; i < menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items[i].ItemName == AcgResources.ID_DIR)
                                        {
                                            retVal = false;
                                        }
                                    }
                              
                            }
                        }
                    }
                    break;
                #endregion cCoreConvApxDir
                #region cCoreConvApxScan
                case (int)DropDownItem.Scan:
                    // Positions 3 and 5 block Scan only together; positions 1 and 2 block it on
                    // their own. Example: position 3 = Scan and position 5 = Token still pass this
                    // step.
                    retVal = ((AnalogueGroupFeature.SwitchConventionalSwitchesPosition1_A7734.Value != (int)DropDownItem.Scan) &&
                                (Position2.Value != (int)DropDownItem.Scan) &&
                                ((Position3.Value != (int)DropDownItem.Scan) ||
                                (Position5.Value != (int)DropDownItem.Scan)));

                    if (retVal)
                    {
                        SeldeTro.IAcpRecordset menuRecordset = SeldeTro.FeatureManager.GetFeature(FeatureID.MENUITEMS);
                        if (menuRecordset != null && menuRecordset.Count != 0)
                        {
                            MenuItems menuItem = menuRecordset[0] as MenuItems;
                            if (!(ConstraintHelper.UtilityMack.IsMobile()))
                            {
                                    for (int i = 0; i < menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items[i].ItemName == AcgResources.ID_SCAN)
                                        {
                                            retVal = false;
                                        }
                                    }
                                    for (int i = 0; i < menuItem.General.DispMenuTrunkingSelectedMenuItems_A21735.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuTrunkingSelectedMenuItems_A21735.Items[i].ItemName == AcgResources.ID_SCAN)
                                        {
                                            retVal = false;
                                        }
                                    }
                               
                            }
                        }
                    }
                    if (retVal)
                    {
                        foreach (FeatureNode node in _portableButton)
                        {
                            if (((node[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnGeneralConventionalFeature_A19544).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                            if (((node[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnTrunkingPortableButtonFeature_A19546).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                        }
                    }

                    // The fob check breaks at the first row holding Scan in either its
                    // conventional or trunking field.
                    if (retVal)
                    {
                        foreach (FeatureNode node in smartkeyfobTable)
                        {
                            if ((((node as IAcpFeatureNode)[(int)IDs.SmartKeyFobButtonTableInnerNode] as SmartKeyFobButtonTableInnerSection).RadErgoCfgFobConventionalFeature_A41574).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                                break;
                            }
                            if ((((node as IAcpFeatureNode)[(int)IDs.SmartKeyFobButtonTableInnerNode] as SmartKeyFobButtonTableInnerSection).RadErgoCfgFobTrunkingFeature_A41575).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                                break;
                            }
                        }
                    }

                    if (retVal)
                    {
                        foreach (FeatureNode node in _remoteSpeakerMicButton)
                        {

                            if (((node[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlConventionalFeature_A19640).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                            if (((node[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlTrunkingFeature_A19742).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                        }
                    }
                    break;
                #endregion cCoreConvApxScan
                #region cInOutTokenConventional
                case (int)DropDownItem.ZoneSelectorOption:
                    // Example: after position 3 becomes ZoneSelectorOption, the 3-4-5 sync queues
                    // it for positions 4 and 5 and for trunking 3 to 5. Only when trunking 4,
                    // position 3, trunking 3, position 5 and trunking 5 all hold it does this
                    // return true, so the whole group is checked, not just the leader.
                    retVal = ((trunkPosition4.Value == (int)DropDownItem.ZoneSelectorOption) &&
                                    (Position3.Value == (int)DropDownItem.ZoneSelectorOption) &&
                                    (trunkPosition3.Value == (int)DropDownItem.ZoneSelectorOption) &&
                                    (Position5.Value == (int)DropDownItem.ZoneSelectorOption) &&
                                    (trunkPosition5.Value == (int)DropDownItem.ZoneSelectorOption));
                    break;
                #endregion cInOutTokenConventional
                #region SwitchesClbEInOutTokenConventional
                case (int)DropDownItem.ChannelSelectorOption:
                    // The same five-field rule applies to ChannelSelectorOption.
                    retVal = ((trunkPosition4.Value == (int)DropDownItem.ChannelSelectorOption) &&
                                    (Position3.Value == (int)DropDownItem.ChannelSelectorOption) &&
                                    (trunkPosition3.Value == (int)DropDownItem.ChannelSelectorOption) &&
                                    (Position5.Value == (int)DropDownItem.ChannelSelectorOption) &&
                                    (trunkPosition5.Value == (int)DropDownItem.ChannelSelectorOption));
                    break;
                #endregion SwitchesClbEInOutTokenConventional
                #region cSwitchAuxMode1Position3
                // AuxMode1, AuxMode2, Inhibit and SaOptionCore are all refused for position 4.
                case (int)DropDownItem.AuxMode1:
                    retVal = false;
                    break;
                #endregion cSwitchAuxMode1Position3
                #region cSwitchAuxMode2Position4
                case (int)DropDownItem.AuxMode2:
                    retVal = false;
                    break;
                #endregion cSwitchAuxMode2Position4
                #region cSwitchConnventionalDirPosition5
                case (int)DropDownItem.Inhibit:
                    retVal = false;
                    break;
                #endregion cSwitchConnventionalDirPosition5
                #region cSwitchConnventionalScnPosition6
                case (int)DropDownItem.SaOptionCore:
                    retVal = false;
                    break;
                #endregion cSwitchConnventionalScnPosition6
                #region cCoreConvApxScnLck
                // ScnLck is decided by the conventional menu list alone.
                case (int)DropDownItem.ScnLck:
                {
                    SeldeTro.IAcpRecordset menuRecordset = SeldeTro.FeatureManager.GetFeature(FeatureID.MENUITEMS);
                    if (menuRecordset != null && menuRecordset.Count != 0)
                    {
                        MenuItems menuItem = menuRecordset[0] as MenuItems;
                        if (!(ConstraintHelper.UtilityMack.IsMobile()))
                        {
                                for (int i = 0; i < menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items.Count; i++)
                                {
                                    if (menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items[i].ItemName == AcgResources.ID_SCNL)
                                    {
                                        retVal = false;
                                    }
                                }
                            
                        }
                    }
                    break;
                }
                #endregion cCoreConvApxScnLck
                #region cRadErgoWideAdvancedSideButtonsLockEnable
                case (int)DropDownItem.ConSideButtonsLockEnable:
                    {
                        // The side-buttons rule uses the conventional BCO and feature fields, as
                        // for positions 1 to 3.
                        if ((AnalogueGroupFeature.RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.Value) == true)
                        {
                            foreach (IAcpFeatureNode portableButtonnode in _remoteSpeakerMicButton)
                            {
                                if ((((portableButtonnode[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMConventionalBCO_A19639).Value
                                    != (int)SwitchBCO.noBCO) && (((portableButtonnode[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlConventionalFeature_A19640).Value
                                    == (int)DropDownItem.Mute))
                                {
                                    retVal = false;
                                    break;
                                }
                            }

                            if (retVal)
                            {
                                foreach (IAcpFeatureNode portableButtonnode in _portableButton)
                                {
                                    if ((((portableButtonnode[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnGeneralConventionalBCO_A19543).Value
                                        != (int)ButtonBCO.noBCO) && (((portableButtonnode[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnGeneralConventionalFeature_A19544).Value
                                        == (int)DropDownItem.Mute))
                                    {
                                        retVal = false;
                                        break;
                                    }
                                }
                            }
                        }
                        // As for position 3, a set toggle-switch lock flag refuses the candidate
                        // regardless of the buttons.
                        if ((AnalogueGroupFeature.RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedToggleSwitchLockEnable_43773.Value) == true)
                        {
                            retVal = false;
                        }
                    }
                    break;
                #endregion cRadErgoWideAdvancedSideButtonsLockEnable
                default:
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Returns whether index may be chosen for conventional position 5, the second follower of
        /// the 3-4-5 group. The rules match ConSwitchesCnvPos4 with the siblings shifted: positions
        /// 1 to 4 for duplicates, and positions 3 and 4 with trunking 3 to 5 for the selector
        /// values.
        /// </summary>
        internal static bool ConSwitchesCnvPos5(IAcpFeatureSection self, int index)
        {
            #region Local Variables
            ConventionalSwitches AnalogueGroupFeature = self as ConventionalSwitches;
            Switches section = self.Parent as Switches;
            bool retVal = true;

            AcpListField Position1 = AnalogueGroupFeature.SwitchConventionalSwitchesPosition1_A7734;
            AcpListField Position2 = AnalogueGroupFeature.SwitchConventionalSwitchesPosition2_A7735;
            AcpListField Position3 = AnalogueGroupFeature.SwitchConventionalSwitchesPosition3_A7737;
            AcpListField Position4 = AnalogueGroupFeature.SwitchConventionalSwitchesPosition4_A21530;

            // The trunking fields are read only by the selector cases, as in ConSwitchesCnvPos4.
            AcpListField trunkPosition3 = section.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468;
            AcpListField trunkPosition4 = section.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534;
            AcpListField trunkPosition5 = section.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535;

            IAcpRecordset PortableButton_Feature = FeatureManager.GetFeature(FeatureID.BUTTONS) as ButtonsRecset;
            PortableButtonInnerRecset _portableButton = (PortableButton_Feature[0][Convert.ToInt32(IDs.PORTABLE_BUTTON_RECORDSET)].EmbeddedRecset) as PortableButtonInnerRecset;

            IAcpRecordset remoteSpeakerMic_Feature = FeatureManager.GetFeature(FeatureID.REMOTESPEAKERMIC) as RemoteSpeakerMicRecset;
            RSMButtonInnerRecset _remoteSpeakerMicButton = (remoteSpeakerMic_Feature[0][Convert.ToInt32(IDs.REMOTESPEAKERMIC_BUTTON_RECORDSET)].EmbeddedRecset) as RSMButtonInnerRecset;
            
            IAcpRecordset SmartKeyFob_Feature = FeatureManager.GetFeature(FeatureID.SMARTKEY) as SmartKeyFobRecset;
            SmartKeyFobButtonTableInnerRecset smartkeyfobTable = (SmartKeyFob_Feature[0][Convert.ToInt32(IDs.SmartKeyFobButtonTable)].EmbeddedRecset) as SmartKeyFobButtonTableInnerRecset;

            #endregion Local Variables

            switch (index)
            {
                #region cCoreConvMobDir
                case (int)DropDownItem.Dir:
                    // Dir is refused if any of positions 1 to 4 holds it.
                    retVal = (((AnalogueGroupFeature.SwitchConventionalSwitchesPosition1_A7734.Value != (int)DropDownItem.Dir) &&
                                (Position2.Value != (int)DropDownItem.Dir) &&
                                (Position3.Value != (int)DropDownItem.Dir)) &&
                                (Position4.Value != (int)DropDownItem.Dir));
                    if (retVal)
                    {
                        foreach (FeatureNode node in _portableButton)
                        {
                            if (((node[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnGeneralConventionalFeature_A19544).Value
                                == (int)DropDownItem.Dir)
                            {
                                retVal = false;
                            }
                        }
                    }
                    if (retVal)
                    {
                        foreach (FeatureNode node in _remoteSpeakerMicButton)
                        {
                            if (((node[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlConventionalFeature_A19640).Value
                                == (int)DropDownItem.Dir)
                            {
                                retVal = false;
                            }
                        }
                    }
                    
                    if (retVal)
                    {
                        foreach (FeatureNode node in smartkeyfobTable)
                        {
                            if ((((node as IAcpFeatureNode)[(int)IDs.SmartKeyFobButtonTableInnerNode] as SmartKeyFobButtonTableInnerSection).RadErgoCfgFobConventionalFeature_A41574).Value
                                == (int)DropDownItem.Dir)
                            {
                                retVal = false;
                                break;
                            }
                        }
                    }
                    // As in the other conventional Dir cases, only the conventional menu list is
                    // read, and only when IsMobile() is false.
                    if (retVal)
                    {
                        SeldeTro.IAcpRecordset menuRecordset = SeldeTro.FeatureManager.GetFeature(FeatureID.MENUITEMS);
                        if (menuRecordset != null && menuRecordset.Count != 0)
                        {
                            MenuItems menuItem = menuRecordset[0] as MenuItems;
                            if (!(ConstraintHelper.UtilityMack.IsMobile()))
                            {
                                    for (int i = 0; i < menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items[i].ItemName == AcgResources.ID_DIR)
                                        {
                                            retVal = false;
                                        }
                                    }
                               
                            }

                        }
                    }
                    break;
                #endregion cCoreConvMobDir
                #region cCoreConvMobScan
                case (int)DropDownItem.Scan:
                    // Positions 3 and 4 block Scan only together. Example: position 3 = Scan and
                    // position 4 = Scan give false, and position 3 = Scan alone gives true at this
                    // step.
                    retVal = ((AnalogueGroupFeature.SwitchConventionalSwitchesPosition1_A7734.Value != (int)DropDownItem.Scan) &&
                                (Position2.Value != (int)DropDownItem.Scan) &&
                                ((Position3.Value != (int)DropDownItem.Scan) ||
                                (Position4.Value != (int)DropDownItem.Scan)));

                    if (retVal)
                    {
                        SeldeTro.IAcpRecordset menuRecordset = SeldeTro.FeatureManager.GetFeature(FeatureID.MENUITEMS);
                        if (menuRecordset != null && menuRecordset.Count != 0)
                        {
                            MenuItems menuItem = menuRecordset[0] as MenuItems;
                            if (!(ConstraintHelper.UtilityMack.IsMobile()))
                            {
                                    for (int i = 0; i < menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items[i].ItemName == AcgResources.ID_SCAN)
                                        {
                                            retVal = false;
                                        }
                                    }
                                    for (int i = 0; i < menuItem.General.DispMenuTrunkingSelectedMenuItems_A21735.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuTrunkingSelectedMenuItems_A21735.Items[i].ItemName == AcgResources.ID_SCAN)
                                        {
                                            retVal = false;
                                        }
                                    }
                               
                            }
                        }
                    }
                    if (retVal)
                    {
                        foreach (FeatureNode node in _portableButton)
                        {
                            if (((node[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnGeneralConventionalFeature_A19544).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                            if (((node[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnTrunkingPortableButtonFeature_A19546).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                        }
                    }
                    if (retVal)
                    {
                        foreach (FeatureNode node in smartkeyfobTable)
                        {
                            if ((((node as IAcpFeatureNode)[(int)IDs.SmartKeyFobButtonTableInnerNode] as SmartKeyFobButtonTableInnerSection).RadErgoCfgFobConventionalFeature_A41574).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                                break;
                            }
                            if ((((node as IAcpFeatureNode)[(int)IDs.SmartKeyFobButtonTableInnerNode] as SmartKeyFobButtonTableInnerSection).RadErgoCfgFobTrunkingFeature_A41575).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                                break;
                            }
                        }
                    }
                    if (retVal)
                    {
                        foreach (FeatureNode node in _remoteSpeakerMicButton)
                        {

                            if (((node[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlConventionalFeature_A19640).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                            if (((node[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlTrunkingFeature_A19742).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                        }
                    }
                    break;
                #endregion cCoreConvMobScan
                #region cInOutTokenConventional
                case (int)DropDownItem.ZoneSelectorOption:
                    // ZoneSelectorOption needs trunking 5, position 3, trunking 3, position 4 and
                    // trunking 4 all at that value; a single field holding anything else refuses
                    // it.
                    retVal = ((trunkPosition5.Value == (int)DropDownItem.ZoneSelectorOption) &&
                                    (Position3.Value == (int)DropDownItem.ZoneSelectorOption) &&
                                    (trunkPosition3.Value == (int)DropDownItem.ZoneSelectorOption) &&
                                    (Position4.Value == (int)DropDownItem.ZoneSelectorOption) &&
                                    (trunkPosition4.Value == (int)DropDownItem.ZoneSelectorOption));
                    break;
                #endregion cInOutTokenConventional
                #region SwitchesClbEInOutTokenConventional
                case (int)DropDownItem.ChannelSelectorOption:
                    // Same five-field rule for ChannelSelectorOption.
                    retVal = ((trunkPosition5.Value == (int)DropDownItem.ChannelSelectorOption) &&
                                    (Position3.Value == (int)DropDownItem.ChannelSelectorOption) &&
                                    (trunkPosition3.Value == (int)DropDownItem.ChannelSelectorOption) &&
                                    (Position4.Value == (int)DropDownItem.ChannelSelectorOption) &&
                                    (trunkPosition4.Value == (int)DropDownItem.ChannelSelectorOption));
                    break;
                #endregion SwitchesClbEInOutTokenConventional
                #region cSwitchAuxMode1Position3
                // AuxMode1, AuxMode2, Inhibit and SaOptionCore are all refused for position 5.
                case (int)DropDownItem.AuxMode1:
                    retVal = false;
                    break;
                #endregion cSwitchAuxMode1Position3
                #region cSwitchAuxMode2Position4
                case (int)DropDownItem.AuxMode2:
                    retVal = false;
                    break;
                #endregion cSwitchAuxMode2Position4
                #region cSwitchConnventionalDirPosition5
                case (int)DropDownItem.Inhibit:
                    retVal = false;
                    break;
                #endregion cSwitchConnventionalDirPosition5
                #region cSwitchConnventionalScnPosition6
                case (int)DropDownItem.SaOptionCore:
                    retVal = false;
                    break;
                #endregion cSwitchConnventionalScnPosition6
                #region cCoreConvMobScnLck
                // ScnLck is decided by the conventional menu list alone.
                case (int)DropDownItem.ScnLck:
                {
                    SeldeTro.IAcpRecordset menuRecordset = SeldeTro.FeatureManager.GetFeature(FeatureID.MENUITEMS);
                    if (menuRecordset != null && menuRecordset.Count != 0)
                    {
                        MenuItems menuItem = menuRecordset[0] as MenuItems;
                        if (!(ConstraintHelper.UtilityMack.IsMobile()))
                        {
                                for (int i = 0; i < menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items.Count; i++)
                                {
                                    if (menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items[i].ItemName == AcgResources.ID_SCNL)
                                    {
                                        retVal = false;
                                    }
                                }
                           
                        }
                    }
                    break;
                }
                #endregion cCoreConvMobScnLck
                #region cRadErgoWideAdvancedSideButtonsLockEnable
                case (int)DropDownItem.ConSideButtonsLockEnable:
                    {
                        // The side-buttons rule and the toggle-lock rule that follows are the same
                        // as for positions 3 and 4.
                        if ((AnalogueGroupFeature.RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.Value) == true)
                        {
                            foreach (IAcpFeatureNode portableButtonnode in _remoteSpeakerMicButton)
                            {
                                if ((((portableButtonnode[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMConventionalBCO_A19639).Value
                                    != (int)SwitchBCO.noBCO) && (((portableButtonnode[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlConventionalFeature_A19640).Value
                                    == (int)DropDownItem.Mute))
                                {
                                    retVal = false;
                                    break;
                                }
                            }

                            if (retVal)
                            {
                                foreach (IAcpFeatureNode portableButtonnode in _portableButton)
                                {
                                    if ((((portableButtonnode[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnGeneralConventionalBCO_A19543).Value
                                        != (int)ButtonBCO.noBCO) && (((portableButtonnode[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnGeneralConventionalFeature_A19544).Value
                                        == (int)DropDownItem.Mute))
                                    {
                                        retVal = false;
                                        break;
                                    }
                                }
                            }
                        }
                        // A set toggle-switch lock flag refuses the candidate even if the button
                        // scans passed.
                        if ((AnalogueGroupFeature.RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedToggleSwitchLockEnable_43773.Value) == true)
                        {
                            retVal = false;
                        }
                    }
                    break;
                #endregion cRadErgoWideAdvancedSideButtonsLockEnable

                default:
                    break;
            }
            return retVal;
        }

        // using TrunkingSwitches.ConSwitchesTrkPos5
        internal static bool ConSwitchesTrkPos5(IAcpFeatureSection self, int index)
        {
            #region Local Variables
            // Returns whether index may be chosen for trunking position 5. self must be the
            // TrunkingSwitches section, and its parent Switches supplies conventional positions 3
            // to 5. There is no Dir case, so Dir reaches default and is accepted. The side-buttons
            // rule reads the trunking BCO and trunking feature fields instead of the conventional
            // ones.
            TrunkingSwitches AnalogueGroupFeature = self as TrunkingSwitches;
            Switches section = (self.Parent as Switches);
            bool retVal = true;

            // Conventional positions 3 to 5 are read only by the selector cases, which require the
            // whole 3-4-5 group to agree.
            AcpListField conPosition3 = section.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737;
            AcpListField conPosition4 = section.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530;
            AcpListField conPosition5 = section.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531;
            AcpListField trunkPosition3 = AnalogueGroupFeature.SwitchTrunkingSwitchesPosition3_A9468;
            AcpListField trunkPosition4 = AnalogueGroupFeature.SwitchTrunkingSwitchesPosition4_A21534;


            IAcpRecordset PortableButton_Feature = FeatureManager.GetFeature(FeatureID.BUTTONS) as ButtonsRecset;
            PortableButtonInnerRecset _portableButton = (PortableButton_Feature[0][Convert.ToInt32(IDs.PORTABLE_BUTTON_RECORDSET)].EmbeddedRecset) as PortableButtonInnerRecset;

            IAcpRecordset remoteSpeakerMic_Feature = FeatureManager.GetFeature(FeatureID.REMOTESPEAKERMIC) as RemoteSpeakerMicRecset;
            RSMButtonInnerRecset _remoteSpeakerMicButton = (remoteSpeakerMic_Feature[0][Convert.ToInt32(IDs.REMOTESPEAKERMIC_BUTTON_RECORDSET)].EmbeddedRecset) as RSMButtonInnerRecset;

            IAcpRecordset SmartKeyFob_Feature = FeatureManager.GetFeature(FeatureID.SMARTKEY) as SmartKeyFobRecset;
            SmartKeyFobButtonTableInnerRecset smartkeyfobTable = (SmartKeyFob_Feature[0][Convert.ToInt32(IDs.SmartKeyFobButtonTable)].EmbeddedRecset) as SmartKeyFobButtonTableInnerRecset;

            #endregion Local Variables

            switch (index)
            {
                #region cCoreTrkMobScan
                case (int)DropDownItem.Scan:
                    // Trunking 1 and 2 block Scan on their own; trunking 3 and 4 block it only
                    // together. Example: trunking 3 = Scan and trunking 4 = Token still pass this
                    // step.
                    retVal = ((AnalogueGroupFeature.SwitchTrunkingSwitchesPosition1_A9466.Value != (int)DropDownItem.Scan) &&
                                (AnalogueGroupFeature.SwitchTrunkingSwitchesPosition2_A9467.Value != (int)DropDownItem.Scan) &&
                                ((trunkPosition3.Value != (int)DropDownItem.Scan) ||
                                (trunkPosition4.Value != (int)DropDownItem.Scan)));
                    // The menu check covers both selected-item lists for Scan, and only when
                    // IsMobile() is false.
                    if (retVal)
                    {
                        SeldeTro.IAcpRecordset menuRecordset = SeldeTro.FeatureManager.GetFeature(FeatureID.MENUITEMS);
                        if (menuRecordset != null && menuRecordset.Count != 0)
                        {
                            MenuItems menuItem = menuRecordset[0] as MenuItems;
                            if (!(ConstraintHelper.UtilityMack.IsMobile()))
                            {                              
                                    for (int i = 0; i < menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items[i].ItemName == AcgResources.ID_SCAN)
                                        {
                                            retVal = false;
                                        }
                                    }
                                    for (int i = 0; i < menuItem.General.DispMenuTrunkingSelectedMenuItems_A21735.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuTrunkingSelectedMenuItems_A21735.Items[i].ItemName == AcgResources.ID_SCAN)
                                        {
                                            retVal = false;
                                        }
                                    }
                               
                            }
                        }
                    }

                    // In the trunking methods the fob scan comes before the portable button scan.
                    // Each stage is guarded by if (retVal) and can only set false, so the order
                    // changes which tables are read, not the result.
                    if (retVal)
                    {
                        foreach (FeatureNode node in smartkeyfobTable)
                        {
                            if ((node[(int)IDs.SmartKeyFobButtonTableInnerNode] as SmartKeyFobButtonTableInnerSection).RadErgoCfgFobConventionalFeature_A41574.Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                                break;
                            }
                            if ((node[(int)IDs.SmartKeyFobButtonTableInnerNode] as SmartKeyFobButtonTableInnerSection).RadErgoCfgFobTrunkingFeature_A41575.Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                                break;
                            }
                        }
                    }

                    if (retVal)
                    {
                        foreach (FeatureNode node in _portableButton)
                        {
                            if (((node[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnGeneralConventionalFeature_A19544).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                            if (((node[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnTrunkingPortableButtonFeature_A19546).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                        }
                    }

                    if (retVal)
                    {
                        foreach (FeatureNode node in _remoteSpeakerMicButton)
                        {
                            if (((node[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlConventionalFeature_A19640).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                            if (((node[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlTrunkingFeature_A19742).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                        }

                    }
                    break;
                #endregion cCoreTrkMobScan
                #region cInOutTokenTrunking
                case (int)DropDownItem.ZoneSelectorOption:
                    // ZoneSelectorOption needs conventional 5, 3 and 4 and trunking 3 and 4 all at
                    // that value, the state the 3-4-5 sync queues when conventional position 3
                    // takes it.
                    retVal = ((conPosition5.Value == (int)DropDownItem.ZoneSelectorOption) &&
                                    (conPosition3.Value == (int)DropDownItem.ZoneSelectorOption) &&
                                    (trunkPosition3.Value == (int)DropDownItem.ZoneSelectorOption) &&
                                    (conPosition4.Value == (int)DropDownItem.ZoneSelectorOption) &&
                                    (trunkPosition4.Value == (int)DropDownItem.ZoneSelectorOption));
                    break;
                #endregion cInOutTokenTrunking
                #region SwitchesClbEInOutTokenTrunking
                case (int)DropDownItem.ChannelSelectorOption:
                    // Same five-field rule for ChannelSelectorOption.
                    retVal = ((conPosition5.Value == (int)DropDownItem.ChannelSelectorOption) &&
                                    (conPosition3.Value == (int)DropDownItem.ChannelSelectorOption) &&
                                    (trunkPosition3.Value == (int)DropDownItem.ChannelSelectorOption) &&
                                    (conPosition4.Value == (int)DropDownItem.ChannelSelectorOption) &&
                                    (trunkPosition4.Value == (int)DropDownItem.ChannelSelectorOption));
                    break;
                #endregion SwitchesClbEInOutTokenTrunking
                #region cCoreTrkMobTxInh
                // Inhibit, AuxMode1, AuxMode2 and SaOptionCore are all refused for trunking
                // position 5.
                case (int)DropDownItem.Inhibit:
                    retVal = false;
                    break;
                #endregion cCoreTrkMobTxInh
                #region cCoreTrkMobAuxMode1
                case (int)DropDownItem.AuxMode1:
                    retVal = false;
                    break;
                #endregion cCoreTrkMobAuxMode1
                #region cCoreTrkMobAuxMode2
                case (int)DropDownItem.AuxMode2:
                    retVal = false;
                    break;
                #endregion cCoreTrkMobAuxMode2
                #region cDirRadarMarsTrk
                case (int)DropDownItem.SaOptionCore:
                    retVal = false;
                    break;
                #endregion cDirRadarMarsTrk
                #region cCoreTrkMobScnLck
                case (int)DropDownItem.ScnLck:
                    {
                        SeldeTro.IAcpRecordset menuRecordset = SeldeTro.FeatureManager.GetFeature(FeatureID.MENUITEMS);
                        if (menuRecordset != null && menuRecordset.Count != 0)
                        {
                            MenuItems menuItem = menuRecordset[0] as MenuItems;
                            // Trunking positions read ID_SCNL from the trunking selected-items
                            // list only, while the conventional positions read only the
                            // conventional list.
                            if (!(ConstraintHelper.UtilityMack.IsMobile()))
                            {
                                   
                                    for (int i = 0; i < menuItem.General.DispMenuTrunkingSelectedMenuItems_A21735.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuTrunkingSelectedMenuItems_A21735.Items[i].ItemName == AcgResources.ID_SCNL)
                                        {
                                            retVal = false;
                                        }
                                    }
                                
                            }
                        }
                        break;
                    }
                #endregion cCoreTrkMobScnLck
                #region cRadErgoWideAdvancedSideButtonsLockEnable
                case (int)DropDownItem.ConSideButtonsLockEnable:
                    {
                        if ((AnalogueGroupFeature.RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.Value) == true)
                        {
                            foreach (IAcpFeatureNode portableButtonnode in _remoteSpeakerMicButton)
                            {
                                // For trunking positions the remote speaker mic check pairs
                                // RadErgoCfgRSMTrunkingBCO_A19741 with
                                // RadErgoCfgRSMlTrunkingFeature_A19742. The portable check that
                                // follows pairs BtnTrunkingPortableTrunkingBCO_A19545 with
                                // BtnTrunkingPortableButtonFeature_A19546.
                                if ((((portableButtonnode[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMTrunkingBCO_A19741).Value
                                    != (int)SwitchBCO.noBCO) && (((portableButtonnode[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlTrunkingFeature_A19742).Value
                                    == (int)DropDownItem.Mute))
                                {
                                    retVal = false;
                                    break;
                                }
                            }

                            if (retVal)
                            {
                                foreach (IAcpFeatureNode portableButtonnode in _portableButton)
                                {
                                    if ((((portableButtonnode[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnTrunkingPortableTrunkingBCO_A19545).Value
                                        != (int)ButtonBCO.noBCO) && (((portableButtonnode[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnTrunkingPortableButtonFeature_A19546).Value
                                        == (int)DropDownItem.Mute))
                                    {
                                        retVal = false;
                                        break;
                                    }
                                }
                            }
                        }
                        // A set toggle-switch lock flag refuses the candidate even when no
                        // trunking button conflicts.
                        if ((AnalogueGroupFeature.RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedToggleSwitchLockEnable_43773.Value) == true)
                        {
                            retVal = false;
                        }
                    }
                    break;
                #endregion cRadErgoWideAdvancedSideButtonsLockEnable
                default:
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Returns whether index may be chosen for trunking position 4. It has the same shape as
        /// ConSwitchesTrkPos5, with trunking 3 and 5 as the pair that blocks Scan together and with
        /// conventional 3 to 5 plus trunking 3 and 5 for the selector values. Dir has no case and
        /// is accepted.
        /// </summary>
        internal static bool ConSwitchesTrkPos4(IAcpFeatureSection self, int index)
        {
            #region Local Variables
            TrunkingSwitches AnalogueGroupFeature = self as TrunkingSwitches;
            Switches section = (self.Parent as Switches);
            bool retVal = true;

            AcpListField conPosition3 = section.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737;
            AcpListField conPosition4 = section.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530;
            AcpListField conPosition5 = section.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531;

            AcpListField trunkPosition3 = AnalogueGroupFeature.SwitchTrunkingSwitchesPosition3_A9468;
            AcpListField trunkPosition5 = AnalogueGroupFeature.SwitchTrunkingSwitchesPosition5_A21535;

            IAcpRecordset PortableButton_Feature = FeatureManager.GetFeature(FeatureID.BUTTONS) as ButtonsRecset;
            PortableButtonInnerRecset _portableButton = (PortableButton_Feature[0][Convert.ToInt32(IDs.PORTABLE_BUTTON_RECORDSET)].EmbeddedRecset) as PortableButtonInnerRecset;

            IAcpRecordset remoteSpeakerMic_Feature = FeatureManager.GetFeature(FeatureID.REMOTESPEAKERMIC) as RemoteSpeakerMicRecset;
            RSMButtonInnerRecset _remoteSpeakerMicButton = (remoteSpeakerMic_Feature[0][Convert.ToInt32(IDs.REMOTESPEAKERMIC_BUTTON_RECORDSET)].EmbeddedRecset) as RSMButtonInnerRecset;
            
            IAcpRecordset SmartKeyFob_Feature = FeatureManager.GetFeature(FeatureID.SMARTKEY) as SmartKeyFobRecset;
            SmartKeyFobButtonTableInnerRecset smartkeyfobTable = (SmartKeyFob_Feature[0][Convert.ToInt32(IDs.SmartKeyFobButtonTable)].EmbeddedRecset) as SmartKeyFobButtonTableInnerRecset;

            #endregion Local Variables

            switch (index)
            {
                #region cCoreTrkApxScan
                case (int)DropDownItem.Scan:
                    // Example: trunking 3 = Scan and trunking 5 = Scan give false; either one
                    // alone passes, as long as trunking 1 and 2 do not hold Scan.
                    retVal = ((AnalogueGroupFeature.SwitchTrunkingSwitchesPosition1_A9466.Value != (int)DropDownItem.Scan) &&
                                (AnalogueGroupFeature.SwitchTrunkingSwitchesPosition2_A9467.Value != (int)DropDownItem.Scan) &&
                                ((trunkPosition3.Value != (int)DropDownItem.Scan) ||
                                (trunkPosition5.Value != (int)DropDownItem.Scan)));

                    if (retVal)
                    {
                        SeldeTro.IAcpRecordset menuRecordset = SeldeTro.FeatureManager.GetFeature(FeatureID.MENUITEMS);
                        if (menuRecordset != null && menuRecordset.Count != 0)
                        {
                            MenuItems menuItem = menuRecordset[0] as MenuItems;
                            if (!(ConstraintHelper.UtilityMack.IsMobile()))
                            {
                                    for (int i = 0; i < menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items[i].ItemName == AcgResources.ID_SCAN)
                                        {
                                            retVal = false;
                                        }
                                    }
                                    for (int i = 0; i < menuItem.General.DispMenuTrunkingSelectedMenuItems_A21735.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuTrunkingSelectedMenuItems_A21735.Items[i].ItemName == AcgResources.ID_SCAN)
                                        {
                                            retVal = false;
                                        }
                                    }
                             
                            }
                        }
                    }

                    // The fob check stops at the first row holding Scan in either field.
                    if (retVal)
                    {
                        foreach (FeatureNode node in smartkeyfobTable)
                        {
                            if ((node[(int)IDs.SmartKeyFobButtonTableInnerNode] as SmartKeyFobButtonTableInnerSection).RadErgoCfgFobConventionalFeature_A41574.Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                                break;
                            }
                            if ((node[(int)IDs.SmartKeyFobButtonTableInnerNode] as SmartKeyFobButtonTableInnerSection).RadErgoCfgFobTrunkingFeature_A41575.Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                                break;
                            }
                        }
                    }

                    if (retVal)
                    {
                        foreach (FeatureNode node in _portableButton)
                        {
                            if (((node[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnGeneralConventionalFeature_A19544).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                            if (((node[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnTrunkingPortableButtonFeature_A19546).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                        }
                    }

                    if (retVal)
                    {
                        foreach (FeatureNode node in _remoteSpeakerMicButton)
                        {

                            if (((node[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlConventionalFeature_A19640).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                            if (((node[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlTrunkingFeature_A19742).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                        }
                    }
                    break;
                #endregion cCoreTrkApxScan
                #region cInOutTokenTrunking
                case (int)DropDownItem.ZoneSelectorOption:
                    // The selector value is accepted only when conventional 4, 3 and 5 and
                    // trunking 3 and 5 all hold it; trunking position 4 itself is not read.
                    retVal = ((conPosition4.Value == (int)DropDownItem.ZoneSelectorOption) &&
                                    (conPosition3.Value == (int)DropDownItem.ZoneSelectorOption) &&
                                    (trunkPosition3.Value == (int)DropDownItem.ZoneSelectorOption) &&
                                    (conPosition5.Value == (int)DropDownItem.ZoneSelectorOption) &&
                                    (trunkPosition5.Value == (int)DropDownItem.ZoneSelectorOption));
                    break;
                #endregion cInOutTokenTrunking
                #region SwitchesClbEInOutTokenTrunking
                case (int)DropDownItem.ChannelSelectorOption:
                    retVal = ((conPosition4.Value == (int)DropDownItem.ChannelSelectorOption) &&
                                    (conPosition3.Value == (int)DropDownItem.ChannelSelectorOption) &&
                                    (trunkPosition3.Value == (int)DropDownItem.ChannelSelectorOption) &&
                                    (conPosition5.Value == (int)DropDownItem.ChannelSelectorOption) &&
                                    (trunkPosition5.Value == (int)DropDownItem.ChannelSelectorOption));
                    break;
                #endregion SwitchesClbEInOutTokenTrunking
                #region cCoreTrkApxAuxMode1
                // AuxMode1, AuxMode2, Inhibit and SaOptionCore are all refused for trunking
                // position 4.
                case (int)DropDownItem.AuxMode1:
                    retVal = false;
                    break;
                #endregion cCoreTrkApxAuxMode1
                #region cCoreTrkApxAuxMode2
                case (int)DropDownItem.AuxMode2:
                    retVal = false;
                    break;
                #endregion cCoreTrkApxAuxMode2
                #region cCoreTrkApxTxInh
                case (int)DropDownItem.Inhibit:
                    retVal = false;
                    break;
                #endregion cCoreTrkApxTxInh
                #region cCoreTrkApxSaOption
                case (int)DropDownItem.SaOptionCore:
                    retVal = false;
                    break;
                #endregion cCoreTrkApxSaOption
                #region cCoreTrkApxScnLck
                case (int)DropDownItem.ScnLck:
                    {
                        SeldeTro.IAcpRecordset menuRecordset = SeldeTro.FeatureManager.GetFeature(FeatureID.MENUITEMS);
                        if (menuRecordset != null && menuRecordset.Count != 0)
                        {
                            MenuItems menuItem = menuRecordset[0] as MenuItems;
                            // ScnLck reads the trunking selected-items list only.
                            if (!(ConstraintHelper.UtilityMack.IsMobile()))
                            {
                                    for (int i = 0; i < menuItem.General.DispMenuTrunkingSelectedMenuItems_A21735.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuTrunkingSelectedMenuItems_A21735.Items[i].ItemName == AcgResources.ID_SCNL)
                                        {
                                            retVal = false;
                                        }
                                    }
                               
                            }
                        }
                        break;
                    }
                #endregion cCoreTrkApxScnLck
                #region cRadErgoWideAdvancedSideButtonsLockEnable
                case (int)DropDownItem.ConSideButtonsLockEnable:
                    {
                        // The button part uses the trunking BCO and feature fields, as in
                        // ConSwitchesTrkPos5.
                        if ((AnalogueGroupFeature.RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.Value) == true)
                        {
                            foreach (IAcpFeatureNode portableButtonnode in _remoteSpeakerMicButton)
                            {
                                if ((((portableButtonnode[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMTrunkingBCO_A19741).Value
                                    != (int)SwitchBCO.noBCO) && (((portableButtonnode[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlTrunkingFeature_A19742).Value
                                    == (int)DropDownItem.Mute))
                                {
                                    retVal = false;
                                    break;
                                }
                            }

                            if (retVal)
                            {
                                foreach (IAcpFeatureNode portableButtonnode in _portableButton)
                                {
                                    if ((((portableButtonnode[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnTrunkingPortableTrunkingBCO_A19545).Value
                                        != (int)ButtonBCO.noBCO) && (((portableButtonnode[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnTrunkingPortableButtonFeature_A19546).Value
                                        == (int)DropDownItem.Mute))
                                    {
                                        retVal = false;
                                        break;
                                    }
                                }
                            }
                        }
                        // A set toggle-switch lock flag refuses the candidate.
                        if ((AnalogueGroupFeature.RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedToggleSwitchLockEnable_43773.Value) == true)
                        {
                            retVal = false;
                        }
                    }
                    break;
                #endregion cRadErgoWideAdvancedSideButtonsLockEnable
                default:
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Returns whether index may be chosen for trunking position 3, the trunking counterpart of
        /// conventional position 3 in the 3-4-5 group. Scan is blocked by trunking 1 or 2, or by
        /// trunking 4 and 5 together. The selector values need conventional 3 to 5 and trunking 4
        /// and 5 to agree.
        /// </summary>
        internal static bool ConSwitchesTrkPos3(IAcpFeatureSection self, int index)
        {
            #region Local Variables
            TrunkingSwitches AnalogueGroupFeature = self as TrunkingSwitches;
            Switches section = (self.Parent as Switches);
            bool retVal = true;

            AcpListField conPosition3 = section.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737;
            AcpListField conPosition4 = section.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530;
            AcpListField conPosition5 = section.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531;

            // Only trunking 4 and 5 are fetched from this section; trunking 1 and 2 are read
            // directly in the Scan case.
            AcpListField trunkPosition4 = AnalogueGroupFeature.SwitchTrunkingSwitchesPosition4_A21534;
            AcpListField trunkPosition5 = AnalogueGroupFeature.SwitchTrunkingSwitchesPosition5_A21535;

            IAcpRecordset PortableButton_Feature = FeatureManager.GetFeature(FeatureID.BUTTONS) as ButtonsRecset;
            PortableButtonInnerRecset _portableButton = (PortableButton_Feature[0][Convert.ToInt32(IDs.PORTABLE_BUTTON_RECORDSET)].EmbeddedRecset) as PortableButtonInnerRecset;

            IAcpRecordset remoteSpeakerMic_Feature = FeatureManager.GetFeature(FeatureID.REMOTESPEAKERMIC) as RemoteSpeakerMicRecset;
            RSMButtonInnerRecset _remoteSpeakerMicButton = (remoteSpeakerMic_Feature[0][Convert.ToInt32(IDs.REMOTESPEAKERMIC_BUTTON_RECORDSET)].EmbeddedRecset) as RSMButtonInnerRecset;

            IAcpRecordset SmartKeyFob_Feature = FeatureManager.GetFeature(FeatureID.SMARTKEY) as SmartKeyFobRecset;
            SmartKeyFobButtonTableInnerRecset smartkeyfobTable = (SmartKeyFob_Feature[0][Convert.ToInt32(IDs.SmartKeyFobButtonTable)].EmbeddedRecset) as SmartKeyFobButtonTableInnerRecset;

            #endregion Local Variables

            switch (index)
            {
                #region cCoreTrkMobScan
                case (int)DropDownItem.Scan:
                    // Example: trunking 4 = Scan and trunking 5 = Dir pass this step, while
                    // trunking 4 = trunking 5 = Scan fail it.
                    retVal = ((AnalogueGroupFeature.SwitchTrunkingSwitchesPosition1_A9466.Value != (int)DropDownItem.Scan) &&
                                (AnalogueGroupFeature.SwitchTrunkingSwitchesPosition2_A9467.Value != (int)DropDownItem.Scan) &&
                                ((trunkPosition4.Value != (int)DropDownItem.Scan) ||
                                (trunkPosition5.Value != (int)DropDownItem.Scan)));

                    if (retVal)
                    {
                        SeldeTro.IAcpRecordset menuRecordset = SeldeTro.FeatureManager.GetFeature(FeatureID.MENUITEMS);
                        if (menuRecordset != null && menuRecordset.Count != 0)
                        {
                            MenuItems menuItem = menuRecordset[0] as MenuItems;
                            if (!(ConstraintHelper.UtilityMack.IsMobile()))
                            {
                                    for (int i = 0; i < menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items[i].ItemName == AcgResources.ID_SCAN)
                                        {
                                            retVal = false;
                                        }
                                    }
                                    for (int i = 0; i < menuItem.General.DispMenuTrunkingSelectedMenuItems_A21735.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuTrunkingSelectedMenuItems_A21735.Items[i].ItemName == AcgResources.ID_SCAN)
                                        {
                                            retVal = false;
                                        }
                                    }
                              
                            }
                        }
                    }

                    if (retVal)
                    {
                        foreach (FeatureNode node in smartkeyfobTable)
                        {
                            if ((node[(int)IDs.SmartKeyFobButtonTableInnerNode] as SmartKeyFobButtonTableInnerSection).RadErgoCfgFobConventionalFeature_A41574.Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                                break;
                            }
                            if ((node[(int)IDs.SmartKeyFobButtonTableInnerNode] as SmartKeyFobButtonTableInnerSection).RadErgoCfgFobTrunkingFeature_A41575.Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                                break;
                            }
                        }
                    }

                    if (retVal)
                    {
                        foreach (FeatureNode node in _portableButton)
                        {
                            if (((node[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnGeneralConventionalFeature_A19544).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                            if (((node[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnTrunkingPortableButtonFeature_A19546).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                        }
                    }

                    if (retVal)
                    {
                        foreach (FeatureNode node in _remoteSpeakerMicButton)
                        {

                            if (((node[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlConventionalFeature_A19640).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                            if (((node[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlTrunkingFeature_A19742).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                        }
                    }
                    break;
                #endregion cCoreTrkMobScan
                #region cInOutTokenTrunking
                case (int)DropDownItem.ZoneSelectorOption:
                    // Trunking position 3 is not read. The 3-4-5 sync gives it conventional
                    // position 3's own value, so this case accepts the selector value once the
                    // other five fields hold it.
                    retVal = ((conPosition3.Value == (int)DropDownItem.ZoneSelectorOption) &&
                                    (conPosition4.Value == (int)DropDownItem.ZoneSelectorOption) &&
                                    (trunkPosition4.Value == (int)DropDownItem.ZoneSelectorOption) &&
                                    (conPosition5.Value == (int)DropDownItem.ZoneSelectorOption) &&
                                    (trunkPosition5.Value == (int)DropDownItem.ZoneSelectorOption));
                    break;
                #endregion cInOutTokenTrunking
                #region SwitchesClbEInOutTokenTrunking
                case (int)DropDownItem.ChannelSelectorOption:
                    retVal = ((conPosition3.Value == (int)DropDownItem.ChannelSelectorOption) &&
                                    (conPosition4.Value == (int)DropDownItem.ChannelSelectorOption) &&
                                    (trunkPosition4.Value == (int)DropDownItem.ChannelSelectorOption) &&
                                    (conPosition5.Value == (int)DropDownItem.ChannelSelectorOption) &&
                                    (trunkPosition5.Value == (int)DropDownItem.ChannelSelectorOption));
                    break;
                #endregion SwitchesClbEInOutTokenTrunking
                #region cCoreTrkApxTxInh
                // Inhibit, SaOptionCore, AuxMode1 and AuxMode2 are all refused for trunking
                // position 3.
                case (int)DropDownItem.Inhibit:
                    retVal = false;
                    break;
                #endregion cCoreTrkApxTxInh
               
                #region cDirRadarMarsTrk
                case (int)DropDownItem.SaOptionCore:
                    retVal = false;
                    break;
                #endregion cDirRadarMarsTrk
                #region cCoreTrkMobAuxMode1
                case (int)DropDownItem.AuxMode1:
                    retVal = false;
                    break;
                #endregion cCoreTrkMobAuxMode1
                #region cCoreTrkMobAuxMode2
                case (int)DropDownItem.AuxMode2:
                    retVal = false;
                    break;
                #endregion cCoreTrkMobAuxMode2
                #region cCoreTrkMobScnLck
                case (int)DropDownItem.ScnLck:
                    {
                        SeldeTro.IAcpRecordset menuRecordset = SeldeTro.FeatureManager.GetFeature(FeatureID.MENUITEMS);
                        if (menuRecordset != null && menuRecordset.Count != 0)
                        {
                            MenuItems menuItem = menuRecordset[0] as MenuItems;
                            // ScnLck reads the trunking selected-items list only.
                            if (!(ConstraintHelper.UtilityMack.IsMobile()))
                            {
                                    for (int i = 0; i < menuItem.General.DispMenuTrunkingSelectedMenuItems_A21735.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuTrunkingSelectedMenuItems_A21735.Items[i].ItemName == AcgResources.ID_SCNL)
                                        {
                                            retVal = false;
                                        }
                                    }
                               
                            }
                        }
                        break;
                    }
                #endregion cCoreTrkMobScnLck
                #region cRadErgoWideAdvancedSideButtonsLockEnable
                case (int)DropDownItem.ConSideButtonsLockEnable:
                    {
                        // Same trunking side-buttons rule as ConSwitchesTrkPos5.
                        if ((AnalogueGroupFeature.RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.Value) == true)
                        {
                            foreach (IAcpFeatureNode portableButtonnode in _remoteSpeakerMicButton)
                            {
                                if ((((portableButtonnode[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMTrunkingBCO_A19741).Value
                                    != (int)SwitchBCO.noBCO) && (((portableButtonnode[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlTrunkingFeature_A19742).Value
                                    == (int)DropDownItem.Mute))
                                {
                                    retVal = false;
                                    break;
                                }
                            }

                            if (retVal)
                            {
                                foreach (IAcpFeatureNode portableButtonnode in _portableButton)
                                {
                                    if ((((portableButtonnode[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnTrunkingPortableTrunkingBCO_A19545).Value
                                        != (int)ButtonBCO.noBCO) && (((portableButtonnode[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnTrunkingPortableButtonFeature_A19546).Value
                                        == (int)DropDownItem.Mute))
                                    {
                                        retVal = false;
                                        break;
                                    }
                                }
                            }
                        }
                        // A set toggle-switch lock flag refuses the candidate.
                        if ((AnalogueGroupFeature.RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedToggleSwitchLockEnable_43773.Value) == true)
                        {
                            retVal = false;
                        }
                    }
                    break;
                #endregion cRadErgoWideAdvancedSideButtonsLockEnable
                default:
                    break;
            }
            return retVal;
        }

        // using TrunkingSwitches.cSwitchesTrkPos2
        internal static bool ConSwitchesTrkPos2(IAcpFeatureSection self, int index)
        {
            #region Local Variables
            // Returns whether index may be chosen for trunking position 2, the last follower of
            // the 1-2 group. self must be TrunkingSwitches. Its linked-value cases require
            // conventional positions 1 and 2 and trunking position 1 to already hold the partner
            // values that the position 1 sync queues.
            TrunkingSwitches AnalogueGroupFeature = self as TrunkingSwitches;
            Switches section = (self.Parent as Switches);
            bool retVal = true;

            AcpListField conPosition1 = section.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734;
            AcpListField conPosition2 = section.ConventionalSwitches.SwitchConventionalSwitchesPosition2_A7735;
            AcpListField trunkPosition1 = AnalogueGroupFeature.SwitchTrunkingSwitchesPosition1_A9466;

            // The NFPA compliant flag is read for the NfpaSwtchesTrk case only.
            AcpField<bool> NfpaFeature = AnalogueGroupFeature.RefRadioWide.Features.RadWideFeaturesNFPACompliant;

            IAcpRecordset PortableButton_Feature = FeatureManager.GetFeature(FeatureID.BUTTONS) as ButtonsRecset;
            PortableButtonInnerRecset _portableButton = (PortableButton_Feature[0][Convert.ToInt32(IDs.PORTABLE_BUTTON_RECORDSET)].EmbeddedRecset) as PortableButtonInnerRecset;

            IAcpRecordset remoteSpeakerMic_Feature = FeatureManager.GetFeature(FeatureID.REMOTESPEAKERMIC) as RemoteSpeakerMicRecset;
            RSMButtonInnerRecset _remoteSpeakerMicButton = (remoteSpeakerMic_Feature[0][Convert.ToInt32(IDs.REMOTESPEAKERMIC_BUTTON_RECORDSET)].EmbeddedRecset) as RSMButtonInnerRecset;

            IAcpRecordset SmartKeyFob_Feature = FeatureManager.GetFeature(FeatureID.SMARTKEY) as SmartKeyFobRecset;
            SmartKeyFobButtonTableInnerRecset smartkeyfobTable = (SmartKeyFob_Feature[0][Convert.ToInt32(IDs.SmartKeyFobButtonTable)].EmbeddedRecset) as SmartKeyFobButtonTableInnerRecset;

            #endregion Local Variables

            switch (index)
            {
                #region cCoreTrkApxScan
                case (int)DropDownItem.Scan:
                    // Unlike trunking 3 to 5, position 2 joins all four siblings with &&, so Scan
                    // in any one of trunking 1, 3, 4 or 5 refuses it.
                    retVal = (((trunkPosition1.Value != (int)DropDownItem.Scan) &&
                                (AnalogueGroupFeature.SwitchTrunkingSwitchesPosition3_A9468.Value != (int)DropDownItem.Scan) &&
                                (AnalogueGroupFeature.SwitchTrunkingSwitchesPosition4_A21534.Value != (int)DropDownItem.Scan)) &&
                                (AnalogueGroupFeature.SwitchTrunkingSwitchesPosition5_A21535.Value != (int)DropDownItem.Scan));

                    if (retVal)
                    {
                        SeldeTro.IAcpRecordset menuRecordset = SeldeTro.FeatureManager.GetFeature(FeatureID.MENUITEMS);
                        if (menuRecordset != null && menuRecordset.Count != 0)
                        {
                            MenuItems menuItem = menuRecordset[0] as MenuItems;
                            if (!(ConstraintHelper.UtilityMack.IsMobile()))
                            {
                                    for (int i = 0; i < menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items[i].ItemName == AcgResources.ID_SCAN)
                                        {
                                            retVal = false;
                                        }
                                    }
                                    for (int i = 0; i < menuItem.General.DispMenuTrunkingSelectedMenuItems_A21735.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuTrunkingSelectedMenuItems_A21735.Items[i].ItemName == AcgResources.ID_SCAN)
                                        {
                                            retVal = false;
                                        }
                                    }
                                
                            }
                        }
                    }

                    // The fob, portable and remote speaker mic checks that follow compare both
                    // feature fields, as in the other Scan cases.
                    if (retVal)
                    {
                        foreach (IAcpFeatureNode node in smartkeyfobTable)
                        {
                            if ((node[(int)IDs.SmartKeyFobButtonTableInnerNode] as SmartKeyFobButtonTableInnerSection).RadErgoCfgFobConventionalFeature_A41574.Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                                break;
                            }
                            if ((node[(int)IDs.SmartKeyFobButtonTableInnerNode] as SmartKeyFobButtonTableInnerSection).RadErgoCfgFobTrunkingFeature_A41575.Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                                break;
                            }
                        }
                    }

                    if (retVal)
                    {
                        foreach (FeatureNode node in _portableButton)
                        {
                            if (((node[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnGeneralConventionalFeature_A19544).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                            if (((node[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnTrunkingPortableButtonFeature_A19546).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                        }
                    }

                    if (retVal)
                    {
                        foreach (FeatureNode node in _remoteSpeakerMicButton)
                        {

                            if (((node[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlConventionalFeature_A19640).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                            if (((node[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlTrunkingFeature_A19742).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                        }
                    }
                    break;
                #endregion cCoreTrkApxScan
                #region cPopSelectedProductNfpaCnventionalTrunking
                case (int)DropDownItem.ZoneSelectorOption:
                    // Accepted only when conventional 1, conventional 2 and trunking 1 all hold
                    // ZoneSelectorOption.
                    retVal = ((conPosition1.Value == (int)DropDownItem.ZoneSelectorOption) &&
                                (conPosition2.Value == (int)DropDownItem.ZoneSelectorOption) &&
                                (trunkPosition1.Value == (int)DropDownItem.ZoneSelectorOption));
                    break;
                #endregion cPopSelectedProductNfpaCnventionalTrunking
                #region cPopSelectedProductNfpaCnventionalTrunkingClbE
                case (int)DropDownItem.ChannelSelectorOption:
                    // Same three-field rule for ChannelSelectorOption.
                    retVal = ((conPosition1.Value == (int)DropDownItem.ChannelSelectorOption) &&
                                (conPosition2.Value == (int)DropDownItem.ChannelSelectorOption) &&
                                (trunkPosition1.Value == (int)DropDownItem.ChannelSelectorOption));
                    break;
                #endregion cPopSelectedProductNfpaCnventionalTrunking
                #region rsmtTrunkScanConvOnOff
                case (int)DropDownItem.NfpaSwtchesTrk:
                    // Needs conventional 1 and trunking 1 at NfpaSwtchesConv, conventional 2 at
                    // NfpaSwtchesTrk and the flag true: the full state the position 1 sync queues
                    // for NfpaSwtchesConv.
                    retVal = ((conPosition1.Value == (int)DropDownItem.NfpaSwtchesConv) &&
                                  (conPosition2.Value == (int)DropDownItem.NfpaSwtchesTrk) &&
                                  (trunkPosition1.Value == (int)DropDownItem.NfpaSwtchesConv) &&
                                  (NfpaFeature.Value == true));
                    break;
                #endregion rsmtTrunkScanConvOnOff
                #region cSwitchAuxMode1Position1
                case (int)DropDownItem.AuxMode1:
                    // AuxMode1 needs Inhibit on conventional 1 and trunking 1 and AuxMode1 on
                    // conventional 2.
                    retVal = ((conPosition1.Value == (int)DropDownItem.Inhibit) &&
                                  (trunkPosition1.Value == (int)DropDownItem.Inhibit) &&
                                  (conPosition2.Value == (int)DropDownItem.AuxMode1));
                    break;
                #endregion cSwitchAuxMode1Position1
                #region cSwitchAuxMode2Position2
                case (int)DropDownItem.AuxMode2:
                    // AuxMode2 needs SaOptionCore on conventional 1 and trunking 1 and AuxMode2 on
                    // conventional 2.
                    retVal = ((conPosition1.Value == (int)DropDownItem.SaOptionCore) &&
                                  (trunkPosition1.Value == (int)DropDownItem.SaOptionCore) &&
                                  (conPosition2.Value == (int)DropDownItem.AuxMode2));
                    break;
                #endregion cSwitchAuxMode2Position2
                #region cSwitchTrunkingDirPosition5
                // Inhibit and SaOptionCore are always refused for trunking position 2.
                case (int)DropDownItem.Inhibit:
                    retVal = false;
                    break;
                #endregion cSwitchTrunkingDirPosition5
                #region cSwitchTrunkingScnPosition6
                case (int)DropDownItem.SaOptionCore:
                    retVal = false;
                    break;
                #endregion cSwitchTrunkingScnPosition6
                #region cCoreTrkMobScnLck
                case (int)DropDownItem.ScnLck:
                    {
                        SeldeTro.IAcpRecordset menuRecordset = SeldeTro.FeatureManager.GetFeature(FeatureID.MENUITEMS);
                        if (menuRecordset != null && menuRecordset.Count != 0)
                        {
                            MenuItems menuItem = menuRecordset[0] as MenuItems;
                            // ScnLck reads the trunking selected-items list only.
                            if (!(ConstraintHelper.UtilityMack.IsMobile()))
                            {
                                    for (int i = 0; i < menuItem.General.DispMenuTrunkingSelectedMenuItems_A21735.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuTrunkingSelectedMenuItems_A21735.Items[i].ItemName == AcgResources.ID_SCNL)
                                        {
                                            retVal = false;
                                        }
                                    }
                               
                            }
                        }
                        break;
                    }
                #endregion cCoreTrkMobScnLck
                #region cRadErgoWideAdvancedSideButtonsLockEnable
                case (int)DropDownItem.ConSideButtonsLockEnable:
                    {
                        // The trunking side-buttons rule applies. As for conventional positions 1
                        // and 2, the toggle-switch lock flag is not consulted here.
                        if ((AnalogueGroupFeature.RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.Value) == true)
                        {
                            foreach (IAcpFeatureNode portableButtonnode in _remoteSpeakerMicButton)
                            {
                                if ((((portableButtonnode[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMTrunkingBCO_A19741).Value
                                    != (int)SwitchBCO.noBCO) && (((portableButtonnode[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlTrunkingFeature_A19742).Value
                                    == (int)DropDownItem.Mute))
                                {
                                    retVal = false;
                                    break;
                                }
                            }

                            if (retVal)
                            {
                                foreach (IAcpFeatureNode portableButtonnode in _portableButton)
                                {
                                    if ((((portableButtonnode[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnTrunkingPortableTrunkingBCO_A19545).Value
                                        != (int)ButtonBCO.noBCO) && (((portableButtonnode[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnTrunkingPortableButtonFeature_A19546).Value
                                        == (int)DropDownItem.Mute))
                                    {
                                        retVal = false;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    break;
                #endregion cRadErgoWideAdvancedSideButtonsLockEnable

                default:
                    break;
            }
            return retVal;
        }

        // using TrunkingSwitches.cSwitchesTrkPos1

        internal static bool ConSwitchesTrkPos1(IAcpFeatureSection self, int index)
        {
            #region Local Variables
            // Returns whether index may be chosen for trunking position 1. For SaOptionCore,
            // ZoneSelectorOption, NfpaSwtchesConv, ChannelSelectorOption and Inhibit, the position
            // 1 sync copies conventional position 1's value into this field. Those values are
            // accepted here only when conventional position 2 and trunking position 2 already hold
            // the partner value.
            TrunkingSwitches AnalogueGroupFeature = self as TrunkingSwitches;
            Switches section = (self.Parent as Switches);

            bool retVal = true;

            // conPosition1, conPosition2 and trunkPosition2 are the three fields every
            // linked-value case below compares.
            AcpListField conPosition1 = section.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734;
            AcpListField conPosition2 = section.ConventionalSwitches.SwitchConventionalSwitchesPosition2_A7735;
            AcpListField trunkPosition2 = AnalogueGroupFeature.SwitchTrunkingSwitchesPosition2_A9467;

            AcpField<bool> NfpaFeature = AnalogueGroupFeature.RefRadioWide.Features.RadWideFeaturesNFPACompliant;

            IAcpRecordset PortableButton_Feature = FeatureManager.GetFeature(FeatureID.BUTTONS) as ButtonsRecset;
            PortableButtonInnerRecset _portableButton = (PortableButton_Feature[0][Convert.ToInt32(IDs.PORTABLE_BUTTON_RECORDSET)].EmbeddedRecset) as PortableButtonInnerRecset;

            IAcpRecordset remoteSpeakerMic_Feature = FeatureManager.GetFeature(FeatureID.REMOTESPEAKERMIC) as RemoteSpeakerMicRecset;
            RSMButtonInnerRecset _remoteSpeakerMicButton = (remoteSpeakerMic_Feature[0][Convert.ToInt32(IDs.REMOTESPEAKERMIC_BUTTON_RECORDSET)].EmbeddedRecset) as RSMButtonInnerRecset;

            IAcpRecordset SmartKeyFob_Feature = FeatureManager.GetFeature(FeatureID.SMARTKEY) as SmartKeyFobRecset;
            SmartKeyFobButtonTableInnerRecset smartkeyfobTable = (SmartKeyFob_Feature[0][Convert.ToInt32(IDs.SmartKeyFobButtonTable)].EmbeddedRecset) as SmartKeyFobButtonTableInnerRecset;

            #endregion Local Variables
            switch (index)
            {
                #region cCoreTrkMobScan
                case (int)DropDownItem.Scan:
                    // Scan is refused if any of trunking 2, 3, 4 or 5 holds it, all joined with
                    // &&.
                    retVal = (((trunkPosition2.Value != (int)DropDownItem.Scan) &&
                                (AnalogueGroupFeature.SwitchTrunkingSwitchesPosition3_A9468.Value != (int)DropDownItem.Scan) &&
                                (AnalogueGroupFeature.SwitchTrunkingSwitchesPosition4_A21534.Value != (int)DropDownItem.Scan)) &&
                                (AnalogueGroupFeature.SwitchTrunkingSwitchesPosition5_A21535.Value != (int)DropDownItem.Scan));

                    if (retVal)
                    {
                        SeldeTro.IAcpRecordset menuRecordset = SeldeTro.FeatureManager.GetFeature(FeatureID.MENUITEMS);
                        if (menuRecordset != null && menuRecordset.Count != 0)
                        {
                            MenuItems menuItem = menuRecordset[0] as MenuItems;
                            if (!(ConstraintHelper.UtilityMack.IsMobile()))
                            {
                                    for (int i = 0; i < menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items[i].ItemName == AcgResources.ID_SCAN)
                                        {
                                            retVal = false;
                                        }
                                    }
                                    for (int i = 0; i < menuItem.General.DispMenuTrunkingSelectedMenuItems_A21735.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuTrunkingSelectedMenuItems_A21735.Items[i].ItemName == AcgResources.ID_SCAN)
                                        {
                                            retVal = false;
                                        }
                                    }
                                
                            }
                        }
                    }

                    // The portable buttons are checked before the fob table in this method; since
                    // each stage only lowers retVal, the result does not depend on the order.
                    if (retVal)
                    {
                        foreach (FeatureNode node in _portableButton)
                        {
                            if (((node[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnGeneralConventionalFeature_A19544).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                            if (((node[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnTrunkingPortableButtonFeature_A19546).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                        }
                    }

                    if (retVal)
                    {
                        foreach (FeatureNode node in smartkeyfobTable)
                        {
                            if ((node[(int)IDs.SmartKeyFobButtonTableInnerNode] as SmartKeyFobButtonTableInnerSection).RadErgoCfgFobConventionalFeature_A41574.Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                                break;
                            }
                            if ((node[(int)IDs.SmartKeyFobButtonTableInnerNode] as SmartKeyFobButtonTableInnerSection).RadErgoCfgFobTrunkingFeature_A41575.Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                                break;
                            }
                        }
                    }

                    if (retVal)
                    {
                        foreach (FeatureNode node in _remoteSpeakerMicButton)
                        {

                            if (((node[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlConventionalFeature_A19640).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                            if (((node[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlTrunkingFeature_A19742).Value
                                == (int)DropDownItem.Scan)
                            {
                                retVal = false;
                            }
                        }
                    }
                    break;
                #endregion cCoreTrkMobScan
                #region cPopSelectedProductNfpaCnventionalTrunking
                case (int)DropDownItem.ZoneSelectorOption:
                    // Accepted only when conventional 1 and 2 and trunking 2 all hold
                    // ZoneSelectorOption.
                    retVal = ((conPosition1.Value == (int)DropDownItem.ZoneSelectorOption) &&
                                  (conPosition2.Value == (int)DropDownItem.ZoneSelectorOption) &&
                                  (trunkPosition2.Value == (int)DropDownItem.ZoneSelectorOption));
                    break;
                #endregion cPopSelectedProductNfpaCnventionalTrunking
                #region cPopSelectedProductNfpaCnventionalTrunkingClbE
                case (int)DropDownItem.ChannelSelectorOption:
                    retVal = ((conPosition1.Value == (int)DropDownItem.ChannelSelectorOption) &&
                                (conPosition2.Value == (int)DropDownItem.ChannelSelectorOption) &&
                                (trunkPosition2.Value == (int)DropDownItem.ChannelSelectorOption));
                    break;
                #endregion cPopSelectedProductNfpaCnventionalTrunking
                #region rsmtTrunkScanConvOnOff
                case (int)DropDownItem.NfpaSwtchesConv:
                    // Trunking position 1 takes NfpaSwtchesConv, the same value as conventional
                    // position 1, while both position 2 fields hold NfpaSwtchesTrk and the NFPA
                    // compliant flag is true.
                    retVal = ((conPosition1.Value == (int)DropDownItem.NfpaSwtchesConv) &&
                                  (conPosition2.Value == (int)DropDownItem.NfpaSwtchesTrk) &&
                                  (trunkPosition2.Value == (int)DropDownItem.NfpaSwtchesTrk) &&
                                  (NfpaFeature.Value == true));
                    break;
                #endregion rsmtTrunkScanConvOnOff
                #region cSwitchAuxMode1Position1
                case (int)DropDownItem.Inhibit:
                    // Inhibit needs conventional 1 at Inhibit and both position 2 fields at
                    // AuxMode1. When IsMobile() is false the ID_TXIN menu check then follows.
                    // Example: all three fields set and ID_TXIN in the trunking list still give
                    // false.
                    retVal = ((conPosition1.Value == (int)DropDownItem.Inhibit) &&
                                  (conPosition2.Value == (int)DropDownItem.AuxMode1) &&
                                  (trunkPosition2.Value == (int)DropDownItem.AuxMode1));

                    // The menu check runs only when the three-field condition has already passed.
                    if (retVal)
                    {
                        SeldeTro.IAcpRecordset menuRecordset = SeldeTro.FeatureManager.GetFeature(FeatureID.MENUITEMS);
                        if (menuRecordset != null && menuRecordset.Count != 0)
                        {
                            MenuItems menuItem = menuRecordset[0] as MenuItems;
                            if (!(ConstraintHelper.UtilityMack.IsMobile()))
                            {
                                    for (int i = 0; i < menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuConventionalSelectedMenuItems_A21736.Items[i].ItemName == AcgResources.ID_TXIN)
                                        {
                                            retVal = false;
                                        }
                                    }
                                    for (int i = 0; i < menuItem.General.DispMenuTrunkingSelectedMenuItems_A21735.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuTrunkingSelectedMenuItems_A21735.Items[i].ItemName == AcgResources.ID_TXIN)
                                        {
                                            retVal = false;
                                        }
                                    }
                            }
                        }
                    }
                    break;
                #endregion cSwitchAuxMode1Position1
                #region cSwitchAuxMode2Position2
                case (int)DropDownItem.SaOptionCore:
                    // SaOptionCore needs conventional 1 at SaOptionCore and both position 2 fields
                    // at AuxMode2.
                    retVal = ((conPosition1.Value == (int)DropDownItem.SaOptionCore) &&
                                  (conPosition2.Value == (int)DropDownItem.AuxMode2) &&
                                  (trunkPosition2.Value == (int)DropDownItem.AuxMode2));
                    break;
                #endregion cSwitchAuxMode2Position2
                #region cSwitchTrunkingDirPosition5
                // AuxMode1 and AuxMode2 are refused here; they belong to the position 2 fields.
                case (int)DropDownItem.AuxMode1:
                    retVal = false;
                    break;
                #endregion cSwitchTrunkingDirPosition5
                #region cSwitchTrunkingScnPosition6
                case (int)DropDownItem.AuxMode2:
                    retVal = false;
                    break;
                #endregion cSwitchTrunkingScnPosition6
                #region cCoreTrkMobScnLck
                case (int)DropDownItem.ScnLck:
                    {
                        SeldeTro.IAcpRecordset menuRecordset = SeldeTro.FeatureManager.GetFeature(FeatureID.MENUITEMS);
                        if (menuRecordset != null && menuRecordset.Count != 0)
                        {
                            MenuItems menuItem = menuRecordset[0] as MenuItems;
                            // ScnLck reads the trunking selected-items list only.
                            if (!(ConstraintHelper.UtilityMack.IsMobile()))
                            {
                                    for (int i = 0; i < menuItem.General.DispMenuTrunkingSelectedMenuItems_A21735.Items.Count; i++)
                                    {
                                        if (menuItem.General.DispMenuTrunkingSelectedMenuItems_A21735.Items[i].ItemName == AcgResources.ID_SCNL)
                                        {
                                            retVal = false;
                                        }
                                    }
                               
                            }
                        }
                        break;
                    }
                #endregion cCoreTrkMobScnLck
                #region cRadErgoWideAdvancedSideButtonsLockEnable
                case (int)DropDownItem.ConSideButtonsLockEnable:
                    {
                        // The trunking side-buttons rule applies, with no toggle-switch lock
                        // check.
                        if ((AnalogueGroupFeature.RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.Value) == true)
                        {
                            foreach (IAcpFeatureNode portableButtonnode in _remoteSpeakerMicButton)
                            {
                                if ((((portableButtonnode[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMTrunkingBCO_A19741).Value
                                    != (int)SwitchBCO.noBCO) && (((portableButtonnode[(int)IDs.RSM_BUTTON] as RSMButtonInnerSection).RadErgoCfgRSMlTrunkingFeature_A19742).Value
                                    == (int)DropDownItem.Mute))
                                {
                                    retVal = false;
                                    break;
                                }
                            }

                            if (retVal)
                            {
                                foreach (IAcpFeatureNode portableButtonnode in _portableButton)
                                {
                                    if ((((portableButtonnode[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnTrunkingPortableTrunkingBCO_A19545).Value
                                        != (int)ButtonBCO.noBCO) && (((portableButtonnode[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnTrunkingPortableButtonFeature_A19546).Value
                                        == (int)DropDownItem.Mute))
                                    {
                                        retVal = false;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    break;
                #endregion cRadErgoWideAdvancedSideButtonsLockEnable

                default:
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Treats conventional position 1 as the leader of the 1-2 group. It queues the partner
        /// values for conventional position 2 and trunking positions 1 and 2, and resets them to
        /// Token when trunking position 1 still holds a linked value that position 1 no longer has.
        /// It then recomputes the two labtool selector flags and copies positions 1 and 2 into
        /// record 0 of both switch tables. It writes no field itself; every change is a
        /// ModifyDataTask added to task.
        /// </summary>
        internal static void ConSyncPosAToSwitchTblAndDriveCnvPosBAndTrkPosAPosB(IAcpFeatureSection self, ContainerTask task)
        {
            #region Local Variables
            ConventionalSwitches AnalogueGroupFeature = self as ConventionalSwitches;
            // self.Parent must be the Switches section so the trunking fields can be reached.
            Switches section = (self.Parent as Switches);

            AcpListField trunkPosition1 = (section.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466);
            AcpListField trunkPosition2 = (section.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467);

            AcpListField conPosition1 = AnalogueGroupFeature.SwitchConventionalSwitchesPosition1_A7734;
            AcpListField conPosition2 = AnalogueGroupFeature.SwitchConventionalSwitchesPosition2_A7735;
            AcpListField conPosition3 = AnalogueGroupFeature.SwitchConventionalSwitchesPosition3_A7737;

            // mobSwitches and apxSwitches are RadWideLabtoolZoneSelectorOnSwitch_A19550 and
            // RadWideLabtoolChannelSelectorOnSwitch_A19551. Both are recomputed below from
            // conventional positions 1 and 3 and rotary record 0.
            AcpField<bool> mobSwitches = AnalogueGroupFeature.RefRadioWide.Labtool.RadWideLabtoolZoneSelectorOnSwitch_A19550;
            AcpField<bool> apxSwitches = AnalogueGroupFeature.RefRadioWide.Labtool.RadWideLabtoolChannelSelectorOnSwitch_A19551;

            IAcpRecordset RotaryControl_Feature = FeatureManager.GetFeature(FeatureID.SWITCHES) as SwitchesRecset;
            RotaryControlInnerRecset _rotaryControl = (RotaryControl_Feature[0][Convert.ToInt32(IDs.SWITCHES_ROTARYCONTROL_RECORDSET)].EmbeddedRecset) as RotaryControlInnerRecset;

            //conventional switches
            IAcpRecordset Switch_Conv_FeatureRef = FeatureManager.GetFeature(FeatureID.SWITCHES) as SwitchesRecset;
            // The SWITCHES feature is looked up three times. Each lookup reads record 0 and a
            // different embedded recordset id: the rotary control, the conventional switch table
            // and the trunking switch table.
            ConventionalSwitchTableInnerRecset ConvSwitch = (Switch_Conv_FeatureRef[0][Convert.ToInt32(IDs.SwitchConventionalTable)].EmbeddedRecset) as ConventionalSwitchTableInnerRecset;

            //Trunking switches
            IAcpRecordset Switch_Trk_FeatureRef = FeatureManager.GetFeature(FeatureID.SWITCHES) as SwitchesRecset;
            TrunkingSwitchTableInnerRecset TrkSwitch = (Switch_Trk_FeatureRef[0][Convert.ToInt32(IDs.SwitchTrunkingTable)].EmbeddedRecset) as TrunkingSwitchTableInnerRecset;

            int rotarySelected = 0;
            // Rotary record 0 is found as in the validity methods; with no records rotarySelected
            // stays 0.
            foreach (IAcpFeatureNode node in _rotaryControl)
            {
                Recordset refrecordset = node.Parent as Recordset;
                int intRefIndex = refrecordset.IndexOf(node);

                if (intRefIndex == 0)
                {
                    rotarySelected = ((node[(int)IDs.SWITCHES_ROTARYCONTROL] as RotaryControlInnerSection).SwitchGeneralRotaryControl_A8984).Value;
                    break;
                }
            }
            #endregion Local Variables

            // Each of the five leader values has a fixed partner for conventional and trunking
            // position 2: SaOptionCore gives AuxMode2, ZoneSelectorOption and
            // ChannelSelectorOption give themselves, NfpaSwtchesConv gives NfpaSwtchesTrk, and
            // Inhibit gives AuxMode1. ConSwitchesCnvPos2, ConSwitchesTrkPos1 and
            // ConSwitchesTrkPos2 test for these same combinations.
            if (conPosition1.Value == (int)DropDownItem.SaOptionCore)
            {
                task.AddTask(new ModifyDataTask<int>(conPosition2, (int)DropDownItem.AuxMode2));
                // trunkPosition1 receives conPosition1.Value, read when this task is built, which
                // in this branch is SaOptionCore.
                task.AddTask(new ModifyDataTask<int>(trunkPosition1, conPosition1.Value));
                task.AddTask(new ModifyDataTask<int>(trunkPosition2, (int)DropDownItem.AuxMode2));
            }

            // Each leader test is a separate if, and conPosition1 holds one value, so at most one
            // of these five blocks queues tasks.
            if (conPosition1.Value == (int)DropDownItem.ZoneSelectorOption)
            {
                task.AddTask(new ModifyDataTask<int>(conPosition2, (int)DropDownItem.ZoneSelectorOption));
                task.AddTask(new ModifyDataTask<int>(trunkPosition1, conPosition1.Value));
                task.AddTask(new ModifyDataTask<int>(trunkPosition2, (int)DropDownItem.ZoneSelectorOption));
            }

            // The NFPA branch gives both position 2 fields NfpaSwtchesTrk and trunking position 1
            // the leader's NfpaSwtchesConv.
            if (conPosition1.Value == (int)DropDownItem.NfpaSwtchesConv)
            {
                task.AddTask(new ModifyDataTask<int>(conPosition2, (int)DropDownItem.NfpaSwtchesTrk));
                task.AddTask(new ModifyDataTask<int>(trunkPosition1, conPosition1.Value));
                task.AddTask(new ModifyDataTask<int>(trunkPosition2, (int)DropDownItem.NfpaSwtchesTrk));
            }

            // The channel branch gives all three followers ChannelSelectorOption.
            if (conPosition1.Value == (int)DropDownItem.ChannelSelectorOption)
            {
                task.AddTask(new ModifyDataTask<int>(conPosition2, (int)DropDownItem.ChannelSelectorOption));
                task.AddTask(new ModifyDataTask<int>(trunkPosition1, conPosition1.Value));

                task.AddTask(new ModifyDataTask<int>(trunkPosition2, (int)DropDownItem.ChannelSelectorOption));
            }

            // The Inhibit branch copies Inhibit to trunking position 1 and AuxMode1 to both
            // position 2 fields.
            if (conPosition1.Value == (int)DropDownItem.Inhibit)
            {
                task.AddTask(new ModifyDataTask<int>(conPosition2, (int)DropDownItem.AuxMode1));
                task.AddTask(new ModifyDataTask<int>(trunkPosition1, conPosition1.Value));
                task.AddTask(new ModifyDataTask<int>(trunkPosition2, (int)DropDownItem.AuxMode1));
            }

            // && binds tighter than ||, so the condition holds when any of five pairs holds:
            // trunking position 1 has a linked value while conventional position 1 has a different
            // one. Example: position 1 moved from ZoneSelectorOption to Dir while trunking
            // position 1 still reads ZoneSelectorOption; the zone pair is true, and position 2 and
            // both trunking fields are queued to Token.
            if ((conPosition1.Value != (int)DropDownItem.SaOptionCore && trunkPosition1.Value == (int)DropDownItem.SaOptionCore)
                || conPosition1.Value != (int)DropDownItem.ZoneSelectorOption && trunkPosition1.Value == (int)DropDownItem.ZoneSelectorOption || (conPosition1.Value != (int)DropDownItem.ChannelSelectorOption && trunkPosition1.Value == (int)DropDownItem.ChannelSelectorOption
                || conPosition1.Value != (int)DropDownItem.Inhibit && trunkPosition1.Value == (int)DropDownItem.Inhibit || conPosition1.Value != (int)DropDownItem.NfpaSwtchesConv && trunkPosition1.Value == (int)DropDownItem.NfpaSwtchesConv))
            {
                task.AddTask(new ModifyDataTask<int>(conPosition2, (int)DropDownItem.Token));
                task.AddTask(new ModifyDataTask<int>(trunkPosition1, (int)DropDownItem.Token));
                task.AddTask(new ModifyDataTask<int>(trunkPosition2, (int)DropDownItem.Token));
            }


            // The zone flag is queued true when ZoneSelectorOption is on conventional position 1,
            // conventional position 3 or rotary record 0, and false otherwise; a task is queued in
            // both branches.
            if (conPosition1.Value == (int)DropDownItem.ZoneSelectorOption || conPosition3.Value == (int)DropDownItem.ZoneSelectorOption || rotarySelected == (int)DropDownItem.ZoneSelectorOption)
            {
                task.AddTask(new ModifyDataTask<bool>(mobSwitches, true));

            }
            else
            {
                task.AddTask(new ModifyDataTask<bool>(mobSwitches, false));
            }

            if (conPosition1.Value == (int)DropDownItem.ChannelSelectorOption || conPosition3.Value == (int)DropDownItem.ChannelSelectorOption || rotarySelected == (int)DropDownItem.ChannelSelectorOption)
            {
                // A true value is queued only when the product is neither IsWorldWidePro nor the
                // model id literal compared here. For those products, with a channel selector
                // present, no task is queued and the flag keeps its current value. The else branch
                // queues false for every product.
                if (!(ConstraintHelper.UtilityMack.IsWorldWidePro || ConstraintHelper.UtilityMack.ProductModelId == "APX3000"))
                    task.AddTask(new ModifyDataTask<bool>(apxSwitches, true));
            }
            else
            {
                task.AddTask(new ModifyDataTask<bool>(apxSwitches, false));
            }

            // Record 0 of the conventional switch table takes positions 1 and 2 as
            // Position1Feature and Position2Feature. If the table has no records, nothing is
            // queued for it.
            foreach (FeatureNode node in ConvSwitch)
            {
                Recordset refrecordset = node.Parent as Recordset;
                int intRefIndex = refrecordset.IndexOf(node);
                if (intRefIndex == 0)
                {
                    // Each ModifyDataTask receives the Value read at the moment it is constructed.
                    task.AddTask(new ModifyDataTask<int>((node[(int)IDs.SwitchConventionalSwitchTableInnerNode] as ConventionalSwitchTableInnerSection).SwitchConventionalSwitchTablePosition1Feature_A19655, conPosition1.Value));
                    task.AddTask(new ModifyDataTask<int>((node[(int)IDs.SwitchConventionalSwitchTableInnerNode] as ConventionalSwitchTableInnerSection).SwitchConventionalSwitchTablePosition2Feature_A19656, conPosition2.Value));
                    break;
                }
            }
            // The same copy for trunking positions 1 and 2 into trunking table record 0.
            foreach (FeatureNode node in TrkSwitch)
            {
                Recordset refrecordset = node.Parent as Recordset;
                int intRefIndex = refrecordset.IndexOf(node);
                if (intRefIndex == 0)
                {
                    task.AddTask(new ModifyDataTask<int>((node[(int)IDs.SwitchTrunkingSwitchTableInnerNode] as TrunkingSwitchTableInnerSection).SwitchTrunkingSwitchTablePosition1Feature_A21004, trunkPosition1.Value));
                    task.AddTask(new ModifyDataTask<int>((node[(int)IDs.SwitchTrunkingSwitchTableInnerNode] as TrunkingSwitchTableInnerSection).SwitchTrunkingSwitchTablePosition2Feature_A21005, trunkPosition2.Value));
                    // return ends the method once that record is handled, so nodes after index 0
                    // are never visited.
                    return;
                }
            }
        }

        /// <summary>
        /// Does for the 3-4-5 group what the method above does for positions 1 and 2. Conventional
        /// position 3 is the leader, only ZoneSelectorOption and ChannelSelectorOption are linked
        /// values, and the group is copied into record 3 of both switch tables. It also recomputes
        /// the two labtool selector flags by the same rule as the method above.
        /// </summary>
        internal static void ConSyncPosAToSwitchTblAndCnvPosBCAndTrkPosABC(IAcpFeatureSection self, ContainerTask task)
        {
            #region Local Variables
            ConventionalSwitches AnalogueGroupFeature = self as ConventionalSwitches;
            Switches section = (self.Parent as Switches);

            // The local names are shifted against the fields: trunkPosition1, 2 and 3 hold
            // trunking positions 3, 4 and 5.
            AcpListField trunkPosition1 = (section.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468);
            AcpListField trunkPosition2 = (section.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534);
            AcpListField trunkPosition3 = (section.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535);

            AcpListField conPosition1 = AnalogueGroupFeature.SwitchConventionalSwitchesPosition1_A7734;
            // conPosition2, 3 and 4 hold conventional positions 3, 4 and 5, while conPosition1 is
            // conventional position 1.
            AcpListField conPosition2 = AnalogueGroupFeature.SwitchConventionalSwitchesPosition3_A7737;
            AcpListField conPosition3 = AnalogueGroupFeature.SwitchConventionalSwitchesPosition4_A21530;
            AcpListField conPosition4 = AnalogueGroupFeature.SwitchConventionalSwitchesPosition5_A21531;

            // The flags are the same two labtool fields as in the 1-2 group method.
            AcpField<bool> mobSwitches = AnalogueGroupFeature.RefRadioWide.Labtool.RadWideLabtoolZoneSelectorOnSwitch_A19550;
            AcpField<bool> apxSwitches = AnalogueGroupFeature.RefRadioWide.Labtool.RadWideLabtoolChannelSelectorOnSwitch_A19551;

            IAcpRecordset RotaryControl_Feature = FeatureManager.GetFeature(FeatureID.SWITCHES) as SwitchesRecset;
            RotaryControlInnerRecset _rotaryControl = (RotaryControl_Feature[0][Convert.ToInt32(IDs.SWITCHES_ROTARYCONTROL_RECORDSET)].EmbeddedRecset) as RotaryControlInnerRecset;

            //conventional switches
            IAcpRecordset Switch_Conv_FeatureRef = FeatureManager.GetFeature(FeatureID.SWITCHES) as SwitchesRecset;
            ConventionalSwitchTableInnerRecset ConvSwitch = (Switch_Conv_FeatureRef[0][Convert.ToInt32(IDs.SwitchConventionalTable)].EmbeddedRecset) as ConventionalSwitchTableInnerRecset;

            //Trunking switches
            IAcpRecordset Switch_Trk_FeatureRef = FeatureManager.GetFeature(FeatureID.SWITCHES) as SwitchesRecset;
            TrunkingSwitchTableInnerRecset TrkSwitch = (Switch_Trk_FeatureRef[0][Convert.ToInt32(IDs.SwitchTrunkingTable)].EmbeddedRecset) as TrunkingSwitchTableInnerRecset;

            int rotarySelected = 0;
            // Rotary record 0 is read the same way, for the flags only.
            foreach (IAcpFeatureNode node in _rotaryControl)
            {
                Recordset refrecordset = node.Parent as Recordset;
                int intRefIndex = refrecordset.IndexOf(node);

                if (intRefIndex == 0)
                {
                    rotarySelected = ((node[(int)IDs.SWITCHES_ROTARYCONTROL] as RotaryControlInnerSection).SwitchGeneralRotaryControl_A8984).Value;
                    break;
                }
            }
            #endregion Local Variables

            // With conventional position 3 at ZoneSelectorOption, positions 4 and 5 and trunking 4
            // and 5 get ZoneSelectorOption and trunking 3 gets position 3's own value.
            // ConSwitchesCnvPos4, ConSwitchesCnvPos5 and ConSwitchesTrkPos3 to 5 require this
            // state before they accept the value.
            if (conPosition2.Value == (int)DropDownItem.ZoneSelectorOption)
            {
                task.AddTask(new ModifyDataTask<int>(conPosition3, (int)DropDownItem.ZoneSelectorOption));
                task.AddTask(new ModifyDataTask<int>(conPosition4, (int)DropDownItem.ZoneSelectorOption));
                // trunkPosition1 here is trunking position 3, and it receives the leader's current
                // value.
                task.AddTask(new ModifyDataTask<int>(trunkPosition1, conPosition2.Value));
                task.AddTask(new ModifyDataTask<int>(trunkPosition2, (int)DropDownItem.ZoneSelectorOption));
                task.AddTask(new ModifyDataTask<int>(trunkPosition3, (int)DropDownItem.ZoneSelectorOption));
            }

            // The channel branch queues ChannelSelectorOption for the same five followers.
            if (conPosition2.Value == (int)DropDownItem.ChannelSelectorOption)
            {
                task.AddTask(new ModifyDataTask<int>(conPosition3, (int)DropDownItem.ChannelSelectorOption));
                task.AddTask(new ModifyDataTask<int>(conPosition4, (int)DropDownItem.ChannelSelectorOption));
                task.AddTask(new ModifyDataTask<int>(trunkPosition1, conPosition2.Value));
                task.AddTask(new ModifyDataTask<int>(trunkPosition2, (int)DropDownItem.ChannelSelectorOption));
                task.AddTask(new ModifyDataTask<int>(trunkPosition3, (int)DropDownItem.ChannelSelectorOption));
            }

            // The reset looks only at conventional position 4. If it holds ZoneSelectorOption or
            // ChannelSelectorOption while position 3 does not hold that same value, all five
            // followers are queued to Token. Example: position 3 changed from
            // ChannelSelectorOption to Scan with position 4 still at ChannelSelectorOption resets
            // positions 4 and 5 and trunking 3 to 5.
            if ((conPosition2.Value != (int)DropDownItem.ZoneSelectorOption && conPosition3.Value == (int)DropDownItem.ZoneSelectorOption || conPosition2.Value != (int)DropDownItem.ChannelSelectorOption
                && conPosition3.Value == (int)DropDownItem.ChannelSelectorOption))
            {
                task.AddTask(new ModifyDataTask<int>(conPosition3, (int)DropDownItem.Token));
                task.AddTask(new ModifyDataTask<int>(conPosition4, (int)DropDownItem.Token));
                task.AddTask(new ModifyDataTask<int>(trunkPosition1, (int)DropDownItem.Token));
                task.AddTask(new ModifyDataTask<int>(trunkPosition2, (int)DropDownItem.Token));
                task.AddTask(new ModifyDataTask<int>(trunkPosition3, (int)DropDownItem.Token));
            }


            // The flag sources are conventional positions 1 and 3 and rotary record 0, the same as
            // in the method above, since conPosition2 here is position 3.
            if (conPosition1.Value == (int)DropDownItem.ZoneSelectorOption || conPosition2.Value == (int)DropDownItem.ZoneSelectorOption || rotarySelected == (int)DropDownItem.ZoneSelectorOption)
            {
                task.AddTask(new ModifyDataTask<bool>(mobSwitches, true));

            }
            else
            {
                task.AddTask(new ModifyDataTask<bool>(mobSwitches, false));
            }

            // The same product exclusion applies: for IsWorldWidePro or the compared model id, no
            // true value is queued.
            if (conPosition1.Value == (int)DropDownItem.ChannelSelectorOption || conPosition2.Value == (int)DropDownItem.ChannelSelectorOption || rotarySelected == (int)DropDownItem.ChannelSelectorOption)
            {
                if (!(ConstraintHelper.UtilityMack.IsWorldWidePro || ConstraintHelper.UtilityMack.ProductModelId == "APX3000"))
                    task.AddTask(new ModifyDataTask<bool>(apxSwitches, true));
            }
            else
            {
                task.AddTask(new ModifyDataTask<bool>(apxSwitches, false));
            }

            // Record 3 is the fourth row of the conventional table; its three position features
            // take conventional positions 3, 4 and 5. With fewer than four records nothing is
            // queued.
            foreach (FeatureNode node in ConvSwitch)
            {
                Recordset refrecordset = node.Parent as Recordset;
                int intRefIndex = refrecordset.IndexOf(node);
                if (intRefIndex == 3)
                {
                    task.AddTask(new ModifyDataTask<int>((node[(int)IDs.SwitchConventionalSwitchTableInnerNode] as ConventionalSwitchTableInnerSection).SwitchConventionalSwitchTablePosition1Feature_A19655, conPosition2.Value));
                    task.AddTask(new ModifyDataTask<int>((node[(int)IDs.SwitchConventionalSwitchTableInnerNode] as ConventionalSwitchTableInnerSection).SwitchConventionalSwitchTablePosition2Feature_A19656, conPosition3.Value));
                    task.AddTask(new ModifyDataTask<int>((node[(int)IDs.SwitchConventionalSwitchTableInnerNode] as ConventionalSwitchTableInnerSection).SwitchConventionalSwitchTablePosition3Feature_A19657, conPosition4.Value));
                    break;
                }
            }
            // Trunking table record 3 takes trunking positions 3, 4 and 5, and return ends the
            // method once it is handled.
            foreach (FeatureNode node in TrkSwitch)
            {
                Recordset refrecordset = node.Parent as Recordset;
                int intRefIndex = refrecordset.IndexOf(node);
                if (intRefIndex == 3)
                {
                    task.AddTask(new ModifyDataTask<int>((node[(int)IDs.SwitchTrunkingSwitchTableInnerNode] as TrunkingSwitchTableInnerSection).SwitchTrunkingSwitchTablePosition1Feature_A21004, trunkPosition1.Value));
                    task.AddTask(new ModifyDataTask<int>((node[(int)IDs.SwitchTrunkingSwitchTableInnerNode] as TrunkingSwitchTableInnerSection).SwitchTrunkingSwitchTablePosition2Feature_A21005, trunkPosition2.Value));
                    task.AddTask(new ModifyDataTask<int>((node[(int)IDs.SwitchTrunkingSwitchTableInnerNode] as TrunkingSwitchTableInnerSection).SwitchTrunkingSwitchTablePosition3Feature_A21006, trunkPosition3.Value));
                    return;
                }
            }
        }

        /// <summary>
        /// Copies conventional position 2 into Position2Feature of conventional table record 0. The
        /// table rows carry the section fields: record 0 holds positions 1 and 2, and record 3
        /// holds positions 3, 4 and 5 in Position1, Position2 and Position3Feature order.
        /// </summary>
        internal static void ConSyncPositionBInFirstRecCnvSwitches(IAcpFeatureSection self, ContainerTask task)
        {
            #region Local Variables

            ConventionalSwitches AnalogueGroupFeature = self as ConventionalSwitches;

            //conventional switches
            IAcpRecordset Switch_Conv_FeatureRef = FeatureManager.GetFeature(FeatureID.SWITCHES) as SwitchesRecset;
            ConventionalSwitchTableInnerRecset ConvSwitch = (Switch_Conv_FeatureRef[0][Convert.ToInt32(IDs.SwitchConventionalTable)].EmbeddedRecset) as ConventionalSwitchTableInnerRecset;
            #endregion Local Variables

            // The loop stops at the first node whose IndexOf is 0; with no records, no task is
            // added.
            foreach (FeatureNode node in ConvSwitch)
            {
                Recordset refrecordset = node.Parent as Recordset;
                int intRefIndex = refrecordset.IndexOf(node);
                if (intRefIndex == 0)
                {
                    task.AddTask(new ModifyDataTask<int>((node[(int)IDs.SwitchConventionalSwitchTableInnerNode] as ConventionalSwitchTableInnerSection).SwitchConventionalSwitchTablePosition2Feature_A19656, AnalogueGroupFeature.SwitchConventionalSwitchesPosition2_A7735.Value));
                    return;
                }
            }
        }

        /// <summary>
        /// Copies conventional position 4 into Position2Feature of record 3; a table with fewer
        /// than four records gets no task.
        /// </summary>
        internal static void ConSyncPositionBInFourthRecCnvSwitches(IAcpFeatureSection self, ContainerTask task)
        {
            #region Local Variables

            ConventionalSwitches AnalogueGroupFeature = self as ConventionalSwitches;

            //conventional switches
            IAcpRecordset Switch_Conv_FeatureRef = FeatureManager.GetFeature(FeatureID.SWITCHES) as SwitchesRecset;
            ConventionalSwitchTableInnerRecset ConvSwitch = (Switch_Conv_FeatureRef[0][Convert.ToInt32(IDs.SwitchConventionalTable)].EmbeddedRecset) as ConventionalSwitchTableInnerRecset;
            #endregion Local Variables

            foreach (FeatureNode node in ConvSwitch)
            {
                Recordset refrecordset = node.Parent as Recordset;
                int intRefIndex = refrecordset.IndexOf(node);
                // Nodes at indices 0 to 2 are visited and skipped, and return follows the single
                // task for index 3.
                if (intRefIndex == 3)
                {
                    task.AddTask(new ModifyDataTask<int>((node[(int)IDs.SwitchConventionalSwitchTableInnerNode] as ConventionalSwitchTableInnerSection).SwitchConventionalSwitchTablePosition2Feature_A19656, AnalogueGroupFeature.SwitchConventionalSwitchesPosition4_A21530.Value));
                    return;
                }
            }
        }

        /// <summary>
        /// Copies conventional position 5 into Position3Feature of conventional table record 3,
        /// completing the row 3 mapping started by the two methods above.
        /// </summary>
        internal static void ConSyncPositionCInFourthRecCnvSwitches(IAcpFeatureSection self, ContainerTask task)
        {
            #region Local Variables

            ConventionalSwitches AnalogueGroupFeature = self as ConventionalSwitches;

            //conventional switches
            IAcpRecordset Switch_Conv_FeatureRef = FeatureManager.GetFeature(FeatureID.SWITCHES) as SwitchesRecset;
            ConventionalSwitchTableInnerRecset ConvSwitch = (Switch_Conv_FeatureRef[0][Convert.ToInt32(IDs.SwitchConventionalTable)].EmbeddedRecset) as ConventionalSwitchTableInnerRecset;
            #endregion Local Variables

            foreach (FeatureNode node in ConvSwitch)
            {
                Recordset refrecordset = node.Parent as Recordset;
                int intRefIndex = refrecordset.IndexOf(node);
                // Only the node at index 3 is written, and return then stops the loop.
                if (intRefIndex == 3)
                {
                    task.AddTask(new ModifyDataTask<int>((node[(int)IDs.SwitchConventionalSwitchTableInnerNode] as ConventionalSwitchTableInnerSection).SwitchConventionalSwitchTablePosition3Feature_A19657, AnalogueGroupFeature.SwitchConventionalSwitchesPosition5_A21531.Value));
                    return;
                }
            }
        }

        /// <summary>
        /// Copies trunking position 1 into Position1Feature of trunking table record 0. self must
        /// be the TrunkingSwitches section.
        /// </summary>
        internal static void ConSyncPositionAInFirstRecTrkSwitches(IAcpFeatureSection self, ContainerTask task)
        {
            #region Local Variables

            TrunkingSwitches AnalogueGroupFeature = self as TrunkingSwitches;

            //Trunking switches
            IAcpRecordset Switch_Trk_FeatureRef = FeatureManager.GetFeature(FeatureID.SWITCHES) as SwitchesRecset;
            TrunkingSwitchTableInnerRecset TrkSwitch = (Switch_Trk_FeatureRef[0][Convert.ToInt32(IDs.SwitchTrunkingTable)].EmbeddedRecset) as TrunkingSwitchTableInnerRecset;

            #endregion Local Variables

            // With no records in the trunking table, the loop ends without adding a task.
            foreach (FeatureNode node in TrkSwitch)
            {
                Recordset refrecordset = node.Parent as Recordset;
                int intRefIndex = refrecordset.IndexOf(node);
                if (intRefIndex == 0)
                {
                    task.AddTask(new ModifyDataTask<int>((node[(int)IDs.SwitchTrunkingSwitchTableInnerNode] as TrunkingSwitchTableInnerSection).SwitchTrunkingSwitchTablePosition1Feature_A21004, AnalogueGroupFeature.SwitchTrunkingSwitchesPosition1_A9466.Value));
                    return;
                }
            }
        }

        /// <summary>
        /// Copies trunking position 3 into Position1Feature of trunking table record 3, the first
        /// field of the 3-4-5 row.
        /// </summary>
        internal static void ConSyncPositionAInFourthRecTrkSwitches(IAcpFeatureSection self, ContainerTask task)
        {
            #region Local Variables

            TrunkingSwitches AnalogueGroupFeature = self as TrunkingSwitches;

            //Trunking switches
            IAcpRecordset Switch_Trk_FeatureRef = FeatureManager.GetFeature(FeatureID.SWITCHES) as SwitchesRecset;
            TrunkingSwitchTableInnerRecset TrkSwitch = (Switch_Trk_FeatureRef[0][Convert.ToInt32(IDs.SwitchTrunkingTable)].EmbeddedRecset) as TrunkingSwitchTableInnerRecset;
            #endregion Local Variables

            foreach (FeatureNode node in TrkSwitch)
            {
                Recordset refrecordset = node.Parent as Recordset;
                int intRefIndex = refrecordset.IndexOf(node);
                // The row match uses IndexOf on the node's parent Recordset, as in every table
                // sync here.
                if (intRefIndex == 3)
                {
                    task.AddTask(new ModifyDataTask<int>((node[(int)IDs.SwitchTrunkingSwitchTableInnerNode] as TrunkingSwitchTableInnerSection).SwitchTrunkingSwitchTablePosition1Feature_A21004, AnalogueGroupFeature.SwitchTrunkingSwitchesPosition3_A9468.Value));
                    return;
                }
            }
        }

        /// <summary>
        /// Copies trunking position 2 into Position2Feature of trunking table record 0.
        /// </summary>
        internal static void ConSyncPositionBInFirstRecTrkSwitches(IAcpFeatureSection self, ContainerTask task)
        {
            #region Local Variables

            TrunkingSwitches AnalogueGroupFeature = self as TrunkingSwitches;

            //Trunking switches
            IAcpRecordset Switch_Trk_FeatureRef = FeatureManager.GetFeature(FeatureID.SWITCHES) as SwitchesRecset;
            TrunkingSwitchTableInnerRecset TrkSwitch = (Switch_Trk_FeatureRef[0][Convert.ToInt32(IDs.SwitchTrunkingTable)].EmbeddedRecset) as TrunkingSwitchTableInnerRecset;

            #endregion Local Variables

            foreach (FeatureNode node in TrkSwitch)
            {
                Recordset refrecordset = node.Parent as Recordset;
                int intRefIndex = refrecordset.IndexOf(node);
                // Only record 0 is written, and return stops the loop there.
                if (intRefIndex == 0)
                {
                    task.AddTask(new ModifyDataTask<int>((node[(int)IDs.SwitchTrunkingSwitchTableInnerNode] as TrunkingSwitchTableInnerSection).SwitchTrunkingSwitchTablePosition2Feature_A21005, AnalogueGroupFeature.SwitchTrunkingSwitchesPosition2_A9467.Value));
                    return;
                }
            }
        }

        /// <summary>
        /// Copies trunking position 4 into Position2Feature of trunking table record 3.
        /// </summary>
        internal static void ConSyncPositionBInFourthRecTrkSwitches(IAcpFeatureSection self, ContainerTask task)
        {
            #region Local Variables

            TrunkingSwitches AnalogueGroupFeature = self as TrunkingSwitches;

            //Trunking switches
            IAcpRecordset Switch_Trk_FeatureRef = FeatureManager.GetFeature(FeatureID.SWITCHES) as SwitchesRecset;
            TrunkingSwitchTableInnerRecset TrkSwitch = (Switch_Trk_FeatureRef[0][Convert.ToInt32(IDs.SwitchTrunkingTable)].EmbeddedRecset) as TrunkingSwitchTableInnerRecset;
            #endregion Local Variables

            foreach (FeatureNode node in TrkSwitch)
            {
                Recordset refrecordset = node.Parent as Recordset;
                int intRefIndex = refrecordset.IndexOf(node);
                // A trunking table with fewer than four records gets no task.
                if (intRefIndex == 3)
                {
                    task.AddTask(new ModifyDataTask<int>((node[(int)IDs.SwitchTrunkingSwitchTableInnerNode] as TrunkingSwitchTableInnerSection).SwitchTrunkingSwitchTablePosition2Feature_A21005, AnalogueGroupFeature.SwitchTrunkingSwitchesPosition4_A21534.Value));
                    return;
                }
            }
        }

        /// <summary>
        /// Copies trunking position 5 into Position3Feature of trunking table record 3.
        /// </summary>
        internal static void ConSyncPositionCInFourthRecTrkSwitches(IAcpFeatureSection self, ContainerTask task)
        {
            #region Local Variables

            TrunkingSwitches AnalogueGroupFeature = self as TrunkingSwitches;

            //Trunking switches
            IAcpRecordset Switch_Trk_FeatureRef = FeatureManager.GetFeature(FeatureID.SWITCHES) as SwitchesRecset;
            TrunkingSwitchTableInnerRecset TrkSwitch = (Switch_Trk_FeatureRef[0][Convert.ToInt32(IDs.SwitchTrunkingTable)].EmbeddedRecset) as TrunkingSwitchTableInnerRecset;
            #endregion Local Variables

            foreach (FeatureNode node in TrkSwitch)
            {
                Recordset refrecordset = node.Parent as Recordset;
                int intRefIndex = refrecordset.IndexOf(node);
                // Only record 3 is written, and return stops the loop there.
                if (intRefIndex == 3)
                {
                    task.AddTask(new ModifyDataTask<int>((node[(int)IDs.SwitchTrunkingSwitchTableInnerNode] as TrunkingSwitchTableInnerSection).SwitchTrunkingSwitchTablePosition3Feature_A21006, AnalogueGroupFeature.SwitchTrunkingSwitchesPosition5_A21535.Value));
                    return;
                }
            }
        }
        /// <summary>
        /// Copies Position1Feature of a conventional switch table row back into the switch fields,
        /// the reverse of the ConSync table methods above. self is the row's section, and the
        /// Switches section is reached through ParentRecset.ParentSection.Parent. Which field is
        /// written depends on the row number and on IsMobile() and IsPortable().
        /// </summary>
        internal static void SyncPositionAInCnvSwitchTable(IAcpFeatureSection self, ContainerTask task)
        {
            #region Local Variables
            ConventionalSwitchTableInnerSection ConvSwitch = (self as ConventionalSwitchTableInnerSection);
            // The Switches section is three steps up from a table row: its recordset, the section
            // owning that recordset, and that section's parent.
            Switches section = (self.ParentRecset.ParentSection.Parent as Switches);
            AcpListField slot3Position1 = ConvSwitch.SwitchConventionalSwitchTablePosition1Feature_A19655;

            IAcpRecordset Switch_Trk_FeatureRef = FeatureManager.GetFeature(FeatureID.SWITCHES) as SwitchesRecset;
            TrunkingSwitchTableInnerRecset TrkSwitch = (Switch_Trk_FeatureRef[0][Convert.ToInt32(IDs.SwitchTrunkingTable)].EmbeddedRecset) as TrunkingSwitchTableInnerRecset;

            // slot3Position1.Parent.Parent is the table record node, and its IndexOf in the parent
            // Recordset is the row number that picks a branch below. Example: an edit on the
            // fourth row gives connectionIndex 3.
            IAcpFeatureNode Slot3CwfeatureNode = slot3Position1.Parent.Parent;
            int connectionIndex = (Slot3CwfeatureNode.Parent as Recordset).IndexOf(Slot3CwfeatureNode);
            int value = slot3Position1.Value;
            #endregion Local Variables

            // Rows 1 and 2 match neither branch and add no task.
            if (connectionIndex == 0)
            {
                // When IsMobile() is true, row 0 writes the radio-wide
                // SwitchConventionalSwitchesPosition1_A12643 field and trunking table row 0
                // Position1Feature instead of the Switches section. Otherwise it writes
                // conventional position 1. The foreach has no break, but only one node has index
                // 0, so at most one pair of tasks is queued.
                if (ConstraintHelper.UtilityMack.IsMobile())
                {
                    foreach (FeatureNode node in TrkSwitch)
                    {
                        Recordset refrecordset = node.Parent as Recordset;
                        int intTrkIndex = refrecordset.IndexOf(node);
                        if (intTrkIndex == 0)
                        {
                            task.AddTask(new ModifyDataTask<int>(ConvSwitch.RefRadioWide.Features.SwitchConventionalSwitchesPosition1_A12643, value));
                            task.AddTask(new ModifyDataTask<int>((node[(int)IDs.SwitchTrunkingSwitchTableInnerNode] as TrunkingSwitchTableInnerSection).SwitchTrunkingSwitchTablePosition1Feature_A21004, value));
                        }
                    }
                }
                else
                    task.AddTask(new ModifyDataTask<int>(section.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734, value));
            }

            // Row 3 maps to conventional position 3 only when IsPortable() is true.
            if (connectionIndex == 3 && ConstraintHelper.UtilityMack.IsPortable())
            {
                task.AddTask(new ModifyDataTask<int>(section.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737, value));

            }
        }

        /// <summary>
        /// Copies Position2Feature of a conventional table row back. Row 0 goes to conventional
        /// position 2 when IsPortable(), row 1 goes to trunking table row 1 Position2Feature when
        /// IsMobile(), and row 3 goes to conventional position 4 when IsPortable().
        /// </summary>
        internal static void SyncPositionBInCnvSwitchTable(IAcpFeatureSection self, ContainerTask task)
        {
            #region Local Variables
            ConventionalSwitchTableInnerSection ConvSwitch = (self as ConventionalSwitchTableInnerSection);
            Switches section = (self.ParentRecset.ParentSection.Parent as Switches);

            AcpListField slot3Position2 = ConvSwitch.SwitchConventionalSwitchTablePosition2Feature_A19656;

            IAcpRecordset Switch_Trk_FeatureRef = FeatureManager.GetFeature(FeatureID.SWITCHES) as SwitchesRecset;
            TrunkingSwitchTableInnerRecset TrkSwitch = (Switch_Trk_FeatureRef[0][Convert.ToInt32(IDs.SwitchTrunkingTable)].EmbeddedRecset) as TrunkingSwitchTableInnerRecset;

            // The row number is found the same way as in SyncPositionAInCnvSwitchTable, from the
            // field's grandparent node.
            IAcpFeatureNode Slot3CwfeatureNode = slot3Position2.Parent.Parent;
            int connectionIndex = (Slot3CwfeatureNode.Parent as Recordset).IndexOf(Slot3CwfeatureNode);

            int value = slot3Position2.Value;
            #endregion Local Variables

            // When neither platform test holds for a row, that row adds no task.
            if (connectionIndex == 0 && ConstraintHelper.UtilityMack.IsPortable())
            {
                task.AddTask(new ModifyDataTask<int>(section.ConventionalSwitches.SwitchConventionalSwitchesPosition2_A7735, value));
            }
            // When IsMobile() is true, conventional table row 1 is mirrored into trunking table
            // row 1 instead of a section field; the loop has no break, but only one node has index
            // 1.
            if (connectionIndex == 1 && ConstraintHelper.UtilityMack.IsMobile())
            {
                foreach (FeatureNode node in TrkSwitch)
                {
                    int intTrkIndex = (node.Parent as Recordset).IndexOf(node);
                    if (intTrkIndex == 1)
                    {
                        task.AddTask(new ModifyDataTask<int>((node[(int)IDs.SwitchTrunkingSwitchTableInnerNode] as TrunkingSwitchTableInnerSection).SwitchTrunkingSwitchTablePosition2Feature_A21005, value));
                    }
                }
            }

            // Row 3 Position2Feature corresponds to conventional position 4, matching
            // ConSyncPositionBInFourthRecCnvSwitches in the other direction.
            if (connectionIndex == 3 && ConstraintHelper.UtilityMack.IsPortable())
            {
                task.AddTask(new ModifyDataTask<int>(section.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530, value));
            }
        }

        /// <summary>
        /// Copies Position3Feature back. Only row 3 has a mapping, to conventional position 5, and
        /// it applies without a platform test.
        /// </summary>
        internal static void SyncPositionCInCnvSwitchTable(IAcpFeatureSection self, ContainerTask task)
        {
            #region Local Variables
            ConventionalSwitchTableInnerSection ConvSwitch = (self as ConventionalSwitchTableInnerSection);
            Switches section = (self.ParentRecset.ParentSection.Parent as Switches);

            AcpListField slot3Position3 = ConvSwitch.SwitchConventionalSwitchTablePosition3Feature_A19657;

            IAcpFeatureNode Slot3CwfeatureNode = slot3Position3.Parent.Parent;
            int connectionIndex = (Slot3CwfeatureNode.Parent as Recordset).IndexOf(Slot3CwfeatureNode);

            int value = slot3Position3.Value;
            #endregion Local Variables

            // Rows other than 3 add no task.
            if (connectionIndex == 3)
            {
                task.AddTask(new ModifyDataTask<int>(section.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531, value));
            }
        }

        /// <summary>
        /// The trunking counterpart of SyncPositionAInCnvSwitchTable: it copies Position1Feature of
        /// a trunking table row back into the switch fields according to the row number and
        /// platform.
        /// </summary>
        internal static void SyncPositionAInTrkSwitchTable(IAcpFeatureSection self, ContainerTask task)
        {
            #region Local Variables
            TrunkingSwitchTableInnerSection trkSwitch = (self as TrunkingSwitchTableInnerSection);
            Switches section = (self.ParentRecset.ParentSection.Parent as Switches);

            AcpListField slot5Position1 = trkSwitch.SwitchTrunkingSwitchTablePosition1Feature_A21004;

            IAcpRecordset Switch_Conv_FeatureRef = FeatureManager.GetFeature(FeatureID.SWITCHES) as SwitchesRecset;
            ConventionalSwitchTableInnerRecset ConvSwitch = (Switch_Conv_FeatureRef[0][Convert.ToInt32(IDs.SwitchConventionalTable)].EmbeddedRecset) as ConventionalSwitchTableInnerRecset;

            // The row number comes from the field's grandparent node, as in the conventional
            // version.
            IAcpFeatureNode Slot5TwfeatureNode = slot5Position1.Parent.Parent;
            int connectionIndex = (Slot5TwfeatureNode.Parent as Recordset).IndexOf(Slot5TwfeatureNode);

            int value = slot5Position1.Value;
            #endregion Local Variables

            // Rows 1 and 2 add no task.
            if (connectionIndex == 0)
            {
                // When IsMobile() is true, row 0 writes the radio-wide
                // SwitchConventionalSwitchesPosition1_A12643 field and conventional table row 0
                // Position1Feature. Otherwise it writes trunking position 1. Only one node has
                // index 0, so at most one pair is queued.
                if (ConstraintHelper.UtilityMack.IsMobile())
                {
                    foreach (FeatureNode node in ConvSwitch)
                    {
                        Recordset refrecordset = node.Parent as Recordset;
                        int intConIndex = refrecordset.IndexOf(node);
                        if (intConIndex == 0)
                        {
                            task.AddTask(new ModifyDataTask<int>(trkSwitch.RefRadioWide.Features.SwitchConventionalSwitchesPosition1_A12643, value));
                            task.AddTask(new ModifyDataTask<int>((node[(int)IDs.SwitchConventionalSwitchTableInnerNode] as ConventionalSwitchTableInnerSection).SwitchConventionalSwitchTablePosition1Feature_A19655, value));
                        }
                    }
                }
                else
                    task.AddTask(new ModifyDataTask<int>(section.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466, value));
            }

            // Row 3 maps to trunking position 3 only when IsPortable() is true.
            if (connectionIndex == 3 && ConstraintHelper.UtilityMack.IsPortable())
            {
                task.AddTask(new ModifyDataTask<int>(section.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468, value));
            }
        }

        /// <summary>
        /// Copies Position2Feature of a trunking table row back. Row 0 goes to trunking position 2
        /// when IsPortable(), row 1 goes to conventional table row 1 Position2Feature when
        /// IsMobile(), and row 3 goes to trunking position 4 when IsPortable().
        /// </summary>
        internal static void SyncPositionBInTrkSwitchTable(IAcpFeatureSection self, ContainerTask task)
        {
            #region Local Variables
            TrunkingSwitchTableInnerSection trkSwitch = (self as TrunkingSwitchTableInnerSection);
            Switches section = (self.ParentRecset.ParentSection.Parent as Switches);

            AcpListField slot5Postition2 = trkSwitch.SwitchTrunkingSwitchTablePosition2Feature_A21005;

            IAcpRecordset Switch_Conv_FeatureRef = FeatureManager.GetFeature(FeatureID.SWITCHES) as SwitchesRecset;
            ConventionalSwitchTableInnerRecset ConvSwitch = (Switch_Conv_FeatureRef[0][Convert.ToInt32(IDs.SwitchConventionalTable)].EmbeddedRecset) as ConventionalSwitchTableInnerRecset;

            IAcpFeatureNode Slot5TwfeatureNode = slot5Postition2.Parent.Parent;
            int connectionIndex = (Slot5TwfeatureNode.Parent as Recordset).IndexOf(Slot5TwfeatureNode);
            int value = slot5Postition2.Value;
            #endregion Local Variables

            // When neither platform test holds for a row, that row adds no task.
            if (connectionIndex == 0 && ConstraintHelper.UtilityMack.IsPortable())
            {
                task.AddTask(new ModifyDataTask<int>(section.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467, value));
            }
            // When IsMobile() is true, trunking table row 1 is mirrored into conventional table
            // row 1, the reverse of the row 1 branch of SyncPositionBInCnvSwitchTable.
            if (connectionIndex == 1 && ConstraintHelper.UtilityMack.IsMobile())
            {
                foreach (FeatureNode node in ConvSwitch)
                {
                    int intConIndex = (node.Parent as Recordset).IndexOf(node);
                    if (intConIndex == 1)
                    {
                        task.AddTask(new ModifyDataTask<int>((node[(int)IDs.SwitchConventionalSwitchTableInnerNode] as ConventionalSwitchTableInnerSection).SwitchConventionalSwitchTablePosition2Feature_A19656, value));
                    }
                }
            }

            // Row 3 Position2Feature corresponds to trunking position 4.
            if (connectionIndex == 3 && ConstraintHelper.UtilityMack.IsPortable())
            {
                task.AddTask(new ModifyDataTask<int>(section.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534, value));
            }
        }

        /// <summary>
        /// Copies Position3Feature of a trunking table row back. Only row 3 maps, to trunking
        /// position 5, and it applies without a platform test.
        /// </summary>
        internal static void SyncPositionCInTrkSwitchTable(IAcpFeatureSection self, ContainerTask task)
        {
            #region Local Variables
            TrunkingSwitchTableInnerSection trkSwitch = (self as TrunkingSwitchTableInnerSection);
            Switches section = (self.ParentRecset.ParentSection.Parent as Switches);

            AcpListField slot5Postition3 = trkSwitch.SwitchTrunkingSwitchTablePosition3Feature_A21006;

            IAcpFeatureNode Slot5CwfeatureNode = slot5Postition3.Parent.Parent;
            int connectionIndex = (Slot5CwfeatureNode.Parent as Recordset).IndexOf(Slot5CwfeatureNode);
            int value = slot5Postition3.Value;
            #endregion Local Variables

            // Rows other than 3 add no task.
            if (connectionIndex == 3)
            {
                task.AddTask(new ModifyDataTask<int>(section.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535, value));
            }
        }

        /// <summary>
        /// Recomputes the two labtool selector flags from conventional positions 1 and 3 and rotary
        /// record 0, using the same rules as the two group sync methods. self must be a rotary
        /// control record section.
        /// </summary>
        internal static void ConSyncRotaryControlFeature(IAcpFeatureSection self, ContainerTask task)
        {
            #region Local Variables
            RotaryControlInnerSection AnalogueGroupFeature = self as RotaryControlInnerSection;
            Switches section = (self.ParentRecset.ParentSection.Parent as Switches);

            AcpListField conPosition1 = section.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734;
            // trunkPosition2 here holds conventional position 3, the same source the group sync
            // methods use for these flags.
            AcpListField trunkPosition2 = section.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737;

            AcpField<bool> mobSwitches = AnalogueGroupFeature.RefRadioWide.Labtool.RadWideLabtoolZoneSelectorOnSwitch_A19550;
            AcpField<bool> apxSwitches = AnalogueGroupFeature.RefRadioWide.Labtool.RadWideLabtoolChannelSelectorOnSwitch_A19551;

            IAcpRecordset RotaryControl_Feature = FeatureManager.GetFeature(FeatureID.SWITCHES) as SwitchesRecset;
            RotaryControlInnerRecset _rotaryControl = (RotaryControl_Feature[0][Convert.ToInt32(IDs.SWITCHES_ROTARYCONTROL_RECORDSET)].EmbeddedRecset) as RotaryControlInnerRecset;

            int rotarySelected = 0;
            // Record 0 is read whichever rotary record self is, so only the first rotary control
            // counts toward the flags.
            foreach (IAcpFeatureNode node in _rotaryControl)
            {
                Recordset refrecordset = node.Parent as Recordset;
                int intRefIndex = refrecordset.IndexOf(node);

                if (intRefIndex == 0)
                {
                    rotarySelected = ((node[(int)IDs.SWITCHES_ROTARYCONTROL] as RotaryControlInnerSection).SwitchGeneralRotaryControl_A8984).Value;
                    break;
                }
            }
            #endregion Local Variables

            // The zone flag is queued true or false in every case.
            if (conPosition1.Value == (int)DropDownItem.ZoneSelectorOption || trunkPosition2.Value == (int)DropDownItem.ZoneSelectorOption || rotarySelected == (int)DropDownItem.ZoneSelectorOption)
            {
                task.AddTask(new ModifyDataTask<bool>(mobSwitches, true));

            }
            else
            {
                task.AddTask(new ModifyDataTask<bool>(mobSwitches, false));
            }

            // The channel flag is queued false when no source holds ChannelSelectorOption. When
            // one does, true is queued only for products that are neither IsWorldWidePro nor the
            // compared model id, and for those two nothing is queued.
            if (conPosition1.Value == (int)DropDownItem.ChannelSelectorOption || trunkPosition2.Value == (int)DropDownItem.ChannelSelectorOption || rotarySelected == (int)DropDownItem.ChannelSelectorOption)
            {
                if (!(ConstraintHelper.UtilityMack.IsWorldWidePro || ConstraintHelper.UtilityMack.ProductModelId == "APX3000"))
                    task.AddTask(new ModifyDataTask<bool>(apxSwitches, true));
            }
            else
            {
                task.AddTask(new ModifyDataTask<bool>(apxSwitches, false));
            }
        }

        /// <summary>
        /// Returns false, meaning not editable, while conventional position 1 holds one of the five
        /// values that ConSyncPosAToSwitchTblAndDriveCnvPosBAndTrkPosAPosB spreads to position 2
        /// and trunking positions 1 and 2. Any other value, including Token, gives true.
        /// </summary>
        internal static bool conSetEditabilityConcentricSwitches(IAcpFeatureSection self)
        {
            #region Local Variables
            // self.Parent must be the Switches section.
            Switches parentSwitches = self.Parent as Switches;
            AcpListField position1Conventional = parentSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734;
            #endregion Local Variables


            // Example: position 1 at NfpaSwtchesConv gives false; position 1 at Scan gives true.
            if ((position1Conventional.Value == (int)DropDownItem.ZoneSelectorOption) ||
                (position1Conventional.Value == (int)DropDownItem.ChannelSelectorOption) ||
                (position1Conventional.Value == (int)DropDownItem.SaOptionCore) ||
                (position1Conventional.Value == (int)DropDownItem.Inhibit) ||
                (position1Conventional.Value == (int)DropDownItem.NfpaSwtchesConv))
            {
                return false;
            }

            return true;

        }

        /// <summary>
        /// Returns false while conventional position 3 holds ZoneSelectorOption or
        /// ChannelSelectorOption, the two values the 3-4-5 sync spreads to the rest of its group,
        /// and true otherwise.
        /// </summary>
        internal static bool conSetEditabilityToggleSwitches(IAcpFeatureSection self)
        {
            #region Local Variables
            Switches parentSwitches = self.Parent as Switches;
            AcpListField position3Conventional = parentSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737;
            #endregion Local Variables


            // Only position 3 is read; values such as Dir or Scan leave the result true.
            if ((position3Conventional.Value == (int)DropDownItem.ZoneSelectorOption) ||
                (position3Conventional.Value == (int)DropDownItem.ChannelSelectorOption))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Refuses a selector value for a rotary record when conventional position 1 or 3 already
        /// holds it, and accepts every other value. Together with the rotary checks in
        /// ConSwitchesCnvPos1 and ConSwitchesCnvPos3, a selector value held by one of these three
        /// places is refused for the other two.
        /// </summary>
        internal static bool conValidityRotaryControl(IAcpFeatureSection self, int index)
        {
            #region Local Variables
            // self is a rotary record section, so the Switches section is reached through
            // ParentRecset, its ParentSection and that section's Parent.
            Switches parentSwitches = self.ParentRecset.ParentSection.Parent as Switches;

            AcpListField position1Conventional = parentSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734;
            AcpListField position3Conventional = parentSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737;
            bool retVal = true;
            #endregion Local Variables

            // Only the two selector values have cases; everything else reaches default with retVal
            // true.
            switch (index)
            {
                // Example: position 3 at ZoneSelectorOption refuses ZoneSelectorOption here but
                // still accepts ChannelSelectorOption.
                case (int)DropDownItem.ZoneSelectorOption:
                    retVal = ((position1Conventional.Value != (int)DropDownItem.ZoneSelectorOption) &&
                               (position3Conventional.Value != (int)DropDownItem.ZoneSelectorOption));
                    break;
                case (int)DropDownItem.ChannelSelectorOption:
                    retVal = ((position1Conventional.Value != (int)DropDownItem.ChannelSelectorOption) &&
                               (position3Conventional.Value != (int)DropDownItem.ChannelSelectorOption));
                    break;
                default:
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Returns false as soon as any portable button's conventional feature is NoOperation or
        /// ConPrograming, and true otherwise, including when there are no portable buttons. self is
        /// not read.
        /// </summary>
        internal static bool conSetEditabilityCnvTogglePosA(IAcpFeatureSection self)
        {
            #region Local Variables
            IAcpRecordset PortableButton_Feature = FeatureManager.GetFeature(FeatureID.BUTTONS) as ButtonsRecset;
            PortableButtonInnerRecset _portableButton = (PortableButton_Feature[0][Convert.ToInt32(IDs.PORTABLE_BUTTON_RECORDSET)].EmbeddedRecset) as PortableButtonInnerRecset;
            #endregion Local Variables

            // The first matching button ends the method; later buttons are not read.
            foreach (IAcpFeatureNode node in _portableButton)
            {
                if (((node[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnGeneralConventionalFeature_A19544).Value == (int)DropDownItem.NoOperation ||
                    ((node[(int)IDs.PORTABLE_BUTTON] as PortableButtonInnerSection).BtnGeneralConventionalFeature_A19544).Value == (int)DropDownItem.ConPrograming)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Validity for MFK fields (Assignment Control drop down) 
        /// </summary>
        public static bool conValidityMFKAssignControl(IAcpFeatureSection self, int index)
        {
            #region LocalVariables
            // When IsMobile() returns true, every index is accepted before any record is touched.
            // Otherwise CalculateApplicability is called on the assignment field of every record
            // in self's recordset, and the rule then depends on whether self belongs to record 0
            // or record 1. A section in any later record is accepted.
            bool retValue = true;

            if (ConstraintHelper.UtilityMack.IsMobile())
                return true;

            var MFKfeature = self.ParentRecset;
            // Each record must be an MFKAssignmentControlInner, or the as cast gives null and the
            // call throws. The loop calls CalculateApplicability on all records, not just on self.
            for (int i = 0; i < MFKfeature.Count; i++)
            {
                MFKAssignmentControlInner mfkFeature = (MFKfeature[i] as MFKAssignmentControlInner);
                mfkFeature.MFKAssignmentControlInnerSection.RadErgoControlSwitchsMFKFeatureAssignment_A38514.CalculateApplicability();
            }
            #endregion LocalVariables

            // Record 0 refuses MFKControlSwitchesFeatureNone. If record 1 holds ControlSwitchMFK
            // it accepts anything but ControlSwitchMFK, and otherwise it accepts only
            // ControlSwitchMFK. Record 1 is refused for every index while record 0 is
            // MFKControlSwitchesFeatureNone, and otherwise follows the same rule against record 0.
            // Example: record 0 at ControlSwitchMFK gives record 1 false for ControlSwitchMFK and
            // true for other values. The record 0 path reads record 1, so it needs a second
            // record.
            if (MFKfeature[0] == self.Parent)
            {
                //first MFK
                int comparevalue = (MFKfeature[1] as MFKAssignmentControlInner).MFKAssignmentControlInnerSection.RadErgoControlSwitchsMFKFeatureAssignment_A38514.Value;
                //MFK Control switch feature
                if (index == (int)DropDownItem.MFKControlSwitchesFeatureNone)
                    return false;

                //Control cannot be set if seconf MFK has Control
                if (comparevalue == (int)DropDownItem.ControlSwitchMFK)
                    return !(index == (int)DropDownItem.ControlSwitchMFK);

                //Otherwise only Control is allowed
                return index == (int)DropDownItem.ControlSwitchMFK;
            }
            else if (MFKfeature[1] == self.Parent)
            {
                //Second MFK
                int comparevalue = (MFKfeature[0] as MFKAssignmentControlInner).MFKAssignmentControlInnerSection.RadErgoControlSwitchsMFKFeatureAssignment_A38514.Value;
                //MFK Control switch feature
                if (comparevalue == (int)DropDownItem.MFKControlSwitchesFeatureNone)
                    return false;

                //Control cannot be set if first MFK has Control
                if (comparevalue == (int)DropDownItem.ControlSwitchMFK)
                    return !(index == (int)DropDownItem.ControlSwitchMFK);

                //Otherwise only Control is allowed
                return index == (int)DropDownItem.ControlSwitchMFK;
            }
            else
                return retValue;
        }

        /// <summary>
        /// Validation for Primary Function Choices
        /// </summary>
        public static bool conPrimaryFunctionIsNonBlank(IAcpFeatureSection self)
        {
            // Only the record at index 1 is constrained: it is valid when record 0's assignment is
            // not MFKControlSwitchesFeatureNone. Any other record, including record 0, returns
            // true.
            bool retValue = true;

             MFKAssignmentControlInnerSection mfk2Section = (self as MFKAssignmentControlInnerSection);
            IAcpRecordset MFKfeature = self.ParentRecset;
            // The record index is taken from the assignment field's grandparent node, the same way
            // the table sync methods find their row.
            IAcpFeatureNode node = mfk2Section.RadErgoControlSwitchsMFKFeatureAssignment_A38514.Parent.Parent;

            Recordset recordset = node.Parent as Recordset;
            int NodeIndex = recordset.IndexOf(node);

            // Example: record 0 at MFKControlSwitchesFeatureNone makes record 1 invalid whatever
            // record 1 holds.
            if (NodeIndex == 1)
            {
                MFKAssignmentControlInner mfk1Feature = (MFKfeature[0] as MFKAssignmentControlInner);
                int eConsoleMfk1Row = mfk1Feature.MFKAssignmentControlInnerSection.RadErgoControlSwitchsMFKFeatureAssignment_A38514.Value;

                return eConsoleMfk1Row != (int)DropDownItem.MFKControlSwitchesFeatureNone;
            }
            else
                return retValue;

        }

        /// <summary>
        /// Pushes the switch MFK assignment value to the O7 and O2 control-head MFK tables. In each
        /// table, the first record whose control name equals this record's name and whose
        /// assignment differs gets a ModifyDataTask with the new value. Records with the same name
        /// that already hold the value are passed over, and the loop stops after one update.
        /// </summary>
        public static void ConSynO2AndO7MFKWithSwitchMFK(IAcpFeatureSection self, ContainerTask task)
        {
            MFKAssignmentControlInnerSection mfkSwitchSection = self as MFKAssignmentControlInnerSection;
            // featureValue is read once and used for both tables.
            int featureValue = mfkSwitchSection.RadErgoControlSwitchsMFKFeatureAssignment_A38514.Value;
            
            //CO7
            ControlHeadO7.ControlHeadO7 o7Feature = (FeatureManager.GetFeature(FeatureID.CONTROLHEADO7) as ControlHeadO7.ControlHeadO7Recset)[0] as ControlHeadO7.ControlHeadO7;
            // The O7 feature must exist with a record 0; otherwise the as casts give null and the
            // member access throws.
            foreach (O7MFKAssignmentControlInner item in o7Feature.O7MultiFunctionKnob.EmbeddedRecset as O7MFKAssignmentControlInnerRecset)
            {
                // Both tests must hold, so a matching name whose assignment already equals
                // featureValue adds no task and the search goes on.
                if ((item.O7MFKAssignmentControlInnerSection.O7MFKAssignmentControlName_A41294Value) == mfkSwitchSection.SwitchMFKAssignmentControlName_A38529Value &&
                    (item.O7MFKAssignmentControlInnerSection.RadErgoControlO7MFKFeatureAssignment_A41295Value) != featureValue)
                {
                    task.AddTask(new ModifyDataTask<int>(
                                    item.O7MFKAssignmentControlInnerSection.RadErgoControlO7MFKFeatureAssignment_A41295,
                                     featureValue));
                    break;
                }

            }
            //CO2
            ControlHeadO2 o2Feature = (FeatureManager.GetFeature(FeatureID.CONTROLHEADO2) as ControlHeadO2Recset)[0] as ControlHeadO2;
            // The O2 table is handled the same way, and its update is queued whether or not O7
            // needed one.
            foreach (O2MFKAssignmentControlInner item in o2Feature.O2MultiFunctionKnob.EmbeddedRecset as O2MFKAssignmentControlInnerRecset)
            {
                if ((item.O2MFKAssignmentControlInnerSection.O2MFKAssignmentControlName_A41274Value) == mfkSwitchSection.SwitchMFKAssignmentControlName_A38529Value &&
                    (item.O2MFKAssignmentControlInnerSection.RadErgoControlO2MFKFeatureAssignment_A41275Value) != featureValue)
                {
                    task.AddTask(new ModifyDataTask<int>(
                                    item.O2MFKAssignmentControlInnerSection.RadErgoControlO2MFKFeatureAssignment_A41275,
                                     featureValue));
                    break;
                }

            }
        }
    } // class feature SwitchesConstraint
}// namespace
