/*
 * Holds the General settings of one trunking emergency profile as 24 Acp field objects, and wraps
 * each one in a fixed set of properties for its value, UI text, applicability, validity,
 * visibility, editability, hide flags and difference flag. The public constructor calls Init(),
 * which builds every field with its first constructor argument, user-view level and
 * DataTransferOrder. Init(List<string>) rebuilds only the named fields during a drop operation.
 * SetConstraints then hangs rule delegates from TrunkingEmergencyProfilesConstraints on the field
 * objects, and SetupDependencies links fields to one another and to fields of the EmergencyWide
 * and RadioWide features found through FeatureManager. Both methods dereference the fields they
 * touch and the looked-up features, so Init has to have run first.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using CommonResources;
using SeldeTro;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles
{
  /// <summary>
  /// Serializable, and paired with the protected (SerializationInfo, StreamingContext) constructor
  /// further down, which forwards to the base and, unlike the public constructor, does not call
  /// Init().
  /// </summary>
  [Serializable]
  public class General : FeatureSection
  {
    #region private attributes

    /// <summary>
    /// Each of the 24 private fields below holds one setting as an Acp field object. The public and
    /// internal properties further down only forward to these objects and read the field at call
    /// time, so replacing an object through Init(List&lt;string&gt;) redirects every wrapper at
    /// once. The declared type fixes the wrapper shape: AcpField&lt;bool&gt; gives a bool Value and
    /// UIValue, AcpListField and AcpSimpleRangeField give an int Value with a string UIValue, and
    /// AcpKeyField gives a string.
    /// </summary>
    private AcpField<bool> trkEmerProfGeneralConsoleAckRequired_A7712;
    /// <summary>
    /// Declared as AcpListField, yet Init assigns an AcpSparseLOVField, so that class derives from
    /// AcpListField. The talkback, auto-transmit mode and hot aux mic fields are declared and built
    /// the same way.
    /// </summary>
    private AcpListField trkEmerProfGeneralEmergencyOperation_A7926;
    /// <summary>
    /// One of four range fields; only AcpSimpleRangeField fields get the internal Min, Max and Step
    /// wrappers.
    /// </summary>
    private AcpSimpleRangeField trkEmerProfGeneralRetryCounter_A8951;
    private AcpListField trkEmerProfGeneralEmergencyTalkback_A9268;
    private AcpField<bool> trkEmerProfGeneralRevertPTTID_A12642;
    /// <summary>
    /// The section's single key field; its Value setter is the one wrapper in this class that
    /// filters its input before storing it.
    /// </summary>
    private AcpKeyField trkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419;
    private AcpListField trkEmerProEmergencyAutoTransmitMode_A22567;
    /// <summary>
    /// The three tx period range fields (A7939, A9132 and A43601) share the same five dependency
    /// sources in SetupDependencies, and A43601 also lists A7939 as a source.
    /// </summary>
    private AcpSimpleRangeField trkEmerProfGeneralTxPeriodsec1_A7939;
    private AcpSimpleRangeField trkEmerProfGeneralTxPeriodsec2_A9132;
    /// <summary>
    /// Built with true as its first constructor argument. It is one of two bool fields here built
    /// that way; the other is impact detection.
    /// </summary>
    private AcpField<bool> trkPerManDownEnable_42039;
    private AcpListField trkEmerProfEmergencyHotAuxMic_A42300;
    /// <summary>
    /// The two find-me flags are the only fields set to the Engineer user view, and neither gets a
    /// constraint or a dependency link in this class.
    /// </summary>
    private AcpField<bool> trkPeEMGFindMeTxEnable_42921;
    private AcpField<bool> trkPeEMGFindMeRxEnable_42923;
    private AcpField<bool> trkEmerProfImpactDetectionEn_A43392;
    private AcpField<bool> emergencyExitOnChannelChange_43588;
    private AcpSimpleRangeField trkEmerProfGeneralTxPeriodsec2_A43601;
    /// <summary>
    /// From here on the field names carry no numeric suffix. Five of these fields (silent alarm,
    /// call receive, unmute option and both display controls) are built by private Initialize
    /// helpers shared by both Init overloads; remote activation, alarm indicator type and disable
    /// call indications are built inline.
    /// </summary>
    private AcpListField trkEmerProfGeneralRemoteActivationEmergency;
    private AcpListField trkEmerProfGeneralEmergencyAlarmRxIndicatorType;
    private AcpField<bool> trkEmerProfGeneralUnmuteOption;
    private AcpField<bool> trkEmerProfGeneralDisableEmergencyCallIndications;
    private AcpField<bool> trkEmerProfGeneralSilentAlarm;
    private AcpField<bool> trkEmerProfGeneralEmergencyCallReceive;
    private AcpListField trkEmerProfEmergencyDisplayControl;
    private AcpListField trkEmerProfEmergencyRxDisplayControl;
    #endregion

    #region public attributes and their associated properties

    /// <summary>
    /// Returns the base section's _HasDiffs as it stands; the per-field difference flags are read
    /// separately through each *_HasDiffs property below.
    /// </summary>
    public bool HasDiffs
    {
      get
      {
        return base._HasDiffs;
      }
    }

    #region TrkEmerProfGeneralConsoleAckRequired_A7712


    /// <summary>
    /// Reads and writes the field object's Value on each call, so after Init(List&lt;string&gt;)
    /// swaps the object these wrappers follow the new one. Init builds this field with false as its
    /// first argument, Expert view and DataTransferOrder 4. SetConstraints ties its applicability
    /// to ConEmerAlarmIsEnabled. SetupDependencies makes it a dependent of the emergency operation
    /// field and a source for the auto-transmit mode and all three tx period fields.
    /// </summary>
    public bool TrkEmerProfGeneralConsoleAckRequired_A7712Value
    {
      set
      {
        trkEmerProfGeneralConsoleAckRequired_A7712.Value = value;
      }
      get
      {
        return trkEmerProfGeneralConsoleAckRequired_A7712.Value;
      }
    }
    /// <summary>
    /// Returns the field object itself. A caller that stores this reference keeps the old object if
    /// Init(List&lt;string&gt;) later rebuilds the field under this name.
    /// </summary>
    public AcpField<bool> TrkEmerProfGeneralConsoleAckRequired_A7712
    {

      get
      {
        return trkEmerProfGeneralConsoleAckRequired_A7712;
      }
    }
    /// <summary>
    /// For bool fields the UI value and the stored value are the same: both accessors go through
    /// .Value. List and range fields instead route their _UIValue through the field's string
    /// UIValue.
    /// </summary>
    public bool TrkEmerProfGeneralConsoleAckRequired_A7712_UIValue
    {
      set
      {
        trkEmerProfGeneralConsoleAckRequired_A7712.Value = value;
      }
      get
      {
        return trkEmerProfGeneralConsoleAckRequired_A7712.Value;
      }
    }
    /// <summary>
    /// Sets the Applicable flag directly on the field object. SetConstraints also gives this field
    /// an IsApplicable delegate, so this setter and that delegate bear on the same object; this
    /// wrapper adds no logic of its own.
    /// </summary>
    public bool TrkEmerProfGeneralConsoleAckRequired_A7712_Applicable
    {
      set
      {
        trkEmerProfGeneralConsoleAckRequired_A7712.Applicable = value;
      }
      get
      {
        return trkEmerProfGeneralConsoleAckRequired_A7712.Applicable;
      }
    }
    /// <summary>
    /// Valid is stored on the field object. This class never computes it and only passes it
    /// through.
    /// </summary>
    public bool TrkEmerProfGeneralConsoleAckRequired_A7712_Valid
    {
      set
      {
        trkEmerProfGeneralConsoleAckRequired_A7712.Valid = value;
      }
      get
      {
        return trkEmerProfGeneralConsoleAckRequired_A7712.Valid;
      }
    }
    /// <summary>
    /// Visible is separate from the internal HiddenStatic and HiddenDynamic flags below; this
    /// wrapper neither reads nor changes them.
    /// </summary>
    public bool TrkEmerProfGeneralConsoleAckRequired_A7712_Visible
    {
      set
      {
        trkEmerProfGeneralConsoleAckRequired_A7712.Visible = value;
      }
      get
      {
        return trkEmerProfGeneralConsoleAckRequired_A7712.Visible;
      }
    }

    /// <summary>
    /// Editable goes straight to the field object; this class never assigns Editable itself.
    /// </summary>
    public bool TrkEmerProfGeneralConsoleAckRequired_A7712_Editable
    {
      set
      {
        trkEmerProfGeneralConsoleAckRequired_A7712.Editable = value;
      }
      get
      {
        return trkEmerProfGeneralConsoleAckRequired_A7712.Editable;
      }
    }

    /// <summary>
    /// Internal and read-only: returns the field's UIName. Init passes
    /// AcgResources.ID_CONSOLEACKREQUIRED as the constructor's resource argument for this field.
    /// </summary>
    internal string TrkEmerProfGeneralConsoleAckRequired_A7712_UILabel
    {
      get
      {
        return trkEmerProfGeneralConsoleAckRequired_A7712.UIName;
      }
    }

    /// <summary>
    /// HiddenStatic and HiddenDynamic are internal, so only code in this assembly can set them
    /// through these wrappers; each goes straight to the field object.
    /// </summary>
    internal bool TrkEmerProfGeneralConsoleAckRequired_A7712_HiddenStatic
    {
      set
      {
        trkEmerProfGeneralConsoleAckRequired_A7712.HiddenStatic = value;
      }
      get
      {
        return trkEmerProfGeneralConsoleAckRequired_A7712.HiddenStatic;
      }
    }

    internal bool TrkEmerProfGeneralConsoleAckRequired_A7712_HiddenDynamic
    {
      set
      {
        trkEmerProfGeneralConsoleAckRequired_A7712.HiddenDynamic = value;
      }
      get
      {
        return trkEmerProfGeneralConsoleAckRequired_A7712.HiddenDynamic;
      }
    }

    /// <summary>
    /// Reads the field object's _HasDiffs. There is no setter, so through this class the flag is
    /// read-only.
    /// </summary>
    public bool TrkEmerProfGeneralConsoleAckRequired_A7712_HasDiffs
    {
      get
      {
        return trkEmerProfGeneralConsoleAckRequired_A7712._HasDiffs;
      }
    }
    #endregion

    #region TrkEmerProfGeneralEmergencyOperation_A7926

    /// <summary>
    /// Int value of a list field that Init builds as an AcpSparseLOVField, with a SparseConverter
    /// made from the index and id tables in LOVs; the first argument is 1, the view Expert and
    /// DataTransferOrder 3. SetConstraints gives it an IsIndexValid delegate
    /// (conEmergencyOpCallOnly) and no IsApplicable. In SetupDependencies it is a source for
    /// console ack, auto-transmit mode and all three tx period fields, and a dependent of the
    /// EmergencyWide silent alarm field.
    /// </summary>
    public int TrkEmerProfGeneralEmergencyOperation_A7926Value
    {
      set
      {
        trkEmerProfGeneralEmergencyOperation_A7926.Value = value;
      }
      get
      {
        return trkEmerProfGeneralEmergencyOperation_A7926.Value;
      }
    }
    /// <summary>
    /// String form of the selection. It goes through the field's UIValue, not Value, so any
    /// conversion between the text and the int lives in the field object and its LovStrs table, not
    /// here.
    /// </summary>
    public string TrkEmerProfGeneralEmergencyOperation_A7926_UIValue
    {
      set
      {
        trkEmerProfGeneralEmergencyOperation_A7926.UIValue = value;
      }
      get
      {
        return trkEmerProfGeneralEmergencyOperation_A7926.UIValue;
      }
    }
    public AcpListField TrkEmerProfGeneralEmergencyOperation_A7926
    {
 
      get
      {
        return trkEmerProfGeneralEmergencyOperation_A7926;
      }
    }
    /// <summary>
    /// Exposes the Applicable flag even though SetConstraints attaches only IsIndexValid to this
    /// field.
    /// </summary>
    public bool TrkEmerProfGeneralEmergencyOperation_A7926_Applicable
    {
      set
      {
        trkEmerProfGeneralEmergencyOperation_A7926.Applicable = value;
      }
      get
      {
        return trkEmerProfGeneralEmergencyOperation_A7926.Applicable;
      }
    }
    public bool TrkEmerProfGeneralEmergencyOperation_A7926_Valid
    {
      set
      {
        trkEmerProfGeneralEmergencyOperation_A7926.Valid = value;
      }
      get
      {
        return trkEmerProfGeneralEmergencyOperation_A7926.Valid;
      }
    }
    public bool TrkEmerProfGeneralEmergencyOperation_A7926_Visible
    {
      set
      {
        trkEmerProfGeneralEmergencyOperation_A7926.Visible = value;
      }
      get
      {
        return trkEmerProfGeneralEmergencyOperation_A7926.Visible;
      }
    }

    public bool TrkEmerProfGeneralEmergencyOperation_A7926_Editable
    {
      set
      {
        trkEmerProfGeneralEmergencyOperation_A7926.Editable = value;
      }
      get
      {
        return trkEmerProfGeneralEmergencyOperation_A7926.Editable;
      }
    }

    internal string TrkEmerProfGeneralEmergencyOperation_A7926_UILabel
    {
      get
      {
        return trkEmerProfGeneralEmergencyOperation_A7926.UIName;
      }
    }

    internal bool TrkEmerProfGeneralEmergencyOperation_A7926_HiddenStatic
    {
      set
      {
        trkEmerProfGeneralEmergencyOperation_A7926.HiddenStatic = value;
      }
      get
      {
        return trkEmerProfGeneralEmergencyOperation_A7926.HiddenStatic;
      }
    }

    internal bool TrkEmerProfGeneralEmergencyOperation_A7926_HiddenDynamic
    {
      set
      {
        trkEmerProfGeneralEmergencyOperation_A7926.HiddenDynamic = value;
      }
      get
      {
        return trkEmerProfGeneralEmergencyOperation_A7926.HiddenDynamic;
      }
    }

    public bool TrkEmerProfGeneralEmergencyOperation_A7926_HasDiffs
    {
      get
      {
        return trkEmerProfGeneralEmergencyOperation_A7926._HasDiffs;
      }
    }
    #endregion

    #region TrkEmerProfGeneralRetryCounter_A8951

    /// <summary>
    /// Int value of a range field built with 1 as its first argument, followed after the resource
    /// ID by 0, 255, AcgResources.ID_INFINITE, null, 0 and 1, with Expert view, DataTransferOrder
    /// 13 and ShowHexValue false. SetConstraints and SetupDependencies attach nothing to it, so
    /// within this class its flags change only through these wrappers or the field object.
    /// </summary>
    public int TrkEmerProfGeneralRetryCounter_A8951Value
    {
      set
      {
        trkEmerProfGeneralRetryCounter_A8951.Value = value;
      }
      get
      {
        return trkEmerProfGeneralRetryCounter_A8951.Value;
      }
    }
    public AcpSimpleRangeField TrkEmerProfGeneralRetryCounter_A8951
    {
 
      get
      {
        return trkEmerProfGeneralRetryCounter_A8951;
      }
    }
    /// <summary>
    /// String form of the counter through the field's UIValue; this wrapper does no parsing of its
    /// own and leaves any conversion to the field object.
    /// </summary>
    public string TrkEmerProfGeneralRetryCounter_A8951_UIValue
    {
      set
      {
        trkEmerProfGeneralRetryCounter_A8951.UIValue = value;
      }
      get
      {
        return trkEmerProfGeneralRetryCounter_A8951.UIValue;
      }
    }

    /// <summary>
    /// Min, Max and Step are internal and write straight to the field object, so code in this
    /// assembly can move the bounds after Init. Nothing here rechecks the current Value against new
    /// bounds or keeps Min at or below Max.
    /// </summary>
    internal int TrkEmerProfGeneralRetryCounter_A8951Min
    {
      set
      {
        trkEmerProfGeneralRetryCounter_A8951.Min = value;
      }
      get
      {
        return trkEmerProfGeneralRetryCounter_A8951.Min;
      }
    }
    internal int TrkEmerProfGeneralRetryCounter_A8951Max
    {
      set
      {
        trkEmerProfGeneralRetryCounter_A8951.Max = value;
      }
      get
      {
        return trkEmerProfGeneralRetryCounter_A8951.Max;
      }
    }
    /// <summary>
    /// Named Step here but backed by the field's StepSize property.
    /// </summary>
    internal int TrkEmerProfGeneralRetryCounter_A8951Step
    {
      set
      {
        trkEmerProfGeneralRetryCounter_A8951.StepSize = value;
      }
      get
      {
        return trkEmerProfGeneralRetryCounter_A8951.StepSize;
      }
    }

    public bool TrkEmerProfGeneralRetryCounter_A8951_Applicable
    {
      set
      {
        trkEmerProfGeneralRetryCounter_A8951.Applicable = value;
      }
      get
      {
        return trkEmerProfGeneralRetryCounter_A8951.Applicable;
      }
    }
    public bool TrkEmerProfGeneralRetryCounter_A8951_Valid
    {
      set
      {
        trkEmerProfGeneralRetryCounter_A8951.Valid = value;
      }
      get
      {
        return trkEmerProfGeneralRetryCounter_A8951.Valid;
      }
    }
    public bool TrkEmerProfGeneralRetryCounter_A8951_Visible
    {
      set
      {
        trkEmerProfGeneralRetryCounter_A8951.Visible = value;
      }
      get
      {
        return trkEmerProfGeneralRetryCounter_A8951.Visible;
      }
    }

    public bool TrkEmerProfGeneralRetryCounter_A8951_Editable
    {
      set
      {
        trkEmerProfGeneralRetryCounter_A8951.Editable = value;
      }
      get
      {
        return trkEmerProfGeneralRetryCounter_A8951.Editable;
      }
    }

    internal string TrkEmerProfGeneralRetryCounter_A8951_UILabel
    {
      get
      {
        return trkEmerProfGeneralRetryCounter_A8951.UIName;
      }
    }

    internal bool TrkEmerProfGeneralRetryCounter_A8951_HiddenStatic
    {
      set
      {
        trkEmerProfGeneralRetryCounter_A8951.HiddenStatic = value;
      }
      get
      {
        return trkEmerProfGeneralRetryCounter_A8951.HiddenStatic;
      }
    }

    internal bool TrkEmerProfGeneralRetryCounter_A8951_HiddenDynamic
    {
      set
      {
        trkEmerProfGeneralRetryCounter_A8951.HiddenDynamic = value;
      }
      get
      {
        return trkEmerProfGeneralRetryCounter_A8951.HiddenDynamic;
      }
    }

    public bool TrkEmerProfGeneralRetryCounter_A8951_HasDiffs
    {
      get
      {
        return trkEmerProfGeneralRetryCounter_A8951._HasDiffs;
      }
    }
    #endregion

    #region TrkEmerProfGeneralEmergencyTalkback_A9268

    /// <summary>
    /// Sparse list field with first argument 1, Expert view and DataTransferOrder 1, the lowest
    /// field order in the section. It and the auto-transmit mode are the only fields with
    /// EvaluateRecRefs set to true. SetConstraints ties its applicability to
    /// ConTriggerTrkPerApplicableConstraint, and SetupDependencies registers no link for it.
    /// </summary>
    public int TrkEmerProfGeneralEmergencyTalkback_A9268Value
    {
      set
      {
        trkEmerProfGeneralEmergencyTalkback_A9268.Value = value;
      }
      get
      {
        return trkEmerProfGeneralEmergencyTalkback_A9268.Value;
      }
    }
    /// <summary>
    /// Text of the talkback selection through the field's UIValue, separate from the int returned
    /// by the Value wrapper above.
    /// </summary>
    public string TrkEmerProfGeneralEmergencyTalkback_A9268_UIValue
    {
      set
      {
        trkEmerProfGeneralEmergencyTalkback_A9268.UIValue = value;
      }
      get
      {
        return trkEmerProfGeneralEmergencyTalkback_A9268.UIValue;
      }
    }
    public AcpListField TrkEmerProfGeneralEmergencyTalkback_A9268
    {
 
      get
      {
        return trkEmerProfGeneralEmergencyTalkback_A9268;
      }
    }
    public bool TrkEmerProfGeneralEmergencyTalkback_A9268_Applicable
    {
      set
      {
        trkEmerProfGeneralEmergencyTalkback_A9268.Applicable = value;
      }
      get
      {
        return trkEmerProfGeneralEmergencyTalkback_A9268.Applicable;
      }
    }
    public bool TrkEmerProfGeneralEmergencyTalkback_A9268_Valid
    {
      set
      {
        trkEmerProfGeneralEmergencyTalkback_A9268.Valid = value;
      }
      get
      {
        return trkEmerProfGeneralEmergencyTalkback_A9268.Valid;
      }
    }
    public bool TrkEmerProfGeneralEmergencyTalkback_A9268_Visible
    {
      set
      {
        trkEmerProfGeneralEmergencyTalkback_A9268.Visible = value;
      }
      get
      {
        return trkEmerProfGeneralEmergencyTalkback_A9268.Visible;
      }
    }

    public bool TrkEmerProfGeneralEmergencyTalkback_A9268_Editable
    {
      set
      {
        trkEmerProfGeneralEmergencyTalkback_A9268.Editable = value;
      }
      get
      {
        return trkEmerProfGeneralEmergencyTalkback_A9268.Editable;
      }
    }

    internal string TrkEmerProfGeneralEmergencyTalkback_A9268_UILabel
    {
      get
      {
        return trkEmerProfGeneralEmergencyTalkback_A9268.UIName;
      }
    }

    internal bool TrkEmerProfGeneralEmergencyTalkback_A9268_HiddenStatic
    {
      set
      {
        trkEmerProfGeneralEmergencyTalkback_A9268.HiddenStatic = value;
      }
      get
      {
        return trkEmerProfGeneralEmergencyTalkback_A9268.HiddenStatic;
      }
    }

    internal bool TrkEmerProfGeneralEmergencyTalkback_A9268_HiddenDynamic
    {
      set
      {
        trkEmerProfGeneralEmergencyTalkback_A9268.HiddenDynamic = value;
      }
      get
      {
        return trkEmerProfGeneralEmergencyTalkback_A9268.HiddenDynamic;
      }
    }

    public bool TrkEmerProfGeneralEmergencyTalkback_A9268_HasDiffs
    {
      get
      {
        return trkEmerProfGeneralEmergencyTalkback_A9268._HasDiffs;
      }
    }
    #endregion

    #region TrkEmerProfGeneralRevertPTTID_A12642


    /// <summary>
    /// Bool field built with false, Normal view (most others are Expert) and DataTransferOrder 2.
    /// SetConstraints gives it no delegate, but SetupDependencies makes it a source for the
    /// auto-transmit mode and the three tx period fields, next to the emergency operation and
    /// console ack fields.
    /// </summary>
    public bool TrkEmerProfGeneralRevertPTTID_A12642Value
    {
      set
      {
        trkEmerProfGeneralRevertPTTID_A12642.Value = value;
      }
      get
      {
        return trkEmerProfGeneralRevertPTTID_A12642.Value;
      }
    }
    public AcpField<bool> TrkEmerProfGeneralRevertPTTID_A12642
    {

      get
      {
        return trkEmerProfGeneralRevertPTTID_A12642;
      }
    }
    public bool TrkEmerProfGeneralRevertPTTID_A12642_UIValue
    {
      set
      {
        trkEmerProfGeneralRevertPTTID_A12642.Value = value;
      }
      get
      {
        return trkEmerProfGeneralRevertPTTID_A12642.Value;
      }
    }
    public bool TrkEmerProfGeneralRevertPTTID_A12642_Applicable
    {
      set
      {
        trkEmerProfGeneralRevertPTTID_A12642.Applicable = value;
      }
      get
      {
        return trkEmerProfGeneralRevertPTTID_A12642.Applicable;
      }
    }
    public bool TrkEmerProfGeneralRevertPTTID_A12642_Valid
    {
      set
      {
        trkEmerProfGeneralRevertPTTID_A12642.Valid = value;
      }
      get
      {
        return trkEmerProfGeneralRevertPTTID_A12642.Valid;
      }
    }
    public bool TrkEmerProfGeneralRevertPTTID_A12642_Visible
    {
      set
      {
        trkEmerProfGeneralRevertPTTID_A12642.Visible = value;
      }
      get
      {
        return trkEmerProfGeneralRevertPTTID_A12642.Visible;
      }
    }

    public bool TrkEmerProfGeneralRevertPTTID_A12642_Editable
    {
      set
      {
        trkEmerProfGeneralRevertPTTID_A12642.Editable = value;
      }
      get
      {
        return trkEmerProfGeneralRevertPTTID_A12642.Editable;
      }
    }

    internal string TrkEmerProfGeneralRevertPTTID_A12642_UILabel
    {
      get
      {
        return trkEmerProfGeneralRevertPTTID_A12642.UIName;
      }
    }

    internal bool TrkEmerProfGeneralRevertPTTID_A12642_HiddenStatic
    {
      set
      {
        trkEmerProfGeneralRevertPTTID_A12642.HiddenStatic = value;
      }
      get
      {
        return trkEmerProfGeneralRevertPTTID_A12642.HiddenStatic;
      }
    }

    internal bool TrkEmerProfGeneralRevertPTTID_A12642_HiddenDynamic
    {
      set
      {
        trkEmerProfGeneralRevertPTTID_A12642.HiddenDynamic = value;
      }
      get
      {
        return trkEmerProfGeneralRevertPTTID_A12642.HiddenDynamic;
      }
    }

    public bool TrkEmerProfGeneralRevertPTTID_A12642_HasDiffs
    {
      get
      {
        return trkEmerProfGeneralRevertPTTID_A12642._HasDiffs;
      }
    }
    #endregion

    #region TrkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419


    /// <summary>
    /// String key of the profile, held by an AcpKeyField. Init builds it with no starting value
    /// argument, the ID_TRUNKINGEMERGENCYPROFILES resource and 14, plus Normal view and
    /// DataTransferOrder 7. SetConstraints and SetupDependencies attach nothing to it.
    /// </summary>
    public string TrkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419Value
    {
      set
      {
            // trimmed is null for null input (through ?.); otherwise it is the text with its outer
            // whitespace removed, which may be empty.
            string trimmed = (value ?? null)?.Trim();
            // Null, empty and whitespace-only input is dropped and the key keeps its previous
            // value. For example "  P1 " is stored as "P1", while "   " trims to empty and changes
            // nothing.
            if (!string.IsNullOrEmpty(trimmed))
            {
                trkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419.Value = trimmed;
            }
        }
      get
      {
        return trkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419.Value;
      }
    }
    /// <summary>
    /// Unlike the Value setter above, this writes the incoming string as is, with no trimming and
    /// no empty check, so null or padded text is passed to the key field unchanged.
    /// </summary>
    public string TrkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419_UIValue
    {
      set
      {
        trkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419.Value = value;
      }
      get
      {
        return trkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419.Value;
      }
    }
    public AcpKeyField TrkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419
    {

      get
      {
        return trkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419;
      }
    }
    public bool TrkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419_Applicable
    {
      set
      {
        trkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419.Applicable = value;
      }
      get
      {
        return trkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419.Applicable;
      }
    }
    public bool TrkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419_Valid
    {
      set
      {
        trkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419.Valid = value;
      }
      get
      {
        return trkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419.Valid;
      }
    }
    public bool TrkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419_Visible
    {
      set
      {
        trkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419.Visible = value;
      }
      get
      {
        return trkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419.Visible;
      }
    }

    public bool TrkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419_Editable
    {
      set
      {
        trkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419.Editable = value;
      }
      get
      {
        return trkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419.Editable;
      }
    }

    internal string TrkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419_UILabel
    {
      get
      {
        return trkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419.UIName;
      }
    }

    internal bool TrkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419_HiddenStatic
    {
      set
      {
        trkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419.HiddenStatic = value;
      }
      get
      {
        return trkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419.HiddenStatic;
      }
    }

    internal bool TrkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419_HiddenDynamic
    {
      set
      {
        trkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419.HiddenDynamic = value;
      }
      get
      {
        return trkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419.HiddenDynamic;
      }
    }

    public bool TrkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419_HasDiffs
    {
      get
      {
        return trkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419._HasDiffs;
      }
    }
    #endregion

    #region TrkEmerProEmergencyAutoTransmitMode_A22567

    /// <summary>
    /// Sparse list field with first argument 0, Expert view, DataTransferOrder 14 and
    /// EvaluateRecRefs true; SetConstraints sets its IsIndexValid to conAutoTransmitModeIsValid. It
    /// is a dependent of emergency operation, revert PTT ID, console ack and the RadioWide Labtool
    /// hot-mic-capable field. It is a source for tx period sec1, both tx period sec2 fields and the
    /// hot aux mic field.
    /// </summary>
    public int TrkEmerProEmergencyAutoTransmitMode_A22567Value
    {
      set
      {
        trkEmerProEmergencyAutoTransmitMode_A22567.Value = value;
      }
      get
      {
        return trkEmerProEmergencyAutoTransmitMode_A22567.Value;
      }
    }
    /// <summary>
    /// Text of the chosen mode through the field's own UIValue, separate from the int returned by
    /// the Value wrapper above.
    /// </summary>
    public string TrkEmerProEmergencyAutoTransmitMode_A22567_UIValue
    {
      set
      {
        trkEmerProEmergencyAutoTransmitMode_A22567.UIValue = value;
      }
      get
      {
        return trkEmerProEmergencyAutoTransmitMode_A22567.UIValue;
      }
    }
    public AcpListField TrkEmerProEmergencyAutoTransmitMode_A22567
    {
 
      get
      {
        return trkEmerProEmergencyAutoTransmitMode_A22567;
      }
    }
    public bool TrkEmerProEmergencyAutoTransmitMode_A22567_Applicable
    {
      set
      {
        trkEmerProEmergencyAutoTransmitMode_A22567.Applicable = value;
      }
      get
      {
        return trkEmerProEmergencyAutoTransmitMode_A22567.Applicable;
      }
    }
    public bool TrkEmerProEmergencyAutoTransmitMode_A22567_Valid
    {
      set
      {
        trkEmerProEmergencyAutoTransmitMode_A22567.Valid = value;
      }
      get
      {
        return trkEmerProEmergencyAutoTransmitMode_A22567.Valid;
      }
    }
    public bool TrkEmerProEmergencyAutoTransmitMode_A22567_Visible
    {
      set
      {
        trkEmerProEmergencyAutoTransmitMode_A22567.Visible = value;
      }
      get
      {
        return trkEmerProEmergencyAutoTransmitMode_A22567.Visible;
      }
    }

    public bool TrkEmerProEmergencyAutoTransmitMode_A22567_Editable
    {
      set
      {
        trkEmerProEmergencyAutoTransmitMode_A22567.Editable = value;
      }
      get
      {
        return trkEmerProEmergencyAutoTransmitMode_A22567.Editable;
      }
    }

    internal string TrkEmerProEmergencyAutoTransmitMode_A22567_UILabel
    {
      get
      {
        return trkEmerProEmergencyAutoTransmitMode_A22567.UIName;
      }
    }

    internal bool TrkEmerProEmergencyAutoTransmitMode_A22567_HiddenStatic
    {
      set
      {
        trkEmerProEmergencyAutoTransmitMode_A22567.HiddenStatic = value;
      }
      get
      {
        return trkEmerProEmergencyAutoTransmitMode_A22567.HiddenStatic;
      }
    }

    internal bool TrkEmerProEmergencyAutoTransmitMode_A22567_HiddenDynamic
    {
      set
      {
        trkEmerProEmergencyAutoTransmitMode_A22567.HiddenDynamic = value;
      }
      get
      {
        return trkEmerProEmergencyAutoTransmitMode_A22567.HiddenDynamic;
      }
    }

    public bool TrkEmerProEmergencyAutoTransmitMode_A22567_HasDiffs
    {
      get
      {
        return trkEmerProEmergencyAutoTransmitMode_A22567._HasDiffs;
      }
    }
    #endregion

    #region TrkEmerProfGeneralTxPeriodsec1_A7939

    /// <summary>
    /// Range field built with 1 as its first argument and 1, 12, null, null, 0, 10 after the
    /// resource ID, with Expert view, DataTransferOrder 15 and ShowHexValue false. SetConstraints
    /// gives it conAutoTransmitModeIsHotMicEmergency, the same applicability delegate as the A43601
    /// tx period field. It depends on the same five sources as the other tx period fields and is
    /// also a source for A43601.
    /// </summary>
    public int TrkEmerProfGeneralTxPeriodsec1_A7939Value
    {
      set
      {
        trkEmerProfGeneralTxPeriodsec1_A7939.Value = value;
      }
      get
      {
        return trkEmerProfGeneralTxPeriodsec1_A7939.Value;
      }
    }
    public AcpSimpleRangeField TrkEmerProfGeneralTxPeriodsec1_A7939
    {
 
      get
      {
        return trkEmerProfGeneralTxPeriodsec1_A7939;
      }
    }
    public string TrkEmerProfGeneralTxPeriodsec1_A7939_UIValue
    {
      set
      {
        trkEmerProfGeneralTxPeriodsec1_A7939.UIValue = value;
      }
      get
      {
        return trkEmerProfGeneralTxPeriodsec1_A7939.UIValue;
      }
    }

    /// <summary>
    /// Writes go to the field object's Min; nothing in this class keeps Min at or below Max or
    /// moves Value into range afterwards.
    /// </summary>
    internal int TrkEmerProfGeneralTxPeriodsec1_A7939Min
    {
      set
      {
        trkEmerProfGeneralTxPeriodsec1_A7939.Min = value;
      }
      get
      {
        return trkEmerProfGeneralTxPeriodsec1_A7939.Min;
      }
    }
    internal int TrkEmerProfGeneralTxPeriodsec1_A7939Max
    {
      set
      {
        trkEmerProfGeneralTxPeriodsec1_A7939.Max = value;
      }
      get
      {
        return trkEmerProfGeneralTxPeriodsec1_A7939.Max;
      }
    }
    internal int TrkEmerProfGeneralTxPeriodsec1_A7939Step
    {
      set
      {
        trkEmerProfGeneralTxPeriodsec1_A7939.StepSize = value;
      }
      get
      {
        return trkEmerProfGeneralTxPeriodsec1_A7939.StepSize;
      }
    }

    public bool TrkEmerProfGeneralTxPeriodsec1_A7939_Applicable
    {
      set
      {
        trkEmerProfGeneralTxPeriodsec1_A7939.Applicable = value;
      }
      get
      {
        return trkEmerProfGeneralTxPeriodsec1_A7939.Applicable;
      }
    }
    public bool TrkEmerProfGeneralTxPeriodsec1_A7939_Valid
    {
      set
      {
        trkEmerProfGeneralTxPeriodsec1_A7939.Valid = value;
      }
      get
      {
        return trkEmerProfGeneralTxPeriodsec1_A7939.Valid;
      }
    }
    public bool TrkEmerProfGeneralTxPeriodsec1_A7939_Visible
    {
      set
      {
        trkEmerProfGeneralTxPeriodsec1_A7939.Visible = value;
      }
      get
      {
        return trkEmerProfGeneralTxPeriodsec1_A7939.Visible;
      }
    }

    public bool TrkEmerProfGeneralTxPeriodsec1_A7939_Editable
    {
      set
      {
        trkEmerProfGeneralTxPeriodsec1_A7939.Editable = value;
      }
      get
      {
        return trkEmerProfGeneralTxPeriodsec1_A7939.Editable;
      }
    }

    internal string TrkEmerProfGeneralTxPeriodsec1_A7939_UILabel
    {
      get
      {
        return trkEmerProfGeneralTxPeriodsec1_A7939.UIName;
      }
    }

    internal bool TrkEmerProfGeneralTxPeriodsec1_A7939_HiddenStatic
    {
      set
      {
        trkEmerProfGeneralTxPeriodsec1_A7939.HiddenStatic = value;
      }
      get
      {
        return trkEmerProfGeneralTxPeriodsec1_A7939.HiddenStatic;
      }
    }

    internal bool TrkEmerProfGeneralTxPeriodsec1_A7939_HiddenDynamic
    {
      set
      {
        trkEmerProfGeneralTxPeriodsec1_A7939.HiddenDynamic = value;
      }
      get
      {
        return trkEmerProfGeneralTxPeriodsec1_A7939.HiddenDynamic;
      }
    }

    public bool TrkEmerProfGeneralTxPeriodsec1_A7939_HasDiffs
    {
      get
      {
        return trkEmerProfGeneralTxPeriodsec1_A7939._HasDiffs;
      }
    }
    #endregion

    #region TrkEmerProfGeneralTxPeriodsec2_A9132

    /// <summary>
    /// Range field built with first argument 1 and then 1, 5, null, null, 0, 1, with Expert view,
    /// DataTransferOrder 16 and ShowHexValue false. Its applicability delegate,
    /// conAutoTransmitModeIsEmerViaSilentAudio, differs from the one the two hot-mic tx period
    /// fields share. Its sources are auto-transmit mode, emergency operation, revert PTT ID,
    /// console ack and the RadioWide Labtool hot-mic-capable field.
    /// </summary>
    public int TrkEmerProfGeneralTxPeriodsec2_A9132Value
    {
      set
      {
        trkEmerProfGeneralTxPeriodsec2_A9132.Value = value;
      }
      get
      {
        return trkEmerProfGeneralTxPeriodsec2_A9132.Value;
      }
    }
    public AcpSimpleRangeField TrkEmerProfGeneralTxPeriodsec2_A9132
    {
 
      get
      {
        return trkEmerProfGeneralTxPeriodsec2_A9132;
      }
    }
    public string TrkEmerProfGeneralTxPeriodsec2_A9132_UIValue
    {
      set
      {
        trkEmerProfGeneralTxPeriodsec2_A9132.UIValue = value;
      }
      get
      {
        return trkEmerProfGeneralTxPeriodsec2_A9132.UIValue;
      }
    }

    internal int TrkEmerProfGeneralTxPeriodsec2_A9132Min
    {
      set
      {
        trkEmerProfGeneralTxPeriodsec2_A9132.Min = value;
      }
      get
      {
        return trkEmerProfGeneralTxPeriodsec2_A9132.Min;
      }
    }
    internal int TrkEmerProfGeneralTxPeriodsec2_A9132Max
    {
      set
      {
        trkEmerProfGeneralTxPeriodsec2_A9132.Max = value;
      }
      get
      {
        return trkEmerProfGeneralTxPeriodsec2_A9132.Max;
      }
    }
    internal int TrkEmerProfGeneralTxPeriodsec2_A9132Step
    {
      set
      {
        trkEmerProfGeneralTxPeriodsec2_A9132.StepSize = value;
      }
      get
      {
        return trkEmerProfGeneralTxPeriodsec2_A9132.StepSize;
      }
    }

    /// <summary>
    /// The flag set here lives on the same object that SetConstraints gives the
    /// conAutoTransmitModeIsEmerViaSilentAudio delegate.
    /// </summary>
    public bool TrkEmerProfGeneralTxPeriodsec2_A9132_Applicable
    {
      set
      {
        trkEmerProfGeneralTxPeriodsec2_A9132.Applicable = value;
      }
      get
      {
        return trkEmerProfGeneralTxPeriodsec2_A9132.Applicable;
      }
    }
    public bool TrkEmerProfGeneralTxPeriodsec2_A9132_Valid
    {
      set
      {
        trkEmerProfGeneralTxPeriodsec2_A9132.Valid = value;
      }
      get
      {
        return trkEmerProfGeneralTxPeriodsec2_A9132.Valid;
      }
    }
    public bool TrkEmerProfGeneralTxPeriodsec2_A9132_Visible
    {
      set
      {
        trkEmerProfGeneralTxPeriodsec2_A9132.Visible = value;
      }
      get
      {
        return trkEmerProfGeneralTxPeriodsec2_A9132.Visible;
      }
    }

    public bool TrkEmerProfGeneralTxPeriodsec2_A9132_Editable
    {
      set
      {
        trkEmerProfGeneralTxPeriodsec2_A9132.Editable = value;
      }
      get
      {
        return trkEmerProfGeneralTxPeriodsec2_A9132.Editable;
      }
    }

    internal string TrkEmerProfGeneralTxPeriodsec2_A9132_UILabel
    {
      get
      {
        return trkEmerProfGeneralTxPeriodsec2_A9132.UIName;
      }
    }

    internal bool TrkEmerProfGeneralTxPeriodsec2_A9132_HiddenStatic
    {
      set
      {
        trkEmerProfGeneralTxPeriodsec2_A9132.HiddenStatic = value;
      }
      get
      {
        return trkEmerProfGeneralTxPeriodsec2_A9132.HiddenStatic;
      }
    }

    internal bool TrkEmerProfGeneralTxPeriodsec2_A9132_HiddenDynamic
    {
      set
      {
        trkEmerProfGeneralTxPeriodsec2_A9132.HiddenDynamic = value;
      }
      get
      {
        return trkEmerProfGeneralTxPeriodsec2_A9132.HiddenDynamic;
      }
    }

    public bool TrkEmerProfGeneralTxPeriodsec2_A9132_HasDiffs
    {
      get
      {
        return trkEmerProfGeneralTxPeriodsec2_A9132._HasDiffs;
      }
    }
    #endregion

    #region TrkPerManDownEnable_42039


    /// <summary>
    /// Bool built with true as its first argument, Normal view and DataTransferOrder 18.
    /// SetConstraints ties its applicability to ConPerEmerProfIsSelected. SetupDependencies makes
    /// it a dependent of two EmergencyWide ManDown fields, the configurability granularity level
    /// and the trigger, so its dependency sources all lie in another feature.
    /// </summary>
    public bool TrkPerManDownEnable_42039Value
    {
      set
      {
        trkPerManDownEnable_42039.Value = value;
      }
      get
      {
        return trkPerManDownEnable_42039.Value;
      }
    }
    public AcpField<bool> TrkPerManDownEnable_42039
    {

      get
      {
        return trkPerManDownEnable_42039;
      }
    }
    public bool TrkPerManDownEnable_42039_UIValue
    {
      set
      {
        trkPerManDownEnable_42039.Value = value;
      }
      get
      {
        return trkPerManDownEnable_42039.Value;
      }
    }
    public bool TrkPerManDownEnable_42039_Applicable
    {
      set
      {
        trkPerManDownEnable_42039.Applicable = value;
      }
      get
      {
        return trkPerManDownEnable_42039.Applicable;
      }
    }
    public bool TrkPerManDownEnable_42039_Valid
    {
      set
      {
        trkPerManDownEnable_42039.Valid = value;
      }
      get
      {
        return trkPerManDownEnable_42039.Valid;
      }
    }
    public bool TrkPerManDownEnable_42039_Visible
    {
      set
      {
        trkPerManDownEnable_42039.Visible = value;
      }
      get
      {
        return trkPerManDownEnable_42039.Visible;
      }
    }

    public bool TrkPerManDownEnable_42039_Editable
    {
      set
      {
        trkPerManDownEnable_42039.Editable = value;
      }
      get
      {
        return trkPerManDownEnable_42039.Editable;
      }
    }

    internal string TrkPerManDownEnable_42039_UILabel
    {
      get
      {
        return trkPerManDownEnable_42039.UIName;
      }
    }

    internal bool TrkPerManDownEnable_42039_HiddenStatic
    {
      set
      {
        trkPerManDownEnable_42039.HiddenStatic = value;
      }
      get
      {
        return trkPerManDownEnable_42039.HiddenStatic;
      }
    }

    internal bool TrkPerManDownEnable_42039_HiddenDynamic
    {
      set
      {
        trkPerManDownEnable_42039.HiddenDynamic = value;
      }
      get
      {
        return trkPerManDownEnable_42039.HiddenDynamic;
      }
    }

    public bool TrkPerManDownEnable_42039_HasDiffs
    {
      get
      {
        return trkPerManDownEnable_42039._HasDiffs;
      }
    }
    #endregion

    #region TrkEmerProfEmergencyHotAuxMic_A42300

    /// <summary>
    /// Sparse list field with first argument 0, Expert view and DataTransferOrder 30. Its
    /// applicability comes from conAutoModeIsHotMicEmergencyForTRK, and its single dependency
    /// source is the auto-transmit mode field.
    /// </summary>
    public int TrkEmerProfEmergencyHotAuxMic_A42300Value
    {
      set
      {
        trkEmerProfEmergencyHotAuxMic_A42300.Value = value;
      }
      get
      {
        return trkEmerProfEmergencyHotAuxMic_A42300.Value;
      }
    }
    /// <summary>
    /// Text of the hot aux mic selection, read and written through the field's UIValue.
    /// </summary>
    public string TrkEmerProfEmergencyHotAuxMic_A42300_UIValue
    {
      set
      {
        trkEmerProfEmergencyHotAuxMic_A42300.UIValue = value;
      }
      get
      {
        return trkEmerProfEmergencyHotAuxMic_A42300.UIValue;
      }
    }
    public AcpListField TrkEmerProfEmergencyHotAuxMic_A42300
    {
 
      get
      {
        return trkEmerProfEmergencyHotAuxMic_A42300;
      }
    }
    public bool TrkEmerProfEmergencyHotAuxMic_A42300_Applicable
    {
      set
      {
        trkEmerProfEmergencyHotAuxMic_A42300.Applicable = value;
      }
      get
      {
        return trkEmerProfEmergencyHotAuxMic_A42300.Applicable;
      }
    }
    public bool TrkEmerProfEmergencyHotAuxMic_A42300_Valid
    {
      set
      {
        trkEmerProfEmergencyHotAuxMic_A42300.Valid = value;
      }
      get
      {
        return trkEmerProfEmergencyHotAuxMic_A42300.Valid;
      }
    }
    public bool TrkEmerProfEmergencyHotAuxMic_A42300_Visible
    {
      set
      {
        trkEmerProfEmergencyHotAuxMic_A42300.Visible = value;
      }
      get
      {
        return trkEmerProfEmergencyHotAuxMic_A42300.Visible;
      }
    }

    public bool TrkEmerProfEmergencyHotAuxMic_A42300_Editable
    {
      set
      {
        trkEmerProfEmergencyHotAuxMic_A42300.Editable = value;
      }
      get
      {
        return trkEmerProfEmergencyHotAuxMic_A42300.Editable;
      }
    }

    internal string TrkEmerProfEmergencyHotAuxMic_A42300_UILabel
    {
      get
      {
        return trkEmerProfEmergencyHotAuxMic_A42300.UIName;
      }
    }

    internal bool TrkEmerProfEmergencyHotAuxMic_A42300_HiddenStatic
    {
      set
      {
        trkEmerProfEmergencyHotAuxMic_A42300.HiddenStatic = value;
      }
      get
      {
        return trkEmerProfEmergencyHotAuxMic_A42300.HiddenStatic;
      }
    }

    internal bool TrkEmerProfEmergencyHotAuxMic_A42300_HiddenDynamic
    {
      set
      {
        trkEmerProfEmergencyHotAuxMic_A42300.HiddenDynamic = value;
      }
      get
      {
        return trkEmerProfEmergencyHotAuxMic_A42300.HiddenDynamic;
      }
    }

    public bool TrkEmerProfEmergencyHotAuxMic_A42300_HasDiffs
    {
      get
      {
        return trkEmerProfEmergencyHotAuxMic_A42300._HasDiffs;
      }
    }
    #endregion

    #region TrkPeEMGFindMeTxEnable_42921


    /// <summary>
    /// Bool built with false, Engineer view and DataTransferOrder 25. No constraint or dependency
    /// is attached to it in this class.
    /// </summary>
    public bool TrkPeEMGFindMeTxEnable_42921Value
    {
      set
      {
        trkPeEMGFindMeTxEnable_42921.Value = value;
      }
      get
      {
        return trkPeEMGFindMeTxEnable_42921.Value;
      }
    }
    public AcpField<bool> TrkPeEMGFindMeTxEnable_42921
    {

      get
      {
        return trkPeEMGFindMeTxEnable_42921;
      }
    }
    public bool TrkPeEMGFindMeTxEnable_42921_UIValue
    {
      set
      {
        trkPeEMGFindMeTxEnable_42921.Value = value;
      }
      get
      {
        return trkPeEMGFindMeTxEnable_42921.Value;
      }
    }
    public bool TrkPeEMGFindMeTxEnable_42921_Applicable
    {
      set
      {
        trkPeEMGFindMeTxEnable_42921.Applicable = value;
      }
      get
      {
        return trkPeEMGFindMeTxEnable_42921.Applicable;
      }
    }
    public bool TrkPeEMGFindMeTxEnable_42921_Valid
    {
      set
      {
        trkPeEMGFindMeTxEnable_42921.Valid = value;
      }
      get
      {
        return trkPeEMGFindMeTxEnable_42921.Valid;
      }
    }
    public bool TrkPeEMGFindMeTxEnable_42921_Visible
    {
      set
      {
        trkPeEMGFindMeTxEnable_42921.Visible = value;
      }
      get
      {
        return trkPeEMGFindMeTxEnable_42921.Visible;
      }
    }

    public bool TrkPeEMGFindMeTxEnable_42921_Editable
    {
      set
      {
        trkPeEMGFindMeTxEnable_42921.Editable = value;
      }
      get
      {
        return trkPeEMGFindMeTxEnable_42921.Editable;
      }
    }

    internal string TrkPeEMGFindMeTxEnable_42921_UILabel
    {
      get
      {
        return trkPeEMGFindMeTxEnable_42921.UIName;
      }
    }

    internal bool TrkPeEMGFindMeTxEnable_42921_HiddenStatic
    {
      set
      {
        trkPeEMGFindMeTxEnable_42921.HiddenStatic = value;
      }
      get
      {
        return trkPeEMGFindMeTxEnable_42921.HiddenStatic;
      }
    }

    internal bool TrkPeEMGFindMeTxEnable_42921_HiddenDynamic
    {
      set
      {
        trkPeEMGFindMeTxEnable_42921.HiddenDynamic = value;
      }
      get
      {
        return trkPeEMGFindMeTxEnable_42921.HiddenDynamic;
      }
    }

    public bool TrkPeEMGFindMeTxEnable_42921_HasDiffs
    {
      get
      {
        return trkPeEMGFindMeTxEnable_42921._HasDiffs;
      }
    }
    #endregion

    #region TrkPeEMGFindMeRxEnable_42923


    /// <summary>
    /// Receive-side counterpart of the find-me flag above, built the same way but with
    /// DataTransferOrder 26; it also gets no constraint or dependency here.
    /// </summary>
    public bool TrkPeEMGFindMeRxEnable_42923Value
    {
      set
      {
        trkPeEMGFindMeRxEnable_42923.Value = value;
      }
      get
      {
        return trkPeEMGFindMeRxEnable_42923.Value;
      }
    }
    public AcpField<bool> TrkPeEMGFindMeRxEnable_42923
    {

      get
      {
        return trkPeEMGFindMeRxEnable_42923;
      }
    }
    public bool TrkPeEMGFindMeRxEnable_42923_UIValue
    {
      set
      {
        trkPeEMGFindMeRxEnable_42923.Value = value;
      }
      get
      {
        return trkPeEMGFindMeRxEnable_42923.Value;
      }
    }
    public bool TrkPeEMGFindMeRxEnable_42923_Applicable
    {
      set
      {
        trkPeEMGFindMeRxEnable_42923.Applicable = value;
      }
      get
      {
        return trkPeEMGFindMeRxEnable_42923.Applicable;
      }
    }
    public bool TrkPeEMGFindMeRxEnable_42923_Valid
    {
      set
      {
        trkPeEMGFindMeRxEnable_42923.Valid = value;
      }
      get
      {
        return trkPeEMGFindMeRxEnable_42923.Valid;
      }
    }
    public bool TrkPeEMGFindMeRxEnable_42923_Visible
    {
      set
      {
        trkPeEMGFindMeRxEnable_42923.Visible = value;
      }
      get
      {
        return trkPeEMGFindMeRxEnable_42923.Visible;
      }
    }

    public bool TrkPeEMGFindMeRxEnable_42923_Editable
    {
      set
      {
        trkPeEMGFindMeRxEnable_42923.Editable = value;
      }
      get
      {
        return trkPeEMGFindMeRxEnable_42923.Editable;
      }
    }

    internal string TrkPeEMGFindMeRxEnable_42923_UILabel
    {
      get
      {
        return trkPeEMGFindMeRxEnable_42923.UIName;
      }
    }

    internal bool TrkPeEMGFindMeRxEnable_42923_HiddenStatic
    {
      set
      {
        trkPeEMGFindMeRxEnable_42923.HiddenStatic = value;
      }
      get
      {
        return trkPeEMGFindMeRxEnable_42923.HiddenStatic;
      }
    }

    internal bool TrkPeEMGFindMeRxEnable_42923_HiddenDynamic
    {
      set
      {
        trkPeEMGFindMeRxEnable_42923.HiddenDynamic = value;
      }
      get
      {
        return trkPeEMGFindMeRxEnable_42923.HiddenDynamic;
      }
    }

    public bool TrkPeEMGFindMeRxEnable_42923_HasDiffs
    {
      get
      {
        return trkPeEMGFindMeRxEnable_42923._HasDiffs;
      }
    }
    #endregion

    #region TrkEmerProfImpactDetectionEn_A43392


    /// <summary>
    /// Bool built with true, Expert view and DataTransferOrder 22. Its applicability comes from
    /// conImpDetectApplicable, and its one dependency source is the EmergencyWide impact detection
    /// config level field.
    /// </summary>
    public bool TrkEmerProfImpactDetectionEn_A43392Value
    {
      set
      {
        trkEmerProfImpactDetectionEn_A43392.Value = value;
      }
      get
      {
        return trkEmerProfImpactDetectionEn_A43392.Value;
      }
    }
    public AcpField<bool> TrkEmerProfImpactDetectionEn_A43392
    {

      get
      {
        return trkEmerProfImpactDetectionEn_A43392;
      }
    }
    public bool TrkEmerProfImpactDetectionEn_A43392_UIValue
    {
      set
      {
        trkEmerProfImpactDetectionEn_A43392.Value = value;
      }
      get
      {
        return trkEmerProfImpactDetectionEn_A43392.Value;
      }
    }
    public bool TrkEmerProfImpactDetectionEn_A43392_Applicable
    {
      set
      {
        trkEmerProfImpactDetectionEn_A43392.Applicable = value;
      }
      get
      {
        return trkEmerProfImpactDetectionEn_A43392.Applicable;
      }
    }
    public bool TrkEmerProfImpactDetectionEn_A43392_Valid
    {
      set
      {
        trkEmerProfImpactDetectionEn_A43392.Valid = value;
      }
      get
      {
        return trkEmerProfImpactDetectionEn_A43392.Valid;
      }
    }
    public bool TrkEmerProfImpactDetectionEn_A43392_Visible
    {
      set
      {
        trkEmerProfImpactDetectionEn_A43392.Visible = value;
      }
      get
      {
        return trkEmerProfImpactDetectionEn_A43392.Visible;
      }
    }

    public bool TrkEmerProfImpactDetectionEn_A43392_Editable
    {
      set
      {
        trkEmerProfImpactDetectionEn_A43392.Editable = value;
      }
      get
      {
        return trkEmerProfImpactDetectionEn_A43392.Editable;
      }
    }

    internal string TrkEmerProfImpactDetectionEn_A43392_UILabel
    {
      get
      {
        return trkEmerProfImpactDetectionEn_A43392.UIName;
      }
    }

    internal bool TrkEmerProfImpactDetectionEn_A43392_HiddenStatic
    {
      set
      {
        trkEmerProfImpactDetectionEn_A43392.HiddenStatic = value;
      }
      get
      {
        return trkEmerProfImpactDetectionEn_A43392.HiddenStatic;
      }
    }

    internal bool TrkEmerProfImpactDetectionEn_A43392_HiddenDynamic
    {
      set
      {
        trkEmerProfImpactDetectionEn_A43392.HiddenDynamic = value;
      }
      get
      {
        return trkEmerProfImpactDetectionEn_A43392.HiddenDynamic;
      }
    }

    public bool TrkEmerProfImpactDetectionEn_A43392_HasDiffs
    {
      get
      {
        return trkEmerProfImpactDetectionEn_A43392._HasDiffs;
      }
    }
    #endregion

    #region EmergencyExitOnChannelChange_43588


    /// <summary>
    /// Bool built with false, Expert view and DataTransferOrder 12; SetConstraints and
    /// SetupDependencies leave it untouched. Its name lacks the Trk prefix the other fields use, so
    /// code that matches fields by name, such as Init(List&lt;string&gt;), must use
    /// "EmergencyExitOnChannelChange_43588" exactly.
    /// </summary>
    public bool EmergencyExitOnChannelChange_43588Value
    {
      set
      {
        emergencyExitOnChannelChange_43588.Value = value;
      }
      get
      {
        return emergencyExitOnChannelChange_43588.Value;
      }
    }
    public AcpField<bool> EmergencyExitOnChannelChange_43588
    {

      get
      {
        return emergencyExitOnChannelChange_43588;
      }
    }
    public bool EmergencyExitOnChannelChange_43588_UIValue
    {
      set
      {
        emergencyExitOnChannelChange_43588.Value = value;
      }
      get
      {
        return emergencyExitOnChannelChange_43588.Value;
      }
    }
    public bool EmergencyExitOnChannelChange_43588_Applicable
    {
      set
      {
        emergencyExitOnChannelChange_43588.Applicable = value;
      }
      get
      {
        return emergencyExitOnChannelChange_43588.Applicable;
      }
    }
    public bool EmergencyExitOnChannelChange_43588_Valid
    {
      set
      {
        emergencyExitOnChannelChange_43588.Valid = value;
      }
      get
      {
        return emergencyExitOnChannelChange_43588.Valid;
      }
    }
    public bool EmergencyExitOnChannelChange_43588_Visible
    {
      set
      {
        emergencyExitOnChannelChange_43588.Visible = value;
      }
      get
      {
        return emergencyExitOnChannelChange_43588.Visible;
      }
    }

    public bool EmergencyExitOnChannelChange_43588_Editable
    {
      set
      {
        emergencyExitOnChannelChange_43588.Editable = value;
      }
      get
      {
        return emergencyExitOnChannelChange_43588.Editable;
      }
    }

    internal string EmergencyExitOnChannelChange_43588_UILabel
    {
      get
      {
        return emergencyExitOnChannelChange_43588.UIName;
      }
    }

    internal bool EmergencyExitOnChannelChange_43588_HiddenStatic
    {
      set
      {
        emergencyExitOnChannelChange_43588.HiddenStatic = value;
      }
      get
      {
        return emergencyExitOnChannelChange_43588.HiddenStatic;
      }
    }

    internal bool EmergencyExitOnChannelChange_43588_HiddenDynamic
    {
      set
      {
        emergencyExitOnChannelChange_43588.HiddenDynamic = value;
      }
      get
      {
        return emergencyExitOnChannelChange_43588.HiddenDynamic;
      }
    }

    public bool EmergencyExitOnChannelChange_43588_HasDiffs
    {
      get
      {
        return emergencyExitOnChannelChange_43588._HasDiffs;
      }
    }
    #endregion

    #region TrkEmerProfGeneralTxPeriodsec2_A43601

    /// <summary>
    /// Range field built with 10 as its first argument, the only range field here not built with 1,
    /// followed by 1, 120, null, null, 0, 1, with Expert view, DataTransferOrder 17 and
    /// ShowHexValue false. Besides its applicability delegate, it is the only field given a
    /// ValueSetter in SetConstraints (conSetValueTrkHotMicTxPeriod). It has six dependency sources:
    /// the five shared by the tx period fields plus tx period sec1 (A7939).
    /// </summary>
    public int TrkEmerProfGeneralTxPeriodsec2_A43601Value
    {
      set
      {
        trkEmerProfGeneralTxPeriodsec2_A43601.Value = value;
      }
      get
      {
        return trkEmerProfGeneralTxPeriodsec2_A43601.Value;
      }
    }
    public AcpSimpleRangeField TrkEmerProfGeneralTxPeriodsec2_A43601
    {
 
      get
      {
        return trkEmerProfGeneralTxPeriodsec2_A43601;
      }
    }
    public string TrkEmerProfGeneralTxPeriodsec2_A43601_UIValue
    {
      set
      {
        trkEmerProfGeneralTxPeriodsec2_A43601.UIValue = value;
      }
      get
      {
        return trkEmerProfGeneralTxPeriodsec2_A43601.UIValue;
      }
    }

    /// <summary>
    /// Internal bound wrappers, as for the other range fields; they pass through to the field
    /// object without checking against the current Value.
    /// </summary>
    internal int TrkEmerProfGeneralTxPeriodsec2_A43601Min
    {
      set
      {
        trkEmerProfGeneralTxPeriodsec2_A43601.Min = value;
      }
      get
      {
        return trkEmerProfGeneralTxPeriodsec2_A43601.Min;
      }
    }
    internal int TrkEmerProfGeneralTxPeriodsec2_A43601Max
    {
      set
      {
        trkEmerProfGeneralTxPeriodsec2_A43601.Max = value;
      }
      get
      {
        return trkEmerProfGeneralTxPeriodsec2_A43601.Max;
      }
    }
    internal int TrkEmerProfGeneralTxPeriodsec2_A43601Step
    {
      set
      {
        trkEmerProfGeneralTxPeriodsec2_A43601.StepSize = value;
      }
      get
      {
        return trkEmerProfGeneralTxPeriodsec2_A43601.StepSize;
      }
    }

    public bool TrkEmerProfGeneralTxPeriodsec2_A43601_Applicable
    {
      set
      {
        trkEmerProfGeneralTxPeriodsec2_A43601.Applicable = value;
      }
      get
      {
        return trkEmerProfGeneralTxPeriodsec2_A43601.Applicable;
      }
    }
    public bool TrkEmerProfGeneralTxPeriodsec2_A43601_Valid
    {
      set
      {
        trkEmerProfGeneralTxPeriodsec2_A43601.Valid = value;
      }
      get
      {
        return trkEmerProfGeneralTxPeriodsec2_A43601.Valid;
      }
    }
    public bool TrkEmerProfGeneralTxPeriodsec2_A43601_Visible
    {
      set
      {
        trkEmerProfGeneralTxPeriodsec2_A43601.Visible = value;
      }
      get
      {
        return trkEmerProfGeneralTxPeriodsec2_A43601.Visible;
      }
    }

    public bool TrkEmerProfGeneralTxPeriodsec2_A43601_Editable
    {
      set
      {
        trkEmerProfGeneralTxPeriodsec2_A43601.Editable = value;
      }
      get
      {
        return trkEmerProfGeneralTxPeriodsec2_A43601.Editable;
      }
    }

    internal string TrkEmerProfGeneralTxPeriodsec2_A43601_UILabel
    {
      get
      {
        return trkEmerProfGeneralTxPeriodsec2_A43601.UIName;
      }
    }

    internal bool TrkEmerProfGeneralTxPeriodsec2_A43601_HiddenStatic
    {
      set
      {
        trkEmerProfGeneralTxPeriodsec2_A43601.HiddenStatic = value;
      }
      get
      {
        return trkEmerProfGeneralTxPeriodsec2_A43601.HiddenStatic;
      }
    }

    internal bool TrkEmerProfGeneralTxPeriodsec2_A43601_HiddenDynamic
    {
      set
      {
        trkEmerProfGeneralTxPeriodsec2_A43601.HiddenDynamic = value;
      }
      get
      {
        return trkEmerProfGeneralTxPeriodsec2_A43601.HiddenDynamic;
      }
    }

    public bool TrkEmerProfGeneralTxPeriodsec2_A43601_HasDiffs
    {
      get
      {
        return trkEmerProfGeneralTxPeriodsec2_A43601._HasDiffs;
      }
    }
    #endregion

    #region TrkEmerProfGeneralRemoteActivationEmergency

    /// <summary>
    /// Plain AcpListField, not a sparse one, built with first argument 0 from
    /// LOVs.TrkEmerProfGeneralRemoteActivationEmergencyLovStrs, with Expert view and
    /// DataTransferOrder 31. SetConstraints and SetupDependencies attach nothing to it.
    /// </summary>
    public int TrkEmerProfGeneralRemoteActivationEmergencyValue
    {
      set
      {
        trkEmerProfGeneralRemoteActivationEmergency.Value = value;
      }
      get
      {
        return trkEmerProfGeneralRemoteActivationEmergency.Value;
      }
    }
    /// <summary>
    /// The text goes through the field's UIValue. This plain list field was built without a
    /// SparseConverter, unlike the sparse fields above.
    /// </summary>
    public string TrkEmerProfGeneralRemoteActivationEmergency_UIValue
    {
      set
      {
        trkEmerProfGeneralRemoteActivationEmergency.UIValue = value;
      }
      get
      {
        return trkEmerProfGeneralRemoteActivationEmergency.UIValue;
      }
    }
    public AcpListField TrkEmerProfGeneralRemoteActivationEmergency
    {
 
      get
      {
        return trkEmerProfGeneralRemoteActivationEmergency;
      }
    }
    public bool TrkEmerProfGeneralRemoteActivationEmergency_Applicable
    {
      set
      {
        trkEmerProfGeneralRemoteActivationEmergency.Applicable = value;
      }
      get
      {
        return trkEmerProfGeneralRemoteActivationEmergency.Applicable;
      }
    }
    public bool TrkEmerProfGeneralRemoteActivationEmergency_Valid
    {
      set
      {
        trkEmerProfGeneralRemoteActivationEmergency.Valid = value;
      }
      get
      {
        return trkEmerProfGeneralRemoteActivationEmergency.Valid;
      }
    }
    public bool TrkEmerProfGeneralRemoteActivationEmergency_Visible
    {
      set
      {
        trkEmerProfGeneralRemoteActivationEmergency.Visible = value;
      }
      get
      {
        return trkEmerProfGeneralRemoteActivationEmergency.Visible;
      }
    }

    public bool TrkEmerProfGeneralRemoteActivationEmergency_Editable
    {
      set
      {
        trkEmerProfGeneralRemoteActivationEmergency.Editable = value;
      }
      get
      {
        return trkEmerProfGeneralRemoteActivationEmergency.Editable;
      }
    }

    internal string TrkEmerProfGeneralRemoteActivationEmergency_UILabel
    {
      get
      {
        return trkEmerProfGeneralRemoteActivationEmergency.UIName;
      }
    }

    internal bool TrkEmerProfGeneralRemoteActivationEmergency_HiddenStatic
    {
      set
      {
        trkEmerProfGeneralRemoteActivationEmergency.HiddenStatic = value;
      }
      get
      {
        return trkEmerProfGeneralRemoteActivationEmergency.HiddenStatic;
      }
    }

    internal bool TrkEmerProfGeneralRemoteActivationEmergency_HiddenDynamic
    {
      set
      {
        trkEmerProfGeneralRemoteActivationEmergency.HiddenDynamic = value;
      }
      get
      {
        return trkEmerProfGeneralRemoteActivationEmergency.HiddenDynamic;
      }
    }

    public bool TrkEmerProfGeneralRemoteActivationEmergency_HasDiffs
    {
      get
      {
        return trkEmerProfGeneralRemoteActivationEmergency._HasDiffs;
      }
    }
    #endregion

    #region TrkEmerProfGeneralEmergencyAlarmRxIndicatorType

    /// <summary>
    /// Plain list field with first argument 0, Expert view and DataTransferOrder 32. SetConstraints
    /// gives it ConTrkEmerProfGeneralEmergencyAlarmRxIndicatorType for applicability, and no
    /// dependency is registered for it here.
    /// </summary>
    public int TrkEmerProfGeneralEmergencyAlarmRxIndicatorTypeValue
    {
      set
      {
        trkEmerProfGeneralEmergencyAlarmRxIndicatorType.Value = value;
      }
      get
      {
        return trkEmerProfGeneralEmergencyAlarmRxIndicatorType.Value;
      }
    }
    public string TrkEmerProfGeneralEmergencyAlarmRxIndicatorType_UIValue
    {
      set
      {
        trkEmerProfGeneralEmergencyAlarmRxIndicatorType.UIValue = value;
      }
      get
      {
        return trkEmerProfGeneralEmergencyAlarmRxIndicatorType.UIValue;
      }
    }
    public AcpListField TrkEmerProfGeneralEmergencyAlarmRxIndicatorType
    {
 
      get
      {
        return trkEmerProfGeneralEmergencyAlarmRxIndicatorType;
      }
    }
    public bool TrkEmerProfGeneralEmergencyAlarmRxIndicatorType_Applicable
    {
      set
      {
        trkEmerProfGeneralEmergencyAlarmRxIndicatorType.Applicable = value;
      }
      get
      {
        return trkEmerProfGeneralEmergencyAlarmRxIndicatorType.Applicable;
      }
    }
    public bool TrkEmerProfGeneralEmergencyAlarmRxIndicatorType_Valid
    {
      set
      {
        trkEmerProfGeneralEmergencyAlarmRxIndicatorType.Valid = value;
      }
      get
      {
        return trkEmerProfGeneralEmergencyAlarmRxIndicatorType.Valid;
      }
    }
    public bool TrkEmerProfGeneralEmergencyAlarmRxIndicatorType_Visible
    {
      set
      {
        trkEmerProfGeneralEmergencyAlarmRxIndicatorType.Visible = value;
      }
      get
      {
        return trkEmerProfGeneralEmergencyAlarmRxIndicatorType.Visible;
      }
    }

    public bool TrkEmerProfGeneralEmergencyAlarmRxIndicatorType_Editable
    {
      set
      {
        trkEmerProfGeneralEmergencyAlarmRxIndicatorType.Editable = value;
      }
      get
      {
        return trkEmerProfGeneralEmergencyAlarmRxIndicatorType.Editable;
      }
    }

    internal string TrkEmerProfGeneralEmergencyAlarmRxIndicatorType_UILabel
    {
      get
      {
        return trkEmerProfGeneralEmergencyAlarmRxIndicatorType.UIName;
      }
    }

    internal bool TrkEmerProfGeneralEmergencyAlarmRxIndicatorType_HiddenStatic
    {
      set
      {
        trkEmerProfGeneralEmergencyAlarmRxIndicatorType.HiddenStatic = value;
      }
      get
      {
        return trkEmerProfGeneralEmergencyAlarmRxIndicatorType.HiddenStatic;
      }
    }

    internal bool TrkEmerProfGeneralEmergencyAlarmRxIndicatorType_HiddenDynamic
    {
      set
      {
        trkEmerProfGeneralEmergencyAlarmRxIndicatorType.HiddenDynamic = value;
      }
      get
      {
        return trkEmerProfGeneralEmergencyAlarmRxIndicatorType.HiddenDynamic;
      }
    }

    public bool TrkEmerProfGeneralEmergencyAlarmRxIndicatorType_HasDiffs
    {
      get
      {
        return trkEmerProfGeneralEmergencyAlarmRxIndicatorType._HasDiffs;
      }
    }
    #endregion

    #region TrkEmerProfGeneralUnmuteOption


    /// <summary>
    /// Bool built by InitializeTrkEmerProfGeneralUnmuteOption with false, Expert view and
    /// DataTransferOrder 36. It is the only field given an IsValid delegate in SetConstraints
    /// (ConTrkEmerProfGeneralUnmuteOptionValid), and it shares its applicability delegate with the
    /// display control list. Its dependency sources are the disable call indications and silent
    /// alarm fields.
    /// </summary>
    public bool TrkEmerProfGeneralUnmuteOptionValue
    {
      set
      {
        trkEmerProfGeneralUnmuteOption.Value = value;
      }
      get
      {
        return trkEmerProfGeneralUnmuteOption.Value;
      }
    }
    public AcpField<bool> TrkEmerProfGeneralUnmuteOption
    {
      get
      {
        return trkEmerProfGeneralUnmuteOption;
      }
    }
    public bool TrkEmerProfGeneralUnmuteOption_UIValue
    {
      set
      {
        trkEmerProfGeneralUnmuteOption.Value = value;
      }
      get
      {
        return trkEmerProfGeneralUnmuteOption.Value;
      }
    }
    public bool TrkEmerProfGeneralUnmuteOption_Applicable
    {
      set
      {
        trkEmerProfGeneralUnmuteOption.Applicable = value;
      }
      get
      {
        return trkEmerProfGeneralUnmuteOption.Applicable;
      }
    }
    public bool TrkEmerProfGeneralUnmuteOption_Valid
    {
      set
      {
        trkEmerProfGeneralUnmuteOption.Valid = value;
      }
      get
      {
        return trkEmerProfGeneralUnmuteOption.Valid;
      }
    }
    public bool TrkEmerProfGeneralUnmuteOption_Visible
    {
      set
      {
        trkEmerProfGeneralUnmuteOption.Visible = value;
      }
      get
      {
        return trkEmerProfGeneralUnmuteOption.Visible;
      }
    }

    public bool TrkEmerProfGeneralUnmuteOption_Editable
    {
      set
      {
        trkEmerProfGeneralUnmuteOption.Editable = value;
      }
      get
      {
        return trkEmerProfGeneralUnmuteOption.Editable;
      }
    }

    /// <summary>
    /// This field's region ends after UILabel; its HiddenStatic, HiddenDynamic and HasDiffs
    /// wrappers sit further down, after the silent alarm region.
    /// </summary>
    internal string TrkEmerProfGeneralUnmuteOption_UILabel
    {
      get
      {
        return trkEmerProfGeneralUnmuteOption.UIName;
      }
    }
    #endregion

    #region TrkEmerProfGeneralDisableEmergencyCallIndications


    /// <summary>
    /// Bool built inline in Init with false, Expert view and DataTransferOrder 33; its
    /// applicability comes from ConTrkEmerProfGeneralDisableEmergencyCallIndicationsIsApplicable.
    /// It is a source for the unmute option. It is a dependent of the silent alarm and of two
    /// RadioWide TPS fields, the audible emergency beacon and the fireground call dekey sidetone.
    /// </summary>
    public bool TrkEmerProfGeneralDisableEmergencyCallIndicationsValue
    {
      set
      {
        trkEmerProfGeneralDisableEmergencyCallIndications.Value = value;
      }
      get
      {
        return trkEmerProfGeneralDisableEmergencyCallIndications.Value;
      }
    }
    public AcpField<bool> TrkEmerProfGeneralDisableEmergencyCallIndications
    {
      get
      {
        return trkEmerProfGeneralDisableEmergencyCallIndications;
      }
    }
    public bool TrkEmerProfGeneralDisableEmergencyCallIndications_UIValue
    {
      set
      {
        trkEmerProfGeneralDisableEmergencyCallIndications.Value = value;
      }
      get
      {
        return trkEmerProfGeneralDisableEmergencyCallIndications.Value;
      }
    }
    public bool TrkEmerProfGeneralDisableEmergencyCallIndications_Applicable
    {
      set
      {
        trkEmerProfGeneralDisableEmergencyCallIndications.Applicable = value;
      }
      get
      {
        return trkEmerProfGeneralDisableEmergencyCallIndications.Applicable;
      }
    }
    public bool TrkEmerProfGeneralDisableEmergencyCallIndications_Valid
    {
      set
      {
        trkEmerProfGeneralDisableEmergencyCallIndications.Valid = value;
      }
      get
      {
        return trkEmerProfGeneralDisableEmergencyCallIndications.Valid;
      }
    }
    public bool TrkEmerProfGeneralDisableEmergencyCallIndications_Visible
    {
      set
      {
        trkEmerProfGeneralDisableEmergencyCallIndications.Visible = value;
      }
      get
      {
        return trkEmerProfGeneralDisableEmergencyCallIndications.Visible;
      }
    }

    public bool TrkEmerProfGeneralDisableEmergencyCallIndications_Editable
    {
      set
      {
        trkEmerProfGeneralDisableEmergencyCallIndications.Editable = value;
      }
      get
      {
        return trkEmerProfGeneralDisableEmergencyCallIndications.Editable;
      }
    }

    internal string TrkEmerProfGeneralDisableEmergencyCallIndications_UILabel
    {
      get
      {
        return trkEmerProfGeneralDisableEmergencyCallIndications.UIName;
      }
    }

    internal bool TrkEmerProfGeneralDisableEmergencyCallIndications_HiddenStatic
    {
      set
      {
        trkEmerProfGeneralDisableEmergencyCallIndications.HiddenStatic = value;
      }
      get
      {
        return trkEmerProfGeneralDisableEmergencyCallIndications.HiddenStatic;
      }
    }

    internal bool TrkEmerProfGeneralDisableEmergencyCallIndications_HiddenDynamic
    {
      set
      {
        trkEmerProfGeneralDisableEmergencyCallIndications.HiddenDynamic = value;
      }
      get
      {
        return trkEmerProfGeneralDisableEmergencyCallIndications.HiddenDynamic;
      }
    }

    public bool TrkEmerProfGeneralDisableEmergencyCallIndications_HasDiffs
    {
      get
      {
        return trkEmerProfGeneralDisableEmergencyCallIndications._HasDiffs;
      }
    }
    #endregion

    #region TrkEmerProfGeneralSilentAlarm


    /// <summary>
    /// Bool built by InitializeTrkEmerProfGeneralSilentAlarm with false, Expert view and
    /// DataTransferOrder 34; its applicability comes from
    /// ConCnvTrkEmerProfGeneralSilentAlarmIsApplicable. It is a source for call receive, disable
    /// call indications, unmute option and display control, and is itself a dependent of call
    /// receive.
    /// </summary>
    public bool TrkEmerProfGeneralSilentAlarmValue
    {
      set
      {
        trkEmerProfGeneralSilentAlarm.Value = value;
      }
      get
      {
        return trkEmerProfGeneralSilentAlarm.Value;
      }
    }
    public AcpField<bool> TrkEmerProfGeneralSilentAlarm
    {
      get
      {
        return trkEmerProfGeneralSilentAlarm;
      }
    }
    public bool TrkEmerProfGeneralSilentAlarm_UIValue
    {
      set
      {
        trkEmerProfGeneralSilentAlarm.Value = value;
      }
      get
      {
        return trkEmerProfGeneralSilentAlarm.Value;
      }
    }
    public bool TrkEmerProfGeneralSilentAlarm_Applicable
    {
      set
      {
        trkEmerProfGeneralSilentAlarm.Applicable = value;
      }
      get
      {
        return trkEmerProfGeneralSilentAlarm.Applicable;
      }
    }
    public bool TrkEmerProfGeneralSilentAlarm_Valid
    {
      set
      {
        trkEmerProfGeneralSilentAlarm.Valid = value;
      }
      get
      {
        return trkEmerProfGeneralSilentAlarm.Valid;
      }
    }
    public bool TrkEmerProfGeneralSilentAlarm_Visible
    {
      set
      {
        trkEmerProfGeneralSilentAlarm.Visible = value;
      }
      get
      {
        return trkEmerProfGeneralSilentAlarm.Visible;
      }
    }

    public bool TrkEmerProfGeneralSilentAlarm_Editable
    {
      set
      {
        trkEmerProfGeneralSilentAlarm.Editable = value;
      }
      get
      {
        return trkEmerProfGeneralSilentAlarm.Editable;
      }
    }

    internal string TrkEmerProfGeneralSilentAlarm_UILabel
    {
      get
      {
        return trkEmerProfGeneralSilentAlarm.UIName;
      }
    }

    internal bool TrkEmerProfGeneralSilentAlarm_HiddenStatic
    {
      set
      {
        trkEmerProfGeneralSilentAlarm.HiddenStatic = value;
      }
      get
      {
        return trkEmerProfGeneralSilentAlarm.HiddenStatic;
      }
    }

    internal bool TrkEmerProfGeneralSilentAlarm_HiddenDynamic
    {
      set
      {
        trkEmerProfGeneralSilentAlarm.HiddenDynamic = value;
      }
      get
      {
        return trkEmerProfGeneralSilentAlarm.HiddenDynamic;
      }
    }

    public bool TrkEmerProfGeneralSilentAlarm_HasDiffs
    {
      get
      {
        return trkEmerProfGeneralSilentAlarm._HasDiffs;
      }
    }
    #endregion

    /// <summary>
    /// HiddenStatic wrapper for the unmute option, placed outside that field's region; it forwards
    /// to the same field object as the unmute wrappers above.
    /// </summary>
    internal bool TrkEmerProfGeneralUnmuteOption_HiddenStatic
    {
      set
      {
        trkEmerProfGeneralUnmuteOption.HiddenStatic = value;
      }
      get
      {
        return trkEmerProfGeneralUnmuteOption.HiddenStatic;
      }
    }

    internal bool TrkEmerProfGeneralUnmuteOption_HiddenDynamic
    {
      set
      {
        trkEmerProfGeneralUnmuteOption.HiddenDynamic = value;
      }
      get
      {
        return trkEmerProfGeneralUnmuteOption.HiddenDynamic;
      }
    }

    /// <summary>
    /// Completes the unmute option's wrapper set with its difference flag, read from the field
    /// object's _HasDiffs.
    /// </summary>
    public bool TrkEmerProfGeneralUnmuteOption_HasDiffs
    {
      get
      {
        return trkEmerProfGeneralUnmuteOption._HasDiffs;
      }
    }
    #region TrkEmerProfGeneralEmergencyCallReceive


    /// <summary>
    /// Bool built by InitializeTrkEmerProfGeneralEmergencyCallReceive with false, Expert view and
    /// DataTransferOrder 35; its applicability comes from
    /// ConTrkEmerProfGeneralEmergencyCallReceiveIsApplicable. SetupDependencies registers it and
    /// the silent alarm as dependents of each other.
    /// </summary>
    public bool TrkEmerProfGeneralEmergencyCallReceiveValue
    {
      set
      {
        trkEmerProfGeneralEmergencyCallReceive.Value = value;
      }
      get
      {
        return trkEmerProfGeneralEmergencyCallReceive.Value;
      }
    }
    public AcpField<bool> TrkEmerProfGeneralEmergencyCallReceive
    {
      get
      {
        return trkEmerProfGeneralEmergencyCallReceive;
      }
    }
    public bool TrkEmerProfGeneralEmergencyCallReceive_UIValue
    {
      set
      {
        trkEmerProfGeneralEmergencyCallReceive.Value = value;
      }
      get
      {
        return trkEmerProfGeneralEmergencyCallReceive.Value;
      }
    }
    public bool TrkEmerProfGeneralEmergencyCallReceive_Applicable
    {
      set
      {
        trkEmerProfGeneralEmergencyCallReceive.Applicable = value;
      }
      get
      {
        return trkEmerProfGeneralEmergencyCallReceive.Applicable;
      }
    }
    public bool TrkEmerProfGeneralEmergencyCallReceive_Valid
    {
      set
      {
        trkEmerProfGeneralEmergencyCallReceive.Valid = value;
      }
      get
      {
        return trkEmerProfGeneralEmergencyCallReceive.Valid;
      }
    }
    public bool TrkEmerProfGeneralEmergencyCallReceive_Visible
    {
      set
      {
        trkEmerProfGeneralEmergencyCallReceive.Visible = value;
      }
      get
      {
        return trkEmerProfGeneralEmergencyCallReceive.Visible;
      }
    }

    public bool TrkEmerProfGeneralEmergencyCallReceive_Editable
    {
      set
      {
        trkEmerProfGeneralEmergencyCallReceive.Editable = value;
      }
      get
      {
        return trkEmerProfGeneralEmergencyCallReceive.Editable;
      }
    }

    internal string TrkEmerProfGeneralEmergencyCallReceive_UILabel
    {
      get
      {
        return trkEmerProfGeneralEmergencyCallReceive.UIName;
      }
    }

    internal bool TrkEmerProfGeneralEmergencyCallReceive_HiddenStatic
    {
      set
      {
        trkEmerProfGeneralEmergencyCallReceive.HiddenStatic = value;
      }
      get
      {
        return trkEmerProfGeneralEmergencyCallReceive.HiddenStatic;
      }
    }

    internal bool TrkEmerProfGeneralEmergencyCallReceive_HiddenDynamic
    {
      set
      {
        trkEmerProfGeneralEmergencyCallReceive.HiddenDynamic = value;
      }
      get
      {
        return trkEmerProfGeneralEmergencyCallReceive.HiddenDynamic;
      }
    }

    public bool TrkEmerProfGeneralEmergencyCallReceive_HasDiffs
    {
      get
      {
        return trkEmerProfGeneralEmergencyCallReceive._HasDiffs;
      }
    }
    #endregion

    #region TrkEmerProfEmergencyDisplayControl

    /// <summary>
    /// Plain list field built by InitializeTrkEmerProfEmergencyDisplayControl with first argument
    /// 0, Expert view and DataTransferOrder 37. It shares its applicability delegate with the
    /// unmute option, and its only dependency source is the silent alarm.
    /// </summary>
    public int TrkEmerProfEmergencyDisplayControlValue
    {
      set
      {
        trkEmerProfEmergencyDisplayControl.Value = value;
      }
      get
      {
        return trkEmerProfEmergencyDisplayControl.Value;
      }
    }
    public string TrkEmerProfEmergencyDisplayControl_UIValue
    {
      set
      {
        trkEmerProfEmergencyDisplayControl.UIValue = value;
      }
      get
      {
        return trkEmerProfEmergencyDisplayControl.UIValue;
      }
    }
    public AcpListField TrkEmerProfEmergencyDisplayControl
    {
 
      get
      {
        return trkEmerProfEmergencyDisplayControl;
      }
    }
    public bool TrkEmerProfEmergencyDisplayControl_Applicable
    {
      set
      {
        trkEmerProfEmergencyDisplayControl.Applicable = value;
      }
      get
      {
        return trkEmerProfEmergencyDisplayControl.Applicable;
      }
    }
    public bool TrkEmerProfEmergencyDisplayControl_Valid
    {
      set
      {
        trkEmerProfEmergencyDisplayControl.Valid = value;
      }
      get
      {
        return trkEmerProfEmergencyDisplayControl.Valid;
      }
    }
    public bool TrkEmerProfEmergencyDisplayControl_Visible
    {
      set
      {
        trkEmerProfEmergencyDisplayControl.Visible = value;
      }
      get
      {
        return trkEmerProfEmergencyDisplayControl.Visible;
      }
    }

    public bool TrkEmerProfEmergencyDisplayControl_Editable
    {
      set
      {
        trkEmerProfEmergencyDisplayControl.Editable = value;
      }
      get
      {
        return trkEmerProfEmergencyDisplayControl.Editable;
      }
    }

    internal string TrkEmerProfEmergencyDisplayControl_UILabel
    {
      get
      {
        return trkEmerProfEmergencyDisplayControl.UIName;
      }
    }

    internal bool TrkEmerProfEmergencyDisplayControl_HiddenStatic
    {
      set
      {
        trkEmerProfEmergencyDisplayControl.HiddenStatic = value;
      }
      get
      {
        return trkEmerProfEmergencyDisplayControl.HiddenStatic;
      }
    }

    internal bool TrkEmerProfEmergencyDisplayControl_HiddenDynamic
    {
      set
      {
        trkEmerProfEmergencyDisplayControl.HiddenDynamic = value;
      }
      get
      {
        return trkEmerProfEmergencyDisplayControl.HiddenDynamic;
      }
    }

    public bool TrkEmerProfEmergencyDisplayControl_HasDiffs
    {
      get
      {
        return trkEmerProfEmergencyDisplayControl._HasDiffs;
      }
    }
    #endregion

    #region TrkEmerProfEmergencyRxDisplayControl

    /// <summary>
    /// Plain list field built by InitializeTrkEmerProfEmergencyRxDisplayControl with first argument
    /// 0, Expert view and DataTransferOrder 38, the highest field order in the section. Its
    /// applicability comes from ConTrkEmerProfEmergencyRxDisplayControlIsApplicable, and no
    /// dependency is registered for it.
    /// </summary>
    public int TrkEmerProfEmergencyRxDisplayControlValue
    {
      set
      {
        trkEmerProfEmergencyRxDisplayControl.Value = value;
      }
      get
      {
        return trkEmerProfEmergencyRxDisplayControl.Value;
      }
    }
    public string TrkEmerProfEmergencyRxDisplayControl_UIValue
    {
      set
      {
        trkEmerProfEmergencyRxDisplayControl.UIValue = value;
      }
      get
      {
        return trkEmerProfEmergencyRxDisplayControl.UIValue;
      }
    }
    public AcpListField TrkEmerProfEmergencyRxDisplayControl
    {
 
      get
      {
        return trkEmerProfEmergencyRxDisplayControl;
      }
    }
    public bool TrkEmerProfEmergencyRxDisplayControl_Applicable
    {
      set
      {
        trkEmerProfEmergencyRxDisplayControl.Applicable = value;
      }
      get
      {
        return trkEmerProfEmergencyRxDisplayControl.Applicable;
      }
    }
    public bool TrkEmerProfEmergencyRxDisplayControl_Valid
    {
      set
      {
        trkEmerProfEmergencyRxDisplayControl.Valid = value;
      }
      get
      {
        return trkEmerProfEmergencyRxDisplayControl.Valid;
      }
    }
    public bool TrkEmerProfEmergencyRxDisplayControl_Visible
    {
      set
      {
        trkEmerProfEmergencyRxDisplayControl.Visible = value;
      }
      get
      {
        return trkEmerProfEmergencyRxDisplayControl.Visible;
      }
    }

    public bool TrkEmerProfEmergencyRxDisplayControl_Editable
    {
      set
      {
        trkEmerProfEmergencyRxDisplayControl.Editable = value;
      }
      get
      {
        return trkEmerProfEmergencyRxDisplayControl.Editable;
      }
    }

    internal string TrkEmerProfEmergencyRxDisplayControl_UILabel
    {
      get
      {
        return trkEmerProfEmergencyRxDisplayControl.UIName;
      }
    }

    internal bool TrkEmerProfEmergencyRxDisplayControl_HiddenStatic
    {
      set
      {
        trkEmerProfEmergencyRxDisplayControl.HiddenStatic = value;
      }
      get
      {
        return trkEmerProfEmergencyRxDisplayControl.HiddenStatic;
      }
    }

    internal bool TrkEmerProfEmergencyRxDisplayControl_HiddenDynamic
    {
      set
      {
        trkEmerProfEmergencyRxDisplayControl.HiddenDynamic = value;
      }
      get
      {
        return trkEmerProfEmergencyRxDisplayControl.HiddenDynamic;
      }
    }

    public bool TrkEmerProfEmergencyRxDisplayControl_HasDiffs
    {
      get
      {
        return trkEmerProfEmergencyRxDisplayControl._HasDiffs;
      }
    }
    #endregion

    /// <summary>
    /// Looks the EmergencyWide feature up on every get and caches nothing. SetupDependencies reads
    /// this property four times, repeating the lookup each time.
    /// </summary>
    public Pritatro.MackinawCPS.CoreFeatures.EmergencyWide.EmergencyWide RefEmergencyWide
    {
      get
      {
        	// Indexing with [0] needs at least one entry in what GetFeature returns. The as cast
        	// yields null instead of throwing when that entry is another type, and the next member
        	// access in SetupDependencies would then throw NullReferenceException.
        	return FeatureManager.GetFeature(2032)[0] as Pritatro.MackinawCPS.CoreFeatures.EmergencyWide.EmergencyWide;
      }
    }
    /// <summary>
    /// Same uncached lookup and cast for the RadioWide feature; SetupDependencies reads this
    /// property six times.
    /// </summary>
    public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
    {
      get
      {
        	return FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
      }
    }

    #endregion

    #region contructors
    /// <summary>
    /// The base constructor runs first with the parent node, then Init() builds all fields, so an
    /// instance made here has every field set before SetConstraints or SetupDependencies can reach
    /// them.
    /// </summary>
    public General(FeatureNode parent) : base(parent)
    {
      Init();
    }

    /// <summary>
    /// Only forwards to the base constructor and does not call Init(), so no field is created here.
    /// Any wrapper that touches a field never assigned throws NullReferenceException.
    /// </summary>
    protected General(SerializationInfo info, StreamingContext context) : base(info, context) { }

      #endregion

      #region Initialization methods
      /// <summary>
      /// Shared by Init() and Init(List&lt;string&gt;) so the silent alarm is set up identically on
      /// both paths; each call replaces any existing object for this field.
      /// </summary>
      private void InitializeTrkEmerProfGeneralSilentAlarm()
      {
          trkEmerProfGeneralSilentAlarm = new AcpField<bool>
              (false, this, "TrkEmerProfGeneralSilentAlarm", AcgResources.ID_SILENTALARM);
          trkEmerProfGeneralSilentAlarm.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
          trkEmerProfGeneralSilentAlarm.DataTransferOrder = 34;
      }

      /// <summary>
      /// Same pattern for the call receive flag, with transfer order 35.
      /// </summary>
      private void InitializeTrkEmerProfGeneralEmergencyCallReceive()
      {
          trkEmerProfGeneralEmergencyCallReceive = new AcpField<bool>
              (false, this, "TrkEmerProfGeneralEmergencyCallReceive", AcgResources.ID_EMERGENCYCALLRECEIVE);
          trkEmerProfGeneralEmergencyCallReceive.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
          trkEmerProfGeneralEmergencyCallReceive.DataTransferOrder = 35;
      }

      /// <summary>
      /// Same pattern for the unmute option, with transfer order 36.
      /// </summary>
      private void InitializeTrkEmerProfGeneralUnmuteOption()
      {
          trkEmerProfGeneralUnmuteOption = new AcpField<bool>
              (false, this, "TrkEmerProfGeneralUnmuteOption", AcgResources.ID_UNMUTEOPTION);
          trkEmerProfGeneralUnmuteOption.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
          trkEmerProfGeneralUnmuteOption.DataTransferOrder = 36;
      }

      private void InitializeTrkEmerProfEmergencyDisplayControl()
      {
          // Plain list field: the LOV string table is passed directly, with no SparseConverter.
          trkEmerProfEmergencyDisplayControl = new AcpListField
              (0, this, "TrkEmerProfEmergencyDisplayControl", AcgResources.ID_EMERGENCYACTIVATIONDISPLAYCONTROL, LOVs.TrkEmerProfEmergencyDisplayControlLovStrs);
          trkEmerProfEmergencyDisplayControl.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
          trkEmerProfEmergencyDisplayControl.DataTransferOrder = 37;
      }

      /// <summary>
      /// Same pattern for the receive display control list, with transfer order 38.
      /// </summary>
      private void InitializeTrkEmerProfEmergencyRxDisplayControl()
      {
          trkEmerProfEmergencyRxDisplayControl = new AcpListField
              (0, this, "TrkEmerProfEmergencyRxDisplayControl", AcgResources.ID_EMERGENCYRXDISPLAYCONTROL, LOVs.TrkEmerProfEmergencyRxDisplayControlLovStrs);
          trkEmerProfEmergencyRxDisplayControl.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
          trkEmerProfEmergencyRxDisplayControl.DataTransferOrder = 38;
      }

      /// <summary>
      /// Builds every field from scratch, replacing any existing objects, then sets the section's
      /// own name, id, UI name and transfer order. It does not call SetConstraints or
      /// SetupDependencies, which must run afterwards to attach rules and links to these new
      /// objects.
      /// </summary>
      public override void Init()
      {
          // The statements follow no DataTransferOrder sequence (4, 3, 13, 1, 2, 7, ...). The
          // number set on each field is what its DataTransferOrder holds, and all 24 numbers
          // assigned through this method, helpers included, are distinct.
          trkEmerProfGeneralConsoleAckRequired_A7712 = new AcpField<bool>
              (false, this, "TrkEmerProfGeneralConsoleAckRequired_A7712", AcgResources.ID_CONSOLEACKREQUIRED);
          trkEmerProfGeneralConsoleAckRequired_A7712.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
          trkEmerProfGeneralConsoleAckRequired_A7712.DataTransferOrder = 4;
          // A sparse list field is built from a SparseConverter over two LOVs tables, index table
          // first and id table second, with the LovStrs string table last. Every sparse field in
          // this class uses that argument order.
          trkEmerProfGeneralEmergencyOperation_A7926 = new AcpSparseLOVField
              (1, new ConstraintHelper.SparseConverter(LOVs.indexTrkEmerProfGeneralEmergencyOperation_A7926LovStrs, LOVs.idTrkEmerProfGeneralEmergencyOperation_A7926LovStrs), this, "TrkEmerProfGeneralEmergencyOperation_A7926", AcgResources.ID_EMERGENCYOPERATION, LOVs.TrkEmerProfGeneralEmergencyOperation_A7926LovStrs);
          trkEmerProfGeneralEmergencyOperation_A7926.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
          trkEmerProfGeneralEmergencyOperation_A7926.DataTransferOrder = 3;
          // Range fields take a first argument, the owner, the name and the resource ID, then six
          // more values; for the retry counter these are 0, 255, AcgResources.ID_INFINITE, null, 0
          // and 1.
          trkEmerProfGeneralRetryCounter_A8951 = new AcpSimpleRangeField
              (1, this, "TrkEmerProfGeneralRetryCounter_A8951", AcgResources.ID_RETRYCOUNTER,0,255,AcgResources.ID_INFINITE,null,0,1);
          trkEmerProfGeneralRetryCounter_A8951.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
          trkEmerProfGeneralRetryCounter_A8951.DataTransferOrder = 13;
          // ShowHexValue is switched off for all four range fields, both here and in
          // Init(List<string>).
          trkEmerProfGeneralRetryCounter_A8951.ShowHexValue = false;
          trkEmerProfGeneralEmergencyTalkback_A9268 = new AcpSparseLOVField
              (1, new ConstraintHelper.SparseConverter(LOVs.indexTrkEmerProfGeneralEmergencyTalkback_A9268LovStrs, LOVs.idTrkEmerProfGeneralEmergencyTalkback_A9268LovStrs), this, "TrkEmerProfGeneralEmergencyTalkback_A9268", AcgResources.ID_EMERGENCYTALKBACK, LOVs.TrkEmerProfGeneralEmergencyTalkback_A9268LovStrs);
          trkEmerProfGeneralEmergencyTalkback_A9268.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
          trkEmerProfGeneralEmergencyTalkback_A9268.DataTransferOrder = 1;
          // EvaluateRecRefs is set only on this field and the auto-transmit mode field.
          trkEmerProfGeneralEmergencyTalkback_A9268.EvaluateRecRefs = true;
          trkEmerProfGeneralRevertPTTID_A12642 = new AcpField<bool>
              (false, this, "TrkEmerProfGeneralRevertPTTID_A12642", AcgResources.ID_REVERTPTTID);
          trkEmerProfGeneralRevertPTTID_A12642.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
          trkEmerProfGeneralRevertPTTID_A12642.DataTransferOrder = 2;
          // The key field gets no starting value, only the owner, name, resource ID and 14. It
          // gets Normal view, like revert PTT ID and man down.
          trkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419 = new AcpKeyField
              (this, "TrkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419", AcgResources.ID_TRUNKINGEMERGENCYPROFILES, 14);
          trkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
          trkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419.DataTransferOrder = 7;
          trkEmerProEmergencyAutoTransmitMode_A22567 = new AcpSparseLOVField
              (0, new ConstraintHelper.SparseConverter(LOVs.indexTrkEmerProEmergencyAutoTransmitMode_A22567LovStrs, LOVs.idTrkEmerProEmergencyAutoTransmitMode_A22567LovStrs), this, "TrkEmerProEmergencyAutoTransmitMode_A22567", AcgResources.ID_AUTOTRANSMITEMERGENCYAUTOTRANSMITMODE, LOVs.TrkEmerProEmergencyAutoTransmitMode_A22567LovStrs);
          trkEmerProEmergencyAutoTransmitMode_A22567.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
          trkEmerProEmergencyAutoTransmitMode_A22567.DataTransferOrder = 14;
          trkEmerProEmergencyAutoTransmitMode_A22567.EvaluateRecRefs = true;
          trkEmerProfGeneralTxPeriodsec1_A7939 = new AcpSimpleRangeField
              (1, this, "TrkEmerProfGeneralTxPeriodsec1_A7939", AcgResources.ID_AUTOTRANSMITHOTMICTXPERIODSECOLDFIELD,1,12,null,null,0,10);
          trkEmerProfGeneralTxPeriodsec1_A7939.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
          trkEmerProfGeneralTxPeriodsec1_A7939.DataTransferOrder = 15;
          trkEmerProfGeneralTxPeriodsec1_A7939.ShowHexValue = false;
          trkEmerProfGeneralTxPeriodsec2_A9132 = new AcpSimpleRangeField
              (1, this, "TrkEmerProfGeneralTxPeriodsec2_A9132", AcgResources.ID_AUTOTRANSMITSILENTAUDIOTXPERIODSEC,1,5,null,null,0,1);
          trkEmerProfGeneralTxPeriodsec2_A9132.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
          trkEmerProfGeneralTxPeriodsec2_A9132.DataTransferOrder = 16;
          trkEmerProfGeneralTxPeriodsec2_A9132.ShowHexValue = false;
          // Man down and impact detection start from true; every other bool field here is built
          // with false.
          trkPerManDownEnable_42039 = new AcpField<bool>
              (true, this, "TrkPerManDownEnable_42039", AcgResources.ID_MANDOWNENABLE);
          trkPerManDownEnable_42039.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
          trkPerManDownEnable_42039.DataTransferOrder = 18;
          trkEmerProfEmergencyHotAuxMic_A42300 = new AcpSparseLOVField
              (0, new ConstraintHelper.SparseConverter(LOVs.indexTrkEmerProfEmergencyHotAuxMic_A42300LovStrs, LOVs.idTrkEmerProfEmergencyHotAuxMic_A42300LovStrs), this, "TrkEmerProfEmergencyHotAuxMic_A42300", AcgResources.ID_AUTOTRANSMITHOTAUXMICACTIVATION, LOVs.TrkEmerProfEmergencyHotAuxMic_A42300LovStrs);
          trkEmerProfEmergencyHotAuxMic_A42300.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
          trkEmerProfEmergencyHotAuxMic_A42300.DataTransferOrder = 30;
          // Find-me transmit and receive are the only Engineer-view fields.
          trkPeEMGFindMeTxEnable_42921 = new AcpField<bool>
              (false, this, "TrkPeEMGFindMeTxEnable_42921", AcgResources.ID_EMERGENCYFINDMETRANSMITENABLE);
          trkPeEMGFindMeTxEnable_42921.DifferentiatedUserView = DifferentiatedUserViewType.Engineer;
          trkPeEMGFindMeTxEnable_42921.DataTransferOrder = 25;
          trkPeEMGFindMeRxEnable_42923 = new AcpField<bool>
              (false, this, "TrkPeEMGFindMeRxEnable_42923", AcgResources.ID_EMERGENCYFINDMERECEIVEENABLE);
          trkPeEMGFindMeRxEnable_42923.DifferentiatedUserView = DifferentiatedUserViewType.Engineer;
          trkPeEMGFindMeRxEnable_42923.DataTransferOrder = 26;
          trkEmerProfImpactDetectionEn_A43392 = new AcpField<bool>
              (true, this, "TrkEmerProfImpactDetectionEn_A43392", AcgResources.ID_IMPACTDETECTIONENABLE);
          trkEmerProfImpactDetectionEn_A43392.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
          trkEmerProfImpactDetectionEn_A43392.DataTransferOrder = 22;
          emergencyExitOnChannelChange_43588 = new AcpField<bool>
              (false, this, "EmergencyExitOnChannelChange_43588", AcgResources.ID_EMERGENCYEXITONCHANNELCHANGE);
          emergencyExitOnChannelChange_43588.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
          emergencyExitOnChannelChange_43588.DataTransferOrder = 12;
          // This range field starts from 10, not 1 like the other three.
          trkEmerProfGeneralTxPeriodsec2_A43601 = new AcpSimpleRangeField
              (10, this, "TrkEmerProfGeneralTxPeriodsec2_A43601", AcgResources.ID_AUTOTRANSMITHOTMICTXPERIODSEC,1,120,null,null,0,1);
          trkEmerProfGeneralTxPeriodsec2_A43601.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
          trkEmerProfGeneralTxPeriodsec2_A43601.DataTransferOrder = 17;
          trkEmerProfGeneralTxPeriodsec2_A43601.ShowHexValue = false;
          // Remote activation and alarm indicator type are plain AcpListField objects built
          // inline. The two display controls are plain list fields too, but they come from
          // helpers.
          trkEmerProfGeneralRemoteActivationEmergency = new AcpListField
              (0, this, "TrkEmerProfGeneralRemoteActivationEmergency", AcgResources.ID_REMOTEEMERGENCYACTIVATION, LOVs.TrkEmerProfGeneralRemoteActivationEmergencyLovStrs);
          trkEmerProfGeneralRemoteActivationEmergency.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
          trkEmerProfGeneralRemoteActivationEmergency.DataTransferOrder = 31;
          trkEmerProfGeneralEmergencyAlarmRxIndicatorType = new AcpListField
              (0, this, "TrkEmerProfGeneralEmergencyAlarmRxIndicatorType", AcgResources.ID_EMERGENCYALARMRXINDICATORTYPE, LOVs.TrkEmerProfGeneralEmergencyAlarmRxIndicatorTypeLovStrs);
          trkEmerProfGeneralEmergencyAlarmRxIndicatorType.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
          trkEmerProfGeneralEmergencyAlarmRxIndicatorType.DataTransferOrder = 32;
          trkEmerProfGeneralDisableEmergencyCallIndications = new AcpField<bool>
              (false, this, "TrkEmerProfGeneralDisableEmergencyCallIndications", AcgResources.ID_DISABLEEMERGENCYCALLINDICATIONS);
          trkEmerProfGeneralDisableEmergencyCallIndications.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
          trkEmerProfGeneralDisableEmergencyCallIndications.DataTransferOrder = 33;
          // The five helpers run after the inline fields and set transfer orders 34 to 38. Their
          // call order does not change the result, because each assigns only its own field.
          this.InitializeTrkEmerProfGeneralSilentAlarm();
          this.InitializeTrkEmerProfGeneralEmergencyCallReceive();
          this.InitializeTrkEmerProfGeneralUnmuteOption();
          this.InitializeTrkEmerProfEmergencyDisplayControl();
          this.InitializeTrkEmerProfEmergencyRxDisplayControl();
          // Section-level settings, set after the fields; Init(List<string>) ends with the same
          // four assignments.
          FeatureSectionName = "General";
          Id = 10186;
          UIName = AcgResources.ID_GENERAL;
          DataTransferOrder = 1;
      }

      /// <summary>
      /// Partial rebuild for a drop operation: recreates only fields whose names appear in
      /// producerFields, each as Init() would, except that the four range fields get shorter
      /// argument lists. A rebuilt field is a new object starting from its constructor arguments.
      /// This method copies no old value, and delegates or links attached earlier by SetConstraints
      /// and SetupDependencies stay on the old object.
      /// </summary>
      public override void Init(List<string> producerFields)
      {
          // Nothing is rebuilt unless AppInfoManager.DropOperation is true and a list is given.
          // With a null list or no drop operation, only the four section assignments at the end
          // run and the existing field objects stay.
          if (AppInfoManager.DropOperation && producerFields != null)
          {
          // Each check matches the exact name string given to that field's constructor.
          // List.Contains uses default string equality, so a difference in case or spacing leaves
          // the field alone, and a name listed twice still rebuilds it once.
          if (producerFields.Contains("TrkEmerProfGeneralConsoleAckRequired_A7712"))
          {
              trkEmerProfGeneralConsoleAckRequired_A7712 = new AcpField<bool>(false, this, "TrkEmerProfGeneralConsoleAckRequired_A7712", AcgResources.ID_CONSOLEACKREQUIRED);
              trkEmerProfGeneralConsoleAckRequired_A7712.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
              trkEmerProfGeneralConsoleAckRequired_A7712.DataTransferOrder = 4;
          }
          if (producerFields.Contains("TrkEmerProfGeneralEmergencyOperation_A7926"))
          {
              trkEmerProfGeneralEmergencyOperation_A7926 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(LOVs.indexTrkEmerProfGeneralEmergencyOperation_A7926LovStrs, LOVs.idTrkEmerProfGeneralEmergencyOperation_A7926LovStrs), this, "TrkEmerProfGeneralEmergencyOperation_A7926", AcgResources.ID_EMERGENCYOPERATION, LOVs.TrkEmerProfGeneralEmergencyOperation_A7926LovStrs);
              trkEmerProfGeneralEmergencyOperation_A7926.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
              trkEmerProfGeneralEmergencyOperation_A7926.DataTransferOrder = 3;
          }
          if (producerFields.Contains("TrkEmerProfGeneralRetryCounter_A8951"))
          {
              // The retry counter is built here without the 0 and 255 that Init() passes before
              // AcgResources.ID_INFINITE, so this call reaches the constructor with a different
              // argument list.
              trkEmerProfGeneralRetryCounter_A8951 = new AcpSimpleRangeField
              (1, this, "TrkEmerProfGeneralRetryCounter_A8951", AcgResources.ID_RETRYCOUNTER, AcgResources.ID_INFINITE, null, 0,1);
              trkEmerProfGeneralRetryCounter_A8951.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
              trkEmerProfGeneralRetryCounter_A8951.DataTransferOrder = 13;
              trkEmerProfGeneralRetryCounter_A8951.ShowHexValue = false;
          }
          if (producerFields.Contains("TrkEmerProfGeneralEmergencyTalkback_A9268"))
          {
              trkEmerProfGeneralEmergencyTalkback_A9268 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(LOVs.indexTrkEmerProfGeneralEmergencyTalkback_A9268LovStrs, LOVs.idTrkEmerProfGeneralEmergencyTalkback_A9268LovStrs), this, "TrkEmerProfGeneralEmergencyTalkback_A9268", AcgResources.ID_EMERGENCYTALKBACK, LOVs.TrkEmerProfGeneralEmergencyTalkback_A9268LovStrs);
              trkEmerProfGeneralEmergencyTalkback_A9268.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
              trkEmerProfGeneralEmergencyTalkback_A9268.DataTransferOrder = 1;
              trkEmerProfGeneralEmergencyTalkback_A9268.EvaluateRecRefs = true;
          }
          if (producerFields.Contains("TrkEmerProfGeneralRevertPTTID_A12642"))
          {
              trkEmerProfGeneralRevertPTTID_A12642 = new AcpField<bool>(false, this, "TrkEmerProfGeneralRevertPTTID_A12642", AcgResources.ID_REVERTPTTID);
              trkEmerProfGeneralRevertPTTID_A12642.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
              trkEmerProfGeneralRevertPTTID_A12642.DataTransferOrder = 2;
          }
          if (producerFields.Contains("TrkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419"))
          {
              trkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419 = new AcpKeyField(this, "TrkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419", AcgResources.ID_TRUNKINGEMERGENCYPROFILES, 14);
              trkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
              trkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419.DataTransferOrder = 7;
          }
          if (producerFields.Contains("TrkEmerProEmergencyAutoTransmitMode_A22567"))
          {
              trkEmerProEmergencyAutoTransmitMode_A22567 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexTrkEmerProEmergencyAutoTransmitMode_A22567LovStrs, LOVs.idTrkEmerProEmergencyAutoTransmitMode_A22567LovStrs), this, "TrkEmerProEmergencyAutoTransmitMode_A22567", AcgResources.ID_AUTOTRANSMITEMERGENCYAUTOTRANSMITMODE, LOVs.TrkEmerProEmergencyAutoTransmitMode_A22567LovStrs);
              trkEmerProEmergencyAutoTransmitMode_A22567.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
              trkEmerProEmergencyAutoTransmitMode_A22567.DataTransferOrder = 14;
              trkEmerProEmergencyAutoTransmitMode_A22567.EvaluateRecRefs = true;
          }
          if (producerFields.Contains("TrkEmerProfGeneralTxPeriodsec1_A7939"))
          {
              // Same difference for tx period sec1: the 1 and 12 that Init() passes after the
              // resource ID are absent.
              trkEmerProfGeneralTxPeriodsec1_A7939 = new AcpSimpleRangeField
              (1, this, "TrkEmerProfGeneralTxPeriodsec1_A7939", AcgResources.ID_AUTOTRANSMITHOTMICTXPERIODSECOLDFIELD, null, null, 0, 10);
              trkEmerProfGeneralTxPeriodsec1_A7939.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
              trkEmerProfGeneralTxPeriodsec1_A7939.DataTransferOrder = 15;
              trkEmerProfGeneralTxPeriodsec1_A7939.ShowHexValue = false;
          }
          if (producerFields.Contains("TrkEmerProfGeneralTxPeriodsec2_A9132"))
          {
              // Tx period sec2 A9132 likewise omits the 1 and 5 that Init() passes.
              trkEmerProfGeneralTxPeriodsec2_A9132 = new AcpSimpleRangeField
              (1, this, "TrkEmerProfGeneralTxPeriodsec2_A9132", AcgResources.ID_AUTOTRANSMITSILENTAUDIOTXPERIODSEC, null, null, 0,1);
              trkEmerProfGeneralTxPeriodsec2_A9132.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
              trkEmerProfGeneralTxPeriodsec2_A9132.DataTransferOrder = 16;
              trkEmerProfGeneralTxPeriodsec2_A9132.ShowHexValue = false;
          }
          if (producerFields.Contains("TrkPerManDownEnable_42039"))
          {
              trkPerManDownEnable_42039 = new AcpField<bool>(true, this, "TrkPerManDownEnable_42039", AcgResources.ID_MANDOWNENABLE);
              trkPerManDownEnable_42039.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
              trkPerManDownEnable_42039.DataTransferOrder = 18;
          }
          if (producerFields.Contains("TrkEmerProfEmergencyHotAuxMic_A42300"))
          {
              trkEmerProfEmergencyHotAuxMic_A42300 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexTrkEmerProfEmergencyHotAuxMic_A42300LovStrs, LOVs.idTrkEmerProfEmergencyHotAuxMic_A42300LovStrs), this, "TrkEmerProfEmergencyHotAuxMic_A42300", AcgResources.ID_AUTOTRANSMITHOTAUXMICACTIVATION, LOVs.TrkEmerProfEmergencyHotAuxMic_A42300LovStrs);
              trkEmerProfEmergencyHotAuxMic_A42300.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
              trkEmerProfEmergencyHotAuxMic_A42300.DataTransferOrder = 30;
          }
          if (producerFields.Contains("TrkPeEMGFindMeTxEnable_42921"))
          {
              trkPeEMGFindMeTxEnable_42921 = new AcpField<bool>(false, this, "TrkPeEMGFindMeTxEnable_42921", AcgResources.ID_EMERGENCYFINDMETRANSMITENABLE);
              trkPeEMGFindMeTxEnable_42921.DifferentiatedUserView = DifferentiatedUserViewType.Engineer;
              trkPeEMGFindMeTxEnable_42921.DataTransferOrder = 25;
          }
          if (producerFields.Contains("TrkPeEMGFindMeRxEnable_42923"))
          {
              trkPeEMGFindMeRxEnable_42923 = new AcpField<bool>(false, this, "TrkPeEMGFindMeRxEnable_42923", AcgResources.ID_EMERGENCYFINDMERECEIVEENABLE);
              trkPeEMGFindMeRxEnable_42923.DifferentiatedUserView = DifferentiatedUserViewType.Engineer;
              trkPeEMGFindMeRxEnable_42923.DataTransferOrder = 26;
          }
          if (producerFields.Contains("TrkEmerProfImpactDetectionEn_A43392"))
          {
              trkEmerProfImpactDetectionEn_A43392 = new AcpField<bool>(true, this, "TrkEmerProfImpactDetectionEn_A43392", AcgResources.ID_IMPACTDETECTIONENABLE);
              trkEmerProfImpactDetectionEn_A43392.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
              trkEmerProfImpactDetectionEn_A43392.DataTransferOrder = 22;
          }
          if (producerFields.Contains("EmergencyExitOnChannelChange_43588"))
          {
              emergencyExitOnChannelChange_43588 = new AcpField<bool>(false, this, "EmergencyExitOnChannelChange_43588", AcgResources.ID_EMERGENCYEXITONCHANNELCHANGE);
              emergencyExitOnChannelChange_43588.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
              emergencyExitOnChannelChange_43588.DataTransferOrder = 12;
          }
          if (producerFields.Contains("TrkEmerProfGeneralTxPeriodsec2_A43601"))
          {
              // The A43601 field keeps its starting argument 10 but omits the 1 and 120 that
              // Init() passes.
              trkEmerProfGeneralTxPeriodsec2_A43601 = new AcpSimpleRangeField
              (10, this, "TrkEmerProfGeneralTxPeriodsec2_A43601", AcgResources.ID_AUTOTRANSMITHOTMICTXPERIODSEC, null, null, 0, 1);
              trkEmerProfGeneralTxPeriodsec2_A43601.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
              trkEmerProfGeneralTxPeriodsec2_A43601.DataTransferOrder = 17;
              trkEmerProfGeneralTxPeriodsec2_A43601.ShowHexValue = false;
          }
          if (producerFields.Contains("TrkEmerProfGeneralRemoteActivationEmergency"))
          {
              trkEmerProfGeneralRemoteActivationEmergency = new AcpListField(0, this, "TrkEmerProfGeneralRemoteActivationEmergency", AcgResources.ID_REMOTEEMERGENCYACTIVATION, LOVs.TrkEmerProfGeneralRemoteActivationEmergencyLovStrs);
              trkEmerProfGeneralRemoteActivationEmergency.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
              trkEmerProfGeneralRemoteActivationEmergency.DataTransferOrder = 31;
          }
          if (producerFields.Contains("TrkEmerProfGeneralEmergencyAlarmRxIndicatorType"))
          {
              trkEmerProfGeneralEmergencyAlarmRxIndicatorType = new AcpListField(0, this, "TrkEmerProfGeneralEmergencyAlarmRxIndicatorType", AcgResources.ID_EMERGENCYALARMRXINDICATORTYPE, LOVs.TrkEmerProfGeneralEmergencyAlarmRxIndicatorTypeLovStrs);
              trkEmerProfGeneralEmergencyAlarmRxIndicatorType.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
              trkEmerProfGeneralEmergencyAlarmRxIndicatorType.DataTransferOrder = 32;
          }
          if (producerFields.Contains("TrkEmerProfGeneralDisableEmergencyCallIndications"))
          {
              trkEmerProfGeneralDisableEmergencyCallIndications = new AcpField<bool>(false, this, "TrkEmerProfGeneralDisableEmergencyCallIndications", AcgResources.ID_DISABLEEMERGENCYCALLINDICATIONS);
              trkEmerProfGeneralDisableEmergencyCallIndications.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
              trkEmerProfGeneralDisableEmergencyCallIndications.DataTransferOrder = 33;
          }
          // The unmute option is rebuilt here before the silent alarm, the reverse of Init(). Each
          // helper assigns only its own field, so the order does not change the outcome.
          if (producerFields.Contains("TrkEmerProfGeneralUnmuteOption"))
          {
              this.InitializeTrkEmerProfGeneralUnmuteOption();
          }
          if (producerFields.Contains("TrkEmerProfGeneralSilentAlarm"))
          {
              this.InitializeTrkEmerProfGeneralSilentAlarm();
          }
          if (producerFields.Contains("TrkEmerProfGeneralEmergencyCallReceive"))
          {
              this.InitializeTrkEmerProfGeneralEmergencyCallReceive();
          }
          if (producerFields.Contains("TrkEmerProfEmergencyDisplayControl"))
          {
              this.InitializeTrkEmerProfEmergencyDisplayControl();
          }
          if (producerFields.Contains("TrkEmerProfEmergencyRxDisplayControl"))
          {
              this.InitializeTrkEmerProfEmergencyRxDisplayControl();
          }
          }
          // These four assignments run whether or not any field was rebuilt, and they match the
          // end of Init(), so the section's name, id, UI name and order are the same after either
          // overload.
          FeatureSectionName = "General";
          Id = 10186;
          UIName = AcgResources.ID_GENERAL;
          DataTransferOrder = 1;
      }

    #endregion

    #region PopulateReferences methods
    /// <summary>
    /// Empty override that runs no base implementation. The section stores no reference fields;
    /// RefEmergencyWide and RefRadioWide look their features up on demand instead.
    /// </summary>
    public override void PopulateReferences()
    {
    }

    /// <summary>
    /// Also empty, so nothing is released here and no base implementation runs.
    /// </summary>
    public override void DropReferences()
    {
    }
    #endregion

    #region SetConstraints methods
    /// <summary>
    /// Stores delegates on the field objects that exist now. A field object rebuilt afterwards by
    /// Init(List&lt;string&gt;) does not receive them from this code unless this method runs again.
    /// </summary>
    public override void SetConstraints()
    {
      // Each line assigns one delegate slot on a field; assigning again replaces the earlier
      // delegate, so running this method twice still leaves one delegate per slot.
      trkEmerProfGeneralConsoleAckRequired_A7712.IsApplicable = TrunkingEmergencyProfilesConstraints.ConEmerAlarmIsEnabled;
      // Emergency operation and, two lines down, auto-transmit mode get IsIndexValid instead of
      // IsApplicable; neither receives an IsApplicable delegate here.
      trkEmerProfGeneralEmergencyOperation_A7926.IsIndexValid = TrunkingEmergencyProfilesConstraints.conEmergencyOpCallOnly;
      trkEmerProfGeneralEmergencyTalkback_A9268.IsApplicable = TrunkingEmergencyProfilesConstraints.ConTriggerTrkPerApplicableConstraint;
      trkEmerProEmergencyAutoTransmitMode_A22567.IsIndexValid = TrunkingEmergencyProfilesConstraints.conAutoTransmitModeIsValid;
      // Tx period sec1 and the A43601 tx period share conAutoTransmitModeIsHotMicEmergency, so
      // editing that delegate changes when both fields apply.
      trkEmerProfGeneralTxPeriodsec1_A7939.IsApplicable = TrunkingEmergencyProfilesConstraints.conAutoTransmitModeIsHotMicEmergency;;
      trkEmerProfGeneralTxPeriodsec2_A9132.IsApplicable = TrunkingEmergencyProfilesConstraints.conAutoTransmitModeIsEmerViaSilentAudio;
      trkPerManDownEnable_42039.IsApplicable = TrunkingEmergencyProfilesConstraints.ConPerEmerProfIsSelected;
      trkEmerProfEmergencyHotAuxMic_A42300.IsApplicable = TrunkingEmergencyProfilesConstraints.conAutoModeIsHotMicEmergencyForTRK;
      trkEmerProfImpactDetectionEn_A43392.IsApplicable = TrunkingEmergencyProfilesConstraints.conImpDetectApplicable;
      trkEmerProfGeneralTxPeriodsec2_A43601.IsApplicable = TrunkingEmergencyProfilesConstraints.conAutoTransmitModeIsHotMicEmergency;
      // The only ValueSetter assigned in this method, set right after the same field's
      // IsApplicable.
      trkEmerProfGeneralTxPeriodsec2_A43601.ValueSetter = TrunkingEmergencyProfilesConstraints.conSetValueTrkHotMicTxPeriod;
      trkEmerProfGeneralSilentAlarm.IsApplicable = TrunkingEmergencyProfilesConstraints.ConCnvTrkEmerProfGeneralSilentAlarmIsApplicable;
      trkEmerProfGeneralEmergencyCallReceive.IsApplicable = TrunkingEmergencyProfilesConstraints.ConTrkEmerProfGeneralEmergencyCallReceiveIsApplicable;
      trkEmerProfGeneralDisableEmergencyCallIndications.IsApplicable = TrunkingEmergencyProfilesConstraints.ConTrkEmerProfGeneralDisableEmergencyCallIndicationsIsApplicable;
      // The unmute option and the display control share one applicability delegate; the unmute
      // option also gets the only IsValid delegate set here.
      trkEmerProfGeneralUnmuteOption.IsApplicable = TrunkingEmergencyProfilesConstraints.ConTrkEmerProfSilentAlarmIsEnabledAndEmerWideSilentConfigPerProfIsEnabled;
      trkEmerProfGeneralUnmuteOption.IsValid = TrunkingEmergencyProfilesConstraints.ConTrkEmerProfGeneralUnmuteOptionValid;
      trkEmerProfEmergencyDisplayControl.IsApplicable = TrunkingEmergencyProfilesConstraints.ConTrkEmerProfSilentAlarmIsEnabledAndEmerWideSilentConfigPerProfIsEnabled;
      trkEmerProfGeneralEmergencyAlarmRxIndicatorType.IsApplicable = TrunkingEmergencyProfilesConstraints.ConTrkEmerProfGeneralEmergencyAlarmRxIndicatorType;
      // Seven fields get no delegate at all here: retry counter, revert PTT ID, the key, both
      // find-me flags, exit on channel change and remote activation.
      trkEmerProfEmergencyRxDisplayControl.IsApplicable = TrunkingEmergencyProfilesConstraints.ConTrkEmerProfEmergencyRxDisplayControlIsApplicable;
    }
    #endregion SetConstraints methods

    #region SetupDependencies methods
    /// <summary>
    /// Each call has the form source.AddDependentObject(dependent). The method reaches into
    /// EmergencyWide and RadioWide through RefEmergencyWide and RefRadioWide, so both features must
    /// resolve through FeatureManager with their sub-sections built before this runs. Every field
    /// of this section used here must already exist, which Init() ensures on the public constructor
    /// path.
    /// </summary>
    public override void SetupDependencies()
    {
      // Console ack becomes a dependent of emergency operation here, and below it becomes a source
      // for the auto-transmit mode and the tx period fields.
      trkEmerProfGeneralEmergencyOperation_A7926.AddDependentObject(trkEmerProfGeneralConsoleAckRequired_A7712);
      // Cross-feature link: the EmergencyWide general silent alarm field gets this section's
      // emergency operation as a dependent. The call is made on the other feature's field object.
      RefEmergencyWide.General.EmerWideGeneralSilentAlarm_A9130.AddDependentObject(trkEmerProfGeneralEmergencyOperation_A7926);
      // From here the auto-transmit mode gets its four sources: emergency operation, revert PTT
      // ID, console ack and the RadioWide Labtool hot-mic-capable field.
      trkEmerProfGeneralEmergencyOperation_A7926.AddDependentObject(trkEmerProEmergencyAutoTransmitMode_A22567);
      trkEmerProfGeneralRevertPTTID_A12642.AddDependentObject(trkEmerProEmergencyAutoTransmitMode_A22567);
      trkEmerProfGeneralConsoleAckRequired_A7712.AddDependentObject(trkEmerProEmergencyAutoTransmitMode_A22567);
      RefRadioWide.Labtool.RadWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162.AddDependentObject(trkEmerProEmergencyAutoTransmitMode_A22567);
      // Each tx period field gets the same five sources in the same order: auto-transmit mode,
      // emergency operation, revert PTT ID, console ack, then the RadioWide Labtool field.
      trkEmerProEmergencyAutoTransmitMode_A22567.AddDependentObject(trkEmerProfGeneralTxPeriodsec1_A7939);
      trkEmerProfGeneralEmergencyOperation_A7926.AddDependentObject(trkEmerProfGeneralTxPeriodsec1_A7939);
      trkEmerProfGeneralRevertPTTID_A12642.AddDependentObject(trkEmerProfGeneralTxPeriodsec1_A7939);
      trkEmerProfGeneralConsoleAckRequired_A7712.AddDependentObject(trkEmerProfGeneralTxPeriodsec1_A7939);
      RefRadioWide.Labtool.RadWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162.AddDependentObject(trkEmerProfGeneralTxPeriodsec1_A7939);
      trkEmerProEmergencyAutoTransmitMode_A22567.AddDependentObject(trkEmerProfGeneralTxPeriodsec2_A9132);
      trkEmerProfGeneralEmergencyOperation_A7926.AddDependentObject(trkEmerProfGeneralTxPeriodsec2_A9132);
      trkEmerProfGeneralRevertPTTID_A12642.AddDependentObject(trkEmerProfGeneralTxPeriodsec2_A9132);
      trkEmerProfGeneralConsoleAckRequired_A7712.AddDependentObject(trkEmerProfGeneralTxPeriodsec2_A9132);
      RefRadioWide.Labtool.RadWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162.AddDependentObject(trkEmerProfGeneralTxPeriodsec2_A9132);
      // Man down enable depends only on EmergencyWide fields: the ManDown configurability
      // granularity level and the ManDown trigger.
      RefEmergencyWide.ManDown.ManDownConfigurabilityGranularityLevel_42057.AddDependentObject(trkPerManDownEnable_42039);
      RefEmergencyWide.ManDown.EmerWideManDownTrigger_A40001.AddDependentObject(trkPerManDownEnable_42039);
      // The hot aux mic field's single source is the auto-transmit mode.
      trkEmerProEmergencyAutoTransmitMode_A22567.AddDependentObject(trkEmerProfEmergencyHotAuxMic_A42300);
      // Impact detection enable depends only on the EmergencyWide impact detection config level
      // field.
      RefEmergencyWide.EmergencyWideImpactDetection.EmerWideImpactDetectionConfigLevel_A43384.AddDependentObject(trkEmerProfImpactDetectionEn_A43392);
      trkEmerProEmergencyAutoTransmitMode_A22567.AddDependentObject(trkEmerProfGeneralTxPeriodsec2_A43601);
      trkEmerProfGeneralEmergencyOperation_A7926.AddDependentObject(trkEmerProfGeneralTxPeriodsec2_A43601);
      trkEmerProfGeneralRevertPTTID_A12642.AddDependentObject(trkEmerProfGeneralTxPeriodsec2_A43601);
      trkEmerProfGeneralConsoleAckRequired_A7712.AddDependentObject(trkEmerProfGeneralTxPeriodsec2_A43601);
      RefRadioWide.Labtool.RadWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162.AddDependentObject(trkEmerProfGeneralTxPeriodsec2_A43601);
      // The sixth source for the A43601 tx period is tx period sec1. The link runs in that
      // direction only; A7939 gets no link from A43601.
      trkEmerProfGeneralTxPeriodsec1_A7939.AddDependentObject(trkEmerProfGeneralTxPeriodsec2_A43601);
      // Silent alarm becomes a dependent of call receive here, and two lines down call receive
      // becomes a dependent of silent alarm, so each of the pair is registered on the other.
      trkEmerProfGeneralEmergencyCallReceive.AddDependentObject(trkEmerProfGeneralSilentAlarm);
      // The unmute option has two sources: disable call indications here and silent alarm below.
      trkEmerProfGeneralDisableEmergencyCallIndications.AddDependentObject(trkEmerProfGeneralUnmuteOption);
      trkEmerProfGeneralSilentAlarm.AddDependentObject(trkEmerProfGeneralEmergencyCallReceive);
      // Silent alarm is the source for call receive, disable call indications, unmute option and
      // display control.
      trkEmerProfGeneralSilentAlarm.AddDependentObject(trkEmerProfGeneralDisableEmergencyCallIndications);
      trkEmerProfGeneralSilentAlarm.AddDependentObject(trkEmerProfGeneralUnmuteOption);
      trkEmerProfGeneralSilentAlarm.AddDependentObject(trkEmerProfEmergencyDisplayControl);
      // Besides the silent alarm, disable call indications also depends on two RadioWide TPS
      // fields, the audible emergency beacon and the fireground dekey sidetone.
      RefRadioWide.TPS.RadWideTPSAudibleEmergencyBeaconsec_A7502.AddDependentObject(trkEmerProfGeneralDisableEmergencyCallIndications);
      RefRadioWide.TPS.RadWideTPSFiregroundEmergencyCallDekeySidetone_A7936.AddDependentObject(trkEmerProfGeneralDisableEmergencyCallIndications);
    }
    #endregion SetupDependencies methods
    #region GetFeature
    /// <summary>
    /// Returns null rather than throwing when the section has no parent recordset or that recordset
    /// has no container document; otherwise it returns the container document's GetFeature result
    /// unchanged.
    /// </summary>
    private IAcpRecordset GetFeature(int id)
    {
      IAcpRecordset feature = null;
      // The && stops before ContainerDoc is read when ParentRecset is null, and a null
      // ContainerDoc also leaves feature at null, so neither case reaches the call below.
      if (ParentRecset != null && ParentRecset.ContainerDoc != null)
        feature = this.ParentRecset.ContainerDoc.GetFeature(id);

      return feature;
    }
    #endregion
  }
}
