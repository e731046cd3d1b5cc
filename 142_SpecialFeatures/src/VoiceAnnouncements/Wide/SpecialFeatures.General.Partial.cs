
/*
 * Exposes a group of configuration settings as flat properties, each forwarding straight to one
 * field object per setting. The settings cover several cumulative over-temperature settings, the
 * NonHZM accessory setting, channel fallback on and off, and battery High, Medium, Low and
 * Critical. Per setting, the accessors reach the field's integer value, display text,
 * applicability, validity, visibility, editability, label, two hidden flags and a diff flag. The
 * accessors keep no state of their own: a getter reads the field at call time, and a setter writes
 * to it at once. These accessors impose no call order, and they never link one setting to another.
 */
using AcpBusinessLayer;
using SeldeTro;
using AcpUILib;
using AlteNex;
using CommonUtility;
using CommonResources;
using ZalraTia;


namespace SpecialFeatures.VoiceAnnouncements.Wide
{
  // Data object containing all information for feature section General
  public sealed partial class General : FeatureSection
  { 
    /// <summary>
    /// Read-only. The label text comes from the field's UIName, so a label can only be changed on
    /// the field itself, never through this property.
    /// </summary>
    internal string RadErgoCfgVAWideRFDeviceCumulativeOverTemperature_UILabel { get { return radErgoCfgVAWideRFDeviceCumulativeOverTemperature.UIName; } }
    /// <summary>
    /// HiddenStatic and HiddenDynamic are two separate flags on the same field. They are internal,
    /// so only code in this assembly can reach them, while Visible and Editable are public. These
    /// accessors never combine the two flags, so whatever merges them into one hidden state works
    /// outside this class.
    /// </summary>
    internal bool RadErgoCfgVAWideRFDeviceCumulativeOverTemperature_HiddenStatic
    { 
      get { return radErgoCfgVAWideRFDeviceCumulativeOverTemperature.HiddenStatic; }
      set { radErgoCfgVAWideRFDeviceCumulativeOverTemperature.HiddenStatic = value; }
    }
    /// <summary>
    /// The dynamic flag is written through without reading the static one. Setting HiddenDynamic to
    /// false therefore leaves HiddenStatic as it was, and the reverse holds too.
    /// </summary>
    internal bool RadErgoCfgVAWideRFDeviceCumulativeOverTemperature_HiddenDynamic
    { 
      get { return radErgoCfgVAWideRFDeviceCumulativeOverTemperature.HiddenDynamic; }
      set { radErgoCfgVAWideRFDeviceCumulativeOverTemperature.HiddenDynamic = value; }
    }

    /// <summary>
    /// Read-only view of the field's _HasDiffs member. Nothing in this class sets it, so it reports
    /// only what the field itself has recorded.
    /// </summary>
    public bool RadErgoCfgVAWideRFDeviceCumulativeOverTemperature_HasDiffs { get { return radErgoCfgVAWideRFDeviceCumulativeOverTemperature._HasDiffs; } }


    /// <summary>
    /// The integer goes to the field's Value with no conversion or range check here. For example,
    /// setting 5 hands 5 to the field unchanged, and any clamping or rejection of out-of-range
    /// numbers is up to the field.
    /// </summary>
    public int RadErgoCfgVAWideOptionalComponentCumulativeOverTemperatureValue
    {
      get { return radErgoCfgVAWideOptionalComponentCumulativeOverTemperature.Value; }      
      set { radErgoCfgVAWideOptionalComponentCumulativeOverTemperature.Value = value; }
    }

    /// <summary>
    /// Text form of the same setting, read from and written to the same field object as the integer
    /// property above. Neither form is cached here, so read UIValue again after setting Value
    /// instead of reusing an earlier result.
    /// </summary>
    public string RadErgoCfgVAWideOptionalComponentCumulativeOverTemperature_UIValue
    {
      get { return radErgoCfgVAWideOptionalComponentCumulativeOverTemperature.UIValue; }
      set { radErgoCfgVAWideOptionalComponentCumulativeOverTemperature.UIValue = value; }
    }

    /// <summary>
    /// Returns the field object as AcpRecRefField. Callers can use it to reach field members that
    /// this class does not wrap with its own property.
    /// </summary>
    public AcpRecRefField RadErgoCfgVAWideOptionalComponentCumulativeOverTemperature { get { return radErgoCfgVAWideOptionalComponentCumulativeOverTemperature; } }


