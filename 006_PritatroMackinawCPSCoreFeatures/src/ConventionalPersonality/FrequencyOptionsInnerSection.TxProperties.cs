/*
 * Exposes the transmit-side channel-option fields of this section as flat properties: PL code, PL
 * frequency, squelch type, network ID, user-selectable PL/MPL, talkaround, the channel-options key
 * and deviation/channel spacing. Each property forwards to a member of a field object declared
 * elsewhere in the class, so all value, state and diff information lives in those field objects
 * and none is stored here. For most fields the same family of accessors repeats: value, UI text,
 * applicable, valid, visible, editable, label, two hidden flags and a diff flag. The one property
 * with logic of its own is the key setter, which trims and filters its input. No call order is
 * required by this code.
 */
using System;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
  public partial class FrequencyOptionsInnerSection : FeatureSection 
  {
    /// <summary>
    /// The static and dynamic hidden flags are forwarded separately and never combined here, so how
    /// they interact is decided by the field object. Both are internal, so only code in this
    /// assembly can read or change them.
    /// </summary>
    internal bool CnvPerConventionalChannelOptionsTxPLCode_A9418_HiddenStatic
    {
      get { return cnvPerConventionalChannelOptionsTxPLCode_A9418.HiddenStatic; }
      set { cnvPerConventionalChannelOptionsTxPLCode_A9418.HiddenStatic = value; }
    } 
    internal bool CnvPerConventionalChannelOptionsTxPLCode_A9418_HiddenDynamic
    {
      get { return cnvPerConventionalChannelOptionsTxPLCode_A9418.HiddenDynamic; }
      set { cnvPerConventionalChannelOptionsTxPLCode_A9418.HiddenDynamic = value; }
    } 
    /// <summary>
    /// Read-only view of the field's _HasDiffs flag; there is no setter, so the diff state can
    /// change only through the field object itself.
    /// </summary>
    public bool CnvPerConventionalChannelOptionsTxPLCode_A9418_HasDiffs
    {
      get
      {
        return cnvPerConventionalChannelOptionsTxPLCode_A9418._HasDiffs;
      }
    }

    /// <summary>
    /// Integer value of the PL frequency list field. This property and the UIValue property below
    /// are two views of one field object; neither keeps a copy, so a write through either is seen
    /// by both only as far as the field object links them.
    /// </summary>
    public int CnvPerConventionalChannelOptionsTxPLFreq_A9419Value
    {
      get 
      {
        return cnvPerConventionalChannelOptionsTxPLFreq_A9419.Value;
      }
      set
      {
        cnvPerConventionalChannelOptionsTxPLFreq_A9419.Value = value;
      }
    }
    /// <summary>
    /// Text form of the same list field, read and written through the field's UIValue member rather
    /// than through Value.
    /// </summary>
    public string CnvPerConventionalChannelOptionsTxPLFreq_A9419_UIValue
    {
      get 
      {
        return cnvPerConventionalChannelOptionsTxPLFreq_A9419.UIValue;
      }
      set
      {
        cnvPerConventionalChannelOptionsTxPLFreq_A9419.UIValue = value;
      }
    }     
    /// <summary>
    /// Hands out the list field itself so callers can use members that have no forwarding property
    /// here; the property has no setter, so the field cannot be swapped through it.
    /// </summary>
    public AcpListField CnvPerConventionalChannelOptionsTxPLFreq_A9419
    {
      get { return this.cnvPerConventionalChannelOptionsTxPLFreq_A9419; }
    }
    /// <summary>
    /// The applicable, valid, visible and editable setters below write straight through with no
    /// check or side effect in this class; any reaction to the change belongs to the field object.
    /// </summary>
    public bool CnvPerConventionalChannelOptionsTxPLFreq_A9419_Applicable
    {
      get { return cnvPerConventionalChannelOptionsTxPLFreq_A9419.Applicable; }
      set { cnvPerConventionalChannelOptionsTxPLFreq_A9419.Applicable = value; }
    }
    public bool CnvPerConventionalChannelOptionsTxPLFreq_A9419_Valid
    {
      get { return cnvPerConventionalChannelOptionsTxPLFreq_A9419.Valid; }
      set { cnvPerConventionalChannelOptionsTxPLFreq_A9419.Valid = value; }
    }
    public bool CnvPerConventionalChannelOptionsTxPLFreq_A9419_Visible
    {
      get { return cnvPerConventionalChannelOptionsTxPLFreq_A9419.Visible; }
      set { cnvPerConventionalChannelOptionsTxPLFreq_A9419.Visible = value; }
    }
    public bool CnvPerConventionalChannelOptionsTxPLFreq_A9419_Editable
    {
      get { return cnvPerConventionalChannelOptionsTxPLFreq_A9419.Editable; }
      set { cnvPerConventionalChannelOptionsTxPLFreq_A9419.Editable = value; }
    }
    /// <summary>
    /// Label text for the field, taken from its UIName member; internal and read-only.
    /// </summary>
    internal string CnvPerConventionalChannelOptionsTxPLFreq_A9419_UILabel
    {
      get { return cnvPerConventionalChannelOptionsTxPLFreq_A9419.UIName; }
    }
    /// <summary>
    /// Internal, like the other hidden flags, so code outside this assembly sees only the public
    /// state flags.
    /// </summary>
    internal bool CnvPerConventionalChannelOptionsTxPLFreq_A9419_HiddenStatic
    {
      get { return cnvPerConventionalChannelOptionsTxPLFreq_A9419.HiddenStatic; }
      set { cnvPerConventionalChannelOptionsTxPLFreq_A9419.HiddenStatic = value; }
    } 
    internal bool CnvPerConventionalChannelOptionsTxPLFreq_A9419_HiddenDynamic
    {
      get { return cnvPerConventionalChannelOptionsTxPLFreq_A9419.HiddenDynamic; }
      set { cnvPerConventionalChannelOptionsTxPLFreq_A9419.HiddenDynamic = value; }
    } 
    public bool CnvPerConventionalChannelOptionsTxPLFreq_A9419_HasDiffs
    {
      get
      {
        return cnvPerConventionalChannelOptionsTxPLFreq_A9419._HasDiffs;
      }
    }

    /// <summary>
    /// Squelch type follows the same list-field pattern as the PL frequency: an integer Value and a
    /// separate UIValue string, both forwarded to one field object.
    /// </summary>
    public int CnvPerConventionalChannelOptionsTxSquelchType_A9426Value
    {
      get 
      {
        return cnvPerConventionalChannelOptionsTxSquelchType_A9426.Value;
      }
      set
      {
        cnvPerConventionalChannelOptionsTxSquelchType_A9426.Value = value;
      }
    }
    public string CnvPerConventionalChannelOptionsTxSquelchType_A9426_UIValue
    {
      get 
      {
        return cnvPerConventionalChannelOptionsTxSquelchType_A9426.UIValue;
      }
      set
      {
        cnvPerConventionalChannelOptionsTxSquelchType_A9426.UIValue = value;
      }
    }     
    /// <summary>
    /// Returns the squelch-type list field itself for callers that need more than the forwarded
    /// members.
    /// </summary>
    public AcpListField CnvPerConventionalChannelOptionsTxSquelchType_A9426
    {
      get { return this.cnvPerConventionalChannelOptionsTxSquelchType_A9426; }
    }
    public bool CnvPerConventionalChannelOptionsTxSquelchType_A9426_Applicable
    {
      get { return cnvPerConventionalChannelOptionsTxSquelchType_A9426.Applicable; }
      set { cnvPerConventionalChannelOptionsTxSquelchType_A9426.Applicable = value; }
    }
    public bool CnvPerConventionalChannelOptionsTxSquelchType_A9426_Valid
    {
      get { return cnvPerConventionalChannelOptionsTxSquelchType_A9426.Valid; }
      set { cnvPerConventionalChannelOptionsTxSquelchType_A9426.Valid = value; }
    }
    public bool CnvPerConventionalChannelOptionsTxSquelchType_A9426_Visible
    {
      get { return cnvPerConventionalChannelOptionsTxSquelchType_A9426.Visible; }
      set { cnvPerConventionalChannelOptionsTxSquelchType_A9426.Visible = value; }
    }
    public bool CnvPerConventionalChannelOptionsTxSquelchType_A9426_Editable
    {
      get { return cnvPerConventionalChannelOptionsTxSquelchType_A9426.Editable; }
      set { cnvPerConventionalChannelOptionsTxSquelchType_A9426.Editable = value; }
    }
    internal string CnvPerConventionalChannelOptionsTxSquelchType_A9426_UILabel
    {
      get { return cnvPerConventionalChannelOptionsTxSquelchType_A9426.UIName; }
    }
    internal bool CnvPerConventionalChannelOptionsTxSquelchType_A9426_HiddenStatic
    {
      get { return cnvPerConventionalChannelOptionsTxSquelchType_A9426.HiddenStatic; }
      set { cnvPerConventionalChannelOptionsTxSquelchType_A9426.HiddenStatic = value; }
    } 
    internal bool CnvPerConventionalChannelOptionsTxSquelchType_A9426_HiddenDynamic
    {
      get { return cnvPerConventionalChannelOptionsTxSquelchType_A9426.HiddenDynamic; }
      set { cnvPerConventionalChannelOptionsTxSquelchType_A9426.HiddenDynamic = value; }
    } 
    /// <summary>
    /// Read-only diff flag for the squelch type, taken from the field's _HasDiffs.
    /// </summary>
    public bool CnvPerConventionalChannelOptionsTxSquelchType_A9426_HasDiffs
    {
      get
      {
        return cnvPerConventionalChannelOptionsTxSquelchType_A9426._HasDiffs;
      }
    }
    /// <summary>
    /// Network ID is a range field rather than a list field, so besides the integer Value it offers
    /// a hex text form and internal bounds and step accessors.
    /// </summary>
    public int CnvPerConventionalChannelOptionsTxNetworkID_A9550Value
    {
      get 
      {
        return cnvPerConventionalChannelOptionsTxNetworkID_A9550.Value;
      }
      set
      {
        cnvPerConventionalChannelOptionsTxNetworkID_A9550.Value = value;
      }
    }     
    /// <summary>
    /// Returns the range field itself; read-only, so the field object cannot be replaced through
    /// this property.
    /// </summary>
    public AcpSimpleRangeField CnvPerConventionalChannelOptionsTxNetworkID_A9550
    {
      get { return this.cnvPerConventionalChannelOptionsTxNetworkID_A9550; }
    }
    public string CnvPerConventionalChannelOptionsTxNetworkID_A9550_UIValue
    {
      get 
      {
        return cnvPerConventionalChannelOptionsTxNetworkID_A9550.UIValue;
      }
      set
      {
        cnvPerConventionalChannelOptionsTxNetworkID_A9550.UIValue = value;
      }
    }     
    /// <summary>
    /// A second text form of the same network ID value, forwarded to the field's HexUIValue member,
    /// alongside the plain UIValue above.
    /// </summary>
    public string CnvPerConventionalChannelOptionsTxNetworkID_A9550_HexUIValue
    {
      get 
      {
        return cnvPerConventionalChannelOptionsTxNetworkID_A9550.HexUIValue;
      }
      set
      {
        cnvPerConventionalChannelOptionsTxNetworkID_A9550.HexUIValue = value;
      }
    }     
    /// <summary>
    /// The Min, Max and Step setters pass values to the field as given; this class does not compare
    /// Min with Max or check the step, so any such rule is up to the field object.
    /// </summary>
    internal int CnvPerConventionalChannelOptionsTxNetworkID_A9550Min
    {
      get
      {
        return cnvPerConventionalChannelOptionsTxNetworkID_A9550.Min;
      }
      set
      {
        cnvPerConventionalChannelOptionsTxNetworkID_A9550.Min = value;
      }
    }
    internal int CnvPerConventionalChannelOptionsTxNetworkID_A9550Max
    {
      get
      {
        return cnvPerConventionalChannelOptionsTxNetworkID_A9550.Max;
      }
      set
      {
        cnvPerConventionalChannelOptionsTxNetworkID_A9550.Max = value;
      }
    }
    /// <summary>
    /// Maps to the field's StepSize member; the property name drops the word Size.
    /// </summary>
    internal int CnvPerConventionalChannelOptionsTxNetworkID_A9550Step
    {
      get
      {
        return cnvPerConventionalChannelOptionsTxNetworkID_A9550.StepSize;
      }
      set
      {
        cnvPerConventionalChannelOptionsTxNetworkID_A9550.StepSize = value;
      }
    }
    public bool CnvPerConventionalChannelOptionsTxNetworkID_A9550_Applicable
    {
      get { return cnvPerConventionalChannelOptionsTxNetworkID_A9550.Applicable; }
      set { cnvPerConventionalChannelOptionsTxNetworkID_A9550.Applicable = value; }
    }
    public bool CnvPerConventionalChannelOptionsTxNetworkID_A9550_Valid
    {
      get { return cnvPerConventionalChannelOptionsTxNetworkID_A9550.Valid; }
      set { cnvPerConventionalChannelOptionsTxNetworkID_A9550.Valid = value; }
    }
    public bool CnvPerConventionalChannelOptionsTxNetworkID_A9550_Visible
    {
      get { return cnvPerConventionalChannelOptionsTxNetworkID_A9550.Visible; }
      set { cnvPerConventionalChannelOptionsTxNetworkID_A9550.Visible = value; }
    }
    public bool CnvPerConventionalChannelOptionsTxNetworkID_A9550_Editable
    {
      get { return cnvPerConventionalChannelOptionsTxNetworkID_A9550.Editable; }
      set { cnvPerConventionalChannelOptionsTxNetworkID_A9550.Editable = value; }
    }
    internal string CnvPerConventionalChannelOptionsTxNetworkID_A9550_UILabel
    {
      get { return cnvPerConventionalChannelOptionsTxNetworkID_A9550.UIName; }
    }
    internal bool CnvPerConventionalChannelOptionsTxNetworkID_A9550_HiddenStatic
    {
      get { return cnvPerConventionalChannelOptionsTxNetworkID_A9550.HiddenStatic; }
      set { cnvPerConventionalChannelOptionsTxNetworkID_A9550.HiddenStatic = value; }
    } 
    internal bool CnvPerConventionalChannelOptionsTxNetworkID_A9550_HiddenDynamic
    {
      get { return cnvPerConventionalChannelOptionsTxNetworkID_A9550.HiddenDynamic; }
      set { cnvPerConventionalChannelOptionsTxNetworkID_A9550.HiddenDynamic = value; }
    } 
    /// <summary>
    /// Read-only diff flag for the network ID, taken from the field's _HasDiffs.
    /// </summary>
    public bool CnvPerConventionalChannelOptionsTxNetworkID_A9550_HasDiffs
    {
      get
      {
        return cnvPerConventionalChannelOptionsTxNetworkID_A9550._HasDiffs;
      }
    }

    /// <summary>
    /// Boolean field for user-selectable PL/MPL; Value reads and writes the field's bool directly.
    /// </summary>
    public bool CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606Value
    {
      get
      {
        return cnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606.Value;
      }
      set
      {
        cnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606.Value = value;
      }
    }
    public AcpField<bool> CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606
    {
      get { return this.cnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606; }
    }
    /// <summary>
    /// For boolean fields the UIValue property is a second name for Value: both get and set go to
    /// the field's Value with no text conversion, unlike the list and range fields above.
    /// </summary>
    public bool CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606_UIValue
    {
       get { return cnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606.Value; }
       set { cnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606.Value = value; }
    }
    public bool CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606_Applicable
    {
      get { return cnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606.Applicable; }
      set { cnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606.Applicable = value; }
    }
    public bool CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606_Valid
    {
      get { return cnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606.Valid; }
      set { cnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606.Valid = value; }
    }
    public bool CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606_Visible
    {
      get { return cnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606.Visible; }
      set { cnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606.Visible = value; }
    }
    public bool CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606_Editable
    {
      get { return cnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606.Editable; }
      set { cnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606.Editable = value; }
    }
    internal string CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606_UILabel
    {
      get { return cnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606.UIName; }
    }
    internal bool CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606_HiddenStatic
    {
      get { return cnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606.HiddenStatic; }
      set { cnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606.HiddenStatic = value; }
    } 
    internal bool CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606_HiddenDynamic
    {
      get { return cnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606.HiddenDynamic; }
      set { cnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606.HiddenDynamic = value; }
    } 
    /// <summary>
    /// Read-only diff flag for user-selectable PL/MPL, taken from the field's _HasDiffs.
    /// </summary>
    public bool CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606_HasDiffs
    {
      get
      {
        return cnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606._HasDiffs;
      }
    }
    /// <summary>
    /// Boolean talkaround field, built on the same pattern as the PL/MPL field.
    /// </summary>
    public bool CnvPerConventionalChannelOptionsTalkaround_A19837Value
    {
      get 
      {
        return cnvPerConventionalChannelOptionsTalkaround_A19837.Value;
      }
      set
      {
        cnvPerConventionalChannelOptionsTalkaround_A19837.Value = value;
      }
    }     
    public AcpField<bool> CnvPerConventionalChannelOptionsTalkaround_A19837
    {
      get { return this.cnvPerConventionalChannelOptionsTalkaround_A19837; }
    }
    /// <summary>
    /// Same bool as the Value property above; setting either one writes the field's Value.
    /// </summary>
    public bool CnvPerConventionalChannelOptionsTalkaround_A19837_UIValue
    {
       get { return cnvPerConventionalChannelOptionsTalkaround_A19837.Value; }
       set { cnvPerConventionalChannelOptionsTalkaround_A19837.Value = value; }
    }
    public bool CnvPerConventionalChannelOptionsTalkaround_A19837_Applicable
    {
      get { return cnvPerConventionalChannelOptionsTalkaround_A19837.Applicable; }
      set { cnvPerConventionalChannelOptionsTalkaround_A19837.Applicable = value; }
    }
    public bool CnvPerConventionalChannelOptionsTalkaround_A19837_Valid
    {
      get { return cnvPerConventionalChannelOptionsTalkaround_A19837.Valid; }
      set { cnvPerConventionalChannelOptionsTalkaround_A19837.Valid = value; }
    }
    public bool CnvPerConventionalChannelOptionsTalkaround_A19837_Visible
    {
      get { return cnvPerConventionalChannelOptionsTalkaround_A19837.Visible; }
      set { cnvPerConventionalChannelOptionsTalkaround_A19837.Visible = value; }
    }
    public bool CnvPerConventionalChannelOptionsTalkaround_A19837_Editable
    {
      get { return cnvPerConventionalChannelOptionsTalkaround_A19837.Editable; }
      set { cnvPerConventionalChannelOptionsTalkaround_A19837.Editable = value; }
    }
    internal string CnvPerConventionalChannelOptionsTalkaround_A19837_UILabel
    {
      get { return cnvPerConventionalChannelOptionsTalkaround_A19837.UIName; }
    }
    internal bool CnvPerConventionalChannelOptionsTalkaround_A19837_HiddenStatic
    {
      get { return cnvPerConventionalChannelOptionsTalkaround_A19837.HiddenStatic; }
      set { cnvPerConventionalChannelOptionsTalkaround_A19837.HiddenStatic = value; }
    } 
    internal bool CnvPerConventionalChannelOptionsTalkaround_A19837_HiddenDynamic
    {
      get { return cnvPerConventionalChannelOptionsTalkaround_A19837.HiddenDynamic; }
      set { cnvPerConventionalChannelOptionsTalkaround_A19837.HiddenDynamic = value; }
    } 
    /// <summary>
    /// Read-only diff flag for talkaround, taken from the field's _HasDiffs.
    /// </summary>
    public bool CnvPerConventionalChannelOptionsTalkaround_A19837_HasDiffs
    {
      get
      {
        return cnvPerConventionalChannelOptionsTalkaround_A19837._HasDiffs;
      }
    }
    /// <summary>
    /// Key of the conventional channel options, held in a key field as a string; the getter returns
    /// the stored text as is.
    /// </summary>
    public string CnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745Value
    {
      get 
      {
        return cnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745.Value;
      }
      set
      {
          // The null-conditional call turns a null input into a null key instead of throwing, and
          // trimming strips surrounding whitespace, so "  CH1 " becomes "CH1".
          var key = value?.Trim();
          // Null, empty and all-whitespace input (which trims to "") are dropped without error and
          // the earlier key is kept; for example setting "   " leaves an existing "CH1" in place.
          if (!string.IsNullOrEmpty(key))
          {
              cnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745.Value = key;
          }
      }
    }     
    public string CnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745_UIValue
    {
      get 
      {
        return cnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745.Value;
      }
      // Unlike the Value setter above, this setter neither trims nor filters: " CH1 " is stored
      // with its spaces and null is passed on to the field unchanged.
      set
      {
        cnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745.Value = value;
      }
    }     
    /// <summary>
    /// Returns the key field itself for callers that need more than the forwarded members.
    /// </summary>
    public AcpKeyField CnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745
    {
      get { return this.cnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745; }
    }
    public bool CnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745_Applicable
    {
      get { return cnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745.Applicable; }
      set { cnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745.Applicable = value; }
    }
    public bool CnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745_Valid
    {
      get { return cnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745.Valid; }
      set { cnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745.Valid = value; }
    }
    public bool CnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745_Visible
    {
      get { return cnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745.Visible; }
      set { cnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745.Visible = value; }
    }
    public bool CnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745_Editable
    {
      get { return cnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745.Editable; }
      set { cnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745.Editable = value; }
    }
    internal string CnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745_UILabel
    {
      get { return cnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745.UIName; }
    }
    internal bool CnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745_HiddenStatic
    {
      get { return cnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745.HiddenStatic; }
      set { cnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745.HiddenStatic = value; }
    } 
    internal bool CnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745_HiddenDynamic
    {
      get { return cnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745.HiddenDynamic; }
      set { cnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745.HiddenDynamic = value; }
    } 
    /// <summary>
    /// Read-only diff flag for the key, taken from the field's _HasDiffs.
    /// </summary>
    public bool CnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745_HasDiffs
    {
      get
      {
        return cnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745._HasDiffs;
      }
    }

    /// <summary>
    /// Deviation/channel-spacing list field, with an integer Value and a separate UIValue string
    /// forwarded to one field object.
    /// </summary>
    public int CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192Value
    {
      get 
      {
        return cnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.Value;
      }
      set
      {
        cnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.Value = value;
      }
    }
    public string CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192_UIValue
    {
      get 
      {
        return cnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.UIValue;
      }
      set
      {
        cnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.UIValue = value;
      }
    }     
    /// <summary>
    /// Returns the deviation/channel-spacing list field itself; read-only.
    /// </summary>
    public AcpListField CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192
    {
      get { return this.cnvPerConventionalChannelOptionsTxDevChanSpacing_A23192; }
    }
    public bool CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192_Applicable
    {
      get { return cnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.Applicable; }
      set { cnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.Applicable = value; }
    }
    public bool CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192_Valid
    {
      get { return cnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.Valid; }
      set { cnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.Valid = value; }
    }
    public bool CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192_Visible
    {
      get { return cnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.Visible; }
      set { cnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.Visible = value; }
    }
    public bool CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192_Editable
    {
      get { return cnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.Editable; }
      set { cnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.Editable = value; }
    }
    internal string CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192_UILabel
    {
      get { return cnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.UIName; }
    }
    /// <summary>
    /// Internal static and dynamic hidden flags for deviation/channel spacing, forwarded separately
    /// to the field like the others.
    /// </summary>
    internal bool CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192_HiddenStatic
    {
      get { return cnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.HiddenStatic; }
      set { cnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.HiddenStatic = value; }
    } 
    internal bool CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192_HiddenDynamic
    {
      get { return cnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.HiddenDynamic; }
      set { cnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.HiddenDynamic = value; }
    } 

  }
}
