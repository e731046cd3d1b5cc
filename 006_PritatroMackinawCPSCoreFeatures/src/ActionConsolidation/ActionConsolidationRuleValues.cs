namespace Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation
{
    // Values the consolidated action rules name; as in SirenValues, the number in each name is its
    // value.

    /// <summary>RadioErgoConfigACRelayPattern_A36582</summary>
    public static class RadioErgoConfigACRelayPattern { public const int No_Change_0 = 0; }

    /// <summary>The action's error strategy</summary>
    public static class RadioErgoConfigACErrStrategy { public const int Undefined_0 = 0; }

    /// <summary>RadioErgoConfigACGeneralZone_A36592</summary>
    public static class RadioErgoConfigACGeneralZone { public const int Undefined_0 = 0; }

    /// <summary>The action's normal channel</summary>
    public static class RadioErgoConfigACNormalChannel { public const int Undefined_0 = 0; }

    /// <summary>RadioErgoConfigAC3rdPartyNotification_A41510</summary>
    public static class RadioErgoConfigAC3rdPartyNotification { public const int Undefined_0 = 0; }

    /// <summary>RadioErgoConfigACAlertInterval_A42877's highest value</summary>
    public static class RadioErgoConfigLimits { public const int ACAlertIntervalMax_255 = 255; }

    /// <summary>RadioErgoConfigACAlertInterval_A42877's default</summary>
    public static class RadioErgoConfigDefaults { public const int ACAlertIntervalDefault_255 = 255; }

    /// <summary>RadWideDualRadioSelection_A42236: Standalone Radio 0, Primary Radio 1, Secondary Radio 2</summary>
    public static class RadWideDualRadioSelection { public const int Front_Display_2 = 2; }

    /// <summary>ZoneChannelAssignmentRSIMode_A41831</summary>
    public static class ZoneChannelAssignmentRSIMode { public const int Current_0 = 0; }
}
