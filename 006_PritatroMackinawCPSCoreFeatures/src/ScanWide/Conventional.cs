using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SeldeTro;
using CommonResources;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.ScanWide {
  /// <summary>
  /// Marked serializable because the deserialization constructor restores the fields through the
  /// base class.
  /// </summary>
  [Serializable()]
  public class Conventional : FeatureSection {

    /// <summary>
    /// Each field is created in Init() and may be replaced in Init(List&lt;string&gt;). The
    /// accessors below always read the current instance, so never cache a field reference across a
    /// re-initialisation.
    /// </summary>
    private AcpField<bool>       scanWideConventionalCarrierDetectRequired_A7611;
    private AcpSimpleRangeField  scanWideConventionalMonitorHoldTimesec_A8543;
    private AcpField<bool>       scanWideConventionalPriorityChannelMarking_A8750;
    private AcpSimpleRangeField  scanWideConventionalRSSIVotingThreshold_A8997;
    private AcpSimpleRangeField  scanWideConventionalTimeBetweenPrioritySamplesms_A9376;
    
    /// <summary>
    /// Fields are built at once, so every accessor below can rely on a non-null backing field once
    /// this constructor returns.
    /// </summary>
    public Conventional(FeatureNode parent) : base(parent) { Init(); }
      
    /// <summary>
    /// Deserialization constructor. Fields come from the base class restore and Init() is not
    /// called, so restored values are not overwritten with defaults.
    /// </summary>
    protected Conventional(SerializationInfo info, StreamingContext context) : base(info, context) { }

    /// <summary>
    /// Builds every field with its default value, its user-view level and its transfer order, then
    /// sets the identity of the section. The constructor calls this. The deserialization
    /// constructor does not, so fields restored from a stream are not rebuilt here.
    /// </summary>
    public override void Init() {

      scanWideConventionalCarrierDetectRequired_A7611    = new AcpField<bool>(false, this, 
                                      "ScanWideConventionalCarrierDetectRequired_A7611",  CommonResources.AcgResources.ID_CARRIERDETECTREQUIRED);
      scanWideConventionalCarrierDetectRequired_A7611.DifferentiatedUserView = DifferentiatedUserViewType.L1StandardL2StandardL3StandardL4Advanced;
      // DataTransferOrder values within this section are 2, 3, 4, 8 and 10. They are not unique
      // across the section: 2 here also equals the section's own order. Keep the values the same
      // in Init() and Init(List<string>).
      scanWideConventionalCarrierDetectRequired_A7611.DataTransferOrder      = 2;
      scanWideConventionalMonitorHoldTimesec_A8543       = new AcpSimpleRangeField(6, this, 
                                      "ScanWideConventionalMonitorHoldTimesec_A8543",  CommonResources.AcgResources.ID_MONITORHOLDTIMESEC, 0, 255);
      scanWideConventionalMonitorHoldTimesec_A8543.DifferentiatedUserView = DifferentiatedUserViewType.L1StandardL2StandardL3StandardL4Advanced;
      // The monitor hold time is transferred last among these fields, with order 10. The repeat in
      // Init(List<string>) must use the same value.
      scanWideConventionalMonitorHoldTimesec_A8543.DataTransferOrder      = 10;
      // Shown in decimal. With a default of 6 in a range of 0 to 255, the UI shows "6".
      scanWideConventionalMonitorHoldTimesec_A8543.ShowHexValue           = false;
      scanWideConventionalPriorityChannelMarking_A8750   = new AcpField<bool>(false, this, 
                                      "ScanWideConventionalPriorityChannelMarking_A8750",  CommonResources.AcgResources.ID_PRIORITYCHANNELMARKING);
      scanWideConventionalPriorityChannelMarking_A8750.DifferentiatedUserView = DifferentiatedUserViewType.L1StandardL2StandardL3StandardL4Advanced;
      scanWideConventionalPriorityChannelMarking_A8750.DataTransferOrder      = 3;
      scanWideConventionalRSSIVotingThreshold_A8997      = new AcpSimpleRangeField(87, this, 
                                      "ScanWideConventionalRSSIVotingThreshold_A8997",  CommonResources.AcgResources.ID_RSSIVOTINGTHRESHOLD, 0, 255);
      scanWideConventionalRSSIVotingThreshold_A8997.DifferentiatedUserView = DifferentiatedUserViewType.L1StandardL2StandardL3StandardL4Advanced;
      scanWideConventionalRSSIVotingThreshold_A8997.DataTransferOrder      = 4;
      // Only this field is shown in hex, which is why only it exposes HexUIValue. The default of
      // 87 shows as 0x57 when viewed in hex.
      scanWideConventionalRSSIVotingThreshold_A8997.ShowHexValue           = true;
      scanWideConventionalTimeBetweenPrioritySamplesms_A9376 = new AcpSimpleRangeField(22, this, 
                                      "ScanWideConventionalTimeBetweenPrioritySamplesms_A9376",  CommonResources.AcgResources.ID_TIMEBETWEENPRIORITYSAMPLESMS, 10, 255, null, null, 0, 25);
      scanWideConventionalTimeBetweenPrioritySamplesms_A9376.DifferentiatedUserView = DifferentiatedUserViewType.L1StandardL2StandardL3StandardL4Advanced;
      scanWideConventionalTimeBetweenPrioritySamplesms_A9376.DataTransferOrder      = 8;
      // Shown in decimal. The default of 22 sits inside the minimum of 10 and the maximum of 255.
      scanWideConventionalTimeBetweenPrioritySamplesms_A9376.ShowHexValue           = false;
      // These four identity values are written identically at the end of both Init overloads. A
      // change to one copy needs the same change in the other.
      FeatureSectionName  = "Conventional";
      Id                  = 10048;
      UIName              = CommonResources.AcgResources.ID_CONVENTIONAL;
      // Order of this section as a whole. It is separate from the per-field orders set above.
      DataTransferOrder   = 2;
    }

    #pragma warning disable 162
    /// <summary>
    /// Re-initialises the fields named in producerFields. Each chosen field is replaced with a new
    /// instance that carries its default value, so any value set earlier on that field is dropped.
    /// Fields that are not named keep their existing instances and values. The section identity is
    /// always set at the end, whatever the list holds.
    /// </summary>
    public override void Init(List<string> producerFields) {

      // A field is rebuilt only when a drop operation is in progress and the producer listed it by
      // its string key. Each key must match the name passed to the field constructor character for
      // character, or that field keeps its current instance. When producerFields is null, or no
      // drop is in progress, no field is touched, but the section identity below is still set.
      // Duplicate keys in the list make no difference, because Contains only tests membership.
      if (AppInfoManager.DropOperation && producerFields != null) {
        if (producerFields.Contains("ScanWideConventionalCarrierDetectRequired_A7611")) {
          scanWideConventionalCarrierDetectRequired_A7611    = new AcpField<bool>(false, this, 
                                      "ScanWideConventionalCarrierDetectRequired_A7611",  CommonResources.AcgResources.ID_CARRIERDETECTREQUIRED);
          scanWideConventionalCarrierDetectRequired_A7611.DifferentiatedUserView = DifferentiatedUserViewType.L1StandardL2StandardL3StandardL4Advanced;
          scanWideConventionalCarrierDetectRequired_A7611.DataTransferOrder      = 2;
        }
        if (producerFields.Contains("ScanWideConventionalMonitorHoldTimesec_A8543")) {
          // This rebuild passes the default of 6 and no 0 to 255 range. The field's Min and Max
          // therefore come from the AcpSimpleRangeField overload, not from Init().
          scanWideConventionalMonitorHoldTimesec_A8543       = new AcpSimpleRangeField(6, this, 
                                      "ScanWideConventionalMonitorHoldTimesec_A8543",  CommonResources.AcgResources.ID_MONITORHOLDTIMESEC);
          scanWideConventionalMonitorHoldTimesec_A8543.DifferentiatedUserView = DifferentiatedUserViewType.L1StandardL2StandardL3StandardL4Advanced;
          scanWideConventionalMonitorHoldTimesec_A8543.DataTransferOrder      = 10;
          scanWideConventionalMonitorHoldTimesec_A8543.ShowHexValue           = false;
        }
        if (producerFields.Contains("ScanWideConventionalPriorityChannelMarking_A8750")) {
          scanWideConventionalPriorityChannelMarking_A8750   = new AcpField<bool>(false, this, 
                                      "ScanWideConventionalPriorityChannelMarking_A8750",  CommonResources.AcgResources.ID_PRIORITYCHANNELMARKING);
          scanWideConventionalPriorityChannelMarking_A8750.DifferentiatedUserView = DifferentiatedUserViewType.L1StandardL2StandardL3StandardL4Advanced;
          scanWideConventionalPriorityChannelMarking_A8750.DataTransferOrder      = 3;
        }
        if (producerFields.Contains("ScanWideConventionalRSSIVotingThreshold_A8997")) {
          // This rebuild passes the default of 87 and no 0 to 255 range, so Min and Max come from
          // the overload. ShowHexValue is set to true below, as in Init().
          scanWideConventionalRSSIVotingThreshold_A8997      = new AcpSimpleRangeField(87, this, 
                                      "ScanWideConventionalRSSIVotingThreshold_A8997",  CommonResources.AcgResources.ID_RSSIVOTINGTHRESHOLD);
          scanWideConventionalRSSIVotingThreshold_A8997.DifferentiatedUserView = DifferentiatedUserViewType.L1StandardL2StandardL3StandardL4Advanced;
          scanWideConventionalRSSIVotingThreshold_A8997.DataTransferOrder      = 4;
          scanWideConventionalRSSIVotingThreshold_A8997.ShowHexValue           = true;
        }
        if (producerFields.Contains("ScanWideConventionalTimeBetweenPrioritySamplesms_A9376")) {
          // This rebuild passes the same trailing null, null, 0, 25 arguments as Init() but no 10
          // to 255 range. Any change to the trailing arguments here needs the same change in
          // Init(), and the reverse.
          scanWideConventionalTimeBetweenPrioritySamplesms_A9376 = new AcpSimpleRangeField(22, this, 
                                      "ScanWideConventionalTimeBetweenPrioritySamplesms_A9376",  CommonResources.AcgResources.ID_TIMEBETWEENPRIORITYSAMPLESMS, null, null, 0, 25);
          scanWideConventionalTimeBetweenPrioritySamplesms_A9376.DifferentiatedUserView = DifferentiatedUserViewType.L1StandardL2StandardL3StandardL4Advanced;
          scanWideConventionalTimeBetweenPrioritySamplesms_A9376.DataTransferOrder      = 8;
          scanWideConventionalTimeBetweenPrioritySamplesms_A9376.ShowHexValue           = false;
        }
      }
      // Runs even when no field was rebuilt, so a section that skipped every field still has its
      // name, id and UI name set.
      FeatureSectionName  = "Conventional";
      Id                  = 10048;
      UIName              = CommonResources.AcgResources.ID_CONVENTIONAL;
      DataTransferOrder   = 2;
    }
    #pragma warning restore 162
    
    /// <summary>
    /// This section keeps no state machine references, so there is nothing to resolve here.
    /// </summary>
    public override void PopulateReferences() { /* No state machine references */ }
    
    /// <summary>
    /// Nothing is held by PopulateReferences, so nothing needs releasing here.
    /// </summary>
    public override void DropReferences() { }    

    /// <summary>
    /// No constraints are set between these fields. Each one is bounded only by its own range.
    /// </summary>
    public override void SetConstraints() { }

    /// <summary>
    /// No field in this section depends on another, so changing one value never updates a sibling's
    /// state.
    /// </summary>
    public override void SetupDependencies() {
    }

    /// <summary>
    /// Reports the section-level diff flag from the base. It does not combine the per-field
    /// _HasDiffs values exposed below.
    /// </summary>
    public bool HasDiffs { get { return _HasDiffs; }	}  

    // Fields for Feature:ScanWideConventionalCarrierDetectRequired_A7611

    /// <summary>
    /// Gets or sets the internal value of ScanWideConventionalCarrierDetectRequired_A7611. This method does not fire a property changed event.
    /// </summary>
    public bool ScanWideConventionalCarrierDetectRequired_A7611Value { 
		// Reads and writes the field directly. Going by the summary above, no property-changed
		// event is raised.
		get { return scanWideConventionalCarrierDetectRequired_A7611.Value; }
		set { scanWideConventionalCarrierDetectRequired_A7611.Value = value; }
    }

    /// <summary>
    /// Gets the ScanWideConventionalCarrierDetectRequired_A7611 field, which contains state information about the field.
    /// </summary>
    public AcpField<bool> ScanWideConventionalCarrierDetectRequired_A7611 { 
		get { return scanWideConventionalCarrierDetectRequired_A7611; }
    }

    /// <summary>
    /// Gets or sets a value indicating the UI text of this field or performs the setting of this variable
    /// </summary>
    public bool ScanWideConventionalCarrierDetectRequired_A7611_UIValue {
        // Boolean fields have no string form, so the UI value is the raw Value. It is the same
        // storage as the Value property above.
        get { return scanWideConventionalCarrierDetectRequired_A7611.Value; }
        set { scanWideConventionalCarrierDetectRequired_A7611.Value = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating if this field is Applicable
    /// </summary>
    public bool ScanWideConventionalCarrierDetectRequired_A7611_Applicable { 
        get { return scanWideConventionalCarrierDetectRequired_A7611.Applicable; }
        set { scanWideConventionalCarrierDetectRequired_A7611.Applicable = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating if this field is Valid
    /// </summary>
    public bool ScanWideConventionalCarrierDetectRequired_A7611_Valid { 
        get { return scanWideConventionalCarrierDetectRequired_A7611.Valid; }
        set { scanWideConventionalCarrierDetectRequired_A7611.Valid = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating if this field is Visible
    /// </summary>
    public bool ScanWideConventionalCarrierDetectRequired_A7611_Visible { 
        get { return scanWideConventionalCarrierDetectRequired_A7611.Visible; }
        set { scanWideConventionalCarrierDetectRequired_A7611.Visible = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating if this field is Editable
    /// </summary>
    public bool ScanWideConventionalCarrierDetectRequired_A7611_Editable { 
        get { return scanWideConventionalCarrierDetectRequired_A7611.Editable; }
        set { scanWideConventionalCarrierDetectRequired_A7611.Editable = value; }
    }

    /// <summary>
    /// Gets the the feature name of this field
    /// </summary>
    internal string ScanWideConventionalCarrierDetectRequired_A7611_UILabel {
        // Returns the resource-based UI name given at construction, not the string key.
        get { return scanWideConventionalCarrierDetectRequired_A7611.UIName; }
    }
    
    /// <summary>
    /// Gets or sets a value indicating a static HIDDEN state of this field
    /// </summary>
    internal bool ScanWideConventionalCarrierDetectRequired_A7611_HiddenStatic { 
        // The static and dynamic hidden flags are stored separately on the field, and setting one
        // leaves the other as it is.
        get { return scanWideConventionalCarrierDetectRequired_A7611.HiddenStatic; }
        set { scanWideConventionalCarrierDetectRequired_A7611.HiddenStatic = value; }
    }
    
    /// <summary>
    /// Gets or sets a value indicating a dynamic HIDDEN state of this field
    /// </summary>
    internal bool ScanWideConventionalCarrierDetectRequired_A7611_HiddenDynamic { 
        get { return scanWideConventionalCarrierDetectRequired_A7611.HiddenDynamic; }
        set { scanWideConventionalCarrierDetectRequired_A7611.HiddenDynamic = value; }
    }

    /// <summary>
    /// Gets a collection indication if this feature field has any diffs
    /// </summary>
    public bool ScanWideConventionalCarrierDetectRequired_A7611_HasDiffs {
        get { return scanWideConventionalCarrierDetectRequired_A7611._HasDiffs; }
    }

    // Fields for Feature:ScanWideConventionalMonitorHoldTimesec_A8543

    /// <summary>
    /// Gets or sets the internal value of ScanWideConventionalMonitorHoldTimesec_A8543. This method does not fire a property changed event.
    /// </summary>
    public int ScanWideConventionalMonitorHoldTimesec_A8543Value {
		get { return scanWideConventionalMonitorHoldTimesec_A8543.Value; }
		set { scanWideConventionalMonitorHoldTimesec_A8543.Value = value; }
    }

    /// <summary>
    /// Gets the ScanWideConventionalMonitorHoldTimesec_A8543 field, which contains state information about the field.
    /// </summary>
    public AcpSimpleRangeField ScanWideConventionalMonitorHoldTimesec_A8543 { 
		get { return scanWideConventionalMonitorHoldTimesec_A8543; }
    }

    /// <summary>
    /// Gets or sets a value indicating the UI text of this field or performs the setting of this variable
    /// </summary>
    public string ScanWideConventionalMonitorHoldTimesec_A8543_UIValue {
        // A string form of the value. Parsing and range checks are done by AcpSimpleRangeField,
        // not here.
        get { return scanWideConventionalMonitorHoldTimesec_A8543.UIValue; }
        set { scanWideConventionalMonitorHoldTimesec_A8543.UIValue = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating the min value of this field
    /// </summary>
    internal int ScanWideConventionalMonitorHoldTimesec_A8543Min {
        // Min and Max are writable, so the range given in Init() can be changed at run time.
        // Writing through these replaces the constructor bounds, for example 0 and 255.
        get { return scanWideConventionalMonitorHoldTimesec_A8543.Min; }
        set { scanWideConventionalMonitorHoldTimesec_A8543.Min = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating the max value of this field
    /// </summary>
    internal int ScanWideConventionalMonitorHoldTimesec_A8543Max {
        get { return scanWideConventionalMonitorHoldTimesec_A8543.Max; }
        set { scanWideConventionalMonitorHoldTimesec_A8543.Max = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating the step value of this field
    /// </summary>
    internal int ScanWideConventionalMonitorHoldTimesec_A8543Step {
        // Step size comes from the field. Init() never sets it, so it keeps whatever the field's
        // constructor chose.
        get { return scanWideConventionalMonitorHoldTimesec_A8543.StepSize; }
        set { scanWideConventionalMonitorHoldTimesec_A8543.StepSize = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating if this field is Applicable
    /// </summary>
    public bool ScanWideConventionalMonitorHoldTimesec_A8543_Applicable { 
        get { return scanWideConventionalMonitorHoldTimesec_A8543.Applicable; }
        set { scanWideConventionalMonitorHoldTimesec_A8543.Applicable = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating if this field is Valid
    /// </summary>
    public bool ScanWideConventionalMonitorHoldTimesec_A8543_Valid { 
        get { return scanWideConventionalMonitorHoldTimesec_A8543.Valid; }
        set { scanWideConventionalMonitorHoldTimesec_A8543.Valid = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating if this field is Visible
    /// </summary>
    public bool ScanWideConventionalMonitorHoldTimesec_A8543_Visible { 
        get { return scanWideConventionalMonitorHoldTimesec_A8543.Visible; }
        set { scanWideConventionalMonitorHoldTimesec_A8543.Visible = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating if this field is Editable
    /// </summary>
    public bool ScanWideConventionalMonitorHoldTimesec_A8543_Editable { 
        get { return scanWideConventionalMonitorHoldTimesec_A8543.Editable; }
        set { scanWideConventionalMonitorHoldTimesec_A8543.Editable = value; }
    }

    /// <summary>
    /// Gets the the feature name of this field
    /// </summary>
    internal string ScanWideConventionalMonitorHoldTimesec_A8543_UILabel {
        get { return scanWideConventionalMonitorHoldTimesec_A8543.UIName; }
    }
    
    /// <summary>
    /// Gets or sets a value indicating a static HIDDEN state of this field
    /// </summary>
    internal bool ScanWideConventionalMonitorHoldTimesec_A8543_HiddenStatic { 
        get { return scanWideConventionalMonitorHoldTimesec_A8543.HiddenStatic; }
        set { scanWideConventionalMonitorHoldTimesec_A8543.HiddenStatic = value; }
    }
    
    /// <summary>
    /// Gets or sets a value indicating a dynamic HIDDEN state of this field
    /// </summary>
    internal bool ScanWideConventionalMonitorHoldTimesec_A8543_HiddenDynamic { 
        get { return scanWideConventionalMonitorHoldTimesec_A8543.HiddenDynamic; }
        set { scanWideConventionalMonitorHoldTimesec_A8543.HiddenDynamic = value; }
    }

    /// <summary>
    /// Gets a collection indication if this feature field has any diffs
    /// </summary>
    public bool ScanWideConventionalMonitorHoldTimesec_A8543_HasDiffs {
        get { return scanWideConventionalMonitorHoldTimesec_A8543._HasDiffs; }
    }

    // Fields for Feature:ScanWideConventionalPriorityChannelMarking_A8750

    /// <summary>
    /// Gets or sets the internal value of ScanWideConventionalPriorityChannelMarking_A8750. This method does not fire a property changed event.
    /// </summary>
    public bool ScanWideConventionalPriorityChannelMarking_A8750Value { 
		get { return scanWideConventionalPriorityChannelMarking_A8750.Value; }
		set { scanWideConventionalPriorityChannelMarking_A8750.Value = value; }
    }

    /// <summary>
    /// Gets the ScanWideConventionalPriorityChannelMarking_A8750 field, which contains state information about the field.
    /// </summary>
    public AcpField<bool> ScanWideConventionalPriorityChannelMarking_A8750 { 
		get { return scanWideConventionalPriorityChannelMarking_A8750; }
    }

    /// <summary>
    /// Gets or sets a value indicating the UI text of this field or performs the setting of this variable
    /// </summary>
    public bool ScanWideConventionalPriorityChannelMarking_A8750_UIValue {
        get { return scanWideConventionalPriorityChannelMarking_A8750.Value; }
        set { scanWideConventionalPriorityChannelMarking_A8750.Value = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating if this field is Applicable
    /// </summary>
    public bool ScanWideConventionalPriorityChannelMarking_A8750_Applicable { 
        get { return scanWideConventionalPriorityChannelMarking_A8750.Applicable; }
        set { scanWideConventionalPriorityChannelMarking_A8750.Applicable = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating if this field is Valid
    /// </summary>
    public bool ScanWideConventionalPriorityChannelMarking_A8750_Valid { 
        get { return scanWideConventionalPriorityChannelMarking_A8750.Valid; }
        set { scanWideConventionalPriorityChannelMarking_A8750.Valid = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating if this field is Visible
    /// </summary>
    public bool ScanWideConventionalPriorityChannelMarking_A8750_Visible { 
        get { return scanWideConventionalPriorityChannelMarking_A8750.Visible; }
        set { scanWideConventionalPriorityChannelMarking_A8750.Visible = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating if this field is Editable
    /// </summary>
    public bool ScanWideConventionalPriorityChannelMarking_A8750_Editable { 
        get { return scanWideConventionalPriorityChannelMarking_A8750.Editable; }
        set { scanWideConventionalPriorityChannelMarking_A8750.Editable = value; }
    }

    /// <summary>
    /// Gets the the feature name of this field
    /// </summary>
    internal string ScanWideConventionalPriorityChannelMarking_A8750_UILabel {
        get { return scanWideConventionalPriorityChannelMarking_A8750.UIName; }
    }
    
    /// <summary>
    /// Gets or sets a value indicating a static HIDDEN state of this field
    /// </summary>
    internal bool ScanWideConventionalPriorityChannelMarking_A8750_HiddenStatic { 
        get { return scanWideConventionalPriorityChannelMarking_A8750.HiddenStatic; }
        set { scanWideConventionalPriorityChannelMarking_A8750.HiddenStatic = value; }
    }
    
    /// <summary>
    /// Gets or sets a value indicating a dynamic HIDDEN state of this field
    /// </summary>
    internal bool ScanWideConventionalPriorityChannelMarking_A8750_HiddenDynamic { 
        get { return scanWideConventionalPriorityChannelMarking_A8750.HiddenDynamic; }
        set { scanWideConventionalPriorityChannelMarking_A8750.HiddenDynamic = value; }
    }

    /// <summary>
    /// Gets a collection indication if this feature field has any diffs
    /// </summary>
    public bool ScanWideConventionalPriorityChannelMarking_A8750_HasDiffs {
        get { return scanWideConventionalPriorityChannelMarking_A8750._HasDiffs; }
    }

    // Fields for Feature:ScanWideConventionalRSSIVotingThreshold_A8997

    /// <summary>
    /// Gets or sets the internal value of ScanWideConventionalRSSIVotingThreshold_A8997. This method does not fire a property changed event.
    /// </summary>
    public int ScanWideConventionalRSSIVotingThreshold_A8997Value {
		get { return scanWideConventionalRSSIVotingThreshold_A8997.Value; }
		set { scanWideConventionalRSSIVotingThreshold_A8997.Value = value; }
    }

    /// <summary>
    /// Gets the ScanWideConventionalRSSIVotingThreshold_A8997 field, which contains state information about the field.
    /// </summary>
    public AcpSimpleRangeField ScanWideConventionalRSSIVotingThreshold_A8997 { 
		get { return scanWideConventionalRSSIVotingThreshold_A8997; }
    }

    /// <summary>
    /// Gets or sets a value indicating the UI text of this field or performs the setting of this variable
    /// </summary>
    public string ScanWideConventionalRSSIVotingThreshold_A8997_UIValue {
        get { return scanWideConventionalRSSIVotingThreshold_A8997.UIValue; }
        set { scanWideConventionalRSSIVotingThreshold_A8997.UIValue = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating the Hex UI text of the field or performs the setting
    /// of this value.
    /// </summary>
    public string ScanWideConventionalRSSIVotingThreshold_A8997_HexUIValue {
        // Hex text form of the value. It shares storage with UIValue, so writing either one
        // changes Value.
        get { return scanWideConventionalRSSIVotingThreshold_A8997.HexUIValue; } 
        set { scanWideConventionalRSSIVotingThreshold_A8997.HexUIValue = value; } 
    }

    /// <summary>
    /// Gets or sets a value indicating the min value of this field
    /// </summary>
    internal int ScanWideConventionalRSSIVotingThreshold_A8997Min {
        get { return scanWideConventionalRSSIVotingThreshold_A8997.Min; }
        set { scanWideConventionalRSSIVotingThreshold_A8997.Min = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating the max value of this field
    /// </summary>
    internal int ScanWideConventionalRSSIVotingThreshold_A8997Max {
        get { return scanWideConventionalRSSIVotingThreshold_A8997.Max; }
        set { scanWideConventionalRSSIVotingThreshold_A8997.Max = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating the step value of this field
    /// </summary>
    internal int ScanWideConventionalRSSIVotingThreshold_A8997Step {
        get { return scanWideConventionalRSSIVotingThreshold_A8997.StepSize; }
        set { scanWideConventionalRSSIVotingThreshold_A8997.StepSize = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating if this field is Applicable
    /// </summary>
    public bool ScanWideConventionalRSSIVotingThreshold_A8997_Applicable { 
        get { return scanWideConventionalRSSIVotingThreshold_A8997.Applicable; }
        set { scanWideConventionalRSSIVotingThreshold_A8997.Applicable = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating if this field is Valid
    /// </summary>
    public bool ScanWideConventionalRSSIVotingThreshold_A8997_Valid { 
        get { return scanWideConventionalRSSIVotingThreshold_A8997.Valid; }
        set { scanWideConventionalRSSIVotingThreshold_A8997.Valid = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating if this field is Visible
    /// </summary>
    public bool ScanWideConventionalRSSIVotingThreshold_A8997_Visible { 
        get { return scanWideConventionalRSSIVotingThreshold_A8997.Visible; }
        set { scanWideConventionalRSSIVotingThreshold_A8997.Visible = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating if this field is Editable
    /// </summary>
    public bool ScanWideConventionalRSSIVotingThreshold_A8997_Editable { 
        get { return scanWideConventionalRSSIVotingThreshold_A8997.Editable; }
        set { scanWideConventionalRSSIVotingThreshold_A8997.Editable = value; }
    }

    /// <summary>
    /// Gets the the feature name of this field
    /// </summary>
    internal string ScanWideConventionalRSSIVotingThreshold_A8997_UILabel {
        get { return scanWideConventionalRSSIVotingThreshold_A8997.UIName; }
    }
    
    /// <summary>
    /// Gets or sets a value indicating a static HIDDEN state of this field
    /// </summary>
    internal bool ScanWideConventionalRSSIVotingThreshold_A8997_HiddenStatic { 
        get { return scanWideConventionalRSSIVotingThreshold_A8997.HiddenStatic; }
        set { scanWideConventionalRSSIVotingThreshold_A8997.HiddenStatic = value; }
    }
    
    /// <summary>
    /// Gets or sets a value indicating a dynamic HIDDEN state of this field
    /// </summary>
    internal bool ScanWideConventionalRSSIVotingThreshold_A8997_HiddenDynamic { 
        get { return scanWideConventionalRSSIVotingThreshold_A8997.HiddenDynamic; }
        set { scanWideConventionalRSSIVotingThreshold_A8997.HiddenDynamic = value; }
    }

    /// <summary>
    /// Gets a collection indication if this feature field has any diffs
    /// </summary>
    public bool ScanWideConventionalRSSIVotingThreshold_A8997_HasDiffs {
        get { return scanWideConventionalRSSIVotingThreshold_A8997._HasDiffs; }
    }

    // Fields for Feature:ScanWideConventionalTimeBetweenPrioritySamplesms_A9376

    /// <summary>
    /// Gets or sets the internal value of ScanWideConventionalTimeBetweenPrioritySamplesms_A9376. This method does not fire a property changed event.
    /// </summary>
    public int ScanWideConventionalTimeBetweenPrioritySamplesms_A9376Value {
		get { return scanWideConventionalTimeBetweenPrioritySamplesms_A9376.Value; }
		set { scanWideConventionalTimeBetweenPrioritySamplesms_A9376.Value = value; }
    }

    /// <summary>
    /// Gets the ScanWideConventionalTimeBetweenPrioritySamplesms_A9376 field, which contains state information about the field.
    /// </summary>
    public AcpSimpleRangeField ScanWideConventionalTimeBetweenPrioritySamplesms_A9376 { 
		get { return scanWideConventionalTimeBetweenPrioritySamplesms_A9376; }
    }

    /// <summary>
    /// Gets or sets a value indicating the UI text of this field or performs the setting of this variable
    /// </summary>
    public string ScanWideConventionalTimeBetweenPrioritySamplesms_A9376_UIValue {
        get { return scanWideConventionalTimeBetweenPrioritySamplesms_A9376.UIValue; }
        set { scanWideConventionalTimeBetweenPrioritySamplesms_A9376.UIValue = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating the min value of this field
    /// </summary>
    internal int ScanWideConventionalTimeBetweenPrioritySamplesms_A9376Min {
        // The minimum is 10 after Init() but may differ after a rebuild in Init(List<string>),
        // which passes no range.
        get { return scanWideConventionalTimeBetweenPrioritySamplesms_A9376.Min; }
        set { scanWideConventionalTimeBetweenPrioritySamplesms_A9376.Min = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating the max value of this field
    /// </summary>
    internal int ScanWideConventionalTimeBetweenPrioritySamplesms_A9376Max {
        get { return scanWideConventionalTimeBetweenPrioritySamplesms_A9376.Max; }
        set { scanWideConventionalTimeBetweenPrioritySamplesms_A9376.Max = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating the step value of this field
    /// </summary>
    internal int ScanWideConventionalTimeBetweenPrioritySamplesms_A9376Step {
        get { return scanWideConventionalTimeBetweenPrioritySamplesms_A9376.StepSize; }
        set { scanWideConventionalTimeBetweenPrioritySamplesms_A9376.StepSize = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating if this field is Applicable
    /// </summary>
    public bool ScanWideConventionalTimeBetweenPrioritySamplesms_A9376_Applicable { 
        get { return scanWideConventionalTimeBetweenPrioritySamplesms_A9376.Applicable; }
        set { scanWideConventionalTimeBetweenPrioritySamplesms_A9376.Applicable = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating if this field is Valid
    /// </summary>
    public bool ScanWideConventionalTimeBetweenPrioritySamplesms_A9376_Valid { 
        get { return scanWideConventionalTimeBetweenPrioritySamplesms_A9376.Valid; }
        set { scanWideConventionalTimeBetweenPrioritySamplesms_A9376.Valid = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating if this field is Visible
    /// </summary>
    public bool ScanWideConventionalTimeBetweenPrioritySamplesms_A9376_Visible { 
        get { return scanWideConventionalTimeBetweenPrioritySamplesms_A9376.Visible; }
        set { scanWideConventionalTimeBetweenPrioritySamplesms_A9376.Visible = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating if this field is Editable
    /// </summary>
    public bool ScanWideConventionalTimeBetweenPrioritySamplesms_A9376_Editable { 
        get { return scanWideConventionalTimeBetweenPrioritySamplesms_A9376.Editable; }
        set { scanWideConventionalTimeBetweenPrioritySamplesms_A9376.Editable = value; }
    }

    /// <summary>
    /// Gets the the feature name of this field
    /// </summary>
    internal string ScanWideConventionalTimeBetweenPrioritySamplesms_A9376_UILabel {
        get { return scanWideConventionalTimeBetweenPrioritySamplesms_A9376.UIName; }
    }
    
    /// <summary>
    /// Gets or sets a value indicating a static HIDDEN state of this field
    /// </summary>
    internal bool ScanWideConventionalTimeBetweenPrioritySamplesms_A9376_HiddenStatic { 
        get { return scanWideConventionalTimeBetweenPrioritySamplesms_A9376.HiddenStatic; }
        set { scanWideConventionalTimeBetweenPrioritySamplesms_A9376.HiddenStatic = value; }
    }
    
    /// <summary>
    /// Gets or sets a value indicating a dynamic HIDDEN state of this field
    /// </summary>
    internal bool ScanWideConventionalTimeBetweenPrioritySamplesms_A9376_HiddenDynamic { 
        get { return scanWideConventionalTimeBetweenPrioritySamplesms_A9376.HiddenDynamic; }
        set { scanWideConventionalTimeBetweenPrioritySamplesms_A9376.HiddenDynamic = value; }
    }

    /// <summary>
    /// Gets a collection indication if this feature field has any diffs
    /// </summary>
    public bool ScanWideConventionalTimeBetweenPrioritySamplesms_A9376_HasDiffs {
        get { return scanWideConventionalTimeBetweenPrioritySamplesms_A9376._HasDiffs; }
    }

    #region Helpers

    /// <summary>
    /// Returns null when there is no parent recordset or no container document. Callers must handle
    /// null rather than expect a lookup failure to throw.
    /// </summary>
    private IAcpRecordset GetFeature(int id) {
      IAcpRecordset feature = null;
      // Both parents are checked, because ContainerDoc is read from ParentRecset.
      if (ParentRecset != null && ParentRecset.ContainerDoc != null) {
        feature = ParentRecset.ContainerDoc.GetFeature(id);
      }
      return feature;
    }

    #endregion Helpers
    
  }
}
