using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using System;
using System.Linq;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    /// <summary>
    /// Static fixups for trunking personality records, run after a codeplug is loaded or unpacked.
    /// </summary>
    public class TrkPersonalityFixups
    {
        /// <summary>
        /// Load system form CPSx to set value to para System Protocol Type
        /// </summary>
        public static void FixupSystemProtocolType()
        {
            IAcpRecordset tpRecordset = FeatureManager.GetFeature(FeatureIDs.TrunkingPersonality);

            if (tpRecordset != null)
            {
                for (int i = 0; i < tpRecordset.Count; i++)
                {
                    // Records are cast with as and then dereferenced without a null check.
                    var tp = tpRecordset[i] as TrunkingPersonality;
                    if (tp.General.TrkPerGeneralProtocolType_A8767 != null)
                    {
                        tp.General.TrkPerGeneralProtocolType_A8767.CalculateValidity();
                        tp.General.TrkPerGeneralProtocolType_A8767.CalculateApplicability();
                    }
                }
            }
        }

        /// <summary>
        /// In some earlier version, AnnouncementGroup can't be set tp 4095 (ID is 1.4095) if SystemPortocol is LTR
        /// set the default value to 4095 in all situations
        /// </summary>
        public static void InitTrkPerAnnGroup()
        {
            TrunkingPersonalityRecset trkPerRecSet = null;
            if (AppInfoManager.AppMode == ApplicationMode.CPS)
                trkPerRecSet = FeatureManager.GetFeature(FeatureIDs.TrunkingPersonality) as TrunkingPersonalityRecset;
            else
                trkPerRecSet = AppInfoManager.ComparatorDocument.GetFeature(FeatureIDs.TrunkingPersonality) as TrunkingPersonalityRecset;

            foreach (TrunkingPersonality trkPer in trkPerRecSet.Cast<TrunkingPersonality>())
            {
                // Only personalities whose protocol type value is 2 are changed here.
                if (trkPer.General.TrkPerGeneralProtocolType_A8767.Value == 2)
                {
                    AcpCustomRangeField field = trkPer.AnnouncementGroup.TrkPerAnnouncementGroupAnnouncementGroup_A7444;
                    if (field.Value == 0)
                    {
                        // A zero announcement group is turned into 4095 before the custom label is
                        // attached, so the stored value is one the None label covers.
                        field.SetValue(4095);
                    }

                    // ReplaceCustomValue shows 4095 as the None resource string, so the value
                    // displays as None instead of the number.
                    field.ReplaceCustomValue(4095, AppResources.None_Id);
                }
            }
        }

        /// <summary>
        /// Only an out-of-range timer is reset to its default; in-range values are kept. The
        /// recordset is not null-checked here.
        /// </summary>
        public static void InitTrkPerFeaturesPriorityDispatchTimeOutTimer43598AfterUnpack()
        {
            TrunkingPersonalityRecset trkPerRecSet = null;
            if (AppInfoManager.AppMode == ApplicationMode.CPS)
                trkPerRecSet = FeatureManager.GetFeature(FeatureIDs.TrunkingPersonality) as TrunkingPersonalityRecset;
            else
                trkPerRecSet = AppInfoManager.ComparatorDocument.GetFeature(FeatureIDs.TrunkingPersonality) as TrunkingPersonalityRecset;

            foreach (TrunkingPersonality trkPer in trkPerRecSet.Cast<TrunkingPersonality>())
            {
                var value = trkPer.Features.TrkPerFeaturesPriorityDispatchTimeOutTimersec_43598.Value;
                if (value < trkPer.Features.TrkPerFeaturesPriorityDispatchTimeOutTimersec_43598.Min || value > trkPer.Features.TrkPerFeaturesPriorityDispatchTimeOutTimersec_43598.Max)
                {
                    trkPer.Features.TrkPerFeaturesPriorityDispatchTimeOutTimersec_43598.ResetToDefault();
                }
            }
        }

        public static void SynchronizePointerValuesForTrunkingPersonality()
        {
            var trkPerRecSet = FeatureManager.GetFeature(FeatureIDs.TrunkingPersonality) as TrunkingPersonalityRecset;

            foreach (TrunkingPersonality trkPer in trkPerRecSet.Cast<TrunkingPersonality>())
            {
                // Force calc editable of unit id field.
                // This is performed by the TrkPerGeneralUnitID_A9593_constraint where the logic had a mistake.
                // As the mistake corrupts the synchronisation of pointer values in tables, 
                //  this might not be the only case blocked by the mistake.

                // no synchronisation takes place if field is not editable
                trkPer?.General?.TrkPerGeneralUnitID_A9593?.CalculateEditability();

                // view definitions can change after e.g. mutation
                trkPer?.General?.TrkPerGeneralSystemID_A9238?.CalculateApplicability();
            }
        }
    }
}
