/*
 * Section with three boolean stealth fields: disable lights/LEDs, disable tones and save stealth
 * mode. Init builds all three, gives the two disable fields transfer order -1 and the save field
 * 59, and sets section Id 10603 with transfer order 6. SetConstraints attaches one shared
 * editability constraint to the two disable fields only. Init(producerFields) rebuilds, during a
 * drop operation, only the fields the producer list names. The remaining properties forward to the
 * fields, in one identical set per field.
 */
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

#nullable disable
namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
  [Serializable]
  public class Stealth : FeatureSection
  {
    /// <summary>
    /// The three fields are assigned only by the Init overloads, and the accessors dereference them
    /// without null checks.
    /// </summary>
    private AcpField<bool> radErgoWideStealthDisableLightLED_A36482;
    private AcpField<bool> radErgoWideStealthDisableTones_A36487;
    private AcpField<bool> radErgoWideStealthSaveStealthMode_A36491;

    public Stealth(FeatureNode parent)
      : base(parent)
    {
      // Unlike the personnel accountability General section, this section owns no embedded
      // recordset, so the constructor only runs Init.
      this.Init();
    }

    /// <summary>
    /// Base deserialization only; Init is not called, so the fields are not built here.
    /// </summary>
    protected Stealth(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    public override void Init()
    {
      // Each field is created with the same leading true argument, the owning section, the name
      // that the drop overload matches, and a label resource.
      AcpField<bool> disableLightLEDField = new AcpField<bool>(true, this, "RadErgoWideStealthDisableLightLED_A36482", AcgResources.ID_STEALTHMODEDISABLELIGHTSLEDS);
      disableLightLEDField.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedRangeView;
      // Both disable fields share order -1, while the save field below uses 59.
      disableLightLEDField.DataTransferOrder = -1;
      this.radErgoWideStealthDisableLightLED_A36482 = disableLightLEDField;
      AcpField<bool> disableTonesField = new AcpField<bool>(true, this, "RadErgoWideStealthDisableTones_A36487", AcgResources.ID_STEALTHMODEDISABLETONES);
      disableTonesField.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedRangeView;
      disableTonesField.DataTransferOrder = -1;
      this.radErgoWideStealthDisableTones_A36487 = disableTonesField;
      AcpField<bool> saveStealthModeField = new AcpField<bool>(true, this, "RadErgoWideStealthSaveStealthMode_A36491", AcgResources.ID_SAVESTEALTHMODE);
      saveStealthModeField.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedRangeView;
      saveStealthModeField.DataTransferOrder = 59;
      this.radErgoWideStealthSaveStealthMode_A36491 = saveStealthModeField;
      this.FeatureSectionName = nameof (Stealth);
      this.Id = 10603;
      this.UIName = AcgResources.ID_STEALTH;
      this.DataTransferOrder = 6;
    }

    /// <summary>
    /// Each name is checked on its own. For example, a drop list holding only the tones name
    /// rebuilds just the tones field and leaves the other two instances as they were. A null list
    /// or a non-drop call rebuilds nothing.
    /// </summary>
    public override void Init(List<string> producerFields)
    {
      if (AppInfoManager.DropOperation && producerFields != null)
      {
        if (producerFields.Contains("RadErgoWideStealthDisableLightLED_A36482"))
        {
          AcpField<bool> field = new AcpField<bool>(true, this, "RadErgoWideStealthDisableLightLED_A36482", AcgResources.ID_STEALTHMODEDISABLELIGHTSLEDS);
          field.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedRangeView;
          field.DataTransferOrder = -1;
          this.radErgoWideStealthDisableLightLED_A36482 = field;
        }
        if (producerFields.Contains("RadErgoWideStealthDisableTones_A36487"))
        {
          AcpField<bool> field = new AcpField<bool>(true, this, "RadErgoWideStealthDisableTones_A36487", AcgResources.ID_STEALTHMODEDISABLETONES);
          field.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedRangeView;
          field.DataTransferOrder = -1;
          this.radErgoWideStealthDisableTones_A36487 = field;
        }
        if (producerFields.Contains("RadErgoWideStealthSaveStealthMode_A36491"))
        {
          AcpField<bool> field = new AcpField<bool>(true, this, "RadErgoWideStealthSaveStealthMode_A36491", AcgResources.ID_SAVESTEALTHMODE);
          field.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedRangeView;
          field.DataTransferOrder = 59;
          this.radErgoWideStealthSaveStealthMode_A36491 = field;
        }
      }
      // Section identity is reapplied on every call, whatever was rebuilt.
      this.FeatureSectionName = nameof (Stealth);
      this.Id = 10603;
      this.UIName = AcgResources.ID_STEALTH;
      this.DataTransferOrder = 6;
    }

    /// <summary>
    /// This section holds no record references, so there is nothing to populate or drop.
    /// </summary>
    public override void PopulateReferences()
    {
    }

    public override void DropReferences()
    {
    }

    /// <summary>
    /// Only the two disable fields get the constraint; IsEditable on the save stealth field is left
    /// as it was.
    /// </summary>
    public override void SetConstraints()
    {
      this.radErgoWideStealthDisableLightLED_A36482.IsEditable = RadioErgonomicsWideConstraints.ConFieldsAlwaysNonEditable;
      this.radErgoWideStealthDisableTones_A36487.IsEditable = RadioErgonomicsWideConstraints.ConFieldsAlwaysNonEditable;
    }

    /// <summary>
    /// No cross-field dependencies are registered for this section.
    /// </summary>
    public override void SetupDependencies()
    {
    }

    /// <summary>
    /// Section-level diff flag; each field's own flag is exposed by its _HasDiffs property.
    /// </summary>
    public bool HasDiffs
    {
      get => this._HasDiffs;
    }

    /// <summary>
    /// Both Value and _UIValue read and write the field's Value directly, with no filtering of
    /// input.
    /// </summary>
    public bool RadErgoWideStealthDisableLightLED_A36482Value
    {
      get => this.radErgoWideStealthDisableLightLED_A36482.Value;
      set => this.radErgoWideStealthDisableLightLED_A36482.Value = value;
    }

    /// <summary>
    /// Returns the field object itself for callers that need members the wrappers do not expose.
    /// </summary>
    public AcpField<bool> RadErgoWideStealthDisableLightLED_A36482
    {
      get => this.radErgoWideStealthDisableLightLED_A36482;
    }

    public bool RadErgoWideStealthDisableLightLED_A36482_UIValue
    {
      get => this.radErgoWideStealthDisableLightLED_A36482.Value;
      set => this.radErgoWideStealthDisableLightLED_A36482.Value = value;
    }

    /// <summary>
    /// Applicable, Valid, Visible and Editable each forward straight to the same-named field
    /// property, with no logic added.
    /// </summary>
    public bool RadErgoWideStealthDisableLightLED_A36482_Applicable
    {
      get => this.radErgoWideStealthDisableLightLED_A36482.Applicable;
      set => this.radErgoWideStealthDisableLightLED_A36482.Applicable = value;
    }

    public bool RadErgoWideStealthDisableLightLED_A36482_Valid
    {
      get => this.radErgoWideStealthDisableLightLED_A36482.Valid;
      set => this.radErgoWideStealthDisableLightLED_A36482.Valid = value;
    }

    public bool RadErgoWideStealthDisableLightLED_A36482_Visible
    {
      get => this.radErgoWideStealthDisableLightLED_A36482.Visible;
      set => this.radErgoWideStealthDisableLightLED_A36482.Visible = value;
    }

    public bool RadErgoWideStealthDisableLightLED_A36482_Editable
    {
      get => this.radErgoWideStealthDisableLightLED_A36482.Editable;
      set => this.radErgoWideStealthDisableLightLED_A36482.Editable = value;
    }

    /// <summary>
    /// Label text comes from the field's UIName, which Init set from the resource.
    /// </summary>
    internal string RadErgoWideStealthDisableLightLED_A36482_UILabel
    {
      get => this.radErgoWideStealthDisableLightLED_A36482.UIName;
    }

    /// <summary>
    /// Static and dynamic hidden states are two separate field flags, each forwarded on its own.
    /// </summary>
    internal bool RadErgoWideStealthDisableLightLED_A36482_HiddenStatic
    {
      get => this.radErgoWideStealthDisableLightLED_A36482.HiddenStatic;
      set => this.radErgoWideStealthDisableLightLED_A36482.HiddenStatic = value;
    }

    internal bool RadErgoWideStealthDisableLightLED_A36482_HiddenDynamic
    {
      get => this.radErgoWideStealthDisableLightLED_A36482.HiddenDynamic;
      set => this.radErgoWideStealthDisableLightLED_A36482.HiddenDynamic = value;
    }

    /// <summary>
    /// True when this field alone differs; compare the section-wide HasDiffs above.
    /// </summary>
    public bool RadErgoWideStealthDisableLightLED_A36482_HasDiffs
    {
      get => this.radErgoWideStealthDisableLightLED_A36482._HasDiffs;
    }

    /// <summary>
    /// The tones field's wrappers mirror the lights/LED set above member for member.
    /// </summary>
    public bool RadErgoWideStealthDisableTones_A36487Value
    {
      get => this.radErgoWideStealthDisableTones_A36487.Value;
      set => this.radErgoWideStealthDisableTones_A36487.Value = value;
    }

    public AcpField<bool> RadErgoWideStealthDisableTones_A36487
    {
      get => this.radErgoWideStealthDisableTones_A36487;
    }

    public bool RadErgoWideStealthDisableTones_A36487_UIValue
    {
      get => this.radErgoWideStealthDisableTones_A36487.Value;
      set => this.radErgoWideStealthDisableTones_A36487.Value = value;
    }

    public bool RadErgoWideStealthDisableTones_A36487_Applicable
    {
      get => this.radErgoWideStealthDisableTones_A36487.Applicable;
      set => this.radErgoWideStealthDisableTones_A36487.Applicable = value;
    }

    public bool RadErgoWideStealthDisableTones_A36487_Valid
    {
      get => this.radErgoWideStealthDisableTones_A36487.Valid;
      set => this.radErgoWideStealthDisableTones_A36487.Valid = value;
    }

    public bool RadErgoWideStealthDisableTones_A36487_Visible
    {
      get => this.radErgoWideStealthDisableTones_A36487.Visible;
      set => this.radErgoWideStealthDisableTones_A36487.Visible = value;
    }

    public bool RadErgoWideStealthDisableTones_A36487_Editable
    {
      get => this.radErgoWideStealthDisableTones_A36487.Editable;
      set => this.radErgoWideStealthDisableTones_A36487.Editable = value;
    }

    internal string RadErgoWideStealthDisableTones_A36487_UILabel
    {
      get => this.radErgoWideStealthDisableTones_A36487.UIName;
    }

    internal bool RadErgoWideStealthDisableTones_A36487_HiddenStatic
    {
      get => this.radErgoWideStealthDisableTones_A36487.HiddenStatic;
      set => this.radErgoWideStealthDisableTones_A36487.HiddenStatic = value;
    }

    internal bool RadErgoWideStealthDisableTones_A36487_HiddenDynamic
    {
      get => this.radErgoWideStealthDisableTones_A36487.HiddenDynamic;
      set => this.radErgoWideStealthDisableTones_A36487.HiddenDynamic = value;
    }

    public bool RadErgoWideStealthDisableTones_A36487_HasDiffs
    {
      get => this.radErgoWideStealthDisableTones_A36487._HasDiffs;
    }

    /// <summary>
    /// The save stealth field follows the same pattern, but SetConstraints attaches no editability
    /// constraint to it.
    /// </summary>
    public bool RadErgoWideStealthSaveStealthMode_A36491Value
    {
      get => this.radErgoWideStealthSaveStealthMode_A36491.Value;
      set => this.radErgoWideStealthSaveStealthMode_A36491.Value = value;
    }

    public AcpField<bool> RadErgoWideStealthSaveStealthMode_A36491
    {
      get => this.radErgoWideStealthSaveStealthMode_A36491;
    }

    public bool RadErgoWideStealthSaveStealthMode_A36491_UIValue
    {
      get => this.radErgoWideStealthSaveStealthMode_A36491.Value;
      set => this.radErgoWideStealthSaveStealthMode_A36491.Value = value;
    }

    public bool RadErgoWideStealthSaveStealthMode_A36491_Applicable
    {
      get => this.radErgoWideStealthSaveStealthMode_A36491.Applicable;
      set => this.radErgoWideStealthSaveStealthMode_A36491.Applicable = value;
    }

    public bool RadErgoWideStealthSaveStealthMode_A36491_Valid
    {
      get => this.radErgoWideStealthSaveStealthMode_A36491.Valid;
      set => this.radErgoWideStealthSaveStealthMode_A36491.Valid = value;
    }

    public bool RadErgoWideStealthSaveStealthMode_A36491_Visible
    {
      get => this.radErgoWideStealthSaveStealthMode_A36491.Visible;
      set => this.radErgoWideStealthSaveStealthMode_A36491.Visible = value;
    }

    public bool RadErgoWideStealthSaveStealthMode_A36491_Editable
    {
      get => this.radErgoWideStealthSaveStealthMode_A36491.Editable;
      set => this.radErgoWideStealthSaveStealthMode_A36491.Editable = value;
    }

    internal string RadErgoWideStealthSaveStealthMode_A36491_UILabel
    {
      get => this.radErgoWideStealthSaveStealthMode_A36491.UIName;
    }

    internal bool RadErgoWideStealthSaveStealthMode_A36491_HiddenStatic
    {
      get => this.radErgoWideStealthSaveStealthMode_A36491.HiddenStatic;
      set => this.radErgoWideStealthSaveStealthMode_A36491.HiddenStatic = value;
    }

    internal bool RadErgoWideStealthSaveStealthMode_A36491_HiddenDynamic
    {
      get => this.radErgoWideStealthSaveStealthMode_A36491.HiddenDynamic;
      set => this.radErgoWideStealthSaveStealthMode_A36491.HiddenDynamic = value;
    }

    public bool RadErgoWideStealthSaveStealthMode_A36491_HasDiffs
    {
      get => this.radErgoWideStealthSaveStealthMode_A36491._HasDiffs;
    }

    /// <summary>
    /// Returns null when the parent recordset or its container document is missing; otherwise the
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
