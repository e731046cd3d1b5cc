/*
 * Constraint callbacks for keypad button records (KeypadButtonInnerSection). Two of them copy a
 * keypad button's settings into other features: the Shepherds programmable button list and the
 * ControlHeadO9 relay pattern BCO list. They match entries by BCO value and queue each change on
 * the supplied ContainerTask rather than writing it directly. The others answer yes or no
 * questions: whether a feature code may be mapped to a button given the siren, VIP, dual radio and
 * relay controller settings, whether the index field applies, and whether a chosen index is free.
 * Every method casts self to KeypadButtonInnerSection and reaches other features through
 * FeatureManager by numeric ID.
 */
using Common;
using AcpBusinessLayer;
using SeldeTro;
using SeldeTro.UndoRedo;
using AcpBusinessLayer.UndoRedo;
using Pritatro.MackinawCPS.CoreFeatures.DEK;
using Pritatro.MackinawCPS.CoreFeatures.RadioVIPs;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9;
using Pritatro.MackinawCPS.CoreFeatures.Shepherds;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;

namespace Pritatro.MackinawCPS.CoreFeatures.Keypad
{
    /// <summary>
    /// This class contains helper methods for referring constraints related
    /// to the Keypad.
    /// </summary>
    public static class KeypadConstraints
    {
        /// <summary>
        /// Pushes this button's feature code to the Shepherds button that shares its BCO. It then
        /// calls the ControlHeadO9 helper with the button's feature, BCO and index display value,
        /// plus 207, the Relay Pattern feature code.
        /// </summary>
        public static void ConSyncKeypadToShepherd(IAcpFeatureSection self, ContainerTask task)
        {
            // self must be a KeypadButtonInnerSection; any other section makes keypadButton null
            // and the next line throws.
            KeypadButtonInnerSection keypadButton = self as KeypadButtonInnerSection;
            AcpListField feat = keypadButton.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071;

            // Reads the embedded button list of section 10029 in the first Shepherds record
            // (feature 2013).
            SignalIndependentProductIndependentProgrammableButtonListInnerRecset shepherdsRecset = ((FeatureManager.GetFeature(2013) as ShepherdsRecset)[0][10029].EmbeddedRecset) as SignalIndependentProductIndependentProgrammableButtonListInnerRecset;

            foreach (SignalIndependentProductIndependentProgrammableButtonListInner btn in shepherdsRecset)
            {
                // Buttons are matched by BCO value, and the loop breaks after the first match, so
                // later Shepherds buttons with the same BCO keep their old feature.
                if (btn.SignalIndependentProductIndependentProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757.Value ==
                    keypadButton.RadErgCtrlKeypadGeneralKeypadBCO_A41070.Value)
                {
                    // The change is added to task as a ModifyDataTask, so it runs with the rest of
                    // the container task rather than at this point.
                    task.AddTask(new ModifyDataTask<int>(btn.SignalIndependentProductIndependentProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758, feat.Value));
                    break;
                }
            }


            // When feature 4003 is not a ControlHeadO9Recset, the relay pattern step is skipped
            // and only the Shepherds update is queued.
            ControlHeadO9.ControlHeadO9Recset o9Recset = FeatureManager.GetFeature(4003) as ControlHeadO9Recset;
            if (o9Recset != null)
                ControlHeadO9.BcoConstraintHelper.UpdateRelayPatternBco(task, o9Recset, feat.Value, keypadButton.RadErgCtrlKeypadGeneralKeypadBCO_A41070.Value, keypadButton.RadErgCtrlKeypadGeneralKeypadButtonIndex_41415.UIValue, 207);
        }


