/*
 * Exposes a set of radio-wide Labtool configuration fields on the partial class Labtool as flat
 * properties. Each one reads or writes a member of a per-feature backing field object
 * (radWide..._Axxxxx), so these properties hold no state of their own. Values set here show up
 * anywhere that same field object is read. Range and list fields expose an int Value next to a
 * separate string UIValue. Boolean fields route both Value and UIValue to the one bool Value
 * member. Flags for applicability, validity, visibility, editability, static and dynamic hiding,
 * and diff state are forwarded the same way.
 */
using System;

#region Imports

using Microsoft.Win32;




#endregion // Imports

                



namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
   public partial class Labtool : AcpBusinessLayer.FeatureSection{
    
    // 
    // LTKS20201
    // Smart Low Battery Threshold
    // [RangeField, IntField] Red: Value below which battery is not considered good.
    //     
#region RadWideLabtoolSmartLowBatteryThreshold_A20201
               public bool RadWideLabtoolSmartLowBatteryThreshold_A20201_Applicable {
                  // Reads and writes Applicable straight on
                  // radWideLabtoolSmartLowBatteryThreshold_A20201, with no checks or caching in
                  // between. The setter takes effect at once for anything else that reads the same
                  // field object.
                  get { return radWideLabtoolSmartLowBatteryThreshold_A20201.Applicable;  }
                  set { radWideLabtoolSmartLowBatteryThreshold_A20201.Applicable = value; }
               }
               /// <summary>
               /// Valid can be read and written. The setter assigns whatever it is given and does
               /// not run validation itself, so marking the field valid here does not check its
               /// contents.
               /// </summary>
               public bool RadWideLabtoolSmartLowBatteryThreshold_A20201_Valid {
                  get { return radWideLabtoolSmartLowBatteryThreshold_A20201.Valid;  }
                  set { radWideLabtoolSmartLowBatteryThreshold_A20201.Valid = value; }
               }
               /// <summary>
               /// Visible is forwarded as is. This class never combines it with HiddenStatic or
               /// HiddenDynamic; those are separate members of the same field.
               /// </summary>
               public bool RadWideLabtoolSmartLowBatteryThreshold_A20201_Visible {
                  get { return radWideLabtoolSmartLowBatteryThreshold_A20201.Visible;  }
                  set { radWideLabtoolSmartLowBatteryThreshold_A20201.Visible = value; }
               }
               /// <summary>
               /// Editable passes through to the backing field unchanged in both directions.
               /// </summary>
               public bool RadWideLabtoolSmartLowBatteryThreshold_A20201_Editable {
                  get { return radWideLabtoolSmartLowBatteryThreshold_A20201.Editable;  }
                  set { radWideLabtoolSmartLowBatteryThreshold_A20201.Editable = value; }
               }
               
               /// <summary>
               /// Read-only: it returns the field's UIName, and callers cannot rename the label
               /// through this property. It is internal, so only code in this assembly sees it.
               /// </summary>
               internal string RadWideLabtoolSmartLowBatteryThreshold_A20201_UILabel
               {
                 get { return radWideLabtoolSmartLowBatteryThreshold_A20201.UIName; }
               }
               

               
               /// <summary>
               /// Internal flag forwarded to HiddenStatic. It is kept separate from HiddenDynamic
               /// and Visible, and setting one leaves the others untouched.
               /// </summary>
               internal bool RadWideLabtoolSmartLowBatteryThreshold_A20201_HiddenStatic
               {
                 get { return radWideLabtoolSmartLowBatteryThreshold_A20201.HiddenStatic; }
                 set { radWideLabtoolSmartLowBatteryThreshold_A20201.HiddenStatic = value; }
               }
               /// <summary>
               /// Internal flag forwarded to HiddenDynamic. Like HiddenStatic, it is a plain read
               /// and write of the field member, with no logic here.
               /// </summary>
               internal bool RadWideLabtoolSmartLowBatteryThreshold_A20201_HiddenDynamic
               {
                 get { return radWideLabtoolSmartLowBatteryThreshold_A20201.HiddenDynamic; }
                 set { radWideLabtoolSmartLowBatteryThreshold_A20201.HiddenDynamic = value; }
               }
               
               /// <summary>
               /// Read-only view of the field's _HasDiffs member. There is no setter, so diff state
               /// can only change inside the field object itself.
               /// </summary>
               public bool RadWideLabtoolSmartLowBatteryThreshold_A20201_HasDiffs
               {
                 get { return radWideLabtoolSmartLowBatteryThreshold_A20201._HasDiffs; }
               }
               
#endregion RadWideLabtoolSmartLowBatteryThreshold_A20201
               
    
    // 
    // LTKS23977
    // Early Warning Battery Threshold
    // [RangeField, IntField] Field for setting the maximum battery reading adjustment.
    //     
#region RadWideLabtoolEarlyWarningBatteryThreshold_A23977
              /// <summary>
              /// The value of the Early Warning Battery Threshold field.
              /// </summary>
              public int RadWideLabtoolEarlyWarningBatteryThreshold_A23977Value {
                  // Gets and sets the int Value of the AcpSimpleRangeField
                  // radWideLabtoolEarlyWarningBatteryThreshold_A23977. The setter does not compare
                  // against Min, Max or Step, so any clamping or rejection of out-of-range numbers
                  // must come from the field type.
                  get { return radWideLabtoolEarlyWarningBatteryThreshold_A23977.Value; }
                  set { radWideLabtoolEarlyWarningBatteryThreshold_A23977.Value = value; }
               }
               /// <summary>
               /// Returns the field object itself rather than a copy of its state. A caller that
               /// changes members through this reference changes what every other property in this
               /// region reports.
               /// </summary>
               public AcpBusinessLayer.AcpSimpleRangeField RadWideLabtoolEarlyWarningBatteryThreshold_A23977
               {
                  get { return radWideLabtoolEarlyWarningBatteryThreshold_A23977; }
               }
              /// <summary>
              /// The UI value of the Early Warning Battery Threshold field.
              /// </summary>
              public string RadWideLabtoolEarlyWarningBatteryThreshold_A23977_UIValue {
                  // String form of the range value, kept as a member separate from the int Value.
                  // These wrappers do no parsing or formatting, so any conversion between the two
                  // forms is done by AcpSimpleRangeField.
                  get { return radWideLabtoolEarlyWarningBatteryThreshold_A23977.UIValue; }
                  set { radWideLabtoolEarlyWarningBatteryThreshold_A23977.UIValue = value; }
               }
               /// <summary>
               /// Internal access to the range's lower bound. Writing it only stores the number.
               /// For example, setting Min to 10 while Value is 5 leaves Value at 5 as far as this
               /// wrapper goes.
               /// </summary>
               internal int RadWideLabtoolEarlyWarningBatteryThreshold_A23977Min {
                  get { return radWideLabtoolEarlyWarningBatteryThreshold_A23977.Min; }
                  set { radWideLabtoolEarlyWarningBatteryThreshold_A23977.Min = value; }
               }
               /// <summary>
               /// Internal access to the range's upper bound. Nothing here keeps Max at or above
               /// Min, so callers that set both must keep them in a sensible order themselves.
               /// </summary>
               internal int RadWideLabtoolEarlyWarningBatteryThreshold_A23977Max {
                  get { return radWideLabtoolEarlyWarningBatteryThreshold_A23977.Max; }
                  set { radWideLabtoolEarlyWarningBatteryThreshold_A23977.Max = value; }
               }
               /// <summary>
               /// The wrapper is named Step, but it maps to the field's StepSize member, so a
               /// search for StepSize will not find this property by name.
               /// </summary>
               internal int RadWideLabtoolEarlyWarningBatteryThreshold_A23977Step {
                  get { return radWideLabtoolEarlyWarningBatteryThreshold_A23977.StepSize; }
                  set { radWideLabtoolEarlyWarningBatteryThreshold_A23977.StepSize = value; }
               }
               /// <summary>
               /// Applicable for the early warning threshold, forwarded unchanged in both
               /// directions.
               /// </summary>
               public bool RadWideLabtoolEarlyWarningBatteryThreshold_A23977_Applicable {
                  get { return radWideLabtoolEarlyWarningBatteryThreshold_A23977.Applicable;  }
                  set { radWideLabtoolEarlyWarningBatteryThreshold_A23977.Applicable = value; }
               }
               /// <summary>
               /// Valid is settable from outside and is stored without any re-check against the
               /// current Value or the Min and Max bounds.
               /// </summary>
               public bool RadWideLabtoolEarlyWarningBatteryThreshold_A23977_Valid {
                  get { return radWideLabtoolEarlyWarningBatteryThreshold_A23977.Valid;  }
                  set { radWideLabtoolEarlyWarningBatteryThreshold_A23977.Valid = value; }
               }
               /// <summary>
               /// Visible for the early warning threshold field. It is independent of the two
               /// Hidden flags below.
               /// </summary>
               public bool RadWideLabtoolEarlyWarningBatteryThreshold_A23977_Visible {
                  get { return radWideLabtoolEarlyWarningBatteryThreshold_A23977.Visible;  }
                  set { radWideLabtoolEarlyWarningBatteryThreshold_A23977.Visible = value; }
               }
               /// <summary>
               /// Editable for the early warning threshold field, passed straight through.
               /// </summary>
               public bool RadWideLabtoolEarlyWarningBatteryThreshold_A23977_Editable {
                  get { return radWideLabtoolEarlyWarningBatteryThreshold_A23977.Editable;  }
                  set { radWideLabtoolEarlyWarningBatteryThreshold_A23977.Editable = value; }
               }
               
               /// <summary>
               /// Read-only label taken from UIName and visible only within the assembly.
               /// </summary>
               internal string RadWideLabtoolEarlyWarningBatteryThreshold_A23977_UILabel
               {
                 get { return radWideLabtoolEarlyWarningBatteryThreshold_A23977.UIName; }
               }
               

               
               /// <summary>
               /// Internal static-hide flag, a plain forward to HiddenStatic.
               /// </summary>
               internal bool RadWideLabtoolEarlyWarningBatteryThreshold_A23977_HiddenStatic
               {
                 get { return radWideLabtoolEarlyWarningBatteryThreshold_A23977.HiddenStatic; }
                 set { radWideLabtoolEarlyWarningBatteryThreshold_A23977.HiddenStatic = value; }
               }
               /// <summary>
               /// Internal dynamic-hide flag, a plain forward to HiddenDynamic.
               /// </summary>
               internal bool RadWideLabtoolEarlyWarningBatteryThreshold_A23977_HiddenDynamic
               {
                 get { return radWideLabtoolEarlyWarningBatteryThreshold_A23977.HiddenDynamic; }
                 set { radWideLabtoolEarlyWarningBatteryThreshold_A23977.HiddenDynamic = value; }
               }
               
               /// <summary>
               /// Getter-only view of _HasDiffs for the early warning threshold field.
               /// </summary>
               public bool RadWideLabtoolEarlyWarningBatteryThreshold_A23977_HasDiffs
               {
                 get { return radWideLabtoolEarlyWarningBatteryThreshold_A23977._HasDiffs; }
               }
               
#endregion RadWideLabtoolEarlyWarningBatteryThreshold_A23977
               
    
    // 
    // LTKS7713
    // Enable Consolette Model
    // [NormalField, BoolField] Static field:  Press on startup to "Subscriber model" to "Consolette Model"
    //     
#region RadWideLabtoolConsoletteModelEnable_A7713
              /// <summary>
              /// The value of the Enable Consolette Model field.
              /// </summary>
              public bool RadWideLabtoolConsoletteModelEnable_A7713Value {
                  // Bool Value of the AcpField<bool> radWideLabtoolConsoletteModelEnable_A7713.
                  get { return radWideLabtoolConsoletteModelEnable_A7713.Value; }
                  set { radWideLabtoolConsoletteModelEnable_A7713.Value = value; }
               }
               /// <summary>
               /// Hands out the AcpField&lt;bool&gt; instance itself, so changes made through it
               /// appear in all the wrappers of this region.
               /// </summary>
               public AcpBusinessLayer.AcpField<bool> RadWideLabtoolConsoletteModelEnable_A7713
               {
                  get { return radWideLabtoolConsoletteModelEnable_A7713; }
               }
              /// <summary>
              /// The UI value of the Enable Consolette Model field.
              /// </summary>
              public bool RadWideLabtoolConsoletteModelEnable_A7713_UIValue {
                  // Unlike the range and list fields, this UIValue is a bool and uses the same
                  // Value member as the property above. For example, setting
                  // RadWideLabtoolConsoletteModelEnable_A7713_UIValue to true and then reading
                  // RadWideLabtoolConsoletteModelEnable_A7713Value returns true, because both
                  // point at one member.
                  get { return radWideLabtoolConsoletteModelEnable_A7713.Value; }
                  set { radWideLabtoolConsoletteModelEnable_A7713.Value = value; }
               }
               /// <summary>
               /// Applicable for the consolette model field, forwarded without checks.
               /// </summary>
               public bool RadWideLabtoolConsoletteModelEnable_A7713_Applicable {
                  get { return radWideLabtoolConsoletteModelEnable_A7713.Applicable;  }
                  set { radWideLabtoolConsoletteModelEnable_A7713.Applicable = value; }
               }
               /// <summary>
               /// Valid is stored exactly as given; no check of the bool value happens here.
               /// </summary>
               public bool RadWideLabtoolConsoletteModelEnable_A7713_Valid {
                  get { return radWideLabtoolConsoletteModelEnable_A7713.Valid;  }
                  set { radWideLabtoolConsoletteModelEnable_A7713.Valid = value; }
               }
               /// <summary>
               /// Visible forwards to the field and is independent of the Hidden flags.
               /// </summary>
               public bool RadWideLabtoolConsoletteModelEnable_A7713_Visible {
                  get { return radWideLabtoolConsoletteModelEnable_A7713.Visible;  }
                  set { radWideLabtoolConsoletteModelEnable_A7713.Visible = value; }
               }
               /// <summary>
               /// Editable forwards to the field in both directions.
               /// </summary>
               public bool RadWideLabtoolConsoletteModelEnable_A7713_Editable {
                  get { return radWideLabtoolConsoletteModelEnable_A7713.Editable;  }
                  set { radWideLabtoolConsoletteModelEnable_A7713.Editable = value; }
               }
               
               /// <summary>
               /// Internal, read-only label from UIName.
               /// </summary>
               internal string RadWideLabtoolConsoletteModelEnable_A7713_UILabel
               {
                 get { return radWideLabtoolConsoletteModelEnable_A7713.UIName; }
               }
               

               
               /// <summary>
               /// Internal static-hide flag for this field.
               /// </summary>
               internal bool RadWideLabtoolConsoletteModelEnable_A7713_HiddenStatic
               {
                 get { return radWideLabtoolConsoletteModelEnable_A7713.HiddenStatic; }
                 set { radWideLabtoolConsoletteModelEnable_A7713.HiddenStatic = value; }
               }
               /// <summary>
               /// Internal dynamic-hide flag for this field.
               /// </summary>
               internal bool RadWideLabtoolConsoletteModelEnable_A7713_HiddenDynamic
               {
                 get { return radWideLabtoolConsoletteModelEnable_A7713.HiddenDynamic; }
                 set { radWideLabtoolConsoletteModelEnable_A7713.HiddenDynamic = value; }
               }
               
               /// <summary>
               /// Getter-only view of _HasDiffs for the consolette model field.
               /// </summary>
               public bool RadWideLabtoolConsoletteModelEnable_A7713_HasDiffs
               {
                 get { return radWideLabtoolConsoletteModelEnable_A7713._HasDiffs; }
               }
               
#endregion RadWideLabtoolConsoletteModelEnable_A7713
               
    
    // 
    // LTKS7887
    // Display Type
    // [NormalField, ListField, DynamicList, NP16SupportField] None,Small Text,^Large Text
    //     
#region RadWideLabtoolDisplayType_A7887
              /// <summary>
              /// The value of the Display Type field.
              /// </summary>
              public int RadWideLabtoolDisplayType_A7887Value {
                  // Int Value of the AcpListField radWideLabtoolDisplayType_A7887. The setter
                  // passes the number through without checking it against the list, so
                  // out-of-range numbers are handled, if at all, by AcpListField.
                  get { return radWideLabtoolDisplayType_A7887.Value; }
                  set { radWideLabtoolDisplayType_A7887.Value = value; }
               }
              /// <summary>
              /// The UI value of the Display Type field.
              /// </summary>
              public string RadWideLabtoolDisplayType_A7887_UIValue {
                  // String form of the list selection, a separate member from the int Value. Any
                  // mapping between the two is done inside AcpListField, because this wrapper only
                  // forwards.
                  get { return radWideLabtoolDisplayType_A7887.UIValue; }
                  set { radWideLabtoolDisplayType_A7887.UIValue = value; }
               }
               /// <summary>
               /// Returns the AcpListField instance so callers can reach list members that have no
               /// wrapper here.
               /// </summary>
               public AcpBusinessLayer.AcpListField RadWideLabtoolDisplayType_A7887
               {
                  get { return radWideLabtoolDisplayType_A7887; }
               }
               /// <summary>
               /// Applicable for the display type field, forwarded unchanged.
               /// </summary>
               public bool RadWideLabtoolDisplayType_A7887_Applicable {
                  get { return radWideLabtoolDisplayType_A7887.Applicable;  }
                  set { radWideLabtoolDisplayType_A7887.Applicable = value; }
               }
               /// <summary>
               /// Valid for the display type field, stored as given.
               /// </summary>
               public bool RadWideLabtoolDisplayType_A7887_Valid {
                  get { return radWideLabtoolDisplayType_A7887.Valid;  }
                  set { radWideLabtoolDisplayType_A7887.Valid = value; }
               }
               /// <summary>
               /// Visible for the display type field.
               /// </summary>
               public bool RadWideLabtoolDisplayType_A7887_Visible {
                  get { return radWideLabtoolDisplayType_A7887.Visible;  }
                  set { radWideLabtoolDisplayType_A7887.Visible = value; }
               }
               /// <summary>
               /// Editable for the display type field.
               /// </summary>
               public bool RadWideLabtoolDisplayType_A7887_Editable {
                  get { return radWideLabtoolDisplayType_A7887.Editable;  }
                  set { radWideLabtoolDisplayType_A7887.Editable = value; }
               }
               
               /// <summary>
               /// Internal, read-only label from UIName.
               /// </summary>
               internal string RadWideLabtoolDisplayType_A7887_UILabel
               {
                 get { return radWideLabtoolDisplayType_A7887.UIName; }
               }
               

               
               /// <summary>
               /// Internal static-hide flag for the display type field.
               /// </summary>
               internal bool RadWideLabtoolDisplayType_A7887_HiddenStatic
               {
                 get { return radWideLabtoolDisplayType_A7887.HiddenStatic; }
                 set { radWideLabtoolDisplayType_A7887.HiddenStatic = value; }
               }
               /// <summary>
               /// Internal dynamic-hide flag for the display type field.
               /// </summary>
               internal bool RadWideLabtoolDisplayType_A7887_HiddenDynamic
               {
                 get { return radWideLabtoolDisplayType_A7887.HiddenDynamic; }
                 set { radWideLabtoolDisplayType_A7887.HiddenDynamic = value; }
               }
               
               /// <summary>
               /// Getter-only view of _HasDiffs for the display type field.
               /// </summary>
               public bool RadWideLabtoolDisplayType_A7887_HasDiffs
               {
                 get { return radWideLabtoolDisplayType_A7887._HasDiffs; }
               }
               
#endregion RadWideLabtoolDisplayType_A7887
               
    
    // 
    // LTKS41258
    // Dynamic Zone Cable
    // [NormalField, BoolField] Static Field: Dynamic Zone Support ON
    //     
#region RadWideLabtoolDynamicZoneCable_A41258
              /// <summary>
              /// The value of the Dynamic Zone Cable field.
              /// </summary>
              public bool RadWideLabtoolDynamicZoneCable_A41258Value {
                  // Bool Value of radWideLabtoolDynamicZoneCable_A41258.
                  get { return radWideLabtoolDynamicZoneCable_A41258.Value; }
                  set { radWideLabtoolDynamicZoneCable_A41258.Value = value; }
               }
               /// <summary>
               /// Exposes the AcpField&lt;bool&gt; object directly, so it shares state with every
               /// wrapper in this region.
               /// </summary>
               public AcpBusinessLayer.AcpField<bool> RadWideLabtoolDynamicZoneCable_A41258
               {
                  get { return radWideLabtoolDynamicZoneCable_A41258; }
               }
              /// <summary>
              /// The UI value of the Dynamic Zone Cable field.
              /// </summary>
              public bool RadWideLabtoolDynamicZoneCable_A41258_UIValue {
                  // Reads and writes the same Value member as
                  // RadWideLabtoolDynamicZoneCable_A41258Value, so the two properties always
                  // agree.
                  get { return radWideLabtoolDynamicZoneCable_A41258.Value; }
                  set { radWideLabtoolDynamicZoneCable_A41258.Value = value; }
               }
               /// <summary>
               /// Applicable for the dynamic zone cable field, forwarded unchanged.
               /// </summary>
               public bool RadWideLabtoolDynamicZoneCable_A41258_Applicable {
                  get { return radWideLabtoolDynamicZoneCable_A41258.Applicable;  }
                  set { radWideLabtoolDynamicZoneCable_A41258.Applicable = value; }
               }
               /// <summary>
               /// Valid, stored without checking.
               /// </summary>
               public bool RadWideLabtoolDynamicZoneCable_A41258_Valid {
                  get { return radWideLabtoolDynamicZoneCable_A41258.Valid;  }
                  set { radWideLabtoolDynamicZoneCable_A41258.Valid = value; }
               }
               /// <summary>
               /// Visible for this field, separate from the Hidden flags.
               /// </summary>
               public bool RadWideLabtoolDynamicZoneCable_A41258_Visible {
                  get { return radWideLabtoolDynamicZoneCable_A41258.Visible;  }
                  set { radWideLabtoolDynamicZoneCable_A41258.Visible = value; }
               }
               /// <summary>
               /// Editable for this field.
               /// </summary>
               public bool RadWideLabtoolDynamicZoneCable_A41258_Editable {
                  get { return radWideLabtoolDynamicZoneCable_A41258.Editable;  }
                  set { radWideLabtoolDynamicZoneCable_A41258.Editable = value; }
               }
               
               /// <summary>
               /// Internal, read-only label from UIName.
               /// </summary>
               internal string RadWideLabtoolDynamicZoneCable_A41258_UILabel
               {
                 get { return radWideLabtoolDynamicZoneCable_A41258.UIName; }
               }
               

               
               /// <summary>
               /// Internal static-hide flag.
               /// </summary>
               internal bool RadWideLabtoolDynamicZoneCable_A41258_HiddenStatic
               {
                 get { return radWideLabtoolDynamicZoneCable_A41258.HiddenStatic; }
                 set { radWideLabtoolDynamicZoneCable_A41258.HiddenStatic = value; }
               }
               /// <summary>
               /// Internal dynamic-hide flag.
               /// </summary>
               internal bool RadWideLabtoolDynamicZoneCable_A41258_HiddenDynamic
               {
                 get { return radWideLabtoolDynamicZoneCable_A41258.HiddenDynamic; }
                 set { radWideLabtoolDynamicZoneCable_A41258.HiddenDynamic = value; }
               }
               
               /// <summary>
               /// Getter-only view of _HasDiffs for the dynamic zone cable field.
               /// </summary>
               public bool RadWideLabtoolDynamicZoneCable_A41258_HasDiffs
               {
                 get { return radWideLabtoolDynamicZoneCable_A41258._HasDiffs; }
               }
               
#endregion RadWideLabtoolDynamicZoneCable_A41258
               
    
    // 
    // LTKS41413
    // Siren & Lights Assembly Based Keypad Enable
    // [NormalField, BoolField, PropagatedField] Static Field:  On startup, write this from CPS to the radio.
    //     
#region RadWideLabtoolSirenAndLightsKeypadEnable_A41413
              /// <summary>
              /// The value of the Siren &amp; Lights Assembly Based Keypad Enable field.
              /// </summary>
              public bool RadWideLabtoolSirenAndLightsKeypadEnable_A41413Value {
                  // Bool Value of radWideLabtoolSirenAndLightsKeypadEnable_A41413.
                  get { return radWideLabtoolSirenAndLightsKeypadEnable_A41413.Value; }
                  set { radWideLabtoolSirenAndLightsKeypadEnable_A41413.Value = value; }
               }
               /// <summary>
               /// Returns the AcpField&lt;bool&gt; instance itself, not a snapshot of it.
               /// </summary>
               public AcpBusinessLayer.AcpField<bool> RadWideLabtoolSirenAndLightsKeypadEnable_A41413
               {
                  get { return radWideLabtoolSirenAndLightsKeypadEnable_A41413; }
               }
              /// <summary>
              /// The UI value of the Siren &amp; Lights Assembly Based Keypad Enable field.
              /// </summary>
              public bool RadWideLabtoolSirenAndLightsKeypadEnable_A41413_UIValue {
                  // Another name for the Value member: a write through either property shows up in
                  // the other at once.
                  get { return radWideLabtoolSirenAndLightsKeypadEnable_A41413.Value; }
                  set { radWideLabtoolSirenAndLightsKeypadEnable_A41413.Value = value; }
               }
               /// <summary>
               /// Applicable for the siren and lights keypad field.
               /// </summary>
               public bool RadWideLabtoolSirenAndLightsKeypadEnable_A41413_Applicable {
                  get { return radWideLabtoolSirenAndLightsKeypadEnable_A41413.Applicable;  }
                  set { radWideLabtoolSirenAndLightsKeypadEnable_A41413.Applicable = value; }
               }
               /// <summary>
               /// Valid for this field, assigned as given.
               /// </summary>
               public bool RadWideLabtoolSirenAndLightsKeypadEnable_A41413_Valid {
                  get { return radWideLabtoolSirenAndLightsKeypadEnable_A41413.Valid;  }
                  set { radWideLabtoolSirenAndLightsKeypadEnable_A41413.Valid = value; }
               }
               /// <summary>
               /// Visible for this field.
               /// </summary>
               public bool RadWideLabtoolSirenAndLightsKeypadEnable_A41413_Visible {
                  get { return radWideLabtoolSirenAndLightsKeypadEnable_A41413.Visible;  }
                  set { radWideLabtoolSirenAndLightsKeypadEnable_A41413.Visible = value; }
               }
               /// <summary>
               /// Editable for this field.
               /// </summary>
               public bool RadWideLabtoolSirenAndLightsKeypadEnable_A41413_Editable {
                  get { return radWideLabtoolSirenAndLightsKeypadEnable_A41413.Editable;  }
                  set { radWideLabtoolSirenAndLightsKeypadEnable_A41413.Editable = value; }
               }
               
               /// <summary>
               /// Internal, read-only label from UIName.
               /// </summary>
               internal string RadWideLabtoolSirenAndLightsKeypadEnable_A41413_UILabel
               {
                 get { return radWideLabtoolSirenAndLightsKeypadEnable_A41413.UIName; }
               }
               

               
               /// <summary>
               /// Internal static-hide flag for the siren and lights keypad field.
               /// </summary>
               internal bool RadWideLabtoolSirenAndLightsKeypadEnable_A41413_HiddenStatic
               {
                 get { return radWideLabtoolSirenAndLightsKeypadEnable_A41413.HiddenStatic; }
                 set { radWideLabtoolSirenAndLightsKeypadEnable_A41413.HiddenStatic = value; }
               }
               /// <summary>
               /// Internal dynamic-hide flag for the siren and lights keypad field.
               /// </summary>
               internal bool RadWideLabtoolSirenAndLightsKeypadEnable_A41413_HiddenDynamic
               {
                 get { return radWideLabtoolSirenAndLightsKeypadEnable_A41413.HiddenDynamic; }
                 set { radWideLabtoolSirenAndLightsKeypadEnable_A41413.HiddenDynamic = value; }
               }
               
               /// <summary>
               /// Getter-only view of _HasDiffs for this field.
               /// </summary>
               public bool RadWideLabtoolSirenAndLightsKeypadEnable_A41413_HasDiffs
               {
                 get { return radWideLabtoolSirenAndLightsKeypadEnable_A41413._HasDiffs; }
               }
               
#endregion RadWideLabtoolSirenAndLightsKeypadEnable_A41413
               
    
    // 
    // LTKS41508
    // Emergency Rx/Tx Alert Tone Set
    // [NormalField, ListField, RadioOnlyField]  Unchanged: Original Tones, To-T2T2, To-Low Long, To-Standard, To-Low Short, To-Low Medium, Off
    //     
#region RadWideEmergencyRxTxAlertToneSet_A41508
              /// <summary>
              /// The value of the Emergency Rx/Tx Alert Tone Set field.
              /// </summary>
              public int RadWideEmergencyRxTxAlertToneSet_A41508Value {
                  // Int Value of the AcpListField radWideEmergencyRxTxAlertToneSet_A41508, passed
                  // through with no bounds check here.
                  get { return radWideEmergencyRxTxAlertToneSet_A41508.Value; }
                  set { radWideEmergencyRxTxAlertToneSet_A41508.Value = value; }
               }
              /// <summary>
              /// The UI value of the Emergency Rx/Tx Alert Tone Set field.
              /// </summary>
              public string RadWideEmergencyRxTxAlertToneSet_A41508_UIValue {
                  // String selection for the tone set list, kept apart from the int Value. Any
                  // conversion between the two belongs to AcpListField.
                  get { return radWideEmergencyRxTxAlertToneSet_A41508.UIValue; }
                  set { radWideEmergencyRxTxAlertToneSet_A41508.UIValue = value; }
               }
               /// <summary>
               /// Exposes the tone set AcpListField itself for callers that need members not
               /// wrapped here.
               /// </summary>
               public AcpBusinessLayer.AcpListField RadWideEmergencyRxTxAlertToneSet_A41508
               {
                  get { return radWideEmergencyRxTxAlertToneSet_A41508; }
               }
               /// <summary>
               /// Applicable for the tone set field.
               /// </summary>
               public bool RadWideEmergencyRxTxAlertToneSet_A41508_Applicable {
                  get { return radWideEmergencyRxTxAlertToneSet_A41508.Applicable;  }
                  set { radWideEmergencyRxTxAlertToneSet_A41508.Applicable = value; }
               }
               /// <summary>
               /// Valid for the tone set field.
               /// </summary>
               public bool RadWideEmergencyRxTxAlertToneSet_A41508_Valid {
                  get { return radWideEmergencyRxTxAlertToneSet_A41508.Valid;  }
                  set { radWideEmergencyRxTxAlertToneSet_A41508.Valid = value; }
               }
               /// <summary>
               /// Visible for the tone set field.
               /// </summary>
               public bool RadWideEmergencyRxTxAlertToneSet_A41508_Visible {
                  get { return radWideEmergencyRxTxAlertToneSet_A41508.Visible;  }
                  set { radWideEmergencyRxTxAlertToneSet_A41508.Visible = value; }
               }
               /// <summary>
               /// Editable for the tone set field.
               /// </summary>
               public bool RadWideEmergencyRxTxAlertToneSet_A41508_Editable {
                  get { return radWideEmergencyRxTxAlertToneSet_A41508.Editable;  }
                  set { radWideEmergencyRxTxAlertToneSet_A41508.Editable = value; }
               }
               
               /// <summary>
               /// Internal, read-only label from UIName.
               /// </summary>
               internal string RadWideEmergencyRxTxAlertToneSet_A41508_UILabel
               {
                 get { return radWideEmergencyRxTxAlertToneSet_A41508.UIName; }
               }
               

               
               /// <summary>
               /// Internal static-hide flag for the tone set field.
               /// </summary>
               internal bool RadWideEmergencyRxTxAlertToneSet_A41508_HiddenStatic
               {
                 get { return radWideEmergencyRxTxAlertToneSet_A41508.HiddenStatic; }
                 set { radWideEmergencyRxTxAlertToneSet_A41508.HiddenStatic = value; }
               }
               /// <summary>
               /// Internal dynamic-hide flag for the tone set field.
               /// </summary>
               internal bool RadWideEmergencyRxTxAlertToneSet_A41508_HiddenDynamic
               {
                 get { return radWideEmergencyRxTxAlertToneSet_A41508.HiddenDynamic; }
                 set { radWideEmergencyRxTxAlertToneSet_A41508.HiddenDynamic = value; }
               }
               
               /// <summary>
               /// Getter-only view of _HasDiffs for the tone set field.
               /// </summary>
               public bool RadWideEmergencyRxTxAlertToneSet_A41508_HasDiffs
               {
                 get { return radWideEmergencyRxTxAlertToneSet_A41508._HasDiffs; }
               }
               
#endregion RadWideEmergencyRxTxAlertToneSet_A41508
               
    
    // 
    // LTKS41559
    // Radio Killed
    // [NormalField, BoolField, RadioOnlyField] Do not store
    //     
#region RadWideRadioKilled_A41559
              /// <summary>
              /// The value of the Radio Killed field.
              /// </summary>
              public bool RadWideRadioKilled_A41559Value {
                  // Bool Value of radWideRadioKilled_A41559.
                  get { return radWideRadioKilled_A41559.Value; }
                  set { radWideRadioKilled_A41559.Value = value; }
               }
               /// <summary>
               /// Returns the AcpField&lt;bool&gt; instance behind the radio killed properties.
               /// </summary>
               public AcpBusinessLayer.AcpField<bool> RadWideRadioKilled_A41559
               {
                  get { return radWideRadioKilled_A41559; }
               }
              /// <summary>
              /// The UI value of the Radio Killed field.
              /// </summary>
              public bool RadWideRadioKilled_A41559_UIValue {
                  // Same Value member as RadWideRadioKilled_A41559Value; setting either one sets
                  // both.
                  get { return radWideRadioKilled_A41559.Value; }
                  set { radWideRadioKilled_A41559.Value = value; }
               }
               /// <summary>
               /// Applicable for the radio killed field.
               /// </summary>
               public bool RadWideRadioKilled_A41559_Applicable {
                  get { return radWideRadioKilled_A41559.Applicable;  }
                  set { radWideRadioKilled_A41559.Applicable = value; }
               }
               /// <summary>
               /// Valid for the radio killed field.
               /// </summary>
               public bool RadWideRadioKilled_A41559_Valid {
                  get { return radWideRadioKilled_A41559.Valid;  }
                  set { radWideRadioKilled_A41559.Valid = value; }
               }
               /// <summary>
               /// Visible for the radio killed field.
               /// </summary>
               public bool RadWideRadioKilled_A41559_Visible {
                  get { return radWideRadioKilled_A41559.Visible;  }
                  set { radWideRadioKilled_A41559.Visible = value; }
               }
               /// <summary>
               /// Editable for the radio killed field.
               /// </summary>
               public bool RadWideRadioKilled_A41559_Editable {
                  get { return radWideRadioKilled_A41559.Editable;  }
                  set { radWideRadioKilled_A41559.Editable = value; }
               }
               
               /// <summary>
               /// Internal, read-only label from UIName.
               /// </summary>
               internal string RadWideRadioKilled_A41559_UILabel
               {
                 get { return radWideRadioKilled_A41559.UIName; }
               }
               

               
               /// <summary>
               /// Internal static-hide flag for the radio killed field.
               /// </summary>
               internal bool RadWideRadioKilled_A41559_HiddenStatic
               {
                 get { return radWideRadioKilled_A41559.HiddenStatic; }
                 set { radWideRadioKilled_A41559.HiddenStatic = value; }
               }
               /// <summary>
               /// Internal dynamic-hide flag for the radio killed field.
               /// </summary>
               internal bool RadWideRadioKilled_A41559_HiddenDynamic
               {
                 get { return radWideRadioKilled_A41559.HiddenDynamic; }
                 set { radWideRadioKilled_A41559.HiddenDynamic = value; }
               }
               
               /// <summary>
               /// Getter-only view of _HasDiffs for the radio killed field.
               /// </summary>
               public bool RadWideRadioKilled_A41559_HasDiffs
               {
                 get { return radWideRadioKilled_A41559._HasDiffs; }
               }
               
#endregion RadWideRadioKilled_A41559
               
    
    // 
    // LTKS41695
    // Encrypt Password On YAG Write
    // [NormalField, BoolField, PropagatedField] I said encrypt "Password+Groups"
    //     
#region RadWideLabtoolEncryptPassword_A41695
              /// <summary>
              /// The value of the Encrypt Password On YAG Write field.
              /// </summary>
              public bool RadWideLabtoolEncryptPassword_A41695Value {
                  // Bool Value of radWideLabtoolEncryptPassword_A41695.
                  get { return radWideLabtoolEncryptPassword_A41695.Value; }
                  set { radWideLabtoolEncryptPassword_A41695.Value = value; }
               }
               /// <summary>
               /// Returns the AcpField&lt;bool&gt; instance for the encrypt password setting.
               /// </summary>
               public AcpBusinessLayer.AcpField<bool> RadWideLabtoolEncryptPassword_A41695
               {
                  get { return radWideLabtoolEncryptPassword_A41695; }
               }
              /// <summary>
              /// The UI value of the Encrypt Password On YAG Write field.
              /// </summary>
              public bool RadWideLabtoolEncryptPassword_A41695_UIValue {
                  // Uses the same Value member as the property above, so reading either one gives
                  // the current bool.
                  get { return radWideLabtoolEncryptPassword_A41695.Value; }
                  set { radWideLabtoolEncryptPassword_A41695.Value = value; }
               }
               /// <summary>
               /// Applicable for the encrypt password field.
               /// </summary>
               public bool RadWideLabtoolEncryptPassword_A41695_Applicable {
                  get { return radWideLabtoolEncryptPassword_A41695.Applicable;  }
                  set { radWideLabtoolEncryptPassword_A41695.Applicable = value; }
               }
               /// <summary>
               /// Valid for the encrypt password field, stored without checking.
               /// </summary>
               public bool RadWideLabtoolEncryptPassword_A41695_Valid {
                  get { return radWideLabtoolEncryptPassword_A41695.Valid;  }
                  set { radWideLabtoolEncryptPassword_A41695.Valid = value; }
               }
               /// <summary>
               /// Visible for the encrypt password field.
               /// </summary>
               public bool RadWideLabtoolEncryptPassword_A41695_Visible {
                  get { return radWideLabtoolEncryptPassword_A41695.Visible;  }
                  set { radWideLabtoolEncryptPassword_A41695.Visible = value; }
               }
               /// <summary>
               /// Editable for the encrypt password field.
               /// </summary>
               public bool RadWideLabtoolEncryptPassword_A41695_Editable {
                  get { return radWideLabtoolEncryptPassword_A41695.Editable;  }
                  set { radWideLabtoolEncryptPassword_A41695.Editable = value; }
               }
               
               /// <summary>
               /// Internal, read-only label from UIName for the encrypt password field.
               /// </summary>
               internal string RadWideLabtoolEncryptPassword_A41695_UILabel
               {
                 get { return radWideLabtoolEncryptPassword_A41695.UIName; }
               }
               

               #endregion RadWideLabtoolEncryptPassword_A41695             
   }
}// Pritatro.MackinawCPS.CoreFeatures.RadioWide