    /// <summary>
    /// Applicable, Valid, Visible and Editable are separate flags, and each setter writes only its
    /// own flag. For example, setting Applicable to false does not also clear Visible or Editable
    /// through these accessors.
    /// </summary>
    public bool RadErgoCfgVAWideOptionalComponentCumulativeOverTemperature_Applicable
    { 
      get { return radErgoCfgVAWideOptionalComponentCumulativeOverTemperature.Applicable; }
      set { radErgoCfgVAWideOptionalComponentCumulativeOverTemperature.Applicable = value; }
    }

    /// <summary>
    /// The setter stores the given flag without looking at Value. Valid can therefore disagree with
    /// the current value until something writes it again.
    /// </summary>
    public bool RadErgoCfgVAWideOptionalComponentCumulativeOverTemperature_Valid
    { 
      get { return radErgoCfgVAWideOptionalComponentCumulativeOverTemperature.Valid; }
      set { radErgoCfgVAWideOptionalComponentCumulativeOverTemperature.Valid = value; }
    }

    /// <summary>
    /// Public visibility flag, kept apart from the two internal hidden flags of the same field.
    /// Setting it to true does not clear HiddenStatic or HiddenDynamic here.
    /// </summary>
    public bool RadErgoCfgVAWideOptionalComponentCumulativeOverTemperature_Visible
    { 
      get { return radErgoCfgVAWideOptionalComponentCumulativeOverTemperature.Visible; }
      set { radErgoCfgVAWideOptionalComponentCumulativeOverTemperature.Visible = value; }
    }

    /// <summary>
    /// None of the value setters in this class read Editable. Any rule that blocks edits while it
    /// is false has to come from the field, not from these wrappers.
    /// </summary>
    public bool RadErgoCfgVAWideOptionalComponentCumulativeOverTemperature_Editable
    { 
      get { return radErgoCfgVAWideOptionalComponentCumulativeOverTemperature.Editable; }
      set { radErgoCfgVAWideOptionalComponentCumulativeOverTemperature.Editable = value; }
    }

    internal string RadErgoCfgVAWideOptionalComponentCumulativeOverTemperature_UILabel { get { return radErgoCfgVAWideOptionalComponentCumulativeOverTemperature.UIName; } }
    /// <summary>
    /// Internal like the other hidden flags, and written straight through to the optional-component
    /// field.
    /// </summary>
    internal bool RadErgoCfgVAWideOptionalComponentCumulativeOverTemperature_HiddenStatic
    { 
      get { return radErgoCfgVAWideOptionalComponentCumulativeOverTemperature.HiddenStatic; }
      set { radErgoCfgVAWideOptionalComponentCumulativeOverTemperature.HiddenStatic = value; }
    }
    internal bool RadErgoCfgVAWideOptionalComponentCumulativeOverTemperature_HiddenDynamic
    { 
      get { return radErgoCfgVAWideOptionalComponentCumulativeOverTemperature.HiddenDynamic; }
      set { radErgoCfgVAWideOptionalComponentCumulativeOverTemperature.HiddenDynamic = value; }
    }

    /// <summary>
    /// Diff flag of the optional-component setting. It is read-only here, and its value depends
    /// only on the field.
    /// </summary>
    public bool RadErgoCfgVAWideOptionalComponentCumulativeOverTemperature_HasDiffs { get { return radErgoCfgVAWideOptionalComponentCumulativeOverTemperature._HasDiffs; } }


    /// <summary>
    /// The NonHZM accessory setting uses the same layout as the settings above. Its integer is
    /// handed to its own field unchanged, and it is separate from the over-temperature fields.
    /// </summary>
    public int RadErgoCfgVAWideNonHZMAccessoryValue
    {
      get { return radErgoCfgVAWideNonHZMAccessory.Value; }      
      set { radErgoCfgVAWideNonHZMAccessory.Value = value; }
    }

    public string RadErgoCfgVAWideNonHZMAccessory_UIValue
    {
      get { return radErgoCfgVAWideNonHZMAccessory.UIValue; }
      set { radErgoCfgVAWideNonHZMAccessory.UIValue = value; }
    }

