namespace Pritatro.MackinawCPS.CoreFeatures.Switches
{
    // The "no button" entry the switch rules compare the button BCOs with. The BCO lists hold no
    // such entry (RadErgoCfgRSMConventionalBCO_A19639: the accessory buttons 151, 144, 145, 146,
    // 102; BtnGeneralConventionalBCO_A19543: the radio's buttons 148, 96…101, 165…170, 230), so it
    // is given a value outside them (negative) and every button counts as placed.

    /// <summary>BCO of the remote speaker mic buttons</summary>
    public enum SwitchBCO
    {
        noBCO = -1,
    }

    /// <summary>BCO of the portable buttons</summary>
    public enum ButtonBCO
    {
        noBCO = -1,
    }
}
