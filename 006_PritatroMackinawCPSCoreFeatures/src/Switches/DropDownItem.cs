namespace Pritatro.MackinawCPS.CoreFeatures.Switches
{
    /// <summary>
    /// The stored values of the switch feature entries that SwitchesConstraints names. Each is the
    /// value the same entry has in the switch lists' *_Lov classes: TalkAroundDirect, TxInhibit,
    /// Mute, ChannelSelect, ZoneSelect and Scan of the position lists, and Blank, the no-feature
    /// entry of the MFK assignment list. Token, which the rules write into a paired position left
    /// by its partner, is that Blank entry; ControlSwitchMFK, the knob feature one of the two MFKs
    /// must hold, is VolumeSelect of the MFK list. NoOperation is the portable button list's
    /// Unprogrammed entry. A name the lists do not hold (the aux modes, SA option, NFPA, scan
    /// lock, side buttons lock, conventional programming) is given a value outside them
    /// (negative), so that a position never equals it.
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
        Token = 38,
        ControlSwitchMFK = 23,
        AuxMode1 = -1,
        AuxMode2 = -2,
        SaOptionCore = -3,
        NfpaSwtchesConv = -4,
        NfpaSwtchesTrk = -5,
        ScnLck = -6,
        ConSideButtonsLockEnable = -7,
        NoOperation = 35,
        ConPrograming = -8,
    }
}
