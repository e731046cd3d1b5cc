/*
 * Holds eight integer range settings for the trunking-wide CAIData section as AcpSimpleRangeField
 * objects and exposes each one through a set of pass-through properties. Init builds all eight
 * fields from literal arguments. Init(List<string>) rebuilds only the fields whose key strings
 * appear in the list, and only during a drop operation. Both overloads then set the same section
 * name, Id 10064, UI resource and transfer order 2. Every wrapper property reads or writes its
 * field object directly, so the fields must be assigned before any property is used.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using SeldeTro;
using AcpBusinessLayer;
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingWide
{
  /// <summary>
  /// The [Serializable] attribute goes with the protected (SerializationInfo, StreamingContext)
  /// constructor below, which hands the serialized data to the FeatureSection base constructor.
  /// </summary>
  [Serializable]
  public class CAIData : FeatureSection
  {
    /// <summary>
    /// Each field below is created in Init and replaced in Init(List&lt;string&gt;) when its key
    /// appears in the list. The key string given to the constructor starts with a capital letter
    /// and matches the public property name, not this private field name, so searches by key must
    /// use that spelling.
    /// </summary>
    private AcpSimpleRangeField trkWideCAIDataFrameSyncSeekPeriodms_A8146;
    /// <summary>
    /// This is the only one of the eight fields whose constructor receives
    /// CommonResources.AcgResources.ID_INFINITE in the slot where every other field passes null.
    /// </summary>
    private AcpSimpleRangeField trkWideCAIDataTxLimitedPatienceSec_A9545;
    /// <summary>
    /// In Init this field is built with the numeric pair 2 and 10 right after its resource id. It
    /// is the only field whose first number in that pair is 2; the others use 0 or 1.
    /// </summary>
    private AcpSimpleRangeField trkWideCAIDataMaxTxAttempts_A8475;
    private AcpSimpleRangeField trkWideCAIDataMinResponseTimerms_A8515;
    private AcpSimpleRangeField trkWideCAIDataResponseTimerms_A8949;
    private AcpSimpleRangeField trkWideCAIDataTxLongRandomRangeMs_A9547;
    private AcpSimpleRangeField trkWideCAIDataTxRespRandomRangems_A9564;
    private AcpSimpleRangeField trkWideCAIDataTxShortRandomRangems_A9566;

    /// <summary>
    /// Calls Init straight away, so a section created in code has all eight fields assigned and
    /// ready before any wrapper property is touched.
    /// </summary>
    public CAIData( FeatureNode parent)
            : base(parent)
    {
      Init();
    }

    /// <summary>
    /// Unlike the public constructor, this one does not call Init, so nothing in this class assigns
    /// the eight fields on this path. The wrapper properties depend on the fields having been set
    /// some other way before they are read.
    /// </summary>
    protected CAIData(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
    }

    /// <summary>
    /// Creates all eight fields unconditionally and replaces any objects already held. It then sets
    /// the section-level identity. Each field gets the same three follow-up settings:
    /// DifferentiatedUserView All, a DataTransferOrder, and ShowHexValue false. Calling Init again
    /// discards every value, limit and flag set through the wrappers, because each field becomes a
    /// new object.
    /// </summary>
    public override void Init()
    {
      // The arguments after the resource id are 0, 100, null, null, 0, 50. The matching call in
      // Init(List<string>) leaves out the 0, 100 pair, so that overload never passes these two
      // numbers to the constructor.
      trkWideCAIDataFrameSyncSeekPeriodms_A8146 = 
          new AcpSimpleRangeField(15, this, "TrkWideCAIDataFrameSyncSeekPeriodms_A8146", CommonResources.AcgResources.ID_FRAMESYNCSEEKPERIODMS, 0, 100, null, null, 0, 50);
      trkWideCAIDataFrameSyncSeekPeriodms_A8146.DifferentiatedUserView = DifferentiatedUserViewType.All;
      // Across the eight fields, the transfer orders 5 to 12 are each used once, but not in
      // declaration order. The sequence is 5 frame sync, 6 long random range, 7 response random
      // range, 8 short random range, 9 max attempts, 10 min response time, 11 response time, 12
      // limited patience. A new field needs a number that does not clash with these.
      trkWideCAIDataFrameSyncSeekPeriodms_A8146.DataTransferOrder = 5;
      trkWideCAIDataFrameSyncSeekPeriodms_A8146.ShowHexValue = false;
      // The pair after the resource id is 0 and 255 here, and the last two arguments are 0 and 1.
      // ID_INFINITE takes the seventh argument, the slot that is null for every other field.
      trkWideCAIDataTxLimitedPatienceSec_A9545 = 
          new AcpSimpleRangeField(0, this, "TrkWideCAIDataTxLimitedPatienceSec_A9545", CommonResources.AcgResources.ID_TXLIMITEDPATIENCESEC, 0, 255, CommonResources.AcgResources.ID_INFINITE, null, 0, 1);
      trkWideCAIDataTxLimitedPatienceSec_A9545.DifferentiatedUserView = DifferentiatedUserViewType.All;
      trkWideCAIDataTxLimitedPatienceSec_A9545.DataTransferOrder = 12;
      trkWideCAIDataTxLimitedPatienceSec_A9545.ShowHexValue = false;
      // The last two arguments are 0 and 1 for this field and for the patience field. Every other
      // field ends with 0, 50, except the response-time field, which ends with 0, 100.
      trkWideCAIDataMaxTxAttempts_A8475 = 
          new AcpSimpleRangeField(4, this, "TrkWideCAIDataMaxTxAttempts_A8475", CommonResources.AcgResources.ID_CAIDATAMAXTXATTEMPTS, 2, 10, null, null, 0, 1);
      trkWideCAIDataMaxTxAttempts_A8475.DifferentiatedUserView = DifferentiatedUserViewType.All;
      trkWideCAIDataMaxTxAttempts_A8475.DataTransferOrder = 9;
      trkWideCAIDataMaxTxAttempts_A8475.ShowHexValue = false;
      // Built from the literal 14 with the pair 1, 40. The response-time field two steps below
      // uses 33 with the pair 1, 50.
      trkWideCAIDataMinResponseTimerms_A8515 = 
          new AcpSimpleRangeField(14, this, "TrkWideCAIDataMinResponseTimerms_A8515", CommonResources.AcgResources.ID_CAIDATAMINRESPONSETIMERMS, 1, 40, null, null, 0, 50);
      trkWideCAIDataMinResponseTimerms_A8515.DifferentiatedUserView = DifferentiatedUserViewType.All;
      trkWideCAIDataMinResponseTimerms_A8515.DataTransferOrder = 10;
      trkWideCAIDataMinResponseTimerms_A8515.ShowHexValue = false;
      // This is the only field whose last two constructor arguments are 0 and 100.
      trkWideCAIDataResponseTimerms_A8949 = 
          new AcpSimpleRangeField(33, this, "TrkWideCAIDataResponseTimerms_A8949", CommonResources.AcgResources.ID_CAIDATARESPONSETIMERMS, 1, 50, null, null, 0, 100);
      trkWideCAIDataResponseTimerms_A8949.DifferentiatedUserView = DifferentiatedUserViewType.All;
      trkWideCAIDataResponseTimerms_A8949.DataTransferOrder = 11;
      trkWideCAIDataResponseTimerms_A8949.ShowHexValue = false;
      // Built from the literal 40 with the pair 1, 100. Its transfer order of 6 places it right
      // after the frame-sync field, even though it is declared sixth.
      trkWideCAIDataTxLongRandomRangeMs_A9547 = 
          new AcpSimpleRangeField(40, this, "TrkWideCAIDataTxLongRandomRangeMs_A9547", CommonResources.AcgResources.ID_TXLONGRANDOMRANGEMS, 1, 100, null, null, 0, 50);
      trkWideCAIDataTxLongRandomRangeMs_A9547.DifferentiatedUserView = DifferentiatedUserViewType.All;
      trkWideCAIDataTxLongRandomRangeMs_A9547.DataTransferOrder = 6;
      trkWideCAIDataTxLongRandomRangeMs_A9547.ShowHexValue = false;
      // The leading literal 20 equals the second number of this field's pair, 1, 20.
      trkWideCAIDataTxRespRandomRangems_A9564 = 
          new AcpSimpleRangeField(20, this, "TrkWideCAIDataTxRespRandomRangems_A9564", CommonResources.AcgResources.ID_TXRESPRANDOMRANGEMS, 1, 20, null, null, 0, 50);
      trkWideCAIDataTxRespRandomRangems_A9564.DifferentiatedUserView = DifferentiatedUserViewType.All;
      trkWideCAIDataTxRespRandomRangems_A9564.DataTransferOrder = 7;
      trkWideCAIDataTxRespRandomRangems_A9564.ShowHexValue = false;
      // The leading literal 1 equals the first number of this field's pair, 1, 10.
      trkWideCAIDataTxShortRandomRangems_A9566 = 
          new AcpSimpleRangeField(1, this, "TrkWideCAIDataTxShortRandomRangems_A9566", CommonResources.AcgResources.ID_TXSHORTRANDOMRANGEMS, 1, 10, null, null, 0, 50);
      trkWideCAIDataTxShortRandomRangems_A9566.DifferentiatedUserView = DifferentiatedUserViewType.All;
      trkWideCAIDataTxShortRandomRangems_A9566.DataTransferOrder = 8;
      trkWideCAIDataTxShortRandomRangems_A9566.ShowHexValue = false;
      // These four section-level assignments are repeated word for word at the end of
      // Init(List<string>). A change to the name, Id, UI resource or order must be made in both
      // places, or the two initialisation paths will produce different section identities.
      FeatureSectionName = "CAI Data";
      Id = 10064;
      UIName = CommonResources.AcgResources.ID_CAIDATA;
      // This is the section's own transfer order. It is separate from the per-field orders 5 to 12
      // assigned above.
      DataTransferOrder = 2;
    }

    /// <summary>
    /// Rebuilds only the fields named in producerFields, and only while
    /// AppInfoManager.DropOperation is true. For example, with DropOperation true and a list
    /// holding just "TrkWideCAIDataMaxTxAttempts_A8475", only that field is replaced, built from 4,
    /// and the other seven keep their current objects. With DropOperation false, a null list or an
    /// empty list, no field is touched. The section identity at the end is still set in all of
    /// these cases.
    /// </summary>
    public override void Init(List<string> producerFields)
    {
      // The && evaluates DropOperation first and skips the null test and every Contains call when
      // it is false. When it is true, the null test stops Contains from being called on a null
      // list.
      if (AppInfoManager.DropOperation && producerFields != null)
      {
        // List<string>.Contains uses the default string comparer, which is exact and
        // case-sensitive. Each literal here must match the third constructor argument character
        // for character, so renaming a key in one place without the other means the field is
        // silently never rebuilt. A key listed twice has no extra effect, since each key is
        // checked once.
        if (producerFields.Contains("TrkWideCAIDataFrameSyncSeekPeriodms_A8146"))
        {
          // Compared with Init, this call leaves out the 0, 100 pair after the resource id. The
          // old object stops being referenced by this field, and nothing here copies its value or
          // flags into the new one.
          trkWideCAIDataFrameSyncSeekPeriodms_A8146 = 
              new AcpSimpleRangeField(15, this, "TrkWideCAIDataFrameSyncSeekPeriodms_A8146", CommonResources.AcgResources.ID_FRAMESYNCSEEKPERIODMS, null, null, 0, 50);
          trkWideCAIDataFrameSyncSeekPeriodms_A8146.DifferentiatedUserView = DifferentiatedUserViewType.All;
          trkWideCAIDataFrameSyncSeekPeriodms_A8146.DataTransferOrder = 5;
          trkWideCAIDataFrameSyncSeekPeriodms_A8146.ShowHexValue = false;
        }
        if (producerFields.Contains("TrkWideCAIDataTxLimitedPatienceSec_A9545"))
        {
          // Even in this shorter constructor form, ID_INFINITE is still passed, now as the fifth
          // argument, followed by null, 0, 1.
          trkWideCAIDataTxLimitedPatienceSec_A9545 = 
              new AcpSimpleRangeField(0, this, "TrkWideCAIDataTxLimitedPatienceSec_A9545", CommonResources.AcgResources.ID_TXLIMITEDPATIENCESEC, CommonResources.AcgResources.ID_INFINITE, null, 0, 1);
          trkWideCAIDataTxLimitedPatienceSec_A9545.DifferentiatedUserView = DifferentiatedUserViewType.All;
          trkWideCAIDataTxLimitedPatienceSec_A9545.DataTransferOrder = 12;
          trkWideCAIDataTxLimitedPatienceSec_A9545.ShowHexValue = false;
        }
        if (producerFields.Contains("TrkWideCAIDataMaxTxAttempts_A8475"))
        {
          // Leaves out the 2, 10 pair that Init supplies for this field, and keeps the leading 4
          // and the trailing 0, 1.
          trkWideCAIDataMaxTxAttempts_A8475 = 
              new AcpSimpleRangeField(4, this, "TrkWideCAIDataMaxTxAttempts_A8475", CommonResources.AcgResources.ID_CAIDATAMAXTXATTEMPTS, null, null, 0, 1);
          trkWideCAIDataMaxTxAttempts_A8475.DifferentiatedUserView = DifferentiatedUserViewType.All;
          trkWideCAIDataMaxTxAttempts_A8475.DataTransferOrder = 9;
          trkWideCAIDataMaxTxAttempts_A8475.ShowHexValue = false;
        }
        if (producerFields.Contains("TrkWideCAIDataMinResponseTimerms_A8515"))
        {
          trkWideCAIDataMinResponseTimerms_A8515 = 
              new AcpSimpleRangeField(14, this, "TrkWideCAIDataMinResponseTimerms_A8515", CommonResources.AcgResources.ID_CAIDATAMINRESPONSETIMERMS, null, null, 0, 50);
          trkWideCAIDataMinResponseTimerms_A8515.DifferentiatedUserView = DifferentiatedUserViewType.All;
          trkWideCAIDataMinResponseTimerms_A8515.DataTransferOrder = 10;
          trkWideCAIDataMinResponseTimerms_A8515.ShowHexValue = false;
        }
        if (producerFields.Contains("TrkWideCAIDataResponseTimerms_A8949"))
        {
          // Keeps the trailing 0, 100 that only this field uses, and leaves out Init's 1, 50 pair.
          trkWideCAIDataResponseTimerms_A8949 = 
              new AcpSimpleRangeField(33, this, "TrkWideCAIDataResponseTimerms_A8949", CommonResources.AcgResources.ID_CAIDATARESPONSETIMERMS, null, null, 0, 100);
          trkWideCAIDataResponseTimerms_A8949.DifferentiatedUserView = DifferentiatedUserViewType.All;
          trkWideCAIDataResponseTimerms_A8949.DataTransferOrder = 11;
          trkWideCAIDataResponseTimerms_A8949.ShowHexValue = false;
        }
        if (producerFields.Contains("TrkWideCAIDataTxLongRandomRangeMs_A9547"))
        {
          trkWideCAIDataTxLongRandomRangeMs_A9547 = 
              new AcpSimpleRangeField(40, this, "TrkWideCAIDataTxLongRandomRangeMs_A9547", CommonResources.AcgResources.ID_TXLONGRANDOMRANGEMS, null, null, 0, 50);
          trkWideCAIDataTxLongRandomRangeMs_A9547.DifferentiatedUserView = DifferentiatedUserViewType.All;
          trkWideCAIDataTxLongRandomRangeMs_A9547.DataTransferOrder = 6;
          trkWideCAIDataTxLongRandomRangeMs_A9547.ShowHexValue = false;
        }
        if (producerFields.Contains("TrkWideCAIDataTxRespRandomRangems_A9564"))
        {
          trkWideCAIDataTxRespRandomRangems_A9564 = 
              new AcpSimpleRangeField(20, this, "TrkWideCAIDataTxRespRandomRangems_A9564", CommonResources.AcgResources.ID_TXRESPRANDOMRANGEMS, null, null, 0, 50);
          trkWideCAIDataTxRespRandomRangems_A9564.DifferentiatedUserView = DifferentiatedUserViewType.All;
          trkWideCAIDataTxRespRandomRangems_A9564.DataTransferOrder = 7;
          trkWideCAIDataTxRespRandomRangems_A9564.ShowHexValue = false;
        }
        if (producerFields.Contains("TrkWideCAIDataTxShortRandomRangems_A9566"))
        {
          // This is the last field checked. The order of these checks does not matter, because
          // each block touches only its own field.
          trkWideCAIDataTxShortRandomRangems_A9566 = 
              new AcpSimpleRangeField(1, this, "TrkWideCAIDataTxShortRandomRangems_A9566", CommonResources.AcgResources.ID_TXSHORTRANDOMRANGEMS, null, null, 0, 50);
          trkWideCAIDataTxShortRandomRangems_A9566.DifferentiatedUserView = DifferentiatedUserViewType.All;
          trkWideCAIDataTxShortRandomRangems_A9566.DataTransferOrder = 8;
          trkWideCAIDataTxShortRandomRangems_A9566.ShowHexValue = false;
        }
      }
      // Runs after the if block, whatever its outcome, so the section identity is always the same
      // as the one set in Init.
      FeatureSectionName = "CAI Data";
      Id = 10064;
      UIName = CommonResources.AcgResources.ID_CAIDATA;
      DataTransferOrder = 2;
    }

    /// <summary>
    /// This override is empty and does not call base, so any base-class behaviour for this hook
    /// does not run for this section.
    /// </summary>
    public override void PopulateReferences()
    {
    }

    /// <summary>
    /// Empty and does not call base, like PopulateReferences, so dropping references does nothing
    /// for this section.
    /// </summary>
    public override void DropReferences()
    {
    }

    /// <summary>
    /// Empty and does not call base, so no constraints between the eight fields are set here. For
    /// example, the min-response and response-time limits are not linked by this class.
    /// </summary>
    public override void SetConstraints()
    {
    }

    /// <summary>
    /// Empty and does not call base, so this section registers no dependencies on other features.
    /// </summary>
    public override void SetupDependencies()
    {
    }

    /// <summary>
    /// Returns _HasDiffs, a member not declared in this class. The per-field HasDiffs properties
    /// further down read each field object's own _HasDiffs, and this class does not combine them
    /// into this value.
    /// </summary>
    public bool HasDiffs
    {
      get
      {
        return _HasDiffs;
      }
    }

    /// <summary>
    /// Reads and writes the field's int Value directly. Any range checking happens inside
    /// AcpSimpleRangeField, not in this wrapper. Every wrapper in this file dereferences its field,
    /// so a field that was never assigned causes a NullReferenceException.
    /// </summary>
    public int TrkWideCAIDataFrameSyncSeekPeriodms_A8146Value
    {
        get
        {
            return trkWideCAIDataFrameSyncSeekPeriodms_A8146.Value;
        }
        set
        {
            trkWideCAIDataFrameSyncSeekPeriodms_A8146.Value = value;
        }
    }

    /// <summary>
    /// Returns the field object itself rather than a copy of its data. Callers can therefore change
    /// members that have no wrapper here, such as DataTransferOrder or ShowHexValue, and those
    /// changes stay until Init replaces the object.
    /// </summary>
    public AcpSimpleRangeField TrkWideCAIDataFrameSyncSeekPeriodms_A8146
    {
        get
        {
            return trkWideCAIDataFrameSyncSeekPeriodms_A8146;
        }
    }

    /// <summary>
    /// This is the string form of the value, next to the int Value property above. Both properties
    /// act on the same field object.
    /// </summary>
    public string TrkWideCAIDataFrameSyncSeekPeriodms_A8146_UIValue
    {
        get
        {
            return trkWideCAIDataFrameSyncSeekPeriodms_A8146.UIValue;
        }
        set
        {
            trkWideCAIDataFrameSyncSeekPeriodms_A8146.UIValue = value;
        }
    }

    /// <summary>
    /// The Min, Max and Step setters are internal and act only on the current field object. Calling
    /// Init again, or calling Init(List&lt;string&gt;) with this field's key, replaces the object
    /// and loses any limit set here.
    /// </summary>
    internal int TrkWideCAIDataFrameSyncSeekPeriodms_A8146Min
    {
        get
        {
            return trkWideCAIDataFrameSyncSeekPeriodms_A8146.Min;
        }
        set
        {
            trkWideCAIDataFrameSyncSeekPeriodms_A8146.Min = value;
        }
    }

    internal int TrkWideCAIDataFrameSyncSeekPeriodms_A8146Max
    {
        get
        {
            return trkWideCAIDataFrameSyncSeekPeriodms_A8146.Max;
        }
        set
        {
            trkWideCAIDataFrameSyncSeekPeriodms_A8146.Max = value;
        }
    }

    /// <summary>
    /// Maps the Step name onto the field's StepSize member.
    /// </summary>
    internal int TrkWideCAIDataFrameSyncSeekPeriodms_A8146Step
    {
        get
        {
            return trkWideCAIDataFrameSyncSeekPeriodms_A8146.StepSize;
        }
        set
        {
            trkWideCAIDataFrameSyncSeekPeriodms_A8146.StepSize = value;
        }
    }

    /// <summary>
    /// Applicable, Valid, Visible and Editable are public read-write flags stored on the field
    /// object. This class never sets them itself, so their starting values come from the
    /// AcpSimpleRangeField constructor.
    /// </summary>
    public bool TrkWideCAIDataFrameSyncSeekPeriodms_A8146_Applicable
    {
        get
        {
            return trkWideCAIDataFrameSyncSeekPeriodms_A8146.Applicable;
        }
        set
        {
            trkWideCAIDataFrameSyncSeekPeriodms_A8146.Applicable = value;
        }
    }

    public bool TrkWideCAIDataFrameSyncSeekPeriodms_A8146_Valid
    {
        get
        {
            return trkWideCAIDataFrameSyncSeekPeriodms_A8146.Valid;
        }
        set
        {
            trkWideCAIDataFrameSyncSeekPeriodms_A8146.Valid = value;
        }
    }

    public bool TrkWideCAIDataFrameSyncSeekPeriodms_A8146_Visible
    {
        get
        {
            return trkWideCAIDataFrameSyncSeekPeriodms_A8146.Visible;
        }
        set
        {
            trkWideCAIDataFrameSyncSeekPeriodms_A8146.Visible = value;
        }
    }

    public bool TrkWideCAIDataFrameSyncSeekPeriodms_A8146_Editable
    {
        get
        {
            return trkWideCAIDataFrameSyncSeekPeriodms_A8146.Editable;
        }
        set
        {
            trkWideCAIDataFrameSyncSeekPeriodms_A8146.Editable = value;
        }
    }

    /// <summary>
    /// This wrapper has a getter only and returns the field's UIName, so the label cannot be
    /// changed through this class.
    /// </summary>
    internal string TrkWideCAIDataFrameSyncSeekPeriodms_A8146_UILabel
    {
        get
        {
            return trkWideCAIDataFrameSyncSeekPeriodms_A8146.UIName;
        }
        
    }

    /// <summary>
    /// HiddenStatic and HiddenDynamic are two separate flags on the field. These internal wrappers
    /// let code in the same assembly set each one on its own.
    /// </summary>
    internal bool TrkWideCAIDataFrameSyncSeekPeriodms_A8146_HiddenStatic
    {
        get
        {
            return trkWideCAIDataFrameSyncSeekPeriodms_A8146.HiddenStatic;
        }
        set
        {
            trkWideCAIDataFrameSyncSeekPeriodms_A8146.HiddenStatic = value;
        }
    }

    internal bool TrkWideCAIDataFrameSyncSeekPeriodms_A8146_HiddenDynamic
    {
        get
        {
            return trkWideCAIDataFrameSyncSeekPeriodms_A8146.HiddenDynamic;
        }
        set
        {
            trkWideCAIDataFrameSyncSeekPeriodms_A8146.HiddenDynamic = value;
        }
    }

    /// <summary>
    /// This property is read-only and reports the field's own _HasDiffs. It is not affected by the
    /// section-level HasDiffs property.
    /// </summary>
    public bool TrkWideCAIDataFrameSyncSeekPeriodms_A8146_HasDiffs
    {
      get
      {
        return trkWideCAIDataFrameSyncSeekPeriodms_A8146._HasDiffs;
      }
    }
    /// <summary>
    /// This group has the same wrapper set as the frame-sync group, bound to the field that carries
    /// ID_INFINITE and has transfer order 12.
    /// </summary>
    public int TrkWideCAIDataTxLimitedPatienceSec_A9545Value
    {
        get
        {
            return trkWideCAIDataTxLimitedPatienceSec_A9545.Value;
        }
        set
        {
            trkWideCAIDataTxLimitedPatienceSec_A9545.Value = value;
        }
    }

    /// <summary>
    /// Returns the live field object, so changes made through it are the same changes the wrappers
    /// below make.
    /// </summary>
    public AcpSimpleRangeField TrkWideCAIDataTxLimitedPatienceSec_A9545
    {
        get
        {
            return trkWideCAIDataTxLimitedPatienceSec_A9545;
        }
    }

    public string TrkWideCAIDataTxLimitedPatienceSec_A9545_UIValue
    {
        get
        {
            return trkWideCAIDataTxLimitedPatienceSec_A9545.UIValue;
        }
        set
        {
            trkWideCAIDataTxLimitedPatienceSec_A9545.UIValue = value;
        }
    }

    /// <summary>
    /// Init passes 0 and 255 in the constructor's numeric pair for this field. A Min or Max set
    /// here lasts only until the field object is rebuilt.
    /// </summary>
    internal int TrkWideCAIDataTxLimitedPatienceSec_A9545Min
    {
        get
        {
            return trkWideCAIDataTxLimitedPatienceSec_A9545.Min;
        }
        set
        {
            trkWideCAIDataTxLimitedPatienceSec_A9545.Min = value;
        }
    }

    internal int TrkWideCAIDataTxLimitedPatienceSec_A9545Max
    {
        get
        {
            return trkWideCAIDataTxLimitedPatienceSec_A9545.Max;
        }
        set
        {
            trkWideCAIDataTxLimitedPatienceSec_A9545.Max = value;
        }
    }

    internal int TrkWideCAIDataTxLimitedPatienceSec_A9545Step
    {
        get
        {
            return trkWideCAIDataTxLimitedPatienceSec_A9545.StepSize;
        }
        set
        {
            trkWideCAIDataTxLimitedPatienceSec_A9545.StepSize = value;
        }
    }

    public bool TrkWideCAIDataTxLimitedPatienceSec_A9545_Applicable
    {
        get
        {
            return trkWideCAIDataTxLimitedPatienceSec_A9545.Applicable;
        }
        set
        {
            trkWideCAIDataTxLimitedPatienceSec_A9545.Applicable = value;
        }
    }

    public bool TrkWideCAIDataTxLimitedPatienceSec_A9545_Valid
    {
        get
        {
            return trkWideCAIDataTxLimitedPatienceSec_A9545.Valid;
        }
        set
        {
            trkWideCAIDataTxLimitedPatienceSec_A9545.Valid = value;
        }
    }

    public bool TrkWideCAIDataTxLimitedPatienceSec_A9545_Visible
    {
        get
        {
            return trkWideCAIDataTxLimitedPatienceSec_A9545.Visible;
        }
        set
        {
            trkWideCAIDataTxLimitedPatienceSec_A9545.Visible = value;
        }
    }

    public bool TrkWideCAIDataTxLimitedPatienceSec_A9545_Editable
    {
        get
        {
            return trkWideCAIDataTxLimitedPatienceSec_A9545.Editable;
        }
        set
        {
            trkWideCAIDataTxLimitedPatienceSec_A9545.Editable = value;
        }
    }

    /// <summary>
    /// This label wrapper has a getter only and reads UIName from the field.
    /// </summary>
    internal string TrkWideCAIDataTxLimitedPatienceSec_A9545_UILabel
    {
        get
        {
            return trkWideCAIDataTxLimitedPatienceSec_A9545.UIName;
        }
        
    }

    internal bool TrkWideCAIDataTxLimitedPatienceSec_A9545_HiddenStatic
    {
        get
        {
            return trkWideCAIDataTxLimitedPatienceSec_A9545.HiddenStatic;
        }
        set
        {
            trkWideCAIDataTxLimitedPatienceSec_A9545.HiddenStatic = value;
        }
    }

    internal bool TrkWideCAIDataTxLimitedPatienceSec_A9545_HiddenDynamic
    {
        get
        {
            return trkWideCAIDataTxLimitedPatienceSec_A9545.HiddenDynamic;
        }
        set
        {
            trkWideCAIDataTxLimitedPatienceSec_A9545.HiddenDynamic = value;
        }
    }

    /// <summary>
    /// Reports only this field's _HasDiffs flag.
    /// </summary>
    public bool TrkWideCAIDataTxLimitedPatienceSec_A9545_HasDiffs
    {
      get
      {
        return trkWideCAIDataTxLimitedPatienceSec_A9545._HasDiffs;
      }
    }
    /// <summary>
    /// These wrappers are for the field that has transfer order 9 and is built from the literal 4
    /// in both Init overloads.
    /// </summary>
    public int TrkWideCAIDataMaxTxAttempts_A8475Value
    {
        get
        {
            return trkWideCAIDataMaxTxAttempts_A8475.Value;
        }
        set
        {
            trkWideCAIDataMaxTxAttempts_A8475.Value = value;
        }
    }

    public AcpSimpleRangeField TrkWideCAIDataMaxTxAttempts_A8475
    {
        get
        {
            return trkWideCAIDataMaxTxAttempts_A8475;
        }
    }

    public string TrkWideCAIDataMaxTxAttempts_A8475_UIValue
    {
        get
        {
            return trkWideCAIDataMaxTxAttempts_A8475.UIValue;
        }
        set
        {
            trkWideCAIDataMaxTxAttempts_A8475.UIValue = value;
        }
    }

    /// <summary>
    /// Changes the limit on the current object only, and Init(List&lt;string&gt;) discards it when
    /// the key "TrkWideCAIDataMaxTxAttempts_A8475" is in the list during a drop operation.
    /// </summary>
    internal int TrkWideCAIDataMaxTxAttempts_A8475Min
    {
        get
        {
            return trkWideCAIDataMaxTxAttempts_A8475.Min;
        }
        set
        {
            trkWideCAIDataMaxTxAttempts_A8475.Min = value;
        }
    }

    internal int TrkWideCAIDataMaxTxAttempts_A8475Max
    {
        get
        {
            return trkWideCAIDataMaxTxAttempts_A8475.Max;
        }
        set
        {
            trkWideCAIDataMaxTxAttempts_A8475.Max = value;
        }
    }

    internal int TrkWideCAIDataMaxTxAttempts_A8475Step
    {
        get
        {
            return trkWideCAIDataMaxTxAttempts_A8475.StepSize;
        }
        set
        {
            trkWideCAIDataMaxTxAttempts_A8475.StepSize = value;
        }
    }

    public bool TrkWideCAIDataMaxTxAttempts_A8475_Applicable
    {
        get
        {
            return trkWideCAIDataMaxTxAttempts_A8475.Applicable;
        }
        set
        {
            trkWideCAIDataMaxTxAttempts_A8475.Applicable = value;
        }
    }

    public bool TrkWideCAIDataMaxTxAttempts_A8475_Valid
    {
        get
        {
            return trkWideCAIDataMaxTxAttempts_A8475.Valid;
        }
        set
        {
            trkWideCAIDataMaxTxAttempts_A8475.Valid = value;
        }
    }

    public bool TrkWideCAIDataMaxTxAttempts_A8475_Visible
    {
        get
        {
            return trkWideCAIDataMaxTxAttempts_A8475.Visible;
        }
        set
        {
            trkWideCAIDataMaxTxAttempts_A8475.Visible = value;
        }
    }

    public bool TrkWideCAIDataMaxTxAttempts_A8475_Editable
    {
        get
        {
            return trkWideCAIDataMaxTxAttempts_A8475.Editable;
        }
        set
        {
            trkWideCAIDataMaxTxAttempts_A8475.Editable = value;
        }
    }

    internal string TrkWideCAIDataMaxTxAttempts_A8475_UILabel
    {
        get
        {
            return trkWideCAIDataMaxTxAttempts_A8475.UIName;
        }
        
    }

    internal bool TrkWideCAIDataMaxTxAttempts_A8475_HiddenStatic
    {
        get
        {
            return trkWideCAIDataMaxTxAttempts_A8475.HiddenStatic;
        }
        set
        {
            trkWideCAIDataMaxTxAttempts_A8475.HiddenStatic = value;
        }
    }

    internal bool TrkWideCAIDataMaxTxAttempts_A8475_HiddenDynamic
    {
        get
        {
            return trkWideCAIDataMaxTxAttempts_A8475.HiddenDynamic;
        }
        set
        {
            trkWideCAIDataMaxTxAttempts_A8475.HiddenDynamic = value;
        }
    }

    /// <summary>
    /// Reports only this field's _HasDiffs, separate from the other seven fields and from the
    /// section.
    /// </summary>
    public bool TrkWideCAIDataMaxTxAttempts_A8475_HasDiffs
    {
      get
      {
        return trkWideCAIDataMaxTxAttempts_A8475._HasDiffs;
      }
    }
    /// <summary>
    /// These wrappers are for the field that has transfer order 10. The class sets no constraint
    /// linking it to the response-time field, because SetConstraints is empty.
    /// </summary>
    public int TrkWideCAIDataMinResponseTimerms_A8515Value
    {
        get
        {
            return trkWideCAIDataMinResponseTimerms_A8515.Value;
        }
        set
        {
            trkWideCAIDataMinResponseTimerms_A8515.Value = value;
        }
    }

    public AcpSimpleRangeField TrkWideCAIDataMinResponseTimerms_A8515
    {
        get
        {
            return trkWideCAIDataMinResponseTimerms_A8515;
        }
    }

    public string TrkWideCAIDataMinResponseTimerms_A8515_UIValue
    {
        get
        {
            return trkWideCAIDataMinResponseTimerms_A8515.UIValue;
        }
        set
        {
            trkWideCAIDataMinResponseTimerms_A8515.UIValue = value;
        }
    }

    /// <summary>
    /// This is an internal limit setter on the current field object, lost when the object is
    /// rebuilt by either Init overload.
    /// </summary>
    internal int TrkWideCAIDataMinResponseTimerms_A8515Min
    {
        get
        {
            return trkWideCAIDataMinResponseTimerms_A8515.Min;
        }
        set
        {
            trkWideCAIDataMinResponseTimerms_A8515.Min = value;
        }
    }

    internal int TrkWideCAIDataMinResponseTimerms_A8515Max
    {
        get
        {
            return trkWideCAIDataMinResponseTimerms_A8515.Max;
        }
        set
        {
            trkWideCAIDataMinResponseTimerms_A8515.Max = value;
        }
    }

    internal int TrkWideCAIDataMinResponseTimerms_A8515Step
    {
        get
        {
            return trkWideCAIDataMinResponseTimerms_A8515.StepSize;
        }
        set
        {
            trkWideCAIDataMinResponseTimerms_A8515.StepSize = value;
        }
    }

    public bool TrkWideCAIDataMinResponseTimerms_A8515_Applicable
    {
        get
        {
            return trkWideCAIDataMinResponseTimerms_A8515.Applicable;
        }
        set
        {
            trkWideCAIDataMinResponseTimerms_A8515.Applicable = value;
        }
    }

    public bool TrkWideCAIDataMinResponseTimerms_A8515_Valid
    {
        get
        {
            return trkWideCAIDataMinResponseTimerms_A8515.Valid;
        }
        set
        {
            trkWideCAIDataMinResponseTimerms_A8515.Valid = value;
        }
    }

    public bool TrkWideCAIDataMinResponseTimerms_A8515_Visible
    {
        get
        {
            return trkWideCAIDataMinResponseTimerms_A8515.Visible;
        }
        set
        {
            trkWideCAIDataMinResponseTimerms_A8515.Visible = value;
        }
    }

    public bool TrkWideCAIDataMinResponseTimerms_A8515_Editable
    {
        get
        {
            return trkWideCAIDataMinResponseTimerms_A8515.Editable;
        }
        set
        {
            trkWideCAIDataMinResponseTimerms_A8515.Editable = value;
        }
    }

    internal string TrkWideCAIDataMinResponseTimerms_A8515_UILabel
    {
        get
        {
            return trkWideCAIDataMinResponseTimerms_A8515.UIName;
        }
        
    }

    internal bool TrkWideCAIDataMinResponseTimerms_A8515_HiddenStatic
    {
        get
        {
            return trkWideCAIDataMinResponseTimerms_A8515.HiddenStatic;
        }
        set
        {
            trkWideCAIDataMinResponseTimerms_A8515.HiddenStatic = value;
        }
    }

    internal bool TrkWideCAIDataMinResponseTimerms_A8515_HiddenDynamic
    {
        get
        {
            return trkWideCAIDataMinResponseTimerms_A8515.HiddenDynamic;
        }
        set
        {
            trkWideCAIDataMinResponseTimerms_A8515.HiddenDynamic = value;
        }
    }

    /// <summary>
    /// Reports only this field's _HasDiffs flag.
    /// </summary>
    public bool TrkWideCAIDataMinResponseTimerms_A8515_HasDiffs
    {
      get
      {
        return trkWideCAIDataMinResponseTimerms_A8515._HasDiffs;
      }
    }
    /// <summary>
    /// These wrappers are for the field that has transfer order 11, the only field whose
    /// constructor ends with 0, 100.
    /// </summary>
    public int TrkWideCAIDataResponseTimerms_A8949Value
    {
        get
        {
            return trkWideCAIDataResponseTimerms_A8949.Value;
        }
        set
        {
            trkWideCAIDataResponseTimerms_A8949.Value = value;
        }
    }

    /// <summary>
    /// Returns the live field object rather than a copy.
    /// </summary>
    public AcpSimpleRangeField TrkWideCAIDataResponseTimerms_A8949
    {
        get
        {
            return trkWideCAIDataResponseTimerms_A8949;
        }
    }

    public string TrkWideCAIDataResponseTimerms_A8949_UIValue
    {
        get
        {
            return trkWideCAIDataResponseTimerms_A8949.UIValue;
        }
        set
        {
            trkWideCAIDataResponseTimerms_A8949.UIValue = value;
        }
    }

    internal int TrkWideCAIDataResponseTimerms_A8949Min
    {
        get
        {
            return trkWideCAIDataResponseTimerms_A8949.Min;
        }
        set
        {
            trkWideCAIDataResponseTimerms_A8949.Min = value;
        }
    }

    internal int TrkWideCAIDataResponseTimerms_A8949Max
    {
        get
        {
            return trkWideCAIDataResponseTimerms_A8949.Max;
        }
        set
        {
            trkWideCAIDataResponseTimerms_A8949.Max = value;
        }
    }

    /// <summary>
    /// Maps the Step name onto the field's StepSize member. Like Min and Max, the change is lost
    /// when the field object is rebuilt.
    /// </summary>
    internal int TrkWideCAIDataResponseTimerms_A8949Step
    {
        get
        {
            return trkWideCAIDataResponseTimerms_A8949.StepSize;
        }
        set
        {
            trkWideCAIDataResponseTimerms_A8949.StepSize = value;
        }
    }

    public bool TrkWideCAIDataResponseTimerms_A8949_Applicable
    {
        get
        {
            return trkWideCAIDataResponseTimerms_A8949.Applicable;
        }
        set
        {
            trkWideCAIDataResponseTimerms_A8949.Applicable = value;
        }
    }

    public bool TrkWideCAIDataResponseTimerms_A8949_Valid
    {
        get
        {
            return trkWideCAIDataResponseTimerms_A8949.Valid;
        }
        set
        {
            trkWideCAIDataResponseTimerms_A8949.Valid = value;
        }
    }

    public bool TrkWideCAIDataResponseTimerms_A8949_Visible
    {
        get
        {
            return trkWideCAIDataResponseTimerms_A8949.Visible;
        }
        set
        {
            trkWideCAIDataResponseTimerms_A8949.Visible = value;
        }
    }

    public bool TrkWideCAIDataResponseTimerms_A8949_Editable
    {
        get
        {
            return trkWideCAIDataResponseTimerms_A8949.Editable;
        }
        set
        {
            trkWideCAIDataResponseTimerms_A8949.Editable = value;
        }
    }

    internal string TrkWideCAIDataResponseTimerms_A8949_UILabel
    {
        get
        {
            return trkWideCAIDataResponseTimerms_A8949.UIName;
        }
        
    }

    internal bool TrkWideCAIDataResponseTimerms_A8949_HiddenStatic
    {
        get
        {
            return trkWideCAIDataResponseTimerms_A8949.HiddenStatic;
        }
        set
        {
            trkWideCAIDataResponseTimerms_A8949.HiddenStatic = value;
        }
    }

    internal bool TrkWideCAIDataResponseTimerms_A8949_HiddenDynamic
    {
        get
        {
            return trkWideCAIDataResponseTimerms_A8949.HiddenDynamic;
        }
        set
        {
            trkWideCAIDataResponseTimerms_A8949.HiddenDynamic = value;
        }
    }

    /// <summary>
    /// Reports only this field's _HasDiffs flag.
    /// </summary>
    public bool TrkWideCAIDataResponseTimerms_A8949_HasDiffs
    {
      get
      {
        return trkWideCAIDataResponseTimerms_A8949._HasDiffs;
      }
    }
    /// <summary>
    /// These wrappers are for the field that has transfer order 6. Its property names use the
    /// capitalised "Ms" spelling of the key, unlike its neighbours' "ms".
    /// </summary>
    public int TrkWideCAIDataTxLongRandomRangeMs_A9547Value
    {
        get
        {
            return trkWideCAIDataTxLongRandomRangeMs_A9547.Value;
        }
        set
        {
            trkWideCAIDataTxLongRandomRangeMs_A9547.Value = value;
        }
    }

    /// <summary>
    /// Callers holding this reference keep the old object after Init replaces the field, so they
    /// should fetch it again after any re-initialisation.
    /// </summary>
    public AcpSimpleRangeField TrkWideCAIDataTxLongRandomRangeMs_A9547
    {
        get
        {
            return trkWideCAIDataTxLongRandomRangeMs_A9547;
        }
    }

    public string TrkWideCAIDataTxLongRandomRangeMs_A9547_UIValue
    {
        get
        {
            return trkWideCAIDataTxLongRandomRangeMs_A9547.UIValue;
        }
        set
        {
            trkWideCAIDataTxLongRandomRangeMs_A9547.UIValue = value;
        }
    }

    internal int TrkWideCAIDataTxLongRandomRangeMs_A9547Min
    {
        get
        {
            return trkWideCAIDataTxLongRandomRangeMs_A9547.Min;
        }
        set
        {
            trkWideCAIDataTxLongRandomRangeMs_A9547.Min = value;
        }
    }

    internal int TrkWideCAIDataTxLongRandomRangeMs_A9547Max
    {
        get
        {
            return trkWideCAIDataTxLongRandomRangeMs_A9547.Max;
        }
        set
        {
            trkWideCAIDataTxLongRandomRangeMs_A9547.Max = value;
        }
    }

    internal int TrkWideCAIDataTxLongRandomRangeMs_A9547Step
    {
        get
        {
            return trkWideCAIDataTxLongRandomRangeMs_A9547.StepSize;
        }
        set
        {
            trkWideCAIDataTxLongRandomRangeMs_A9547.StepSize = value;
        }
    }

    public bool TrkWideCAIDataTxLongRandomRangeMs_A9547_Applicable
    {
        get
        {
            return trkWideCAIDataTxLongRandomRangeMs_A9547.Applicable;
        }
        set
        {
            trkWideCAIDataTxLongRandomRangeMs_A9547.Applicable = value;
        }
    }

    public bool TrkWideCAIDataTxLongRandomRangeMs_A9547_Valid
    {
        get
        {
            return trkWideCAIDataTxLongRandomRangeMs_A9547.Valid;
        }
        set
        {
            trkWideCAIDataTxLongRandomRangeMs_A9547.Valid = value;
        }
    }

    public bool TrkWideCAIDataTxLongRandomRangeMs_A9547_Visible
    {
        get
        {
            return trkWideCAIDataTxLongRandomRangeMs_A9547.Visible;
        }
        set
        {
            trkWideCAIDataTxLongRandomRangeMs_A9547.Visible = value;
        }
    }

    public bool TrkWideCAIDataTxLongRandomRangeMs_A9547_Editable
    {
        get
        {
            return trkWideCAIDataTxLongRandomRangeMs_A9547.Editable;
        }
        set
        {
            trkWideCAIDataTxLongRandomRangeMs_A9547.Editable = value;
        }
    }

    internal string TrkWideCAIDataTxLongRandomRangeMs_A9547_UILabel
    {
        get
        {
            return trkWideCAIDataTxLongRandomRangeMs_A9547.UIName;
        }
        
    }

    internal bool TrkWideCAIDataTxLongRandomRangeMs_A9547_HiddenStatic
    {
        get
        {
            return trkWideCAIDataTxLongRandomRangeMs_A9547.HiddenStatic;
        }
        set
        {
            trkWideCAIDataTxLongRandomRangeMs_A9547.HiddenStatic = value;
        }
    }

    internal bool TrkWideCAIDataTxLongRandomRangeMs_A9547_HiddenDynamic
    {
        get
        {
            return trkWideCAIDataTxLongRandomRangeMs_A9547.HiddenDynamic;
        }
        set
        {
            trkWideCAIDataTxLongRandomRangeMs_A9547.HiddenDynamic = value;
        }
    }

    /// <summary>
    /// Reports only this field's _HasDiffs flag.
    /// </summary>
    public bool TrkWideCAIDataTxLongRandomRangeMs_A9547_HasDiffs
    {
      get
      {
        return trkWideCAIDataTxLongRandomRangeMs_A9547._HasDiffs;
      }
    }
    /// <summary>
    /// These wrappers are for the field that has transfer order 7, built from the literal 20.
    /// </summary>
    public int TrkWideCAIDataTxRespRandomRangems_A9564Value
    {
        get
        {
            return trkWideCAIDataTxRespRandomRangems_A9564.Value;
        }
        set
        {
            trkWideCAIDataTxRespRandomRangems_A9564.Value = value;
        }
    }

    public AcpSimpleRangeField TrkWideCAIDataTxRespRandomRangems_A9564
    {
        get
        {
            return trkWideCAIDataTxRespRandomRangems_A9564;
        }
    }

    public string TrkWideCAIDataTxRespRandomRangems_A9564_UIValue
    {
        get
        {
            return trkWideCAIDataTxRespRandomRangems_A9564.UIValue;
        }
        set
        {
            trkWideCAIDataTxRespRandomRangems_A9564.UIValue = value;
        }
    }

    /// <summary>
    /// This is an internal limit setter and lasts only as long as the current field object.
    /// </summary>
    internal int TrkWideCAIDataTxRespRandomRangems_A9564Min
    {
        get
        {
            return trkWideCAIDataTxRespRandomRangems_A9564.Min;
        }
        set
        {
            trkWideCAIDataTxRespRandomRangems_A9564.Min = value;
        }
    }

    internal int TrkWideCAIDataTxRespRandomRangems_A9564Max
    {
        get
        {
            return trkWideCAIDataTxRespRandomRangems_A9564.Max;
        }
        set
        {
            trkWideCAIDataTxRespRandomRangems_A9564.Max = value;
        }
    }

    internal int TrkWideCAIDataTxRespRandomRangems_A9564Step
    {
        get
        {
            return trkWideCAIDataTxRespRandomRangems_A9564.StepSize;
        }
        set
        {
            trkWideCAIDataTxRespRandomRangems_A9564.StepSize = value;
        }
    }

    public bool TrkWideCAIDataTxRespRandomRangems_A9564_Applicable
    {
        get
        {
            return trkWideCAIDataTxRespRandomRangems_A9564.Applicable;
        }
        set
        {
            trkWideCAIDataTxRespRandomRangems_A9564.Applicable = value;
        }
    }

    public bool TrkWideCAIDataTxRespRandomRangems_A9564_Valid
    {
        get
        {
            return trkWideCAIDataTxRespRandomRangems_A9564.Valid;
        }
        set
        {
            trkWideCAIDataTxRespRandomRangems_A9564.Valid = value;
        }
    }

    public bool TrkWideCAIDataTxRespRandomRangems_A9564_Visible
    {
        get
        {
            return trkWideCAIDataTxRespRandomRangems_A9564.Visible;
        }
        set
        {
            trkWideCAIDataTxRespRandomRangems_A9564.Visible = value;
        }
    }

    public bool TrkWideCAIDataTxRespRandomRangems_A9564_Editable
    {
        get
        {
            return trkWideCAIDataTxRespRandomRangems_A9564.Editable;
        }
        set
        {
            trkWideCAIDataTxRespRandomRangems_A9564.Editable = value;
        }
    }

    internal string TrkWideCAIDataTxRespRandomRangems_A9564_UILabel
    {
        get
        {
            return trkWideCAIDataTxRespRandomRangems_A9564.UIName;
        }
        
    }

    internal bool TrkWideCAIDataTxRespRandomRangems_A9564_HiddenStatic
    {
        get
        {
            return trkWideCAIDataTxRespRandomRangems_A9564.HiddenStatic;
        }
        set
        {
            trkWideCAIDataTxRespRandomRangems_A9564.HiddenStatic = value;
        }
    }

    internal bool TrkWideCAIDataTxRespRandomRangems_A9564_HiddenDynamic
    {
        get
        {
            return trkWideCAIDataTxRespRandomRangems_A9564.HiddenDynamic;
        }
        set
        {
            trkWideCAIDataTxRespRandomRangems_A9564.HiddenDynamic = value;
        }
    }

    /// <summary>
    /// Reports only this field's _HasDiffs flag.
    /// </summary>
    public bool TrkWideCAIDataTxRespRandomRangems_A9564_HasDiffs
    {
      get
      {
        return trkWideCAIDataTxRespRandomRangems_A9564._HasDiffs;
      }
    }
    /// <summary>
    /// These wrappers are for the field that has transfer order 8, built from the literal 1. It is
    /// the last of the eight wrapper groups.
    /// </summary>
    public int TrkWideCAIDataTxShortRandomRangems_A9566Value
    {
        get
        {
            return trkWideCAIDataTxShortRandomRangems_A9566.Value;
        }
        set
        {
            trkWideCAIDataTxShortRandomRangems_A9566.Value = value;
        }
    }

    public AcpSimpleRangeField TrkWideCAIDataTxShortRandomRangems_A9566
    {
        get
        {
            return trkWideCAIDataTxShortRandomRangems_A9566;
        }
    }

    public string TrkWideCAIDataTxShortRandomRangems_A9566_UIValue
    {
        get
        {
            return trkWideCAIDataTxShortRandomRangems_A9566.UIValue;
        }
        set
        {
            trkWideCAIDataTxShortRandomRangems_A9566.UIValue = value;
        }
    }

    /// <summary>
    /// This is an internal limit setter on the current object, discarded when either Init overload
    /// rebuilds this field.
    /// </summary>
    internal int TrkWideCAIDataTxShortRandomRangems_A9566Min
    {
        get
        {
            return trkWideCAIDataTxShortRandomRangems_A9566.Min;
        }
        set
        {
            trkWideCAIDataTxShortRandomRangems_A9566.Min = value;
        }
    }

    internal int TrkWideCAIDataTxShortRandomRangems_A9566Max
    {
        get
        {
            return trkWideCAIDataTxShortRandomRangems_A9566.Max;
        }
        set
        {
            trkWideCAIDataTxShortRandomRangems_A9566.Max = value;
        }
    }

    internal int TrkWideCAIDataTxShortRandomRangems_A9566Step
    {
        get
        {
            return trkWideCAIDataTxShortRandomRangems_A9566.StepSize;
        }
        set
        {
            trkWideCAIDataTxShortRandomRangems_A9566.StepSize = value;
        }
    }

    public bool TrkWideCAIDataTxShortRandomRangems_A9566_Applicable
    {
        get
        {
            return trkWideCAIDataTxShortRandomRangems_A9566.Applicable;
        }
        set
        {
            trkWideCAIDataTxShortRandomRangems_A9566.Applicable = value;
        }
    }

    public bool TrkWideCAIDataTxShortRandomRangems_A9566_Valid
    {
        get
        {
            return trkWideCAIDataTxShortRandomRangems_A9566.Valid;
        }
        set
        {
            trkWideCAIDataTxShortRandomRangems_A9566.Valid = value;
        }
    }

    public bool TrkWideCAIDataTxShortRandomRangems_A9566_Visible
    {
        get
        {
            return trkWideCAIDataTxShortRandomRangems_A9566.Visible;
        }
        set
        {
            trkWideCAIDataTxShortRandomRangems_A9566.Visible = value;
        }
    }

    public bool TrkWideCAIDataTxShortRandomRangems_A9566_Editable
    {
        get
        {
            return trkWideCAIDataTxShortRandomRangems_A9566.Editable;
        }
        set
        {
            trkWideCAIDataTxShortRandomRangems_A9566.Editable = value;
        }
    }

    internal string TrkWideCAIDataTxShortRandomRangems_A9566_UILabel
    {
        get
        {
            return trkWideCAIDataTxShortRandomRangems_A9566.UIName;
        }
        
    }

    internal bool TrkWideCAIDataTxShortRandomRangems_A9566_HiddenStatic
    {
        get
        {
            return trkWideCAIDataTxShortRandomRangems_A9566.HiddenStatic;
        }
        set
        {
            trkWideCAIDataTxShortRandomRangems_A9566.HiddenStatic = value;
        }
    }

    internal bool TrkWideCAIDataTxShortRandomRangems_A9566_HiddenDynamic
    {
        get
        {
            return trkWideCAIDataTxShortRandomRangems_A9566.HiddenDynamic;
        }
        set
        {
            trkWideCAIDataTxShortRandomRangems_A9566.HiddenDynamic = value;
        }
    }

    /// <summary>
    /// This is the last per-field HasDiffs wrapper. It reads the field object's _HasDiffs directly.
    /// </summary>
    public bool TrkWideCAIDataTxShortRandomRangems_A9566_HasDiffs
    {
      get
      {
        return trkWideCAIDataTxShortRandomRangems_A9566._HasDiffs;
      }
    }

    /// <summary>
    /// This method has no access modifier, so it is private to this class. It looks up another
    /// feature by id through the parent recordset's container document and returns null when that
    /// path is not available.
    /// </summary>
    IAcpRecordset GetFeature(int id)
    {
        IAcpRecordset rec = null;
        // The && short-circuits, so ContainerDoc is read only when ParentRecset is not null.
        // Either link being null skips the lookup.
        if (ParentRecset != null && ParentRecset.ContainerDoc != null)
        {
            rec = ParentRecset.ContainerDoc.GetFeature(id);
        }
        // Returns null when either link is missing, or whatever the container document's
        // GetFeature returned, so callers must handle a null result.
        return rec;
    }
}
}
