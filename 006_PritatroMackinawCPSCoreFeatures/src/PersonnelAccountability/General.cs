/*
 * Holds the single key field that names the personnel accountability list, and exposes that
 * field's value and UI state through pass-through properties. The constructor creates an embedded
 * recordset of list rows and links it back to this section before Init builds the field, so the
 * rows belong to this section. Init builds the field and sets the section's name, Id 10813 and
 * transfer order. The Init(producerFields) overload rebuilds the field only during a drop
 * operation whose producer list names it, but it always resets the section identity.
 */
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

#nullable disable
namespace Pritatro.MackinawCPS.CoreFeatures.PersonnelAccountability
{
  [Serializable]
  public class General : FeatureSection
  {
    /// <summary>
    /// List-row recordset owned by this section; the constructor also publishes it as
    /// EmbeddedRecset.
    /// </summary>
    private PerAccListTableInnerRecset innerRecset;
    /// <summary>
    /// Assigned only by the Init overloads; every accessor below dereferences it without a null
    /// check.
    /// </summary>
    private AcpKeyField radioErgoConfigACPAListAlertName_A42874;

    public General(FeatureNode parent)
      : base(parent)
    {
      this.innerRecset = new PerAccListTableInnerRecset();
      // Exposes the rows to the base class first, then sets ParentSection so each row can reach
      // back to this section.
      this.EmbeddedRecset = innerRecset;
      this.innerRecset.ParentSection = this;
      this.Init();
    }

    /// <summary>
    /// Runs only the base deserialization logic; neither innerRecset nor the key field is assigned
    /// here.
    /// </summary>
    protected General(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    public override void Init()
    {
      // The string name here must match the one Init(producerFields) searches for, or drop
      // rebuilds would skip this field.
      AcpKeyField field = new AcpKeyField(this, "RadioErgoConfigACPAListAlertName_A42874", AcgResources.ID_PERSONNELACCOUNTABILITYLISTNAME, 14);
      field.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedRangeView;
      field.DataTransferOrder = 16;
      this.radioErgoConfigACPAListAlertName_A42874 = field;
      this.FeatureSectionName = nameof (General);
      this.Id = 10813;
      this.UIName = AcgResources.ID_GENERAL;
      this.DataTransferOrder = 1;
    }

    public override void Init(List<string> producerFields)
    {
      // All three conditions must hold: for example, a drop whose producer list lacks this name
      // leaves the existing field instance untouched.
      if (AppInfoManager.DropOperation && producerFields != null && producerFields.Contains("RadioErgoConfigACPAListAlertName_A42874"))
      {
        AcpKeyField field = new AcpKeyField(this, "RadioErgoConfigACPAListAlertName_A42874", AcgResources.ID_PERSONNELACCOUNTABILITYLISTNAME, 14);
        field.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedRangeView;
        field.DataTransferOrder = 16;
        this.radioErgoConfigACPAListAlertName_A42874 = field;
      }
      // Section identity is reapplied whether or not the field was rebuilt.
      this.FeatureSectionName = nameof (General);
      this.Id = 10813;
      this.UIName = AcgResources.ID_GENERAL;
      this.DataTransferOrder = 1;
    }

    /// <summary>
    /// No references, constraints or dependencies are defined for this section, so these hooks do
    /// nothing.
    /// </summary>
    public override void PopulateReferences()
    {
    }

    public override void DropReferences()
    {
    }

    public override void SetConstraints()
    {
    }

    public override void SetupDependencies()
    {
    }

    public bool HasDiffs
    {
      get => this._HasDiffs;
    }

    public string RadioErgoConfigACPAListAlertName_A42874Value
    {
      get => this.radioErgoConfigACPAListAlertName_A42874.Value;
      set
      {
        // Blank input is ignored: "  " leaves the stored value unchanged, while " A " is stored
        // untrimmed as " A ". A null value makes Trim throw before any check.
        if (!string.IsNullOrEmpty(value.Trim()))
          this.radioErgoConfigACPAListAlertName_A42874.Value = value;
      }
    }

    /// <summary>
    /// Unlike the Value setter, this one writes any string, blank included.
    /// </summary>
    public string RadioErgoConfigACPAListAlertName_A42874_UIValue
    {
      get => this.radioErgoConfigACPAListAlertName_A42874.Value;
      set => this.radioErgoConfigACPAListAlertName_A42874.Value = value;
    }

    public AcpKeyField RadioErgoConfigACPAListAlertName_A42874
    {
      get => this.radioErgoConfigACPAListAlertName_A42874;
    }

    public bool RadioErgoConfigACPAListAlertName_A42874_Applicable
    {
      get => this.radioErgoConfigACPAListAlertName_A42874.Applicable;
      set => this.radioErgoConfigACPAListAlertName_A42874.Applicable = value;
    }

    public bool RadioErgoConfigACPAListAlertName_A42874_Valid
    {
      get => this.radioErgoConfigACPAListAlertName_A42874.Valid;
      set => this.radioErgoConfigACPAListAlertName_A42874.Valid = value;
    }

    public bool RadioErgoConfigACPAListAlertName_A42874_Visible
    {
      get => this.radioErgoConfigACPAListAlertName_A42874.Visible;
      set => this.radioErgoConfigACPAListAlertName_A42874.Visible = value;
    }

    public bool RadioErgoConfigACPAListAlertName_A42874_Editable
    {
      get => this.radioErgoConfigACPAListAlertName_A42874.Editable;
      set => this.radioErgoConfigACPAListAlertName_A42874.Editable = value;
    }

    internal string RadioErgoConfigACPAListAlertName_A42874_UILabel
    {
      get => this.radioErgoConfigACPAListAlertName_A42874.UIName;
    }

    internal bool RadioErgoConfigACPAListAlertName_A42874_HiddenStatic
    {
      get => this.radioErgoConfigACPAListAlertName_A42874.HiddenStatic;
      set => this.radioErgoConfigACPAListAlertName_A42874.HiddenStatic = value;
    }

    internal bool RadioErgoConfigACPAListAlertName_A42874_HiddenDynamic
    {
      get => this.radioErgoConfigACPAListAlertName_A42874.HiddenDynamic;
      set => this.radioErgoConfigACPAListAlertName_A42874.HiddenDynamic = value;
    }

    /// <summary>
    /// Reads this field's own diff flag; HasDiffs above reads the section-level flag.
    /// </summary>
    public bool RadioErgoConfigACPAListAlertName_A42874_HasDiffs
    {
      get => this.radioErgoConfigACPAListAlertName_A42874._HasDiffs;
    }

    /// <summary>
    /// Returns null when there is no parent recordset or container document; otherwise the
    /// container document looks up the feature by id.
    /// </summary>
    private IAcpRecordset GetFeature(int id)
    {
      IAcpRecordset feature = null;
      if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
        feature = this.ParentRecset.ContainerDoc.GetFeature(id);
      return feature;
    }
  }
}
