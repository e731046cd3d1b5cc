namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3
{
    // Stored values of the O3 button entries the rules name, from the fields' lists (LOVs). A name
    // the field's list does not hold is given a value outside the list (negative), so that the
    // field never equals it.

    /// <summary>
    /// The O3 hand-held button features (CntrlHeadO3*O3HHCHButtonFeature_A19650/A19750) and data
    /// button features (CntrlHeadO3*O3DatatButtonFeature_A22595/A22597): dual radio control and the
    /// featureless data control are Radio Swap (140, offered only with dual radio), the channel
    /// hard key is the data buttons' Action Consolidation (227), impact detection is Impact
    /// Detection Clear (217).
    /// </summary>
    public enum CHO3Features
    {
        R_RE_RW_Dual_Radio_Control_A5202 = 140,
        FeaturelessDataConventionalControl_A5212 = 140,
        Features_CntrlHeadO3ChanHardKey_A5226 = 227,
        Emergency_Wide_Impact_Detection_A4336 = 217,
        O3_Multi_ControlHead_Show_A5584 = -1,
        O3_Multi_ControlHead_Hide_A5588 = -2,
        FeaturelessRX_Channel_Tone_Unmute_A5204 = -3,
        FeaturelessTX_Trunking_Control_A5206 = -4,
        Show_Hide_Station_Mode_A5208 = -5,
        Show_Hide_RX_Ignore_A5210 = -6,
    }

    /// <summary>
    /// The O3 trunking button BCOs (CntrlHeadO3TrunkingO3HHCHButtonBCO_A19749: the five hand-held
    /// buttons 153…157, none of them a remote entry) and the O3 navigation control features
    /// (RadErgoControlO3NaviControlFeature_A41375: Channel Up 64, Channel Down 65, Zone Up 66,
    /// Zone Down 67; an up entry's down partner is the next value).
    /// </summary>
    public enum ControlHeadO3BcoListEntriesTrunking
    {
        SelectPreviousChannel = 64,
        SelectNextChannel = 65,
        SelectPreviousZone = 66,
        SelectNextZone = 67,
        RemoteTransmit = -1,
        RemoteEmergency = -2,
        RemoteEmergencyMute = -3,
        UpDnChanUnmute = -4,
        SelectPreviousTGIDPatch = -5,
        SelectNextTGIDPatch = -6,
        SelectPreviousZoneAlphabetically = -7,
        SelectNextZoneAlphabetically = -8,
    }
}

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3
{
    /// <summary>
    /// The hand-held head's featureless data control on the O3 button feature lists: Radio Swap
    /// (140), as CHO3Features' own
    /// </summary>
    public enum LGHFeatures
    {
        FeaturelessDataConventionalControl_A5234 = 140,
    }

    /// <summary>The O2 data button feature that makes a button an action consolidation one: Action Consolidation (227)</summary>
    public enum ControlHead2Features
    {
        Features_CntrlHeadO2ConventionalDataButtonFeature = 227,
    }

    /// <summary>
    /// The O9 action consolidation BCO (RadErgoControlO9ACBCOListBco_A36666: the programmable
    /// buttons, the lights, the orange button, the response selector, unassigned and data button
    /// 1) of the O3 remote control; the list holds no such entry, so it is given a value outside
    /// it (negative) and no BCO record equals it.
    /// </summary>
    public enum ConfigAllianceHh2O2Features
    {
        RemoteControlO9Bitmap = -1,
    }
}

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3
{
    // Values the O3 light and navigation rules compare with, from the fields' lists; a name the
    // list does not hold is given a value outside it (negative), so that the field never equals it.

    /// <summary>RadioErgoConfigACActionType_A42871: Control, General, Exit Geofence, Personnel Accountability, Virtual Partner, Invalid SIM</summary>
    public enum ActionConsolidationType
    {
        ActionConsolidation = -1,
    }

    /// <summary>RadioErgoConfigACSirenType_A36584: No Change 0, Siren Off 1, Wail 2, Siren 3, Yelp 4, Hi-Lo 5, Manual 6, All Off 7</summary>
    public enum ActionConsolidationSirenType
    {
        DualTone = -1,
        DualCombinedHowl = -2,
    }

    /// <summary>RadErgoControlO3NaviControlFeature_A41375: Blank, the up and down entries</summary>
    public enum RectoggleValues
    {
        NotPresent = -1,
    }

    /// <summary>EmergencyExitControl_43341: the tree gives no list for this field</summary>
    public enum StatesConfiguration
    {
        EmergencyExitLatch = -1,
    }
}
