/*
 * Validity, editability and update rules for one SmartKeyFob button row, which holds a
 * conventional and a trunking feature selection. The two Con...FobFeaturesValid methods take a
 * candidate feature index for the conventional or trunking list and test it against switch
 * positions, display menu items, button tables and radio-wide settings, all read through
 * SeldeTro.FeatureManager.GetFeature. A shared set of fifteen feature values ties the two lists
 * together: conUpdateFieldsDepOnFobCnvButton copies such a conventional value into the trunking
 * field, conSetEditabilityFobTrkFeature returns false while the conventional field holds one, and
 * ConTrunkingFobFeaturesValid accepts one on the trunking side only when the conventional field
 * holds the same value. The two Trigger methods recompute validity of the portable and RSM button
 * recordsets that case 61 scans. The class has no fields, so every lookup is made afresh on each
 * call.
 */
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.Buttons;
using Pritatro.MackinawCPS.CoreFeatures.RemoteSpeakerMic;

namespace Pritatro.MackinawCPS.CoreFeatures.SmartKeyFob
{
    /// <summary>
    /// Constraint functions for SmartKeyFob Features Setting
    /// </summary>
    public static class SmartKeyFobConstraints
    {

        #region Constraints Functions
        /// <summary>
        /// Constraint function for SmartKeyFobButtonTableInnerSection:RadErgoCfgFobConventionalFeature_A41574
        /// </summary>
        /// <param name="self"></param>
        /// <param name="index"></param>
        public static bool ConConventionalFobFeaturesValid(IAcpFeatureSection self, int index)
        {
            // self must be a SmartKeyFobButtonTableInnerSection: the as cast gives null for any
            // other section, and the first field read below would then throw a
            // NullReferenceException.
            SmartKeyFobButtonTableInnerSection fobButton = self as SmartKeyFobButtonTableInnerSection;
            // The five conventional and five trunking switch positions come from the switch
            // section this row references through RefSwitches; the Dir and Scan cases compare each
            // against Switches.DropDownItem values, while case 81 reads only position 1.
            AcpBusinessLayer.AcpListField position1Conventional = fobButton.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734;
            AcpBusinessLayer.AcpListField position2Conventional = fobButton.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition2_A7735;
            AcpBusinessLayer.AcpListField position3Conventional = fobButton.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737;
            AcpBusinessLayer.AcpListField position4Conventional = fobButton.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530;
            AcpBusinessLayer.AcpListField position5Conventional = fobButton.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531;

            AcpBusinessLayer.AcpListField position1Trunking = fobButton.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466;
            AcpBusinessLayer.AcpListField position2Trunking = fobButton.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467;
            AcpBusinessLayer.AcpListField position3Trunking = fobButton.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468;
            AcpBusinessLayer.AcpListField position4Trunking = fobButton.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534;
            AcpBusinessLayer.AcpListField position5Trunking = fobButton.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535;

            // Every lookup below runs on each call, whatever index is being checked; each chain
            // takes record 0 of a feature and then a field ID, and an as cast yields null rather
            // than throwing if the embedded recordset has another type.
            PortableButtonInnerRecset portableConvEmergencyOnButton = SeldeTro.FeatureManager.GetFeature(2042)[0][10091].EmbeddedRecset as PortableButtonInnerRecset;
            // Case 61 tests this recordset for null before looping over it.
            RSMButtonInnerRecset rsmConvEmergencyOnButtonChannel = SeldeTro.FeatureManager.GetFeature(2036)[0][10079].EmbeddedRecset as RSMButtonInnerRecset;
            // The menu items recordset is taken whole; cases 26 and 33 use only its first record,
            // and skip the menu check when it is null or empty.
            IAcpRecordset menuItemsRecset = SeldeTro.FeatureManager.GetFeature(2088);
            // allowed starts true, so any index without a case, and any case that never clears it,
            // is accepted.
            bool allowed = true;
            RadioErgonomicsWide.RadioErgonomicsWide raioErgInfo = SeldeTro.FeatureManager.GetFeature(2033)[0] as RadioErgonomicsWide.RadioErgonomicsWide;
            _ = SeldeTro.FeatureManager.GetFeature(2038)[0];
            // Read only by cases 290 and 291.
            RadioWide.Features radioWideFeatures = SeldeTro.FeatureManager.GetFeature(2045)[0][10105] as RadioWide.Features;
            // Man-down trigger field of the emergency-wide feature, read only by case 217.
            AcpBusinessLayer.AcpListField emerTrigger = ((SeldeTro.FeatureManager.GetFeature(2032) as EmergencyWide.EmergencyWideRecset)[0][10639] as EmergencyWide.ManDown).EmerWideManDownTrigger_A40001;

            // index is the candidate value for the conventional feature list; each case decides
            // whether that one value may be offered.
            switch (index)
            {
                case 26:
                    // Dir is rejected if any of the five conventional switch positions already
                    // holds Dir; the trunking positions are not consulted for this case.
                    allowed = (position1Conventional.Value != (int)Switches.DropDownItem.Dir)
                                && (position2Conventional.Value != (int)Switches.DropDownItem.Dir)
                                && (position3Conventional.Value != (int)Switches.DropDownItem.Dir)
                                && (position4Conventional.Value != (int)Switches.DropDownItem.Dir)
                                && (position5Conventional.Value != (int)Switches.DropDownItem.Dir);
                    // The menu check runs only while allowed is still true and the menu recordset has
                    // at least one record. With no menu record, only the switch positions decide
                    // the result.
                    if (allowed && menuItemsRecset != null && menuItemsRecset.Count > 0)
                    {
                        // The conventional menu items are checked only when UtilityMack.IsMobile()
                        // returns false; otherwise the switch result stands alone.
                        if (ConstraintHelper.UtilityMack.IsMobile() == false)
                        {
                            MenuItems.MenuItems menuItemInstance = menuItemsRecset[0] as MenuItems.MenuItems;
                            // This loop has no early exit and scans every selected conventional
                            // item, which does not change the result since it only ever clears
                            // allowed. Example: with three selected items and the second named
                            // ID_DIR, allowed becomes false at i = 1 and stays false through i =
                            // 2.
                            for (int i = 0; i < menuItemInstance.General.DispMenuConventionalSelectedMenuItems_A21736.Items.Count; i++)
                            {
                                if (menuItemInstance.General.DispMenuConventionalSelectedMenuItems_A21736.Items[i].ItemName == CommonResources.AcgResources.ID_DIR)
                                {
                                    allowed = false;
                                }
                            }
                        }
                    }
                    break;
                // Scan is checked against both the conventional and the trunking switch positions
                // and menus, because one placement serves both channel types. Each loop condition
                // stops scanning once a match has cleared allowed.
                case 33:
                    allowed = (position1Conventional.Value != (int)Switches.DropDownItem.Scan)
                                && (position2Conventional.Value != (int)Switches.DropDownItem.Scan)
                                && (position3Conventional.Value != (int)Switches.DropDownItem.Scan)
                                && (position4Conventional.Value != (int)Switches.DropDownItem.Scan)
                                && (position5Conventional.Value != (int)Switches.DropDownItem.Scan)
                                && (position1Trunking.Value != (int)Switches.DropDownItem.Scan)
                                && (position2Trunking.Value != (int)Switches.DropDownItem.Scan)
                                && (position3Trunking.Value != (int)Switches.DropDownItem.Scan)
                                && (position4Trunking.Value != (int)Switches.DropDownItem.Scan)
                                && (position5Trunking.Value != (int)Switches.DropDownItem.Scan);
                    if (allowed && menuItemsRecset != null && menuItemsRecset.Count > 0)
                    {
                        // As in case 26, the menu lists are consulted only when IsMobile() is
                        // false.
                        if (ConstraintHelper.UtilityMack.IsMobile() == false)
                        {
                            MenuItems.MenuItems menuItemInstance = menuItemsRecset[0] as MenuItems.MenuItems;
                            for (int i = 0; i < menuItemInstance.General.DispMenuConventionalSelectedMenuItems_A21736.Items.Count && allowed == true; i++)
                            {
                                if (menuItemInstance.General.DispMenuConventionalSelectedMenuItems_A21736.Items[i].ItemName == CommonResources.AcgResources.ID_SCAN)
                                {
                                    allowed = false;
                                }
                            }
                            // The trunking menu is read from the same first menu record; if the
                            // conventional loop already cleared allowed, this condition fails at
                            // once and the loop runs zero times.
                            for (int i = 0; i < menuItemInstance.General.DispMenuTrunkingSelectedMenuItems_A21735.Items.Count && allowed; i++)
                            {
                                if (menuItemInstance.General.DispMenuTrunkingSelectedMenuItems_A21735.Items[i].ItemName == CommonResources.AcgResources.ID_SCAN)
                                {
                                    allowed = false;
                                }
                            }
                        }
                    }
                    break;
                // Cases 149 and 214 reverse the default: the index is allowed only if at least one
                // portable button record already has that same value as its conventional feature.
                // Example: index 149 with portable records holding 31, 149 and 0 is allowed; with
                // only 31 and 0 it is rejected.
                case 149:
                    allowed = false;
                    // Each record's section is taken from field 10092; the loop keeps going after
                    // a match, which leaves the result unchanged.
                    foreach (IAcpFeatureNode recInstance in portableConvEmergencyOnButton)
                    {
                        if (((recInstance[10092] as PortableButtonInnerSection).BtnGeneralConventionalFeature_A19544).Value == 149)
                        {
                            allowed = true;
                        }
                    }
                    break;
                // Same rule as case 149, with 214 as the value that must already be present.
                case 214:
                    allowed = false;
                    foreach (IAcpFeatureNode recInstance in portableConvEmergencyOnButton)
                    {
                        if (((recInstance[10092] as PortableButtonInnerSection).BtnGeneralConventionalFeature_A19544).Value == 214)
                        {
                            allowed = true;
                        }
                    }
                    break;
                // Index 61 is restricted only while the side-buttons lock setting is on; with it
                // off the value stays allowed.
                case 61:
                    if (raioErgInfo.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.Value == true)
                    {
                        if (rsmConvEmergencyOnButtonChannel != null)
                        {
                            for (int i = 0; i < rsmConvEmergencyOnButtonChannel.Count; i++)
                            {
                                // An RSM row blocks index 61 when its conventional feature is 31
                                // and its conventional BCO field is anything but 151. Example:
                                // feature 31 with BCO 151 passes; feature 31 with BCO 0 rejects
                                // and ends the loop.
                                if (((rsmConvEmergencyOnButtonChannel[i] as RemoteSpeakerMic.RSMButtonInner)
                                                        .RSMButtonInnerSection.RadErgoCfgRSMConventionalBCO_A19639).Value != 151
                                    && ((rsmConvEmergencyOnButtonChannel[i] as RemoteSpeakerMic.RSMButtonInner)
                                                        .RSMButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640).Value == 31)
                                {
                                    allowed = false;
                                    break;
                                }
                            }
                        }
                        // Portable rows use the same test with 148 in place of 151, and are
                        // scanned only if no RSM row has already rejected.
                        if (allowed && portableConvEmergencyOnButton != null)
                        {
                            for (int i = 0; i < portableConvEmergencyOnButton.Count; i++)
                            {
                                if (((portableConvEmergencyOnButton[i] as PortableButtonInner)
                                                        .PortableButtonInnerSection.BtnGeneralConventionalBCO_A19543).Value != 148
                                    && ((portableConvEmergencyOnButton[i] as PortableButtonInner)
                                                        .PortableButtonInnerSection.BtnGeneralConventionalFeature_A19544).Value == 31)
                                {
                                    allowed = false;
                                    break;
                                }
                            }
                        }
                    }
                    break;
                case 217:
                    // Allowed exactly when the man-down trigger field holds a nonzero value; 0
                    // rejects.
                    allowed = emerTrigger.Value != 0;
                    break;
                case 81:
                    // Only switch position 1, compared with the raw value 81, can reject this
                    // index; positions 2 to 5 are not checked.
                    if (position1Conventional.Value == 81)
                    {
                        allowed = false;
                    }
                    break;
                case 290:
                case 291:
                    // Both indexes follow the channel fallback enable flag directly, true or
                    // false.
                    allowed = radioWideFeatures.RadWideFeaturesChannelFallbackEnableValue;
                    break;
                default:
                    break;
            }
            return allowed;

        }

