/*
 * Holds the validity, applicability and update rules for conventional-wide and related radio
 * configuration fields. Most predicates cast the section they are bound to, read its fields or the
 * zone and channel records those fields reference, and return whether an index is allowed or a
 * field applies. The zone checks share one rule: a referenced zone that is dynamic, or whose RSI
 * record has a non-zero mode, is rejected. conChangeLengthOfSoftIDUsername instead adds
 * ModifyDataTask entries to a ContainerTask, and it reads its records from FeatureManager features
 * 2045 and 2024.
 */
using System;
using System.Linq;
using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using SeldeTro;
using SeldeTro.UndoRedo;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;
using Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalWide
{
    /// <summary>
    /// The methods keep no state of their own; each result depends on the passed section and on
    /// records fetched from FeatureManager.
    /// </summary>
    public static class ConventionalWideConstraints
    {
        #region Public Methods

        // Constraint for ARP Cache Depth
        internal static bool conARPCacheDepthNotZero(IAcpFeatureSection self)
        {
            // Zero is the only rejected ARP cache depth; any other value, negative included,
            // passes.
            ASTROData CnvWide = self as ASTROData;
            return CnvWide.CnvWideASTRODataARPCacheDepth_A7463.Value != 0;
        }
        #region COT related function
        internal static bool ConCheckOtacChanValidity(IAcpFeatureSection self, int index)
        {

            AcpRecRefField OtacZone = (self as OTACInnerSection).CnvWideASTROOTACZone_A8645;
            // Both 0 and 65535 mean no channel and are valid only while no OTAC zone is chosen
            // (zone value <= 0). Indices 1 to 254 are valid only while a zone is chosen, and
            // anything else is invalid. For example, index 5 with zone value 0 returns false.
            if (index == 0 || index == 65535)
            {
                if (OtacZone.Value <= 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (index > 0 && index < 255)
            {
                if (OtacZone.Value > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

        }
        #endregion

        public static bool ConZoneReferencedIsNormalOrDynamicOneBased(IAcpFeatureSection self, int index)
        {
            // Index 0 references no zone and is always accepted; other indices are one-based, so
            // index n reads RefRecset[n - 1].
            if (index == 0)
            {
                return true;
            }
            bool validZone = true;
            AcpRecRefField CnvWide_ZoneChannelAssignment = null;
            Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment zc = null;
            // The zone reference field is chosen by the section's concrete type, tested in this
            // order.
            if (self is HomeMode)
            {
                CnvWide_ZoneChannelAssignment = (self as HomeMode).RadErgoWideHomeModeZone_A9691;
            }
            else if (self is Signaling)
            {
                CnvWide_ZoneChannelAssignment = (self as Signaling).CnvPerSignalingRevertZone_A13269;
            }
            else if (self is OTACInnerSection)
            {
                CnvWide_ZoneChannelAssignment = (self as OTACInnerSection).CnvWideASTROOTACZone_A8645;
            }
            else if (self is ConsolidatedActionsInnerSection)
            {
                CnvWide_ZoneChannelAssignment = (self as ConsolidatedActionsInnerSection).RadioErgoConfigACGeneralZone_A36592;
            }
            // An index outside 1..Count is accepted without a lookup; with 3 zones, index 4
            // returns true.
            if (index < 0 || index > CnvWide_ZoneChannelAssignment.RefRecset.Count)
            {
                return true;
            }
            if (CnvWide_ZoneChannelAssignment != null)
            {
                // Index 1 reads the first zone record.
                zc = CnvWide_ZoneChannelAssignment.RefRecset[index - 1] as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment;
            }
            // A zone is rejected when it is dynamic or its RSI mode is non-zero; with no RSI
            // record, only the dynamic test applies.
            if (zc != null)
            {
                if (zc.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value
                    || (zc.RSI != null && zc.RSI.ZoneChannelAssignmentRSIMode_A41831.Value != 0))
                {
                    validZone = false;
                }
            }
            return validZone;
        }

        public static bool ConASTROOTACChannelApplicable(IAcpFeatureSection self)
        {
            bool applicable = true;
            // When ReferencedNode is not a zone record, the channel stays applicable; it becomes
            // inapplicable only when the referenced zone is dynamic.
            Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment zone = (self as OTACInnerSection).CnvWideASTROOTACZone_A8645.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment;
            if (zone != null && zone.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value)
            {
                applicable = false;
            }
            return applicable;
        }

        /// <summary>
        /// Changes are added as ModifyDataTask entries to the supplied task rather than assigned
        /// directly; the method returns without adding any when either recset is missing or empty.
        /// </summary>
        public static void conChangeLengthOfSoftIDUsername(IAcpFeatureSection self, ContainerTask task)
        {
            RadioWideRecset radio_recset = FeatureManager.GetFeature(2045) as RadioWideRecset;
            if ((radio_recset == null) || (radio_recset.Count < 1))
            {
                return;
            }
            // Record 0 of the radio-wide feature supplies the user information section that holds
            // both the username and its display size.
            UserInformationAndPasswords userInfoPasswds = radio_recset[0][10102] as UserInformationAndPasswords;
            ConventionalWideRecset cnvWide_recset = FeatureManager.GetFeature(2024) as ConventionalWideRecset;
            if ((cnvWide_recset == null) || (cnvWide_recset.Count < 1))
            {
                return;
            }
            Features CnWid = cnvWide_recset[0][10057] as Features;

            AcpSimpleRangeField RadWideUserInformationandPasswordsSoftIDUsernameDisplayTextSize_A23453 = userInfoPasswds.RadWideUserInformationandPasswordsSoftIDUsernameDisplayTextSize_A23453;

            // The display size is set to 8 when the SoftID feature is enabled and to 20 otherwise.
            if (CnWid.CnvWideFeaturesSoftIDFeature_A9168.Value)
            {
                task.AddTask(new ModifyDataTask<int>(RadWideUserInformationandPasswordsSoftIDUsernameDisplayTextSize_A23453, 8));
            }
            else
            {
                task.AddTask(new ModifyDataTask<int>(RadWideUserInformationandPasswordsSoftIDUsernameDisplayTextSize_A23453, 20));
            }

            AcpFieldX<string, string> RadWideUserInformationandPasswordsSoftIDUsername_A9169 = (radio_recset[0][10102] as UserInformationAndPasswords).RadWideUserInformationandPasswordsSoftIDUsername_A9169;
            string Original = RadWideUserInformationandPasswordsSoftIDUsername_A9169.Value;
            AcpSimpleRangeField NewSize = (radio_recset[0][10102] as UserInformationAndPasswords).RadWideUserInformationandPasswordsSoftIDUsernameDisplayTextSize_A23453;
            // Pad the SoftIDUsername with spaces when necessary
            string NewOne = Convert.ToString(Original).TrimEnd();
            int currentLen = NewOne.Length;
            // The target length is read back from the size field's current Value, not from the 8
            // or 20 chosen above.
            int displayTextSize = NewSize.Value;
            // Trailing spaces are trimmed and the name is padded back up to the size; "ABC  " with
            // size 8 becomes "ABC" plus 5 spaces. A name longer than the size is not truncated.
            if (currentLen < displayTextSize)
            {
                int paddingCount = displayTextSize - currentLen;
                for (int i = 0; i < paddingCount; i++)
                {
                    NewOne += " ";
                }
            }
            task.AddTask(new ModifyDataTask<string>(RadWideUserInformationandPasswordsSoftIDUsername_A9169, NewOne));

        }

        internal static Boolean ConTacticalInhibitEnabled(IAcpFeatureSection self)
        {
            ASTROData data = self as ASTROData;
            // Without the conventional personality recset, only the radio-wide tactical inhibit
            // flag decides the result.
            ConventionalPersonalityRecset recset = FeatureManager.GetFeature(2059) as ConventionalPersonalityRecset;
            Boolean enabled = data.RefRadioWide.UserInformationAndPasswords.RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405.Value;
            if (recset != null)
            {
                Boolean result = false;
                foreach (FeatureNode item in recset)
                {
                    ASTROCall call = item[10141] as ASTROCall;
                    if (call != null)
                    {
                        int operation = call.CnvPerASTROCallTacticalServicesOperation.Value;
                        int action = call.CnvPerASTROCallRadioUninhibitDecodeAction_A9045.Value;
                        // A personality counts when its tactical services operation is 1 or 3 and
                        // its uninhibit decode action is 0. For example, operation 3 with action 0
                        // counts, but operation 2 does not. The loop stops at the first match.
                        if (enabled || ((operation == 1 || operation == 3) && action == 0))
                        {
                            result = true;
                            break;
                        }
                    }
                }
                return enabled || result;
            }

            return enabled;
        }

        #endregion
        #region RecordField Constraints

        internal static Boolean ConRadioInhibitRevertZoneApplicable(IAcpFeatureSection self)
        {
            Features features = self as Features;
            // The revert zone applies only when revert is enabled and the zone field is not
            // statically hidden.
            return features.CnvWideFeaturesRadioInhibitRevertEnable.Value && !features.CnvWideFeaturesRadioInhibitRevertZone.HiddenStatic;
        }
        internal static Boolean ConRadioInhibitRevertZoneIsValid(IAcpFeatureSection self, int index)
        {
            Features features = self as Features;
            // As a side effect, checking the zone first recalculates the validity of the revert
            // channel list section, when one exists.
            if (features.ChannelAssignmentListInnerSectionForCnvWideFeaturesRadioInhibitRevertChannel != null)
            {
                features.ChannelAssignmentListInnerSectionForCnvWideFeaturesRadioInhibitRevertChannel.CalculateValidity();
            }

            // The same one-based mapping applies here; index 0 or an index past Count skips the
            // dynamic and RSI test.
            if (index > 0 && index <= features.CnvWideFeaturesRadioInhibitRevertZone.RefRecset.Count)
            {
                var zoneChannelAssignment = features.CnvWideFeaturesRadioInhibitRevertZone.RefRecset[index - 1] as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment;
                if (zoneChannelAssignment != null)//if null that means at record index 0
                {
                    if (zoneChannelAssignment.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value || (zoneChannelAssignment.RSI != null && zoneChannelAssignment.RSI.ZoneChannelAssignmentRSIMode_A41831.Value != 0))
                    {
                        return false; // Dynamic zones cannot be select for radio inhibit revert zone since hex_zone is undefined
                    }
                }
            }
            // Index 0 (no zone) is invalid only while revert is enabled. With revert enabled,
            // index 0 returns false; with it disabled, index 0 returns true.
            return !features.CnvWideFeaturesRadioInhibitRevertEnable.Value || index != 0;
        }
        internal static Boolean ConRadioInhibitRevertChannelApplicable(IAcpFeatureSection self)
        {
            var features = self as Features;
            // A dynamic revert zone makes the channel inapplicable; otherwise the enable flag
            // alone decides.
            var zoneChannelAssignment = features.CnvWideFeaturesRadioInhibitRevertZone.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment;
            if (zoneChannelAssignment != null)
            {
                if (zoneChannelAssignment.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value)
                {
                    return false;//Hide the channel if the zone is dynamic
                }
            }
            return features.CnvWideFeaturesRadioInhibitRevertEnable.Value;
        }
        internal static Boolean ConRadioInhibitRevertChannelIsValid(IAcpFeatureSection self, int index)
        {
            var features = self as Features;
            AcpRecRefField item = features.CnvWideFeaturesRadioInhibitRevertChannel;

            // Without a channel recset, every index is invalid. With one, valid indices run from 0
            // to Count inclusive, one-based like the zones.
            if (item.RefRecset == null)
            {
                return false;
            }

            if (index < 0 || index > item.RefRecset.Count)
            {
                return false;
            }

            // While revert is enabled, a channel must be selected, so index 0 is rejected.
            if (features.CnvWideFeaturesRadioInhibitRevertEnable.Value && index == 0)
            {
                return false;
            }

            // Index 0 selects no channel, so the conventional-type check is skipped for it.
            ChannelAssignmentListInner cal = (index > 0 ? item.RefRecset[index - 1] : null) as ChannelAssignmentListInner;
            // A channel whose type is 0 (conventional) is rejected once the zone field has a
            // parent node.
            if (cal != null && features.CnvWideFeaturesRadioInhibitRevertZone.ParentNode != null)
            {
                if (cal.ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelType_A22241.Value == 0)//Conventional
                {
                    return false;
                }
            }

            return !features.CnvWideFeaturesRadioInhibitRevertEnable.Value || index != 0;
        }
        #endregion
    }
}
