/*
 * Picks out, from a caller's list of option names, the ones that belong to a fixed set of internal
 * option names held in a static list. The result keeps the input's order and any repeats.
 */
using System.Collections.Generic;
using System.Linq;

namespace ASTRO.ModelTiering.Special.Utility
{
    /// <summary>
    /// This class will hold the code specific to handle the options identified by FPS (for Batch Programming) team 
    /// </summary>
    public static class FPSOptionsHelper
    {
        /// <summary>
        /// Option codes and feature names sit side by side here, and the filter treats both alike
        /// as plain strings. Matching is exact and case-sensitive, so "h553" does not match "H553".
        /// </summary>
        private static readonly List<string> internalHOptions = new List<string>()
        {
            "QA05751",
            "STRING_PCI_EMERGENCY_CALL_TERMINATION",
            "STRING_PCI_INTELLIGENT_PRIORITY_SCAN_CAPABLE",
            "STRING_PCI_DISABLE_WIND_NOISE_REDUCTION_LEVEL_FOR_ACCESSORIES",
            "STRING_PCI_PERSONNEL_ACCOUNTABILITY_ALERT_CAPABILITY",
            "STRING_PCI_CONSOLIDATED_ACTIONS_ENHANCEMENT",
            "STRING_PCI_USER_SELECTABLE_PL_ENHANCEMENT",
            "STRING_PCI_ACTIVE_MIC_FOR_PTT",
            "STRING_PCI_APX_SINGLETONE_CAPABLE",
            "STRING_PCI_ENHANCED_ARS",
            "AUDIO_ENH",
            "QA07468",
            "G113",
            "G185",
            "G194",
            "G273",
            "G275",
            "G276",
            "G468",
            "G62",
            "G624",
            "G625",
            "G843",
            "G851",
            "GA00092",
            "GA00093",
            "GA00094",
            "H17",
            "INTERNATIONAL",
            "H797",
            "H868",
            "Q15",
            "Q447",
            "Q625",
            "Q629",
            "Q668",
            "QA00680",
            "W269",
            "W271",
            "W280",
            "W793",
            "W797",
            "GA00396",
            "GA00397",
            "QA03041",
            "QA09007",
            "FDC0001",
            "FDC0002",
            "FDC0003",
            "FDC0004",
            "FDC0005",
            "QA03055",
            "H553",
            "FPS_DEPLOYMENT",
            "MAN_DOWN_EMER_PRF_CFG",
            "EMER_TONE_CFG",
            "HOT_MIC",
            "AUDIBLE_EMERGENCY_BEACON_FOR_MOBILE",
            "EMG_RVT",
            "EMG_BEACON_ROUTING",
            "SOURCE_PCI_EXPANDED_MDC_E_F",
            "SOURCE_PCI_DISABLE_EMERGENCY_CALL_INDICATIONS_CAPABLE",
            "GA01033",
            "QA03701",
            "BASIC_CONTROL_HEAD",
            "GA01056",
            "GA01113",
            "GA01117",
            "SOURCE_PCI_PASS_ALARM_FILTER_CAPABLE",
            "STRING_PCI_MOSCAD3000_ENHANCE",
            "QA04865",
            "Q498",
            "H869",
            "STRING_PCI_RADIOLOCK_EXTENSION_CAPABLE"
        };

        /// <summary>
        /// Returns null for a null list and otherwise a new list, which may be empty; each input
        /// name is searched for linearly in internalHOptions.
        /// </summary>
        public static List<string> GetInternalOptionsFromList(List<string> hOptions)
        {
            if (hOptions == null)
            {
                // The result is null rather than an empty list, so callers must handle both.
                return null;
            }

            // For example, ["G62", "X1", "G62"] gives ["G62", "G62"], because every match is kept,
            // duplicates included.
            return hOptions?.Where(x => internalHOptions.Contains(x))?.ToList();
        }
    }
}