        internal static void conUpdateFieldsDepOnFobCnvButton(IAcpFeatureSection self, SeldeTro.UndoRedo.ContainerTask task)
        {
            // Keeps the trunking feature in step with the conventional one for the fifteen values
            // tested below. Changes are not written to the field here but added as ModifyDataTask
            // items to the caller's ContainerTask. If the conventional value is one of the
            // fifteen, trunking is set to the same value; otherwise, if trunking still holds one
            // of them, it is set to 35; in every other case no task is added.
            SmartKeyFobButtonTableInnerSection fobButton = self as SmartKeyFobButtonTableInnerSection;
            AcpBusinessLayer.AcpListField FobConventionalSelectionField = fobButton.RadErgoCfgFobConventionalFeature_A41574;
            AcpBusinessLayer.AcpListField FobTrunkingSelectionField = fobButton.RadErgoCfgFobTrunkingFeature_A41575;

            // Example: conventional 66 adds a task setting trunking to 66, whatever trunking held
            // before.
            if (FobConventionalSelectionField.Value == 149)
            {
                task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<int>(FobTrunkingSelectionField, 149));
            }
            else if (FobConventionalSelectionField.Value == 214)
            {
                task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<int>(FobTrunkingSelectionField, 214));
            }
            else if (FobConventionalSelectionField.Value == 66)
            {
                task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<int>(FobTrunkingSelectionField, 66));
            }
            else if (FobConventionalSelectionField.Value == 67)
            {
                task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<int>(FobTrunkingSelectionField, 67));
            }
            else if (FobConventionalSelectionField.Value == 211)
            {
                task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<int>(FobTrunkingSelectionField, 211));
            }
            else if (FobConventionalSelectionField.Value == 212)
            {
                task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<int>(FobTrunkingSelectionField, 212));
            }
            else if (FobConventionalSelectionField.Value == 209)
            {
                task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<int>(FobTrunkingSelectionField, 209));
            }
            else if (FobConventionalSelectionField.Value == 210)
            {
                task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<int>(FobTrunkingSelectionField, 210));
            }
            else if (FobConventionalSelectionField.Value == 236)
            {
                task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<int>(FobTrunkingSelectionField, 236));
            }
            else if (FobConventionalSelectionField.Value == 235)
            {
                task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<int>(FobTrunkingSelectionField, 235));
            }
            else if (FobConventionalSelectionField.Value == 27)
            {
                task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<int>(FobTrunkingSelectionField, 27));
            }
            else if (FobConventionalSelectionField.Value == 64)
            {
                task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<int>(FobTrunkingSelectionField, 64));
            }
            else if (FobConventionalSelectionField.Value == 65)
            {
                task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<int>(FobTrunkingSelectionField, 65));
            }
            else if (FobConventionalSelectionField.Value == 87)
            {
                task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<int>(FobTrunkingSelectionField, 87));
            }
            else if (FobConventionalSelectionField.Value == 88)
            {
                task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<int>(FobTrunkingSelectionField, 88));
            }
            else if (FobTrunkingSelectionField.Value == 149 ||
                FobTrunkingSelectionField.Value == 214 ||
                FobTrunkingSelectionField.Value == 66 ||
                FobTrunkingSelectionField.Value == 67 ||
                FobTrunkingSelectionField.Value == 211 ||
                FobTrunkingSelectionField.Value == 212 ||
                FobTrunkingSelectionField.Value == 209 ||
                FobTrunkingSelectionField.Value == 210 ||
                FobTrunkingSelectionField.Value == 236 ||
                FobTrunkingSelectionField.Value == 235 ||
                FobTrunkingSelectionField.Value == 64 ||
                FobTrunkingSelectionField.Value == 65 ||
                FobTrunkingSelectionField.Value == 87 ||
                FobTrunkingSelectionField.Value == 88 ||
                FobTrunkingSelectionField.Value == 27
                )
            {
                // Reached only when the conventional value is outside the list but the trunking
                // value is inside it. Example: conventional 31 with trunking 66 sets trunking to
                // 35; conventional 31 with trunking 31 adds no task.
                task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<int>(FobTrunkingSelectionField, 35));
            }
        }

        internal static bool conFobConventionalTriggerProRSMButTableFeature(IAcpFeatureSection self)
        {
            // Calls CalculateValidity on the portable button recordset and then the RSM button
            // recordset, at the same feature paths that case 61 of both Valid methods scans.
            IAcpRecordset conProPortableButtonToneTriggerAccess = SeldeTro.FeatureManager.GetFeature(2042)[0][10091].EmbeddedRecset;
            conProPortableButtonToneTriggerAccess.CalculateValidity();
            IAcpRecordset conProRSMButtonToneTriggerAccess = SeldeTro.FeatureManager.GetFeature(2036)[0][10079].EmbeddedRecset;
            conProRSMButtonToneTriggerAccess.CalculateValidity();
            // Returns true on every call, so as a constraint it never rejects; its only effect is
            // the two CalculateValidity calls.
            return true;
        }

        public static bool conSetEditabilityFobTrkFeature(IAcpFeatureSection self)
        {
            // Returns false while the conventional feature holds any of the fifteen values that
            // conUpdateFieldsDepOnFobCnvButton mirrors into the trunking field, and true
            // otherwise; the list is the same set in a different order. Example: conventional 212
            // gives false, conventional 31 gives true.
            SmartKeyFobButtonTableInnerSection featureInfo = self as SmartKeyFobButtonTableInnerSection;

            if (featureInfo.RadErgoCfgFobConventionalFeature_A41574.Value == 149
                || featureInfo.RadErgoCfgFobConventionalFeature_A41574.Value == 214
                || featureInfo.RadErgoCfgFobConventionalFeature_A41574.Value == 66
                || featureInfo.RadErgoCfgFobConventionalFeature_A41574.Value == 67
                || featureInfo.RadErgoCfgFobConventionalFeature_A41574.Value == 211
                || featureInfo.RadErgoCfgFobConventionalFeature_A41574.Value == 212
                || featureInfo.RadErgoCfgFobConventionalFeature_A41574.Value == 209
                || featureInfo.RadErgoCfgFobConventionalFeature_A41574.Value == 27
                || featureInfo.RadErgoCfgFobConventionalFeature_A41574.Value == 87
                || featureInfo.RadErgoCfgFobConventionalFeature_A41574.Value == 88
                || featureInfo.RadErgoCfgFobConventionalFeature_A41574.Value == 64
                || featureInfo.RadErgoCfgFobConventionalFeature_A41574.Value == 65
                || featureInfo.RadErgoCfgFobConventionalFeature_A41574.Value == 210
                || featureInfo.RadErgoCfgFobConventionalFeature_A41574.Value == 236
                || featureInfo.RadErgoCfgFobConventionalFeature_A41574.Value == 235
                )
            {
                return false;
            }
            return true;

        }

        internal static bool conFobTrunkingTriggerProRSMButTableFeature(IAcpFeatureSection self)
        {
            // Does the same work as conFobConventionalTriggerProRSMButTableFeature: the same two
            // recordsets are revalidated in the same order and true is returned.
            IAcpRecordset conProPortableButtonToneTriggerAccess = SeldeTro.FeatureManager.GetFeature(2042)[0][10091].EmbeddedRecset;
            conProPortableButtonToneTriggerAccess.CalculateValidity();
            IAcpRecordset conProRSMButtonToneTriggerAccess = SeldeTro.FeatureManager.GetFeature(2036)[0][10079].EmbeddedRecset;
            conProRSMButtonToneTriggerAccess.CalculateValidity();
            return true;
        }

        /// <summary>
        /// Constraint function for SmartKeyFobButtonTableInnerSection:RadErgoCfgFobTrunkingFeature_A41575
        /// </summary>
        /// <param name="self"></param>
        /// <param name="index"></param>
        public static bool ConTrunkingFobFeaturesValid(IAcpFeatureSection self, int index)
        {
            // Same shape as ConConventionalFobFeaturesValid but for an index offered in the
            // trunking list; cases 33, 61, 217, 81, 290 and 291 repeat the conventional rules,
            // with trunking BCO and feature fields in case 61, and the fifteen mirrored values are
            // allowed only when they match the conventional selection.
            SmartKeyFobButtonTableInnerSection fobButton = self as SmartKeyFobButtonTableInnerSection;
            AcpBusinessLayer.AcpListField position1Conventional = fobButton.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734;
            AcpBusinessLayer.AcpListField position2Conventional = fobButton.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition2_A7735;
            AcpBusinessLayer.AcpListField position3Conventional = fobButton.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737;
            AcpBusinessLayer.AcpListField position4Conventional = fobButton.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530;
            AcpBusinessLayer.AcpListField position5Conventional = fobButton.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531;

            AcpBusinessLayer.AcpListField position1Trunking = fobButton.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466;
            AcpBusinessLayer.AcpListField position2Trunking = fobButton.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467;
            AcpBusinessLayer.AcpListField position3Trunking = fobButton.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468;
            AcpBusinessLayer.AcpListField position4Trunking = fobButton.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534;
            AcpBusinessLayer.AcpListField position5Trunking = fobButton.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535;

            // Only the RSM recordset is cast to its concrete type; the portable recordset stays a
            // plain IAcpRecordset and each of its rows is cast inside the case 61 loop.
            RSMButtonInnerRecset rsmConvEmergencyOnButtonChannel = SeldeTro.FeatureManager.GetFeature(2036)[0][10079].EmbeddedRecset as RSMButtonInnerRecset;
            bool allowed = true;
            RadioErgonomicsWide.RadioErgonomicsWide raioErgInfo = SeldeTro.FeatureManager.GetFeature(2033)[0] as RadioErgonomicsWide.RadioErgonomicsWide;
            IAcpRecordset portableButToneConstraints = SeldeTro.FeatureManager.GetFeature(2042)[0][10091].EmbeddedRecset;
            _ = SeldeTro.FeatureManager.GetFeature(2038)[0];
            RadioWide.Features radioWideFeatures = SeldeTro.FeatureManager.GetFeature(2045)[0][10105] as RadioWide.Features;
            AcpBusinessLayer.AcpListField emerTrigger = ((SeldeTro.FeatureManager.GetFeature(2032) as EmergencyWide.EmergencyWideRecset)[0][10639] as EmergencyWide.ManDown).EmerWideManDownTrigger_A40001;
            _ = SeldeTro.FeatureManager.GetFeature(4130)[0][10747].EmbeddedRecset;
            switch (index)
            {
                // Matches case 33 of the conventional method, except that the menu recordset is
                // fetched inside this case and the menu lists are read with no IsMobile test.
                case 33:
                    allowed = (position1Conventional.Value != (int)Switches.DropDownItem.Scan)
                                && (position2Conventional.Value != (int)Switches.DropDownItem.Scan)
                                && (position3Conventional.Value != (int)Switches.DropDownItem.Scan)
                                && (position4Conventional.Value != (int)Switches.DropDownItem.Scan)
                                && (position5Conventional.Value != (int)Switches.DropDownItem.Scan)
                                && (position1Trunking.Value != (int)Switches.DropDownItem.Scan)
                                && (position2Trunking.Value != (int)Switches.DropDownItem.Scan)
                                && (position3Trunking.Value != (int)Switches.DropDownItem.Scan)
                                && (position4Trunking.Value != (int)Switches.DropDownItem.Scan)
                                && (position5Trunking.Value != (int)Switches.DropDownItem.Scan);

                    IAcpRecordset tempMenuItemsRecset = SeldeTro.FeatureManager.GetFeature(2088);
                    if (allowed && tempMenuItemsRecset != null && tempMenuItemsRecset.Count > 0)
                    {
                        MenuItems.MenuItems menuItemInstance = tempMenuItemsRecset[0] as MenuItems.MenuItems;
                        // Neither menu loop stops early; an ItemName equal to ID_SCAN in either
                        // list leaves allowed false.
                        for (int i = 0; i < menuItemInstance.General.DispMenuConventionalSelectedMenuItems_A21736.Items.Count; i++)
                        {
                            if (menuItemInstance.General.DispMenuConventionalSelectedMenuItems_A21736.Items[i].ItemName == CommonResources.AcgResources.ID_SCAN)
                            {
                                allowed = false;
                            }
                        }
                        for (int i = 0; i < menuItemInstance.General.DispMenuTrunkingSelectedMenuItems_A21735.Items.Count; i++)
                        {
                            if (menuItemInstance.General.DispMenuTrunkingSelectedMenuItems_A21735.Items[i].ItemName == CommonResources.AcgResources.ID_SCAN)
                            {
                                allowed = false;
                            }
                        }
                    }
                    break;
                // The fifteen cases from 149 to 88 share one rule: the trunking list may offer
                // value N only while the conventional field holds N too, matching the copy made by
                // conUpdateFieldsDepOnFobCnvButton. Example: with conventional 214, index 214 is
                // allowed and index 149 is rejected.
                case 149:
                    if (fobButton.RadErgoCfgFobConventionalFeature_A41574.Value != 149)
                    {
                        allowed = false;
                    }
                    break;
                case 214:
                    if (fobButton.RadErgoCfgFobConventionalFeature_A41574.Value != 214)
                    {
                        allowed = false;
                    }
                    break;
                case 66:
                    if (fobButton.RadErgoCfgFobConventionalFeature_A41574.Value != 66)
                    {
                        allowed = false;
                    }
                    break;
                case 67:
                    if (fobButton.RadErgoCfgFobConventionalFeature_A41574.Value != 67)
                    {
                        allowed = false;
                    }
                    break;
                case 211:
                    if (fobButton.RadErgoCfgFobConventionalFeature_A41574.Value != 211)
                    {
                        allowed = false;
                    }
                    break;
                case 212:
                    if (fobButton.RadErgoCfgFobConventionalFeature_A41574.Value != 212)
                    {
                        allowed = false;
                    }
                    break;
                case 209:
                    if (fobButton.RadErgoCfgFobConventionalFeature_A41574.Value != 209)
                    {
                        allowed = false;
                    }
                    break;
                case 210:
                    if (fobButton.RadErgoCfgFobConventionalFeature_A41574.Value != 210)
                    {
                        allowed = false;
                    }
                    break;
                case 236:
                    if (fobButton.RadErgoCfgFobConventionalFeature_A41574.Value != 236)
                    {
                        allowed = false;
                    }
                    break;
                case 235:
                    if (fobButton.RadErgoCfgFobConventionalFeature_A41574.Value != 235)
                    {
                        allowed = false;
                    }
                    break;
                // Case 27 and the cases after it up to 88 follow the same rule as 149.
                case 27:
                    if (fobButton.RadErgoCfgFobConventionalFeature_A41574.Value != 27)
                    {
                        allowed = false;
                    }
                    break;
                case 64:
                    if (fobButton.RadErgoCfgFobConventionalFeature_A41574.Value != 64)
                    {
                        allowed = false;
                    }
                    break;
                case 65:
                    if (fobButton.RadErgoCfgFobConventionalFeature_A41574.Value != 65)
                    {
                        allowed = false;
                    }
                    break;
                case 87:
                    if (fobButton.RadErgoCfgFobConventionalFeature_A41574.Value != 87)
                    {
                        allowed = false;
                    }
                    break;
                case 88:
                    if (fobButton.RadErgoCfgFobConventionalFeature_A41574.Value != 88)
                    {
                        allowed = false;
                    }
                    break;
                case 61:
                    // As in the conventional method, the lock setting gates this case; here the
                    // RSM test reads the trunking BCO and trunking feature fields, again against
                    // 151 and 31.
                    if (raioErgInfo.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.Value == true)
                    {
                        if (rsmConvEmergencyOnButtonChannel != null)
                        {
                            for (int i = 0; i < rsmConvEmergencyOnButtonChannel.Count; i++)
                            {
                                if (((rsmConvEmergencyOnButtonChannel[i] as RemoteSpeakerMic.RSMButtonInner)
                                                        .RSMButtonInnerSection.RadErgoCfgRSMTrunkingBCO_A19741).Value != 151
                                    && ((rsmConvEmergencyOnButtonChannel[i] as RemoteSpeakerMic.RSMButtonInner)
                                                        .RSMButtonInnerSection.RadErgoCfgRSMlTrunkingFeature_A19742).Value == 31)
                                {
                                    allowed = false;
                                    break;
                                }
                            }
                        }
                        // The portable table is scanned only if the RSM scan left allowed true.
                        if (allowed && portableButToneConstraints != null)
                        {
                            for (int i = 0; i < portableButToneConstraints.Count; i++)
                            {
                                // A portable row blocks when its trunking feature is 31 and its
                                // trunking BCO is not 148; the first such row ends the loop.
                                if (((portableButToneConstraints[i] as PortableButtonInner)
                                                        .PortableButtonInnerSection.BtnTrunkingPortableTrunkingBCO_A19545).Value != 148
                                    && ((portableButToneConstraints[i] as PortableButtonInner)
                                                        .PortableButtonInnerSection.BtnTrunkingPortableButtonFeature_A19546).Value == 31)
                                {
                                    allowed = false;
                                    break;
                                }
                            }
                        }
                    }
                    break;
                case 217:
                    // Allowed exactly when the man-down trigger field is nonzero, as in the
                    // conventional method.
                    allowed = emerTrigger.Value != 0;
                    break;
                case 81:
                    // Same result as case 81 in the conventional method, written as one
                    // expression: only conventional position 1 is compared with 81.
                    allowed = position1Conventional.Value != 81;
                    break;
                case 290:
                case 291:
                    // Both indexes follow the channel fallback enable flag directly.
                    allowed = radioWideFeatures.RadWideFeaturesChannelFallbackEnableValue;
                    break;
                // Any index without a case keeps the initial true.
                default:
                    break;
            }
            return allowed;
        }

        #endregion
    }
}
