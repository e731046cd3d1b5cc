using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using System.Linq;
using Pritatro.MackinawCPS.CoreFeatures;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    /// <summary>
    /// Static fixups that re-run constraint logic on conventional and trunking system records after
    /// load, and that reconcile the OTAR and KMF profile index fields.
    /// </summary>
    public class TrkCnvSystemFixups
    {
        /// <summary>
        /// Run TMS constraints to mark TMS field as valid.
        /// </summary>
        /// <param name="codeplugVersion"></param>
        public static void RunTMSConstraints(System.Version codeplugVersion)
        {
            // Run the conventional portion only if the codeplug is lower than v30.
            // For v30 and above, TMS field is migrated from A9098 to A9372 or A9373.
            // These A9372 and A9373 skip validation, so A9098 must be run again to validate it.
            if (codeplugVersion.Major < 30)
            {
                //Conventional portion start
                ConventionalSystemRecset cnvRecSet = FeatureManager.GetFeature(FeatureIDs.ConventionalSystem) as ConventionalSystemRecset;

                // cnvRecSet is used without a null check here, so the conventional system feature
                // must exist when a codeplug below v30 reaches this point.
                foreach (ConventionalSystem record in cnvRecSet.Cast<ConventionalSystem>())
                {
                    int tms = record.Features.DataProfFeaturesTextMessagingService_A9372.Value;
                    // Validity is only recalculated for a non-zero, visible TMS value that fails
                    // the field's IsIndexValid rule. Zero and hidden values are left as they are.
                    if (tms != 0 && record.Features.DataProfFeaturesTextMessagingService_A9372.Visible && !record.Features.DataProfFeaturesTextMessagingService_A9372.IsIndexValid(record.Features, tms))
                    {
                        //The following codes are copied from constraint codes
                        record.Features.DataProfFeaturesTextMessagingService_A9372.CalculateValidity();
                    }
                }
                //Conventional portion end
            }

            // Trunking Portion
            TrunkingSystemRecset trkRecSet = FeatureManager.GetFeature(FeatureIDs.TrunkingSystem) as TrunkingSystemRecset;

            // For every trunking record, validity is always recalculated, whatever the codeplug
            // version.
            if (trkRecSet != null)
            foreach (TrunkingSystem record in trkRecSet.Cast<TrunkingSystem>())
            {
                //These constraint in this function is copied from DataProfFeaturesTextMessagingService_A9373_changed () in constraint file
                //If there's any spec change in that constraint function, this need to be changed accordingly
                record.Features.TrkSysFeaturesTextMessagingService_A9373.CalculateValidity();
            }
        }

        public static void FixupViQiKeySelect()
        {
            // Fixup for early version codeplug (v8-v14)
            //Based on ASTROOTAR is FALSE, 
            //Viqi key select is FALSE(hidden) (pacakge seleciton without 1:1 key mismatch protection)
            // manually run applicable constraint to show table alighment correctly
            IAcpRecordset recordset = FeatureManager.GetFeature(FeatureIDs.TrunkingSystem);

            if (recordset != null)
            {
                // Each record is cast with as, then dereferenced directly. A record that is not a
                // TrunkingSystem would throw here rather than be skipped.
                for (int i = 0; i < recordset.Count; i++)
                {                  
                    var trunkingSystem = recordset[i] as TrunkingSystem;
                    if (trunkingSystem.SecureMultikey.TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669 != null)
                    {
                        // Validity is computed before applicability, matching the order used by
                        // the other constraint re-runs in these fixups.
                        trunkingSystem.SecureMultikey.TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669.CalculateValidity();
                        trunkingSystem.SecureMultikey.TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669.CalculateApplicability();
                    }
                }
            }
        }

        /// <summary>
        /// Sync A9233 (ASTROOTAR) and A7588 (KMF profile index) to same value.
        /// If A9233 (ASTROOTAR) is set to N, set A7588 (KMF profile index) to 0
        /// </summary>
        /// <param name="doc">cpsx document</param>
        public static void SyncASTROOTARAndOTARProfileIndex(Document doc)
        {
            //Conventional Portion
            ConventionalPersonalityRecset cnvRecSet = doc.GetFeature(FeatureIDs.ConventionalPersonality) as ConventionalPersonalityRecset;

            // A missing conventional personality feature skips only this portion; the trunking
            // portion below still runs.
            if (cnvRecSet != null)
            {
                foreach (var record in cnvRecSet.Cast<ConventionalPersonality>())
                {
                    var astroOtarBool = record.Secure.CnvPerSecureASTROOTAR_A7493;
                    var kmfIndexPointer = record.Secure.CnvPerSecureKMFProfileIndex_A8381;
                    if (!astroOtarBool.Value)
                    {
                        kmfIndexPointer.Value = 0;
                        // When OTAR is off, the default is also set to 0, so a later
                        // ResetToDefault keeps the index at 0. Records with OTAR on are not
                        // touched.
                        kmfIndexPointer.DefaultValue = 0;
                    }
                }
            }
            //Conventional Portion End

            //Trunking Portion
            TrunkingSystemRecset trkRecSet = doc.GetFeature(FeatureIDs.TrunkingSystem) as TrunkingSystemRecset;

            if (trkRecSet != null)
            {
                foreach (var record in trkRecSet.Cast<TrunkingSystem>())
                {
                    var astroOtarBool = record.SecureMultikey.TrkSysSecureMultikeyASTROOTAR_A7494;
                    var kmfIndexPointer = record.SecureMultikey.TrkSysSecureMultikeyKMFProfileIndex_A8382;
                    if (!astroOtarBool.Value)
                    {
                        kmfIndexPointer.Value = 0;
                        // This mirrors the conventional portion. Resetting the default as well
                        // keeps the trunking KMF index at 0 after any reset.
                        kmfIndexPointer.DefaultValue = 0;
                    }
                }
            }
            // Trunking Portion End
        }
    }
}
