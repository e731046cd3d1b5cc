/*
 * Repairs the Hot Mic TX Period and emergency alarm receive indicator fields of conventional and
 * trunking emergency profiles during codeplug fixup. The two version-gated methods recompute the
 * period as ten times the start delay for codeplugs below major version 19. The two after-unpack
 * methods apply the same formula only to records whose stored period lies outside the field's
 * Min..Max. The NFPA method writes the indicator value 3 on both profile kinds for codeplugs below
 * major version 38. The private getters pick the recordset source by application mode, so the
 * period fixups also work on the comparator document, while the NFPA method always reads from
 * FeatureManager.
 */
using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalEmergencyProfiles;
using System.Linq;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles;
using System;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    public class TrkCnvEmergencyProfilesFixups
    {
        /// <summary>
        /// Set default values for Hot Mic TX Period when upgrade codeplug to 19
        /// </summary>
        /// <param name="codeplugVersion"></param>
        public static void SetValueForNewCnvHotMicTxPeriodField(Version codeplugVersion)
        {
            // A null recordset means the feature is absent from this codeplug, so there is nothing
            // to migrate. The getter is called again for the loop, which fetches the same feature.
            if (GetConventionalEmergencyProfiles() == null)
            {
                return;
            }

            // Only the major component is compared: 18.9 is still migrated, while 19.0 and later
            // are left untouched because they already carry the field.
            if (codeplugVersion.Major >= 19)
            {
                return;
            }

            foreach (ConventionalEmergencyProfiles item in GetConventionalEmergencyProfiles().Cast<ConventionalEmergencyProfiles>())
            {
                // The field is reset first and then overwritten with the derived value. For
                // example, a Hot Mic TX Start Delay of 5 gives a period of 50.
                item.General.CnvEmerProfGeneralTxPeriodsec2_A43600.ResetToDefault();
                item.General.CnvEmerProfGeneralTxPeriodsec2_A43600.SetValue(item.General.CnvEmerProfGeneralTxPeriodsec1_A8212.Value * 10); // OPT-3312: set Hot Mic TX Period to 10 x Hot Mic TX Start Delay
            }
        }

        /// <summary>
        /// Set default values for Hot Mic TX Period when upgrade codeplug to 19
        /// </summary>
        /// <param name="codeplugVersion"></param>
        public static void SetValueForNewTrkHotMicTxPeriodField(Version codeplugVersion)
        {
            if (GetTrunkingEmergencyProfiles() == null)
            {
                return;
            }
            // Same gating as the conventional variant, so codeplugs below major version 19 are
            // migrated and all later ones are skipped.
            if (codeplugVersion.Major >= 19)
            {
                return;
            }
            foreach (TrunkingEmergencyProfiles item in GetTrunkingEmergencyProfiles().Cast<TrunkingEmergencyProfiles>())
            {
                // Same reset-then-derive sequence as the conventional profiles, reading the
                // trunking start delay field instead.
                item.General.TrkEmerProfGeneralTxPeriodsec2_A43601.ResetToDefault();
                item.General.TrkEmerProfGeneralTxPeriodsec2_A43601.SetValue(item.General.TrkEmerProfGeneralTxPeriodsec1_A7939.Value * 10); // OPT-3312: set Hot Mic TX Period to 10 x Hot Mic TX Start Delay
            }
        }

        /// <summary>
        /// Not version-gated: every record is checked, and only a period outside the field's range
        /// is recomputed. Values already in range keep whatever the unpacked codeplug held.
        /// </summary>
        public static void InitCnvEmerProfGeneralTxPeriodsec2_A43600AterUnpack()
        {
            if (GetConventionalEmergencyProfiles() != null)
            {
                foreach (ConventionalEmergencyProfiles item in GetConventionalEmergencyProfiles().Cast<ConventionalEmergencyProfiles>())
                {
                    // A period outside Min..Max is replaced with ten times the start delay, the
                    // same rule the upgrade path uses.
                    if (CheckIfValueCnvEmerProfGeneralTxPeriodsec2_A43600OutOfRange(item))
                    {
                        item.General.CnvEmerProfGeneralTxPeriodsec2_A43600.ResetToDefault();
                        item.General.CnvEmerProfGeneralTxPeriodsec2_A43600.SetValue(item.General.CnvEmerProfGeneralTxPeriodsec1_A8212.Value * 10);
                    }
                }
            }
        }

        public static void InitTrkEmerProfGeneralTxPeriodsec2_A43601AfterUnpack()
        {
            if (GetTrunkingEmergencyProfiles() != null)
            {
                foreach (TrunkingEmergencyProfiles item in GetTrunkingEmergencyProfiles().Cast<TrunkingEmergencyProfiles>())
                {
                    // Mirrors the conventional after-unpack repair for trunking emergency
                    // profiles.
                    if (CheckIfValueTrkEmerProfGeneralTxPeriodsec2_A43601OutOfRange(item))
                    {
                        item.General.TrkEmerProfGeneralTxPeriodsec2_A43601.ResetToDefault();
                        item.General.TrkEmerProfGeneralTxPeriodsec2_A43601.SetValue(item.General.TrkEmerProfGeneralTxPeriodsec1_A7939.Value * 10);
                    }
                }
            }
        }

        /// <summary>
        /// Only set Emergency Alarm Receive Indicator Type to Alert and Display
        /// when the codeplug version is lower than v38.
        /// </summary>
        /// <param name="codeplVersion"></param>
        public static void SetEmergencyAlarmRxIndicatorTypeToAlertAndDisplayForNfpaRadios(Version codeplVersion)
        {
            // Exit here if this is not an NFPA radio
            if (!ConstraintHelper.UtilityMack.IsNFPARadio)
            {
                return;
            }

            // Exit here if the version is v38 or higher
            if (codeplVersion.Major >= 38)
            {
                return;
            }

            // The `as` casts yield null when a feature is missing, which the null checks below
            // turn into a skipped section. Each profile kind is handled independently.
            ConventionalEmergencyProfilesRecset cnvEmergencyProfRecset = FeatureManager.GetFeature(FeatureIDs.ConventionalEmergencyProfiles) as ConventionalEmergencyProfilesRecset;
            TrunkingEmergencyProfilesRecset trkEmergencyProfRecset = FeatureManager.GetFeature(FeatureIDs.TrunkingEmergencyProfiles) as TrunkingEmergencyProfilesRecset;

            //If conv emergency profiles exists, force value of Alert & Display for NFPA radios
            if (cnvEmergencyProfRecset != null)
            {
                foreach (var record in cnvEmergencyProfRecset.Cast<ConventionalEmergencyProfiles>())
                {
                    // Null-conditional access skips any record, General section or field that is
                    // null instead of throwing. Such records keep their current value.
                    if (record?.General?.CnvEmerProfGeneralEmergencyAlarmRxIndicatorType != null)
                    {
                        // Assigned through Value directly, unlike the period fixups, which use
                        // ResetToDefault and SetValue.
                        record.General.CnvEmerProfGeneralEmergencyAlarmRxIndicatorType.Value = 3;
                    }
                }
            }

            //If trk emergency profiles exists, force value of Alert & Display for NFPA radios
            if (trkEmergencyProfRecset != null)
            {
                foreach (var record in trkEmergencyProfRecset.Cast<TrunkingEmergencyProfiles>())
                {
                    // Same null-tolerant guard as the conventional loop, applied to the trunking
                    // indicator field.
                    if (record?.General?.TrkEmerProfGeneralEmergencyAlarmRxIndicatorType != null)
                    {
                        record.General.TrkEmerProfGeneralEmergencyAlarmRxIndicatorType.Value = 3;
                    }
                }
            }
        }
        
        /// <summary>
        /// The comparisons are strict, so Min and Max themselves count as in range. With Min 1 and
        /// Max 100, for instance, a value of 0 or 101 is out of range but 1 is not.
        /// </summary>
        private static bool CheckIfValueCnvEmerProfGeneralTxPeriodsec2_A43600OutOfRange(ConventionalEmergencyProfiles item)
        {
            return item.General.CnvEmerProfGeneralTxPeriodsec2_A43600.Value < item.General.CnvEmerProfGeneralTxPeriodsec2_A43600.Min ||
                item.General.CnvEmerProfGeneralTxPeriodsec2_A43600.Value > item.General.CnvEmerProfGeneralTxPeriodsec2_A43600.Max;
        }

        private static bool CheckIfValueTrkEmerProfGeneralTxPeriodsec2_A43601OutOfRange(TrunkingEmergencyProfiles item)
        {
            return item.General.TrkEmerProfGeneralTxPeriodsec2_A43601.Value < item.General.TrkEmerProfGeneralTxPeriodsec2_A43601.Min ||
                item.General.TrkEmerProfGeneralTxPeriodsec2_A43601.Value > item.General.TrkEmerProfGeneralTxPeriodsec2_A43601.Max;
        }

        /// <summary>
        /// Get Conventional Emergency Profiles.
        /// </summary>
        /// <returns>Conventional Emergency Profiles.</returns>
        private static ConventionalEmergencyProfilesRecset GetConventionalEmergencyProfiles()
        {
            ConventionalEmergencyProfilesRecset cnvEmergencyProfRecset;

            // In CPS mode the active codeplug is read through FeatureManager. Any other mode reads
            // the comparator document, so the fixups edit whichever document that mode works on.
            if (AppInfoManager.AppMode == ApplicationMode.CPS)
            {
                cnvEmergencyProfRecset = FeatureManager.GetFeature(FeatureIDs.ConventionalEmergencyProfiles) as ConventionalEmergencyProfilesRecset;
            }
            else
            {
                cnvEmergencyProfRecset = AppInfoManager.ComparatorDocument.GetFeature(FeatureIDs.ConventionalEmergencyProfiles) as ConventionalEmergencyProfilesRecset;
            }

            // May return null when the feature is absent or is not a
            // ConventionalEmergencyProfilesRecset. Callers check for null before iterating.
            return cnvEmergencyProfRecset;
        }

        /// <summary>
        /// Get Trunking Emergency Profiles.
        /// </summary>
        /// <returns>Trunking Emergency Profiles.</returns>
        private static TrunkingEmergencyProfilesRecset GetTrunkingEmergencyProfiles()
        {
            TrunkingEmergencyProfilesRecset trkEmergencyProfRecset;

            // Same mode-based source selection as the conventional getter, applied to the trunking
            // emergency profiles feature.
            if (AppInfoManager.AppMode == ApplicationMode.CPS)
            {
                trkEmergencyProfRecset = FeatureManager.GetFeature(FeatureIDs.TrunkingEmergencyProfiles) as TrunkingEmergencyProfilesRecset;
            }
            else
            {
                trkEmergencyProfRecset = AppInfoManager.ComparatorDocument.GetFeature(FeatureIDs.TrunkingEmergencyProfiles) as TrunkingEmergencyProfilesRecset;
            }

            return trkEmergencyProfRecset;
        }
    }
}
