
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.EnhancedDataPortList;
using Pritatro.MackinawCPS.CoreFeatures.DataWide;
using Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile;
using Pritatro.MackinawCPS.CoreFeatures.SecureWide;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ScanWide
{
  /// <summary>
  /// These rules are referenced by name from the scan-wide settings to decide whether dependent
  /// fields are enabled.
  /// </summary>
  public static class ScanWideConstraints
  {
    /// <summary>
    /// Determines if the HUD suspends scan is enable or disable
    /// </summary>
    /// <param name="self"></param>
    /// <returns>true if hud suspends scan is enabled and false if it is disabled, (i.e. false means any other selection)  </returns>
    internal static bool ConOffHookSuspScanEnIsEnabled(IAcpFeatureSection self)
    {
      // This returns the HUB suspends scan value exactly as it is stored.
      return (self as General).ScanWideRadioWideHUBSuspendsScan_A8216.Value;
    }

    /// <summary>
    /// Determines if the Select Alert Sound Scan is enabled or disabled.
    /// </summary>
    /// <param name="self"></param>
    /// <returns>true if select alert sound scan is disabled and false if it is enabled)</returns>
    internal static bool ConAlertToneInhIsEnabled(IAcpFeatureSection self)
      {
      // This returns the inverse of the alert tones setting: the control is enabled only when
      // alert tones are off.
      return !(((self as General).RefRadioWide.AlertTones.RadProfAlertTonesAlertTones_A7428).Value);
    }
  }
}