    /// <summary>
    /// Field accessor for the accessory setting. It returns that setting's field object, not a copy
    /// built by this class.
    /// </summary>
    public AcpRecRefField RadErgoCfgVAWideNonHZMAccessory { get { return radErgoCfgVAWideNonHZMAccessory; } }


    /// <summary>
    /// Only the accessory field's flag changes here. Flags of other settings in this section are
    /// not touched.
    /// </summary>
    public bool RadErgoCfgVAWideNonHZMAccessory_Applicable
    { 
      get { return radErgoCfgVAWideNonHZMAccessory.Applicable; }
      set { radErgoCfgVAWideNonHZMAccessory.Applicable = value; }
    }

    public bool RadErgoCfgVAWideNonHZMAccessory_Valid
    { 
      get { return radErgoCfgVAWideNonHZMAccessory.Valid; }
      set { radErgoCfgVAWideNonHZMAccessory.Valid = value; }
    }

    public bool RadErgoCfgVAWideNonHZMAccessory_Visible
    { 
      get { return radErgoCfgVAWideNonHZMAccessory.Visible; }
      set { radErgoCfgVAWideNonHZMAccessory.Visible = value; }
    }

    public bool RadErgoCfgVAWideNonHZMAccessory_Editable
    { 
      get { return radErgoCfgVAWideNonHZMAccessory.Editable; }
      set { radErgoCfgVAWideNonHZMAccessory.Editable = value; }
    }

    /// <summary>
    /// Label of the accessory setting, taken from UIName when read. This class offers no setter for
    /// it.
    /// </summary>
    internal string RadErgoCfgVAWideNonHZMAccessory_UILabel { get { return radErgoCfgVAWideNonHZMAccessory.UIName; } }
    internal bool RadErgoCfgVAWideNonHZMAccessory_HiddenStatic
    { 
      get { return radErgoCfgVAWideNonHZMAccessory.HiddenStatic; }
      set { radErgoCfgVAWideNonHZMAccessory.HiddenStatic = value; }
    }
    internal bool RadErgoCfgVAWideNonHZMAccessory_HiddenDynamic
    { 
      get { return radErgoCfgVAWideNonHZMAccessory.HiddenDynamic; }
      set { radErgoCfgVAWideNonHZMAccessory.HiddenDynamic = value; }
    }

    /// <summary>
    /// Reports diffs for the accessory setting alone. A true value here says nothing about any
    /// other setting's diff flag.
    /// </summary>
    public bool RadErgoCfgVAWideNonHZMAccessory_HasDiffs { get { return radErgoCfgVAWideNonHZMAccessory._HasDiffs; } }


    /// <summary>
    /// Battery over-temperature value, passed to its field with no check against the other
    /// cumulative over-temperature settings.
    /// </summary>
    public int RadErgoCfgVAWideBatteryCumulativeOverTemperatureValue
    {
      get { return radErgoCfgVAWideBatteryCumulativeOverTemperature.Value; }      
      set { radErgoCfgVAWideBatteryCumulativeOverTemperature.Value = value; }
    }

    public string RadErgoCfgVAWideBatteryCumulativeOverTemperature_UIValue
    {
      get { return radErgoCfgVAWideBatteryCumulativeOverTemperature.UIValue; }
      set { radErgoCfgVAWideBatteryCumulativeOverTemperature.UIValue = value; }
    }

    /// <summary>
    /// Field accessor for the battery over-temperature setting.
    /// </summary>
    public AcpRecRefField RadErgoCfgVAWideBatteryCumulativeOverTemperature { get { return radErgoCfgVAWideBatteryCumulativeOverTemperature; } }


    public bool RadErgoCfgVAWideBatteryCumulativeOverTemperature_Applicable
    { 
      get { return radErgoCfgVAWideBatteryCumulativeOverTemperature.Applicable; }
      set { radErgoCfgVAWideBatteryCumulativeOverTemperature.Applicable = value; }
    }

    public bool RadErgoCfgVAWideBatteryCumulativeOverTemperature_Valid
    { 
      get { return radErgoCfgVAWideBatteryCumulativeOverTemperature.Valid; }
      set { radErgoCfgVAWideBatteryCumulativeOverTemperature.Valid = value; }
    }

