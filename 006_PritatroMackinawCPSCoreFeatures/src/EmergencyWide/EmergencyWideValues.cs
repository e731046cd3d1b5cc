namespace Pritatro.MackinawCPS.CoreFeatures.EmergencyWide
{
    // Stored values of the list fields the emergency wide rules compare with, from the fields'
    // lists (LOVs). A name the field's list does not hold is given a value outside the list
    // (negative), so that the field never equals it.

    /// <summary>EmerWideImpactDetectionConfigLevel_A43384: Disabled, Radio Wide, Per Emergency Profile</summary>
    public enum enumEmerWideImpactDetectionConfigLevel
    {
        T0_Disabled = 0,
        PerEmergencyProfile = 2,
    }

    /// <summary>EmerWideManDownTrigger_A40001: Disabled, Horizontal Only, Horizontal and Motionless</summary>
    public enum enumEmerWideManDownTrigger
    {
        T0_Disabled = 0,
    }

    /// <summary>EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933: No Indication, Alert Only, Display Only, Alert and Display</summary>
    public enum enumEmerWideGeneralEmergencyAlarmRxIndicatorType
    {
        Displayonly = 2,
        AlertDisplay = 3,
    }

    /// <summary>ManDownConfigurabilityGranularityLevel_42057: Radio Wide, Per Emergency Profile</summary>
    public enum enumManDownConfigPreEmerProf
    {
        T1_PerEmergencyProfile = 1,
    }

    /// <summary>
    /// SwitchConventionalSwitchesPosition1_A12643 (sparse): Tx Inhibit 27, Blank 38, Soft Power Off
    /// 45, PTT Tx Inhibit 71, Required 104, Ignition Only Power Up 129; it holds no monitoring or
    /// muting entry
    /// </summary>
    public enum enumMCHSwitchConfig
    {
        T8_EMERGENCY_MONITORING_OR_MUTING = -1,
        T11_MONITORING_OR_MUTING = -2,
    }
}

namespace Pritatro.MackinawCPS.CoreFeatures.EmergencyWide
{
    /// <summary>RadWideDualRadioSelection_A42236: Standalone Radio, Primary Radio, Secondary Radio</summary>
    public enum enumRadWideDualRadioSelection
    {
        T2_SECONDARY_APPLICATION = 2,
    }

    /// <summary>RadErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451: 0, as the T0 name gives (the tree holds no constructor of the field)</summary>
    public enum enumRadErgoWideAdvancedLongKeypressDurationforEmergencyms
    {
        T0_Disabled = 0,
    }

    /// <summary>RadWideTPSAudibleEmergencyBeaconsec_A7502, a range of 0…255 whose 0 shows Disabled</summary>
    public enum enumRadWideTPSAudibleEmergencyBeaconsec
    {
        T0_Disable = 0,
    }
}
