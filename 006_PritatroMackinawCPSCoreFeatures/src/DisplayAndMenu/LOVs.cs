/*
 * Holds the display strings for the selectable lists of display-and-menu fields, one array per
 * field, where a string's position in its array is its entry index. Most arrays take localized
 * text from AcgResources and read it once, when the type is first initialized. Two arrays hold
 * resource key names as plain literals, and two integer arrays hold the entry values that go with
 * the string arrays, in the same order.
 */
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu
{
    /// <summary>
    /// LOVs class.
    /// </summary>
    public static class LOVs
    {
        /// <summary>
        /// The four indicator lists (imbalanced coverage, out of range, searching site, system
        /// registration, site trunking, local only) share one order: no indication, alert only,
        /// display only, alert and display.
        /// </summary>
        public static string[] DispMenuGeneralImbalancedCoverageIndicator_A8240LovStrs = new string[] { AcgResources.ID_NOINDICATION, AcgResources.ID_ALERTONLY,
                                                                                    AcgResources.ID_DISPLAYONLY, AcgResources.ID_ALERTDISPLAY};

        public static string[] DispMenuGeneralOutofRangeIndicator_A8678LovStrs = new string[] { AcgResources.ID_NOINDICATION, AcgResources.ID_ALERTONLY,
                                                                                    AcgResources.ID_DISPLAYONLY, AcgResources.ID_ALERTDISPLAY};

        /// <summary>
        /// readonly stops this reference from being replaced, though its elements can still be
        /// changed; the other arrays in this class can be reassigned as well.
        /// </summary>
        public static readonly string[] DispMenuGeneralSearchingSiteIndicatorLovStrs = { AcgResources.ID_NOINDICATION,
                                                                                    AcgResources.ID_ALERTONLY,
                                                                                    AcgResources.ID_DISPLAYONLY,
                                                                                    AcgResources.ID_ALERTDISPLAY};
        /// <summary>
        /// Two entries, normal at 0 and inverted at 1; the DRSM flip list below uses the same
        /// order.
        /// </summary>
        public static string[] FlipDisplayState_A19471LovStrs = { AcgResources.ID_NORMAL, AcgResources.ID_INVERTED };

        public static string[] DRSMFlipDisplayState_A24778LovStrs = { AcgResources.ID_NORMAL, AcgResources.ID_INVERTED };

        public static string[] RadErgoDisGeneralSysRegIndicator_A37603LovStrs = {AcgResources.ID_NOINDICATION,
                                                                                    AcgResources.ID_ALERTONLY, AcgResources.ID_DISPLAYONLY,
                                                                                    AcgResources.ID_ALERTDISPLAY};

        /// <summary>
        /// Six entries: none at 0, then the first through fifth menu items at 1 to 5.
        /// </summary>
        public static string[] RadErgoCfgDisplayGeneralLockMenuItemsLovStrs = { AcgResources.ID_NONE,
                                                                                AcgResources.ID_1STMENUITEM,
                                                                                AcgResources.ID_2NDMENUITEM, AcgResources.ID_3RDMENUITEM, AcgResources.ID_4THMENUITEM, AcgResources.ID_5THMENUITEM };


        public static string[] DispMenuGeneralSiteTrunkingIndicator_A7426LovStrs = {AcgResources.ID_NOINDICATION,
                                                                                    AcgResources.ID_ALERTONLY, AcgResources.ID_DISPLAYONLY,
                                                                                    AcgResources.ID_ALERTDISPLAY};

        public static string[] RadErgoCfgDisplayGeneralLocalOnlyIndicator_A40160LovStrs = {AcgResources.ID_NOINDICATION,
                                                                                    AcgResources.ID_ALERTONLY,
                                                                                    AcgResources.ID_DISPLAYONLY,
                                                                                    AcgResources.ID_ALERTDISPLAY};

        /// <summary>
        /// Four entries that combine menu exit and inactivity: disabled, exit only, inactivity
        /// only, both.
        /// </summary>
        public static string[] RadErgoWideDispMenu_A21430LovStrs = {AcgResources.ID_DISABLED,
                                                                  AcgResources.ID_EXITONLY,
                                                                  AcgResources.ID_INACTIVITYONLY,
                                                                  AcgResources.ID_INACTIVITYEXIT};

        /// <summary>
        /// Thirteen languages, indices 0 to 12. DisplayAndMenuConstraints tests the language values
        /// 7 and 8, and in this array those positions hold ID_CHINESETRADITIONAL and ID_ARABIC.
        /// </summary>
        public static string[] DispMenuAdvancedLanguageSelection_A8386LovStrs = new string[] { AcgResources.ID_ENGLISH,
                                                                                    AcgResources.ID_FRENCH,
                                                                                    AcgResources.ID_SPANISH,
                                                                                    AcgResources.ID_PORTUGUESE,
                                                                                    AcgResources.ID_BAHASA,
                                                                                    AcgResources.ID_HEBREW,
                                                                                    AcgResources.ID_RUSSIAN,
                                                                                    AcgResources.ID_CHINESETRADITIONAL,
                                                                                    AcgResources.ID_ARABIC,
                                                                                    AcgResources.ID_ENGLISH_AU,
                                                                                    AcgResources.ID_SPANISH_AR,
                                                                                    AcgResources.ID_SPANISH_CL,
                                                                                    AcgResources.ID_SPANISH_CO
        };

        /// <summary>
        /// The resource key names of the language list above, in the same order and with the same
        /// count, as literal text rather than translated values.
        /// </summary>
        public static string[] IdDispMenuAdvancedLanguageSelection_A8386LovStrs = new string[] { "ID_ENGLISH",
                                                                                    "ID_FRENCH",
                                                                                    "ID_SPANISH",
                                                                                    "ID_PORTUGUESE",
                                                                                    "ID_BAHASA",
                                                                                    "ID_HEBREW",
                                                                                    "ID_RUSSIAN",
                                                                                    "ID_CHINESETRADITIONAL",
                                                                                    "ID_ARABIC",
                                                                                    "ID_ENGLISH_AU",
                                                                                    "ID_SPANISH_AR",
                                                                                    "ID_SPANISH_CL",
                                                                                    "ID_SPANISH_CO"
        };

        /// <summary>
        /// Two entries: exit on successful acknowledgement at 0, always at 1.
        /// </summary>
        public static string[] RadioErgDispAdvanceStatusAutoExit_42158LovStrs = new string[] { AcgResources.ID_ONSUCCESSFULACK,
                                                                                    AcgResources.ID_ALWAYS};

        /// <summary>
        /// Position 0 is disabled, which ConChannelColorBacklightApplicable treats as zero.
        /// Positions 1 and 2 are the entries that ConChannelColorBacklightIndexValid refuses while
        /// the dual-radio selection is nonzero.
        /// </summary>
        public static string[] RadioErgDispAdvanceChannelColorBacklight_43747LovStrs = new string[] { AcgResources.ID_DISABLED,
                                                                                    AcgResources.ID_USEACCESSORYKEYPADBACKLIGHT,
                                                                                    AcgResources.ID_EXPANDEDCOLOROPTIONS
        };

        /// <summary>
        /// Position 0 is disabled, matching ConIdDispIsEnabled, which treats a value of 0 as off.
        /// </summary>
        public static string[] DispMenuIDDisplayPTTIDDisplay_A8221LovStrs = new string[] { AcgResources.ID_DISABLED,
                                                                                    AcgResources.ID_DISPATCH,
                                                                                    AcgResources.ID_DISPATCHANDSCAN
        };
        /// <summary>
        /// One value per PTT ID display string, in the same order; 2 does not appear, so the third
        /// string goes with value 3.
        /// </summary>
        public static int[] indexDispMenuIDDisplayPTTIDDisplay_A8221LovStrs = new int[] { 0, 1, 3};
        /// <summary>
        /// Resource key names for the PTT ID display strings, in the same order as the localized
        /// list.
        /// </summary>
        public static string[] idDispMenuIDDisplayPTTIDDisplay_A8221LovStrs = new string[] { "ID_DISABLED",
                                                                                    "ID_DISPATCH",
                                                                                    "ID_DISPATCHANDSCAN"
        };
        /// <summary>
        /// A single entry, so the encoding list offers only UCS2.
        /// </summary>
        public static string[] DispMenuLabtoolCharacterEncodingType_A21738LovStrs = new string[] {
                                                                                    AcgResources.ID_UCS2
        };
        /// <summary>
        /// Values 0 to 12, one per language string, so each value equals its position.
        /// </summary>
        public static int[] indexDispMenuAdvancedLanguageSelection_A8386LovStrs = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 };

    }
}