    public bool RadErgoCfgVAWideBatteryCumulativeOverTemperature_Visible
    { 
      get { return radErgoCfgVAWideBatteryCumulativeOverTemperature.Visible; }
      set { radErgoCfgVAWideBatteryCumulativeOverTemperature.Visible = value; }
    }

    public bool RadErgoCfgVAWideBatteryCumulativeOverTemperature_Editable
    { 
      get { return radErgoCfgVAWideBatteryCumulativeOverTemperature.Editable; }
      set { radErgoCfgVAWideBatteryCumulativeOverTemperature.Editable = value; }
    }

    /// <summary>
    /// Label lookup runs on every read, so a change to UIName shows up on the next call without any
    /// refresh step here.
    /// </summary>
    internal string RadErgoCfgVAWideBatteryCumulativeOverTemperature_UILabel { get { return radErgoCfgVAWideBatteryCumulativeOverTemperature.UIName; } }
    internal bool RadErgoCfgVAWideBatteryCumulativeOverTemperature_HiddenStatic
    { 
      get { return radErgoCfgVAWideBatteryCumulativeOverTemperature.HiddenStatic; }
      set { radErgoCfgVAWideBatteryCumulativeOverTemperature.HiddenStatic = value; }
    }
    internal bool RadErgoCfgVAWideBatteryCumulativeOverTemperature_HiddenDynamic
    { 
      get { return radErgoCfgVAWideBatteryCumulativeOverTemperature.HiddenDynamic; }
      set { radErgoCfgVAWideBatteryCumulativeOverTemperature.HiddenDynamic = value; }
    }

    /// <summary>
    /// Diff flag for the battery over-temperature setting, read straight from the field.
    /// </summary>
    public bool RadErgoCfgVAWideBatteryCumulativeOverTemperature_HasDiffs { get { return radErgoCfgVAWideBatteryCumulativeOverTemperature._HasDiffs; } }


    /// <summary>
    /// Channel fallback On and Off are two separate fields. Setting the On value does not write
    /// anything to the Off field through this class, so the two can hold any pair of values.
    /// </summary>
    public int RadErgoChannelFallbackOnValue
    {
      get { return radErgoChannelFallbackOn.Value; }      
      set { radErgoChannelFallbackOn.Value = value; }
    }

    /// <summary>
    /// Text form of the fallback On setting, handled only by that setting's field.
    /// </summary>
    public string RadErgoChannelFallbackOn_UIValue
    {
      get { return radErgoChannelFallbackOn.UIValue; }
      set { radErgoChannelFallbackOn.UIValue = value; }
    }

    /// <summary>
    /// Field accessor for the fallback On setting. It is distinct from the Off field returned
    /// further below.
    /// </summary>
    public AcpRecRefField RadErgoChannelFallbackOn { get { return radErgoChannelFallbackOn; } }


    public bool RadErgoChannelFallbackOn_Applicable
    { 
      get { return radErgoChannelFallbackOn.Applicable; }
      set { radErgoChannelFallbackOn.Applicable = value; }
    }

    public bool RadErgoChannelFallbackOn_Valid
    { 
      get { return radErgoChannelFallbackOn.Valid; }
      set { radErgoChannelFallbackOn.Valid = value; }
    }

    public bool RadErgoChannelFallbackOn_Visible
    { 
      get { return radErgoChannelFallbackOn.Visible; }
      set { radErgoChannelFallbackOn.Visible = value; }
    }

    public bool RadErgoChannelFallbackOn_Editable
    { 
      get { return radErgoChannelFallbackOn.Editable; }
      set { radErgoChannelFallbackOn.Editable = value; }
    }

    /// <summary>
    /// Label of the fallback On setting, taken from UIName.
    /// </summary>
    internal string RadErgoChannelFallbackOn_UILabel { get { return radErgoChannelFallbackOn.UIName; } }
    internal bool RadErgoChannelFallbackOn_HiddenStatic
    { 
      get { return radErgoChannelFallbackOn.HiddenStatic; }
      set { radErgoChannelFallbackOn.HiddenStatic = value; }
    }
    internal bool RadErgoChannelFallbackOn_HiddenDynamic
    { 
      get { return radErgoChannelFallbackOn.HiddenDynamic; }
      set { radErgoChannelFallbackOn.HiddenDynamic = value; }
    }

