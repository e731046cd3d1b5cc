namespace Pritatro.MackinawCPS.CoreFeatures.Buttons
{
    /// <summary>
    /// Ids of the sections that the button rules read: the data button tables and their inner
    /// sections of every control head, the switch tables and the sections they reach
    /// </summary>
    public enum SectionID
    {
        RSMButtons = 10079,
        RotaryControl = 10081,
        Switches_RotaryControl = 10082,
        TrunkingSwitchTable = 10083,
        Switches_TrunkingSwitchTable = 10084,
        ConventionalSwitchTable = 10085,
        Switches_ConventionalSwitchTable = 10086,
        ConventionalSwitches = 10087,
        ButtonsButton = 10089,
        Buttons_DataButton = 10090,
        RadioWideFeatures = 10105,
        RadioInformationLabtool = 10107,
        CallSetup = 10141,
        KeypadMicAndAccessories_DataButton = 10209,
        ControlHeadO3_DataButton = 10212,
        DataButtons = 10228,
        CntrlHeadO3DataButton = 10234,
        ControlHeadO9_O9DataButton = 10608,
        RadErgCtrlHeadO9Button = 10611,
        ManDownTrigger = 10639,
        ControlHeadO7_O7DataButton = 10713,
        RadErgCtrlHeadO7DataButton = 10717,
        SmartKeyFobButtons = 10747,
    }
}
