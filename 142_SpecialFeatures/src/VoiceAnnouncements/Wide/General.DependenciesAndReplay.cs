using System;
using System.ComponentModel;
using System.Xml.Serialization;
using SeldeTro;
using AcpBusinessLayer;

namespace SpecialFeatures.VoiceAnnouncements.Wide
{
  [DebuggerCommonDisplayAttribute]
  public sealed partial class General
    : FeatureSection
  {
    /// <summary>
    /// A general partial class method executed at the end of the class constructor
    /// </summary>
    partial void InstanceConstructed();

    /// <summary>
    /// A general partial class method executed at the end of the SetupDependencies method
    /// </summary>
    partial void SetupDependenciesGenerated();
    /// <summary>
    /// Called to setup the field dependencies
    /// </summary>
    public override void SetupDependencies()
    {
      // Registers each alert announcement below as a dependent of the radio-wide compliance
      // setting, so these alerts follow that setting as the section describes. RefRadioWide and
      // its Features must already be set when this runs, because every call reaches through them
      // with no check. If either is null, a NullReferenceException stops the method before any
      // later registration is made.
      RefRadioWide.Features.RadWideFeaturesNFPACompliant.AddDependentObject(radErgoCfgVAWideExitHazardZoneMode);
      // To make another announcement follow the compliance setting, add one more call in this
      // list, ahead of the hook call at the end.
      RefRadioWide.Features.RadWideFeaturesNFPACompliant.AddDependentObject(radErgoCfgVAWideSelfCheckFailure);
      RefRadioWide.Features.RadWideFeaturesNFPACompliant.AddDependentObject(radErgoCfgVAWideAccessoryFailure);
      RefRadioWide.Features.RadWideFeaturesNFPACompliant.AddDependentObject(radErgoCfgVAWideOutOfRange);
      RefRadioWide.Features.RadWideFeaturesNFPACompliant.AddDependentObject(radErgoCfgVAWideOverTemperature);
      RefRadioWide.Features.RadWideFeaturesNFPACompliant.AddDependentObject(radErgoCfgVAWidePowerDown);
      RefRadioWide.Features.RadWideFeaturesNFPACompliant.AddDependentObject(radErgoCfgVAWideAntennaFailure);
      RefRadioWide.Features.RadWideFeaturesNFPACompliant.AddDependentObject(radErgoCfgVAWideRFDeviceCumulativeOverTemperature);
      RefRadioWide.Features.RadWideFeaturesNFPACompliant.AddDependentObject(radErgoCfgVAWideOptionalComponentCumulativeOverTemperature);  
      RefRadioWide.Features.RadWideFeaturesNFPACompliant.AddDependentObject(radErgoCfgVAWideNonHZMAccessory);
      RefRadioWide.Features.RadWideFeaturesNFPACompliant.AddDependentObject(radErgoCfgVAWideBatteryCumulativeOverTemperature);
      RefRadioWide.Features.RadWideFeaturesNFPACompliant.AddDependentObject(radErgoCfgVAWideBatteryHigh);
      RefRadioWide.Features.RadWideFeaturesNFPACompliant.AddDependentObject(radErgoCfgVAWideBatteryMedium);
      RefRadioWide.Features.RadWideFeaturesNFPACompliant.AddDependentObject(radErgoCfgVAWideBatteryLow);
      RefRadioWide.Features.RadWideFeaturesNFPACompliant.AddDependentObject(radErgoCfgVAWideBatteryCritical);

      // The hook runs last, so any dependencies it adds find the compliance registrations already
      // in place. If no part of this partial class implements SetupDependenciesGenerated, the C#
      // compiler drops this call entirely.
      SetupDependenciesGenerated();
    }

    /// <summary>
    /// Returns true if any fields have had their value changed since the last time AcceptChanges was called.
    /// </summary>
    [Browsable(false)]
    public bool HasDiffs => this._HasDiffs;

    /// <summary>
    /// Gets or sets the value of Site Selectable Alert Allowed in Out-of-Range Mode.
    /// </summary>
    public bool SiteSelectableAlertAllowedinOutofRange_A42013Value { get => this.siteSelectableAlertAllowedinOutofRange_A42013.Value; set => this.siteSelectableAlertAllowedinOutofRange_A42013.Value = value; }
    /// <summary>
    /// Gets Site Selectable Alert Allowed in Out-of-Range Mode field
    /// </summary>
    [XmlIgnore]
    public AcpBusinessLayer.AcpField<System.Boolean> SiteSelectableAlertAllowedinOutofRange_A42013 => siteSelectableAlertAllowedinOutofRange_A42013;
    /// <summary>
    /// Gets or sets the value of Site Selectable Alert Allowed in Out-of-Range Mode as displayed in the UI.
    /// </summary>
    [Browsable(false)]
    public bool SiteSelectableAlertAllowedinOutofRange_A42013_UIValue { get => this.siteSelectableAlertAllowedinOutofRange_A42013.Value; set => this.siteSelectableAlertAllowedinOutofRange_A42013.Value = value; }
    /// <summary>
    /// None of these wrappers holds state of its own. Each getter and setter goes straight to the
    /// field object, so setting Applicable here is the same as setting it on
    /// SiteSelectableAlertAllowedinOutofRange_A42013. Browsable(false) only keeps the property out
    /// of designers and property grids; it has no effect on binding.
    /// </summary>
    [Browsable(false)]
    public bool SiteSelectableAlertAllowedinOutofRange_A42013_Applicable { get => this.siteSelectableAlertAllowedinOutofRange_A42013.Applicable; set => this.siteSelectableAlertAllowedinOutofRange_A42013.Applicable = value; }
    /// <summary>
    /// Valid has a public setter as well as a getter, so any caller can change the field's validity
    /// flag directly without changing its value.
    /// </summary>
    [Browsable(false)]
    public bool SiteSelectableAlertAllowedinOutofRange_A42013_Valid { get => this.siteSelectableAlertAllowedinOutofRange_A42013.Valid; set => this.siteSelectableAlertAllowedinOutofRange_A42013.Valid = value; }
    [Browsable(false)]
    public bool SiteSelectableAlertAllowedinOutofRange_A42013_Visible { get => this.siteSelectableAlertAllowedinOutofRange_A42013.Visible; set => this.siteSelectableAlertAllowedinOutofRange_A42013.Visible = value; }
    /// <summary>
    /// Editable is set apart from Visible and Applicable, so a field can be shown while locked.
    /// Each flag is changed on its own through these wrappers.
    /// </summary>
    [Browsable(false)]
    public bool SiteSelectableAlertAllowedinOutofRange_A42013_Editable { get => this.siteSelectableAlertAllowedinOutofRange_A42013.Editable; set => this.siteSelectableAlertAllowedinOutofRange_A42013.Editable = value; }
    /// <summary>
    /// Gets Site Selectable Alert Allowed in Out-of-Range Mode UI label for use when displayed in the UI.
    /// </summary>
    [Browsable(false)]
    internal string SiteSelectableAlertAllowedinOutofRange_A42013_UILabel { get => this.siteSelectableAlertAllowedinOutofRange_A42013.UIName; }
    /// <summary>
    /// HiddenStatic and HiddenDynamic are internal, so XmlSerializer leaves them out and only code
    /// in this assembly can set them. WPF bindings can reach only the public flags above.
    /// </summary>
    [Browsable(false)]
    internal bool SiteSelectableAlertAllowedinOutofRange_A42013_HiddenStatic { get => this.siteSelectableAlertAllowedinOutofRange_A42013.HiddenStatic; set => this.siteSelectableAlertAllowedinOutofRange_A42013.HiddenStatic = value; }
    [Browsable(false)]
    internal bool SiteSelectableAlertAllowedinOutofRange_A42013_HiddenDynamic { get => this.siteSelectableAlertAllowedinOutofRange_A42013.HiddenDynamic; set => this.siteSelectableAlertAllowedinOutofRange_A42013.HiddenDynamic = value; }  
    /// <summary>
    /// Returns true if the Site Selectable Alert Allowed in Out-of-Range Mode field value has been changed since the last time AcceptChanges was called.
    /// </summary>
    [Browsable(false)]
    public bool SiteSelectableAlertAllowedinOutofRange_A42013_HasDiffs => this.siteSelectableAlertAllowedinOutofRange_A42013._HasDiffs;
    /// <summary>
    /// Gets or sets the value of Voice Announcement Priority.
    /// </summary>
    public int VoiceAnnouncementPriority_A7651Value { get => this.voiceAnnouncementPriority_A7651.Value; set => this.voiceAnnouncementPriority_A7651.Value = value; }
    /// <summary>
    /// Gets Voice Announcement Priority field
    /// </summary>
    [XmlIgnore]
    public AcpBusinessLayer.AcpSparseLOVField VoiceAnnouncementPriority_A7651 => voiceAnnouncementPriority_A7651;
    /// <summary>
    /// Gets or sets the value of Voice Announcement Priority as displayed in the UI.
    /// </summary>
    [Browsable(false)]
    public string VoiceAnnouncementPriority_A7651_UIValue { get => this.voiceAnnouncementPriority_A7651.UIValue; set => this.voiceAnnouncementPriority_A7651.UIValue = value; }
    /// <summary>
    /// Unlike the bool field above, whose _UIValue passes Value straight through, this list field
    /// has two forms. Value is an int and UIValue a string for display, and both read and write the
    /// same field object.
    /// </summary>
    [Browsable(false)]
    public bool VoiceAnnouncementPriority_A7651_Applicable { get => this.voiceAnnouncementPriority_A7651.Applicable; set => this.voiceAnnouncementPriority_A7651.Applicable = value; }
    [Browsable(false)]
    public bool VoiceAnnouncementPriority_A7651_Valid { get => this.voiceAnnouncementPriority_A7651.Valid; set => this.voiceAnnouncementPriority_A7651.Valid = value; }
    [Browsable(false)]
    public bool VoiceAnnouncementPriority_A7651_Visible { get => this.voiceAnnouncementPriority_A7651.Visible; set => this.voiceAnnouncementPriority_A7651.Visible = value; }
    [Browsable(false)]
    public bool VoiceAnnouncementPriority_A7651_Editable { get => this.voiceAnnouncementPriority_A7651.Editable; set => this.voiceAnnouncementPriority_A7651.Editable = value; }
    /// <summary>
    /// Gets Voice Announcement Priority UI label for use when displayed in the UI.
    /// </summary>
    [Browsable(false)]
    internal string VoiceAnnouncementPriority_A7651_UILabel { get => this.voiceAnnouncementPriority_A7651.UIName; }
    [Browsable(false)]
    internal bool VoiceAnnouncementPriority_A7651_HiddenStatic { get => this.voiceAnnouncementPriority_A7651.HiddenStatic; set => this.voiceAnnouncementPriority_A7651.HiddenStatic = value; }
    [Browsable(false)]
    internal bool VoiceAnnouncementPriority_A7651_HiddenDynamic { get => this.voiceAnnouncementPriority_A7651.HiddenDynamic; set => this.voiceAnnouncementPriority_A7651.HiddenDynamic = value; }  
    /// <summary>
    /// Returns true if the Voice Announcement Priority field value has been changed since the last time AcceptChanges was called.
    /// </summary>
    [Browsable(false)]
    public bool VoiceAnnouncementPriority_A7651_HasDiffs => this.voiceAnnouncementPriority_A7651._HasDiffs;
    /// <summary>
    /// Gets or sets the value of Suppress Replay.
    /// </summary>
    public bool SuppressReplay_A44925Value { get => this.suppressReplay_A44925.Value; set => this.suppressReplay_A44925.Value = value; }
    /// <summary>
    /// Gets Suppress Replay field
    /// </summary>
    [XmlIgnore]
    public AcpBusinessLayer.AcpField<System.Boolean> SuppressReplay_A44925 => suppressReplay_A44925;
    /// <summary>
    /// Gets or sets the value of Suppress Replay as displayed in the UI.
    /// </summary>
    [Browsable(false)]
    public bool SuppressReplay_A44925_UIValue { get => this.suppressReplay_A44925.Value; set => this.suppressReplay_A44925.Value = value; }
    /// <summary>
    /// Suppress Replay is a bool field, like the out-of-range alert above, so its _UIValue wrapper
    /// returns Value itself rather than a display string.
    /// </summary>
    [Browsable(false)]
    public bool SuppressReplay_A44925_Applicable { get => this.suppressReplay_A44925.Applicable; set => this.suppressReplay_A44925.Applicable = value; }
    [Browsable(false)]
    public bool SuppressReplay_A44925_Valid { get => this.suppressReplay_A44925.Valid; set => this.suppressReplay_A44925.Valid = value; }
    [Browsable(false)]
    public bool SuppressReplay_A44925_Visible { get => this.suppressReplay_A44925.Visible; set => this.suppressReplay_A44925.Visible = value; }
    [Browsable(false)]
    public bool SuppressReplay_A44925_Editable { get => this.suppressReplay_A44925.Editable; set => this.suppressReplay_A44925.Editable = value; }
    /// <summary>
    /// Gets Suppress Replay UI label for use when displayed in the UI.
    /// </summary>
    [Browsable(false)]
    internal string SuppressReplay_A44925_UILabel { get => this.suppressReplay_A44925.UIName; }
    [Browsable(false)]
    internal bool SuppressReplay_A44925_HiddenStatic { get => this.suppressReplay_A44925.HiddenStatic; set => this.suppressReplay_A44925.HiddenStatic = value; }
    [Browsable(false)]
    internal bool SuppressReplay_A44925_HiddenDynamic { get => this.suppressReplay_A44925.HiddenDynamic; set => this.suppressReplay_A44925.HiddenDynamic = value; }  
    /// <summary>
    /// Returns true if the Suppress Replay field value has been changed since the last time AcceptChanges was called.
    /// </summary>
    [Browsable(false)]
    public bool SuppressReplay_A44925_HasDiffs => this.suppressReplay_A44925._HasDiffs;
    /// <summary>
    /// Gets or sets the value of Maximum Replay Attempts.
    /// </summary>
    public int RadErgoMaximumReplayAttemptsValue { get => this.radErgoMaximumReplayAttempts.Value; set => this.radErgoMaximumReplayAttempts.Value = value; }
    /// <summary>
    /// Gets Maximum Replay Attempts field
    /// </summary>
    [XmlIgnore]
    public AcpBusinessLayer.AcpSimpleRangeField RadErgoMaximumReplayAttempts => radErgoMaximumReplayAttempts;
    /// <summary>
    /// Gets or sets the value of Maximum Replay Attempts as displayed in the UI.
    /// </summary>
    [Browsable(false)]
    public string RadErgoMaximumReplayAttempts_UIValue { get => this.radErgoMaximumReplayAttempts.UIValue; set => this.radErgoMaximumReplayAttempts.UIValue = value; }
    /// <summary>
    /// Min, Max and StepSize belong to the range field itself, so setting them here moves the
    /// limits for Maximum Replay Attempts at run time. This wrapper only assigns and leaves the
    /// current value as it is. Being internal, these three are not written by XmlSerializer.
    /// </summary>
    [Browsable(false)]
    internal int RadErgoMaximumReplayAttemptsMin { get => this.radErgoMaximumReplayAttempts.Min; set => this.radErgoMaximumReplayAttempts.Min = value; }
    [Browsable(false)]
    internal int RadErgoMaximumReplayAttemptsMax { get => this.radErgoMaximumReplayAttempts.Max; set => this.radErgoMaximumReplayAttempts.Max = value; }
    /// <summary>
    /// The wrapper adds no check of its own, so whatever limits apply to StepSize are those of the
    /// range field.
    /// </summary>
    [Browsable(false)]
    internal int RadErgoMaximumReplayAttemptsStep { get => this.radErgoMaximumReplayAttempts.StepSize; set => this.radErgoMaximumReplayAttempts.StepSize = value; }
    /// <summary>
    /// For this range field, Value is an int and UIValue its string form. Both go through the same
    /// field object, and the limits above apply to either.
    /// </summary>
    [Browsable(false)]
    public bool RadErgoMaximumReplayAttempts_Applicable { get => this.radErgoMaximumReplayAttempts.Applicable; set => this.radErgoMaximumReplayAttempts.Applicable = value; }
    [Browsable(false)]
    public bool RadErgoMaximumReplayAttempts_Valid { get => this.radErgoMaximumReplayAttempts.Valid; set => this.radErgoMaximumReplayAttempts.Valid = value; }
    [Browsable(false)]
    public bool RadErgoMaximumReplayAttempts_Visible { get => this.radErgoMaximumReplayAttempts.Visible; set => this.radErgoMaximumReplayAttempts.Visible = value; }
    [Browsable(false)]
    public bool RadErgoMaximumReplayAttempts_Editable { get => this.radErgoMaximumReplayAttempts.Editable; set => this.radErgoMaximumReplayAttempts.Editable = value; }
    /// <summary>
    /// Gets Maximum Replay Attempts UI label for use when displayed in the UI.
    /// </summary>
    [Browsable(false)]
    internal string RadErgoMaximumReplayAttempts_UILabel { get => this.radErgoMaximumReplayAttempts.UIName; }
    [Browsable(false)]
    internal bool RadErgoMaximumReplayAttempts_HiddenStatic { get => this.radErgoMaximumReplayAttempts.HiddenStatic; set => this.radErgoMaximumReplayAttempts.HiddenStatic = value; }
    [Browsable(false)]
    internal bool RadErgoMaximumReplayAttempts_HiddenDynamic { get => this.radErgoMaximumReplayAttempts.HiddenDynamic; set => this.radErgoMaximumReplayAttempts.HiddenDynamic = value; }  
    /// <summary>
    /// Returns true if the Maximum Replay Attempts field value has been changed since the last time AcceptChanges was called.
    /// </summary>
    [Browsable(false)]
    public bool RadErgoMaximumReplayAttempts_HasDiffs => this.radErgoMaximumReplayAttempts._HasDiffs;
    /// <summary>
    /// Gets or sets the value of Scan On Announcement ID.
    /// </summary>
    public int ScanOnAnnouncementID_A22250Value { get => this.scanOnAnnouncementID_A22250.Value; set => this.scanOnAnnouncementID_A22250.Value = value; }
    /// <summary>
    /// Gets Scan On Announcement ID field
    /// </summary>
    [XmlIgnore]
    public AcpBusinessLayer.AcpRecRefField ScanOnAnnouncementID_A22250 => scanOnAnnouncementID_A22250;
    /// <summary>
    /// Gets or sets the value of Scan On Announcement ID as displayed in the UI.
    /// </summary>
    [Browsable(false)]
    public string ScanOnAnnouncementID_A22250_UIValue { get => this.scanOnAnnouncementID_A22250.UIValue; set => this.scanOnAnnouncementID_A22250.UIValue = value; }
    /// <summary>
    /// For AcpRecRefField, Value holds the int form and UIValue the string form used for display.
    /// The scan, monitor and direct mode announcements below all follow this same pattern.
    /// </summary>
    [Browsable(false)]
    public bool ScanOnAnnouncementID_A22250_Applicable { get => this.scanOnAnnouncementID_A22250.Applicable; set => this.scanOnAnnouncementID_A22250.Applicable = value; }
    [Browsable(false)]
    public bool ScanOnAnnouncementID_A22250_Valid { get => this.scanOnAnnouncementID_A22250.Valid; set => this.scanOnAnnouncementID_A22250.Valid = value; }
    [Browsable(false)]
    public bool ScanOnAnnouncementID_A22250_Visible { get => this.scanOnAnnouncementID_A22250.Visible; set => this.scanOnAnnouncementID_A22250.Visible = value; }
    [Browsable(false)]
    public bool ScanOnAnnouncementID_A22250_Editable { get => this.scanOnAnnouncementID_A22250.Editable; set => this.scanOnAnnouncementID_A22250.Editable = value; }
    /// <summary>
    /// Gets Scan On Announcement ID UI label for use when displayed in the UI.
    /// </summary>
    [Browsable(false)]
    internal string ScanOnAnnouncementID_A22250_UILabel { get => this.scanOnAnnouncementID_A22250.UIName; }
    [Browsable(false)]
    internal bool ScanOnAnnouncementID_A22250_HiddenStatic { get => this.scanOnAnnouncementID_A22250.HiddenStatic; set => this.scanOnAnnouncementID_A22250.HiddenStatic = value; }
    [Browsable(false)]
    internal bool ScanOnAnnouncementID_A22250_HiddenDynamic { get => this.scanOnAnnouncementID_A22250.HiddenDynamic; set => this.scanOnAnnouncementID_A22250.HiddenDynamic = value; }  
    /// <summary>
    /// Returns true if the Scan On Announcement ID field value has been changed since the last time AcceptChanges was called.
    /// </summary>
    [Browsable(false)]
    public bool ScanOnAnnouncementID_A22250_HasDiffs => this.scanOnAnnouncementID_A22250._HasDiffs;
    /// <summary>
    /// Gets or sets the value of Scan Off Announcement ID.
    /// </summary>
    public int ScanOffAnnouncementID_A22252Value { get => this.scanOffAnnouncementID_A22252.Value; set => this.scanOffAnnouncementID_A22252.Value = value; }
    /// <summary>
    /// Gets Scan Off Announcement ID field
    /// </summary>
    [XmlIgnore]
    public AcpBusinessLayer.AcpRecRefField ScanOffAnnouncementID_A22252 => scanOffAnnouncementID_A22252;
    /// <summary>
    /// Gets or sets the value of Scan Off Announcement ID as displayed in the UI.
    /// </summary>
    [Browsable(false)]
    public string ScanOffAnnouncementID_A22252_UIValue { get => this.scanOffAnnouncementID_A22252.UIValue; set => this.scanOffAnnouncementID_A22252.UIValue = value; }
    /// <summary>
    /// The Off announcement is a separate field from the On one above, so each has its own flags
    /// and change tracking. Setting one never changes the other through these wrappers.
    /// </summary>
    [Browsable(false)]
    public bool ScanOffAnnouncementID_A22252_Applicable { get => this.scanOffAnnouncementID_A22252.Applicable; set => this.scanOffAnnouncementID_A22252.Applicable = value; }
    [Browsable(false)]
    public bool ScanOffAnnouncementID_A22252_Valid { get => this.scanOffAnnouncementID_A22252.Valid; set => this.scanOffAnnouncementID_A22252.Valid = value; }
    [Browsable(false)]
    public bool ScanOffAnnouncementID_A22252_Visible { get => this.scanOffAnnouncementID_A22252.Visible; set => this.scanOffAnnouncementID_A22252.Visible = value; }
    [Browsable(false)]
    public bool ScanOffAnnouncementID_A22252_Editable { get => this.scanOffAnnouncementID_A22252.Editable; set => this.scanOffAnnouncementID_A22252.Editable = value; }
    /// <summary>
    /// Gets Scan Off Announcement ID UI label for use when displayed in the UI.
    /// </summary>
    [Browsable(false)]
    internal string ScanOffAnnouncementID_A22252_UILabel { get => this.scanOffAnnouncementID_A22252.UIName; }
    [Browsable(false)]
    internal bool ScanOffAnnouncementID_A22252_HiddenStatic { get => this.scanOffAnnouncementID_A22252.HiddenStatic; set => this.scanOffAnnouncementID_A22252.HiddenStatic = value; }
    [Browsable(false)]
    internal bool ScanOffAnnouncementID_A22252_HiddenDynamic { get => this.scanOffAnnouncementID_A22252.HiddenDynamic; set => this.scanOffAnnouncementID_A22252.HiddenDynamic = value; }  
    /// <summary>
    /// Returns true if the Scan Off Announcement ID field value has been changed since the last time AcceptChanges was called.
    /// </summary>
    [Browsable(false)]
    public bool ScanOffAnnouncementID_A22252_HasDiffs => this.scanOffAnnouncementID_A22252._HasDiffs;
    /// <summary>
    /// Gets or sets the value of Monitor On Announcement ID.
    /// </summary>
    public int MonitorOnAnnouncementID_A22254Value { get => this.monitorOnAnnouncementID_A22254.Value; set => this.monitorOnAnnouncementID_A22254.Value = value; }
    /// <summary>
    /// Gets Monitor On Announcement ID field
    /// </summary>
    [XmlIgnore]
    public AcpBusinessLayer.AcpRecRefField MonitorOnAnnouncementID_A22254 => monitorOnAnnouncementID_A22254;
    /// <summary>
    /// Gets or sets the value of Monitor On Announcement ID as displayed in the UI.
    /// </summary>
    [Browsable(false)]
    public string MonitorOnAnnouncementID_A22254_UIValue { get => this.monitorOnAnnouncementID_A22254.UIValue; set => this.monitorOnAnnouncementID_A22254.UIValue = value; }
    /// <summary>
    /// Monitor On has its own field object, apart from the scan fields above, so its Applicable,
    /// Valid, Visible and Editable flags are set independently of theirs.
    /// </summary>
    [Browsable(false)]
    public bool MonitorOnAnnouncementID_A22254_Applicable { get => this.monitorOnAnnouncementID_A22254.Applicable; set => this.monitorOnAnnouncementID_A22254.Applicable = value; }
    [Browsable(false)]
    public bool MonitorOnAnnouncementID_A22254_Valid { get => this.monitorOnAnnouncementID_A22254.Valid; set => this.monitorOnAnnouncementID_A22254.Valid = value; }
    [Browsable(false)]
    public bool MonitorOnAnnouncementID_A22254_Visible { get => this.monitorOnAnnouncementID_A22254.Visible; set => this.monitorOnAnnouncementID_A22254.Visible = value; }
    [Browsable(false)]
    public bool MonitorOnAnnouncementID_A22254_Editable { get => this.monitorOnAnnouncementID_A22254.Editable; set => this.monitorOnAnnouncementID_A22254.Editable = value; }
    /// <summary>
    /// Gets Monitor On Announcement ID UI label for use when displayed in the UI.
    /// </summary>
    [Browsable(false)]
    internal string MonitorOnAnnouncementID_A22254_UILabel { get => this.monitorOnAnnouncementID_A22254.UIName; }
    [Browsable(false)]
    internal bool MonitorOnAnnouncementID_A22254_HiddenStatic { get => this.monitorOnAnnouncementID_A22254.HiddenStatic; set => this.monitorOnAnnouncementID_A22254.HiddenStatic = value; }
    [Browsable(false)]
    internal bool MonitorOnAnnouncementID_A22254_HiddenDynamic { get => this.monitorOnAnnouncementID_A22254.HiddenDynamic; set => this.monitorOnAnnouncementID_A22254.HiddenDynamic = value; }  
    /// <summary>
    /// Returns true if the Monitor On Announcement ID field value has been changed since the last time AcceptChanges was called.
    /// </summary>
    [Browsable(false)]
    public bool MonitorOnAnnouncementID_A22254_HasDiffs => this.monitorOnAnnouncementID_A22254._HasDiffs;
    /// <summary>
    /// Gets or sets the value of Monitor Off Announcement ID.
    /// </summary>
    public int MonitorOffAnnouncementID_A22256Value { get => this.monitorOffAnnouncementID_A22256.Value; set => this.monitorOffAnnouncementID_A22256.Value = value; }
    /// <summary>
    /// Gets Monitor Off Announcement ID field
    /// </summary>
    [XmlIgnore]
    public AcpBusinessLayer.AcpRecRefField MonitorOffAnnouncementID_A22256 => monitorOffAnnouncementID_A22256;
    /// <summary>
    /// Gets or sets the value of Monitor Off Announcement ID as displayed in the UI.
    /// </summary>
    [Browsable(false)]
    public string MonitorOffAnnouncementID_A22256_UIValue { get => this.monitorOffAnnouncementID_A22256.UIValue; set => this.monitorOffAnnouncementID_A22256.UIValue = value; }
    [Browsable(false)]
    public bool MonitorOffAnnouncementID_A22256_Applicable { get => this.monitorOffAnnouncementID_A22256.Applicable; set => this.monitorOffAnnouncementID_A22256.Applicable = value; }
    [Browsable(false)]
    public bool MonitorOffAnnouncementID_A22256_Valid { get => this.monitorOffAnnouncementID_A22256.Valid; set => this.monitorOffAnnouncementID_A22256.Valid = value; }
    [Browsable(false)]
    public bool MonitorOffAnnouncementID_A22256_Visible { get => this.monitorOffAnnouncementID_A22256.Visible; set => this.monitorOffAnnouncementID_A22256.Visible = value; }
    [Browsable(false)]
    public bool MonitorOffAnnouncementID_A22256_Editable { get => this.monitorOffAnnouncementID_A22256.Editable; set => this.monitorOffAnnouncementID_A22256.Editable = value; }
    /// <summary>
    /// Gets Monitor Off Announcement ID UI label for use when displayed in the UI.
    /// </summary>
    [Browsable(false)]
    internal string MonitorOffAnnouncementID_A22256_UILabel { get => this.monitorOffAnnouncementID_A22256.UIName; }
    [Browsable(false)]
    internal bool MonitorOffAnnouncementID_A22256_HiddenStatic { get => this.monitorOffAnnouncementID_A22256.HiddenStatic; set => this.monitorOffAnnouncementID_A22256.HiddenStatic = value; }
    [Browsable(false)]
    internal bool MonitorOffAnnouncementID_A22256_HiddenDynamic { get => this.monitorOffAnnouncementID_A22256.HiddenDynamic; set => this.monitorOffAnnouncementID_A22256.HiddenDynamic = value; }  
    /// <summary>
    /// Returns true if the Monitor Off Announcement ID field value has been changed since the last time AcceptChanges was called.
    /// </summary>
    [Browsable(false)]
    public bool MonitorOffAnnouncementID_A22256_HasDiffs => this.monitorOffAnnouncementID_A22256._HasDiffs;
    /// <summary>
    /// Gets or sets the value of Direct Mode On Announcement ID.
    /// </summary>
    public int DirectModeOnAnnouncementID_A22258Value { get => this.directModeOnAnnouncementID_A22258.Value; set => this.directModeOnAnnouncementID_A22258.Value = value; }
    /// <summary>
    /// Gets Direct Mode On Announcement ID field
    /// </summary>
    [XmlIgnore]
    public AcpBusinessLayer.AcpRecRefField DirectModeOnAnnouncementID_A22258 => directModeOnAnnouncementID_A22258;
    /// <summary>
    /// Gets or sets the value of Direct Mode On Announcement ID as displayed in the UI.
    /// </summary>
    [Browsable(false)]
    public string DirectModeOnAnnouncementID_A22258_UIValue { get => this.directModeOnAnnouncementID_A22258.UIValue; set => this.directModeOnAnnouncementID_A22258.UIValue = value; }
    /// <summary>
    /// As with the other announcement fields, this setter writes straight to the Direct Mode On
    /// field object, so any binding on this property changes that field's own Applicable flag.
    /// </summary>
    [Browsable(false)]
    public bool DirectModeOnAnnouncementID_A22258_Applicable { get => this.directModeOnAnnouncementID_A22258.Applicable; set => this.directModeOnAnnouncementID_A22258.Applicable = value; }
  }
}