    /// <summary>
    /// Read-only diff flag for fallback On. It is separate from the diff flag of fallback Off.
    /// </summary>
    public bool RadErgoChannelFallbackOn_HasDiffs { get { return radErgoChannelFallbackOn._HasDiffs; } }


    /// <summary>
    /// Fallback Off value. It goes straight to its own field, and this class does not compare it
    /// with the On value.
    /// </summary>
    public int RadErgoChannelFallbackOffValue
    {
      get { return radErgoChannelFallbackOff.Value; }      
      set { radErgoChannelFallbackOff.Value = value; }
    }

    public string RadErgoChannelFallbackOff_UIValue
    {
      get { return radErgoChannelFallbackOff.UIValue; }
      set { radErgoChannelFallbackOff.UIValue = value; }
    }

    /// <summary>
    /// Field accessor for the fallback Off setting.
    /// </summary>
    public AcpRecRefField RadErgoChannelFallbackOff { get { return radErgoChannelFallbackOff; } }


    public bool RadErgoChannelFallbackOff_Applicable
    { 
      get { return radErgoChannelFallbackOff.Applicable; }
      set { radErgoChannelFallbackOff.Applicable = value; }
    }

    public bool RadErgoChannelFallbackOff_Valid
    { 
      get { return radErgoChannelFallbackOff.Valid; }
      set { radErgoChannelFallbackOff.Valid = value; }
    }

    public bool RadErgoChannelFallbackOff_Visible
    { 
      get { return radErgoChannelFallbackOff.Visible; }
      set { radErgoChannelFallbackOff.Visible = value; }
    }

    public bool RadErgoChannelFallbackOff_Editable
    { 
      get { return radErgoChannelFallbackOff.Editable; }
      set { radErgoChannelFallbackOff.Editable = value; }
    }

    internal string RadErgoChannelFallbackOff_UILabel { get { return radErgoChannelFallbackOff.UIName; } }
    internal bool RadErgoChannelFallbackOff_HiddenStatic
    { 
      get { return radErgoChannelFallbackOff.HiddenStatic; }
      set { radErgoChannelFallbackOff.HiddenStatic = value; }
    }
    internal bool RadErgoChannelFallbackOff_HiddenDynamic
    { 
      get { return radErgoChannelFallbackOff.HiddenDynamic; }
      set { radErgoChannelFallbackOff.HiddenDynamic = value; }
    }

    /// <summary>
    /// Diff flag of fallback Off, read-only here.
    /// </summary>
    public bool RadErgoChannelFallbackOff_HasDiffs { get { return radErgoChannelFallbackOff._HasDiffs; } }


    /// <summary>
    /// Battery High, Medium, Low and Critical are four separate fields. These setters do not
    /// compare them, so a Low value above the High value is not rejected by this code.
    /// </summary>
    public int RadErgoCfgVAWideBatteryHighValue
    {
      get { return radErgoCfgVAWideBatteryHigh.Value; }      
      set { radErgoCfgVAWideBatteryHigh.Value = value; }
    }

    public string RadErgoCfgVAWideBatteryHigh_UIValue
    {
      get { return radErgoCfgVAWideBatteryHigh.UIValue; }
      set { radErgoCfgVAWideBatteryHigh.UIValue = value; }
    }

    /// <summary>
    /// Field accessor for the battery High setting.
    /// </summary>
    public AcpRecRefField RadErgoCfgVAWideBatteryHigh { get { return radErgoCfgVAWideBatteryHigh; } }


    public bool RadErgoCfgVAWideBatteryHigh_Applicable
    { 
      get { return radErgoCfgVAWideBatteryHigh.Applicable; }
      set { radErgoCfgVAWideBatteryHigh.Applicable = value; }
    }

    public bool RadErgoCfgVAWideBatteryHigh_Valid
    { 
      get { return radErgoCfgVAWideBatteryHigh.Valid; }
      set { radErgoCfgVAWideBatteryHigh.Valid = value; }
    }

    public bool RadErgoCfgVAWideBatteryHigh_Visible
    { 
      get { return radErgoCfgVAWideBatteryHigh.Visible; }
      set { radErgoCfgVAWideBatteryHigh.Visible = value; }
    }

