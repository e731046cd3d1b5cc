/*
 * Holds fixed option lists for switch and button feature settings as public static arrays, most of
 * them grouped in threes. Each three has a display array whose entries are read from AcgResources,
 * an int array, and a string array that names the AcgResources member behind each entry. Within a
 * three the arrays run in the same order and have the same length, so one position picks out one
 * option in all of them. The two quantity lists hold only the counts "0" to "5" as text and have
 * no number or name arrays beside them. Static field initializers set all values when the class is
 * first used, and nothing in the class changes them afterward.
 */
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.Switches
{
    /// <summary>
    /// The class has no methods, constructors or instance state. Every member is a public static
    /// array field that is not readonly, so each array instance is shared by all callers, and an
    /// element written by one caller is seen by every other. Many lists here have identical
    /// contents, but each initializer creates its own array. Changing one list therefore leaves its
    /// twins as they were, and they stay equal only if every copy is edited the same way.
    /// </summary>
    public static class LOVs
    {
        //Programmable Top Button 2-Position   [Control Options] [Rotary Control Functions] [Switch/General/Rotary Control] [A8984]
        public static string[] SwitchGeneralRotaryControl_A8984LovStrs =
    {
            AcgResources.ID_CHANNELSUBSELECT,
            AcgResources.ID_ZONESYSSELECT,
            AcgResources.ID_BLANK
        };
        /// <summary>
        /// Numbers paired by position with the three display entries above: position 0 is 29 with
        /// ID_CHANNELSUBSELECT, 1 is 30 with ID_ZONESYSSELECT, and 2 is 38 with ID_BLANK. Other
        /// lists in this class pair the same 29 and 30 with ID_CHANNELSELECT and ID_ZONESELECT. A
        /// number is tied to a name only inside one list, so turning a number back into a name has
        /// to use this list's own name array.
        /// </summary>
        public static int[] indexSwitchGeneralRotaryControl_A8984LovStrs =
    {
            29,
            30,
            38
        };
        /// <summary>
        /// Each entry is the name, as text and letter for letter, of the AcgResources member at the
        /// same position of the display array. For example, position 1 holds "ID_ZONESYSSELECT",
        /// which matches AcgResources.ID_ZONESYSSELECT and the number 30. Only order ties the three
        /// arrays together, so adding, removing or reordering an option means editing all three at
        /// the same position.
        /// </summary>
        public static string[] idSwitchGeneralRotaryControl_A8984LovStrs =
    {
            "ID_CHANNELSUBSELECT",
            "ID_ZONESYSSELECT",
            "ID_BLANK"
        };
        //Programmable top button 3-position BCO   [2-Position Top Button] [Switch/Rotary Control Button BCO] [A22906]
        public static string[] SwitchRotaryControlButtonBCO_A22906LovStrs =
    {
            AcgResources.ID_ROTARYCONTROL
        };
        /// <summary>
        /// This list has a single entry: position 0 pairs AcgResources.ID_ROTARYCONTROL with the
        /// number 4. Any position other than 0 is out of range, and indexing with it throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static int[] indexSwitchRotaryControlButtonBCO_A22906LovStrs =
    {
            4
        };
        /// <summary>
        /// Text name for the single entry above. Its length of one has to stay equal to the length
        /// of this list's display and number arrays.
        /// </summary>
        public static string[] idSwitchRotaryControlButtonBCO_A22906LovStrs =
    {
            "ID_ROTARYCONTROL"
        };
        //Switch Conventional Switches Position 1   [Conventional Switches] [Three-Position Mechanical Switch Option] [Three-Position Switch Option] [Switch/Conventional/Switches/Position 1] [A7734]
        public static string[] SwitchConventionalSwitchesPosition1_A7734LovStrs =
    {
            AcgResources.ID_BLANK,
            AcgResources.ID_CALLALERT,
            AcgResources.ID_CHANNELANNOUNCEMENT,
            AcgResources.ID_CHANNELSELECT,
            AcgResources.ID_CLEARTXSELECT,
            AcgResources.ID_HUBSWITCH,
            AcgResources.ID_HAZARDZONEMODE_ON,
            AcgResources.ID_IGNITIONONLYPOWERUP,
            AcgResources.ID_KEYPADCONTROLSLOCK,
            AcgResources.ID_MUTE,
            AcgResources.ID_NOAUDIO,
            AcgResources.ID_NOOPSEL,
            AcgResources.ID_PLDISABLE,
            AcgResources.ID_PTTTXINHIBIT,
            AcgResources.ID_REQUIRED,
            AcgResources.ID_SCAN_1,
            AcgResources.ID_SCANLISTPRGM,
            AcgResources.ID_SECURETXSELECT,
            AcgResources.ID_SELECTCALL,
            AcgResources.ID_SOFTPOWEROFF,
            AcgResources.ID_TALKAROUNDDIRECT,
            AcgResources.ID_TXINHIBIT,
            AcgResources.ID_TXINHIBITDISABLED,
            AcgResources.ID_TXLOWPOWER,
            AcgResources.ID_UNPROGRAMMED,
            AcgResources.ID_ZONESELECT
    };
        /// <summary>
        /// Twenty-six numbers, one for each option in the display array above. Position 6 holds 274
        /// for ID_HAZARDZONEMODE_ON. The Position 2 list has 275 at that spot for
        /// ID_HAZARDZONEMODE_OFF, and the Position 3 to 5 lists leave out the hazard option, so
        /// every later option sits one position lower in them. The numbers are not sorted and each
        /// occurs once in this list, so a search by number needs a full scan and finds at most one
        /// position.
        /// </summary>
        public static int[] indexSwitchConventionalSwitchesPosition1_A7734LovStrs =
    {
            38,
            37,
            150,
            29,
            194,
            72,
            274,
            129,
            61,
            28,
            69,
            68,
            39,
            71,
            104,
            33,
            46,
            81,
            36,
            45,
            26,
            27,
            195,
            42,
            35,
            30
    };
        /// <summary>
        /// Name text for each position. For example, position 9 is "ID_MUTE", which pairs with 28
        /// in the number array and with AcgResources.ID_MUTE in the display array. The display
        /// array and this array refer to the same members, so a mismatch between them at any
        /// position would pair a display value with the wrong name.
        /// </summary>
        public static string[] idSwitchConventionalSwitchesPosition1_A7734LovStrs =
    {
            "ID_BLANK",
            "ID_CALLALERT",
            "ID_CHANNELANNOUNCEMENT",
            "ID_CHANNELSELECT",
            "ID_CLEARTXSELECT",
            "ID_HUBSWITCH",
            "ID_HAZARDZONEMODE_ON",
            "ID_IGNITIONONLYPOWERUP",
            "ID_KEYPADCONTROLSLOCK",
            "ID_MUTE",
            "ID_NOAUDIO",
            "ID_NOOPSEL",
            "ID_PLDISABLE",
            "ID_PTTTXINHIBIT",
            "ID_REQUIRED",
            "ID_SCAN_1",
            "ID_SCANLISTPRGM",
            "ID_SECURETXSELECT",
            "ID_SELECTCALL",
            "ID_SOFTPOWEROFF",
            "ID_TALKAROUNDDIRECT",
            "ID_TXINHIBIT",
            "ID_TXINHIBITDISABLED",
            "ID_TXLOWPOWER",
            "ID_UNPROGRAMMED",
            "ID_ZONESELECT"
    };
        //Switch Conventional Switches Position 2   [Conventional Switches] [Three-Position Mechanical Switch Option] [Three-Position Switch Option] [Switch/Conventional/Switches/Position 2] [A7735]
        public static string[] SwitchConventionalSwitchesPosition2_A7735LovStrs =
    {
            AcgResources.ID_BLANK,
            AcgResources.ID_CALLALERT,
            AcgResources.ID_CHANNELANNOUNCEMENT,
            AcgResources.ID_CHANNELSELECT,
            AcgResources.ID_CLEARTXSELECT,
            AcgResources.ID_HUBSWITCH,
            AcgResources.ID_HAZARDZONEMODE_OFF,
            AcgResources.ID_IGNITIONONLYPOWERUP,
            AcgResources.ID_KEYPADCONTROLSLOCK,
            AcgResources.ID_MUTE,
            AcgResources.ID_NOAUDIO,
            AcgResources.ID_NOOPSEL,
            AcgResources.ID_PLDISABLE,
            AcgResources.ID_PTTTXINHIBIT,
            AcgResources.ID_REQUIRED,
            AcgResources.ID_SCAN_1,
            AcgResources.ID_SCANLISTPRGM,
            AcgResources.ID_SECURETXSELECT,
            AcgResources.ID_SELECTCALL,
            AcgResources.ID_SOFTPOWEROFF,
            AcgResources.ID_TALKAROUNDDIRECT,
            AcgResources.ID_TXINHIBIT,
            AcgResources.ID_TXINHIBITDISABLED,
            AcgResources.ID_TXLOWPOWER,
            AcgResources.ID_UNPROGRAMMED,
            AcgResources.ID_ZONESELECT
    };
        /// <summary>
        /// These numbers equal those of the Position 1 list except at position 6, which holds 275
        /// instead of 274 to match ID_HAZARDZONEMODE_OFF. Trace: scanning this list for 275 gives
        /// position 6 and the name "ID_HAZARDZONEMODE_OFF". Scanning the Position 1 list for 275
        /// finds nothing, because that list holds 274 at the same spot.
        /// </summary>
        public static int[] indexSwitchConventionalSwitchesPosition2_A7735LovStrs =
    {
            38,
            37,
            150,
            29,
            194,
            72,
            275,
            129,
            61,
            28,
            69,
            68,
            39,
            71,
            104,
            33,
            46,
            81,
            36,
            45,
            26,
            27,
            195,
            42,
            35,
            30
    };
        /// <summary>
        /// Position 6 holds "ID_HAZARDZONEMODE_OFF", the only name that differs from the Position 1
        /// list. The other 25 names, and their order, are the same in both lists.
        /// </summary>
        public static string[] idSwitchConventionalSwitchesPosition2_A7735LovStrs =
    {
            "ID_BLANK",
            "ID_CALLALERT",
            "ID_CHANNELANNOUNCEMENT",
            "ID_CHANNELSELECT",
            "ID_CLEARTXSELECT",
            "ID_HUBSWITCH",
            "ID_HAZARDZONEMODE_OFF",
            "ID_IGNITIONONLYPOWERUP",
            "ID_KEYPADCONTROLSLOCK",
            "ID_MUTE",
            "ID_NOAUDIO",
            "ID_NOOPSEL",
            "ID_PLDISABLE",
            "ID_PTTTXINHIBIT",
            "ID_REQUIRED",
            "ID_SCAN_1",
            "ID_SCANLISTPRGM",
            "ID_SECURETXSELECT",
            "ID_SELECTCALL",
            "ID_SOFTPOWEROFF",
            "ID_TALKAROUNDDIRECT",
            "ID_TXINHIBIT",
            "ID_TXINHIBITDISABLED",
            "ID_TXLOWPOWER",
            "ID_UNPROGRAMMED",
            "ID_ZONESELECT"
    };
        //Switch Conventional Switches Position 3   [Conventional Switches] [Three-Position Mechanical Switch Option] [Three-Position Switch Option] [Switch/Conventional/Switches/Position 3] [A7737]
        public static string[] SwitchConventionalSwitchesPosition3_A7737LovStrs =
    {
            AcgResources.ID_BLANK,
            AcgResources.ID_CALLALERT,
            AcgResources.ID_CHANNELANNOUNCEMENT,
            AcgResources.ID_CHANNELSELECT,
            AcgResources.ID_CLEARTXSELECT,
            AcgResources.ID_HUBSWITCH,
            AcgResources.ID_IGNITIONONLYPOWERUP,
            AcgResources.ID_KEYPADCONTROLSLOCK,
            AcgResources.ID_MUTE,
            AcgResources.ID_NOAUDIO,
            AcgResources.ID_NOOPSEL,
            AcgResources.ID_PLDISABLE,
            AcgResources.ID_PTTTXINHIBIT,
            AcgResources.ID_REQUIRED,
            AcgResources.ID_SCAN_1,
            AcgResources.ID_SCANLISTPRGM,
            AcgResources.ID_SECURETXSELECT,
            AcgResources.ID_SELECTCALL,
            AcgResources.ID_SOFTPOWEROFF,
            AcgResources.ID_TALKAROUNDDIRECT,
            AcgResources.ID_TXINHIBIT,
            AcgResources.ID_TXINHIBITDISABLED,
            AcgResources.ID_TXLOWPOWER,
            AcgResources.ID_UNPROGRAMMED,
            AcgResources.ID_ZONESELECT
    };
        /// <summary>
        /// This list has twenty-five numbers because it has no hazard option. From position 6 on,
        /// each number sits one place earlier than in the Position 1 and 2 lists. Here position 6
        /// is 129 for ID_IGNITIONONLYPOWERUP, while in Position 1 it is 274, and ID_ZONESELECT with
        /// 30 sits at position 24 rather than 25. A stored position therefore cannot be carried
        /// unchanged from one of those lists into this one.
        /// </summary>
        public static int[] indexSwitchConventionalSwitchesPosition3_A7737LovStrs =
    {
            38,
            37,
            150,
            29,
            194,
            72,
            129,
            61,
            28,
            69,
            68,
            39,
            71,
            104,
            33,
            46,
            81,
            36,
            45,
            26,
            27,
            195,
            42,
            35,
            30
    };
        /// <summary>
        /// Names for the 25 options. Here "ID_MUTE" is at position 8, against position 9 in the
        /// Position 1 and 2 lists, which matches the shift in the number array.
        /// </summary>
        public static string[] idSwitchConventionalSwitchesPosition3_A7737LovStrs =
    {
            "ID_BLANK",
            "ID_CALLALERT",
            "ID_CHANNELANNOUNCEMENT",
            "ID_CHANNELSELECT",
            "ID_CLEARTXSELECT",
            "ID_HUBSWITCH",
            "ID_IGNITIONONLYPOWERUP",
            "ID_KEYPADCONTROLSLOCK",
            "ID_MUTE",
            "ID_NOAUDIO",
            "ID_NOOPSEL",
            "ID_PLDISABLE",
            "ID_PTTTXINHIBIT",
            "ID_REQUIRED",
            "ID_SCAN_1",
            "ID_SCANLISTPRGM",
            "ID_SECURETXSELECT",
            "ID_SELECTCALL",
            "ID_SOFTPOWEROFF",
            "ID_TALKAROUNDDIRECT",
            "ID_TXINHIBIT",
            "ID_TXINHIBITDISABLED",
            "ID_TXLOWPOWER",
            "ID_UNPROGRAMMED",
            "ID_ZONESELECT"
    };
        //Switch Conventional Switches Position 4   [Conventional Switches] [Three-Position Mechanical Switch Option] [Three-Position Switch Option] [Switch/Conventional/Switches/Position 4] [A21530]
        public static string[] SwitchConventionalSwitchesPosition4_A21530LovStrs =
    {
            AcgResources.ID_BLANK,
            AcgResources.ID_CALLALERT,
            AcgResources.ID_CHANNELANNOUNCEMENT,
            AcgResources.ID_CHANNELSELECT,
            AcgResources.ID_CLEARTXSELECT,
            AcgResources.ID_HUBSWITCH,
            AcgResources.ID_IGNITIONONLYPOWERUP,
            AcgResources.ID_KEYPADCONTROLSLOCK,
            AcgResources.ID_MUTE,
            AcgResources.ID_NOAUDIO,
            AcgResources.ID_NOOPSEL,
            AcgResources.ID_PLDISABLE,
            AcgResources.ID_PTTTXINHIBIT,
            AcgResources.ID_REQUIRED,
            AcgResources.ID_SCAN_1,
            AcgResources.ID_SCANLISTPRGM,
            AcgResources.ID_SECURETXSELECT,
            AcgResources.ID_SELECTCALL,
            AcgResources.ID_SOFTPOWEROFF,
            AcgResources.ID_TALKAROUNDDIRECT,
            AcgResources.ID_TXINHIBIT,
            AcgResources.ID_TXINHIBITDISABLED,
            AcgResources.ID_TXLOWPOWER,
            AcgResources.ID_UNPROGRAMMED,
            AcgResources.ID_ZONESELECT
    };
        /// <summary>
        /// Holds the same 25 numbers, in the same order, as the Position 3 list, but in its own
        /// array. Trace: position 13 gives 104, the number paired with ID_REQUIRED. Position 0
        /// gives 38 for ID_BLANK, the number ID_BLANK carries in every list that contains it.
        /// </summary>
        public static int[] indexSwitchConventionalSwitchesPosition4_A21530LovStrs =
    {
            38,
            37,
            150,
            29,
            194,
            72,
            129,
            61,
            28,
            69,
            68,
            39,
            71,
            104,
            33,
            46,
            81,
            36,
            45,
            26,
            27,
            195,
            42,
            35,
            30
    };
        /// <summary>
        /// These names match the Position 4 display array entry by entry. Position 24, the last, is
        /// "ID_ZONESELECT", so valid positions for this list run from 0 to 24.
        /// </summary>
        public static string[] idSwitchConventionalSwitchesPosition4_A21530LovStrs =
    {
            "ID_BLANK",
            "ID_CALLALERT",
            "ID_CHANNELANNOUNCEMENT",
            "ID_CHANNELSELECT",
            "ID_CLEARTXSELECT",
            "ID_HUBSWITCH",
            "ID_IGNITIONONLYPOWERUP",
            "ID_KEYPADCONTROLSLOCK",
            "ID_MUTE",
            "ID_NOAUDIO",
            "ID_NOOPSEL",
            "ID_PLDISABLE",
            "ID_PTTTXINHIBIT",
            "ID_REQUIRED",
            "ID_SCAN_1",
            "ID_SCANLISTPRGM",
            "ID_SECURETXSELECT",
            "ID_SELECTCALL",
            "ID_SOFTPOWEROFF",
            "ID_TALKAROUNDDIRECT",
            "ID_TXINHIBIT",
            "ID_TXINHIBITDISABLED",
            "ID_TXLOWPOWER",
            "ID_UNPROGRAMMED",
            "ID_ZONESELECT"
    };
        //Switch Conventional Switches Position 5   [Conventional Switches] [Three-Position Mechanical Switch Option] [Three-Position Switch Option] [Switch/Conventional/Switches/Position 5] [A21531]
        public static string[] SwitchConventionalSwitchesPosition5_A21531LovStrs =
    {
            AcgResources.ID_BLANK,
            AcgResources.ID_CALLALERT,
            AcgResources.ID_CHANNELANNOUNCEMENT,
            AcgResources.ID_CHANNELSELECT,
            AcgResources.ID_CLEARTXSELECT,
            AcgResources.ID_HUBSWITCH,
            AcgResources.ID_IGNITIONONLYPOWERUP,
            AcgResources.ID_KEYPADCONTROLSLOCK,
            AcgResources.ID_MUTE,
            AcgResources.ID_NOAUDIO,
            AcgResources.ID_NOOPSEL,
            AcgResources.ID_PLDISABLE,
            AcgResources.ID_PTTTXINHIBIT,
            AcgResources.ID_REQUIRED,
            AcgResources.ID_SCAN_1,
            AcgResources.ID_SCANLISTPRGM,
            AcgResources.ID_SECURETXSELECT,
            AcgResources.ID_SELECTCALL,
            AcgResources.ID_SOFTPOWEROFF,
            AcgResources.ID_TALKAROUNDDIRECT,
            AcgResources.ID_TXINHIBIT,
            AcgResources.ID_TXINHIBITDISABLED,
            AcgResources.ID_TXLOWPOWER,
            AcgResources.ID_UNPROGRAMMED,
            AcgResources.ID_ZONESELECT
    };
        /// <summary>
        /// Numbers for Position 5, equal to those for Positions 3 and 4. Trace: position 21 gives
        /// 195 for ID_TXINHIBITDISABLED, while position 20 gives 27 for ID_TXINHIBIT. Neighboring
        /// options can carry numbers far apart, so no number can be worked out from its position;
        /// it can only be read from this array.
        /// </summary>
        public static int[] indexSwitchConventionalSwitchesPosition5_A21531LovStrs =
    {
            38,
            37,
            150,
            29,
            194,
            72,
            129,
            61,
            28,
            69,
            68,
            39,
            71,
            104,
            33,
            46,
            81,
            36,
            45,
            26,
            27,
            195,
            42,
            35,
            30
    };
        /// <summary>
        /// Name text for Position 5. The 25 entries have to keep the order of this list's display
        /// array, because the shared position is the only link between them.
        /// </summary>
        public static string[] idSwitchConventionalSwitchesPosition5_A21531LovStrs =
    {
            "ID_BLANK",
            "ID_CALLALERT",
            "ID_CHANNELANNOUNCEMENT",
            "ID_CHANNELSELECT",
            "ID_CLEARTXSELECT",
            "ID_HUBSWITCH",
            "ID_IGNITIONONLYPOWERUP",
            "ID_KEYPADCONTROLSLOCK",
            "ID_MUTE",
            "ID_NOAUDIO",
            "ID_NOOPSEL",
            "ID_PLDISABLE",
            "ID_PTTTXINHIBIT",
            "ID_REQUIRED",
            "ID_SCAN_1",
            "ID_SCANLISTPRGM",
            "ID_SECURETXSELECT",
            "ID_SELECTCALL",
            "ID_SOFTPOWEROFF",
            "ID_TALKAROUNDDIRECT",
            "ID_TXINHIBIT",
            "ID_TXINHIBITDISABLED",
            "ID_TXLOWPOWER",
            "ID_UNPROGRAMMED",
            "ID_ZONESELECT"
    };
        //Switch Trunking Switches Position 1   [Trunking Swtich Option] [Three-Position Mechanical Switch Option] [Three-Position Swtich Option] [Switch/Trunking/Switches/Position 1] [A9466]
        public static string[] SwitchTrunkingSwitchesPosition1_A9466LovStrs =
    {
            AcgResources.ID_BLANK,
            AcgResources.ID_CALLALERT,
            AcgResources.ID_CHANNELANNOUNCEMENT,
            AcgResources.ID_CHANNELSELECT,
            AcgResources.ID_CLEARTXSELECT,
            AcgResources.ID_HUBSWITCH,
            AcgResources.ID_HAZARDZONEMODE_ON,
            AcgResources.ID_IGNITIONONLYPOWERUP,
            AcgResources.ID_KEYPADCONTROLSLOCK,
            AcgResources.ID_MUTE,
            AcgResources.ID_NOAUDIO,
            AcgResources.ID_NOOPSEL,
            AcgResources.ID_PLDISABLE,
            AcgResources.ID_PTTTXINHIBIT,
            AcgResources.ID_REQUIRED,
            AcgResources.ID_SCAN_1,
            AcgResources.ID_SCANLISTPRGM,
            AcgResources.ID_SECURETXSELECT,
            AcgResources.ID_SELECTCALL,
            AcgResources.ID_SOFTPOWEROFF,
            AcgResources.ID_TALKAROUNDDIRECT,
            AcgResources.ID_TXINHIBIT,
            AcgResources.ID_TXINHIBITDISABLED,
            AcgResources.ID_TXLOWPOWER,
            AcgResources.ID_UNPROGRAMMED,
            AcgResources.ID_ZONESELECT
    };
        /// <summary>
        /// Numbers for trunking Position 1: the same 26 values, in the same order, as the
        /// conventional Position 1 list. Trace: position 2 gives 150 with ID_CHANNELANNOUNCEMENT,
        /// and position 4 gives 194 with ID_CLEARTXSELECT. Because this is a separate array,
        /// changing it does not affect the conventional list.
        /// </summary>
        public static int[] indexSwitchTrunkingSwitchesPosition1_A9466LovStrs =
    {
            38,
            37,
            150,
            29,
            194,
            72,
            274,
            129,
            61,
            28,
            69,
            68,
            39,
            71,
            104,
            33,
            46,
            81,
            36,
            45,
            26,
            27,
            195,
            42,
            35,
            30
    };
        /// <summary>
        /// Names for trunking Position 1. Like the conventional list, it has "ID_HAZARDZONEMODE_ON"
        /// at position 6, for 26 entries in all.
        /// </summary>
        public static string[] idSwitchTrunkingSwitchesPosition1_A9466LovStrs =
    {
            "ID_BLANK",
            "ID_CALLALERT",
            "ID_CHANNELANNOUNCEMENT",
            "ID_CHANNELSELECT",
            "ID_CLEARTXSELECT",
            "ID_HUBSWITCH",
            "ID_HAZARDZONEMODE_ON",
            "ID_IGNITIONONLYPOWERUP",
            "ID_KEYPADCONTROLSLOCK",
            "ID_MUTE",
            "ID_NOAUDIO",
            "ID_NOOPSEL",
            "ID_PLDISABLE",
            "ID_PTTTXINHIBIT",
            "ID_REQUIRED",
            "ID_SCAN_1",
            "ID_SCANLISTPRGM",
            "ID_SECURETXSELECT",
            "ID_SELECTCALL",
            "ID_SOFTPOWEROFF",
            "ID_TALKAROUNDDIRECT",
            "ID_TXINHIBIT",
            "ID_TXINHIBITDISABLED",
            "ID_TXLOWPOWER",
            "ID_UNPROGRAMMED",
            "ID_ZONESELECT"
    };
        //Switch Trunking Switches Position 2   [Trunking Swtich Option] [Three-Position Mechanical Switch Option] [Three-Position Swtich Option] [Switch/Trunking/Switches/Position 2] [A9467]
        public static string[] SwitchTrunkingSwitchesPosition2_A9467LovStrs =
    {
            AcgResources.ID_BLANK,
            AcgResources.ID_CALLALERT,
            AcgResources.ID_CHANNELANNOUNCEMENT,
            AcgResources.ID_CHANNELSELECT,
            AcgResources.ID_CLEARTXSELECT,
            AcgResources.ID_HUBSWITCH,
            AcgResources.ID_HAZARDZONEMODE_OFF,
            AcgResources.ID_IGNITIONONLYPOWERUP,
            AcgResources.ID_KEYPADCONTROLSLOCK,
            AcgResources.ID_MUTE,
            AcgResources.ID_NOAUDIO,
            AcgResources.ID_NOOPSEL,
            AcgResources.ID_PLDISABLE,
            AcgResources.ID_PTTTXINHIBIT,
            AcgResources.ID_REQUIRED,
            AcgResources.ID_SCAN_1,
            AcgResources.ID_SCANLISTPRGM,
            AcgResources.ID_SECURETXSELECT,
            AcgResources.ID_SELECTCALL,
            AcgResources.ID_SOFTPOWEROFF,
            AcgResources.ID_TALKAROUNDDIRECT,
            AcgResources.ID_TXINHIBIT,
            AcgResources.ID_TXINHIBITDISABLED,
            AcgResources.ID_TXLOWPOWER,
            AcgResources.ID_UNPROGRAMMED,
            AcgResources.ID_ZONESELECT
    };
        /// <summary>
        /// Numbers for trunking Position 2. Position 6 holds 275 for the hazard-off option, and
        /// every other position matches trunking Position 1. Trace: position 17 gives 81 for
        /// ID_SECURETXSELECT in both lists.
        /// </summary>
        public static int[] indexSwitchTrunkingSwitchesPosition2_A9467LovStrs =
    {
            38,
            37,
            150,
            29,
            194,
            72,
            275,
            129,
            61,
            28,
            69,
            68,
            39,
            71,
            104,
            33,
            46,
            81,
            36,
            45,
            26,
            27,
            195,
            42,
            35,
            30
    };
        /// <summary>
        /// Names for trunking Position 2, with "ID_HAZARDZONEMODE_OFF" at position 6. The list has
        /// 26 entries to match its number and display arrays.
        /// </summary>
        public static string[] idSwitchTrunkingSwitchesPosition2_A9467LovStrs =
    {
            "ID_BLANK",
            "ID_CALLALERT",
            "ID_CHANNELANNOUNCEMENT",
            "ID_CHANNELSELECT",
            "ID_CLEARTXSELECT",
            "ID_HUBSWITCH",
            "ID_HAZARDZONEMODE_OFF",
            "ID_IGNITIONONLYPOWERUP",
            "ID_KEYPADCONTROLSLOCK",
            "ID_MUTE",
            "ID_NOAUDIO",
            "ID_NOOPSEL",
            "ID_PLDISABLE",
            "ID_PTTTXINHIBIT",
            "ID_REQUIRED",
            "ID_SCAN_1",
            "ID_SCANLISTPRGM",
            "ID_SECURETXSELECT",
            "ID_SELECTCALL",
            "ID_SOFTPOWEROFF",
            "ID_TALKAROUNDDIRECT",
            "ID_TXINHIBIT",
            "ID_TXINHIBITDISABLED",
            "ID_TXLOWPOWER",
            "ID_UNPROGRAMMED",
            "ID_ZONESELECT"
    };
        //Switch Trunking Switches Position 3   [Trunking Swtich Option] [Three-Position Mechanical Switch Option] [Three-Position Swtich Option] [Switch/Trunking/Switches/Position 3] [A9468]
        public static string[] SwitchTrunkingSwitchesPosition3_A9468LovStrs =
    {
            AcgResources.ID_BLANK,
            AcgResources.ID_CALLALERT,
            AcgResources.ID_CHANNELANNOUNCEMENT,
            AcgResources.ID_CHANNELSELECT,
            AcgResources.ID_CLEARTXSELECT,
            AcgResources.ID_HUBSWITCH,
            AcgResources.ID_IGNITIONONLYPOWERUP,
            AcgResources.ID_KEYPADCONTROLSLOCK,
            AcgResources.ID_MUTE,
            AcgResources.ID_NOAUDIO,
            AcgResources.ID_NOOPSEL,
            AcgResources.ID_PLDISABLE,
            AcgResources.ID_PTTTXINHIBIT,
            AcgResources.ID_REQUIRED,
            AcgResources.ID_SCAN_1,
            AcgResources.ID_SCANLISTPRGM,
            AcgResources.ID_SECURETXSELECT,
            AcgResources.ID_SELECTCALL,
            AcgResources.ID_SOFTPOWEROFF,
            AcgResources.ID_TALKAROUNDDIRECT,
            AcgResources.ID_TXINHIBIT,
            AcgResources.ID_TXINHIBITDISABLED,
            AcgResources.ID_TXLOWPOWER,
            AcgResources.ID_UNPROGRAMMED,
            AcgResources.ID_ZONESELECT
    };
        /// <summary>
        /// Numbers for trunking Position 3; there are 25 because no hazard option is listed. Trace:
        /// position 15 gives 46 for ID_SCANLISTPRGM here. In the 26-entry trunking Position 1 list,
        /// position 15 gives 33 for ID_SCAN_1, which shows the one-place shift.
        /// </summary>
        public static int[] indexSwitchTrunkingSwitchesPosition3_A9468LovStrs =
    {
            38,
            37,
            150,
            29,
            194,
            72,
            129,
            61,
            28,
            69,
            68,
            39,
            71,
            104,
            33,
            46,
            81,
            36,
            45,
            26,
            27,
            195,
            42,
            35,
            30
    };
        /// <summary>
        /// Names for trunking Position 3. They equal the conventional Position 3 names entry for
        /// entry, but they live in a separate array.
        /// </summary>
        public static string[] idSwitchTrunkingSwitchesPosition3_A9468LovStrs =
    {
            "ID_BLANK",
            "ID_CALLALERT",
            "ID_CHANNELANNOUNCEMENT",
            "ID_CHANNELSELECT",
            "ID_CLEARTXSELECT",
            "ID_HUBSWITCH",
            "ID_IGNITIONONLYPOWERUP",
            "ID_KEYPADCONTROLSLOCK",
            "ID_MUTE",
            "ID_NOAUDIO",
            "ID_NOOPSEL",
            "ID_PLDISABLE",
            "ID_PTTTXINHIBIT",
            "ID_REQUIRED",
            "ID_SCAN_1",
            "ID_SCANLISTPRGM",
            "ID_SECURETXSELECT",
            "ID_SELECTCALL",
            "ID_SOFTPOWEROFF",
            "ID_TALKAROUNDDIRECT",
            "ID_TXINHIBIT",
            "ID_TXINHIBITDISABLED",
            "ID_TXLOWPOWER",
            "ID_UNPROGRAMMED",
            "ID_ZONESELECT"
    };
        //Switch Trunking Switches Position 4   [Trunking Swtich Option] [Three-Position Mechanical Switch Option] [Three-Position Swtich Option] [Switch/Trunking/Switches/Position 4] [A21534]
        public static string[] SwitchTrunkingSwitchesPosition4_A21534LovStrs =
    {
            AcgResources.ID_BLANK,
            AcgResources.ID_CALLALERT,
            AcgResources.ID_CHANNELANNOUNCEMENT,
            AcgResources.ID_CHANNELSELECT,
            AcgResources.ID_CLEARTXSELECT,
            AcgResources.ID_HUBSWITCH,
            AcgResources.ID_IGNITIONONLYPOWERUP,
            AcgResources.ID_KEYPADCONTROLSLOCK,
            AcgResources.ID_MUTE,
            AcgResources.ID_NOAUDIO,
            AcgResources.ID_NOOPSEL,
            AcgResources.ID_PLDISABLE,
            AcgResources.ID_PTTTXINHIBIT,
            AcgResources.ID_REQUIRED,
            AcgResources.ID_SCAN_1,
            AcgResources.ID_SCANLISTPRGM,
            AcgResources.ID_SECURETXSELECT,
            AcgResources.ID_SELECTCALL,
            AcgResources.ID_SOFTPOWEROFF,
            AcgResources.ID_TALKAROUNDDIRECT,
            AcgResources.ID_TXINHIBIT,
            AcgResources.ID_TXINHIBITDISABLED,
            AcgResources.ID_TXLOWPOWER,
            AcgResources.ID_UNPROGRAMMED,
            AcgResources.ID_ZONESELECT
    };
        /// <summary>
        /// Numbers for trunking Position 4, equal to trunking Position 3. Trace: position 18 gives
        /// 45 for ID_SOFTPOWEROFF, and position 19 gives 26 for ID_TALKAROUNDDIRECT.
        /// </summary>
        public static int[] indexSwitchTrunkingSwitchesPosition4_A21534LovStrs =
    {
            38,
            37,
            150,
            29,
            194,
            72,
            129,
            61,
            28,
            69,
            68,
            39,
            71,
            104,
            33,
            46,
            81,
            36,
            45,
            26,
            27,
            195,
            42,
            35,
            30
    };
        /// <summary>
        /// Names for trunking Position 4: 25 entries, ending with "ID_ZONESELECT" at position 24.
        /// </summary>
        public static string[] idSwitchTrunkingSwitchesPosition4_A21534LovStrs =
    {
            "ID_BLANK",
            "ID_CALLALERT",
            "ID_CHANNELANNOUNCEMENT",
            "ID_CHANNELSELECT",
            "ID_CLEARTXSELECT",
            "ID_HUBSWITCH",
            "ID_IGNITIONONLYPOWERUP",
            "ID_KEYPADCONTROLSLOCK",
            "ID_MUTE",
            "ID_NOAUDIO",
            "ID_NOOPSEL",
            "ID_PLDISABLE",
            "ID_PTTTXINHIBIT",
            "ID_REQUIRED",
            "ID_SCAN_1",
            "ID_SCANLISTPRGM",
            "ID_SECURETXSELECT",
            "ID_SELECTCALL",
            "ID_SOFTPOWEROFF",
            "ID_TALKAROUNDDIRECT",
            "ID_TXINHIBIT",
            "ID_TXINHIBITDISABLED",
            "ID_TXLOWPOWER",
            "ID_UNPROGRAMMED",
            "ID_ZONESELECT"
    };
        //Switch Trunking Switches Position 5   [Trunking Swtich Option] [Three-Position Mechanical Switch Option] [Three-Position Swtich Option] [Switch/Trunking/Switches/Position 5] [A21535]
        public static string[] SwitchTrunkingSwitchesPosition5_A21535LovStrs =
    {
            AcgResources.ID_BLANK,
            AcgResources.ID_CALLALERT,
            AcgResources.ID_CHANNELANNOUNCEMENT,
            AcgResources.ID_CHANNELSELECT,
            AcgResources.ID_CLEARTXSELECT,
            AcgResources.ID_HUBSWITCH,
            AcgResources.ID_IGNITIONONLYPOWERUP,
            AcgResources.ID_KEYPADCONTROLSLOCK,
            AcgResources.ID_MUTE,
            AcgResources.ID_NOAUDIO,
            AcgResources.ID_NOOPSEL,
            AcgResources.ID_PLDISABLE,
            AcgResources.ID_PTTTXINHIBIT,
            AcgResources.ID_REQUIRED,
            AcgResources.ID_SCAN_1,
            AcgResources.ID_SCANLISTPRGM,
            AcgResources.ID_SECURETXSELECT,
            AcgResources.ID_SELECTCALL,
            AcgResources.ID_SOFTPOWEROFF,
            AcgResources.ID_TALKAROUNDDIRECT,
            AcgResources.ID_TXINHIBIT,
            AcgResources.ID_TXINHIBITDISABLED,
            AcgResources.ID_TXLOWPOWER,
            AcgResources.ID_UNPROGRAMMED,
            AcgResources.ID_ZONESELECT
    };
        /// <summary>
        /// Numbers for trunking Position 5. Trace: position 22 gives 42 for ID_TXLOWPOWER, and
        /// position 23 gives 35 for ID_UNPROGRAMMED. Position 25 is out of range here, although it
        /// is valid in the 26-entry Position 1 and 2 lists.
        /// </summary>
        public static int[] indexSwitchTrunkingSwitchesPosition5_A21535LovStrs =
    {
            38,
            37,
            150,
            29,
            194,
            72,
            129,
            61,
            28,
            69,
            68,
            39,
            71,
            104,
            33,
            46,
            81,
            36,
            45,
            26,
            27,
            195,
            42,
            35,
            30
    };
        /// <summary>
        /// Names for trunking Position 5, in the same order as its display and number arrays.
        /// </summary>
        public static string[] idSwitchTrunkingSwitchesPosition5_A21535LovStrs =
    {
            "ID_BLANK",
            "ID_CALLALERT",
            "ID_CHANNELANNOUNCEMENT",
            "ID_CHANNELSELECT",
            "ID_CLEARTXSELECT",
            "ID_HUBSWITCH",
            "ID_IGNITIONONLYPOWERUP",
            "ID_KEYPADCONTROLSLOCK",
            "ID_MUTE",
            "ID_NOAUDIO",
            "ID_NOOPSEL",
            "ID_PLDISABLE",
            "ID_PTTTXINHIBIT",
            "ID_REQUIRED",
            "ID_SCAN_1",
            "ID_SCANLISTPRGM",
            "ID_SECURETXSELECT",
            "ID_SELECTCALL",
            "ID_SOFTPOWEROFF",
            "ID_TALKAROUNDDIRECT",
            "ID_TXINHIBIT",
            "ID_TXINHIBITDISABLED",
            "ID_TXLOWPOWER",
            "ID_UNPROGRAMMED",
            "ID_ZONESELECT"
    };
        #region [Conventional Switch Table] [Assigned Options] [Switch/Conventional/Rotary Table Positions] [A19654]
        /// <summary>
        /// Six count choices held as text, with no number or name arrays beside them. Position n
        /// holds the digits of n, so position 3 is "3" and the chosen position equals the count.
        /// The largest count, 5, matches the five conventional switch table position lists that
        /// follow, A19655 through A19717.
        /// </summary>
        public static string[] SwitchConventionalSwitchTablePositionsQuantity_A19654LovStrs =
    {
"0",
"1",
"2",
"3",
"4",
"5"
    };
        #endregion
        #region [Conventional Switch Table: Position 1] [Assigned Options] [Switch/Conventional/Rotary Position 1 Feature] [A19655]
        /// <summary>
        /// Display values read from AcgResources when the class initializes, so each entry is
        /// whatever string the property returned at that moment. A later change in what
        /// AcgResources returns does not reach this array. The entries and their order equal those
        /// of the Switches Position 1 list, including ID_HAZARDZONEMODE_ON at position 6.
        /// </summary>
        public static string[] SwitchConventionalSwitchTablePosition1Feature_A19655LovStrs =
    {
            AcgResources.ID_BLANK,
            AcgResources.ID_CALLALERT,
            AcgResources.ID_CHANNELANNOUNCEMENT,
            AcgResources.ID_CHANNELSELECT,
            AcgResources.ID_CLEARTXSELECT,
            AcgResources.ID_HUBSWITCH,
            AcgResources.ID_HAZARDZONEMODE_ON,
            AcgResources.ID_IGNITIONONLYPOWERUP,
            AcgResources.ID_KEYPADCONTROLSLOCK,
            AcgResources.ID_MUTE,
            AcgResources.ID_NOAUDIO,
            AcgResources.ID_NOOPSEL,
            AcgResources.ID_PLDISABLE,
            AcgResources.ID_PTTTXINHIBIT,
            AcgResources.ID_REQUIRED,
            AcgResources.ID_SCAN_1,
            AcgResources.ID_SCANLISTPRGM,
            AcgResources.ID_SECURETXSELECT,
            AcgResources.ID_SELECTCALL,
            AcgResources.ID_SOFTPOWEROFF,
            AcgResources.ID_TALKAROUNDDIRECT,
            AcgResources.ID_TXINHIBIT,
            AcgResources.ID_TXINHIBITDISABLED,
            AcgResources.ID_TXLOWPOWER,
            AcgResources.ID_UNPROGRAMMED,
            AcgResources.ID_ZONESELECT
    };
        /// <summary>
        /// Numbers for table Position 1, the same as the Switches Position 1 list. Trace: position
        /// 7 gives 129 for ID_IGNITIONONLYPOWERUP, and position 8 gives 61 for
        /// ID_KEYPADCONTROLSLOCK.
        /// </summary>
        public static int[] indexSwitchConventionalSwitchTablePosition1Feature_A19655LovStrs =
    {
            38,
            37,
            150,
            29,
            194,
            72,
            274,
            129,
            61,
            28,
            69,
            68,
            39,
            71,
            104,
            33,
            46,
            81,
            36,
            45,
            26,
            27,
            195,
            42,
            35,
            30
    };
        /// <summary>
        /// Names for table Position 1: 26 entries, kept in step position by position with the
        /// display and number arrays of this region.
        /// </summary>
        public static string[] idSwitchConventionalSwitchTablePosition1Feature_A19655LovStrs =
    {
            "ID_BLANK",
            "ID_CALLALERT",
            "ID_CHANNELANNOUNCEMENT",
            "ID_CHANNELSELECT",
            "ID_CLEARTXSELECT",
            "ID_HUBSWITCH",
            "ID_HAZARDZONEMODE_ON",
            "ID_IGNITIONONLYPOWERUP",
            "ID_KEYPADCONTROLSLOCK",
            "ID_MUTE",
            "ID_NOAUDIO",
            "ID_NOOPSEL",
            "ID_PLDISABLE",
            "ID_PTTTXINHIBIT",
            "ID_REQUIRED",
            "ID_SCAN_1",
            "ID_SCANLISTPRGM",
            "ID_SECURETXSELECT",
            "ID_SELECTCALL",
            "ID_SOFTPOWEROFF",
            "ID_TALKAROUNDDIRECT",
            "ID_TXINHIBIT",
            "ID_TXINHIBITDISABLED",
            "ID_TXLOWPOWER",
            "ID_UNPROGRAMMED",
            "ID_ZONESELECT"
    };
        #endregion
        #region [Conventional Switch Table: Position 2] [Assigned Options] [Switch/Conventional/Rotary Position 2 Feature] [A19656]
        /// <summary>
        /// Display values for table Position 2. The only entry that differs from table Position 1
        /// is AcgResources.ID_HAZARDZONEMODE_OFF at position 6.
        /// </summary>
        public static string[] SwitchConventionalSwitchTablePosition2Feature_A19656LovStrs =
    {
            AcgResources.ID_BLANK,
            AcgResources.ID_CALLALERT,
            AcgResources.ID_CHANNELANNOUNCEMENT,
            AcgResources.ID_CHANNELSELECT,
            AcgResources.ID_CLEARTXSELECT,
            AcgResources.ID_HUBSWITCH,
            AcgResources.ID_HAZARDZONEMODE_OFF,
            AcgResources.ID_IGNITIONONLYPOWERUP,
            AcgResources.ID_KEYPADCONTROLSLOCK,
            AcgResources.ID_MUTE,
            AcgResources.ID_NOAUDIO,
            AcgResources.ID_NOOPSEL,
            AcgResources.ID_PLDISABLE,
            AcgResources.ID_PTTTXINHIBIT,
            AcgResources.ID_REQUIRED,
            AcgResources.ID_SCAN_1,
            AcgResources.ID_SCANLISTPRGM,
            AcgResources.ID_SECURETXSELECT,
            AcgResources.ID_SELECTCALL,
            AcgResources.ID_SOFTPOWEROFF,
            AcgResources.ID_TALKAROUNDDIRECT,
            AcgResources.ID_TXINHIBIT,
            AcgResources.ID_TXINHIBITDISABLED,
            AcgResources.ID_TXLOWPOWER,
            AcgResources.ID_UNPROGRAMMED,
            AcgResources.ID_ZONESELECT
    };
        /// <summary>
        /// Numbers for table Position 2: 275 at position 6, and otherwise equal to table Position
        /// 1. Trace: position 11 gives 68 for ID_NOOPSEL, and position 12 gives 39 for
        /// ID_PLDISABLE.
        /// </summary>
        public static int[] indexSwitchConventionalSwitchTablePosition2Feature_A19656LovStrs =
    {
            38,
            37,
            150,
            29,
            194,
            72,
            275,
            129,
            61,
            28,
            69,
            68,
            39,
            71,
            104,
            33,
            46,
            81,
            36,
            45,
            26,
            27,
            195,
            42,
            35,
            30
    };
        /// <summary>
        /// Names for table Position 2: 26 entries, with "ID_HAZARDZONEMODE_OFF" at position 6.
        /// </summary>
        public static string[] idSwitchConventionalSwitchTablePosition2Feature_A19656LovStrs =
    {
            "ID_BLANK",
            "ID_CALLALERT",
            "ID_CHANNELANNOUNCEMENT",
            "ID_CHANNELSELECT",
            "ID_CLEARTXSELECT",
            "ID_HUBSWITCH",
            "ID_HAZARDZONEMODE_OFF",
            "ID_IGNITIONONLYPOWERUP",
            "ID_KEYPADCONTROLSLOCK",
            "ID_MUTE",
            "ID_NOAUDIO",
            "ID_NOOPSEL",
            "ID_PLDISABLE",
            "ID_PTTTXINHIBIT",
            "ID_REQUIRED",
            "ID_SCAN_1",
            "ID_SCANLISTPRGM",
            "ID_SECURETXSELECT",
            "ID_SELECTCALL",
            "ID_SOFTPOWEROFF",
            "ID_TALKAROUNDDIRECT",
            "ID_TXINHIBIT",
            "ID_TXINHIBITDISABLED",
            "ID_TXLOWPOWER",
            "ID_UNPROGRAMMED",
            "ID_ZONESELECT"
    };
        #endregion
        #region [Conventional Switch Table: Position 3] [Assigned Options] [Switch/Conventional/Rotary Position 3 Feature] [A19657]
        /// <summary>
        /// Display values for table Position 3: 25 entries with no hazard option. From position 6
        /// on, each entry sits one place earlier than in the table Position 1 and 2 lists.
        /// </summary>
        public static string[] SwitchConventionalSwitchTablePosition3Feature_A19657LovStrs =
    {
            AcgResources.ID_BLANK,
            AcgResources.ID_CALLALERT,
            AcgResources.ID_CHANNELANNOUNCEMENT,
            AcgResources.ID_CHANNELSELECT,
            AcgResources.ID_CLEARTXSELECT,
            AcgResources.ID_HUBSWITCH,
            AcgResources.ID_IGNITIONONLYPOWERUP,
            AcgResources.ID_KEYPADCONTROLSLOCK,
            AcgResources.ID_MUTE,
            AcgResources.ID_NOAUDIO,
            AcgResources.ID_NOOPSEL,
            AcgResources.ID_PLDISABLE,
            AcgResources.ID_PTTTXINHIBIT,
            AcgResources.ID_REQUIRED,
            AcgResources.ID_SCAN_1,
            AcgResources.ID_SCANLISTPRGM,
            AcgResources.ID_SECURETXSELECT,
            AcgResources.ID_SELECTCALL,
            AcgResources.ID_SOFTPOWEROFF,
            AcgResources.ID_TALKAROUNDDIRECT,
            AcgResources.ID_TXINHIBIT,
            AcgResources.ID_TXINHIBITDISABLED,
            AcgResources.ID_TXLOWPOWER,
            AcgResources.ID_UNPROGRAMMED,
            AcgResources.ID_ZONESELECT
    };
        /// <summary>
        /// Numbers for table Position 3. Trace: position 6 gives 129 for ID_IGNITIONONLYPOWERUP,
        /// where the table Position 1 list gives 274. Position 12 gives 71 for ID_PTTTXINHIBIT.
        /// </summary>
        public static int[] indexSwitchConventionalSwitchTablePosition3Feature_A19657LovStrs =
    {
            38,
            37,
            150,
            29,
            194,
            72,
            129,
            61,
            28,
            69,
            68,
            39,
            71,
            104,
            33,
            46,
            81,
            36,
            45,
            26,
            27,
            195,
            42,
            35,
            30
    };
        /// <summary>
        /// Names for table Position 3. They match the Switches Position 3 names in count and order.
        /// </summary>
        public static string[] idSwitchConventionalSwitchTablePosition3Feature_A19657LovStrs =
    {
            "ID_BLANK",
            "ID_CALLALERT",
            "ID_CHANNELANNOUNCEMENT",
            "ID_CHANNELSELECT",
            "ID_CLEARTXSELECT",
            "ID_HUBSWITCH",
            "ID_IGNITIONONLYPOWERUP",
            "ID_KEYPADCONTROLSLOCK",
            "ID_MUTE",
            "ID_NOAUDIO",
            "ID_NOOPSEL",
            "ID_PLDISABLE",
            "ID_PTTTXINHIBIT",
            "ID_REQUIRED",
            "ID_SCAN_1",
            "ID_SCANLISTPRGM",
            "ID_SECURETXSELECT",
            "ID_SELECTCALL",
            "ID_SOFTPOWEROFF",
            "ID_TALKAROUNDDIRECT",
            "ID_TXINHIBIT",
            "ID_TXINHIBITDISABLED",
            "ID_TXLOWPOWER",
            "ID_UNPROGRAMMED",
            "ID_ZONESELECT"
    };
        #endregion
        #region [Conventional Switch Table: Position 4] [Assigned Options] [Switch/Conventional/Rotary Position 4 Feature] [A19658]
        /// <summary>
        /// Display values for table Position 4: the same 25 options as table Position 3, held in a
        /// separate array.
        /// </summary>
        public static string[] SwitchConventionalSwitchTablePosition4Feature_A19658LovStrs =
    {
            AcgResources.ID_BLANK,
            AcgResources.ID_CALLALERT,
            AcgResources.ID_CHANNELANNOUNCEMENT,
            AcgResources.ID_CHANNELSELECT,
            AcgResources.ID_CLEARTXSELECT,
            AcgResources.ID_HUBSWITCH,
            AcgResources.ID_IGNITIONONLYPOWERUP,
            AcgResources.ID_KEYPADCONTROLSLOCK,
            AcgResources.ID_MUTE,
            AcgResources.ID_NOAUDIO,
            AcgResources.ID_NOOPSEL,
            AcgResources.ID_PLDISABLE,
            AcgResources.ID_PTTTXINHIBIT,
            AcgResources.ID_REQUIRED,
            AcgResources.ID_SCAN_1,
            AcgResources.ID_SCANLISTPRGM,
            AcgResources.ID_SECURETXSELECT,
            AcgResources.ID_SELECTCALL,
            AcgResources.ID_SOFTPOWEROFF,
            AcgResources.ID_TALKAROUNDDIRECT,
            AcgResources.ID_TXINHIBIT,
            AcgResources.ID_TXINHIBITDISABLED,
            AcgResources.ID_TXLOWPOWER,
            AcgResources.ID_UNPROGRAMMED,
            AcgResources.ID_ZONESELECT
    };
        /// <summary>
        /// Numbers for table Position 4. Trace: position 3 gives 29 for ID_CHANNELSELECT, and
        /// position 24 gives 30 for ID_ZONESELECT. These are the same two numbers the A8984 list
        /// pairs with ID_CHANNELSUBSELECT and ID_ZONESYSSELECT.
        /// </summary>
        public static int[] indexSwitchConventionalSwitchTablePosition4Feature_A19658LovStrs =
    {
            38,
            37,
            150,
            29,
            194,
            72,
            129,
            61,
            28,
            69,
            68,
            39,
            71,
            104,
            33,
            46,
            81,
            36,
            45,
            26,
            27,
            195,
            42,
            35,
            30
    };
        /// <summary>
        /// Names for table Position 4: 25 entries in display-array order.
        /// </summary>
        public static string[] idSwitchConventionalSwitchTablePosition4Feature_A19658LovStrs =
    {
            "ID_BLANK",
            "ID_CALLALERT",
            "ID_CHANNELANNOUNCEMENT",
            "ID_CHANNELSELECT",
            "ID_CLEARTXSELECT",
            "ID_HUBSWITCH",
            "ID_IGNITIONONLYPOWERUP",
            "ID_KEYPADCONTROLSLOCK",
            "ID_MUTE",
            "ID_NOAUDIO",
            "ID_NOOPSEL",
            "ID_PLDISABLE",
            "ID_PTTTXINHIBIT",
            "ID_REQUIRED",
            "ID_SCAN_1",
            "ID_SCANLISTPRGM",
            "ID_SECURETXSELECT",
            "ID_SELECTCALL",
            "ID_SOFTPOWEROFF",
            "ID_TALKAROUNDDIRECT",
            "ID_TXINHIBIT",
            "ID_TXINHIBITDISABLED",
            "ID_TXLOWPOWER",
            "ID_UNPROGRAMMED",
            "ID_ZONESELECT"
    };
        #endregion
        #region [Conventional Switch Table: Position 5] [Assigned Options] [Switch/Conventional/Rotary Position 5 Feature] [A19717]
        /// <summary>
        /// Display values for table Position 5, the last of the five lists the quantity list above
        /// can reach. Its field tag is A19717, outside the A19655 to A19658 run of the other four,
        /// so a search by tag number alone will not find it next to them.
        /// </summary>
        public static string[] SwitchConventionalSwitchTablePosition5Feature_A19717LovStrs =
    {
            AcgResources.ID_BLANK,
            AcgResources.ID_CALLALERT,
            AcgResources.ID_CHANNELANNOUNCEMENT,
            AcgResources.ID_CHANNELSELECT,
            AcgResources.ID_CLEARTXSELECT,
            AcgResources.ID_HUBSWITCH,
            AcgResources.ID_IGNITIONONLYPOWERUP,
            AcgResources.ID_KEYPADCONTROLSLOCK,
            AcgResources.ID_MUTE,
            AcgResources.ID_NOAUDIO,
            AcgResources.ID_NOOPSEL,
            AcgResources.ID_PLDISABLE,
            AcgResources.ID_PTTTXINHIBIT,
            AcgResources.ID_REQUIRED,
            AcgResources.ID_SCAN_1,
            AcgResources.ID_SCANLISTPRGM,
            AcgResources.ID_SECURETXSELECT,
            AcgResources.ID_SELECTCALL,
            AcgResources.ID_SOFTPOWEROFF,
            AcgResources.ID_TALKAROUNDDIRECT,
            AcgResources.ID_TXINHIBIT,
            AcgResources.ID_TXINHIBITDISABLED,
            AcgResources.ID_TXLOWPOWER,
            AcgResources.ID_UNPROGRAMMED,
            AcgResources.ID_ZONESELECT
    };
        /// <summary>
        /// Numbers for table Position 5. Trace: position 14 gives 33 for ID_SCAN_1, and position 16
        /// gives 81 for ID_SECURETXSELECT.
        /// </summary>
        public static int[] indexSwitchConventionalSwitchTablePosition5Feature_A19717LovStrs =
    {
            38,
            37,
            150,
            29,
            194,
            72,
            129,
            61,
            28,
            69,
            68,
            39,
            71,
            104,
            33,
            46,
            81,
            36,
            45,
            26,
            27,
            195,
            42,
            35,
            30
    };
        /// <summary>
        /// Names for table Position 5. The list ends with "ID_ZONESELECT" at position 24.
        /// </summary>
        public static string[] idSwitchConventionalSwitchTablePosition5Feature_A19717LovStrs =
    {
            "ID_BLANK",
            "ID_CALLALERT",
            "ID_CHANNELANNOUNCEMENT",
            "ID_CHANNELSELECT",
            "ID_CLEARTXSELECT",
            "ID_HUBSWITCH",
            "ID_IGNITIONONLYPOWERUP",
            "ID_KEYPADCONTROLSLOCK",
            "ID_MUTE",
            "ID_NOAUDIO",
            "ID_NOOPSEL",
            "ID_PLDISABLE",
            "ID_PTTTXINHIBIT",
            "ID_REQUIRED",
            "ID_SCAN_1",
            "ID_SCANLISTPRGM",
            "ID_SECURETXSELECT",
            "ID_SELECTCALL",
            "ID_SOFTPOWEROFF",
            "ID_TALKAROUNDDIRECT",
            "ID_TXINHIBIT",
            "ID_TXINHIBITDISABLED",
            "ID_TXLOWPOWER",
            "ID_UNPROGRAMMED",
            "ID_ZONESELECT"
    };
        #endregion
        #region [Trunking Switch Table] [Assigned Options] [Switch/Trunking/Rotary Table Position] [A21003]
        /// <summary>
        /// Count choices 0 to 5, as text, for the trunking switch table; these are the same six
        /// strings as the conventional quantity list. Position and count are equal, and the five
        /// trunking position lists, A21004 to A21008, follow.
        /// </summary>
        public static string[] SwitchTrunkingSwitchTablePositionsQuantity_A21003LovStrs =
    {
"0",
"1",
"2",
"3",
"4",
"5"
    };
        #endregion
        #region [Trunking Switch Table: Position 1] [Assigned Options] [Switch/Trunking/Rotary/Position 1] [A21004]
        /// <summary>
        /// Display values for trunking table Position 1: 26 entries with
        /// AcgResources.ID_HAZARDZONEMODE_ON at position 6, equal in content to the conventional
        /// table Position 1 list.
        /// </summary>
        public static string[] SwitchTrunkingSwitchTablePosition1Feature_A21004LovStrs =
    {
            AcgResources.ID_BLANK,
            AcgResources.ID_CALLALERT,
            AcgResources.ID_CHANNELANNOUNCEMENT,
            AcgResources.ID_CHANNELSELECT,
            AcgResources.ID_CLEARTXSELECT,
            AcgResources.ID_HUBSWITCH,
            AcgResources.ID_HAZARDZONEMODE_ON,
            AcgResources.ID_IGNITIONONLYPOWERUP,
            AcgResources.ID_KEYPADCONTROLSLOCK,
            AcgResources.ID_MUTE,
            AcgResources.ID_NOAUDIO,
            AcgResources.ID_NOOPSEL,
            AcgResources.ID_PLDISABLE,
            AcgResources.ID_PTTTXINHIBIT,
            AcgResources.ID_REQUIRED,
            AcgResources.ID_SCAN_1,
            AcgResources.ID_SCANLISTPRGM,
            AcgResources.ID_SECURETXSELECT,
            AcgResources.ID_SELECTCALL,
            AcgResources.ID_SOFTPOWEROFF,
            AcgResources.ID_TALKAROUNDDIRECT,
            AcgResources.ID_TXINHIBIT,
            AcgResources.ID_TXINHIBITDISABLED,
            AcgResources.ID_TXLOWPOWER,
            AcgResources.ID_UNPROGRAMMED,
            AcgResources.ID_ZONESELECT
    };
        /// <summary>
        /// Numbers for trunking table Position 1. Trace: position 6 gives 274, position 10 gives 69
        /// for ID_NOAUDIO, and position 25 gives 30 for ID_ZONESELECT.
        /// </summary>
        public static int[] indexSwitchTrunkingSwitchTablePosition1Feature_A21004LovStrs =
    {
            38,
            37,
            150,
            29,
            194,
            72,
            274,
            129,
            61,
            28,
            69,
            68,
            39,
            71,
            104,
            33,
            46,
            81,
            36,
            45,
            26,
            27,
            195,
            42,
            35,
            30
    };
        /// <summary>
        /// Names for trunking table Position 1. Each entry is the text of the AcgResources member
        /// at the same position of the display array.
        /// </summary>
        public static string[] idSwitchTrunkingSwitchTablePosition1Feature_A21004LovStrs =
    {
            "ID_BLANK",
            "ID_CALLALERT",
            "ID_CHANNELANNOUNCEMENT",
            "ID_CHANNELSELECT",
            "ID_CLEARTXSELECT",
            "ID_HUBSWITCH",
            "ID_HAZARDZONEMODE_ON",
            "ID_IGNITIONONLYPOWERUP",
            "ID_KEYPADCONTROLSLOCK",
            "ID_MUTE",
            "ID_NOAUDIO",
            "ID_NOOPSEL",
            "ID_PLDISABLE",
            "ID_PTTTXINHIBIT",
            "ID_REQUIRED",
            "ID_SCAN_1",
            "ID_SCANLISTPRGM",
            "ID_SECURETXSELECT",
            "ID_SELECTCALL",
            "ID_SOFTPOWEROFF",
            "ID_TALKAROUNDDIRECT",
            "ID_TXINHIBIT",
            "ID_TXINHIBITDISABLED",
            "ID_TXLOWPOWER",
            "ID_UNPROGRAMMED",
            "ID_ZONESELECT"
    };
        #endregion
        #region [Trunking Switch Table: Position 2] [Assigned Options] [Switch/Trunking/Rotary/Position 2] [A21005]
        /// <summary>
        /// Display values for trunking table Position 2. AcgResources.ID_HAZARDZONEMODE_OFF at
        /// position 6 is the only difference from trunking table Position 1.
        /// </summary>
        public static string[] SwitchTrunkingSwitchTablePosition2Feature_A21005LovStrs =
    {
            AcgResources.ID_BLANK,
            AcgResources.ID_CALLALERT,
            AcgResources.ID_CHANNELANNOUNCEMENT,
            AcgResources.ID_CHANNELSELECT,
            AcgResources.ID_CLEARTXSELECT,
            AcgResources.ID_HUBSWITCH,
            AcgResources.ID_HAZARDZONEMODE_OFF,
            AcgResources.ID_IGNITIONONLYPOWERUP,
            AcgResources.ID_KEYPADCONTROLSLOCK,
            AcgResources.ID_MUTE,
            AcgResources.ID_NOAUDIO,
            AcgResources.ID_NOOPSEL,
            AcgResources.ID_PLDISABLE,
            AcgResources.ID_PTTTXINHIBIT,
            AcgResources.ID_REQUIRED,
            AcgResources.ID_SCAN_1,
            AcgResources.ID_SCANLISTPRGM,
            AcgResources.ID_SECURETXSELECT,
            AcgResources.ID_SELECTCALL,
            AcgResources.ID_SOFTPOWEROFF,
            AcgResources.ID_TALKAROUNDDIRECT,
            AcgResources.ID_TXINHIBIT,
            AcgResources.ID_TXINHIBITDISABLED,
            AcgResources.ID_TXLOWPOWER,
            AcgResources.ID_UNPROGRAMMED,
            AcgResources.ID_ZONESELECT
    };
        /// <summary>
        /// Numbers for trunking table Position 2. Trace: position 6 gives 275, and position 14
        /// gives 104 for ID_REQUIRED, the same as at that position in Position 1.
        /// </summary>
        public static int[] indexSwitchTrunkingSwitchTablePosition2Feature_A21005LovStrs =
    {
            38,
            37,
            150,
            29,
            194,
            72,
            275,
            129,
            61,
            28,
            69,
            68,
            39,
            71,
            104,
            33,
            46,
            81,
            36,
            45,
            26,
            27,
            195,
            42,
            35,
            30
    };
        /// <summary>
        /// Names for trunking table Position 2: 26 entries, matching this region's display and
        /// number arrays.
        /// </summary>
        public static string[] idSwitchTrunkingSwitchTablePosition2Feature_A21005LovStrs =
    {
            "ID_BLANK",
            "ID_CALLALERT",
            "ID_CHANNELANNOUNCEMENT",
            "ID_CHANNELSELECT",
            "ID_CLEARTXSELECT",
            "ID_HUBSWITCH",
            "ID_HAZARDZONEMODE_OFF",
            "ID_IGNITIONONLYPOWERUP",
            "ID_KEYPADCONTROLSLOCK",
            "ID_MUTE",
            "ID_NOAUDIO",
            "ID_NOOPSEL",
            "ID_PLDISABLE",
            "ID_PTTTXINHIBIT",
            "ID_REQUIRED",
            "ID_SCAN_1",
            "ID_SCANLISTPRGM",
            "ID_SECURETXSELECT",
            "ID_SELECTCALL",
            "ID_SOFTPOWEROFF",
            "ID_TALKAROUNDDIRECT",
            "ID_TXINHIBIT",
            "ID_TXINHIBITDISABLED",
            "ID_TXLOWPOWER",
            "ID_UNPROGRAMMED",
            "ID_ZONESELECT"
    };
        #endregion
        #region [Trunking Switch Table: Position 3] [Assigned Options] [Switch/Trunking/Rotary/Position 3] [A21006]
        /// <summary>
        /// Display values for trunking table Position 3: 25 entries with no hazard option.
        /// </summary>
        public static string[] SwitchTrunkingSwitchTablePosition3Feature_A21006LovStrs =
    {
            AcgResources.ID_BLANK,
            AcgResources.ID_CALLALERT,
            AcgResources.ID_CHANNELANNOUNCEMENT,
            AcgResources.ID_CHANNELSELECT,
            AcgResources.ID_CLEARTXSELECT,
            AcgResources.ID_HUBSWITCH,
            AcgResources.ID_IGNITIONONLYPOWERUP,
            AcgResources.ID_KEYPADCONTROLSLOCK,
            AcgResources.ID_MUTE,
            AcgResources.ID_NOAUDIO,
            AcgResources.ID_NOOPSEL,
            AcgResources.ID_PLDISABLE,
            AcgResources.ID_PTTTXINHIBIT,
            AcgResources.ID_REQUIRED,
            AcgResources.ID_SCAN_1,
            AcgResources.ID_SCANLISTPRGM,
            AcgResources.ID_SECURETXSELECT,
            AcgResources.ID_SELECTCALL,
            AcgResources.ID_SOFTPOWEROFF,
            AcgResources.ID_TALKAROUNDDIRECT,
            AcgResources.ID_TXINHIBIT,
            AcgResources.ID_TXINHIBITDISABLED,
            AcgResources.ID_TXLOWPOWER,
            AcgResources.ID_UNPROGRAMMED,
            AcgResources.ID_ZONESELECT
    };
        /// <summary>
        /// Numbers for trunking table Position 3. Trace: position 5 gives 72 for ID_HUBSWITCH both
        /// here and in the 26-entry lists, because the shift only starts at position 6. Position 7
        /// gives 61 here but 129 in Position 1.
        /// </summary>
        public static int[] indexSwitchTrunkingSwitchTablePosition3Feature_A21006LovStrs =
    {
            38,
            37,
            150,
            29,
            194,
            72,
            129,
            61,
            28,
            69,
            68,
            39,
            71,
            104,
            33,
            46,
            81,
            36,
            45,
            26,
            27,
            195,
            42,
            35,
            30
    };
        /// <summary>
        /// Names for trunking table Position 3, matching the display and number arrays in this
        /// region position by position.
        /// </summary>
        public static string[] idSwitchTrunkingSwitchTablePosition3Feature_A21006LovStrs =
    {
            "ID_BLANK",
            "ID_CALLALERT",
            "ID_CHANNELANNOUNCEMENT",
            "ID_CHANNELSELECT",
            "ID_CLEARTXSELECT",
            "ID_HUBSWITCH",
            "ID_IGNITIONONLYPOWERUP",
            "ID_KEYPADCONTROLSLOCK",
            "ID_MUTE",
            "ID_NOAUDIO",
            "ID_NOOPSEL",
            "ID_PLDISABLE",
            "ID_PTTTXINHIBIT",
            "ID_REQUIRED",
            "ID_SCAN_1",
            "ID_SCANLISTPRGM",
            "ID_SECURETXSELECT",
            "ID_SELECTCALL",
            "ID_SOFTPOWEROFF",
            "ID_TALKAROUNDDIRECT",
            "ID_TXINHIBIT",
            "ID_TXINHIBITDISABLED",
            "ID_TXLOWPOWER",
            "ID_UNPROGRAMMED",
            "ID_ZONESELECT"
    };
        #endregion
        #region [Trunking Switch Table: Position 4] [Assigned Options] [Switch/Trunking/Rotary/Position 4] [A21007]
        /// <summary>
        /// Display values for trunking table Position 4: the same 25 options as trunking table
        /// Position 3.
        /// </summary>
        public static string[] SwitchTrunkingSwitchTablePosition4Feature_A21007LovStrs =
    {
            AcgResources.ID_BLANK,
            AcgResources.ID_CALLALERT,
            AcgResources.ID_CHANNELANNOUNCEMENT,
            AcgResources.ID_CHANNELSELECT,
            AcgResources.ID_CLEARTXSELECT,
            AcgResources.ID_HUBSWITCH,
            AcgResources.ID_IGNITIONONLYPOWERUP,
            AcgResources.ID_KEYPADCONTROLSLOCK,
            AcgResources.ID_MUTE,
            AcgResources.ID_NOAUDIO,
            AcgResources.ID_NOOPSEL,
            AcgResources.ID_PLDISABLE,
            AcgResources.ID_PTTTXINHIBIT,
            AcgResources.ID_REQUIRED,
            AcgResources.ID_SCAN_1,
            AcgResources.ID_SCANLISTPRGM,
            AcgResources.ID_SECURETXSELECT,
            AcgResources.ID_SELECTCALL,
            AcgResources.ID_SOFTPOWEROFF,
            AcgResources.ID_TALKAROUNDDIRECT,
            AcgResources.ID_TXINHIBIT,
            AcgResources.ID_TXINHIBITDISABLED,
            AcgResources.ID_TXLOWPOWER,
            AcgResources.ID_UNPROGRAMMED,
            AcgResources.ID_ZONESELECT
    };
        /// <summary>
        /// Numbers for trunking table Position 4. Trace: position 1 gives 37 for ID_CALLALERT, and
        /// position 17 gives 36 for ID_SELECTCALL.
        /// </summary>
        public static int[] indexSwitchTrunkingSwitchTablePosition4Feature_A21007LovStrs =
    {
            38,
            37,
            150,
            29,
            194,
            72,
            129,
            61,
            28,
            69,
            68,
            39,
            71,
            104,
            33,
            46,
            81,
            36,
            45,
            26,
            27,
            195,
            42,
            35,
            30
    };
        /// <summary>
        /// Names for trunking table Position 4: 25 entries in display-array order.
        /// </summary>
        public static string[] idSwitchTrunkingSwitchTablePosition4Feature_A21007LovStrs =
    {
            "ID_BLANK",
            "ID_CALLALERT",
            "ID_CHANNELANNOUNCEMENT",
            "ID_CHANNELSELECT",
            "ID_CLEARTXSELECT",
            "ID_HUBSWITCH",
            "ID_IGNITIONONLYPOWERUP",
            "ID_KEYPADCONTROLSLOCK",
            "ID_MUTE",
            "ID_NOAUDIO",
            "ID_NOOPSEL",
            "ID_PLDISABLE",
            "ID_PTTTXINHIBIT",
            "ID_REQUIRED",
            "ID_SCAN_1",
            "ID_SCANLISTPRGM",
            "ID_SECURETXSELECT",
            "ID_SELECTCALL",
            "ID_SOFTPOWEROFF",
            "ID_TALKAROUNDDIRECT",
            "ID_TXINHIBIT",
            "ID_TXINHIBITDISABLED",
            "ID_TXLOWPOWER",
            "ID_UNPROGRAMMED",
            "ID_ZONESELECT"
    };
        #endregion
        #region [Trunking Switch Table: Position 5] [Assigned Options] [Switch/Trunking/Rotary/Position 5] [A21008]
        /// <summary>
        /// Display values for trunking table Position 5, the last list the trunking quantity list
        /// can reach.
        /// </summary>
        public static string[] SwitchTrunkingSwitchTablePosition5Feature_A21008LovStrs =
    {
            AcgResources.ID_BLANK,
            AcgResources.ID_CALLALERT,
            AcgResources.ID_CHANNELANNOUNCEMENT,
            AcgResources.ID_CHANNELSELECT,
            AcgResources.ID_CLEARTXSELECT,
            AcgResources.ID_HUBSWITCH,
            AcgResources.ID_IGNITIONONLYPOWERUP,
            AcgResources.ID_KEYPADCONTROLSLOCK,
            AcgResources.ID_MUTE,
            AcgResources.ID_NOAUDIO,
            AcgResources.ID_NOOPSEL,
            AcgResources.ID_PLDISABLE,
            AcgResources.ID_PTTTXINHIBIT,
            AcgResources.ID_REQUIRED,
            AcgResources.ID_SCAN_1,
            AcgResources.ID_SCANLISTPRGM,
            AcgResources.ID_SECURETXSELECT,
            AcgResources.ID_SELECTCALL,
            AcgResources.ID_SOFTPOWEROFF,
            AcgResources.ID_TALKAROUNDDIRECT,
            AcgResources.ID_TXINHIBIT,
            AcgResources.ID_TXINHIBITDISABLED,
            AcgResources.ID_TXLOWPOWER,
            AcgResources.ID_UNPROGRAMMED,
            AcgResources.ID_ZONESELECT
    };
        /// <summary>
        /// Numbers for trunking table Position 5. Trace: position 20 gives 27 for ID_TXINHIBIT, and
        /// position 21 gives 195 for ID_TXINHIBITDISABLED.
        /// </summary>
        public static int[] indexSwitchTrunkingSwitchTablePosition5Feature_A21008LovStrs =
    {
            38,
            37,
            150,
            29,
            194,
            72,
            129,
            61,
            28,
            69,
            68,
            39,
            71,
            104,
            33,
            46,
            81,
            36,
            45,
            26,
            27,
            195,
            42,
            35,
            30
    };
        /// <summary>
        /// Names for trunking table Position 5, ending with "ID_ZONESELECT" at position 24.
        /// </summary>
        public static string[] idSwitchTrunkingSwitchTablePosition5Feature_A21008LovStrs =
    {
            "ID_BLANK",
            "ID_CALLALERT",
            "ID_CHANNELANNOUNCEMENT",
            "ID_CHANNELSELECT",
            "ID_CLEARTXSELECT",
            "ID_HUBSWITCH",
            "ID_IGNITIONONLYPOWERUP",
            "ID_KEYPADCONTROLSLOCK",
            "ID_MUTE",
            "ID_NOAUDIO",
            "ID_NOOPSEL",
            "ID_PLDISABLE",
            "ID_PTTTXINHIBIT",
            "ID_REQUIRED",
            "ID_SCAN_1",
            "ID_SCANLISTPRGM",
            "ID_SECURETXSELECT",
            "ID_SELECTCALL",
            "ID_SOFTPOWEROFF",
            "ID_TALKAROUNDDIRECT",
            "ID_TXINHIBIT",
            "ID_TXINHIBITDISABLED",
            "ID_TXLOWPOWER",
            "ID_UNPROGRAMMED",
            "ID_ZONESELECT"
    };
        #endregion
        #region [RPDmh MFK Feature Assignment] [Rad ERgo Control Switches] [DV] [A38514]
        /// <summary>
        /// Only four options, read from AcgResources when the class initializes. This list includes
        /// AcgResources.ID_VOLUMESELECT, which no other list in this class has.
        /// </summary>
        public static string[] RadErgoControlSwitchsMFKFeatureAssignment_A38514LovStrs =
    {
            AcgResources.ID_BLANK,
            AcgResources.ID_CHANNELSELECT,
            AcgResources.ID_VOLUMESELECT,
            AcgResources.ID_ZONESELECT
    };
        /// <summary>
        /// Numbers for the four options: 38, 29, 23 and 30. The numbers for ID_BLANK,
        /// ID_CHANNELSELECT and ID_ZONESELECT equal those in the switch lists. Their positions
        /// differ between lists, but the number for each of these names stays the same. The number
        /// 23 appears only here.
        /// </summary>
        public static int[] indexRadErgoControlSwitchsMFKFeatureAssignment_A38514LovStrs =
    {
            38,
            29,
            23,
            30
    };
        /// <summary>
        /// Names for the four options. Position 2 is "ID_VOLUMESELECT", which pairs with 23 in the
        /// number array.
        /// </summary>
        public static string[] idRadErgoControlSwitchsMFKFeatureAssignment_A38514LovStrs =
    {
            "ID_BLANK",
            "ID_CHANNELSELECT",
            "ID_VOLUMESELECT",
            "ID_ZONESELECT"
    };
        #endregion
    }
}
