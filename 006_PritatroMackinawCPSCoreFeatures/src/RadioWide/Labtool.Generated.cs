namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
  using System.Diagnostics;
  using AcpBusinessLayer;
  using SeldeTro;

  /// <summary>
  /// Represents RadWide.Labtool
  /// RCS Product Audit related configuration
  /// </summary>
  public partial class Labtool : FeatureSection
  {
    #region FieldInterfaces

    /// <summary>
    /// radWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname
    /// label: (RadWideDeviceMgtSeamlessUpdateGatewayHostname) type:AcpStringField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname_Visible
    {
       // Visible and Editable are plain pass-through flags. Setting Visible to false does not
       // change Editable, and setting Editable does not change Visible.
       get { return this.radWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname.Visible; }
       set { this.radWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname.Visible = value; }
    }

    /// <summary>
    /// radWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname
    /// label: (RadWideDeviceMgtSeamlessUpdateGatewayHostname) type:AcpStringField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname_Editable
    {
       get { return this.radWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname.Editable; }
       set { this.radWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname.Editable = value; }
    }

    /// <summary>
    /// radWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname
    /// label: (RadWideDeviceMgtSeamlessUpdateGatewayHostname) type:AcpStringField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    internal string RadWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname_UILabel
    {
      // Read-only and internal. The label comes from the field's UIName and cannot be changed
      // through this section.
      get { return this.radWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname.UIName; }
    }

    /// <summary>
    /// radWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname
    /// label: (RadWideDeviceMgtSeamlessUpdateGatewayHostname) type:AcpStringField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    internal bool RadWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname_HiddenStatic
    {
       // HiddenStatic and HiddenDynamic are separate flags. Setting one does not clear or change
       // the other, so code that un-hides a field must reset whichever flag hid it.
       get { return this.radWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname.HiddenStatic; }// True if this field is hidden based purely on its declared hidden attribute.
       set { this.radWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname.HiddenStatic = value; }
    }

    /// <summary>
    /// radWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname
    /// label: (RadWideDeviceMgtSeamlessUpdateGatewayHostname) type:AcpStringField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    internal bool RadWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname_HiddenDynamic
    {
       // This flag can be changed at run time independently of HiddenStatic. Both flags are stored
       // on the field object, not on this section.
       get { return this.radWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname.HiddenDynamic; }// True if this field is dynamically hidden.
      set { this.radWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname.HiddenDynamic = value; }
    }

    /// <summary>
    /// radWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname
    /// label: (RadWideDeviceMgtSeamlessUpdateGatewayHostname) type:AcpStringField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname_HasDiffs
    {
      // There is no setter, so diff status can only change through the field itself, not through
      // this section.
      get { return this.radWideLabtoolDeviceMgmtSeamlessUpdateGatewayHostname._HasDiffs; }
    }

    /// <summary>
    /// Gets or sets the native value of the "radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId" data field
    /// </summary>
    public string RadWideLabtoolDeviceMgmtEnterpriseWifiCodeplugIdValue
    { 
      // Returns the string exactly as stored, so it can be null if the field was never set or was
      // set to null.
      get {return  radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId.Value;}
      set {radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId.Value = value;}
    }

    /// <summary>
    /// get or set the value of a field.
    /// This value returned is to be displayed in the UI.
    /// This method will unconditionally set the value of the field Data.Value without any validation.
    /// radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId
    /// label: (RadWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId) type:AcpStringField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public string RadWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId_UIValue 
    {
       // This reads and writes the same Value as
       // RadWideLabtoolDeviceMgmtEnterpriseWifiCodeplugIdValue. The two properties are aliases, so
       // an edit through either one is visible through the other.
       get { return (string)radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId.Value; }

       // Assigns without any range or format check. A null or empty string is stored exactly as
       // given.
       set { radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId.Value = value; }
    }

    /// <summary>
    /// get or set the field. Not every feature author will set this property
    /// radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId
    /// label: (RadWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId) type:AcpStringField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public AcpStringField RadWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId
    {
      get { return radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId; }
    }

    /// <summary>
    /// radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId
    /// label: (RadWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId) type:AcpStringField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId_Applicable
    {
       // Debug.Assert runs only in Debug builds. In a Release build a null field gets past this
       // line and the next access throws NullReferenceException. The same holds for every
       // _Applicable and _Valid accessor below.
       get { Debug.Assert(radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId != null); return radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId.Applicable; }
       set {Debug.Assert(radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId != null);  radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId.Applicable = value; }
    }

    /// <summary>
    /// radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId
    /// label: (RadWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId) type:AcpStringField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId_Valid
    {
       get { Debug.Assert(radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId != null); return radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId.Valid; }
       // Writing Valid stores the flag directly. Nothing here rechecks the value, so a caller can
       // mark a field valid that would fail validation.
       set {Debug.Assert(radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId != null);  radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId.Valid = value; }
    }

    /// <summary>
    /// radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId
    /// label: (RadWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId) type:AcpStringField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId_Visible
    {
       // Same pass-through as the other Visible accessors. Unlike _Applicable, there is no
       // Debug.Assert, so a null field fails here in every build.
       get { return this.radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId.Visible; }
       set { this.radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId.Visible = value; }
    }

    /// <summary>
    /// radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId
    /// label: (RadWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId) type:AcpStringField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId_Editable
    {
       get { return this.radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId.Editable; }
       set { this.radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId.Editable = value; }
    }

    /// <summary>
    /// radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId
    /// label: (RadWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId) type:AcpStringField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    internal string RadWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId_UILabel
    {
      get { return this.radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId.UIName; }
    }

    /// <summary>
    /// radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId
    /// label: (RadWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId) type:AcpStringField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    internal bool RadWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId_HiddenStatic
    {
       get { return this.radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId.HiddenStatic; }// True if this field is hidden based purely on its declared hidden attribute.
       set { this.radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId.HiddenStatic = value; }
    }

    /// <summary>
    /// radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId
    /// label: (RadWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId) type:AcpStringField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    internal bool RadWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId_HiddenDynamic
    {
       get { return this.radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId.HiddenDynamic; }// True if this field is dynamically hidden.
      set { this.radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId.HiddenDynamic = value; }
    }

    /// <summary>
    /// radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId
    /// label: (RadWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId) type:AcpStringField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId_HasDiffs
    {
      // Read-only, like the other _HasDiffs properties. It reflects the field's own _HasDiffs
      // member.
      get { return this.radWideLabtoolDeviceMgmtEnterpriseWifiCodeplugId._HasDiffs; }
    }

    /// <summary>
    /// Gets or sets the native value of the "radWideLabtoolSeamlessUpdateOutOfBoxExperience" data field
    /// </summary>
    public bool RadWideLabtoolSeamlessUpdateOutOfBoxExperienceValue
    { 
      // Unboxes Value as bool. If Value holds something other than a bool, the cast throws
      // InvalidCastException rather than returning false.
      get {return (bool) radWideLabtoolSeamlessUpdateOutOfBoxExperience.Value;}
      set {radWideLabtoolSeamlessUpdateOutOfBoxExperience.Value = value;}
    }

    /// <summary>
    /// radWideLabtoolSeamlessUpdateOutOfBoxExperience
    /// label: (RadWideLabtoolSeamlessUpdateOutOfBoxExperience) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public AcpField<bool> RadWideLabtoolSeamlessUpdateOutOfBoxExperience
    {
      // Returns the field object itself, not a copy. Changes to flags or value made through it
      // affect every accessor in this group.
      get { return radWideLabtoolSeamlessUpdateOutOfBoxExperience; }
    }

    /// <summary>
    /// get or set the value of a field.
    /// This value returned is to be displayed in the UI.
    /// This method will unconditionally set the value of the field Data.Value without any validation.
    /// radWideLabtoolSeamlessUpdateOutOfBoxExperience
    /// label: (RadWideLabtoolSeamlessUpdateOutOfBoxExperience) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolSeamlessUpdateOutOfBoxExperience_UIValue 
    {
       // Same value as RadWideLabtoolSeamlessUpdateOutOfBoxExperienceValue. Both getters and both
       // setters touch one field, so there is no separate UI copy.
       get { return (bool)radWideLabtoolSeamlessUpdateOutOfBoxExperience.Value; }

       set { radWideLabtoolSeamlessUpdateOutOfBoxExperience.Value = value; }
    }

    /// <summary>
    /// radWideLabtoolSeamlessUpdateOutOfBoxExperience
    /// label: (RadWideLabtoolSeamlessUpdateOutOfBoxExperience) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolSeamlessUpdateOutOfBoxExperience_Applicable
    {
       get { Debug.Assert(radWideLabtoolSeamlessUpdateOutOfBoxExperience != null); return radWideLabtoolSeamlessUpdateOutOfBoxExperience.Applicable; }
       set {Debug.Assert(radWideLabtoolSeamlessUpdateOutOfBoxExperience != null);  radWideLabtoolSeamlessUpdateOutOfBoxExperience.Applicable = value; }
    }

    /// <summary>
    /// radWideLabtoolSeamlessUpdateOutOfBoxExperience
    /// label: (RadWideLabtoolSeamlessUpdateOutOfBoxExperience) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolSeamlessUpdateOutOfBoxExperience_Valid
    {
       get { Debug.Assert(radWideLabtoolSeamlessUpdateOutOfBoxExperience != null); return radWideLabtoolSeamlessUpdateOutOfBoxExperience.Valid; }
       set {Debug.Assert(radWideLabtoolSeamlessUpdateOutOfBoxExperience != null);  radWideLabtoolSeamlessUpdateOutOfBoxExperience.Valid = value; }
    }

    /// <summary>
    /// radWideLabtoolSeamlessUpdateOutOfBoxExperience
    /// label: (RadWideLabtoolSeamlessUpdateOutOfBoxExperience) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolSeamlessUpdateOutOfBoxExperience_Visible
    {
       get { return this.radWideLabtoolSeamlessUpdateOutOfBoxExperience.Visible; }
       set { this.radWideLabtoolSeamlessUpdateOutOfBoxExperience.Visible = value; }
    }

    /// <summary>
    /// radWideLabtoolSeamlessUpdateOutOfBoxExperience
    /// label: (RadWideLabtoolSeamlessUpdateOutOfBoxExperience) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolSeamlessUpdateOutOfBoxExperience_Editable
    {
       get { return this.radWideLabtoolSeamlessUpdateOutOfBoxExperience.Editable; }
       set { this.radWideLabtoolSeamlessUpdateOutOfBoxExperience.Editable = value; }
    }

    /// <summary>
    /// radWideLabtoolSeamlessUpdateOutOfBoxExperience
    /// label: (RadWideLabtoolSeamlessUpdateOutOfBoxExperience) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    internal string RadWideLabtoolSeamlessUpdateOutOfBoxExperience_UILabel
    {
      get { return this.radWideLabtoolSeamlessUpdateOutOfBoxExperience.UIName; }
    }

    /// <summary>
    /// radWideLabtoolSeamlessUpdateOutOfBoxExperience
    /// label: (RadWideLabtoolSeamlessUpdateOutOfBoxExperience) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    internal bool RadWideLabtoolSeamlessUpdateOutOfBoxExperience_HiddenStatic
    {
       get { return this.radWideLabtoolSeamlessUpdateOutOfBoxExperience.HiddenStatic; }// True if this field is hidden based purely on its declared hidden attribute.
       set { this.radWideLabtoolSeamlessUpdateOutOfBoxExperience.HiddenStatic = value; }
    }

    /// <summary>
    /// radWideLabtoolSeamlessUpdateOutOfBoxExperience
    /// label: (RadWideLabtoolSeamlessUpdateOutOfBoxExperience) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    internal bool RadWideLabtoolSeamlessUpdateOutOfBoxExperience_HiddenDynamic
    {
       get { return this.radWideLabtoolSeamlessUpdateOutOfBoxExperience.HiddenDynamic; }// True if this field is dynamically hidden.
      set { this.radWideLabtoolSeamlessUpdateOutOfBoxExperience.HiddenDynamic = value; }
    }

    /// <summary>
    /// radWideLabtoolSeamlessUpdateOutOfBoxExperience
    /// label: (RadWideLabtoolSeamlessUpdateOutOfBoxExperience) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolSeamlessUpdateOutOfBoxExperience_HasDiffs
    {
      get { return this.radWideLabtoolSeamlessUpdateOutOfBoxExperience._HasDiffs; }
    }

    /// <summary>
    /// Gets or sets the native value of the "radWideLabtoolOverwriteDINCValues" data field
    /// </summary>
    public bool RadWideLabtoolOverwriteDINCValuesValue
    { 
      // The bool cast has the same InvalidCastException rule as the other flag getters. _UIValue
      // at line 353 reads this same field.
      get {return (bool) radWideLabtoolOverwriteDINCValues.Value;}
      set {radWideLabtoolOverwriteDINCValues.Value = value;}
    }

    /// <summary>
    /// radWideLabtoolOverwriteDINCValues
    /// label: (RadWideLabtoolOverwriteDINCValues) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public AcpField<bool> RadWideLabtoolOverwriteDINCValues
    {
      // Returns the live field object that the RadWideLabtoolOverwriteDINCValues accessors share.
      get { return radWideLabtoolOverwriteDINCValues; }
    }

    /// <summary>
    /// get or set the value of a field.
    /// This value returned is to be displayed in the UI.
    /// This method will unconditionally set the value of the field Data.Value without any validation.
    /// radWideLabtoolOverwriteDINCValues
    /// label: (RadWideLabtoolOverwriteDINCValues) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolOverwriteDINCValues_UIValue 
    {
       get { return (bool)radWideLabtoolOverwriteDINCValues.Value; }

       set { radWideLabtoolOverwriteDINCValues.Value = value; }
    }

    /// <summary>
    /// radWideLabtoolOverwriteDINCValues
    /// label: (RadWideLabtoolOverwriteDINCValues) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolOverwriteDINCValues_Applicable
    {
       get { Debug.Assert(radWideLabtoolOverwriteDINCValues != null); return radWideLabtoolOverwriteDINCValues.Applicable; }
       set {Debug.Assert(radWideLabtoolOverwriteDINCValues != null);  radWideLabtoolOverwriteDINCValues.Applicable = value; }
    }

    /// <summary>
    /// radWideLabtoolOverwriteDINCValues
    /// label: (RadWideLabtoolOverwriteDINCValues) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolOverwriteDINCValues_Valid
    {
       get { Debug.Assert(radWideLabtoolOverwriteDINCValues != null); return radWideLabtoolOverwriteDINCValues.Valid; }
       set {Debug.Assert(radWideLabtoolOverwriteDINCValues != null);  radWideLabtoolOverwriteDINCValues.Valid = value; }
    }

    /// <summary>
    /// radWideLabtoolOverwriteDINCValues
    /// label: (RadWideLabtoolOverwriteDINCValues) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolOverwriteDINCValues_Visible
    {
       get { return this.radWideLabtoolOverwriteDINCValues.Visible; }
       set { this.radWideLabtoolOverwriteDINCValues.Visible = value; }
    }

    /// <summary>
    /// radWideLabtoolOverwriteDINCValues
    /// label: (RadWideLabtoolOverwriteDINCValues) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolOverwriteDINCValues_Editable
    {
       get { return this.radWideLabtoolOverwriteDINCValues.Editable; }
       set { this.radWideLabtoolOverwriteDINCValues.Editable = value; }
    }

    /// <summary>
    /// radWideLabtoolOverwriteDINCValues
    /// label: (RadWideLabtoolOverwriteDINCValues) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    internal string RadWideLabtoolOverwriteDINCValues_UILabel
    {
      get { return this.radWideLabtoolOverwriteDINCValues.UIName; }
    }

    /// <summary>
    /// radWideLabtoolOverwriteDINCValues
    /// label: (RadWideLabtoolOverwriteDINCValues) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    internal bool RadWideLabtoolOverwriteDINCValues_HiddenStatic
    {
       get { return this.radWideLabtoolOverwriteDINCValues.HiddenStatic; }// True if this field is hidden based purely on its declared hidden attribute.
       set { this.radWideLabtoolOverwriteDINCValues.HiddenStatic = value; }
    }

    /// <summary>
    /// radWideLabtoolOverwriteDINCValues
    /// label: (RadWideLabtoolOverwriteDINCValues) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    internal bool RadWideLabtoolOverwriteDINCValues_HiddenDynamic
    {
       get { return this.radWideLabtoolOverwriteDINCValues.HiddenDynamic; }// True if this field is dynamically hidden.
      set { this.radWideLabtoolOverwriteDINCValues.HiddenDynamic = value; }
    }

    /// <summary>
    /// radWideLabtoolOverwriteDINCValues
    /// label: (RadWideLabtoolOverwriteDINCValues) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolOverwriteDINCValues_HasDiffs
    {
      get { return this.radWideLabtoolOverwriteDINCValues._HasDiffs; }
    }

    /// <summary>
    /// Gets or sets the native value of the "RadWideLabtoolRCLastJobSetUUID" data field
    /// </summary>
    public string RadWideLabtoolRCLastJobSetUUIDValue
    { 
      // Shares storage with RadWideLabtoolRCLastJobSetUUID_UIValue. The string is not checked for
      // UUID format here, so any text, empty or null, is kept as given.
      get {return  radWideLabtoolRCLastJobSetUUID.Value;}
      set {radWideLabtoolRCLastJobSetUUID.Value = value;}
    }

    /// <summary>
    /// get or set the value of a field.
    /// This value returned is to be displayed in the UI.
    /// This method will unconditionally set the value of the field Data.Value without any validation.
    /// radWideLabtoolRCLastJobSetUUID
    /// label: (RadWideLabtoolRCLastJobSetUUID) type:AcpStringField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public string RadWideLabtoolRCLastJobSetUUID_UIValue 
    {
       // This cast to string only restates the type and does not convert anything. A null Value
       // comes back as null.
       get { return (string)radWideLabtoolRCLastJobSetUUID.Value; }

       set { radWideLabtoolRCLastJobSetUUID.Value = value; }
    }

    /// <summary>
    /// get or set the field. Not every feature author will set this property
    /// radWideLabtoolRCLastJobSetUUID
    /// label: (RadWideLabtoolRCLastJobSetUUID) type:AcpStringField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public AcpStringField RadWideLabtoolRCLastJobSetUUID
    {
      // Returns the live field object, so callers can reach members such as Value, Valid and
      // Applicable without going through this section's wrappers.
      get { return radWideLabtoolRCLastJobSetUUID; }
    }

    /// <summary>
    /// radWideLabtoolRCLastJobSetUUID
    /// label: (RadWideLabtoolRCLastJobSetUUID) type:AcpStringField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolRCLastJobSetUUID_Applicable
    {
       get { Debug.Assert(radWideLabtoolRCLastJobSetUUID != null); return radWideLabtoolRCLastJobSetUUID.Applicable; }
       set {Debug.Assert(radWideLabtoolRCLastJobSetUUID != null);  radWideLabtoolRCLastJobSetUUID.Applicable = value; }
    }

    /// <summary>
    /// radWideLabtoolRCLastJobSetUUID
    /// label: (RadWideLabtoolRCLastJobSetUUID) type:AcpStringField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolRCLastJobSetUUID_Valid
    {
       get { Debug.Assert(radWideLabtoolRCLastJobSetUUID != null); return radWideLabtoolRCLastJobSetUUID.Valid; }
       set {Debug.Assert(radWideLabtoolRCLastJobSetUUID != null);  radWideLabtoolRCLastJobSetUUID.Valid = value; }
    }

    /// <summary>
    /// radWideLabtoolRCLastJobSetUUID
    /// label: (RadWideLabtoolRCLastJobSetUUID) type:AcpStringField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolRCLastJobSetUUID_Visible
    {
       get { return this.radWideLabtoolRCLastJobSetUUID.Visible; }
       set { this.radWideLabtoolRCLastJobSetUUID.Visible = value; }
    }

    /// <summary>
    /// radWideLabtoolRCLastJobSetUUID
    /// label: (RadWideLabtoolRCLastJobSetUUID) type:AcpStringField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolRCLastJobSetUUID_Editable
    {
       get { return this.radWideLabtoolRCLastJobSetUUID.Editable; }
       set { this.radWideLabtoolRCLastJobSetUUID.Editable = value; }
    }

    /// <summary>
    /// radWideLabtoolRCLastJobSetUUID
    /// label: (RadWideLabtoolRCLastJobSetUUID) type:AcpStringField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    internal string RadWideLabtoolRCLastJobSetUUID_UILabel
    {
      get { return this.radWideLabtoolRCLastJobSetUUID.UIName; }
    }

    /// <summary>
    /// radWideLabtoolRCLastJobSetUUID
    /// label: (RadWideLabtoolRCLastJobSetUUID) type:AcpStringField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    internal bool RadWideLabtoolRCLastJobSetUUID_HiddenStatic
    {
       get { return this.radWideLabtoolRCLastJobSetUUID.HiddenStatic; }// True if this field is hidden based purely on its declared hidden attribute.
       set { this.radWideLabtoolRCLastJobSetUUID.HiddenStatic = value; }
    }

    /// <summary>
    /// radWideLabtoolRCLastJobSetUUID
    /// label: (RadWideLabtoolRCLastJobSetUUID) type:AcpStringField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    internal bool RadWideLabtoolRCLastJobSetUUID_HiddenDynamic
    {
       get { return this.radWideLabtoolRCLastJobSetUUID.HiddenDynamic; }// True if this field is dynamically hidden.
      set { this.radWideLabtoolRCLastJobSetUUID.HiddenDynamic = value; }
    }

    /// <summary>
    /// radWideLabtoolRCLastJobSetUUID
    /// label: (RadWideLabtoolRCLastJobSetUUID) type:AcpStringField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolRCLastJobSetUUID_HasDiffs
    {
      get { return this.radWideLabtoolRCLastJobSetUUID._HasDiffs; }
    }

    /// <summary>
    /// Gets or sets the native value of the "RadWideLabtoolADPGatingPCIBit" data field
    /// </summary>
    public bool RadWideLabtoolADPGatingPCIBit_Value
    { 
      // The backing field here is spelled "radwide" with a lower-case w, unlike the public names.
      // A rename or search for "radWide" will miss it, and this getter, the setter, and the
      // accessors down to line 682 must all keep pointing at it.
      get {return (bool) radwideLabtoolADPGatingPCIBit.Value;}
      set {radwideLabtoolADPGatingPCIBit.Value = value;}
    }

    /// <summary>
    /// radWideLabtoolADPGatingPCIBit_44813
    /// label: (RWLT_ADP_Gating_PCI_44813) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public AcpField<bool> RadWideLabtoolADPGatingPCIBit_44813
    {
      // The _44813 suffix belongs to the public property only. This property returns the same
      // field object that RadWideLabtoolADPGatingPCIBit_Value and _UIValue read and write, so a
      // change made through it shows up in both.
      get { return radwideLabtoolADPGatingPCIBit; }
    }

    /// <summary>
    /// get or set the value of a field.
    /// This value returned is to be displayed in the UI.
    /// This method will unconditionally set the value of the field Data.Value without any validation.
    /// radWideLabtoolADPGatingPCIBit_44813
    /// label: (RWLT_ADP_Gating_PCI_44813) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolADPGatingPCIBit_UIValue 
    {
       // Same field as RadWideLabtoolADPGatingPCIBit_Value. The UI path and the native path cannot
       // diverge.
       get { return (bool)radwideLabtoolADPGatingPCIBit.Value; }

       set { radwideLabtoolADPGatingPCIBit.Value = value; }
    }

    /// <summary>
    /// radWideLabtoolADPGatingPCIBit_44813
    /// label: (RWLT_ADP_Gating_PCI_44813) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolADPGatingPCIBit_Applicable
    {
       get { Debug.Assert(radwideLabtoolADPGatingPCIBit != null); return radwideLabtoolADPGatingPCIBit.Applicable; }
       set {Debug.Assert(radwideLabtoolADPGatingPCIBit != null);  radwideLabtoolADPGatingPCIBit.Applicable = value; }
    }

    /// <summary>
    /// radWideLabtoolADPGatingPCIBit_44813
    /// label: (RWLT_ADP_Gating_PCI_44813) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolADPGatingPCIBit_Valid
    {
       get { Debug.Assert(radwideLabtoolADPGatingPCIBit != null); return radwideLabtoolADPGatingPCIBit.Valid; }
       set {Debug.Assert(radwideLabtoolADPGatingPCIBit != null);  radwideLabtoolADPGatingPCIBit.Valid = value; }
    }

    /// <summary>
    /// radWideLabtoolADPGatingPCIBit_44813
    /// label: (RWLT_ADP_Gating_PCI_44813) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolADPGatingPCIBit_Visible
    {
       get { return this.radwideLabtoolADPGatingPCIBit.Visible; }
       set { this.radwideLabtoolADPGatingPCIBit.Visible = value; }
    }

    /// <summary>
    /// radWideLabtoolADPGatingPCIBit_44813
    /// label: (RWLT_ADP_Gating_PCI_44813) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolADPGatingPCIBit_Editable
    {
       get { return this.radwideLabtoolADPGatingPCIBit.Editable; }
       set { this.radwideLabtoolADPGatingPCIBit.Editable = value; }
    }

    /// <summary>
    /// radWideLabtoolADPGatingPCIBit_44813
    /// label: (RWLT_ADP_Gating_PCI_44813) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    internal string RadWideLabtoolADPGatingPCIBit_UILabel
    {
      get { return this.radwideLabtoolADPGatingPCIBit.UIName; }
    }

    /// <summary>
    /// radWideLabtoolADPGatingPCIBit_44813
    /// label: (RWLT_ADP_Gating_PCI_44813) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    internal bool RadWideLabtoolADPGatingPCIBit_HiddenStatic
    {
       get { return this.radwideLabtoolADPGatingPCIBit.HiddenStatic; }// True if this field is hidden based purely on its declared hidden attribute.
       set { this.radwideLabtoolADPGatingPCIBit.HiddenStatic = value; }
    }

    /// <summary>
    /// radWideLabtoolADPGatingPCIBit_44813
    /// label: (RWLT_ADP_Gating_PCI_44813) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    internal bool RadWideLabtoolADPGatingPCIBit_HiddenDynamic
    {
       get { return this.radwideLabtoolADPGatingPCIBit.HiddenDynamic; }// True if this field is dynamically hidden.
      set { this.radwideLabtoolADPGatingPCIBit.HiddenDynamic = value; }
    }

    /// <summary>
    /// radWideLabtoolADPGatingPCIBit_44813
    /// label: (RWLT_ADP_Gating_PCI_44813) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolADPGatingPCIBit_HasDiffs
    {
      get { return this.radwideLabtoolADPGatingPCIBit._HasDiffs; }
    }

    /// <summary>
    /// Gets or sets the native value of the "RadWideLabtoolSupportO3ControlHeadPCIBit" data field
    /// </summary>
    public bool RadWideLabtoolSupportO3ControlHeadPCIBit_Value
    { 
      // Same backing field as RadWideLabtoolSupportO3ControlHeadPCIBit_44884 and _UIValue. The
      // suffix appears only on the public field accessor.
      get {return (bool) radWideLabtoolSupportO3ControlHeadPCIBit.Value;}
      set {radWideLabtoolSupportO3ControlHeadPCIBit.Value = value;}
    }

    /// <summary>
    /// radWideLabtoolSupportO3ControlHeadPCIBit_44884
    /// label: (RWLT_Support_O3_Control_Head_PCI_44884) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public AcpField<bool> RadWideLabtoolSupportO3ControlHeadPCIBit_44884
    {
      get { return radWideLabtoolSupportO3ControlHeadPCIBit; }
    }

    /// <summary>
    /// get or set the value of a field.
    /// This value returned is to be displayed in the UI.
    /// This method will unconditionally set the value of the field Data.Value without any validation.
    /// radWideLabtoolSupportO3ControlHeadPCIBit_44884
    /// label: (RWLT_Support_O3_Control_Head_PCI_44884) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolSupportO3ControlHeadPCIBit_UIValue 
    {
       get { return (bool)radWideLabtoolSupportO3ControlHeadPCIBit.Value; }

       set { radWideLabtoolSupportO3ControlHeadPCIBit.Value = value; }
    }

    /// <summary>
    /// radWideLabtoolSupportO3ControlHeadPCIBit_44884
    /// label: (RWLT_Support_O3_Control_Head_PCI_44884) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolSupportO3ControlHeadPCIBit_Applicable
    {
       get { Debug.Assert(radWideLabtoolSupportO3ControlHeadPCIBit != null); return radWideLabtoolSupportO3ControlHeadPCIBit.Applicable; }
       set {Debug.Assert(radWideLabtoolSupportO3ControlHeadPCIBit != null);  radWideLabtoolSupportO3ControlHeadPCIBit.Applicable = value; }
    }

    /// <summary>
    /// radWideLabtoolSupportO3ControlHeadPCIBit_44884
    /// label: (RWLT_Support_O3_Control_Head_PCI_44884) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolSupportO3ControlHeadPCIBit_Valid
    {
       get { Debug.Assert(radWideLabtoolSupportO3ControlHeadPCIBit != null); return radWideLabtoolSupportO3ControlHeadPCIBit.Valid; }
       set {Debug.Assert(radWideLabtoolSupportO3ControlHeadPCIBit != null);  radWideLabtoolSupportO3ControlHeadPCIBit.Valid = value; }
    }

    /// <summary>
    /// radWideLabtoolSupportO3ControlHeadPCIBit_44884
    /// label: (RWLT_Support_O3_Control_Head_PCI_44884) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolSupportO3ControlHeadPCIBit_Visible
    {
       get { return this.radWideLabtoolSupportO3ControlHeadPCIBit.Visible; }
       set { this.radWideLabtoolSupportO3ControlHeadPCIBit.Visible = value; }
    }

    /// <summary>
    /// radWideLabtoolSupportO3ControlHeadPCIBit_44884
    /// label: (RWLT_Support_O3_Control_Head_PCI_44884) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolSupportO3ControlHeadPCIBit_Editable
    {
       get { return this.radWideLabtoolSupportO3ControlHeadPCIBit.Editable; }
       set { this.radWideLabtoolSupportO3ControlHeadPCIBit.Editable = value; }
    }

    /// <summary>
    /// radWideLabtoolSupportO3ControlHeadPCIBit_44884
    /// label: (RWLT_Support_O3_Control_Head_PCI_44884) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    internal string RadWideLabtoolSupportO3ControlHeadPCIBit_UILabel
    {
      get { return this.radWideLabtoolSupportO3ControlHeadPCIBit.UIName; }
    }

    /// <summary>
    /// radWideLabtoolSupportO3ControlHeadPCIBit_44884
    /// label: (RWLT_Support_O3_Control_Head_PCI_44884) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    internal bool RadWideLabtoolSupportO3ControlHeadPCIBit_HiddenStatic
    {
       get { return this.radWideLabtoolSupportO3ControlHeadPCIBit.HiddenStatic; }// True if this field is hidden based purely on its declared hidden attribute.
       set { this.radWideLabtoolSupportO3ControlHeadPCIBit.HiddenStatic = value; }
    }

    /// <summary>
    /// radWideLabtoolSupportO3ControlHeadPCIBit_44884
    /// label: (RWLT_Support_O3_Control_Head_PCI_44884) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    internal bool RadWideLabtoolSupportO3ControlHeadPCIBit_HiddenDynamic
    {
       get { return this.radWideLabtoolSupportO3ControlHeadPCIBit.HiddenDynamic; }// True if this field is dynamically hidden.
      set { this.radWideLabtoolSupportO3ControlHeadPCIBit.HiddenDynamic = value; }
    }

    /// <summary>
    /// radWideLabtoolSupportO3ControlHeadPCIBit_44884
    /// label: (RWLT_Support_O3_Control_Head_PCI_44884) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolSupportO3ControlHeadPCIBit_HasDiffs
    {
      get { return this.radWideLabtoolSupportO3ControlHeadPCIBit._HasDiffs; }
    }

    /// <summary>
    /// Gets or sets the native value of the "RadWideLabtoolAnalogWideBandDataPCIBit_44885" data field
    /// </summary>
    public bool RadWideLabtoolAnalogWideBandDataPCIBit_44885_Value
    { 
      // In this group the _44885 suffix is on the backing field as well as the public names.
      // Renaming the field means renaming it in every accessor down to line 922.
      get {return (bool) radWideLabtoolAnalogWideBandDataPCIBit_44885.Value;}
      set {radWideLabtoolAnalogWideBandDataPCIBit_44885.Value = value;}
    }

    /// <summary>
    /// radWideLabtoolAnalogWideBandDataPCIBit_44885
    /// label: (RWLT_Analog_Wide_Band_Data_PCI_44885) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public AcpField<bool> RadWideLabtoolAnalogWideBandDataPCIBit_44885
    {
      get { return radWideLabtoolAnalogWideBandDataPCIBit_44885; }
    }

    /// <summary>
    /// get or set the value of a field.
    /// This value returned is to be displayed in the UI.
    /// This method will unconditionally set the value of the field Data.Value without any validation.
    /// radWideLabtoolAnalogWideBandDataPCIBit_44885
    /// label: (RWLT_Analog_Wide_Band_Data_PCI_44885) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolAnalogWideBandDataPCIBit_44885_UIValue 
    {
       // Same storage as RadWideLabtoolAnalogWideBandDataPCIBit_44885_Value. A write through
       // either property is immediately seen by the other.
       get { return (bool)radWideLabtoolAnalogWideBandDataPCIBit_44885.Value; }

       set { radWideLabtoolAnalogWideBandDataPCIBit_44885.Value = value; }
    }

    /// <summary>
    /// radWideLabtoolAnalogWideBandDataPCIBit_44885
    /// label: (RWLT_Analog_Wide_Band_Data_PCI_44885) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolAnalogWideBandDataPCIBit_44885_Applicable
    {
       get { Debug.Assert(radWideLabtoolAnalogWideBandDataPCIBit_44885 != null); return radWideLabtoolAnalogWideBandDataPCIBit_44885.Applicable; }
       set {Debug.Assert(radWideLabtoolAnalogWideBandDataPCIBit_44885 != null);  radWideLabtoolAnalogWideBandDataPCIBit_44885.Applicable = value; }
    }

    /// <summary>
    /// radWideLabtoolAnalogWideBandDataPCIBit_44885
    /// label: (RWLT_Analog_Wide_Band_Data_PCI_44885) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolAnalogWideBandDataPCIBit_44885_Valid
    {
       get { Debug.Assert(radWideLabtoolAnalogWideBandDataPCIBit_44885 != null); return radWideLabtoolAnalogWideBandDataPCIBit_44885.Valid; }
       set {Debug.Assert(radWideLabtoolAnalogWideBandDataPCIBit_44885 != null);  radWideLabtoolAnalogWideBandDataPCIBit_44885.Valid = value; }
    }

    /// <summary>
    /// radWideLabtoolAnalogWideBandDataPCIBit_44885
    /// label: (RWLT_Analog_Wide_Band_Data_PCI_44885) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolAnalogWideBandDataPCIBit_44885_Visible
    {
       get { return this.radWideLabtoolAnalogWideBandDataPCIBit_44885.Visible; }
       set { this.radWideLabtoolAnalogWideBandDataPCIBit_44885.Visible = value; }
    }

    /// <summary>
    /// radWideLabtoolAnalogWideBandDataPCIBit_44885
    /// label: (RWLT_Analog_Wide_Band_Data_PCI_44885) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolAnalogWideBandDataPCIBit_44885_Editable
    {
       get { return this.radWideLabtoolAnalogWideBandDataPCIBit_44885.Editable; }
       set { this.radWideLabtoolAnalogWideBandDataPCIBit_44885.Editable = value; }
    }

    /// <summary>
    /// radWideLabtoolAnalogWideBandDataPCIBit_44885
    /// label: (RWLT_Analog_Wide_Band_Data_PCI_44885) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    internal string RadWideLabtoolAnalogWideBandDataPCIBit_44885_UILabel
    {
      get { return this.radWideLabtoolAnalogWideBandDataPCIBit_44885.UIName; }
    }

    /// <summary>
    /// radWideLabtoolAnalogWideBandDataPCIBit_44885
    /// label: (RWLT_Analog_Wide_Band_Data_PCI_44885) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    internal bool RadWideLabtoolAnalogWideBandDataPCIBit_44885_HiddenStatic
    {
       get { return this.radWideLabtoolAnalogWideBandDataPCIBit_44885.HiddenStatic; }// True if this field is hidden based purely on its declared hidden attribute.
       set { this.radWideLabtoolAnalogWideBandDataPCIBit_44885.HiddenStatic = value; }
    }

    /// <summary>
    /// radWideLabtoolAnalogWideBandDataPCIBit_44885
    /// label: (RWLT_Analog_Wide_Band_Data_PCI_44885) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    internal bool RadWideLabtoolAnalogWideBandDataPCIBit_44885_HiddenDynamic
    {
       get { return this.radWideLabtoolAnalogWideBandDataPCIBit_44885.HiddenDynamic; }// True if this field is dynamically hidden.
      set { this.radWideLabtoolAnalogWideBandDataPCIBit_44885.HiddenDynamic = value; }
    }

    /// <summary>
    /// radWideLabtoolAnalogWideBandDataPCIBit_44885
    /// label: (RWLT_Analog_Wide_Band_Data_PCI_44885) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolAnalogWideBandDataPCIBit_44885_HasDiffs
    {
      get { return this.radWideLabtoolAnalogWideBandDataPCIBit_44885._HasDiffs; }
    }

    /// <summary>
    /// Gets or sets the native value of the "RadWideLabtoolMaceAdpKeyLoadingCapablePCIBit" data field
    /// </summary>
    public bool RadWideLabtoolMaceAdpKeyLoadingCapablePCIBit_Value
    { 
      // This is the last field in the section. Its accessors follow the same pattern as the
      // others: value, field, UI value, flags, label and hidden state, with no diff-status
      // property.
      get {return (bool) radWideLabtoolMaceAdpKeyLoadingCapablePCIBit.Value;}
      set {radWideLabtoolMaceAdpKeyLoadingCapablePCIBit.Value = value;}
    }

    /// <summary>
    /// radWideLabtoolMaceAdpKeyLoadingCapablePCIBit
    /// label: (RWLT_Mace_ADP_Key_Loading_Capable_PCI) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public AcpField<bool> RadWideLabtoolMaceAdpKeyLoadingCapablePCIBit
    {
      get { return radWideLabtoolMaceAdpKeyLoadingCapablePCIBit; }
    }

    /// <summary>
    /// get or set the value of a field.
    /// This value returned is to be displayed in the UI.
    /// This method will unconditionally set the value of the field Data.Value without any validation.
    /// radWideLabtoolMaceAdpKeyLoadingCapablePCIBit
    /// label: (RWLT_Mace_ADP_Key_Loading_Capable_PCI) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolMaceAdpKeyLoadingCapablePCIBit_UIValue 
    {
       // UI path and native path share one field, and neither one validates the assigned bool.
       get { return (bool)radWideLabtoolMaceAdpKeyLoadingCapablePCIBit.Value; }

       set { radWideLabtoolMaceAdpKeyLoadingCapablePCIBit.Value = value; }
    }

    /// <summary>
    /// radWideLabtoolMaceAdpKeyLoadingCapablePCIBit
    /// label: (RWLT_Mace_ADP_Key_Loading_Capable_PCI) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolMaceAdpKeyLoadingCapablePCIBit_Applicable
    {
       get { Debug.Assert(radWideLabtoolMaceAdpKeyLoadingCapablePCIBit != null); return radWideLabtoolMaceAdpKeyLoadingCapablePCIBit.Applicable; }
       set {Debug.Assert(radWideLabtoolMaceAdpKeyLoadingCapablePCIBit != null);  radWideLabtoolMaceAdpKeyLoadingCapablePCIBit.Applicable = value; }
    }

    /// <summary>
    /// radWideLabtoolMaceAdpKeyLoadingCapablePCIBit
    /// label: (RWLT_Mace_ADP_Key_Loading_Capable_PCI) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolMaceAdpKeyLoadingCapablePCIBit_Valid
    {
       get { Debug.Assert(radWideLabtoolMaceAdpKeyLoadingCapablePCIBit != null); return radWideLabtoolMaceAdpKeyLoadingCapablePCIBit.Valid; }
       set {Debug.Assert(radWideLabtoolMaceAdpKeyLoadingCapablePCIBit != null);  radWideLabtoolMaceAdpKeyLoadingCapablePCIBit.Valid = value; }
    }

    /// <summary>
    /// radWideLabtoolMaceAdpKeyLoadingCapablePCIBit
    /// label: (RWLT_Mace_ADP_Key_Loading_Capable_PCI) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolMaceAdpKeyLoadingCapablePCIBit_Visible
    {
       get { return this.radWideLabtoolMaceAdpKeyLoadingCapablePCIBit.Visible; }
       set { this.radWideLabtoolMaceAdpKeyLoadingCapablePCIBit.Visible = value; }
    }

    /// <summary>
    /// radWideLabtoolMaceAdpKeyLoadingCapablePCIBit
    /// label: (RWLT_Mace_ADP_Key_Loading_Capable_PCI) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    public bool RadWideLabtoolMaceAdpKeyLoadingCapablePCIBit_Editable
    {
       get { return this.radWideLabtoolMaceAdpKeyLoadingCapablePCIBit.Editable; }
       set { this.radWideLabtoolMaceAdpKeyLoadingCapablePCIBit.Editable = value; }
    }

    /// <summary>
    /// radWideLabtoolMaceAdpKeyLoadingCapablePCIBit
    /// label: (RWLT_Mace_ADP_Key_Loading_Capable_PCI) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    internal string RadWideLabtoolMaceAdpKeyLoadingCapablePCIBit_UILabel
    {
      get { return this.radWideLabtoolMaceAdpKeyLoadingCapablePCIBit.UIName; }
    }

    /// <summary>
    /// radWideLabtoolMaceAdpKeyLoadingCapablePCIBit
    /// label: (RWLT_Mace_ADP_Key_Loading_Capable_PCI) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    internal bool RadWideLabtoolMaceAdpKeyLoadingCapablePCIBit_HiddenStatic
    {
       get { return this.radWideLabtoolMaceAdpKeyLoadingCapablePCIBit.HiddenStatic; }// True if this field is hidden based purely on its declared hidden attribute.
       set { this.radWideLabtoolMaceAdpKeyLoadingCapablePCIBit.HiddenStatic = value; }
    }

    /// <summary>
    /// radWideLabtoolMaceAdpKeyLoadingCapablePCIBit
    /// label: (RWLT_Mace_ADP_Key_Loading_Capable_PCI) type:AcpBoolField desirableRange: CodeDict: default:[] constValue: engAlwaysEditable:false
    /// quickItemIndex:0 QiLabel: NonZeroParameterKeys:[] ZeroParameterKeys:[] 
    /// </summary>
    internal bool RadWideLabtoolMaceAdpKeyLoadingCapablePCIBit_HiddenDynamic
    {
       get { return this.radWideLabtoolMaceAdpKeyLoadingCapablePCIBit.HiddenDynamic; }// True if this field is dynamically hidden.
      set { this.radWideLabtoolMaceAdpKeyLoadingCapablePCIBit.HiddenDynamic = value; }
    }

    #endregion FieldInterfaces
  }
}
