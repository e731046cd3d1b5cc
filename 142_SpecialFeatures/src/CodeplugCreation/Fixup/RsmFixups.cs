/*
 * Rewrites button records of the remote speaker mic feature (feature 2036) in place and returns
 * nothing. Each method fetches the feature from FeatureManager and takes the first record's field
 * 10079 as an embedded button recset. It then edits the matching button records. When the feature
 * or the button recset is missing or empty, a method does nothing. The three methods share no
 * state beyond the feature data they change.
 */
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.RemoteSpeakerMic;
using System.Collections.Generic;
using System.Linq;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    /// <summary>
    /// Holds only static methods, and every call looks up the feature again rather than caching it.
    /// </summary>
    public class RsmFixups
    {
        /// <summary>
        /// Does its work only when ConstraintHelper.UtilityMack.IsAlohaRadio is true; otherwise it
        /// returns without reading the feature.
        /// </summary>
        public static void FixUpChannelSearchVisiblityOnRSMButton()
        {
            if (ConstraintHelper.UtilityMack.IsAlohaRadio)
            {
                RemoteSpeakerMicRecset rsmRecset = FeatureManager.GetFeature(2036) as RemoteSpeakerMicRecset;
                if (rsmRecset != null && rsmRecset.Count > 0)
                {
                    // Only the first RSM record is read; if field 10079 does not hold an
                    // RSMButtonInnerRecset, the cast yields null and nothing is changed.
                    RSMButtonInnerRecset rsmButtonInner = rsmRecset[0][10079].EmbeddedRecset as RSMButtonInnerRecset;
                    if (rsmButtonInner != null && rsmButtonInner.Count > 0)
                    {
                        foreach (RSMButtonInner innerRecord in rsmButtonInner.Cast<RSMButtonInner>())
                        {
                            // The conventional and trunking feature fields are tested separately,
                            // so a button with conventional 219 and trunking 63 ends as
                            // conventional 35 and trunking 63.
                            if (innerRecord.RSMButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value == 219)
                            {
                                innerRecord.RSMButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value = 35;
                            }
                            if (innerRecord.RSMButtonInnerSection.RadErgoCfgRSMlTrunkingFeature_A19742.Value == 219)
                            {
                                innerRecord.RSMButtonInnerSection.RadErgoCfgRSMlTrunkingFeature_A19742.Value = 35;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same lookup with no radio-type check, and touches only the trunking feature
        /// field: every button whose trunking feature is 63 gets 35, and conventional values are
        /// left alone.
        /// </summary>
        public static void FixUpMPLVisiblityOnTrukingAccyButton()
        {
            RemoteSpeakerMicRecset rsmRecset = FeatureManager.GetFeature(2036) as RemoteSpeakerMicRecset;
            if (rsmRecset != null && rsmRecset.Count > 0)
            {
                RSMButtonInnerRecset rsmButtonInner = rsmRecset[0][10079].EmbeddedRecset as RSMButtonInnerRecset;
                if (rsmButtonInner != null && rsmButtonInner.Count > 0)
                {
                    foreach (RSMButtonInner innerRecord in rsmButtonInner.Cast<RSMButtonInner>())
                    {
                        if (innerRecord.RSMButtonInnerSection.RadErgoCfgRSMlTrunkingFeature_A19742.Value == 63)
                        {
                            innerRecord.RSMButtonInnerSection.RadErgoCfgRSMlTrunkingFeature_A19742.Value = 35;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Makes sure a button with BCO 102 exists. With fewer than five buttons, one named
        /// MTFResources.Accy_3Dot is appended if no conventional BCO equals 102; with five or more,
        /// only the fifth record (index 4) is rewritten.
        /// </summary>
        public static void FixupAccyButton()
        {
            RemoteSpeakerMicRecset rsmRecset = FeatureManager.GetFeature(2036) as RemoteSpeakerMicRecset;
            if (rsmRecset != null && rsmRecset.Count > 0)
            {
                RSMButtonInnerRecset rsmButtonInner = rsmRecset[0][10079].EmbeddedRecset as RSMButtonInnerRecset;
                if (rsmButtonInner != null && rsmButtonInner.Count > 0)
                {
                    if (rsmButtonInner.Count < 5)
                    {
                        // Collects each button's conventional BCO so that the presence of 102 can
                        // be tested; trunking BCOs are not consulted for this check.
                        List<int> bcoList = new List<int>();
                        for (int i = 0; i < rsmButtonInner.Count; i++)
                        {
                            int valueFromRecord = (((rsmButtonInner[i] as RSMButtonInner).RSMButtonInnerSection).RadErgoCfgRSMConventionalBCO_A19639).Value;
                            bcoList.Add(valueFromRecord);
                        }
                        if (bcoList.IndexOf(102) == -1)
                        {
                            // AddRecord appends the default record, so index Count - 1 then refers
                            // to it, and its name and both BCO/feature pairs are set; for example,
                            // a list of 3 buttons grows to 4 and index 3 receives BCO 102 and
                            // feature 35.
                            rsmButtonInner.AddRecord(rsmButtonInner.CreateDefaultRecord());
                            (rsmButtonInner[rsmButtonInner.Count - 1] as RSMButtonInner).RSMButtonInnerSection.RadErgoCfgRSMButtonName_A22527Value = MTFResources.Accy_3Dot;
                            ((rsmButtonInner[rsmButtonInner.Count - 1] as RSMButtonInner).RSMButtonInnerSection.RadErgoCfgRSMConventionalBCO_A19639).SetValue(102);
                            ((rsmButtonInner[rsmButtonInner.Count - 1] as RSMButtonInner).RSMButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640).SetValue(35);
                            ((rsmButtonInner[rsmButtonInner.Count - 1] as RSMButtonInner).RSMButtonInnerSection.RadErgoCfgRSMTrunkingBCO_A19741).SetValue(102);
                            ((rsmButtonInner[rsmButtonInner.Count - 1] as RSMButtonInner).RSMButtonInnerSection.RadErgoCfgRSMlTrunkingFeature_A19742).SetValue(35);
                        }
                    }
                    else
                    {
                        //enforce to 3 dot
                        if (((rsmButtonInner[4] as RSMButtonInner).RSMButtonInnerSection.RadErgoCfgRSMConventionalBCO_A19639).Value == 151)
                        {
                            ((rsmButtonInner[4] as RSMButtonInner).RSMButtonInnerSection.RadErgoCfgRSMConventionalBCO_A19639).SetValue(102);
                            ((rsmButtonInner[4] as RSMButtonInner).RSMButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640).SetValue(35);
                        }
                        // The two halves of the fifth record are tested independently: only a half
                        // whose BCO is 151 gets BCO 102 and feature 35, so conventional 151 with
                        // trunking 40 rewrites just the conventional pair; records after index 4
                        // are not examined.
                        if (((rsmButtonInner[4] as RSMButtonInner).RSMButtonInnerSection.RadErgoCfgRSMTrunkingBCO_A19741).Value == 151)
                        { 
                            ((rsmButtonInner[4] as RSMButtonInner).RSMButtonInnerSection.RadErgoCfgRSMTrunkingBCO_A19741).SetValue(102);
                            ((rsmButtonInner[4] as RSMButtonInner).RSMButtonInnerSection.RadErgoCfgRSMlTrunkingFeature_A19742).SetValue(35);
                        }
                    }
                }
            }
        }
    }
}