        /// <summary>
        /// This constraint will determine what features are allowed to be mapped onto the
        /// front panel keypad.
        /// 
        /// </summary>
        /// <param name="self">The keypad to which the feature will be applied</param>
        /// <param name="index">Current value of the EXTKI feature index</param>
        /// <returns>True if the feature is allowed to be mapped this keypad</returns>
        internal static bool ConIsKeypadFeatureValidity(IAcpFeatureSection self, int index)
        {
            KeypadButtonInnerSection keypadButton = self as KeypadButtonInnerSection;
            AcpListField RadWidePASiren_A9139 = keypadButton.RefRadioErgonomicsWide.PASiren.RadErgoWidePASirenSirenOperation_A9139;
            RadioVIPInnerRecset radioVipRecset = ((FeatureManager.GetFeature(2125) as RadioVIPsRecset)[0][10218].EmbeddedRecset) as RadioVIPInnerRecset;
            DEKVIPInnerRecset dekVipRecset = ((FeatureManager.GetFeature(2129) as DEKRecset)[0][10233].EmbeddedRecset) as DEKVIPInnerRecset;

            // Dual radio mode means the Radio Wide dual radio selection has value 2.
            bool enabled = keypadButton.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == 2;
            if (enabled)  // in a dual radio configuration, only the following features are selectable on the EXTKI keypad buttons
            {
                // In dual radio mode the twelve listed codes are accepted at once, without the
                // siren, VIP or relay checks below. Any other code sets enabled back to false and
                // falls through to those checks; for example, code 34 (0x22, keypad digit in LOVs)
                // reaches the default case there and returns true.
                switch (index)
                {
                    case 90:   // PA
                    case 96:   // Airhorn 1
                    case 134:  // Gunlock All
                    case 135:  // Gunlock 1
                    case 136:  // Gunlock 2
                    case 137:  // Gunlock 3
                    case 207:  // Relay Pattern
                    case 222:  // Direct Wail
                    case 223:  // Direct Yelp
                    case 224:  // Direct Hi-Lo
                    case 225:  // Direct Manual
                    case 226:  // Direct Ext Radio
                        enabled = true;
                        break;
                    default:
                        enabled = false;
                        break;
                }
            }

            if(enabled) return true;

            // enabled is always false on reaching this switch, and the gunlock loops below use
            // that as their starting value.
            switch (index)
            {
                case 96:   // Airhorn 1
                case 224:  // Direct Hi-Lo
                    {
                        // Airhorn 1 (96) and Direct Hi-Lo (224) need siren operation value 2 with
                        // the Hi-Lo airhorn tones option off; for example, siren operation 2 with
                        // tones on returns false.
                        return (RadWidePASiren_A9139.Value == 2) && !(keypadButton.RefRadioErgonomicsWide.PASiren.RadErgoWidePASirenHiLoAirhornTones_A8200.Value);
                    }
                case 225:  // Direct Manual
                case 222:  // Direct Wail
                case 223:  // Direct Yelp
                    {
                        // Direct Manual, Wail and Yelp need only siren operation value 2.
                        return (RadWidePASiren_A9139.Value == 2);
                    }
                case 226:  // Direct Ext Radio
                case 90:   // PA
                    {
                        // PA and Direct Ext Radio are allowed for any siren operation value except
                        // 0.
                        return (RadWidePASiren_A9139.Value != 0);
                    }
                case 135:  // Gunlock 1
                    {
                        // Gunlock 1 is allowed when at least one Radio VIP or DEK VIP output is
                        // set to 10. A match in either list is enough; if both lists are empty it
                        // stays disallowed.
                        foreach (FeatureNode node in radioVipRecset)
                        {
                            if (((node[10207] as RadioVIPInnerSection).RadVipOutputFeature_A20947.Value == 10))
                            {
                                enabled = true;
                                break;
                            }
                        }

                        foreach (FeatureNode node in dekVipRecset)
                        {
                            if (((node[10206] as DEKVIPInnerSection).DEKVIPOutputFeature_A21346.Value == 10))
                            {
                                enabled = true;
                                break;
                            }
                        }

                        return enabled;
                    }
                case 136:  // Gunlock 2
                    {
                        // Same rule as Gunlock 1, with output value 11.
                        foreach (FeatureNode node in radioVipRecset)
                        {
                            if (((node[10207] as RadioVIPInnerSection).RadVipOutputFeature_A20947.Value == 11))
                            {
                                enabled = true;
                                break;
                            }
                        }

                        foreach (FeatureNode node in dekVipRecset)
                        {
                            if (((node[10206] as DEKVIPInnerSection).DEKVIPOutputFeature_A21346.Value == 11))
                            {
                                enabled = true;
                                break;
                            }
                        }

                        return enabled;
                    }
                case 137:  // Gunlock 3
                    {
                        // Same rule as Gunlock 1, with output value 12.
                        foreach (FeatureNode node in radioVipRecset)
                        {
                            if (((node[10207] as RadioVIPInnerSection).RadVipOutputFeature_A20947.Value == 12))
                            {
                                enabled = true;
                                break;
                            }
                        }

                        foreach (FeatureNode node in dekVipRecset)
                        {
                            if (((node[10206] as DEKVIPInnerSection).DEKVIPOutputFeature_A21346.Value == 12))
                            {
                                enabled = true;
                                break;
                            }
                        }

                        return enabled;    
                    }
                case 134:  // Gunlock All
                    {
                        // Gunlock All needs any Radio or DEK VIP output set to 10, 11 or 12, that
                        // is, any of the three single gunlock outputs.
                        foreach (FeatureNode node in radioVipRecset)
                        {
                            int output = (node[10207] as RadioVIPInnerSection).RadVipOutputFeature_A20947.Value;
                            if ((output == 10 ||
                                output == 11 ||
                                output == 12))
                            {
                                enabled = true;
                                break;
                            }
                        }

                        foreach (FeatureNode node in dekVipRecset)
                        {
                            int output = (node[10206] as DEKVIPInnerSection).DEKVIPOutputFeature_A21346.Value;
                            if ((output == 10 ||
                                output == 11 ||
                                output == 12))
                            {
                                enabled = true;
                                break;
                            }
                        }

                        return enabled;
                    }
                case 207:  // Relay Pattern
                    {
                        // Relay Pattern (207) depends only on whether the universal relay
                        // controller is equipped.
                        return keypadButton.RefRadioWide.LightbarPattern.RadWideUniversalRelayControllerEquipped_A37191.Value;
                    }
                default:
                    break;                    
            }

            // Codes not listed above, such as the MS and keypad digit entries, are always allowed.
            return true;
        }

