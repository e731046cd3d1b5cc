/*
 * Holds one part of a serializable feature section's record-reference fields and binds them to a
 * feature record set. The fields are declared here and resolved together in PopulateReferences,
 * which points each one at the record set that GetFeature(2300) returns. Binding happens only once
 * the section belongs to a parent record set inside a container document. DropReferences is the
 * matching hook, and it leaves the bindings unchanged.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AcpBusinessLayer;
using SeldeTro;


#endregion

namespace SpecialFeatures.VoiceAnnouncements.Wide
{
  [Serializable]
  public sealed partial class General : FeatureSection
  {
    /// <summary>
    /// Each field is a reference to an announcement record. It must be assigned before
    /// PopulateReferences runs, because the loop calls SetRecset on every entry and a null entry
    /// would throw a NullReferenceException.
    /// </summary>
    AcpRecRefField scanOnAnnouncementID_A22250;
    AcpRecRefField scanOffAnnouncementID_A22252;
    AcpRecRefField monitorOnAnnouncementID_A22254;
    AcpRecRefField monitorOffAnnouncementID_A22256;
    AcpRecRefField directModeOnAnnouncementID_A22258;
    AcpRecRefField directModeOffAnnouncementID_A22121;
    AcpRecRefField txInhibitOnAnnouncementID_A22260;
    AcpRecRefField txInhibitOffAnnouncementID_A22262;
    AcpRecRefField radErgoCfgVAWide_A41497;
    AcpRecRefField radErgoCfgVAWide_A41499;
    AcpRecRefField radErgoCfgVAWide_A41500;
    AcpRecRefField radErgoCfgVAWide_A41501;
    AcpRecRefField radErgoCfgVAWide_A41502;
    AcpRecRefField radErgoCfgVAWide_A41503;
    AcpRecRefField radErgoCfgVAWide_A41504;
    AcpRecRefField radErgoCfgVAWide_A41505;
    AcpRecRefField radErgoCfgVAWide_A41506;
    AcpRecRefField wrongBatteryOnAnnouncementID_43251;
    AcpRecRefField radErgoCfgVAWideExitHazardZoneMode;
    AcpRecRefField radErgoCfgVAWideSelfCheckFailure;
    AcpRecRefField radErgoCfgVAWideAccessoryFailure;
    AcpRecRefField radErgoCfgVAWideOutOfRange;
    AcpRecRefField radErgoCfgVAWideOverTemperature;
    AcpRecRefField radErgoCfgVAWidePowerDown;
    AcpRecRefField radErgoCfgVAWideAntennaFailure;
    AcpRecRefField radErgoCfgVAWideRFDeviceCumulativeOverTemperature;
    AcpRecRefField radErgoCfgVAWideOptionalComponentCumulativeOverTemperature;
    AcpRecRefField radErgoCfgVAWideNonHZMAccessory;
    AcpRecRefField radErgoCfgVAWideBatteryCumulativeOverTemperature;
    AcpRecRefField radErgoChannelFallbackOn;
    AcpRecRefField radErgoChannelFallbackOff;
    AcpRecRefField radErgoCfgVAWideBatteryHigh;
    AcpRecRefField radErgoCfgVAWideBatteryMedium;
    AcpRecRefField radErgoCfgVAWideBatteryLow;
    AcpRecRefField radErgoCfgVAWideBatteryCritical;

    /// <summary>
    /// Binds every reference field in this part of the class to the same target record set. Fields
    /// added above are bound only if they are also added to the list below.
    /// </summary>
    public override void PopulateReferences()
    {
      // Without a parent record set and its container document, the method returns without binding
      // anything, so the fields keep whatever record set they had.
      if (ParentRecset != null && ParentRecset.ContainerDoc != null)
      {
        // The list holds all 35 fields in declaration order. It is built anew on each call, so
        // rebinding reads the current field values.
        foreach (AcpRecRefField accessQualification in new List<AcpRecRefField>
        {
            scanOnAnnouncementID_A22250,
            scanOffAnnouncementID_A22252,
            monitorOnAnnouncementID_A22254,
            monitorOffAnnouncementID_A22256,
            directModeOnAnnouncementID_A22258,
            directModeOffAnnouncementID_A22121,
            txInhibitOnAnnouncementID_A22260,
            txInhibitOffAnnouncementID_A22262,
            radErgoCfgVAWide_A41497,
            radErgoCfgVAWide_A41499,
            radErgoCfgVAWide_A41500,
            radErgoCfgVAWide_A41501,
            radErgoCfgVAWide_A41502,
            radErgoCfgVAWide_A41503,
            radErgoCfgVAWide_A41504,
            radErgoCfgVAWide_A41505,
            radErgoCfgVAWide_A41506,
            wrongBatteryOnAnnouncementID_43251,
            radErgoCfgVAWideExitHazardZoneMode,
            radErgoCfgVAWideSelfCheckFailure,
            radErgoCfgVAWideAccessoryFailure,
            radErgoCfgVAWideOutOfRange,
            radErgoCfgVAWideOverTemperature,
            radErgoCfgVAWidePowerDown,
            radErgoCfgVAWideAntennaFailure,
            radErgoCfgVAWideRFDeviceCumulativeOverTemperature,
            radErgoCfgVAWideOptionalComponentCumulativeOverTemperature,
            radErgoCfgVAWideNonHZMAccessory,
            radErgoCfgVAWideBatteryCumulativeOverTemperature,
            radErgoChannelFallbackOn,
            radErgoChannelFallbackOff,
            radErgoCfgVAWideBatteryHigh,
            radErgoCfgVAWideBatteryMedium,
            radErgoCfgVAWideBatteryLow,
            radErgoCfgVAWideBatteryCritical
        })
        {
              // GetFeature(2300) is called again for each field, so all 35 fields end up sharing
              // whatever that call returns each time.
              accessQualification.SetRecset(GetFeature(2300));
        }
      }
    }
    /// <summary>
    /// Releases nothing. References set by PopulateReferences stay in place after this call.
    /// </summary>
    public override void DropReferences()
    {
    }
  }
}