    public bool RadErgoCfgVAWideBatteryHigh_Editable
    { 
      get { return radErgoCfgVAWideBatteryHigh.Editable; }
      set { radErgoCfgVAWideBatteryHigh.Editable = value; }
    }

    /// <summary>
    /// Label of the battery High setting, taken from UIName.
    /// </summary>
    internal string RadErgoCfgVAWideBatteryHigh_UILabel { get { return radErgoCfgVAWideBatteryHigh.UIName; } }
    internal bool RadErgoCfgVAWideBatteryHigh_HiddenStatic
    { 
      get { return radErgoCfgVAWideBatteryHigh.HiddenStatic; }
      set { radErgoCfgVAWideBatteryHigh.HiddenStatic = value; }
    }
    internal bool RadErgoCfgVAWideBatteryHigh_HiddenDynamic
    { 
      get { return radErgoCfgVAWideBatteryHigh.HiddenDynamic; }
      set { radErgoCfgVAWideBatteryHigh.HiddenDynamic = value; }
    }

    /// <summary>
    /// Diff flag for battery High. It reports only that field's own state.
    /// </summary>
    public bool RadErgoCfgVAWideBatteryHigh_HasDiffs { get { return radErgoCfgVAWideBatteryHigh._HasDiffs; } }


    /// <summary>
    /// The Medium value is written without reading High or Low, so this code keeps no ordering
    /// between the battery settings.
    /// </summary>
    public int RadErgoCfgVAWideBatteryMediumValue
    {
      get { return radErgoCfgVAWideBatteryMedium.Value; }      
      set { radErgoCfgVAWideBatteryMedium.Value = value; }
    }

    public string RadErgoCfgVAWideBatteryMedium_UIValue
    {
      get { return radErgoCfgVAWideBatteryMedium.UIValue; }
      set { radErgoCfgVAWideBatteryMedium.UIValue = value; }
    }

    /// <summary>
    /// Field accessor for the battery Medium setting.
    /// </summary>
    public AcpRecRefField RadErgoCfgVAWideBatteryMedium { get { return radErgoCfgVAWideBatteryMedium; } }


    public bool RadErgoCfgVAWideBatteryMedium_Applicable
    { 
      get { return radErgoCfgVAWideBatteryMedium.Applicable; }
      set { radErgoCfgVAWideBatteryMedium.Applicable = value; }
    }

    public bool RadErgoCfgVAWideBatteryMedium_Valid
    { 
      get { return radErgoCfgVAWideBatteryMedium.Valid; }
      set { radErgoCfgVAWideBatteryMedium.Valid = value; }
    }

    public bool RadErgoCfgVAWideBatteryMedium_Visible
    { 
      get { return radErgoCfgVAWideBatteryMedium.Visible; }
      set { radErgoCfgVAWideBatteryMedium.Visible = value; }
    }

    public bool RadErgoCfgVAWideBatteryMedium_Editable
    { 
      get { return radErgoCfgVAWideBatteryMedium.Editable; }
      set { radErgoCfgVAWideBatteryMedium.Editable = value; }
    }

    internal string RadErgoCfgVAWideBatteryMedium_UILabel { get { return radErgoCfgVAWideBatteryMedium.UIName; } }
    internal bool RadErgoCfgVAWideBatteryMedium_HiddenStatic
    { 
      get { return radErgoCfgVAWideBatteryMedium.HiddenStatic; }
      set { radErgoCfgVAWideBatteryMedium.HiddenStatic = value; }
    }
    internal bool RadErgoCfgVAWideBatteryMedium_HiddenDynamic
    { 
      get { return radErgoCfgVAWideBatteryMedium.HiddenDynamic; }
      set { radErgoCfgVAWideBatteryMedium.HiddenDynamic = value; }
    }

    /// <summary>
    /// Diff flag for battery Medium, read straight from the field.
    /// </summary>
    public bool RadErgoCfgVAWideBatteryMedium_HasDiffs { get { return radErgoCfgVAWideBatteryMedium._HasDiffs; } }


    /// <summary>
    /// The Low value is stored through its own field only. Checks against the neighbouring
    /// thresholds are not made here.
    /// </summary>
    public int RadErgoCfgVAWideBatteryLowValue
    {
      get { return radErgoCfgVAWideBatteryLow.Value; }      
      set { radErgoCfgVAWideBatteryLow.Value = value; }
    }

