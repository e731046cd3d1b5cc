/*
 * Decides which ControlHeadO9 button options, indexes, zones, channels and labels apply, can be
 * edited or are valid, and, when one of those values changes, queues follow-up edits on the
 * ContainerTask passed in. Each callback locates its data through FeatureManager.GetFeature with a
 * numeric feature id, then reads record [0] and an embedded recordset chosen by section id. Change
 * handlers copy a button's feature, BCO or index into the O9 BCO lists, the DEK direct status,
 * message and mode lists, the E5 bottom button and the data, emergency and navigation buttons of
 * the O3, O7, O2, O5, E5 and keypad-mic heads. Many applicability checks first call
 * CalculateValidity on the other O9 button tables, so a change on one table refreshes the
 * index-uniqueness results on the rest.
 */
using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using SeldeTro;
using SeldeTro.UndoRedo;
using Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation;
using Pritatro.MackinawCPS.CoreFeatures.Buttons;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7;
using Pritatro.MackinawCPS.CoreFeatures.DEK;
using Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories;
using Pritatro.MackinawCPS.CoreFeatures.RadioVIPs;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.Shepherds;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
    /// <summary>
    /// Stateless holder of constraint callbacks; every member is static and reads or writes the
    /// shared feature tree through FeatureManager, so results depend only on the current
    /// configuration data.
    /// </summary>
    public static class ControlHeadO9Constraints
    {
        /// <summary>
        /// Applicability of the bottom button's index field. Outside IsMobileOnly() it returns
        /// false without refreshing anything. Otherwise it first refreshes the top-button table,
        /// the directional table (only when the universal relay controller flag is set) and this
        /// index across its own recordset, then returns true only for dual radio selection 0 with
        /// feature 206 or 207. Example: feature 207 with selection 0 gives true; the same feature
        /// with selection 1 gives false.
        /// </summary>
        internal static bool ConO9BottomProBtnIndexApplicability(IAcpFeatureSection self)
        {
            // The caller must pass a bottom-button section; for any other type the as-cast yields
            // null and the next line throws.
            BottomFunctionProgrammableButtonInnerSection CHO9BottomFunctionButtonInner = self as BottomFunctionProgrammableButtonInnerSection;
            AcpListField CHO9BottomFunctionButtonFeature = CHO9BottomFunctionButtonInner.CHO9BottomFunctionButtonFeature_A36664;
            // Feature 4003 is the ControlHeadO9 recordset; record 0 holds the embedded tables, and
            // section id 10616 is the top-button list that the uniqueness checks scan.
            var l_topRecset = (FeatureManager.GetFeature(4003) as ControlHeadO9Recset)[0][10616].EmbeddedRecset as TopFunctionProgrammableButtonListInnerRecset;
            // Section id 10609 gives the directional-button list, the third table that shares
            // index uniqueness with top and bottom buttons.
            var l_dirRecset = (FeatureManager.GetFeature(4003) as ControlHeadO9Recset)[0][10609].EmbeddedRecset as DirectionalButtonsListInnerRecset;
            if (ConstraintHelper.UtilityMack.IsMobileOnly())
            {
                // The directional table's light-bar index only applies with the universal relay
                // controller equipped, so its validity is refreshed just in that case, as in
                // ConTopFunctionButtonIndexApplicable.
                if (CHO9BottomFunctionButtonInner.RefRadioWide.LightbarPattern.RadWideUniversalRelayControllerEquipped_A37191.Value)
                {
                    l_dirRecset.CalculateValidity();
                }
                l_topRecset.CalculateValidity();
                // Recomputing across the recordset re-marks duplicate indexes in the other bottom
                // rows, not just this one.
                CHO9BottomFunctionButtonInner.CHO9BottomFunctionButtonIndex_A36665.CalculateValidityAcrossRecset();
                // Selection 0 is the value the other applicability checks in this class also
                // require; 206 and 207 are the two features that carry an index here.
                return CHO9BottomFunctionButtonInner.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == 0
                    && (CHO9BottomFunctionButtonFeature.Value == 206 || CHO9BottomFunctionButtonFeature.Value == 207);
            }
            return false;
        }

        /// <summary>
        /// Per-option validity for the bottom button's feature list: index is a candidate feature
        /// value, and the result enables or disables that option. Values without a case fall
        /// through to true. Feature-dependent cases read the multi-control-head settings, the VIP
        /// output features of the radio and DEK VIP lists, the relay controller flag, dual radio
        /// selection and the channel fallback flag.
        /// </summary>
        internal static bool ConO9BottomProBtnFeatureValidity(IAcpFeatureSection self, int index)
        {
            BottomFunctionProgrammableButtonInnerSection CHO9BottomFunctionButtonInner = self as BottomFunctionProgrammableButtonInnerSection;
            AcpListField RadErgoWideControlHeadMultipleControlHeadStyle = CHO9BottomFunctionButtonInner.RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultipleControlHeadStyle_A8561;
            AcpField<bool> RadErgoWideControlHeadMultiControlHead = CHO9BottomFunctionButtonInner.RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultiControlHead_A8550;
            // Feature 2045 record 0, section 10105, supplies the channel fallback flag used by
            // options 290 and 291.
            RadioWide.Features RadioWideFeatures = FeatureManager.GetFeature(2045)[0][10105] as RadioWide.Features;
            // Radio VIP rows (feature 2125, section 10218) and DEK VIP rows (feature 2129, section
            // 10233) are both scanned by the VIP cases below.
            var vipRecset = (FeatureManager.GetFeature(2125) as RadioVIPsRecset)[0][10218].EmbeddedRecset as RadioVIPInnerRecset;
            var deveceVipRecset = (FeatureManager.GetFeature(2129) as DEKRecset)[0][10233].EmbeddedRecset as DEKVIPInnerRecset;
            bool isEnabled = true;

            switch (index)
            {
                // Option 138 needs the multi-control-head flag on and the multiple-control-head
                // style equal to 0.
                case 138:
                    isEnabled = RadErgoWideControlHeadMultiControlHead.Value && RadErgoWideControlHeadMultipleControlHeadStyle.Value == 0;
                    break;
                // Option 163 is valid when style 1 is chosen with multi control head on, or when
                // multi control head is off regardless of style. Example: flag off and style 0
                // gives true; flag on and style 0 gives false.
                case 163:
                    isEnabled = (RadErgoWideControlHeadMultipleControlHeadStyle.Value == 1 && RadErgoWideControlHeadMultiControlHead.Value) || !RadErgoWideControlHeadMultiControlHead.Value;
                    break;
                // Options 135, 136 and 137 each need at least one VIP output feature of 10, 11 or
                // 12 respectively; radio VIP rows are checked before DEK VIP rows, the first match
                // returns true, and two empty lists give false.
                case 135:
                    {
                        foreach (RadioVIPInner vipRec in vipRecset)
                        {
                            if (vipRec.RadioVIPInnerSection.RadVipOutputFeature_A20947.Value == 10)
                            {
                                return true;
                            }
                        }
                        foreach (DEKVIPInner vipRec in deveceVipRecset)
                        {
                            if (vipRec.DEKVIPInnerSection.DEKVIPOutputFeature_A21346.Value == 10)
                            {
                                return true;
                            }
                        }
                        return false;
                    }
                case 136:
                    {
                        foreach (RadioVIPInner vipRec in vipRecset)
                        {
                            if (vipRec.RadioVIPInnerSection.RadVipOutputFeature_A20947.Value == 11)
                            {
                                return true;
                            }
                        }
                        foreach (DEKVIPInner vipRec in deveceVipRecset)
                        {
                            if (vipRec.DEKVIPInnerSection.DEKVIPOutputFeature_A21346.Value == 11)
                            {
                                return true;
                            }
                        }
                        return false;
                    }
                case 137:
                    {
                        foreach (RadioVIPInner vipRec in vipRecset)
                        {
                            if (vipRec.RadioVIPInnerSection.RadVipOutputFeature_A20947.Value == 12)
                            {
                                return true;
                            }
                        }
                        foreach (DEKVIPInner vipRec in deveceVipRecset)
                        {
                            if (vipRec.DEKVIPInnerSection.DEKVIPOutputFeature_A21346.Value == 12)
                            {
                                return true;
                            }
                        }
                        return false;
                    }
                // Option 134 accepts a VIP row with output feature 10, 11 or 12, so it is valid
                // whenever at least one of 135, 136 or 137 is.
                case 134:
                    {
                        foreach (RadioVIPInner vipRec in vipRecset)
                        {
                            var feature = vipRec.RadioVIPInnerSection.RadVipOutputFeature_A20947.Value;
                            if (feature == 10
                                || feature == 11
                                || feature == 12)
                            {
                                return true;
                            }
                        }
                        foreach (DEKVIPInner vipRec in deveceVipRecset)
                        {
                            var feature = vipRec.DEKVIPInnerSection.DEKVIPOutputFeature_A21346.Value;
                            if (feature == 10
                                || feature == 11
                                || feature == 12)
                            {
                                return true;
                            }
                        }
                        return false;
                    }
                // Option 207 is offered only while the universal relay controller is equipped;
                // ConDirectionalLightBarFeatureisValid applies the same rule to directional
                // buttons.
                case 207:
                    {
                        return CHO9BottomFunctionButtonInner.RefRadioWide.LightbarPattern.RadWideUniversalRelayControllerEquipped_A37191.Value;
                    }
                // Option 140 is the reverse of most checks here: it needs a non-zero dual radio
                // selection.
                case 140:
                    {
                        var radwidedualloc = CHO9BottomFunctionButtonInner.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236;

                        return radwidedualloc.Value != 0;
                    }
                // Both fallback options share the single channel fallback flag read from feature
                // 2045.
                case 290:
                case 291:
                    return RadioWideFeatures.RadWideFeaturesChannelFallbackEnableValue;

            }
            // Cases 138 and 163 reach here through break with their computed value; unlisted
            // options keep the initial true.
            return isEnabled;

        }
        /// <summary>
        /// When a directional button's light-bar index changes, copies the new index into the relay
        /// pattern BCO list row whose BCO equals this button's BCO. Outside IsMobileOnly() nothing
        /// is queued; with no matching row nothing is queued either.
        /// </summary>
        internal static void ConValueSetDirLightingButtonsIndex(IAcpFeatureSection self, ContainerTask task)
        {
            DirectionalButtonsListInnerSection ButtonsListInner = (DirectionalButtonsListInnerSection)self;
            var O9alloc = (ControlHeadO9Recset)FeatureManager.GetFeature(4003);
            // Section id 10620 is the relay pattern BCO list; its rows expose their section under
            // id 10621.
            var BCOList = O9alloc[0][10620].EmbeddedRecset as RelayPatternBCOListListInnerRecset;
            if (ConstraintHelper.UtilityMack.IsMobileOnly())
            {
                foreach (IAcpFeatureNode BCOListInner in BCOList)
                {
                    if (((RelayPatternBCOListListInnerSection)BCOListInner[10621]).RdEgoO9DirLtbarPatternBcoListBco_A36661.Value == ButtonsListInner.RadErgCtrlHeadO9DirLightBarBCO_A36559.Value)
                    {
                        // The UIValue text of the button's index is handed to
                        // ModifyRecRefDataTask, the form this class uses for every
                        // record-reference write.
                        task.AddTask(new ModifyRecRefDataTask(((RelayPatternBCOListListInnerSection)BCOListInner[10621]).RdEgoO9DirLtbarPatternBcoListIndex_A36707, ButtonsListInner.RadErgCtrlHeadO9DirLightBarIndex_A36601.UIValue));
                        // BCOs are matched one-to-one, so the method stops after the first
                        // matching row.
                        return;
                    }
                }
            }

        }

        /// <summary>
        /// Option validity for a response selector index. Option 0 and portable configurations are
        /// accepted outright. Otherwise the option is a 1-based position into the action
        /// consolidation records (feature 4008) and is valid only if that record has action type 0
        /// and its general action allowed flag set. Example: option 3 checks the record at position
        /// 2; an option past the last record matches nothing and returns true.
        /// </summary>
        internal static bool ConResponseSelectorIndexValid(IAcpFeatureSection self, int index)
        {
            var alloc = FeatureManager.GetFeature(4008) as ActionConsolidationRecset;

            if (index == 0 || ConstraintHelper.UtilityMack.IsPortable())
            {
                return true;
            }

            foreach (IAcpFeatureNode node in alloc)
            {
                // IndexOf on the parent recordset is zero-based, which is why the option is
                // reduced by one before comparing.
                if (index - 1 == ((Recordset)node.Parent).IndexOf(node))
                {
                    return ((ActionConsolidation.General)node[10615]).RadioErgoConfigACActionType_A42871.Value == 0
                                && ((ActionConsolidation.General)node[10615]).RadioErgoConfigACGeneralActionAllowed_A36579.Value;

                }
            }
            return true;

        }

        internal static void ConSyncTrkTopButtonLabel1WithCnvTopButtonLabel1inO9(IAcpFeatureSection self, ContainerTask task)
        {
            var section = self as TopFunctionProgrammableButtonListInnerSection;
            //auto syncup trunking label 1 tu tpp button label 1 field alphanumeric value
            if (section.CHO9CnvTopFunctionButtonLabelLine1_A36626.Value == null)
            {
                // A null Cnv label is passed through as null, which also keeps the Length check
                // below from running on null.
                task.AddTask(new ModifyDataTask<string>(section.CHO9TrkTopFunctionButtonLabelLine1_A36650, section.CHO9CnvTopFunctionButtonLabelLine1_A36626.Value));
            }
            else if (section.CHO9CnvTopFunctionButtonLabelLine1_A36626.Value.Length > 6)
            {
                // Substring(0, 6) keeps characters 0 to 5; labels of exactly 6 characters take the
                // unchanged branch below.
                task.AddTask(new ModifyDataTask<string>(section.CHO9TrkTopFunctionButtonLabelLine1_A36650, section.CHO9CnvTopFunctionButtonLabelLine1_A36626.Value.Substring(0, 6)));
            }
            else
            {
                task.AddTask(new ModifyDataTask<string>(section.CHO9TrkTopFunctionButtonLabelLine1_A36650, section.CHO9CnvTopFunctionButtonLabelLine1_A36626.Value));
            }
        }

        internal static void ConSyncTrkTopButtonLabel2WithCnvTopButtonLabel2inO9(IAcpFeatureSection self, ContainerTask task)
        {
            var section = self as TopFunctionProgrammableButtonListInnerSection;
            var CnvLabel2 = section.CHO9CnvTopFunctionButtonLabelLine2_A36627;
            var TrkLabel2 = section.CHO9TrkTopFunctionButtonLabelLine2_A36651;
            //auto syncup trunking label 2 tu tpp button label 2 field alphanumeric value
            if (CnvLabel2.Value == null)
            {
                task.AddTask(new ModifyDataTask<string>(TrkLabel2, CnvLabel2.Value));
            }
            else if (CnvLabel2.Value.Length > 6)
            {
                task.AddTask(new ModifyDataTask<string>(TrkLabel2, CnvLabel2.Value.Substring(0, 6)));
            }
            else
            {
                task.AddTask(new ModifyDataTask<string>(TrkLabel2, CnvLabel2.Value));
            }
        }

        #region constraint methods responsible for Relay Pattern BCO syncup for Bottom Function Button Pro

        /// <summary>
        /// Reacts to a bottom button feature change (IsMobileOnly() only). It refreshes the action
        /// consolidation and relay pattern BCO lists through BcoConstraintHelper, resets the index
        /// when the new feature has none, refreshes validity of the three O9 button tables, copies
        /// the feature into the matching bottom BCO list row, and, for BCO 165 with an E5 head
        /// present, mirrors the feature to the E5 bottom button and rebinds its index list.
        /// </summary>
        public static void ConValueSetIfBottomBtnFeatIsAcOrLb(IAcpFeatureSection self, ContainerTask task)
        {
            if (ConstraintHelper.UtilityMack.IsMobileOnly())
            {
                BottomFunctionProgrammableButtonInnerSection ChO07BottomFunctionButtonInner = (BottomFunctionProgrammableButtonInnerSection)self;
                // The O9 recordset is fetched once here and again for each table below; every
                // fetch uses feature 4003, so they refer to the same data.
                var alloc = (ControlHeadO9Recset)FeatureManager.GetFeature(4003);
                var topRecset = (TopFunctionProgrammableButtonListInnerRecset)(FeatureManager.GetFeature(4003) as ControlHeadO9Recset)[0][10616].EmbeddedRecset;
                // Section id 10618 is the bottom-button table, used with 10616 (top) and 10609
                // (directional) in the uniqueness checks.
                var botomRecset = (BottomFunctionProgrammableButtonInnerRecset)(FeatureManager.GetFeature(4003) as ControlHeadO9Recset)[0][10618].EmbeddedRecset;
                var dirRecset = (DirectionalButtonsListInnerRecset)(FeatureManager.GetFeature(4003) as ControlHeadO9Recset)[0][10609].EmbeddedRecset;

                // 206 is passed as the feature the helper works with for the consolidated action
                // list; ConValueSetIfBottomBtnIndexIsChanged pairs the same 206 with the list
                // under section 10622.
                BcoConstraintHelper.UpdateActionConsolidationBco(task,
                                                                  alloc,
                                                                  ChO07BottomFunctionButtonInner.CHO9BottomFunctionButtonFeature_A36664.Value,
                                                                  ChO07BottomFunctionButtonInner.CHO9BottomFunctionButtonBCO_A36660.Value,
                                                                  ChO07BottomFunctionButtonInner.CHO9BottomFunctionButtonIndex_A36665,
                                                                  206);

                // 207 is paired with the relay pattern list (section 10620) the same way; this
                // helper receives the index text (UIValue) rather than the index field.
                BcoConstraintHelper.UpdateRelayPatternBco(task,
                                                                  alloc,
                                                                  ChO07BottomFunctionButtonInner.CHO9BottomFunctionButtonFeature_A36664.Value,
                                                                  ChO07BottomFunctionButtonInner.CHO9BottomFunctionButtonBCO_A36660.Value,
                                                                  ChO07BottomFunctionButtonInner.CHO9BottomFunctionButtonIndex_A36665.UIValue,
                                                                  207);

                // The index only means something for features 206 and 207, so any other feature
                // resets it to its default inside the same task.
                if (ChO07BottomFunctionButtonInner.CHO9BottomFunctionButtonFeature_A36664.Value != 207
                        && ChO07BottomFunctionButtonInner.CHO9BottomFunctionButtonFeature_A36664.Value != 206)
                {
                    ChO07BottomFunctionButtonInner.CHO9BottomFunctionButtonIndex_A36665.ResetToDefaultWithUndo(task);
                }
                //dynamic syncup seed (476127) UnitItemId # 582014
                topRecset.CalculateValidity();
                // The three tables are refreshed after the BCO updates so
                // ConACorRelayPatternUniqueinTopandBottomandDirLightTBL re-evaluates duplicate
                // feature and index pairs with the new feature.
                dirRecset.CalculateValidity();
                botomRecset.CalculateValidity();

                BottomFunctionButtonBCOListInner alloc_record_href = null;
                // Section id 10628 is the bottom button BCO list, which keeps its own copy of each
                // bottom button's feature keyed by BCO.
                BottomFunctionButtonBCOListInnerRecset alloc_recset_href = alloc[0][10628].EmbeddedRecset as BottomFunctionButtonBCOListInnerRecset;
                // The first row whose BCO equals this button's BCO is taken; later rows with the
                // same BCO are not touched.
                foreach (BottomFunctionButtonBCOListInner item in alloc_recset_href)
                {
                    if (item.BottomFunctionButtonBCOListInnerSection.CHO9BottomFunctionButtonBCO_A36827.Value == ChO07BottomFunctionButtonInner.CHO9BottomFunctionButtonBCO_A36660.Value)
                    {
                        alloc_record_href = item;
                        break;
                    }
                }
                // With no row for this BCO the feature copy is skipped and the E5 handling below
                // still runs.
                if (null != alloc_record_href)
                {
                    task.AddTask(new ModifyDataTask<int>(alloc_record_href.BottomFunctionButtonBCOListInnerSection.CHO9BottomFunctionButtonFeature_A36826, ChO07BottomFunctionButtonInner.CHO9BottomFunctionButtonFeature_A36664.Value));
                }
                // The null-conditional chain yields null when feature 4236 is not an E5 recordset
                // or its first bottom-button row is missing, so configurations without an E5 head
                // reach the early return instead of throwing.
                var smultiSection = (((FeatureManager.GetFeature(4236) as ControlHeadE5Recset)?[0][10903].EmbeddedRecset as E5BottomFunctionButtonInnerRecset)?[0] as E5BottomFunctionButtonInner)?.E5BottomFunctionButtonInnerSection;
                // Only the bottom button with BCO 165 is mirrored to the E5 bottom button; any
                // other BCO ends the method here.
                if (smultiSection == null || ChO07BottomFunctionButtonInner.CHO9BottomFunctionButtonBCO_A36660.Value != 165)
                {
                    return;
                }
                //update e5 bottom button relay pattern for bottom butoon topro handshake
                task.AddTask(new ModifyDataTask<int>(smultiSection.E5BottomFunctionButtonFeature_43758, ChO07BottomFunctionButtonInner.CHO9BottomFunctionButtonFeature_A36664.Value));
                // Feature 206 rebinds the E5 index to the action consolidation records (feature
                // 4008), feature 207 to the light-bar pattern rows (feature 2045, section 10604);
                // other features leave the E5 index's recordset as it was.
                if (ChO07BottomFunctionButtonInner.CHO9BottomFunctionButtonFeature_A36664.Value == 206)
                {
                    ActionConsolidationRecset actionRecset = FeatureManager.GetFeature(4008) as ActionConsolidationRecset;
                    smultiSection.E5BottomFunctionButtonIndex_43759.SetRecset(actionRecset);
                }
                if (ChO07BottomFunctionButtonInner.CHO9BottomFunctionButtonFeature_A36664.Value == 207)//updated for light bar
                {
                    GeneralLightbarPatternInnerRecset lightbarRecset = (FeatureManager.GetFeature(2045) as RadioWideRecset)[0][10604].EmbeddedRecset as GeneralLightbarPatternInnerRecset;
                    smultiSection.E5BottomFunctionButtonIndex_43759.SetRecset(lightbarRecset);
                }
                // Validity is recomputed after rebinding so the E5 index is checked against the
                // list it now refers to.
                smultiSection.E5BottomFunctionButtonIndex_43759.CalculateValidity();
            }
        }
        #endregion

        #region constraint methods responsible for Smultis and SRDM BCO syncup for Top Function Button Pro

        /// <summary>
        /// Reacts to a top button feature change (IsMobileOnly() only). After the BCO helper calls
        /// it rebuilds the DEK direct status BCOs from buttons with feature 75 and the DEK direct
        /// message BCOs from buttons with feature 76, adds or deletes this button's DEK direct mode
        /// row for feature 74, resets index fields the new feature does not use, copies the Cnv
        /// feature and index into the Trk fields and refreshes validity of the affected tables.
        /// </summary>
        public static void ConValueSetIfTopButtomFeatIsStxOrMsgOrACOrLB(IAcpFeatureSection self, ContainerTask task)
        {
            if (ConstraintHelper.UtilityMack.IsMobileOnly())
            {
                TopFunctionProgrammableButtonListInnerSection O9CHCnvTopFunctionButtonInner = (TopFunctionProgrammableButtonListInnerSection)self;
                ControlHeadO9Recset ControlHeadO9alloc = (ControlHeadO9Recset)FeatureManager.GetFeature(4003);

                // Same pairing as in ConValueSetIfBottomBtnFeatIsAcOrLb: 206 drives the
                // consolidated action list and 207 the relay pattern list, here keyed by the top
                // button's Cnv BCO.
                BcoConstraintHelper.UpdateActionConsolidationBco(task,
                    ControlHeadO9alloc,
                    O9CHCnvTopFunctionButtonInner.O9CHCnvTopFunctionButtonFeature_A36629.Value,
                    O9CHCnvTopFunctionButtonInner.CnvTopFunctionButtonBCO_A36628.Value,
                    O9CHCnvTopFunctionButtonInner.O9CHCnvTopFunctionButtonIndex_A36634,
                    206);

                BcoConstraintHelper.UpdateRelayPatternBco(task,
                    ControlHeadO9alloc,
                    O9CHCnvTopFunctionButtonInner.O9CHCnvTopFunctionButtonFeature_A36629.Value,
                    O9CHCnvTopFunctionButtonInner.CnvTopFunctionButtonBCO_A36628.Value,
                    O9CHCnvTopFunctionButtonInner.O9CHCnvTopFunctionButtonIndex_A36634.UIValue,
                    207);

                // Feature 2129 is the DEK recordset; its record 0 holds the DEK button table
                // (10232), the direct status BCO list (10219), the direct message list (10229) and
                // the direct mode BCO list (10220).
                var dekRadioSharedPartRex = (DEKRecset)FeatureManager.GetFeature(2129);
                var topButtonInfoRecord = (TopFunctionProgrammableButtonListInnerRecset)ControlHeadO9alloc[0][10616].EmbeddedRecset;
                var dekButtonInfoRecord = (DEKButtonInnerRecset)dekRadioSharedPartRex[0][10232].EmbeddedRecset;
                var directStatusRecord = (DirectStatusBCOListInnerRecset)dekRadioSharedPartRex[0][10219].EmbeddedRecset;

                // Every direct status BCO is zeroed before the refill loops so rows no longer
                // chosen by any feature-75 button are left at 0; the zeroing steps are added to
                // the task ahead of the refill steps that target chosen rows.
                foreach (DirectStatusBCOListInner DirectStatusBCOListInnerAlloc in directStatusRecord)
                {
                    task.AddTask(new ModifyDataTask<int>(DirectStatusBCOListInnerAlloc.DirectStatusBCOListInnerSection.DEKDirectStatusBCO_A9196, 0));
                }
                int index = 0;
                // The whole top-button table is scanned, not just the edited button, because
                // another button may still point at a status row.
                foreach (TopFunctionProgrammableButtonListInner TopFunctionProgrammableButtonListRec in topButtonInfoRecord)
                {
                    // Feature 75 ties a button to the direct status list through its
                    // status/message index.
                    if (TopFunctionProgrammableButtonListRec.TopFunctionProgrammableButtonListInnerSection.O9CHCnvTopFunctionButtonFeature_A36629.Value == 75)
                    {
                        index = TopFunctionProgrammableButtonListRec.TopFunctionProgrammableButtonListInnerSection.O9CHCnvTopFunctionButtonStsMsgIndex_A36781.Value;

                        // The status/message index is 1-based: index 3 maps to record 2. Values
                        // outside 1..Count are skipped here, as in
                        // ConValueSetIfTopButtomStxOrMsgIndexChanged.
                        if (index < 1 || index > directStatusRecord.Count)
                        {
                            continue;
                        }
                        DirectStatusBCOListInnerSection DirectStatusBCOListRec = ((DirectStatusBCOListInner)directStatusRecord[index - 1]).DirectStatusBCOListInnerSection;
                        task.AddTask(new ModifyDataTask<int>(DirectStatusBCOListRec.DEKDirectStatusBCO_A9196, TopFunctionProgrammableButtonListRec.TopFunctionProgrammableButtonListInnerSection.CnvTopFunctionButtonBCO_A36628.Value));
                    }
                }
               
                // DEK buttons with feature 75 claim status rows the same way; if a DEK button and
                // a top button share an index, the DEK write is added later in the task.
                // ConTopFunStsOrMsgIndexPairUniqueConstraint marks such a shared index invalid.
                foreach (DEKButtonInner DEKRadioSharedPart2SectionAlloc in dekButtonInfoRecord)
                {
                    if (DEKRadioSharedPart2SectionAlloc.DEKButtonInnerSection.DEKButtonFeature_A21353.Value == 75)
                    {
                        // DEK buttons keep their list position in DEKButtonIndex, using the same
                        // 1-based numbering.
                        index = DEKRadioSharedPart2SectionAlloc.DEKButtonInnerSection.DEKButtonIndex_A22570.Value;

                        // Out-of-range DEK indexes are skipped so one bad row does not stop the
                        // rest of the rebuild.
                        if (index < 1 || index > directStatusRecord.Count)
                        {
                            continue;
                        }
                        DirectStatusBCOListInnerSection DirectStatusBCOListRec = ((DirectStatusBCOListInner)directStatusRecord[index - 1]).DirectStatusBCOListInnerSection;
                        task.AddTask(new ModifyDataTask<int>(DirectStatusBCOListRec.DEKDirectStatusBCO_A9196, DEKRadioSharedPart2SectionAlloc.DEKButtonInnerSection.DEKButtonBCO_A21352.Value));
                    }
                }
                // The direct message list is rebuilt with the same zero-then-refill pattern,
                // driven by feature 76 instead of 75.
                var directMsgRecord = (DirectMessageListInnerRecset)dekRadioSharedPartRex[0][10229].EmbeddedRecset;

                foreach (DirectMessageListInner DirectMessageListInnerAlloc in directMsgRecord)
                {
                    task.AddTask(new ModifyDataTask<int>(DirectMessageListInnerAlloc.DirectMessageListInnerSection.DEKDirectMessageBCO_A8506, 0));
                }
                // The shared index variable is reset before reuse; each loop overwrites it before
                // reading, so this only keeps the value predictable.
                index = 0;
                foreach (TopFunctionProgrammableButtonListInner TopFunctionProgrammableButtonListRec in topButtonInfoRecord)
                {
                    if (TopFunctionProgrammableButtonListRec.TopFunctionProgrammableButtonListInnerSection.O9CHCnvTopFunctionButtonFeature_A36629.Value == 76)
                    {
                        index = TopFunctionProgrammableButtonListRec.TopFunctionProgrammableButtonListInnerSection.O9CHCnvTopFunctionButtonStsMsgIndex_A36781.Value;

                        // Example: with 4 message rows, index 5 or 0 is skipped and index 4 writes
                        // row 3.
                        if (index < 1 || index > directMsgRecord.Count)
                        {
                            continue;
                        }

                        DirectMessageListInnerSection DirectMessageListRec = ((DirectMessageListInner)directMsgRecord[index - 1]).DirectMessageListInnerSection;
                        task.AddTask(new ModifyDataTask<int>(DirectMessageListRec.DEKDirectMessageBCO_A8506, TopFunctionProgrammableButtonListRec.TopFunctionProgrammableButtonListInnerSection.CnvTopFunctionButtonBCO_A36628.Value));

                    }
                }
                foreach (DEKButtonInner DEKRadioSharedPart2SectionAlloc in dekButtonInfoRecord)
                {
                    if (DEKRadioSharedPart2SectionAlloc.DEKButtonInnerSection.DEKButtonFeature_A21353.Value == 76)
                    {
                        index = DEKRadioSharedPart2SectionAlloc.DEKButtonInnerSection.DEKButtonIndex_A22570.Value;

                        if (index < 1 || index > directMsgRecord.Count)
                        {
                            continue;
                        }

                        DirectMessageListInnerSection DirectMessageListRec = ((DirectMessageListInner)directMsgRecord[index - 1]).DirectMessageListInnerSection;
                        task.AddTask(new ModifyDataTask<int>(DirectMessageListRec.DEKDirectMessageBCO_A8506, DEKRadioSharedPart2SectionAlloc.DEKButtonInnerSection.DEKButtonBCO_A21352.Value));

                    }
                }
                // Direct mode rows tie a BCO to a zone and channel; this button keeps at most one
                // row there, driven by feature 74.
                DirectModeBCOListInnerRecset DirectModeRecord = (DirectModeBCOListInnerRecset)dekRadioSharedPartRex[0][10220].EmbeddedRecset;
                if (O9CHCnvTopFunctionButtonInner.O9CHCnvTopFunctionButtonFeature_A36629.Value == 74)/// MCF_RADIO_ZONE_CHANNEL_BTN_OUTPUT=74 not UniqueID
                {
                    // The existing-row search compares against the button's Trk BCO field, while a
                    // new row below is filled with the Cnv BCO.
                    bool IsBCOAdd = false;
                    foreach (DirectModeBCOListInner DirectModeBCOListInnerAlloc in DirectModeRecord)
                    {
                        if (DirectModeBCOListInnerAlloc.DirectModeBCOListInnerSection.DEKDirectModeBCO_A8534.Value== O9CHCnvTopFunctionButtonInner.O9CHTrkTopFunctionButtonBCO_A36636.Value)
                        {
                            IsBCOAdd = true;
                            break;
                        }
                    }
                    if (!IsBCOAdd)
                    {
                        // A default record is appended through the task, and the code then reads
                        // the last position of the recordset, Count - 1, as that new record to
                        // fill; the three writes below depend on the added record being last.
                        task.AddTask(new AddRecordTask(DirectModeRecord.CreateDefaultRecord()));
                        int BCOi = DirectModeRecord.Count - 1;
                        DirectModeBCOListInner DirectModeBCOListInnerAlloc = (DirectModeBCOListInner)DirectModeRecord[BCOi];
                        task.AddTask(new ModifyDataTask<int>(DirectModeBCOListInnerAlloc.DirectModeBCOListInnerSection.DEKDirectModeBCO_A8534, O9CHCnvTopFunctionButtonInner.CnvTopFunctionButtonBCO_A36628.Value));
                        // Zone and channel go in as reference text from the Cnv zone and channel
                        // fields, matching what ConTopFunctionButtonModeZoneSelect and
                        // ConTopFunctionButtonModeChannelSelect keep in sync later.
                        task.AddTask(new ModifyRecRefDataTask(DirectModeBCOListInnerAlloc.DirectModeBCOListInnerSection.DEKDirectModeZone_A8538, O9CHCnvTopFunctionButtonInner.TopFunctionBtnCnvZone_A36942.UIValue));
                        task.AddTask(new ModifyRecRefDataTask(DirectModeBCOListInnerAlloc.DirectModeBCOListInnerSection.DEKDirectModeChannel_A8535, O9CHCnvTopFunctionButtonInner.TopFunctionBtnCnvChannel_A36943.UIValue));
                    }
                }
                else
                {

                    // For any feature other than 74 the button's direct mode row, if one exists,
                    // is deleted and its zone and channel are reset, so a button leaving feature
                    // 74 leaves no row behind.
                    foreach (DirectModeBCOListInner DEKRadioSharedPart4SectionAlloc in DirectModeRecord)
                    {
                        if (DEKRadioSharedPart4SectionAlloc.DirectModeBCOListInnerSection.DEKDirectModeBCO_A8534.Value == O9CHCnvTopFunctionButtonInner.O9CHTrkTopFunctionButtonBCO_A36636.Value)
                        {
                            task.AddTask(new DeleteRecordTask(DEKRadioSharedPart4SectionAlloc));
                            O9CHCnvTopFunctionButtonInner.TopFunctionBtnCnvZone_A36942.ResetToDefaultWithUndo(task);
                            O9CHCnvTopFunctionButtonInner.TopFunctionBtnCnvChannel_A36943.ResetToDefaultWithUndo(task);
                            // Only the first matching row is deleted.
                            break;
                        }
                    }
                }
                //TopFunctionButtonCnvIndex is feature based, so reset it when button config is not the one
                if (O9CHCnvTopFunctionButtonInner.O9CHCnvTopFunctionButtonFeature_A36629.Value != 207
                    && O9CHCnvTopFunctionButtonInner.O9CHCnvTopFunctionButtonFeature_A36629.Value != 206)
                {
                    O9CHCnvTopFunctionButtonInner.O9CHCnvTopFunctionButtonIndex_A36634.ResetToDefaultWithUndo(task);
                    // The Trk index is set to its DefaultValue with a plain ModifyDataTask rather
                    // than ResetToDefaultWithUndo as used for the Cnv index.
                    task.AddTask(new ModifyDataTask<int>(O9CHCnvTopFunctionButtonInner.O9CHTrkTopFunctionButtonIndex_A36639, O9CHCnvTopFunctionButtonInner.O9CHTrkTopFunctionButtonIndex_A36639.DefaultValue));
                }
                //TopFunctionButtonCnvSTSMSGIndex is feature based, so reset it when button config is not the one
                if (O9CHCnvTopFunctionButtonInner.O9CHCnvTopFunctionButtonFeature_A36629.Value != 76
                        && O9CHCnvTopFunctionButtonInner.O9CHCnvTopFunctionButtonFeature_A36629.Value != 75)
                {
                    task.AddTask(new ModifyDataTask<int>(O9CHCnvTopFunctionButtonInner.O9CHCnvTopFunctionButtonStsMsgIndex_A36781, O9CHCnvTopFunctionButtonInner.O9CHCnvTopFunctionButtonStsMsgIndex_A36781.DefaultValue));
                    // Both the Cnv and Trk status/message indexes return to their defaults once
                    // the feature is neither 75 nor 76.
                    task.AddTask(new ModifyDataTask<int>(O9CHCnvTopFunctionButtonInner.O9CHTrkTopFunctionButtonStsMsgIndex_A36782, O9CHCnvTopFunctionButtonInner.O9CHTrkTopFunctionButtonStsMsgIndex_A36782.DefaultValue));
                }

                // The Trk feature is overwritten with the Cnv feature on every feature change, so
                // the Trk feature always follows the Cnv one after this handler.
                task.AddTask(new ModifyDataTask<int>(O9CHCnvTopFunctionButtonInner.O9CHTrkTopFunctionButtonFeature_A36637, O9CHCnvTopFunctionButtonInner.O9CHCnvTopFunctionButtonFeature_A36629.Value));
                // The Trk index takes the Value the Cnv index holds when this line runs.
                task.AddTask(new ModifyDataTask<int>(O9CHCnvTopFunctionButtonInner.O9CHTrkTopFunctionButtonIndex_A36639, O9CHCnvTopFunctionButtonInner.O9CHCnvTopFunctionButtonIndex_A36634.Value));


                // update for 508306 - dynamic handshake to O9 bottom button while Lightbar is selected
                var topRecset = (TopFunctionProgrammableButtonListInnerRecset)(FeatureManager.GetFeature(4003) as ControlHeadO9Recset)[0][10616].EmbeddedRecset;
                // The bottom and directional tables are re-fetched here; together with the top
                // table they are refreshed so their index checks see the new top feature.
                var botomRecset = (BottomFunctionProgrammableButtonInnerRecset)(FeatureManager.GetFeature(4003) as ControlHeadO9Recset)[0][10618].EmbeddedRecset;
                var dirRecset = (DirectionalButtonsListInnerRecset)(FeatureManager.GetFeature(4003) as ControlHeadO9Recset)[0][10609].EmbeddedRecset;
                // The DEK recordset is refreshed because its direct status, message and mode lists
                // were just changed.
                dekRadioSharedPartRex.CalculateValidity();
                // As elsewhere, the directional table is only refreshed with the universal relay
                // controller equipped.
                if (((RadioWide.RadioWide)FeatureManager.GetFeature(2045)[0]).LightbarPattern.RadWideUniversalRelayControllerEquipped_A37191.Value)
                {
                    dirRecset.CalculateValidity();
                }
                botomRecset.CalculateValidity();
                topRecset.CalculateValidity();
                // end of update for 508306
            }
        }
        #endregion

        #region constraint methods responsible for Relay Pattern BCO syncup for Bottom Function Button Pro

        /// <summary>
        /// Reacts to a bottom button index change (IsMobileOnly() only). For feature 206 the index
        /// is written into the consolidated action BCO row with the same BCO; for 207 into the
        /// relay pattern BCO row; other features write nothing to either list. BCO 165 then also
        /// pushes the index to the E5 bottom button.
        /// </summary>
        public static void ConValueSetIfBottomBtnIndexIsChanged(IAcpFeatureSection self, ContainerTask task)
        {
            if (ConstraintHelper.UtilityMack.IsMobileOnly())
            {
                BottomFunctionProgrammableButtonInnerSection CHO9BottonFunctionButtonInner = self as BottomFunctionProgrammableButtonInnerSection;
                AcpListField SourceField = CHO9BottonFunctionButtonInner.CHO9BottomFunctionButtonFeature_A36664;
                var alloc = (ControlHeadO9Recset)FeatureManager.GetFeature(4003);
                var topRecset = (TopFunctionProgrammableButtonListInnerRecset)(FeatureManager.GetFeature(4003) as ControlHeadO9Recset)[0][10616].EmbeddedRecset;
                var dirRecset = (DirectionalButtonsListInnerRecset)(FeatureManager.GetFeature(4003) as ControlHeadO9Recset)[0][10609].EmbeddedRecset;

                if (SourceField.Value == 206)
                {
                    // Section id 10622 is the consolidated action BCO list; rows are matched by
                    // BCO and the first match is updated.
                    foreach (ConsolidatedActionBCOListInner ConsolidatedActionBCOListRec in alloc[0][10622].EmbeddedRecset as ConsolidatedActionBCOListInnerRecset)
                    {
                        if (ConsolidatedActionBCOListRec.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListBco_A36666.Value == CHO9BottonFunctionButtonInner.CHO9BottomFunctionButtonBCO_A36660.Value)
                        {
                            task.AddTask(new ModifyRecRefDataTask(ConsolidatedActionBCOListRec.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListIndex_A36668, CHO9BottonFunctionButtonInner.CHO9BottomFunctionButtonIndex_A36665.UIValue));
                            break;
                        }
                    }
                    // Top buttons share index uniqueness with bottom buttons, so their validity is
                    // refreshed after the change.
                    topRecset.CalculateValidity();
                }
                else if (SourceField.Value == 207) // updated for light bar
                {
                    // The relay pattern list is matched the same way, and both the top and
                    // directional tables are refreshed since 207 indexes are unique across all
                    // three.
                    foreach (RelayPatternBCOListListInner RelayPatternBCOListRec in alloc[0][10620].EmbeddedRecset as RelayPatternBCOListListInnerRecset)
                    {
                        if (RelayPatternBCOListRec.RelayPatternBCOListListInnerSection.RdEgoO9DirLtbarPatternBcoListBco_A36661.Value == CHO9BottonFunctionButtonInner.CHO9BottomFunctionButtonBCO_A36660.Value)
                        {
                            task.AddTask(new ModifyRecRefDataTask(RelayPatternBCOListRec.RelayPatternBCOListListInnerSection.RdEgoO9DirLtbarPatternBcoListIndex_A36707, CHO9BottonFunctionButtonInner.CHO9BottomFunctionButtonIndex_A36665.UIValue));
                            break;
                        }
                    }
                    topRecset.CalculateValidity();
                    dirRecset.CalculateValidity();
                }
                // update for 510756 - dynamic handshake to O9 bottom button while Lightbar is selected
                var smultiSection = (((FeatureManager.GetFeature(4236) as ControlHeadE5Recset)?[0][10903].EmbeddedRecset as E5BottomFunctionButtonInnerRecset)?[0] as E5BottomFunctionButtonInner)?.E5BottomFunctionButtonInnerSection;
                // Same E5 guard as ConValueSetIfBottomBtnFeatIsAcOrLb: no E5 bottom button or a
                // BCO other than 165 ends the method.
                if (smultiSection == null || CHO9BottonFunctionButtonInner.CHO9BottomFunctionButtonBCO_A36660.Value != 165)
                {
                    return;
                }
                // The index text goes into the E5 index, whose list
                // ConValueSetIfBottomBtnFeatIsAcOrLb binds to action consolidation or light-bar
                // patterns according to the feature.
                task.AddTask(new ModifyRecRefDataTask(smultiSection.E5BottomFunctionButtonIndex_43759, CHO9BottonFunctionButtonInner.CHO9BottomFunctionButtonIndex_A36665.UIValue));
                // end of updte for 510756
            }
        }
        #endregion

        #region constraint methods responsible for Smultis and SRDM BCO syncup for Top Function Button Pro

        /// <summary>
        /// Reacts to a change of a top button's status/message index (IsMobileOnly() only). Only
        /// the DEK list matching this button's feature is rebuilt: direct status for 75, direct
        /// message for 76, using the same zero-then-refill pass as
        /// ConValueSetIfTopButtomFeatIsStxOrMsgOrACOrLB. The Trk status/message index is then
        /// copied from the Cnv one for any feature.
        /// </summary>
        public static void ConValueSetIfTopButtomStxOrMsgIndexChanged(IAcpFeatureSection self, ContainerTask task)
        {
            if (ConstraintHelper.UtilityMack.IsMobileOnly())
            {
                TopFunctionProgrammableButtonListInnerSection O9CHCnvTopFunctionButtonInner = self as TopFunctionProgrammableButtonListInnerSection;
                var O9CHCnvTopFunctionButtonFeature_Alloc = O9CHCnvTopFunctionButtonInner.O9CHCnvTopFunctionButtonFeature_A36629;
                var dekRadioSharedPart = (DEKRecset)FeatureManager.GetFeature(2129);
                var topButtonInfoRecord = (TopFunctionProgrammableButtonListInnerRecset)(FeatureManager.GetFeature(4003) as ControlHeadO9Recset)[0][10616].EmbeddedRecset;
                // The DEK button table also claims rows in these lists, so it is scanned after the
                // top buttons.
                var dekButtionInfoRecord = (Pritatro.MackinawCPS.CoreFeatures.DEK.DEKButtonInnerRecset)dekRadioSharedPart[0][10232].EmbeddedRecset;
                
                if (O9CHCnvTopFunctionButtonFeature_Alloc.Value == 75)
                {
                    var directStatusRecord = (DirectStatusBCOListInnerRecset)dekRadioSharedPart[0][10219].EmbeddedRecset;
                    // Zeroing every status BCO first lets a row released by this index change fall
                    // back to 0.
                    foreach (DirectStatusBCOListInner DirectStatusBCOListInnerAlloc in directStatusRecord)
                    {
                        task.AddTask(new ModifyDataTask<int>(DirectStatusBCOListInnerAlloc.DirectStatusBCOListInnerSection.DEKDirectStatusBCO_A9196, 0));
                    }
                    int index = 0;
                    foreach (TopFunctionProgrammableButtonListInner TopFunctionProgrammableButtonListRec in topButtonInfoRecord)
                    {
                        if (TopFunctionProgrammableButtonListRec.TopFunctionProgrammableButtonListInnerSection.O9CHCnvTopFunctionButtonFeature_A36629.Value == 75)
                        {
                            index = TopFunctionProgrammableButtonListRec.TopFunctionProgrammableButtonListInnerSection.O9CHCnvTopFunctionButtonStsMsgIndex_A36781.Value;

                            // Any out-of-range index is skipped, so the remaining buttons are
                            // still refilled and the trunking mirror at the end still runs.
                            if (index < 1 || index > directStatusRecord.Count)
                            {
                                continue;
                            }
                            DirectStatusBCOListInnerSection DirectStatusBCOListRec = ((DirectStatusBCOListInner)directStatusRecord[index - 1]).DirectStatusBCOListInnerSection;
                            task.AddTask(new ModifyDataTask<int>(DirectStatusBCOListRec.DEKDirectStatusBCO_A9196, TopFunctionProgrammableButtonListRec.TopFunctionProgrammableButtonListInnerSection.CnvTopFunctionButtonBCO_A36628.Value));
                        }
                    }
                    foreach (DEKButtonInner DEKRadioSharedPart2SectionAlloc in dekButtionInfoRecord)
                    {
                        if (DEKRadioSharedPart2SectionAlloc.DEKButtonInnerSection.DEKButtonFeature_A21353.Value == 75)
                        {
                            index = DEKRadioSharedPart2SectionAlloc.DEKButtonInnerSection.DEKButtonIndex_A22570.Value;

                            if (index < 1 || index > directStatusRecord.Count)
                            {
                                continue;
                            }
                            DirectStatusBCOListInnerSection DirectStatusBCOListRec = ((DirectStatusBCOListInner)directStatusRecord[index - 1]).DirectStatusBCOListInnerSection;
                            task.AddTask(new ModifyDataTask<int>(DirectStatusBCOListRec.DEKDirectStatusBCO_A9196, DEKRadioSharedPart2SectionAlloc.DEKButtonInnerSection.DEKButtonBCO_A21352.Value));
                        }
                    }
                }
                else if (O9CHCnvTopFunctionButtonFeature_Alloc.Value == 76)
                {
                    // Feature 76 works the same way on the direct message list under DEK section
                    // 10229.
                    var directMsgRecord = (DirectMessageListInnerRecset) dekRadioSharedPart[0][10229].EmbeddedRecset;
                    foreach (DirectMessageListInner DirectMessageListInnerAlloc in directMsgRecord)
                    {
                        task.AddTask(new ModifyDataTask<int>(DirectMessageListInnerAlloc.DirectMessageListInnerSection.DEKDirectMessageBCO_A8506, 0));
                    }
                    int index = 0;
                    foreach (TopFunctionProgrammableButtonListInner TopFunctionProgrammableButtonListRec in topButtonInfoRecord)
                    {
                        if (TopFunctionProgrammableButtonListRec.TopFunctionProgrammableButtonListInnerSection.O9CHCnvTopFunctionButtonFeature_A36629.Value == 76)
                        {
                            index = TopFunctionProgrammableButtonListRec.TopFunctionProgrammableButtonListInnerSection.O9CHCnvTopFunctionButtonStsMsgIndex_A36781.Value;
                            // Example: index 2 refills message row 1 with this button's Cnv BCO; 0
                            // or a value past the list length is skipped.
                            if (index < 1 || index > directMsgRecord.Count)
                            {
                                continue;
                            }
                            DirectMessageListInnerSection DirectMessageListRec = ((DirectMessageListInner)directMsgRecord[index - 1]).DirectMessageListInnerSection;
                            task.AddTask(new ModifyDataTask<int>(DirectMessageListRec.DEKDirectMessageBCO_A8506, TopFunctionProgrammableButtonListRec.TopFunctionProgrammableButtonListInnerSection.CnvTopFunctionButtonBCO_A36628.Value));
                        }
                    }
                    foreach (DEKButtonInner DEKRadioSharedPart2SectionAlloc in dekButtionInfoRecord)
                    {
                        if (DEKRadioSharedPart2SectionAlloc.DEKButtonInnerSection.DEKButtonFeature_A21353.Value == 76)
                        {
                            index = DEKRadioSharedPart2SectionAlloc.DEKButtonInnerSection.DEKButtonIndex_A22570.Value;
                            if (index < 1 || index > directMsgRecord.Count)
                            {
                                continue;
                            }
                            DirectMessageListInnerSection DirectMessageListRec = ((DirectMessageListInner)directMsgRecord[index - 1]).DirectMessageListInnerSection;
                            task.AddTask(new ModifyDataTask<int>(DirectMessageListRec.DEKDirectMessageBCO_A8506, DEKRadioSharedPart2SectionAlloc.DEKButtonInnerSection.DEKButtonBCO_A21352.Value));
                        }
                    }
                }
                // This copy runs even when the feature is neither 75 nor 76, so the Trk index
                // mirrors the Cnv one in every case.
                task.AddTask(new ModifyDataTask<int>(O9CHCnvTopFunctionButtonInner.O9CHTrkTopFunctionButtonStsMsgIndex_A36782, O9CHCnvTopFunctionButtonInner.O9CHCnvTopFunctionButtonStsMsgIndex_A36781.Value));
            }
        }
        #endregion
        #region constraint methods responsible for Smultis and SRDM BCO syncup for Top Function Button Pro

        /// <summary>
        /// Reacts to a top button index change (IsMobileOnly() only). Feature 206 writes the index
        /// into the consolidated action BCO row with this button's Cnv BCO and refreshes the bottom
        /// table; 207 does the same on the relay pattern list and refreshes the bottom and
        /// directional tables. The Trk index is then copied from the Cnv index for every feature.
        /// </summary>
        public static void ConValueSetIfTopButtomACOrLBIndexChanged(IAcpFeatureSection self, ContainerTask task)
        {//  for handling synup of relaypattern and action consoldiation value set between Bottom and Topro
            if (ConstraintHelper.UtilityMack.IsMobileOnly())
            {
                TopFunctionProgrammableButtonListInnerSection O9CHCnvTopFunctionButtonInner = self as TopFunctionProgrammableButtonListInnerSection;
                var O9CHCnvTopFunctionButtonFeature_Alloc = O9CHCnvTopFunctionButtonInner.O9CHCnvTopFunctionButtonFeature_A36629;
                var ControlHeadO9alloc = (ControlHeadO9Recset)FeatureManager.GetFeature(4003);
                BottomFunctionProgrammableButtonInnerRecset botomRecset = (BottomFunctionProgrammableButtonInnerRecset)(FeatureManager.GetFeature(4003) as ControlHeadO9Recset)[0][10618].EmbeddedRecset;
                var dirRecset = (DirectionalButtonsListInnerRecset)(FeatureManager.GetFeature(4003) as ControlHeadO9Recset)[0][10609].EmbeddedRecset;

                if (O9CHCnvTopFunctionButtonFeature_Alloc.Value == 206)
                {
                    // First row whose BCO equals the Cnv BCO is updated; with no such row nothing
                    // is written to the list.
                    foreach (ConsolidatedActionBCOListInner ConsolidatedActionBCOListRec in ControlHeadO9alloc[0][10622].EmbeddedRecset as ConsolidatedActionBCOListInnerRecset)
                    {
                        if (ConsolidatedActionBCOListRec.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListBco_A36666.Value == O9CHCnvTopFunctionButtonInner.CnvTopFunctionButtonBCO_A36628.Value)
                        {
                            task.AddTask(new ModifyRecRefDataTask(ConsolidatedActionBCOListRec.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListIndex_A36668, O9CHCnvTopFunctionButtonInner.O9CHCnvTopFunctionButtonIndex_A36634.UIValue));
                            break;
                        }
                    }
                    // update for 508306 - dynamic handshake to O9 bottom button while Lightbar is selected
                    botomRecset.CalculateValidity();
                    // end of update for 508306
                }
                else if (O9CHCnvTopFunctionButtonFeature_Alloc.Value == 207) // updated for light bar
                {
                    foreach (RelayPatternBCOListListInner RelayPatternBCOListRec in ControlHeadO9alloc[0][10620].EmbeddedRecset as RelayPatternBCOListListInnerRecset)
                    {
                        if (RelayPatternBCOListRec.RelayPatternBCOListListInnerSection.RdEgoO9DirLtbarPatternBcoListBco_A36661.Value == O9CHCnvTopFunctionButtonInner.CnvTopFunctionButtonBCO_A36628.Value)
                        {
                            task.AddTask(new ModifyRecRefDataTask(RelayPatternBCOListRec.RelayPatternBCOListListInnerSection.RdEgoO9DirLtbarPatternBcoListIndex_A36707, O9CHCnvTopFunctionButtonInner.O9CHCnvTopFunctionButtonIndex_A36634.UIValue));
                            break;
                        }
                    }
                    botomRecset.CalculateValidity();
                    dirRecset.CalculateValidity();
                }
                // Value rather than UIValue is copied here because the target is written with
                // ModifyDataTask<int>.
                task.AddTask(new ModifyDataTask<int>(O9CHCnvTopFunctionButtonInner.O9CHTrkTopFunctionButtonIndex_A36639, O9CHCnvTopFunctionButtonInner.O9CHCnvTopFunctionButtonIndex_A36634.Value));
            }
        }
        #endregion


        #region constraints methods reponsible for TopFunctionProBtnIndex feature behavior

        /// <summary>
        /// Applicability of the top button's Cnv index. It always refreshes this index across its
        /// recordset and the bottom table, and the directional table when the universal relay
        /// controller is equipped, then requires dual radio selection 0 and feature 206 or 207.
        /// ConTopFunctionButtonIndexEditbl does the same refresh but skips the dual radio check.
        /// </summary>
        internal static bool ConTopFunctionButtonIndexApplicable(IAcpFeatureSection self)
        {
            TopFunctionProgrammableButtonListInnerSection TopFunctionBtnInner = self as TopFunctionProgrammableButtonListInnerSection;
            var O9CHCnvTopFunctionButtonFeature_Alloc = TopFunctionBtnInner.O9CHCnvTopFunctionButtonFeature_A36629;
            var tableRecset = (BottomFunctionProgrammableButtonInnerRecset)(FeatureManager.GetFeature(4003) as ControlHeadO9Recset)[0][10618].EmbeddedRecset;
            var dirRecset = (DirectionalButtonsListInnerRecset)(FeatureManager.GetFeature(4003) as ControlHeadO9Recset)[0][10609].EmbeddedRecset;
            TopFunctionBtnInner.O9CHCnvTopFunctionButtonIndex_A36634.CalculateValidityAcrossRecset();
            tableRecset.CalculateValidity();
            if (TopFunctionBtnInner.RefRadioWide.LightbarPattern.RadWideUniversalRelayControllerEquipped_A37191.Value)
            {
                dirRecset.CalculateValidity();

            }
            // Example: feature 206 with selection 0 gives true; feature 75 gives false whatever
            // the selection.
            if (TopFunctionBtnInner.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == 0
                        && (O9CHCnvTopFunctionButtonFeature_Alloc.Value == 207
                        || O9CHCnvTopFunctionButtonFeature_Alloc.Value == 206))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// TriggerValidOnLoading marks this validity callback for evaluation during loading as
        /// well.
        /// </summary>
        [ConstraintHelper.TriggerValidOnLoading]
        internal static bool ConCHO9ButtonFeaturesSelect(IAcpFeatureSection self, int index)
        {
            TopFunctionProgrammableButtonListInnerSection TopFunctionBtnInner = self as TopFunctionProgrammableButtonListInnerSection;
            // alloc is the siren operation list field of the PA/siren settings; the option cases
            // below compare its value against 2 and 0.
            AcpListField alloc = TopFunctionBtnInner.RefRadioErgonomicsWide.PASiren.RadErgoWidePASirenSirenOperation_A9139;
            var vipRecset = (FeatureManager.GetFeature(2125) as RadioVIPsRecset)[0][10218].EmbeddedRecset as RadioVIPInnerRecset;
            var deveceVipRecset = (FeatureManager.GetFeature(2129) as DEKRecset)[0][10233].EmbeddedRecset as DEKVIPInnerRecset;
            AcpRecRefField channelIndex = TopFunctionBtnInner.TopFunctionBtnCnvChannel_A36943;
            // A channel whose reference no longer resolves, and whose text is not the field's
            // InvalidText, is reset to default, except during background deserialization or
            // drag-and-drop/import when references may still be resolving.
            if (channelIndex !=null && channelIndex.ReferencedNode == null && TopFunctionBtnInner.TopFunctionBtnCnvChannel_A36943.UIValue != TopFunctionBtnInner.TopFunctionBtnCnvChannel_A36943.InvalidText && !AppInfoManager.BackgroundDeserializeOpertaion && !AppInfoManager.DndOrImportOperation)
            {
                // This reset is called without a ContainerTask, so it is not grouped with the
                // task-based edits of the change handlers.
                TopFunctionBtnInner.TopFunctionBtnCnvChannel_A36943.ResetToDefaultWithUndo();
            }
            bool isEnabled = true;
            switch (index)
            {
                // Options 93, 96 and 224 need siren operation 2 with HiLo airhorn tones off.
                case 93:
                case 96:
                case 224:
                    {
                        isEnabled = alloc.Value == 2 && !TopFunctionBtnInner.RefRadioErgonomicsWide.PASiren.RadErgoWidePASirenHiLoAirhornTones_A8200.Value;
                    }
                    break;
                // These seven options need siren operation 2 but ignore the airhorn flag. Example:
                // siren operation 2 with airhorn tones on makes 89 valid and 93 invalid.
                case 89:
                case 91:
                case 92:
                case 94:
                case 222:
                case 223:
                case 225:

                        isEnabled = alloc.Value == 2;

                    break;
                // Options 90, 95 and 226 accept any siren operation except 0. Example: siren
                // operation 1 enables 90 and disables 89.
                case 90:
                case 95:
                case 226:
                    {
                        isEnabled = alloc.Value != 0;
                    }
                    break;
                // The VIP cases match ConO9BottomProBtnFeatureValidity: 135, 136 and 137 need VIP
                // output 10, 11 or 12 in the radio or DEK VIP list, and 134 accepts any of the
                // three.
                case 135:
                    {
                        foreach (RadioVIPInner vipRec in vipRecset)
                        {
                            if (vipRec.RadioVIPInnerSection.RadVipOutputFeature_A20947.Value == 10)
                            {
                                return true;
                            }
                        }
                        foreach (DEKVIPInner vipRec in deveceVipRecset)
                        {
                            if (vipRec.DEKVIPInnerSection.DEKVIPOutputFeature_A21346.Value == 10)
                            {
                                return true;
                            }
                        }
                        return false;
                    }
                case 136:
                    {
                        foreach (RadioVIPInner vipRec in vipRecset)
                        {
                            if (vipRec.RadioVIPInnerSection.RadVipOutputFeature_A20947.Value == 11)
                            {
                                return true;
                            }
                        }
                        foreach (DEKVIPInner vipRec in deveceVipRecset)
                        {
                            if (vipRec.DEKVIPInnerSection.DEKVIPOutputFeature_A21346.Value == 11)
                            {
                                return true;
                            }
                        }
                        return false;
                    }
                case 137:
                    {
                        foreach (RadioVIPInner vipRec in vipRecset)
                        {
                            if (vipRec.RadioVIPInnerSection.RadVipOutputFeature_A20947.Value == 12)
                            {
                                return true;
                            }
                        }
                        foreach (DEKVIPInner vipRec in deveceVipRecset)
                        {
                            if (vipRec.DEKVIPInnerSection.DEKVIPOutputFeature_A21346.Value == 12)
                            {
                                return true;
                            }
                        }
                        return false;
                    }
                case 134:
                    {
                        foreach (RadioVIPInner vipRec in vipRecset)
                        {
                            var feature = vipRec.RadioVIPInnerSection.RadVipOutputFeature_A20947.Value;
                            if (feature == 10
                                || feature == 11
                                || feature == 12)
                                return true;
                        }
                        foreach (DEKVIPInner vipRec in deveceVipRecset)
                        {
                            var feature = vipRec.DEKVIPInnerSection.DEKVIPOutputFeature_A21346.Value;
                            if (feature == 10
                                || feature == 11
                                || feature == 12)
                                return true;
                        }
                        return false;
                    }
                // Option 207 follows the universal relay controller flag, as for the bottom and
                // directional buttons.
                case 207:
                    {
                        return TopFunctionBtnInner.RefRadioWide.LightbarPattern.RadWideUniversalRelayControllerEquipped_A37191.Value;
                    }
            }
            return isEnabled;

        }
        #endregion

        #region constraint methods responsible for Smultis and SRDM BCO syncup for Top Function Button Pro

        /// <summary>
        /// Applicability of the top button's status/message index. It refreshes this index across
        /// its recordset and the DEK button table, whose indexes share the uniqueness rule, then
        /// requires dual radio selection 0 and feature 75 or 76.
        /// </summary>
        internal static bool ConTopFunctionButtonStsMsgIndexApplicable(IAcpFeatureSection self)
        {
            TopFunctionProgrammableButtonListInnerSection TopFunctionBtnInner = self as TopFunctionProgrammableButtonListInnerSection;
            var O9CHCnvTopFunctionButtonFeature_Alloc = TopFunctionBtnInner.O9CHCnvTopFunctionButtonFeature_A36629;
            var dekRadioSharedPart2TableRex = (Pritatro.MackinawCPS.CoreFeatures.DEK.DEKButtonInnerRecset)(FeatureManager.GetFeature(2129) as DEKRecset)[0][10232].EmbeddedRecset;
            TopFunctionBtnInner.O9CHCnvTopFunctionButtonStsMsgIndex_A36781.CalculateValidityAcrossRecset();
            dekRadioSharedPart2TableRex.CalculateValidity();

            if (TopFunctionBtnInner.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == 0
                        && (O9CHCnvTopFunctionButtonFeature_Alloc.Value == 76
                        || O9CHCnvTopFunctionButtonFeature_Alloc.Value == 75))
            {
                return true;
            }
            return false;
        }
        #endregion

        #region constraint methods responsible for TopFunction Button Pro behaviour
        /// <summary>
        /// Validity of a top button's status/message index for features 75 and 76: the index must
        /// be used at most once across the DEK button table and the top-button table together.
        /// Other features are accepted. One counter carries across both scans, so this button's own
        /// row in the top table counts as one use.
        /// </summary>
        internal static bool ConTopFunStsOrMsgIndexPairUniqueConstraint(IAcpFeatureSection self)
        {
            TopFunctionProgrammableButtonListInnerSection TopFunctionBtnInner = self as TopFunctionProgrammableButtonListInnerSection;
            var source = TopFunctionBtnInner.O9CHCnvTopFunctionButtonFeature_A36629;

            var dekRadioSharedPart2Table = (Pritatro.MackinawCPS.CoreFeatures.DEK.DEKButtonInnerRecset)(FeatureManager.GetFeature(2129) as DEKRecset)[0][10232].EmbeddedRecset;

            var topalloc = (TopFunctionProgrammableButtonListInnerRecset)(FeatureManager.GetFeature(4003) as ControlHeadO9Recset)[0][10616].EmbeddedRecset;
            // index is this button's current status/message index, the value looked for in both
            // tables.
            var index = TopFunctionBtnInner.O9CHCnvTopFunctionButtonStsMsgIndex_A36781.Value;
            if (source.Value == 75)
            {
                int count = 0;
                // DEK buttons with feature 75 and the same index are counted; the loop stops as
                // soon as the count passes 1.
                foreach (IAcpFeatureNode item in dekRadioSharedPart2Table)
                {
                    if (((Pritatro.MackinawCPS.CoreFeatures.DEK.DEKButtonInnerSection)item[10204]).DEKButtonFeature_A21353.Value == 75
                        && ((Pritatro.MackinawCPS.CoreFeatures.DEK.DEKButtonInnerSection)item[10204]).DEKButtonIndex_A22570.Value == index)
                    {
                        count++;
                        if (count > 1)
                        {
                            break;
                        }
                    }
                }
                // Two DEK buttons already sharing this index make it invalid without scanning the
                // top buttons.
                if (count > 1)
                {
                    return false;
                }
                else
                {
                    // Continuing with the same count: one DEK match plus this button gives 2 and
                    // the index is invalid; this button alone gives 1 and it is valid.
                    foreach (IAcpFeatureNode item in topalloc)
                    {
                        if (((TopFunctionProgrammableButtonListInnerSection)item[10617]).O9CHCnvTopFunctionButtonFeature_A36629.Value == 75
                                && ((TopFunctionProgrammableButtonListInnerSection)item[10617]).O9CHCnvTopFunctionButtonStsMsgIndex_A36781.Value == index)
                        {
                            count++;
                            if (count > 1)
                            {
                                break;
                            }
                        }
                    }
                    if (count > 1)
                    {
                        return false;
                    }
                    return true;
                }
            }
            else if (source.Value == 76)
            {
                // Feature 76 repeats the same two-table count for the direct message index.
                int count = 0;
                foreach (IAcpFeatureNode item in dekRadioSharedPart2Table)
                {
                    if (((Pritatro.MackinawCPS.CoreFeatures.DEK.DEKButtonInnerSection)item[10204]).DEKButtonFeature_A21353.Value == 76
                        && ((Pritatro.MackinawCPS.CoreFeatures.DEK.DEKButtonInnerSection)item[10204]).DEKButtonIndex_A22570.Value == index)
                    {
                        count++;
                        if (count > 1)
                        {
                            break;
                        }
                    }

                }
                if (count > 1)
                {
                    return false;
                }
                else
                {
                    foreach (IAcpFeatureNode item in topalloc)
                    {
                        if (((TopFunctionProgrammableButtonListInnerSection)item[10617]).O9CHCnvTopFunctionButtonFeature_A36629.Value == 76
                                && ((TopFunctionProgrammableButtonListInnerSection)item[10617]).O9CHCnvTopFunctionButtonStsMsgIndex_A36781.Value == index)
                        {
                            count++;
                            if (count > 1)
                            {
                                break;
                            }
                        }
                    }
                    if (count > 1)
                    {
                        return false;
                    }
                    return true;
                }
            }
            // Features other than 75 and 76 have no status/message index to check.
            return true;
        }
        #endregion

        #region constraint methods responsible for TopFunction Button Pro

        /// <summary>
        /// Reacts to a change of the top button's Cnv zone. For feature 74 the zone text is copied
        /// into the DEK direct mode row with this button's Cnv BCO, stopping at the first match.
        /// Separately, whenever the Trk zone field is not statically hidden, it receives the same
        /// zone text, whatever the feature.
        /// </summary>
        public static void ConTopFunctionButtonModeZoneSelect(IAcpFeatureSection self, ContainerTask task)
        {
            TopFunctionProgrammableButtonListInnerSection TopFunctionBtnInner = self as TopFunctionProgrammableButtonListInnerSection;
            var O9CHCnvTopFunctionButtonFeatureField = TopFunctionBtnInner.O9CHCnvTopFunctionButtonFeature_A36629;
            var TopFunctionBtnCnvZoneField = TopFunctionBtnInner.TopFunctionBtnCnvZone_A36942;
            var CnvTopFunctionButtonBCOField = TopFunctionBtnInner.CnvTopFunctionButtonBCO_A36628;
            // Feature 2129, section 10220, is the DEK direct mode BCO list, the same list
            // ConValueSetIfTopButtomFeatIsStxOrMsgOrACOrLB adds to and deletes from.
            var dekRadioSharedPart4Table = (DirectModeBCOListInnerRecset)(FeatureManager.GetFeature(2129) as DEKRecset)[0][10220].EmbeddedRecset;
            if (O9CHCnvTopFunctionButtonFeatureField.Value == 74)
            {
                foreach (DirectModeBCOListInner DirectmodeBCOListAlloc in dekRadioSharedPart4Table)
                {
                    if (DirectmodeBCOListAlloc.DirectModeBCOListInnerSection.DEKDirectModeBCO_A8534.Value == CnvTopFunctionButtonBCOField.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(DirectmodeBCOListAlloc.DirectModeBCOListInnerSection.DEKDirectModeZone_A8538, TopFunctionBtnCnvZoneField.UIValue));
                        break;
                    }
                }
            }
            // HiddenStatic marks a field that is permanently hidden; a hidden Trk zone is left
            // alone.
            if (TopFunctionBtnInner.TopFunctionBtnTrkZone_A36944.HiddenStatic == false)
            {
                task.AddTask(new ModifyRecRefDataTask(TopFunctionBtnInner.TopFunctionBtnTrkZone_A36944, TopFunctionBtnCnvZoneField.UIValue));
            }
        }

        /// <summary>
        /// Same as ConTopFunctionButtonModeZoneSelect for the channel: the Cnv channel text goes
        /// into the matching direct mode row for feature 74 and into the Trk channel whenever that
        /// field is not statically hidden.
        /// </summary>
        public static void ConTopFunctionButtonModeChannelSelect(IAcpFeatureSection self, ContainerTask task)
        {
            TopFunctionProgrammableButtonListInnerSection TopFunctionBtnInner = self as TopFunctionProgrammableButtonListInnerSection;
            var O9CHCnvTopFunctionButtonFeatureField = TopFunctionBtnInner.O9CHCnvTopFunctionButtonFeature_A36629;
            var TopFunctionBtnCnvChannelField = TopFunctionBtnInner.TopFunctionBtnCnvChannel_A36943;
            var CnvTopFunctionButtonBCOField = TopFunctionBtnInner.CnvTopFunctionButtonBCO_A36628;
            var dekRadioSharedPart4Table = (DirectModeBCOListInnerRecset)(FeatureManager.GetFeature(2129) as DEKRecset)[0][10220].EmbeddedRecset;
            if (O9CHCnvTopFunctionButtonFeatureField.Value == 74)
            {
                foreach (DirectModeBCOListInner DirectmodeBCOListAlloc in dekRadioSharedPart4Table)
                {
                    if (DirectmodeBCOListAlloc.DirectModeBCOListInnerSection.DEKDirectModeBCO_A8534.Value == CnvTopFunctionButtonBCOField.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(DirectmodeBCOListAlloc.DirectModeBCOListInnerSection.DEKDirectModeChannel_A8535, TopFunctionBtnCnvChannelField.UIValue));
                        break;
                    }
                }
            }
            if (TopFunctionBtnInner.TopFunctionBtnTrkChannel_A36945.HiddenStatic == false)
            {
                task.AddTask(new ModifyRecRefDataTask(TopFunctionBtnInner.TopFunctionBtnTrkChannel_A36945, TopFunctionBtnCnvChannelField.UIValue));
            }
        }

        /// <summary>
        /// Applicability of the top button's Cnv channel. A zone that references a zone/channel
        /// assignment with dynamic zone enabled turns the channel off first. Otherwise it applies
        /// only with dual radio selection 0 and feature 74. An unset zone, where ReferencedNode is
        /// null or not that type, skips the dynamic check.
        /// </summary>
        public static bool ConTopFunctionBtnCnvChannelApplicable(IAcpFeatureSection self)
        {
            TopFunctionProgrammableButtonListInnerSection TopFunctionBtnInner = self as TopFunctionProgrammableButtonListInnerSection;
            var O9CHCnvTopFunctionButtonFeatureField_Alloc = TopFunctionBtnInner.O9CHCnvTopFunctionButtonFeature_A36629;
            var alloc = FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide;
            var zonerRecord = TopFunctionBtnInner.TopFunctionBtnCnvZone_A36942.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment;
            // Example: a dynamic zone returns false even for feature 74 with selection 0.
            if (zonerRecord!=null)
            {
                if (zonerRecord.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value)
                {
                    return false;
                }
            }
            if (alloc.DualRadio.RadWideDualRadioSelection_A42236.Value == 0 && O9CHCnvTopFunctionButtonFeatureField_Alloc.Value == 74)/// MCF_RADIO_ZONE_CHANNEL_BTN_OUTPUT=74 not UniqueID
            {
                return true;
            }
            return false;

        }

        /// <summary>
        /// Applicability of the Cnv zone: dual radio selection 0 with feature 74, with no dynamic
        /// zone check since the zone itself decides that.
        /// </summary>
        internal static bool ConTopFunctionButtonCnvZoneApplicable(IAcpFeatureSection self)
        {
            TopFunctionProgrammableButtonListInnerSection TopFunctionBtnInner = self as TopFunctionProgrammableButtonListInnerSection;
            if (TopFunctionBtnInner.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == 0 && TopFunctionBtnInner.O9CHCnvTopFunctionButtonFeature_A36629.Value == 74)/// MCF_RADIO_ZONE_CHANNEL_BTN_OUTPUT=74 not UniqueID
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Per-option validity for the index of a top, bottom or directional button whose feature
        /// is 206 or 207 (207 only for directional). Outside IsMobile() every option is valid.
        /// Otherwise option 0 is invalid, a 206 option whose action consolidation record has a
        /// non-zero action type is invalid, and so is an option already used with the same feature
        /// by another row of the top, bottom or, with the relay controller equipped, directional
        /// table.
        /// </summary>
        internal static bool ConACorRelayPatternUniqueinTopandBottomandDirLightTBL(IAcpFeatureSection self, int index)
        {
            var parentNode = self.ParentRecset.ParentSection.Parent;
            var OpShareTopPartRex = (TopFunctionProgrammableButtonListInnerRecset)(FeatureManager.GetFeature(4003) as ControlHeadO9Recset)[0][10616].EmbeddedRecset;
            var DualControlTableRex = (BottomFunctionProgrammableButtonInnerRecset)(FeatureManager.GetFeature(4003) as ControlHeadO9Recset)[0][10618].EmbeddedRecset;
            var dirRecset = (DirectionalButtonsListInnerRecset)(FeatureManager.GetFeature(4003) as ControlHeadO9Recset)[0][10609].EmbeddedRecset;
            // Feature 4008 is the action consolidation recordset, whose records are addressed by
            // 1-based option number for feature 206.
            IAcpRecordset alloc = FeatureManager.GetFeature(4008) as ActionConsolidationRecset;

            // IsMobile() is used here while the change handlers test IsMobileOnly(); the two
            // helpers are separate checks.
            if (ConstraintHelper.UtilityMack.IsMobile())
            {
                bool isUnique = true;
                // source stays -1 when the section's feature has no index, and every option is
                // then accepted.
                var source = -1;
                if (self is TopFunctionProgrammableButtonListInnerSection)
                {
                    var TopFunctionInner = self as TopFunctionProgrammableButtonListInnerSection;
                    if (TopFunctionInner.O9CHCnvTopFunctionButtonFeature_A36629.Value == 206
                        || TopFunctionInner.O9CHCnvTopFunctionButtonFeature_A36629.Value == 207)
                    {
                        source = TopFunctionInner.O9CHCnvTopFunctionButtonFeature_A36629.Value;
                    }
                }
                else if (self is BottomFunctionProgrammableButtonInnerSection)
                {
                    var BottomFunctionInner = self as BottomFunctionProgrammableButtonInnerSection;
                    if (BottomFunctionInner.CHO9BottomFunctionButtonFeature_A36664.Value == 206
                            || BottomFunctionInner.CHO9BottomFunctionButtonFeature_A36664.Value == 207)
                    {
                        source = BottomFunctionInner.CHO9BottomFunctionButtonFeature_A36664.Value;
                    }
                }
                else if (self is DirectionalButtonsListInnerSection)
                {
                   var dirInner = (DirectionalButtonsListInnerSection)self;
                    // Directional buttons only take part for feature 207; they have no 206
                    // handling here.
                    if(dirInner.RadErgCtrlHeadO9DirLightBarFeature_A36597.Value == 207)
                    {
                        source = dirInner.RadErgCtrlHeadO9DirLightBarFeature_A36597.Value;
                    }
                }
               
                if (source == -1)
                {
                    return isUnique;
                }
                else if (source == 206)
                {
                    //check if relay pattern action consolidation enabled
                    foreach (IAcpFeatureNode alloReLoc in alloc)
                    {
                        // Example: option 2 selects the action consolidation record at position 1;
                        // a non-zero action type on it disables the option.
                        if (index - 1 == ((Recordset)alloReLoc.Parent).IndexOf(alloReLoc))
                        {
                            if(((ActionConsolidation.General)alloReLoc[10615]).RadioErgoConfigACActionType_A42871.Value != 0)
                                return false;
                        }
                    }
                }
                // Option 0 is rejected once a source feature is set, so a button with 206 or 207
                // must point at a real entry.
                if (index == 0)
                {
                    return false;
                }
                else
                {

                    int count = 0;
                    foreach (IAcpFeatureNode item in OpShareTopPartRex)
                    {
                        // self.Parent != item excludes the button's own row, so keeping its
                        // current index does not count as a clash.
                        if (self.Parent!=item && ((TopFunctionProgrammableButtonListInnerSection)item[10617]).O9CHCnvTopFunctionButtonFeature_A36629.Value == source && ((TopFunctionProgrammableButtonListInnerSection)item[10617]).O9CHCnvTopFunctionButtonIndex_A36634.Value == index)
                        {
                            count++;
                            // count is incremented right before this test, so the first other row
                            // with the same feature and index returns false.
                            if (count > 0)
                            {
                                return false;
                            }
                        }
                    }
                    foreach (IAcpFeatureNode item in DualControlTableRex)
                    {
                        // Bottom rows are compared the same way. Example: top button 207 on index
                        // 3 and bottom button 207 on index 3 make option 3 invalid for each of
                        // them.
                        if (self.Parent!=item && ((BottomFunctionProgrammableButtonInnerSection)item[10619]).CHO9BottomFunctionButtonFeature_A36664.Value == source && ((BottomFunctionProgrammableButtonInnerSection)item[10619]).CHO9BottomFunctionButtonIndex_A36665.Value == index)
                        {
                            count++;
                            if (count > 0)
                            {
                                return false;
                            }
                        }
                    }
                    // Directional rows are only compared with the universal relay controller
                    // equipped, matching when their light-bar index applies.
                    if (((RadioWide.RadioWide)FeatureManager.GetFeature(2045)[0]).LightbarPattern.RadWideUniversalRelayControllerEquipped_A37191.Value)
                    {
                        foreach (IAcpFeatureNode item in dirRecset)
                        {
                            if (self.Parent!= item && ((DirectionalButtonsListInnerSection)item[10610]).RadErgCtrlHeadO9DirLightBarFeature_A36597.Value == source && ((DirectionalButtonsListInnerSection)item[10610]).RadErgCtrlHeadO9DirLightBarIndex_A36601.Value == index)
                            {
                                count++;
                                if (count > 0)
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }

            }
            return true;
        }

        /// <summary>
        /// Applicability of the directional light-bar index: dual radio selection 0, universal
        /// relay controller equipped and feature 207 must all hold.
        /// </summary>
        internal static bool ConDirectionalLightBarIndexisApplicableWhenUniversalRelayControllerEquipped(IAcpFeatureSection self)
        {
            var dirLightBarButton = (DirectionalButtonsListInnerSection)self;
            return dirLightBarButton.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == 0
                    && dirLightBarButton.RefRadioWide.LightbarPattern.RadWideUniversalRelayControllerEquipped_A37191.Value
                    && dirLightBarButton.RadErgCtrlHeadO9DirLightBarFeature_A36597.Value == 207;
        }
        /// <summary>
        /// Applicability of the directional light-bar feature: true for dual radio selection 0.
        /// With the relay controller equipped it first refreshes the bottom, directional and top
        /// tables, since the directional index then takes part in their uniqueness checks.
        /// </summary>
        internal static bool ConDirectionalLightBarFeatureisApplicableWhenUniversalRelayControllerEquipped(IAcpFeatureSection self)
        {

            var dirLightBarButton = (DirectionalButtonsListInnerSection)self;
            var topRecset = (TopFunctionProgrammableButtonListInnerRecset)(FeatureManager.GetFeature(4003) as ControlHeadO9Recset)[0][10616].EmbeddedRecset;
            var botomRecset = (BottomFunctionProgrammableButtonInnerRecset)(FeatureManager.GetFeature(4003) as ControlHeadO9Recset)[0][10618].EmbeddedRecset;
            var dirRecset = (DirectionalButtonsListInnerRecset)(FeatureManager.GetFeature(4003) as ControlHeadO9Recset)[0][10609].EmbeddedRecset;

            if (dirLightBarButton.RefRadioWide.LightbarPattern.RadWideUniversalRelayControllerEquipped_A37191.Value)
            {
                // refresh dynamically based on UIB.
                botomRecset.CalculateValidity();
                dirRecset.CalculateValidity();
                topRecset.CalculateValidity();
            }
            return dirLightBarButton.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == 0;
        }
        internal static bool ConTopFunctionButtonLabel1Valid(IAcpFeatureSection self)
        {
            TopFunctionProgrammableButtonListInnerSection TopFunctionBtnListSection = self as TopFunctionProgrammableButtonListInnerSection;
            var TopFunctionBtnLabel1 = TopFunctionBtnListSection.CHO9CnvTopFunctionButtonLabelLine1_A36626;

            if (TopFunctionBtnLabel1.Value != null && TopFunctionBtnLabel1.Value.Contains("^"))
            {
                return false;
            }
            return true;
        }

        internal static bool ConTopFunctionButtonLabel2Valid(IAcpFeatureSection self)
        {
            TopFunctionProgrammableButtonListInnerSection TopFunctionBtnListSection = self as TopFunctionProgrammableButtonListInnerSection;
            var TopFunctionBtnLabel2 = TopFunctionBtnListSection.CHO9CnvTopFunctionButtonLabelLine2_A36627;

            if (TopFunctionBtnLabel2.Value != null && TopFunctionBtnLabel2.Value.Contains("^"))
            {
                return false;
            }
            return true;
        }

        #endregion

        #region constraint methods responsible for TopFunction Button Pro

        /// <summary>
        /// Applicability of the Trk zone: feature 74 while AppInfoManager reports
        /// ApplicationType.Portable, unlike the Cnv zone, which checks dual radio selection
        /// instead.
        /// </summary>
        internal static bool ConTopFunctionButtonTrkZoneApplicable(IAcpFeatureSection self)
        {
            TopFunctionProgrammableButtonListInnerSection TopFunctionBtnInner = self as TopFunctionProgrammableButtonListInnerSection;
            if (TopFunctionBtnInner.O9CHCnvTopFunctionButtonFeature_A36629.Value == 74 /// MCF_RADIO_ZONE_CHANNEL_BTN_OUTPUT
                    && AppInfoManager.AppType == ApplicationType.Portable)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Applicability of the Trk channel: a Trk zone referencing a dynamic zone disables it
        /// first, then feature 74 with ApplicationType.Portable is required.
        /// </summary>
        public static bool ConTopFunctionBtnTrkChannelApplicable(IAcpFeatureSection self)
        {
            TopFunctionProgrammableButtonListInnerSection TopFunctionBtnInner = self as TopFunctionProgrammableButtonListInnerSection;
            var zonerRecord = TopFunctionBtnInner.TopFunctionBtnTrkZone_A36944.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment;
            if (zonerRecord != null)
            {
                if (zonerRecord.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value)
                {
                    return false;
                }
            }
            if (TopFunctionBtnInner.O9CHCnvTopFunctionButtonFeature_A36629.Value == 74 /// MCF_RADIO_ZONE_CHANNEL_BTN_OUTPUT
                    && AppInfoManager.AppType == ApplicationType.Portable)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region constraint methods responsible for TopFunction Button Pro


        /// <summary>
        /// Editability of the Cnv index: after the same refresh as
        /// ConTopFunctionButtonIndexApplicable it allows editing for features 206 and 207 whatever
        /// the dual radio selection.
        /// </summary>
        internal static bool ConTopFunctionButtonIndexEditbl(IAcpFeatureSection self)
        {
            TopFunctionProgrammableButtonListInnerSection TopFunctionBtnInner = self as TopFunctionProgrammableButtonListInnerSection;
            AcpListField source = TopFunctionBtnInner.O9CHCnvTopFunctionButtonFeature_A36629;
           
            var tableRecset = (BottomFunctionProgrammableButtonInnerRecset)(FeatureManager.GetFeature(4003) as ControlHeadO9Recset)[0][10618].EmbeddedRecset;
            var dirRecset = (DirectionalButtonsListInnerRecset)(FeatureManager.GetFeature(4003) as ControlHeadO9Recset)[0][10609].EmbeddedRecset;
            TopFunctionBtnInner.O9CHCnvTopFunctionButtonIndex_A36634.CalculateValidityAcrossRecset();
            tableRecset.CalculateValidity();
            if (TopFunctionBtnInner.RefRadioWide.LightbarPattern.RadWideUniversalRelayControllerEquipped_A37191.Value)
            {
                dirRecset.CalculateValidity();

            }
            if (source.Value == 207
                        || source.Value == 206)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Editability of the status/message index: refreshes this index across its recordset and
        /// the DEK button table, then allows editing for features 75 and 76.
        /// </summary>
        internal static bool ConTopFunctionButtonStsMsgIndexEditbl(IAcpFeatureSection self)
        {
            TopFunctionProgrammableButtonListInnerSection TopFunctionBtnInner = self as TopFunctionProgrammableButtonListInnerSection;
            AcpListField source = TopFunctionBtnInner.O9CHCnvTopFunctionButtonFeature_A36629;
            var dekRadioSharedPart2TableRex = (Pritatro.MackinawCPS.CoreFeatures.DEK.DEKButtonInnerRecset)(FeatureManager.GetFeature(2129) as DEKRecset)[0][10232].EmbeddedRecset;
            TopFunctionBtnInner.O9CHCnvTopFunctionButtonStsMsgIndex_A36781.CalculateValidityAcrossRecset();
            dekRadioSharedPart2TableRex.CalculateValidity();
            if (source.Value == 76
                        || source.Value == 75)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Editability of the Trk zone uses the same rule as its applicability: feature 74 in a
        /// Portable application.
        /// </summary>
        internal static bool ConTopFunctionButtonTrkZoneEditbl(IAcpFeatureSection self)
        {
            TopFunctionProgrammableButtonListInnerSection TopFunctionBtnInner = self as TopFunctionProgrammableButtonListInnerSection;

            if (TopFunctionBtnInner.O9CHCnvTopFunctionButtonFeature_A36629.Value == 74 /// MCF_RADIO_ZONE_CHANNEL_BTN_OUTPUT
                    && AppInfoManager.AppType == ApplicationType.Portable)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Trk channel editability matches ConTopFunctionButtonTrkZoneEditbl but, unlike
        /// ConTopFunctionBtnTrkChannelApplicable, has no dynamic zone check.
        /// </summary>
        internal static bool ConTopFunctionBtnTrkChannelEditabl(IAcpFeatureSection self)
        {
            TopFunctionProgrammableButtonListInnerSection TopFunctionBtnInner = self as TopFunctionProgrammableButtonListInnerSection;

            if (TopFunctionBtnInner.O9CHCnvTopFunctionButtonFeature_A36629.Value == 74 /// MCF_RADIO_ZONE_CHANNEL_BTN_OUTPUT
                    && AppInfoManager.AppType == ApplicationType.Portable)
            {
                return true;
            }
            return false;
        }

        #endregion

        #region constraint methods responsible for O9 navigation
        /// <summary>
        /// Keeps the O9 up/down navigation pair consistent and pushes it to the other heads. Row 0
        /// of the navigation table is up and row 1 is down; editing one sets the other to the
        /// neighbouring value (up + 1 or down - 1), with 38 mapped to itself. If either side is 0
        /// the other heads are not synced. Certain values are replaced by the pair 143/144 before
        /// the E5, O2, O3, O7, O5 and keypad-mic sync calls.
        /// </summary>
        public static void ConSyncUpDownBtnFeature(IAcpFeatureSection self, ContainerTask task)
        {
            int upButtonConfiguredFeatureValue = 0;
            int downButtonConfiguredFeatureValue = 0;
            bool IsDown = false;
            // Fewer than two rows means there is no up/down pair to keep in step.
            IAcpRecordset recordset = self.ParentRecset;

            // there is nothing to process while any navigation is asssigned as 'Not Configured'
            if ((recordset == null) || (recordset.Count < 2))
                return;

            // The edited row's position decides direction: the row at index 1 is down, any other
            // row is treated as up.
            if (recordset[1] == self.Parent)
            {
                IsDown = true;//Indicates that value is modified thtough down navigation
            }

            O9NavigationControlsTableInnerSection section = self as O9NavigationControlsTableInnerSection;
            if (section != null)
            {
                if (!IsDown)//signifies a modification to UP navigation
                {
                    upButtonConfiguredFeatureValue = section.RadErgoControlO9NaviControlFeature_A41371.Value;
                    // Example: up 64 gives down 65, and the down row is written with 65.
                    downButtonConfiguredFeatureValue = upButtonConfiguredFeatureValue + 1;
                    // 38 is kept for both sides, so up 38 writes down 38 instead of 39.
                    if (upButtonConfiguredFeatureValue == 38)
                        downButtonConfiguredFeatureValue = 38;//corner case(for downvalue)
                    task.AddTask(new ModifyDataTask<int>((self.ParentRecset[1] as O9NavigationControlsTableInner).O9NavigationControlsTableInnerSection.RadErgoControlO9NaviControlFeature_A41371, downButtonConfiguredFeatureValue));
                }
                else//signifies a modification to Down navigation
                {
                    downButtonConfiguredFeatureValue = section.RadErgoControlO9NaviControlFeature_A41371.Value;
                    // Example: down 65 gives up 64 in row 0.
                    upButtonConfiguredFeatureValue = downButtonConfiguredFeatureValue - 1;
                    if ((downButtonConfiguredFeatureValue == 38))
                        upButtonConfiguredFeatureValue = 38;//corner case(for upvalue)
                    task.AddTask(new ModifyDataTask<int>((self.ParentRecset[0] as O9NavigationControlsTableInner).O9NavigationControlsTableInnerSection.RadErgoControlO9NaviControlFeature_A41371, upButtonConfiguredFeatureValue));
                }
            }
            else
            {
                // A section that is not a navigation section leaves without writing anything.
                return;
            }
            //there is nothing to process while any navigation is asssigned as 'Not Configured'
            if ((upButtonConfiguredFeatureValue == 0) || (downButtonConfiguredFeatureValue == 0))
                return;

            //corner case for Program and status buttons navigation focus shift IN, navigation must not shift out of button selection in 17109 overylay
            if ((upButtonConfiguredFeatureValue == 144) || (upButtonConfiguredFeatureValue == 65) ||
               (upButtonConfiguredFeatureValue == 67) || (upButtonConfiguredFeatureValue == 88) ||
               (downButtonConfiguredFeatureValue == 143) || (downButtonConfiguredFeatureValue == 64) ||
               (downButtonConfiguredFeatureValue == 66) || (downButtonConfiguredFeatureValue == 87))
            {
                // Example: up 65 gives down 66, which matches this list, so the other heads
                // receive up 143 and down 144; the O9 partner row was already written with 66
                // above.
                downButtonConfiguredFeatureValue = 144;
                upButtonConfiguredFeatureValue = 143;
            }
            //sync control head e5
            ControlHeadE5Constraints.SyncNavigationControlsCPField(task, upButtonConfiguredFeatureValue, downButtonConfiguredFeatureValue);
            // The pair goes to E5 twice (its CP field and its navigation controls), then to O2,
            // O3, O7, O5 and the keypad mic through their own sync helpers.
            ControlHeadE5Constraints.SyncE5NavigationControls(task, upButtonConfiguredFeatureValue, downButtonConfiguredFeatureValue);
            ControlHeadO2Constraints.SyncO2NavigationControls(task, upButtonConfiguredFeatureValue, downButtonConfiguredFeatureValue);
            ControlHeadO3Constraints.SyncO3NavigationControls(task, upButtonConfiguredFeatureValue, downButtonConfiguredFeatureValue);
            ControlHeadO7Constraints.SyncO7NavigationControls(task, upButtonConfiguredFeatureValue, downButtonConfiguredFeatureValue);
            ControlHeadO5Constraints.SyncO5NavigationControls(task, upButtonConfiguredFeatureValue, downButtonConfiguredFeatureValue);
            KeypadMicAndAccessoriesConstraints.SyncKeypadMicAndAccessoriesNavigationControls(task, upButtonConfiguredFeatureValue, downButtonConfiguredFeatureValue);
            // Called after the syncs so O7 recomputes validity with the new navigation values.
            ControlHeadO7Constraints.CalculateValidityForO2O7MFK();

        }

        /// <summary>
        /// Writes an up/down pair into the O9 navigation table (section 10731): up into row 0 and
        /// down into row 1, both through section 10734. A missing O9 feature or table writes
        /// nothing. The table must hold at least two rows.
        /// </summary>
        public static void SyncO9NavigationControls(ContainerTask task, int upButtonConfiguredFeatureValue, int downButtonConfiguredFeatureValue)
        {
            ControlHeadO9Recset O9alloc = FeatureManager.GetFeature(4003) as ControlHeadO9Recset;
            if (O9alloc != null)
            {
                var navigationControlsTableInnerRecset = O9alloc[0][10731].EmbeddedRecset as O9NavigationControlsTableInnerRecset;
                if (navigationControlsTableInnerRecset != null)
                {
                    AcpListField upNavField = (navigationControlsTableInnerRecset[0][10734] as O9NavigationControlsTableInnerSection).RadErgoControlO9NaviControlFeature_A41371;
                    task.AddTask(new ModifyDataTask<int>(upNavField, upButtonConfiguredFeatureValue));

                    AcpListField downNavField = (navigationControlsTableInnerRecset[1][10734] as O9NavigationControlsTableInnerSection).RadErgoControlO9NaviControlFeature_A41371;
                    task.AddTask(new ModifyDataTask<int>(downNavField, downButtonConfiguredFeatureValue));
                }
            }
        }

        #endregion

        #region constraint methods responsible for CnvData button syncup

        /// <summary>
        /// Reacts to a change of a data button's Cnv feature on the O3, O7, O9, keypad-mic or
        /// Buttons data section, picked by FeatureSectionId. It copies the feature into the Cnv
        /// feature of the data buttons of all five tables, updates the action consolidation BCO
        /// through BcoConstraintHelper, and, for the feature values checked below or when the
        /// source's Trk feature is statically hidden, copies it into the Trk features too.
        /// </summary>
        public static void ConSyncCnvDataBtnFeature(IAcpFeatureSection self, ContainerTask task)
        {
            int featureValue = 0;
            bool processed = true;
            AcpRecRefField CnvDataIndex = null;
            AcpListField TrunkingAlloc = null;
            // Section ids: 10212 O3, 10713 O7, 10608 O9, 10209 keypad mic, 10090 Buttons; any
            // other section sets processed to false and returns.
            switch (self.FeatureSectionId)// find the feature value
            {
                case 10212:
                    ControlHeadO3.DataButtonInnerSection O3alloc = self as ControlHeadO3.DataButtonInnerSection;
                    featureValue = O3alloc.CntrlHeadO3ConventionalO3DatatButtonFeature_A22595.Value;
                    CnvDataIndex = O3alloc.CHO3DataButtonConvIndex_A41419;
                    TrunkingAlloc = O3alloc.CntrlHeadO3TrunkingO3DatatButtonFeature_A22597;
                    break;
                case 10713:
                    O7DataButtonInnerSection O7alloc = self as O7DataButtonInnerSection;
                    featureValue = O7alloc.RadErgCtrlHeadO7DataButtonCnvFeature_A41299.Value;
                    CnvDataIndex = O7alloc.CHO7DataButtonConvIndex_A41417;
                    TrunkingAlloc = O7alloc.RadErgCtrlHeadO7DataButtonTrkFeature_A41297;
                    break;
                case 10608:
                    O9DataButtonInnerSection O9alloc = self as O9DataButtonInnerSection;
                    featureValue = O9alloc.RadErgCtrlHeadO9DataButtonCnvFeature_A36528.Value;
                    CnvDataIndex = O9alloc.CHO9DataButtonConvIndex_A41414;
                    TrunkingAlloc = O9alloc.RadErgCtrlHeadO9DataButtonTrkFeature_A36526;
                    break;
                case 10209:
                    var KMAlloc = self as KeypadMicAndAccessories.DataButtonInnerSection;
                    featureValue = KMAlloc.RadErgoCfgKMConventionalKMDatatButtonFeature_A22603.Value;
                    CnvDataIndex = KMAlloc.RadErgoCfgKMConventionalKMDatatButtonIndex_A41423;
                    TrunkingAlloc = KMAlloc.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605;
                    break;
                case 10090:
                    var CDAalloc = self as Buttons.DataButtonInnerSection;
                    featureValue = CDAalloc.BtnConventionalButtonDatatButtonFeature_A22610.Value;
                    TrunkingAlloc = CDAalloc.BtnTrunkingButtonDatatButtonFeature_A22608;
                    // Buttons has no index field here, so CnvDataIndex stays null for the helper
                    // call below.
                    break;
                default:
                    processed = false;
                    break;
            }
            if (!processed)
                return;

            KeypadMicAndAccessories.DataButtonInnerRecset KMAlloc1Loc = null;
            // Each table is looked up independently; a head whose feature is missing keeps a null
            // table and is skipped.
            KeypadMicAndAccessoriesRecset KMAlloc1 = FeatureManager.GetFeature(2128) as KeypadMicAndAccessoriesRecset;
            if (null != KMAlloc1)
            {
                KMAlloc1Loc = KMAlloc1[0][10228].EmbeddedRecset as KeypadMicAndAccessories.DataButtonInnerRecset;
            }
            Buttons.DataButtonInnerRecset CDAalloc_RexLoc = null;
            ButtonsRecset CDAalloc_Rex = FeatureManager.GetFeature(2042) as ButtonsRecset;
            if (null != CDAalloc_Rex)
            {
                CDAalloc_RexLoc = CDAalloc_Rex[0][10089].EmbeddedRecset as Buttons.DataButtonInnerRecset;
            }
            ControlHeadO3.DataButtonInnerRecset O3alloc_RexLoc = null;
            ControlHeadO3.ControlHeadO3Recset O3alloc_Rex = FeatureManager.GetFeature(2127) as ControlHeadO3.ControlHeadO3Recset;
            if (null != O3alloc_Rex)
            {
                O3alloc_RexLoc = O3alloc_Rex[0][10234].EmbeddedRecset as ControlHeadO3.DataButtonInnerRecset;
            }
            O7DataButtonInnerRecset O7alloc_RexLoc = null;
            ControlHeadO7Recset O7alloc_Rex = FeatureManager.GetFeature(4114) as ControlHeadO7Recset;
            if (null != O7alloc_Rex)
            {
                O7alloc_RexLoc = O7alloc_Rex[0][10717].EmbeddedRecset as O7DataButtonInnerRecset;
            }
            O9DataButtonInnerRecset O9alloc_RexLoc = null;
            ControlHeadO9Recset O9alloc_Rex = FeatureManager.GetFeature(4003) as ControlHeadO9Recset;
            if (null != O9alloc_Rex)
            {
                O9alloc_RexLoc = O9alloc_Rex[0][10611].EmbeddedRecset as O9DataButtonInnerRecset;
            }
            //syncup Cnv button dropdown
            if (null != CDAalloc_RexLoc)
            {
                foreach (IAcpFeatureNode node in CDAalloc_RexLoc)
                {
                    // Within a table only the first row whose value differs is written, then the
                    // loop breaks; a table with several differing rows gets one write per call.
                    if (featureValue != ((Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection) node[10090]).BtnConventionalButtonDatatButtonFeature_A22610.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>(((Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection) node[10090]).BtnConventionalButtonDatatButtonFeature_A22610, featureValue));
                        break;
                    }
                }
            }
            if (null != KMAlloc1Loc)
            {
                foreach (IAcpFeatureNode node in KMAlloc1Loc)
                {
                    if (featureValue != ((Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection)node[10209]).RadErgoCfgKMConventionalKMDatatButtonFeature_A22603.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>(((Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection)node[10209]).RadErgoCfgKMConventionalKMDatatButtonFeature_A22603, featureValue));
                        break;
                    }
                }
            }
            if (null != O3alloc_RexLoc)
            {
                foreach (IAcpFeatureNode node in O3alloc_RexLoc)
                {
                    if (featureValue !=  ((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection)node[10212]).CntrlHeadO3ConventionalO3DatatButtonFeature_A22595.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>(((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection)node[10212]).CntrlHeadO3ConventionalO3DatatButtonFeature_A22595, featureValue));
                        break;
                    }
                }
            }
            if (null != O7alloc_RexLoc)
            {
                foreach (IAcpFeatureNode node in O7alloc_RexLoc)
                {
                    if (featureValue != ((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerSection)node[10713]).RadErgCtrlHeadO7DataButtonCnvFeature_A41299.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>(((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerSection)node[10713]).RadErgCtrlHeadO7DataButtonCnvFeature_A41299, featureValue));
                        break;
                    }
                }
            }
            if (null != O9alloc_RexLoc)
            {
                foreach (IAcpFeatureNode node in O9alloc_RexLoc)
                {
                    if (featureValue != ((O9DataButtonInnerSection)node[10608]).RadErgCtrlHeadO9DataButtonCnvFeature_A36528.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>(((O9DataButtonInnerSection)node[10608]).RadErgCtrlHeadO9DataButtonCnvFeature_A36528, featureValue));
                        break;
                    }
                }
            }
            //update action consolidation BCO - button type cnv
            if ((O9alloc_Rex != null) && (O9alloc_Rex.Count>0))
            {
                // BCO 134 with feature 227 is the consolidated-action pairing for data buttons;
                // ConValueSetIfDataCnvIndexChanged uses the same 134 and 227. The O9 recordset
                // must exist and hold records.
                BcoConstraintHelper.UpdateActionConsolidationBco(task, O9alloc_Rex, featureValue, 134, CnvDataIndex, 227);
            }
            // Feature 2045 record 0 supplies the dual radio selection for the Trk decision below.
            RadioWide.RadioWide teV = (FeatureManager.GetFeature(2045) as RadioWideRecset)[0] as RadioWide.RadioWide;
            // Trk copying happens for features 227 and 140, for 228 with a non-zero dual radio
            // selection, or when the source's Trk feature field exists and is statically hidden.
            // Example: 228 with selection 0 and a visible Trk field returns here; with a hidden
            // Trk field it continues.
            if ((featureValue != 227) && (featureValue != 140))
            {
                if ((featureValue != 228) || (teV.DualRadio.RadWideDualRadioSelection_A42236.Value == 0))
                {
                    if ((TrunkingAlloc == null) || !TrunkingAlloc.HiddenStatic)
                    {
                        return;
                    }
                }
            }
            // The Trk copy uses the same first-differing-row rule per table as the Cnv copy above.
            if (null != CDAalloc_RexLoc)
            {
                foreach (IAcpFeatureNode node in CDAalloc_RexLoc)
                {
                    if (featureValue != ((Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection)node[10090]).BtnTrunkingButtonDatatButtonFeature_A22608.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>(((Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection)node[10090]).BtnTrunkingButtonDatatButtonFeature_A22608, featureValue));
                        break;
                    }
                }
            }
            if (null != KMAlloc1Loc)
            {
                foreach (IAcpFeatureNode node in KMAlloc1Loc)
                {
                    if (featureValue != ((Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection)node[10209]).RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>(((Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection)node[10209]).RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605, featureValue));
                        break;
                    }
                }
            }
            if (null != O3alloc_RexLoc)
            {
                foreach (IAcpFeatureNode node in O3alloc_RexLoc)
                {
                    if (featureValue != ((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection)node[10212]).CntrlHeadO3TrunkingO3DatatButtonFeature_A22597.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>(((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection)node[10212]).CntrlHeadO3TrunkingO3DatatButtonFeature_A22597, featureValue));
                        break;
                    }
                }
            }
            if (null != O7alloc_RexLoc)
            {
                foreach (IAcpFeatureNode node in O7alloc_RexLoc)
                {
                    if (featureValue != ((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerSection)node[10713]).RadErgCtrlHeadO7DataButtonTrkFeature_A41297.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>(((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerSection)node[10713]).RadErgCtrlHeadO7DataButtonTrkFeature_A41297, featureValue));
                        break;
                    }
                }
            }
            if (null != O9alloc_RexLoc)
            {
                foreach (IAcpFeatureNode node in O9alloc_RexLoc)
                {
                    if (featureValue != ((O9DataButtonInnerSection)node[10608]).RadErgCtrlHeadO9DataButtonTrkFeature_A36526.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>(((O9DataButtonInnerSection)node[10608]).RadErgCtrlHeadO9DataButtonTrkFeature_A36526, featureValue));
                        break;
                    }
                }
            }
        }
        #endregion

        #region constraint methods responsible for TrkData button syncup

        /// <summary>
        /// Mirror of ConSyncCnvDataBtnFeature for a Trk feature change: it copies the Trk feature
        /// into the Trk features of the five data button tables, updates the action consolidation
        /// BCO with 134 and 227, and copies back into the Cnv features only for 227, 140, or 228
        /// with a non-zero dual radio selection. There is no HiddenStatic escape here.
        /// </summary>
        public static void ConSyncTrkDataBtnFeature(IAcpFeatureSection self, ContainerTask task)
        {
            int featureValue = 0;
            bool processed = true;
            AcpRecRefField TrkDataIndex = null;
            switch (self.FeatureSectionId)
            {
                case 10212:
                    ControlHeadO3.DataButtonInnerSection O3alloc = self as ControlHeadO3.DataButtonInnerSection;
                    featureValue = O3alloc.CntrlHeadO3TrunkingO3DatatButtonFeature_A22597.Value;
                    TrkDataIndex = O3alloc.CHO3DataButtonTrkIndex_A41420;
                    break;
                case 10713:
                    O7DataButtonInnerSection O7alloc = self as O7DataButtonInnerSection;
                    featureValue = O7alloc.RadErgCtrlHeadO7DataButtonTrkFeature_A41297.Value;
                    TrkDataIndex = O7alloc.CHO7DataButtonTrkIndex_A41418;
                    break;
                case 10608:
                    O9DataButtonInnerSection O9alloc = self as O9DataButtonInnerSection;
                    featureValue = O9alloc.RadErgCtrlHeadO9DataButtonTrkFeature_A36526.Value;
                    TrkDataIndex = O9alloc.CHO9DataButtonTrkIndex_A41416;
                    break;
                case 10209:
                    var KMAlloc = self as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection;
                    featureValue = KMAlloc.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605.Value;
                    TrkDataIndex = KMAlloc.RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424;
                    break;
                case 10090:
                    var CDAalloc = self as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection;
                    featureValue = CDAalloc.BtnTrunkingButtonDatatButtonFeature_A22608.Value;
                    // As in the Cnv handler, Buttons provides no index, so TrkDataIndex stays null
                    // for the helper call.
                    break;
                default:
                    processed = false;
                    break;
            }
            if (!processed)
                return;

            Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerRecset KMAlloc1Loc = null;
            KeypadMicAndAccessoriesRecset KMAlloc1 = FeatureManager.GetFeature(2128) as KeypadMicAndAccessoriesRecset;
            if (null != KMAlloc1)
            {
                KMAlloc1Loc = KMAlloc1[0][10228].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerRecset;
            }
            Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerRecset CDAalloc_RexLoc = null;
            ButtonsRecset CDAalloc_Rex = FeatureManager.GetFeature(2042) as ButtonsRecset;
            if (null != CDAalloc_Rex)
            {
                CDAalloc_RexLoc = CDAalloc_Rex[0][10089].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerRecset;
            }
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerRecset O3alloc_RexLoc = null;
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.ControlHeadO3Recset O3alloc_Rex = FeatureManager.GetFeature(2127) as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.ControlHeadO3Recset;
            if (null != O3alloc_Rex)
            {
                O3alloc_RexLoc = O3alloc_Rex[0][10234].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerRecset;
            }
            O7DataButtonInnerRecset O7alloc_RexLoc = null;
            ControlHeadO7Recset O7alloc_Rex = FeatureManager.GetFeature(4114) as ControlHeadO7Recset;
            if (null != O7alloc_Rex)
            {
                O7alloc_RexLoc = O7alloc_Rex[0][10717].EmbeddedRecset as O7DataButtonInnerRecset;
            }
            O9DataButtonInnerRecset O9alloc_RexLoc = null;
            ControlHeadO9Recset O9alloc_Rex = FeatureManager.GetFeature(4003) as ControlHeadO9Recset;
            if (null != O9alloc_Rex)
            {
                O9alloc_RexLoc = O9alloc_Rex[0][10611].EmbeddedRecset as O9DataButtonInnerRecset;
            }
            //syncup Trk button dropdown
            if (null != CDAalloc_RexLoc)
            {
                foreach (IAcpFeatureNode node in CDAalloc_RexLoc)
                {
                    // Only the first differing row of each table is written before the loop
                    // breaks.
                    if (featureValue != ((Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection) node[10090]).BtnTrunkingButtonDatatButtonFeature_A22608.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>(((Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection) node[10090]).BtnTrunkingButtonDatatButtonFeature_A22608, featureValue));
                        break;
                    }
                }
            }
            if (null != KMAlloc1Loc)
            {
                foreach (IAcpFeatureNode node in KMAlloc1Loc)
                {
                    if (featureValue != ((KeypadMicAndAccessories.DataButtonInnerSection) node[10209]).RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>(((KeypadMicAndAccessories.DataButtonInnerSection) node[10209]).RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605, featureValue));
                        break;
                    }
                }
            }
            if (null != O3alloc_RexLoc)
            {
                foreach (IAcpFeatureNode node in O3alloc_RexLoc)
                {
                    if (featureValue != ((ControlHeadO3.DataButtonInnerSection) node[10212]).CntrlHeadO3TrunkingO3DatatButtonFeature_A22597.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>(((ControlHeadO3.DataButtonInnerSection) node[10212]).CntrlHeadO3TrunkingO3DatatButtonFeature_A22597, featureValue));
                        break;
                    }
                }
            }
            if (null != O7alloc_RexLoc)
            {
                foreach (IAcpFeatureNode node in O7alloc_RexLoc)
                {
                    if (featureValue != ((ControlHeadO7.O7DataButtonInnerSection) node[10713]).RadErgCtrlHeadO7DataButtonTrkFeature_A41297.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>(((ControlHeadO7.O7DataButtonInnerSection) node[10713]).RadErgCtrlHeadO7DataButtonTrkFeature_A41297, featureValue));
                        break;
                    }
                }
            }
            if (null != O9alloc_RexLoc)
            {
                foreach (IAcpFeatureNode node in O9alloc_RexLoc)
                {
                    if (featureValue != ((O9DataButtonInnerSection) node[10608]).RadErgCtrlHeadO9DataButtonTrkFeature_A36526.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>(((O9DataButtonInnerSection) node[10608]).RadErgCtrlHeadO9DataButtonTrkFeature_A36526, featureValue));
                        break;
                    }
                }
            }
            //update action consolidation BCO
            if ((O9alloc_Rex != null) && (O9alloc_Rex.Count> 0))
            {
                BcoConstraintHelper.UpdateActionConsolidationBco(task, O9alloc_Rex, featureValue, 134, TrkDataIndex, 227);
            }

            RadioWide.RadioWide teV = (FeatureManager.GetFeature(2045) as RadioWideRecset)[0] as RadioWide.RadioWide;
            // Example: feature 228 with dual radio selection 2 continues into the Cnv copy; 228
            // with selection 0 returns here.
            if ((featureValue != 227) && (featureValue != 140))
            {
                if ((featureValue != 228) || (teV.DualRadio.RadWideDualRadioSelection_A42236.Value == 0))
                {
                    return;
                }
            }
            if (null != CDAalloc_RexLoc)
            {
                foreach (IAcpFeatureNode node in CDAalloc_RexLoc)
                {
                    if (featureValue != ((Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection) node[10090]).BtnConventionalButtonDatatButtonFeature_A22610.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>(((Pritatro.MackinawCPS.CoreFeatures.Buttons.DataButtonInnerSection) node[10090]).BtnConventionalButtonDatatButtonFeature_A22610, featureValue));
                        break;
                    }
                }
            }
            if (null != KMAlloc1Loc)
            {
                foreach (IAcpFeatureNode node in KMAlloc1Loc)
                {
                    if (featureValue != ((KeypadMicAndAccessories.DataButtonInnerSection) node[10209]).RadErgoCfgKMConventionalKMDatatButtonFeature_A22603.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>(((KeypadMicAndAccessories.DataButtonInnerSection) node[10209]).RadErgoCfgKMConventionalKMDatatButtonFeature_A22603, featureValue));
                        break;
                    }
                }
            }
            if (null != O3alloc_RexLoc)
            {
                foreach (IAcpFeatureNode node in O3alloc_RexLoc)
                {
                    if (featureValue != ((ControlHeadO3.DataButtonInnerSection) node[10212]).CntrlHeadO3ConventionalO3DatatButtonFeature_A22595.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>(((ControlHeadO3.DataButtonInnerSection) node[10212]).CntrlHeadO3ConventionalO3DatatButtonFeature_A22595, featureValue));
                        break;
                    }
                }
            }
            if (null != O7alloc_RexLoc)
            {
                foreach (IAcpFeatureNode node in O7alloc_RexLoc)
                {
                    if (featureValue != ((ControlHeadO7.O7DataButtonInnerSection) node[10713]).RadErgCtrlHeadO7DataButtonCnvFeature_A41299.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>(((ControlHeadO7.O7DataButtonInnerSection) node[10713]).RadErgCtrlHeadO7DataButtonCnvFeature_A41299, featureValue));
                        break;
                    }
                }
            }
            if (null != O9alloc_RexLoc)
            {
                foreach (IAcpFeatureNode node in O9alloc_RexLoc)
                {
                    if (featureValue != ((O9DataButtonInnerSection) node[10608]).RadErgCtrlHeadO9DataButtonCnvFeature_A36528.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>(((O9DataButtonInnerSection) node[10608]).RadErgCtrlHeadO9DataButtonCnvFeature_A36528, featureValue));
                        break;
                    }
                }
            }
        }
        #endregion

        #region constraint methods responsible for orange buttons

        /// <summary>
        /// Copies an emergency button feature from the edited E5, O2, O5, O7 or O9 section into the
        /// matching field of every row of all five heads' tables. Unlike the data button syncs
        /// there is no break, so every differing row is written, and rows already equal, including
        /// the source, get no task.
        /// </summary>
        public static void ConSyncOrangeBtn(IAcpFeatureSection self, ContainerTask task)
        {
            int featureValue = 0;
            bool processed = true;
            // Section ids: 10901 E5, 10716 O2, 10211 O5, 10715 O7, 10627 O9; anything else returns
            // without changes.
            switch (self.FeatureSectionId)
            {
                case 10901:
                    featureValue = (self as Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5.E5InnerSection).CHE5EmergencyButtonFeature_43768.Value;
                    break;
                case 10716:
                    featureValue = (self as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2.O2InnerSection).CHO2EmergencyButtonFeature_A41272.Value;
                    break;
                case 10211:
                    featureValue = (self as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5.O5InnerSection).CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.Value;
                    break;
                case 10715:
                    featureValue = (self as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7InnerSection).CHO7EmergencyButtonFeature_A41291.Value;
                    break;
                case 10627:
                    featureValue = (self as O9InnerSection).CHO9EmergencyButtonFeature_A36682.Value;
                    break;
                default:
                    processed = false;
                    break;
            }
            if (!processed)
                return;
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5.E5InnerRecset E5alloc_Rex_Loc = null;
            // Each head is fetched by its own feature id (4236 E5, 4115 O2, 2130 O5, 4114 O7, 4003
            // O9); a missing head or table is skipped.
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5.ControlHeadE5Recset E5alloc_Rex = FeatureManager.GetFeature(4236) as Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5.ControlHeadE5Recset;
            if (null != E5alloc_Rex)
            {
                E5alloc_Rex_Loc = E5alloc_Rex[0][10902].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5.E5InnerRecset;
            }
            if (null != E5alloc_Rex_Loc)
            {
                foreach (IAcpFeatureNode node in E5alloc_Rex_Loc)
                {
                    if (featureValue != ((Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5.E5InnerSection) node[10901]).CHE5EmergencyButtonFeature_43768.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>(((Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5.E5InnerSection) node[10901]).CHE5EmergencyButtonFeature_43768, featureValue));
                    }
                }
            }
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2.O2InnerRecset O2alloc_Rex_Loc = null;
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2.ControlHeadO2Recset O2alloc_Rex = FeatureManager.GetFeature(4115) as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2.ControlHeadO2Recset;
            if (null != O2alloc_Rex)
            {
                O2alloc_Rex_Loc = O2alloc_Rex[0][10723].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2.O2InnerRecset;
            }
            if (null != O2alloc_Rex_Loc)
            {
                foreach (IAcpFeatureNode node in O2alloc_Rex_Loc)
                {
                    if (featureValue != ((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2.O2InnerSection) node[10716]).CHO2EmergencyButtonFeature_A41272.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>(((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2.O2InnerSection) node[10716]).CHO2EmergencyButtonFeature_A41272, featureValue));
                    }
                }
            }
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5.O5InnerRecset O5alloc_RexLoc = null;
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5.ControlHeadO5Recset O5alloc_Rex = FeatureManager.GetFeature(2130) as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5.ControlHeadO5Recset;
            if (null != O5alloc_Rex)
            {
                O5alloc_RexLoc = O5alloc_Rex[0][10227].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5.O5InnerRecset;
            }
            if (null != O5alloc_RexLoc)
            {
                foreach (IAcpFeatureNode node in O5alloc_RexLoc)
                {
                    if (featureValue != ((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5.O5InnerSection) node[10211]).CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754.Value)
                        task.AddTask(new ModifyDataTask<int>(((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5.O5InnerSection) node[10211]).CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754, featureValue));
                }
            }
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7InnerRecset O7alloc_RexLoc = null;
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.ControlHeadO7Recset O7alloc_Rex = FeatureManager.GetFeature(4114) as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.ControlHeadO7Recset;
            if (null != O7alloc_Rex)
            {
                O7alloc_RexLoc = O7alloc_Rex[0][10719].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7InnerRecset;
            }
            if (null != O7alloc_RexLoc)
            {
                foreach (IAcpFeatureNode node in O7alloc_RexLoc)
                {
                    if (featureValue != ((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7InnerSection) node[10715]).CHO7EmergencyButtonFeature_A41291.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>(((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7InnerSection) node[10715]).CHO7EmergencyButtonFeature_A41291, featureValue));
                    }
                }
            }
            O9InnerRecset O9alloc_RexLoc = null;
            ControlHeadO9Recset O9alloc_Rex = FeatureManager.GetFeature(4003) as ControlHeadO9Recset;
            if (null != O9alloc_Rex)
            {
                O9alloc_RexLoc = O9alloc_Rex[0][10626].EmbeddedRecset as O9InnerRecset;
            }
            if (null != O9alloc_RexLoc)
            {
                foreach (IAcpFeatureNode node in O9alloc_RexLoc)
                {
                    if (featureValue != ((O9InnerSection)node[10627]).CHO9EmergencyButtonFeature_A36682.Value)
                    {
                        task.AddTask(new ModifyDataTask<int>(((O9InnerSection)node[10627]).CHO9EmergencyButtonFeature_A36682, featureValue));
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Per-option validity for the Cnv zone list: an option that refers to a zone/channel
        /// assignment with dynamic zone enabled is invalid. Options below 0 or above the recordset
        /// count are accepted as is, and entries of another type or null are valid.
        /// </summary>
        public static bool ConIsDynamicZoneValidInO9TopButtonCnvZone(IAcpFeatureSection self, int index)
        {
            var appli = true;
            var section = self as TopFunctionProgrammableButtonListInnerSection;
            // The range test returns true early rather than rejecting the option.
            if (index < 0 || index > section.TopFunctionBtnCnvZone_A36942.RefRecset.Count)
            {
                return true;
            }
            var alloc = section.TopFunctionBtnCnvZone_A36942.RefRecset[index] as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment;
            if (alloc != null)
            {
                if (alloc.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value)
                {
                    appli = false;
                }
            }

            return appli;
        }
        /// <summary>
        /// Same dynamic zone rule for the Trk zone list, read through the Trk zone's referenced
        /// recordset.
        /// </summary>
        public static bool ConIsDynamicZoneValidInO9TopButtonTrkZone(IAcpFeatureSection self, int index)
        {
            var appli = true;
            var section = self as TopFunctionProgrammableButtonListInnerSection;
            if (index < 0 || index > section.TopFunctionBtnTrkZone_A36944.RefRecset.Count)
            {
                return true;
            }
            var alloc = section.TopFunctionBtnTrkZone_A36944.RefRecset[index] as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment;
            if (alloc != null)
            {
                if (alloc.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value)
                {
                    appli = false;
                }
            }
            return appli;
        }

        /// <summary>
        /// The down navigation row (index 1 of the table) is not applicable on its own, because
        /// ConSyncUpDownBtnFeature derives it from the up row.
        /// </summary>
        public static bool conDownButtonApplicable(IAcpFeatureSection self)
        {
            if (self.ParentRecset[1] == self.Parent)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The Cnv data index applies with dual radio selection 0 and Cnv data feature 227, the
        /// feature that carries an index in the data button handlers.
        /// </summary>
        internal static bool ConO9DataButtonConvIndexApplicable(IAcpFeatureSection self)
        {
            O9DataButtonInnerSection O9DataButtonInner = self as O9DataButtonInnerSection;

            if (O9DataButtonInner.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == 0 && O9DataButtonInner.RadErgCtrlHeadO9DataButtonCnvFeature_A36528.Value == 227)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same rule for the Trk data index, keyed on the Trk data feature.
        /// </summary>
        internal static bool ConO9DataButtonTrkIndexApplicable(IAcpFeatureSection self)
        {
            O9DataButtonInnerSection O9DataButtonInner = self as O9DataButtonInnerSection;

            if (O9DataButtonInner.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == 0 && O9DataButtonInner.RadErgCtrlHeadO9DataButtonTrkFeature_A36526.Value == 227)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reacts to a Cnv data index change on an O3, O7, O9 or keypad-mic data section, or on a
        /// consolidated action BCO row with BCO 134. It copies the index text into both the Cnv and
        /// Trk index fields of the keypad-mic, O3, O7 and O9 data buttons, then, for source feature
        /// 227 or 134, into the first consolidated action row with BCO 134 if that row differs.
        /// Sections without a case return immediately.
        /// </summary>
        public static void ConValueSetIfDataCnvIndexChanged(IAcpFeatureSection self, ContainerTask task)
        {
            AcpListField CnvDataIndex = null;
            AcpListField TrunkingAlloc = null;
            switch (self.FeatureSectionId)
            {
                case 10212:
               
                    ControlHeadO3.DataButtonInnerSection O3alloc = (ControlHeadO3.DataButtonInnerSection)self;
                    CnvDataIndex = O3alloc.CHO3DataButtonConvIndex_A41419;
                    // Despite its name, TrunkingAlloc here holds the source's Cnv feature field;
                    // it decides the consolidated action update at the end.
                    TrunkingAlloc = O3alloc.CntrlHeadO3ConventionalO3DatatButtonFeature_A22595;
                    break;
                case 10713:
                   
                 O7DataButtonInnerSection O7alloc = (O7DataButtonInnerSection)self;
                    CnvDataIndex = O7alloc.CHO7DataButtonConvIndex_A41417;
                    TrunkingAlloc = O7alloc.RadErgCtrlHeadO7DataButtonCnvFeature_A41299;
                    break;
                case 10608:
                   O9DataButtonInnerSection O9alloc = (O9DataButtonInnerSection)self;
                    CnvDataIndex = O9alloc.CHO9DataButtonConvIndex_A41414;
                    TrunkingAlloc = O9alloc.RadErgCtrlHeadO9DataButtonCnvFeature_A36528;
                    break;
                case 10209:
                    Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection KMAlloc = (Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection)self;
                    CnvDataIndex = KMAlloc.RadErgoCfgKMConventionalKMDatatButtonIndex_A41423;
                    TrunkingAlloc = KMAlloc.RadErgoCfgKMConventionalKMDatatButtonFeature_A22603;
                    break;
                case 10623:
                    ConsolidatedActionBCOListInnerSection alloc = (ConsolidatedActionBCOListInnerSection)self;
                    // A consolidated action row only drives the sync when its BCO is 134;
                    // TrunkingAlloc stays null, so the final consolidated action step is skipped
                    // for this source.
                    if (134 == alloc.RadErgoControlO9ACBCOListBco_A36666.Value)
                    {
                        CnvDataIndex = alloc.RadErgoControlO9ACBCOListIndex_A36668;
                    }
                    break;
                default:
                    break;
            }
            if (null == CnvDataIndex)
            {
                return;
            }
            Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerRecset KMAlloc1Loc = null;
            KeypadMicAndAccessoriesRecset KMAlloc1 = FeatureManager.GetFeature(2128) as KeypadMicAndAccessoriesRecset;
            if (null != KMAlloc1)
            {
                KMAlloc1Loc = KMAlloc1[0][10228].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerRecset;
            }
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerRecset O3alloc_RexLoc = null;
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.ControlHeadO3Recset O3alloc_Rex = FeatureManager.GetFeature(2127) as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.ControlHeadO3Recset;
            if (null != O3alloc_Rex)
            {
                O3alloc_RexLoc = O3alloc_Rex[0][10234].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerRecset;
            }
            O7DataButtonInnerRecset O7alloc_RexLoc = null;
            ControlHeadO7Recset O7alloc_Rex = FeatureManager.GetFeature(4114) as ControlHeadO7Recset;
            if (null != O7alloc_Rex)
            {
                O7alloc_RexLoc = O7alloc_Rex[0][10717].EmbeddedRecset as O7DataButtonInnerRecset;
            }
            O9DataButtonInnerRecset O9alloc_RexLoc = null;
            ControlHeadO9Recset O9alloc_Rex = FeatureManager.GetFeature(4003) as ControlHeadO9Recset;
            if (null != O9alloc_Rex)
            {
                O9alloc_RexLoc = O9alloc_Rex[0][10611].EmbeddedRecset as O9DataButtonInnerRecset;
            }
            bool changed = false;
            //syncup Cnv button dropdown
            if (null != KMAlloc1Loc)
            {
                foreach (IAcpFeatureNode node in KMAlloc1Loc)
                {
                    // Within a table the first row needing a change is handled: a differing Cnv
                    // index is written, a differing Trk index is written and ends the loop, and a
                    // row that received any write ends it as well.
                    if (CnvDataIndex.Value != ((Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection)node[10209]).RadErgoCfgKMConventionalKMDatatButtonIndex_A41423.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(((Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection)node[10209]).RadErgoCfgKMConventionalKMDatatButtonIndex_A41423, CnvDataIndex.UIValue));
                        changed = true;
                    }
                    if (CnvDataIndex.Value != ((Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection)node[10209]).RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(((Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection)node[10209]).RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424, CnvDataIndex.UIValue));
                        changed = true;
                        break;
                    }
                    if(changed)
                    break;
                }
            }
            if (null != O3alloc_RexLoc)
            {
                // changed is cleared per table so each table gets its own first-row update.
                changed = false;
                foreach (IAcpFeatureNode node in O3alloc_RexLoc)
                {
                    if (CnvDataIndex.Value != ( (Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection)node[10212]).CHO3DataButtonConvIndex_A41419.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(( (Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection)node[10212]).CHO3DataButtonConvIndex_A41419, CnvDataIndex.UIValue));
                        changed = true;
                    }
                    if (CnvDataIndex.Value != ( (Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection)node[10212]).CHO3DataButtonTrkIndex_A41420.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(( (Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection)node[10212]).CHO3DataButtonTrkIndex_A41420, CnvDataIndex.UIValue));
                        changed = true;
                        break;
                    }
                    if (changed)
                        break;
                }
            }
            if (null != O7alloc_RexLoc)
            {
                changed = false;
                foreach (IAcpFeatureNode node in O7alloc_RexLoc)
                {
                    if (CnvDataIndex.Value != ( (Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerSection)node[10713]).CHO7DataButtonConvIndex_A41417.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(( (Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerSection)node[10713]).CHO7DataButtonConvIndex_A41417, CnvDataIndex.UIValue));
                        changed = true;
                    }
                    if (CnvDataIndex.Value != ( (Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerSection)node[10713]).CHO7DataButtonTrkIndex_A41418.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(( (Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerSection)node[10713]).CHO7DataButtonTrkIndex_A41418, CnvDataIndex.UIValue));
                        changed = true;
                        break;
                    }
                    if (changed)
                        break;
                }
            }
            if (null != O9alloc_RexLoc)
            {
                changed = false;
                foreach (IAcpFeatureNode node in O9alloc_RexLoc)
                {
                    if (CnvDataIndex.Value != ((O9DataButtonInnerSection)node[10608]).CHO9DataButtonConvIndex_A41414.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(((O9DataButtonInnerSection)node[10608]).CHO9DataButtonConvIndex_A41414, CnvDataIndex.UIValue));
                        changed = true;
                    }
                    if (CnvDataIndex.Value != ((O9DataButtonInnerSection)node[10608]).CHO9DataButtonTrkIndex_A41416.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(((O9DataButtonInnerSection)node[10608]).CHO9DataButtonTrkIndex_A41416, CnvDataIndex.UIValue));
                        changed = true;
                        break;
                    }
                    if (changed)
                        break;
                }
            }
            //update action group consolidation BCO
            if (null != TrunkingAlloc)
            {
                int value = TrunkingAlloc.Value;
                // Only features 227 and 134 carry a data index into the consolidated action list,
                // and the O9 recordset must exist and hold records.
                if (((227 == value) || (134 == value)) && (O9alloc_Rex != null) && (O9alloc_Rex.Count > 0))
                {
                    ConsolidatedActionBCOListInnerRecset ConsolidatedActionBCOListRec = O9alloc_Rex[0][10622].EmbeddedRecset as ConsolidatedActionBCOListInnerRecset;
                    foreach (ConsolidatedActionBCOListInner node in ConsolidatedActionBCOListRec)
                    {
                        if ((134 == node.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListBco_A36666.Value))
                        {
                            // The first row with BCO 134 decides: an equal index stops, a
                            // different one is written and the method returns, so later 134 rows
                            // are not visited.
                            if (CnvDataIndex.Value == node.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListIndex_A36668.Value)
                            {
                                break;
                            }
                            else
                            {
                                task.AddTask(new ModifyRecRefDataTask(node.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListIndex_A36668, CnvDataIndex.UIValue));
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of ConValueSetIfDataCnvIndexChanged for a Trk data index change on O3, O7, O9 or
        /// keypad-mic sections, keyed on the source's Trk feature. It copies the index text into
        /// both index fields of the first row needing a change in each table, then updates the
        /// first consolidated action row with BCO 134 for features 227 or 134. There is no
        /// consolidated action source case here.
        /// </summary>
        public static void ConValueSetIfDataTrkIndexChanged(IAcpFeatureSection self, ContainerTask task)
        {
            AcpListField TrkDataIndex = null;
            AcpListField TrunkingAlloc = null;
            switch (self.FeatureSectionId)
            {
                case 10212:
                    ControlHeadO3.DataButtonInnerSection O3alloc = (ControlHeadO3.DataButtonInnerSection)self;
                    TrkDataIndex = O3alloc.CHO3DataButtonTrkIndex_A41420;
                    TrunkingAlloc = O3alloc.CntrlHeadO3TrunkingO3DatatButtonFeature_A22597;
                    break;
                case 10713:
                    O7DataButtonInnerSection O7alloc = (O7DataButtonInnerSection)self;
                    TrkDataIndex = O7alloc.CHO7DataButtonTrkIndex_A41418;
                    TrunkingAlloc = O7alloc.RadErgCtrlHeadO7DataButtonTrkFeature_A41297;
                    break;
                case 10608:
                    O9DataButtonInnerSection O9alloc = (O9DataButtonInnerSection)self;
                    TrkDataIndex = O9alloc.CHO9DataButtonTrkIndex_A41416;
                    TrunkingAlloc = O9alloc.RadErgCtrlHeadO9DataButtonTrkFeature_A36526;
                    break;
                case 10209:
                    Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection KMAlloc = (Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection)self;
                    TrkDataIndex = KMAlloc.RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424;
                    TrunkingAlloc = KMAlloc.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605;
                    break;
                default:
                    break;
            }
            // Buttons sections and unknown sections leave TrkDataIndex null and end here.
            if (null == TrkDataIndex)
            {
                return;
            }
            Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerRecset KMAlloc1Loc = null;
            KeypadMicAndAccessoriesRecset KMAlloc1 = FeatureManager.GetFeature(2128) as KeypadMicAndAccessoriesRecset;
            if (null != KMAlloc1)
            {
                KMAlloc1Loc = KMAlloc1[0][10228].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerRecset;
            }
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerRecset O3alloc_RexLoc = null;
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.ControlHeadO3Recset O3alloc_Rex = FeatureManager.GetFeature(2127) as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.ControlHeadO3Recset;
            if (null != O3alloc_Rex)
            {
                O3alloc_RexLoc = O3alloc_Rex[0][10234].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerRecset;
            }
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerRecset O7alloc_RexLoc = null;
            Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.ControlHeadO7Recset O7alloc_Rex = FeatureManager.GetFeature(4114) as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.ControlHeadO7Recset;
            if (null != O7alloc_Rex)
            {
                O7alloc_RexLoc = O7alloc_Rex[0][10717].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerRecset;
            }
            O9DataButtonInnerRecset O9alloc_RexLoc = null;
            ControlHeadO9Recset O9alloc_Rex = FeatureManager.GetFeature(4003) as ControlHeadO9Recset;
            if (null != O9alloc_Rex)
            {
                O9alloc_RexLoc = O9alloc_Rex[0][10611].EmbeddedRecset as O9DataButtonInnerRecset;
            }
            // Same per-table first-row rule as the Cnv handler, with changed reset before each
            // later table.
            bool changed = false;
            //syncup Trk button dropdown
            if (null != KMAlloc1Loc)
            {
                foreach (IAcpFeatureNode node in KMAlloc1Loc)
                {
                    if (TrkDataIndex.Value != ((Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection)node[10209]).RadErgoCfgKMConventionalKMDatatButtonIndex_A41423.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(((Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection)node[10209]).RadErgoCfgKMConventionalKMDatatButtonIndex_A41423, TrkDataIndex.UIValue));
                        changed = true;
                    }
                    if (TrkDataIndex.Value != ((Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection)node[10209]).RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(((Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection)node[10209]).RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424, TrkDataIndex.UIValue));
                        changed = true;
                        break;
                    }
                    if (changed)
                        break;
                }
            }
            if (null != O3alloc_RexLoc)
            {
                changed = false;
                foreach (IAcpFeatureNode node in O3alloc_RexLoc)
                {
                    if (TrkDataIndex.Value != ((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection)node[10212]).CHO3DataButtonConvIndex_A41419.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection)node[10212]).CHO3DataButtonConvIndex_A41419, TrkDataIndex.UIValue));
                        changed = true;
                    }
                    if (TrkDataIndex.Value != ((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection)node[10212]).CHO3DataButtonTrkIndex_A41420.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.DataButtonInnerSection)node[10212]).CHO3DataButtonTrkIndex_A41420, TrkDataIndex.UIValue));
                        changed = true;
                        break;
                    }
                    if (changed)
                        break;
                }
            }
            if (null != O7alloc_RexLoc)
            {
                changed = false;
                foreach (IAcpFeatureNode node in O7alloc_RexLoc)
                {
                    if (TrkDataIndex.Value != ((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerSection)node[10713]).CHO7DataButtonConvIndex_A41417.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerSection)node[10713]).CHO7DataButtonConvIndex_A41417, TrkDataIndex.UIValue));
                        changed = true;
                    }
                    if (TrkDataIndex.Value != ((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerSection)node[10713]).CHO7DataButtonTrkIndex_A41418.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(((Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.O7DataButtonInnerSection)node[10713]).CHO7DataButtonTrkIndex_A41418, TrkDataIndex.UIValue));
                        changed = true;
                        break;
                    }
                    if (changed)
                        break;
                }
            }
            if (null != O9alloc_RexLoc)
            {
                changed = false;
                foreach (IAcpFeatureNode node in O9alloc_RexLoc)
                {
                    if (TrkDataIndex.Value != ((O9DataButtonInnerSection)node[10608]).CHO9DataButtonConvIndex_A41414.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(((O9DataButtonInnerSection)node[10608]).CHO9DataButtonConvIndex_A41414, TrkDataIndex.UIValue));
                        changed = true;
                    }
                    if (TrkDataIndex.Value != ((O9DataButtonInnerSection)node[10608]).CHO9DataButtonTrkIndex_A41416.Value)
                    {
                        task.AddTask(new ModifyRecRefDataTask(((O9DataButtonInnerSection)node[10608]).CHO9DataButtonTrkIndex_A41416, TrkDataIndex.UIValue));
                        changed = true;
                        break;
                    }
                    if (changed)
                        break;
                }
            }
            //update action consolidation BCO
            if (null != TrunkingAlloc)
            {
                int value = TrunkingAlloc.Value;
                // Example: Trk feature 227 with the first BCO-134 row on another index writes the
                // new index there and returns.
                if (((227 == value) || (134 == value)) && (O9alloc_Rex != null) && (O9alloc_Rex.Count > 0))
                {
                    ConsolidatedActionBCOListInnerRecset ConsolidatedActionBCOListRec = O9alloc_Rex[0][10622].EmbeddedRecset as ConsolidatedActionBCOListInnerRecset;
                    foreach (ConsolidatedActionBCOListInner node in ConsolidatedActionBCOListRec)
                    {
                        if ((134 == node.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListBco_A36666.Value))
                        {
                            if (TrkDataIndex.Value == node.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListIndex_A36668.Value)
                            {
                                break;
                            }
                            else
                            {
                                task.AddTask(new ModifyRecRefDataTask(node.ConsolidatedActionBCOListInnerSection.RadErgoControlO9ACBCOListIndex_A36668, TrkDataIndex.UIValue));
                                return;
                            }
                        }
                    }
                }
            }
        }

        #region Constraint methods which are to be enabled/disabled on the basis of button feature

        /// <summary>
        /// Per-option validity for a data button index. Option 0 is invalid. Option n addresses the
        /// action consolidation record at position n - 1, which must have action type 0, general
        /// action allowed, siren type 1 or 7, and a relay pattern above 0 whose light-bar pattern
        /// row has all ten relays set to 3. An option past the last record matches nothing and
        /// stays valid.
        /// </summary>
        internal static bool ConDataButtonIndexValid(IAcpFeatureSection self, int index)
        {
            var alloc = FeatureManager.GetFeature(4008) as ActionConsolidationRecset;
            bool addressAdded = true;
            if (index == 0)
            {
                return false;
            }
            foreach (IAcpFeatureNode node in alloc)
            {
                // Only the record whose zero-based position equals index - 1 changes the result;
                // the rest of the loop just passes over records.
                if (index - 1 == ((Recordset)node.Parent).IndexOf(node))
                {
                    if (((ActionConsolidation.General)node[10615]).RadioErgoConfigACActionType_A42871.Value == 0 
                             && ((ActionConsolidation.General)node[10615]).RadioErgoConfigACGeneralActionAllowed_A36579.Value)
                    {
                        int sirenType = ((ActionConsolidation.General)node[10615]).RadioErgoConfigACSirenType_A36584.Value;
                        // Siren types other than 1 and 7 make the option invalid without looking
                        // at the relay pattern.
                        if (1 == sirenType || 7 == sirenType)
                        {
                            var relayPattern = ((ActionConsolidation.General)node[10615]).RadioErgoConfigACRelayPattern_A36582.Value;
                            if (relayPattern <= 0)
                            {
                                addressAdded = false;
                            }
                            else
                            {
                                // Relay pattern numbers are 1-based. Example: relay pattern 2
                                // reads light-bar row 1 (feature 2045, section 10604).
                                int patternRowIndex = relayPattern - 1;
                                bool valid = false;
                                var recset = FeatureManager.GetFeature(2045) as RadioWideRecset;
                                if (recset != null)
                                {
                                    var tableRecset = recset[0][10604].EmbeddedRecset as GeneralLightbarPatternInnerRecset;
                                    // A row past the end of the light-bar table, or a missing
                                    // feature 2045, leaves valid false.
                                    if (tableRecset.Count > patternRowIndex && tableRecset[patternRowIndex] != null)
                                    {
                                        var lightbarRelayInfo = tableRecset[patternRowIndex] as GeneralLightbarPatternInner;
                                        if (lightbarRelayInfo != null)
                                        {
                                            var lightbarPatternInnerSection = lightbarRelayInfo.GeneralLightbarPatternInnerSection;
                                            // Example: relays 1 to 9 at 3 and relay 10 at 1 give
                                            // false, because the chained && needs all ten.
                                            valid = lightbarPatternInnerSection.RadWideGenLightBarPatternRelay1_A36506.Value == 3;
                                            valid = valid && (lightbarPatternInnerSection.RadWideGenLightBarPatternRelay2_A36507.Value == 3);
                                            valid = valid && (lightbarPatternInnerSection.RadWideGenLightBarPatternRelay3_A36508.Value == 3);
                                            valid = valid && (lightbarPatternInnerSection.RadWideGenLightBarPatternRelay4_A36509.Value == 3);
                                            valid = valid && (lightbarPatternInnerSection.RadWideGenLightBarPatternRelay5_A36510.Value == 3);
                                            valid = valid && (lightbarPatternInnerSection.RadWideGenLightBarPatternRelay6_A36511.Value == 3);
                                            valid = valid && (lightbarPatternInnerSection.RadWideGenLightBarPatternRelay7_A36512.Value == 3);
                                            valid = valid && (lightbarPatternInnerSection.RadWideGenLightBarPatternRelay8_A36513.Value == 3);
                                            valid = valid && (lightbarPatternInnerSection.RadWideGenLightBarPatternRelay9_A36515.Value == 3);
                                            valid = valid && (lightbarPatternInnerSection.RadWideGenLightBarPatternRelay10_A36516.Value == 3);
                                        }
                                    }
                                }
                                addressAdded = valid;
                            }
                        }
                        else
                        {
                            addressAdded = false;
                        }
                    }
                    else
                    {
                        addressAdded = false;
                    }
                }
            }
            return addressAdded;
        }

        /// <summary>
        /// Per-option validity for the Trk data feature list, based on the Cnv data feature of the
        /// same O3, O7, O9 or keypad-mic section. Cnv 227 allows only 227 and Cnv 140 only 140. Cnv
        /// 228 allows only 228 with a non-zero dual radio selection and otherwise anything except
        /// 227 and 140. Other Cnv values exclude 227 and 140, plus 228 when the selection is
        /// non-zero. Unknown sections accept everything.
        /// </summary>
        internal static bool conDataBtnTrkFeatureValid(IAcpFeatureSection self, int index)
        {
            AcpListField CnvDataIndex = null;
            switch (self.FeatureSectionId)
            {
                case 10212:
                    CnvDataIndex = (self as ControlHeadO3.DataButtonInnerSection).CntrlHeadO3ConventionalO3DatatButtonFeature_A22595;
                    break;
                case 10713:
                    CnvDataIndex = (self as O7DataButtonInnerSection).RadErgCtrlHeadO7DataButtonCnvFeature_A41299;
                    break;
                case 10608:
                    CnvDataIndex = (self as O9DataButtonInnerSection).RadErgCtrlHeadO9DataButtonCnvFeature_A36528;
                    break;
                case 10209:
                    CnvDataIndex = (self as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection).RadErgoCfgKMConventionalKMDatatButtonFeature_A22603;
                    break;
                default:
                    break;
            }
            // Feature 2045 record 0 gives the dual radio selection used by the 228 rules.
            RadioWide.RadioWide alloc = FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide;
            if (null != CnvDataIndex)
            {
                if (CnvDataIndex.Value == 227)
                {
                    return (index == 227);
                }
                else if (CnvDataIndex.Value == 140)
                {
                    return (index == 140);
                }
                else if (CnvDataIndex.Value == 228)
                {
                    if (alloc.DualRadio.RadWideDualRadioSelection_A42236.Value != 0)
                    {
                        return (index == 228);
                    }
                    else
                    {
                        // Example: Cnv 228 with selection 0 accepts Trk 228 or 75 but rejects 227
                        // and 140.
                        return (index != 227 && index != 140);
                    }
                }
                else
                {
                    if (alloc.DualRadio.RadWideDualRadioSelection_A42236.Value != 0)
                    {
                        return (index != 228
                            && index != 227
                            && index != 140);
                    }
                    else
                    {
                        return (index != 227 && index != 140);
                    }
                }
            }
            return true;
        }
        #endregion

        #region  constraint methods for syncup of siren PA buttons to shepherd signal independent button

        /// <summary>
        /// Copies a PA/siren button's feature to every signal-independent shepherd button (feature
        /// 2013, section 10031) with the same BCO; all matches are written, not just the first.
        /// </summary>
        public static void ConSynSirenPAtoShepherd(IAcpFeatureSection self, ContainerTask task)
        {
            SignalIndependentProductIndependentNonProgrammableButtonListInnerRecset shepherdRecset = (SignalIndependentProductIndependentNonProgrammableButtonListInnerRecset)((ShepherdsRecset)FeatureManager.GetFeature(2013))[0][10031].EmbeddedRecset;
            var PASirenButtonsList = self as PASirenButtonsListInnerSection;
            foreach (SignalIndependentProductIndependentNonProgrammableButtonListInner shepherdButtonRec in shepherdRecset)
            {
                if (shepherdButtonRec.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.Value == PASirenButtonsList.CHO9PASirenButtonsBCO_A41538.Value)
                {
                    task.AddTask(new ModifyDataTask<int>(shepherdButtonRec.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778,
                        PASirenButtonsList.CHO9PASirenButtonsFeature_A41540.Value));
                }
            }
        }
        /// <summary>
        /// Per-option validity for a PA/siren button's feature. Options 35, 38 and 228 are valid
        /// for every BCO. BCOs 112 to 117 each allow one or two further options, gated by the siren
        /// being enabled (siren operation 2) or PA being enabled (HiLo airhorn tones off), except
        /// BCO 116 which is ungated. Other BCOs accept every option.
        /// </summary>
        public static bool ConPASirenFeatureIsValid(IAcpFeatureSection self, int index)
        {
            //disable  PA / Siren  BCo from shephers if not set in config editor
            PASirenButtonsListInnerSection PASirenButtonsList = self as PASirenButtonsListInnerSection;
            var SirenPAalloc = FeatureManager.GetFeature(2033)[0] as RadioErgonomicsWide.RadioErgonomicsWide;
            // Siren counts as enabled for siren operation 2, the same value the top button siren
            // options require.
            bool isSirenFeatureEnabled = SirenPAalloc.PASiren.RadErgoWidePASirenSirenOperation_A9139.Value == 2;
            bool isPAFeatureEnabled = !SirenPAalloc.PASiren.RadErgoWidePASirenHiLoAirhornTones_A8200.Value;
            switch (index)
            {
                case 35:
                case 38:
                case 228:
                    return true;
                default:
                    break;
            }
            int taobtnalloc = PASirenButtonsList.CHO9PASirenButtonsBCO_A41538.Value;
            // Example: BCO 113 with siren operation 2 allows 201 and 222 besides 35, 38 and 228;
            // with siren operation 1 only those three remain.
            switch (taobtnalloc)
            {
                case 112:
                    return (isSirenFeatureEnabled && (index == 200 || index == 225));
                case 113:
                    return (isSirenFeatureEnabled && (index == 201 || index == 222));
                case 114:
                    return (isSirenFeatureEnabled && (index == 202 || index == 223));
                case 115:
                    return (isPAFeatureEnabled && (index == 203 || index == 224));
                case 116:
                    // BCO 116 allows option 204 whatever the siren and PA settings.
                    return ( index == 204);
                case 117:
                    return (isPAFeatureEnabled && index == 199);
                default:
                    return true;
            }
        }

        #endregion

        #region Dual buttons light bar handling

        /// <summary>
        /// Per-option validity for the directional light-bar feature: option 207 is rejected while
        /// the universal relay controller is not equipped; everything else is accepted.
        /// </summary>
        internal static bool ConDirectionalLightBarFeatureisValid(IAcpFeatureSection self, int index)
        {
            var dirLightBarButton = (DirectionalButtonsListInnerSection)self;

            if (index == 207 && dirLightBarButton.RefRadioWide.LightbarPattern.RadWideUniversalRelayControllerEquipped_A37191.Value == false)// changed as part of 508279 unitid 570112
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// When a directional button's feature changes to anything other than 207 (IsMobileOnly()
        /// only), its light-bar index is reset inside the task, since only feature 207 uses it.
        /// </summary>
        public static void ConSetDirectionalButtonIndex(IAcpFeatureSection self, ContainerTask task)
        {
            if (ConstraintHelper.UtilityMack.IsMobileOnly())
            {
                var dirLightBarButton = (DirectionalButtonsListInnerSection)self;
                if (dirLightBarButton.RadErgCtrlHeadO9DirLightBarFeature_A36597.Value != 207)
                {
                    dirLightBarButton.RadErgCtrlHeadO9DirLightBarIndex_A36601.ResetToDefaultWithUndo(task);
                }
            }
        }
        #endregion
        #region constraint methods responsible for disable/ enable Conventional/Trunking mode feature based on DDR

        /// <summary>
        /// Per-option validity for the Cnv data feature: option 140 is rejected when dual radio
        /// selection is 0, the reverse of ConO9BottomProBtnFeatureValidity's 140 rule reading the
        /// same field. A missing RadioWide record accepts every option.
        /// </summary>
        internal static bool conDataBtnConvFeatureValid(IAcpFeatureSection self, int index)
        {
            RadioWide.RadioWide alloc = FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide;

            if (null != alloc && alloc.DualRadio.RadWideDualRadioSelection_A42236.Value == 0)
            {
                if (index == 140)//140
                {
                    return false;
                }
            }
            return true;
        }
        #endregion
        /// <summary>
        /// Applicability of the standalone radio system setting: true for dual radio selection 0.
        /// </summary>
        internal static bool ConStandaloneRadioSystemEnableApp(IAcpFeatureSection self)
        {
            var parentNode = self.ParentRecset.ParentSection.Parent;
            var radioWide = FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide;
            return (radioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == 0);
        }

        /// <summary>
        /// Editability uses the same dual radio selection 0 rule as applicability.
        /// </summary>
        internal static bool ConStandaloneRadioSystemEnableEditable(IAcpFeatureSection self)
        {
            var parentNode = self.ParentRecset.ParentSection.Parent;
            var radioWide = FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide;
            return (radioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == 0);
        }

        #region constraint methods responsible for Emergency buttons
        /// <summary>
        /// Per-option validity for the O9 emergency button feature list. The evacuation option
        /// depends on dual radio selection, the emergency radio and the fireground evacuation tone;
        /// options 124 to 126 and 140 depend on dual radio selection; 138 and 163 follow the same
        /// multi-control-head rules as the bottom button; 290 and 291 follow the channel fallback
        /// flag. Unlisted options are valid.
        /// </summary>
        internal static bool ConControlHeadEmergencyFeaturesSelect(IAcpFeatureSection self, int index)
        {
            var section = self as O9InnerSection;
            AcpListField logButtonMCHStyleALmodelSource = section.RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultipleControlHeadStyle_A8561;
            AcpListField radWideDualRadioSelection00187 = section.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236;
            AcpField<bool> radWideControlHeadMultMobRadNameModelSource = section.RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultiControlHead_A8550;
            RadioWide.Features  alloc = FeatureManager.GetFeature(2045)[0][10105] as RadioWide.Features;
            bool isEnabled = true;
            switch (index)
            {
                case 31://Evacuation button
                    // Option 31 is invalid only when dual radio selection is 1, the dual radio
                    // emergency radio is 2 and the evacuation tone is on; changing any one of the
                    // three makes it valid.
                    isEnabled = ((radWideDualRadioSelection00187.Value != 1) || (section.RefRadioWide.DualRadio.RadWideDualRadioEmergencyRadio_A42239.Value != 2) || !section.RefRadioWide.Features.RadWideTPSFiregroundEvacuationTone_A7980.Value);
                    break;
                case 124:
                case 125:
                case 126:
                    // Options 124, 125 and 126 need dual radio selection 0, while 140 below needs
                    // a non-zero selection, so each selection enables one group or the other.
                    isEnabled = radWideDualRadioSelection00187.Value == 0;
                    break;
                case 140:
                    isEnabled = radWideDualRadioSelection00187.Value != 0;
                    break;
                case 138:
                    {
                        isEnabled = radWideControlHeadMultMobRadNameModelSource.Value && logButtonMCHStyleALmodelSource.Value == 0;
                        break;
                    }
                case 163:
                    {
                        // Example: multi control head off makes 163 valid for any style; on with
                        // style 0 makes it invalid.
                        isEnabled = (logButtonMCHStyleALmodelSource.Value == 1 && radWideControlHeadMultMobRadNameModelSource.Value) || !radWideControlHeadMultMobRadNameModelSource.Value;
                        break;
                    }
                case 290:    //Channel Fallback button
                case 291:
                    {
                        // The fallback flag comes from feature 2045 record 0, section 10105, the
                        // same source as in ConO9BottomProBtnFeatureValidity.
                        isEnabled = alloc.RadWideFeaturesChannelFallbackEnableValue;
                        break;
                    }
            }
            return isEnabled;
        }
        #endregion
    }
}
