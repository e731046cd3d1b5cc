namespace Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu
{
    // Stored values of the display and menu list fields that other features' rules compare with,
    // from the fields' lists (LOVs). A name the field's list does not hold is given a value outside
    // the list (negative), so that the field never equals it.

    /// <summary>RadErgoWideDispMenu_A21430: Disabled, Exit Only, Inactivity Only, ...</summary>
    public static class RadioErgonomicsWideDispSwitchToMenu { public enum Enum { Disabled = 0 } }

    /// <summary>RadioErgDispAdvanceStatusAutoExit_42158: On Successful Ack, Always (no Display entry)</summary>
    public static class RadioErgDispAdvanceStatusAutoExitDisplay { public enum Enum { Display = -1 } }
}