    public string RadErgoCfgVAWideBatteryLow_UIValue
    {
      get { return radErgoCfgVAWideBatteryLow.UIValue; }
      set { radErgoCfgVAWideBatteryLow.UIValue = value; }
    }

    /// <summary>
    /// Field accessor for the battery Low setting.
    /// </summary>
    public AcpRecRefField RadErgoCfgVAWideBatteryLow { get { return radErgoCfgVAWideBatteryLow; } }


    public bool RadErgoCfgVAWideBatteryLow_Applicable
    { 
      get { return radErgoCfgVAWideBatteryLow.Applicable; }
      set { radErgoCfgVAWideBatteryLow.Applicable = value; }
    }

    public bool RadErgoCfgVAWideBatteryLow_Valid
    { 
      get { return radErgoCfgVAWideBatteryLow.Valid; }
      set { radErgoCfgVAWideBatteryLow.Valid = value; }
    }

    public bool RadErgoCfgVAWideBatteryLow_Visible
    { 
      get { return radErgoCfgVAWideBatteryLow.Visible; }
      set { radErgoCfgVAWideBatteryLow.Visible = value; }
    }

    public bool RadErgoCfgVAWideBatteryLow_Editable
    { 
      get { return radErgoCfgVAWideBatteryLow.Editable; }
      set { radErgoCfgVAWideBatteryLow.Editable = value; }
    }

    internal string RadErgoCfgVAWideBatteryLow_UILabel { get { return radErgoCfgVAWideBatteryLow.UIName; } }
    internal bool RadErgoCfgVAWideBatteryLow_HiddenStatic
    { 
      get { return radErgoCfgVAWideBatteryLow.HiddenStatic; }
      set { radErgoCfgVAWideBatteryLow.HiddenStatic = value; }
    }
    internal bool RadErgoCfgVAWideBatteryLow_HiddenDynamic
    { 
      get { return radErgoCfgVAWideBatteryLow.HiddenDynamic; }
      set { radErgoCfgVAWideBatteryLow.HiddenDynamic = value; }
    }

    /// <summary>
    /// Diff flag for battery Low, read-only.
    /// </summary>
    public bool RadErgoCfgVAWideBatteryLow_HasDiffs { get { return radErgoCfgVAWideBatteryLow._HasDiffs; } }


    /// <summary>
    /// The Critical value is passed through unchanged. For example, setting 0 hands 0 to the field,
    /// and this class applies no lower bound.
    /// </summary>
    public int RadErgoCfgVAWideBatteryCriticalValue
    {
      get { return radErgoCfgVAWideBatteryCritical.Value; }      
      set { radErgoCfgVAWideBatteryCritical.Value = value; }
    }

    public string RadErgoCfgVAWideBatteryCritical_UIValue
    {
      get { return radErgoCfgVAWideBatteryCritical.UIValue; }
      set { radErgoCfgVAWideBatteryCritical.UIValue = value; }
    }

    /// <summary>
    /// Field accessor for the battery Critical setting.
    /// </summary>
    public AcpRecRefField RadErgoCfgVAWideBatteryCritical { get { return radErgoCfgVAWideBatteryCritical; } }


    /// <summary>
    /// Applicability of the Critical setting is written without affecting the other battery
    /// settings' flags.
    /// </summary>
    public bool RadErgoCfgVAWideBatteryCritical_Applicable
    { 
      get { return radErgoCfgVAWideBatteryCritical.Applicable; }
      set { radErgoCfgVAWideBatteryCritical.Applicable = value; }
    }

    /// <summary>
    /// The Critical validity flag is stored as given, independent of the Critical value.
    /// </summary>
    public bool RadErgoCfgVAWideBatteryCritical_Valid
    { 
      get { return radErgoCfgVAWideBatteryCritical.Valid; }
      set { radErgoCfgVAWideBatteryCritical.Valid = value; }
    }

    /// <summary>
    /// Visibility of the Critical setting. Setting it leaves that field's hidden flags and Editable
    /// unchanged.
    /// </summary>
    public bool RadErgoCfgVAWideBatteryCritical_Visible
    { 
      get { return radErgoCfgVAWideBatteryCritical.Visible; }
      set { radErgoCfgVAWideBatteryCritical.Visible = value; }
    }

  }
}
