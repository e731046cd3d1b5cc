/*
 * Defines the radio-wide Tactical Public Safety settings section as seven field objects: two range
 * fields, two bool fields and three list fields. Init builds all seven and gives each a
 * data-transfer order; SetConstraints and SetupDependencies then link the beacon fields. A second
 * Init overload rebuilds only the fields named in a producer list, and only while
 * AppInfoManager.DropOperation is set. Both overloads stamp the same section name, Id 10749, UI
 * name and transfer order 17. The properties pass straight through to one field each, so Init must
 * run before any of them, and before SetConstraints or SetupDependencies, since all of these
 * dereference the fields.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
  using System;
  using System.Windows;
  using System.Windows.Controls;
  using System.Collections.Generic;
  using System.Windows.Markup;
  using System.Runtime.Caching;
  using SeldeTro;
  using AcpSecurityLib;
  using AcpUI;
  using AcpUILib;
  using AcpBusinessLayer;
  using AcpUITTS;
  using global::Common;
  using CommonResources;
  using System.Security.Cryptography;
  using System.Linq;
 

  using System.Runtime.Serialization;
  /// <summary>
  /// Section holding the Tactical Public Safety fields. The [Serializable] attribute and the
  /// protected (SerializationInfo, StreamingContext) constructor let it take part in runtime
  /// serialization alongside FeatureSection.
  /// </summary>
  [Serializable]
  public class TPS : FeatureSection
  {

    #region Private variables

    /// <summary>
    /// Range field whose Min, Max and StepSize are exposed through the internal properties below;
    /// SetupDependencies makes it the owner of the audible-beacon routing dependency.
    /// </summary>
    AcpSimpleRangeField radWideTPSAudibleEmergencyBeaconsec_A7502;
    /// <summary>
    /// Range field built with default 4, so unlike the beacon field it does not start at 0.
    /// </summary>
    AcpSimpleRangeField radWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929;
    /// <summary>
    /// Bool field with default false; it has no range or list settings, so only value, state and
    /// diff properties forward to it.
    /// </summary>
    AcpField<bool> radWideTPSFiregroundEmergencyCallDekeySidetone_A7936;
    AcpField<bool> radWideTPSFiregroundVoiceTxEndTone_A9655;
    /// <summary>
    /// Declared as AcpListField but assigned an AcpSparseLOVField in both Init overloads, so the
    /// sparse type must derive from AcpListField; the same holds for the next field.
    /// </summary>
    AcpListField radWideTPSEmergencyPTTTransmission_A41544;
    AcpListField radWideTPSPTTTransmission_A41545;
    /// <summary>
    /// Plain list field built without a sparse converter; it is the dependent object registered in
    /// SetupDependencies and the one whose IsApplicable is set in SetConstraints.
    /// </summary>
    AcpListField radWideTPSAudibleEmergencyBeaconRouting_A41972;
    #endregion


    #region __Creator
    /// <summary>
    /// Calls Init at once so every field is non-null before any property, constraint or dependency
    /// call can reach it.
    /// </summary>
    public TPS (FeatureNode parent): base(parent) // default constructor
    { Init (); }

    /// <summary>
    /// Unlike the public constructor this does not call Init, so the fields hold whatever
    /// base(info, context) and later setup give them.
    /// </summary>
    protected TPS(SerializationInfo info, StreamingContext context):base(info, context)
    {}
    #endregion

    #region __Init
    /// <summary>
    /// Builds all seven fields from scratch and sets the section metadata; calling it again
    /// replaces every field object, dropping any state the old ones held.
    /// </summary>
    public override void Init ()
    {
      // Arguments in order: default value 0, owning section, the field name string (the same
      // string the producer-list overload matches on), label resource, the numeric pair 0 and 255,
      // the ID_DISABLED resource, null, 0 and 1.
      radWideTPSAudibleEmergencyBeaconsec_A7502 = new AcpSimpleRangeField(0, this, "RadWideTPSAudibleEmergencyBeaconsec_A7502", AcgResources.ID_AUDIBLEEMERGENCYBEACONSEC, 0, 255, AcgResources.ID_DISABLED, null, 0, 1);
      // Every field in this section gets NotDiffUserView; a new field added here should set it the
      // same way to match.
      radWideTPSAudibleEmergencyBeaconsec_A7502.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NotDiffUserView;
      // Transfer orders are not in declaration order: 22 (emergency PTT) comes before 23 (dekey
      // sidetone) and 83 (routing) comes last. Moving these lines changes nothing, but each number
      // must stay with its field and match the producer-list overload.
      radWideTPSAudibleEmergencyBeaconsec_A7502.DataTransferOrder = 76;
      // ShowHexValue is set only on the two range fields; the bool and list fields never get this
      // setting here.
      radWideTPSAudibleEmergencyBeaconsec_A7502.ShowHexValue = false;
      // Here the default 4 equals the first value of the numeric pair 4 and 64, just as the beacon
      // field's default 0 equals the first value of 0 and 255.
      radWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929 = new AcpSimpleRangeField(4, this, "RadWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929", AcgResources.ID_EMERGENCYALARMRETRYRATESEC, 4, 64, AcgResources.ID_DISABLED, null, 0, 1);
      radWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NotDiffUserView;
      radWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929.DataTransferOrder = 81;
      radWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929.ShowHexValue = false;
      // Bool fields take only default, section, name and label; there is no range pair and no
      // ShowHexValue line.
      radWideTPSFiregroundEmergencyCallDekeySidetone_A7936 = new AcpField<bool>(false, this, "RadWideTPSFiregroundEmergencyCallDekeySidetone_A7936", AcgResources.ID_EMERGENCYCALLDEKEYSIDETONE);
      radWideTPSFiregroundEmergencyCallDekeySidetone_A7936.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NotDiffUserView;
      radWideTPSFiregroundEmergencyCallDekeySidetone_A7936.DataTransferOrder = 23;
      radWideTPSFiregroundVoiceTxEndTone_A9655 = new AcpField<bool>(false, this, "RadWideTPSFiregroundVoiceTxEndTone_A9655", AcgResources.ID_VOICETXENDTONE);
      radWideTPSFiregroundVoiceTxEndTone_A9655.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NotDiffUserView;
      radWideTPSFiregroundVoiceTxEndTone_A9655.DataTransferOrder = 43;
      // The SparseConverter is built from two LOVs tables, an index table and an id table, for
      // this field; the display strings LOVs table is passed separately as the last argument.
      radWideTPSEmergencyPTTTransmission_A41544 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexRadWideTPSEmergencyPTTTransmission_A41544LovStrs, LOVs.idRadWideTPSEmergencyPTTTransmission_A41544LovStrs), this, "RadWideTPSEmergencyPTTTransmission_A41544", AcgResources.ID_TPSEMERGENCYPTTTRANSMISSION, LOVs.RadWideTPSEmergencyPTTTransmission_A41544LovStrs);
      radWideTPSEmergencyPTTTransmission_A41544.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NotDiffUserView;
      radWideTPSEmergencyPTTTransmission_A41544.DataTransferOrder = 22;
      radWideTPSPTTTransmission_A41545 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexRadWideTPSPTTTransmission_A41545LovStrs, LOVs.idRadWideTPSPTTTransmission_A41545LovStrs), this, "RadWideTPSPTTTransmission_A41545", AcgResources.ID_TPSPTTTRANSMISSION, LOVs.RadWideTPSPTTTransmission_A41545LovStrs);
      radWideTPSPTTTransmission_A41545.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NotDiffUserView;
      radWideTPSPTTTransmission_A41545.DataTransferOrder = 46;
      // Unlike the two PTT fields this uses AcpListField directly with only a display-string
      // table, so no sparse index-to-id converter is involved.
      radWideTPSAudibleEmergencyBeaconRouting_A41972 = new AcpListField(0, this, "RadWideTPSAudibleEmergencyBeaconRouting_A41972", AcgResources.ID_AUDIBLEEMERGENCYBEACONROUTING, LOVs.RadWideTPSAudibleEmergencyBeaconRouting_A41972LovStrs);
      radWideTPSAudibleEmergencyBeaconRouting_A41972.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NotDiffUserView;
      radWideTPSAudibleEmergencyBeaconRouting_A41972.DataTransferOrder = 83;


      // Section metadata is set after the fields; the producer-list overload repeats the same four
      // assignments with the same values.
      FeatureSectionName = "Tactical Public Safety";
      Id = 10749;
      UIName = AcgResources.ID_TACTICALPUBLICSAFETY;
      DataTransferOrder = 17;

    }



    /// <summary>
    /// Partial rebuild used during a drop operation: only fields whose exact name appears in
    /// producerFields are recreated, and fields not listed keep the instance they already held. For
    /// example, a list holding only "RadWideTPSPTTTransmission_A41545" replaces that one field and
    /// leaves the other six untouched.
    /// </summary>
    public override void Init(List<string> producerFields)
    {
      // When DropOperation is false no field is touched and the call only reapplies the section
      // metadata at the end.
      if (AppInfoManager.DropOperation)
      {
        // A null list is treated like an empty one: no field is rebuilt, and no exception is
        // thrown.
        if (producerFields != null)
        {



          // List<string>.Contains compares with ordinal, case-sensitive equality, so each string
          // must match the field name passed to the constructor character for character.
          if (producerFields.Contains("RadWideTPSAudibleEmergencyBeaconsec_A7502"))
          {
            // This call omits the numeric pair that the no-argument Init passes before ID_DISABLED
            // (0 and 255 here), so a different AcpSimpleRangeField constructor overload is used;
            // the settings that follow match the no-argument Init.
            radWideTPSAudibleEmergencyBeaconsec_A7502 = new AcpSimpleRangeField(0, this, "RadWideTPSAudibleEmergencyBeaconsec_A7502", AcgResources.ID_AUDIBLEEMERGENCYBEACONSEC, AcgResources.ID_DISABLED, null, 0, 1);
            radWideTPSAudibleEmergencyBeaconsec_A7502.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NotDiffUserView;
            radWideTPSAudibleEmergencyBeaconsec_A7502.DataTransferOrder = 76;
            radWideTPSAudibleEmergencyBeaconsec_A7502.ShowHexValue = false;
          }


          if (producerFields.Contains("RadWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929"))
          {
            // Same difference as for the beacon field: the 4 and 64 pair is not passed, while
            // default 4 and the remaining arguments are kept.
            radWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929 = new AcpSimpleRangeField(4, this, "RadWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929", AcgResources.ID_EMERGENCYALARMRETRYRATESEC, AcgResources.ID_DISABLED, null, 0, 1);
            radWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NotDiffUserView;
            radWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929.DataTransferOrder = 81;
            radWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929.ShowHexValue = false;
          }


          if (producerFields.Contains("RadWideTPSFiregroundEmergencyCallDekeySidetone_A7936"))
          {
            // Bool fields are rebuilt with the same arguments and settings as in the no-argument
            // Init.
            radWideTPSFiregroundEmergencyCallDekeySidetone_A7936 = new AcpField<bool>(false, this, "RadWideTPSFiregroundEmergencyCallDekeySidetone_A7936", AcgResources.ID_EMERGENCYCALLDEKEYSIDETONE);
            radWideTPSFiregroundEmergencyCallDekeySidetone_A7936.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NotDiffUserView;
            radWideTPSFiregroundEmergencyCallDekeySidetone_A7936.DataTransferOrder = 23;
          }


          if (producerFields.Contains("RadWideTPSFiregroundVoiceTxEndTone_A9655"))
          {
            radWideTPSFiregroundVoiceTxEndTone_A9655 = new AcpField<bool>(false, this, "RadWideTPSFiregroundVoiceTxEndTone_A9655", AcgResources.ID_VOICETXENDTONE);
            radWideTPSFiregroundVoiceTxEndTone_A9655.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NotDiffUserView;
            radWideTPSFiregroundVoiceTxEndTone_A9655.DataTransferOrder = 43;
          }


          if (producerFields.Contains("RadWideTPSEmergencyPTTTransmission_A41544"))
          {
            // Rebuilding creates a new SparseConverter from the same LOVs tables, so the new field
            // does not share its converter with the instance it replaces.
            radWideTPSEmergencyPTTTransmission_A41544 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexRadWideTPSEmergencyPTTTransmission_A41544LovStrs, LOVs.idRadWideTPSEmergencyPTTTransmission_A41544LovStrs), this, "RadWideTPSEmergencyPTTTransmission_A41544", AcgResources.ID_TPSEMERGENCYPTTTRANSMISSION, LOVs.RadWideTPSEmergencyPTTTransmission_A41544LovStrs);
            radWideTPSEmergencyPTTTransmission_A41544.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NotDiffUserView;
            radWideTPSEmergencyPTTTransmission_A41544.DataTransferOrder = 22;
          }


          if (producerFields.Contains("RadWideTPSPTTTransmission_A41545"))
          {
            radWideTPSPTTTransmission_A41545 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexRadWideTPSPTTTransmission_A41545LovStrs, LOVs.idRadWideTPSPTTTransmission_A41545LovStrs), this, "RadWideTPSPTTTransmission_A41545", AcgResources.ID_TPSPTTTRANSMISSION, LOVs.RadWideTPSPTTTransmission_A41545LovStrs);
            radWideTPSPTTTransmission_A41545.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NotDiffUserView;
            radWideTPSPTTTransmission_A41545.DataTransferOrder = 46;
          }


          if (producerFields.Contains("RadWideTPSAudibleEmergencyBeaconRouting_A41972"))
          {
            // The routing field is a new instance after this line, so anything that registered the
            // old instance elsewhere still holds the old object.
            radWideTPSAudibleEmergencyBeaconRouting_A41972 = new AcpListField(0, this, "RadWideTPSAudibleEmergencyBeaconRouting_A41972", AcgResources.ID_AUDIBLEEMERGENCYBEACONROUTING, LOVs.RadWideTPSAudibleEmergencyBeaconRouting_A41972LovStrs);
            radWideTPSAudibleEmergencyBeaconRouting_A41972.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NotDiffUserView;
            radWideTPSAudibleEmergencyBeaconRouting_A41972.DataTransferOrder = 83;
          }

        }
      }

      // Runs whether or not the drop branch ran, so the section's name, Id, UI name and order are
      // always reset by this overload.
      FeatureSectionName = "Tactical Public Safety";
      Id = 10749;
      UIName = AcgResources.ID_TACTICALPUBLICSAFETY;
      DataTransferOrder = 17;

    }
    #endregion

    #region __Populate References

    /// <summary>
    /// Empty override: this section resolves no references to other features when references are
    /// populated.
    /// </summary>
    public override void PopulateReferences () { }
    #endregion

    #region __Drop References

    /// <summary>
    /// Empty override: with nothing populated there is nothing to release.
    /// </summary>
    public override void DropReferences () { }
    #endregion

    #region __Constraints

    /// <summary>
    /// Throws NullReferenceException if the routing field is null, so Init must have run first.
    /// </summary>
    public override void SetConstraints ()
    {
      // Only the routing field gets a constraint; the other six fields keep whatever IsApplicable
      // they were built with.
      radWideTPSAudibleEmergencyBeaconRouting_A41972.IsApplicable = RadioWideConstraints.ConAudibleEmergencyBeaconRoutingApplicable;
    }
    #endregion

    #region __Dependencies

    /// <summary>
    /// Both fields must exist when this runs; the link is made to the field instances present at
    /// the time of the call.
    /// </summary>
    public override void SetupDependencies ()
    {
      // Registers the routing list field as a dependent of the beacon-seconds range field; no
      // other dependency is set up in this section.
      radWideTPSAudibleEmergencyBeaconsec_A7502.AddDependentObject(radWideTPSAudibleEmergencyBeaconRouting_A41972);
    }
    #endregion

    #region __MiscMethods

    #region __GetFeature
    /// <summary>
    /// Looks up another feature's recordset by id through the parent recordset's container
    /// document.
    /// </summary>
    private SeldeTro.IAcpRecordset GetFeature(int id)
    {
      SeldeTro.IAcpRecordset anAcpRecordset = null;

      // Returns null instead of throwing when there is no parent recordset or it has no container
      // document, so callers must check the result for null.
      if (ParentRecset != null && ParentRecset.ContainerDoc != null)
      {
        anAcpRecordset = ParentRecset.ContainerDoc.GetFeature(id);
      }

      return anAcpRecordset;
    }
    #endregion

    #endregion

    #region  ==> FeatureAdditionalMethods

    #region __Properties

    /// <summary>
    /// Reports the _HasDiffs flag this class inherits, which is the section-level flag and not an
    /// aggregate of the seven per-field _HasDiffs properties below.
    /// </summary>
    public bool HasDiffs
    {
      get
      {
        return _HasDiffs;
      }
    }
    /// <summary>
    /// Each field gets the same group of forwarding properties; this one reads and writes the
    /// stored int value directly, so no UI text conversion happens here.
    /// </summary>
    public int RadWideTPSAudibleEmergencyBeaconsec_A7502Value
    {
      get { return radWideTPSAudibleEmergencyBeaconsec_A7502.Value; }
      set { radWideTPSAudibleEmergencyBeaconsec_A7502.Value = value; }
    }
    /// <summary>
    /// Hands out the field object itself, so callers can change any of its settings, not just those
    /// forwarded by the properties here.
    /// </summary>
    public AcpSimpleRangeField RadWideTPSAudibleEmergencyBeaconsec_A7502 { get { return radWideTPSAudibleEmergencyBeaconsec_A7502; } }

    /// <summary>
    /// String form of the value as shown in the UI; writing it goes through the field's own UIValue
    /// setter.
    /// </summary>
    public string RadWideTPSAudibleEmergencyBeaconsec_A7502_UIValue
    {
      get { return radWideTPSAudibleEmergencyBeaconsec_A7502.UIValue; }
      set { radWideTPSAudibleEmergencyBeaconsec_A7502.UIValue = value; }
    }

    /// <summary>
    /// The Min, Max and Step properties are internal and exist only for the two range fields;
    /// writing them changes the live field's limits.
    /// </summary>
    internal int RadWideTPSAudibleEmergencyBeaconsec_A7502Min
    {
      get { return radWideTPSAudibleEmergencyBeaconsec_A7502.Min; }
      set { radWideTPSAudibleEmergencyBeaconsec_A7502.Min = value; }
    }
    internal int RadWideTPSAudibleEmergencyBeaconsec_A7502Max
    {
      get { return radWideTPSAudibleEmergencyBeaconsec_A7502.Max; }
      set { radWideTPSAudibleEmergencyBeaconsec_A7502.Max = value; }
    }
    internal int RadWideTPSAudibleEmergencyBeaconsec_A7502Step
    {
      get { return radWideTPSAudibleEmergencyBeaconsec_A7502.StepSize; }
      set { radWideTPSAudibleEmergencyBeaconsec_A7502.StepSize = value; }
    }

    /// <summary>
    /// Applicable, Valid, Visible and Editable each forward one state flag of the field, readable
    /// and writable.
    /// </summary>
    public bool RadWideTPSAudibleEmergencyBeaconsec_A7502_Applicable
    {
      get { return radWideTPSAudibleEmergencyBeaconsec_A7502.Applicable; }
      set { radWideTPSAudibleEmergencyBeaconsec_A7502.Applicable = value; }
    }
    public bool RadWideTPSAudibleEmergencyBeaconsec_A7502_Valid
    {
      get { return radWideTPSAudibleEmergencyBeaconsec_A7502.Valid; }
      set { radWideTPSAudibleEmergencyBeaconsec_A7502.Valid = value; }
    }
    public bool RadWideTPSAudibleEmergencyBeaconsec_A7502_Visible
    {
      get { return radWideTPSAudibleEmergencyBeaconsec_A7502.Visible; }
      set { radWideTPSAudibleEmergencyBeaconsec_A7502.Visible = value; }
    }
    public bool RadWideTPSAudibleEmergencyBeaconsec_A7502_Editable
    {
      get { return radWideTPSAudibleEmergencyBeaconsec_A7502.Editable; }
      set { radWideTPSAudibleEmergencyBeaconsec_A7502.Editable = value; }
    }
    /// <summary>
    /// Read-only label taken from the field's UIName, the resource passed as the fourth constructor
    /// argument.
    /// </summary>
    internal string RadWideTPSAudibleEmergencyBeaconsec_A7502_UILabel { get {return radWideTPSAudibleEmergencyBeaconsec_A7502.UIName;} }
    /// <summary>
    /// HiddenStatic and HiddenDynamic are internal and forward the field's two separate hidden
    /// flags.
    /// </summary>
    internal bool RadWideTPSAudibleEmergencyBeaconsec_A7502_HiddenStatic
    {
      get { return radWideTPSAudibleEmergencyBeaconsec_A7502.HiddenStatic; }
      set { radWideTPSAudibleEmergencyBeaconsec_A7502.HiddenStatic = value; }
    }
    internal bool RadWideTPSAudibleEmergencyBeaconsec_A7502_HiddenDynamic
    {
      get { return radWideTPSAudibleEmergencyBeaconsec_A7502.HiddenDynamic; }
      set { radWideTPSAudibleEmergencyBeaconsec_A7502.HiddenDynamic = value; }
    }
    /// <summary>
    /// Per-field diff flag, read-only because it forwards the field's _HasDiffs member.
    /// </summary>
    public bool RadWideTPSAudibleEmergencyBeaconsec_A7502_HasDiffs { get { return radWideTPSAudibleEmergencyBeaconsec_A7502._HasDiffs; } }
    /// <summary>
    /// Same property group as the beacon-seconds field, including the internal Min, Max and Step
    /// forwards.
    /// </summary>
    public int RadWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929Value
    {
      get { return radWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929.Value; }
      set { radWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929.Value = value; }
    }
    public AcpSimpleRangeField RadWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929 { get { return radWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929; } }

    public string RadWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929_UIValue
    {
      get { return radWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929.UIValue; }
      set { radWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929.UIValue = value; }
    }

    internal int RadWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929Min
    {
      get { return radWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929.Min; }
      set { radWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929.Min = value; }
    }
    internal int RadWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929Max
    {
      get { return radWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929.Max; }
      set { radWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929.Max = value; }
    }
    internal int RadWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929Step
    {
      get { return radWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929.StepSize; }
      set { radWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929.StepSize = value; }
    }

    public bool RadWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929_Applicable
    {
      get { return radWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929.Applicable; }
      set { radWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929.Applicable = value; }
    }
    public bool RadWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929_Valid
    {
      get { return radWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929.Valid; }
      set { radWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929.Valid = value; }
    }
    public bool RadWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929_Visible
    {
      get { return radWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929.Visible; }
      set { radWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929.Visible = value; }
    }
    public bool RadWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929_Editable
    {
      get { return radWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929.Editable; }
      set { radWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929.Editable = value; }
    }
    internal string RadWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929_UILabel { get {return radWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929.UIName;} }
    internal bool RadWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929_HiddenStatic
    {
      get { return radWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929.HiddenStatic; }
      set { radWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929.HiddenStatic = value; }
    }
    internal bool RadWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929_HiddenDynamic
    {
      get { return radWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929.HiddenDynamic; }
      set { radWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929.HiddenDynamic = value; }
    }
    public bool RadWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929_HasDiffs { get { return radWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929._HasDiffs; } }
    /// <summary>
    /// Bool fields expose their value as bool instead of int.
    /// </summary>
    public bool RadWideTPSFiregroundEmergencyCallDekeySidetone_A7936Value
    {
      get { return radWideTPSFiregroundEmergencyCallDekeySidetone_A7936.Value; }
      set { radWideTPSFiregroundEmergencyCallDekeySidetone_A7936.Value = value; }
    }
    public AcpField<bool> RadWideTPSFiregroundEmergencyCallDekeySidetone_A7936 { get { return radWideTPSFiregroundEmergencyCallDekeySidetone_A7936; } }

    /// <summary>
    /// For bool fields the UIValue property is also a bool and reads and writes Value itself, so
    /// there is no string UI form for these two fields.
    /// </summary>
    public bool RadWideTPSFiregroundEmergencyCallDekeySidetone_A7936_UIValue
    {
      get { return radWideTPSFiregroundEmergencyCallDekeySidetone_A7936.Value; }
      set { radWideTPSFiregroundEmergencyCallDekeySidetone_A7936.Value = value; }
    }

    public bool RadWideTPSFiregroundEmergencyCallDekeySidetone_A7936_Applicable
    {
      get { return radWideTPSFiregroundEmergencyCallDekeySidetone_A7936.Applicable; }
      set { radWideTPSFiregroundEmergencyCallDekeySidetone_A7936.Applicable = value; }
    }
    public bool RadWideTPSFiregroundEmergencyCallDekeySidetone_A7936_Valid
    {
      get { return radWideTPSFiregroundEmergencyCallDekeySidetone_A7936.Valid; }
      set { radWideTPSFiregroundEmergencyCallDekeySidetone_A7936.Valid = value; }
    }
    public bool RadWideTPSFiregroundEmergencyCallDekeySidetone_A7936_Visible
    {
      get { return radWideTPSFiregroundEmergencyCallDekeySidetone_A7936.Visible; }
      set { radWideTPSFiregroundEmergencyCallDekeySidetone_A7936.Visible = value; }
    }
    public bool RadWideTPSFiregroundEmergencyCallDekeySidetone_A7936_Editable
    {
      get { return radWideTPSFiregroundEmergencyCallDekeySidetone_A7936.Editable; }
      set { radWideTPSFiregroundEmergencyCallDekeySidetone_A7936.Editable = value; }
    }
    internal string RadWideTPSFiregroundEmergencyCallDekeySidetone_A7936_UILabel { get {return radWideTPSFiregroundEmergencyCallDekeySidetone_A7936.UIName;} }
    internal bool RadWideTPSFiregroundEmergencyCallDekeySidetone_A7936_HiddenStatic
    {
      get { return radWideTPSFiregroundEmergencyCallDekeySidetone_A7936.HiddenStatic; }
      set { radWideTPSFiregroundEmergencyCallDekeySidetone_A7936.HiddenStatic = value; }
    }
    internal bool RadWideTPSFiregroundEmergencyCallDekeySidetone_A7936_HiddenDynamic
    {
      get { return radWideTPSFiregroundEmergencyCallDekeySidetone_A7936.HiddenDynamic; }
      set { radWideTPSFiregroundEmergencyCallDekeySidetone_A7936.HiddenDynamic = value; }
    }
    public bool RadWideTPSFiregroundEmergencyCallDekeySidetone_A7936_HasDiffs { get { return radWideTPSFiregroundEmergencyCallDekeySidetone_A7936._HasDiffs; } }
    /// <summary>
    /// Same bool property group as the dekey sidetone field above.
    /// </summary>
    public bool RadWideTPSFiregroundVoiceTxEndTone_A9655Value
    {
      get { return radWideTPSFiregroundVoiceTxEndTone_A9655.Value; }
      set { radWideTPSFiregroundVoiceTxEndTone_A9655.Value = value; }
    }
    public AcpField<bool> RadWideTPSFiregroundVoiceTxEndTone_A9655 { get { return radWideTPSFiregroundVoiceTxEndTone_A9655; } }

    /// <summary>
    /// As with the other bool field, UIValue is just another name for Value.
    /// </summary>
    public bool RadWideTPSFiregroundVoiceTxEndTone_A9655_UIValue
    {
      get { return radWideTPSFiregroundVoiceTxEndTone_A9655.Value; }
      set { radWideTPSFiregroundVoiceTxEndTone_A9655.Value = value; }
    }

    public bool RadWideTPSFiregroundVoiceTxEndTone_A9655_Applicable
    {
      get { return radWideTPSFiregroundVoiceTxEndTone_A9655.Applicable; }
      set { radWideTPSFiregroundVoiceTxEndTone_A9655.Applicable = value; }
    }
    public bool RadWideTPSFiregroundVoiceTxEndTone_A9655_Valid
    {
      get { return radWideTPSFiregroundVoiceTxEndTone_A9655.Valid; }
      set { radWideTPSFiregroundVoiceTxEndTone_A9655.Valid = value; }
    }
    public bool RadWideTPSFiregroundVoiceTxEndTone_A9655_Visible
    {
      get { return radWideTPSFiregroundVoiceTxEndTone_A9655.Visible; }
      set { radWideTPSFiregroundVoiceTxEndTone_A9655.Visible = value; }
    }
    public bool RadWideTPSFiregroundVoiceTxEndTone_A9655_Editable
    {
      get { return radWideTPSFiregroundVoiceTxEndTone_A9655.Editable; }
      set { radWideTPSFiregroundVoiceTxEndTone_A9655.Editable = value; }
    }
    internal string RadWideTPSFiregroundVoiceTxEndTone_A9655_UILabel { get {return radWideTPSFiregroundVoiceTxEndTone_A9655.UIName;} }
    internal bool RadWideTPSFiregroundVoiceTxEndTone_A9655_HiddenStatic
    {
      get { return radWideTPSFiregroundVoiceTxEndTone_A9655.HiddenStatic; }
      set { radWideTPSFiregroundVoiceTxEndTone_A9655.HiddenStatic = value; }
    }
    internal bool RadWideTPSFiregroundVoiceTxEndTone_A9655_HiddenDynamic
    {
      get { return radWideTPSFiregroundVoiceTxEndTone_A9655.HiddenDynamic; }
      set { radWideTPSFiregroundVoiceTxEndTone_A9655.HiddenDynamic = value; }
    }
    public bool RadWideTPSFiregroundVoiceTxEndTone_A9655_HasDiffs { get { return radWideTPSFiregroundVoiceTxEndTone_A9655._HasDiffs; } }
    /// <summary>
    /// For list fields Value is the stored int; for the two sparse fields its mapping to the shown
    /// choice depends on the converter built in Init.
    /// </summary>
    public int RadWideTPSEmergencyPTTTransmission_A41544Value
    {
      get { return radWideTPSEmergencyPTTTransmission_A41544.Value; }
      set { radWideTPSEmergencyPTTTransmission_A41544.Value = value; }
    }

    /// <summary>
    /// The UI string form of the selected entry; the two sparse list fields and the plain routing
    /// field all expose it the same way.
    /// </summary>
    public string RadWideTPSEmergencyPTTTransmission_A41544_UIValue
    {
      get { return radWideTPSEmergencyPTTTransmission_A41544.UIValue; }
      set { radWideTPSEmergencyPTTTransmission_A41544.UIValue = value; }
    }
    /// <summary>
    /// Returned as AcpListField, so callers see the declared type even though the object is an
    /// AcpSparseLOVField.
    /// </summary>
    public AcpListField RadWideTPSEmergencyPTTTransmission_A41544 { get { return radWideTPSEmergencyPTTTransmission_A41544; } }

    public bool RadWideTPSEmergencyPTTTransmission_A41544_Applicable
    {
      get { return radWideTPSEmergencyPTTTransmission_A41544.Applicable; }
      set { radWideTPSEmergencyPTTTransmission_A41544.Applicable = value; }
    }
    public bool RadWideTPSEmergencyPTTTransmission_A41544_Valid
    {
      get { return radWideTPSEmergencyPTTTransmission_A41544.Valid; }
      set { radWideTPSEmergencyPTTTransmission_A41544.Valid = value; }
    }
    public bool RadWideTPSEmergencyPTTTransmission_A41544_Visible
    {
      get { return radWideTPSEmergencyPTTTransmission_A41544.Visible; }
      set { radWideTPSEmergencyPTTTransmission_A41544.Visible = value; }
    }
    public bool RadWideTPSEmergencyPTTTransmission_A41544_Editable
    {
      get { return radWideTPSEmergencyPTTTransmission_A41544.Editable; }
      set { radWideTPSEmergencyPTTTransmission_A41544.Editable = value; }
    }
    internal string RadWideTPSEmergencyPTTTransmission_A41544_UILabel { get {return radWideTPSEmergencyPTTTransmission_A41544.UIName;} }
    internal bool RadWideTPSEmergencyPTTTransmission_A41544_HiddenStatic
    {
      get { return radWideTPSEmergencyPTTTransmission_A41544.HiddenStatic; }
      set { radWideTPSEmergencyPTTTransmission_A41544.HiddenStatic = value; }
    }
    internal bool RadWideTPSEmergencyPTTTransmission_A41544_HiddenDynamic
    {
      get { return radWideTPSEmergencyPTTTransmission_A41544.HiddenDynamic; }
      set { radWideTPSEmergencyPTTTransmission_A41544.HiddenDynamic = value; }
    }
    public bool RadWideTPSEmergencyPTTTransmission_A41544_HasDiffs { get { return radWideTPSEmergencyPTTTransmission_A41544._HasDiffs; } }
    /// <summary>
    /// Same list-field property group as the emergency PTT field, with no Min, Max or Step
    /// properties.
    /// </summary>
    public int RadWideTPSPTTTransmission_A41545Value
    {
      get { return radWideTPSPTTTransmission_A41545.Value; }
      set { radWideTPSPTTTransmission_A41545.Value = value; }
    }

    public string RadWideTPSPTTTransmission_A41545_UIValue
    {
      get { return radWideTPSPTTTransmission_A41545.UIValue; }
      set { radWideTPSPTTTransmission_A41545.UIValue = value; }
    }
    public AcpListField RadWideTPSPTTTransmission_A41545 { get { return radWideTPSPTTTransmission_A41545; } }

    public bool RadWideTPSPTTTransmission_A41545_Applicable
    {
      get { return radWideTPSPTTTransmission_A41545.Applicable; }
      set { radWideTPSPTTTransmission_A41545.Applicable = value; }
    }
    public bool RadWideTPSPTTTransmission_A41545_Valid
    {
      get { return radWideTPSPTTTransmission_A41545.Valid; }
      set { radWideTPSPTTTransmission_A41545.Valid = value; }
    }
    public bool RadWideTPSPTTTransmission_A41545_Visible
    {
      get { return radWideTPSPTTTransmission_A41545.Visible; }
      set { radWideTPSPTTTransmission_A41545.Visible = value; }
    }
    public bool RadWideTPSPTTTransmission_A41545_Editable
    {
      get { return radWideTPSPTTTransmission_A41545.Editable; }
      set { radWideTPSPTTTransmission_A41545.Editable = value; }
    }
    internal string RadWideTPSPTTTransmission_A41545_UILabel { get {return radWideTPSPTTTransmission_A41545.UIName;} }
    internal bool RadWideTPSPTTTransmission_A41545_HiddenStatic
    {
      get { return radWideTPSPTTTransmission_A41545.HiddenStatic; }
      set { radWideTPSPTTTransmission_A41545.HiddenStatic = value; }
    }
    internal bool RadWideTPSPTTTransmission_A41545_HiddenDynamic
    {
      get { return radWideTPSPTTTransmission_A41545.HiddenDynamic; }
      set { radWideTPSPTTTransmission_A41545.HiddenDynamic = value; }
    }
    public bool RadWideTPSPTTTransmission_A41545_HasDiffs { get { return radWideTPSPTTTransmission_A41545._HasDiffs; } }
    /// <summary>
    /// Property group for the routing field, which SetupDependencies registers as a dependent of
    /// the beacon-seconds field.
    /// </summary>
    public int RadWideTPSAudibleEmergencyBeaconRouting_A41972Value
    {
      get { return radWideTPSAudibleEmergencyBeaconRouting_A41972.Value; }
      set { radWideTPSAudibleEmergencyBeaconRouting_A41972.Value = value; }
    }

    public string RadWideTPSAudibleEmergencyBeaconRouting_A41972_UIValue
    {
      get { return radWideTPSAudibleEmergencyBeaconRouting_A41972.UIValue; }
      set { radWideTPSAudibleEmergencyBeaconRouting_A41972.UIValue = value; }
    }
    public AcpListField RadWideTPSAudibleEmergencyBeaconRouting_A41972 { get { return radWideTPSAudibleEmergencyBeaconRouting_A41972; } }

    /// <summary>
    /// Reads and writes Applicable, a different member from the IsApplicable that SetConstraints
    /// assigns on this field.
    /// </summary>
    public bool RadWideTPSAudibleEmergencyBeaconRouting_A41972_Applicable
    {
      get { return radWideTPSAudibleEmergencyBeaconRouting_A41972.Applicable; }
      set { radWideTPSAudibleEmergencyBeaconRouting_A41972.Applicable = value; }
    }
    public bool RadWideTPSAudibleEmergencyBeaconRouting_A41972_Valid
    {
      get { return radWideTPSAudibleEmergencyBeaconRouting_A41972.Valid; }
      set { radWideTPSAudibleEmergencyBeaconRouting_A41972.Valid = value; }
    }
    public bool RadWideTPSAudibleEmergencyBeaconRouting_A41972_Visible
    {
      get { return radWideTPSAudibleEmergencyBeaconRouting_A41972.Visible; }
      set { radWideTPSAudibleEmergencyBeaconRouting_A41972.Visible = value; }
    }
    public bool RadWideTPSAudibleEmergencyBeaconRouting_A41972_Editable
    {
      get { return radWideTPSAudibleEmergencyBeaconRouting_A41972.Editable; }
      set { radWideTPSAudibleEmergencyBeaconRouting_A41972.Editable = value; }
    }
    internal string RadWideTPSAudibleEmergencyBeaconRouting_A41972_UILabel { get {return radWideTPSAudibleEmergencyBeaconRouting_A41972.UIName;} }
    internal bool RadWideTPSAudibleEmergencyBeaconRouting_A41972_HiddenStatic
    {
      get { return radWideTPSAudibleEmergencyBeaconRouting_A41972.HiddenStatic; }
      set { radWideTPSAudibleEmergencyBeaconRouting_A41972.HiddenStatic = value; }
    }
    internal bool RadWideTPSAudibleEmergencyBeaconRouting_A41972_HiddenDynamic
    {
      get { return radWideTPSAudibleEmergencyBeaconRouting_A41972.HiddenDynamic; }
      set { radWideTPSAudibleEmergencyBeaconRouting_A41972.HiddenDynamic = value; }
    }
    /// <summary>
    /// Per-field diff flag for the routing field, the last of the seven forwarded diff flags.
    /// </summary>
    public bool RadWideTPSAudibleEmergencyBeaconRouting_A41972_HasDiffs { get { return radWideTPSAudibleEmergencyBeaconRouting_A41972._HasDiffs; } }
    #endregion

    #endregion
  }
}