        /// <summary>
        /// The index field applies only to buttons whose feature is Relay Pattern (207), and then
        /// only when a universal relay controller is equipped or dual radio mode (value 2) is set.
        /// </summary>
        public static bool ConIsKeypadIndexApplicable(IAcpFeatureSection self)
        {
            // Validity of the whole parent record set is recalculated before the answer is
            // computed.
            self.ParentRecset.CalculateValidity();
            bool enabled = false;

            // Dual radio mode is read from the first record of Radio Wide feature 2045; if that
            // feature or record is missing, it counts as off.
            RadioWideRecset rwRecset = FeatureManager.GetFeature(2045) as RadioWideRecset;
            if (rwRecset != null)
            {
                RadioWide.RadioWide rw = rwRecset[0] as RadioWide.RadioWide;
                if (rw != null && rw.DualRadio.RadWideDualRadioSelection_A42236.Value == 2)
                {
                    enabled = true;
                }
            }
            KeypadButtonInnerSection keypadButton = self as KeypadButtonInnerSection;
            return (keypadButton.RefRadioWide.LightbarPattern.RadWideUniversalRelayControllerEquipped_A37191.Value || enabled) && keypadButton.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071.Value == 207;
        }

        /// <summary>
        /// An index is valid when it is positive and not already used by another button with the
        /// same feature code. For example, if one Relay Pattern button has index 3, a second Relay
        /// Pattern button asking for 3 is rejected, while a button with a different feature may
        /// still use 3.
        /// </summary>
        public static bool ConIsKeypadIndexValid(IAcpFeatureSection self, int index)
        {
            int feature = (self as KeypadButtonInnerSection).RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071.Value;
            if (index <= 0)
                return false;

            foreach (KeypadButtonInner node in (self.ParentRecset as KeypadButtonInnerRecset))
            {
                // The self.Parent != node test skips this button's own record, so re-validating
                // its current index does not clash with itself.
                if (self.Parent != node && node.KeypadButtonInnerSection.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071.Value == feature && node.KeypadButtonInnerSection.RadErgCtrlKeypadGeneralKeypadButtonIndex_41415.Value == index)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Writes this button's index display value into the first ControlHeadO9 relay pattern BCO
        /// entry (record 0, section 10620) whose BCO equals the button's BCO. The change is queued
        /// on task, and nothing is queued when no entry matches.
        /// </summary>
        public static void ConValueSetKeypadToDirLightingButtonsIndex(IAcpFeatureSection self, ContainerTask task)
        {
            KeypadButtonInnerSection keypadButton = self as KeypadButtonInnerSection;
            foreach (IAcpFeatureNode node in ((FeatureManager.GetFeature(4003) as ControlHeadO9Recset)[0][10620].EmbeddedRecset as RelayPatternBCOListListInnerRecset))
            {
                if ((node[10621] as RelayPatternBCOListListInnerSection).RdEgoO9DirLtbarPatternBcoListBco_A36661.Value == keypadButton.RadErgCtrlKeypadGeneralKeypadBCO_A41070.Value)
                {
                    task.AddTask(new ModifyRecRefDataTask(
                        (node[10621] as RelayPatternBCOListListInnerSection).RdEgoO9DirLtbarPatternBcoListIndex_A36707,
                       keypadButton.RadErgCtrlKeypadGeneralKeypadButtonIndex_41415.UIValue
                       ));
                    break;
                }
            }
        }
    }
}
