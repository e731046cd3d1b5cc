namespace Pritatro.MackinawCPS.CoreFeatures.Switches
{
    /// <summary>
    /// The stored values of the switch feature entries that SwitchesConstraints names. Each is the
    /// value the same entry has in the switch lists' *_Lov classes: TalkAroundDirect, TxInhibit,
    /// Mute, ChannelSelect, ZoneSelect and Scan of the position lists, and Blank, the no-feature
    /// entry of the MFK assignment list.
    /// </summary>
    public enum DropDownItem
    {
        Dir = 26,
        Inhibit = 27,
        Mute = 28,
        ChannelSelectorOption = 29,
        ZoneSelectorOption = 30,
        Scan = 33,
        MFKControlSwitchesFeatureNone = 38,
    }
}
