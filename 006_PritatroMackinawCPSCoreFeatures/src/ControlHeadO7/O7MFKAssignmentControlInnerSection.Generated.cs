/*
 * Defines a record section that pairs a never-editable name field with a feature choice picked
 * from a sparse list of values. The section's id is 10724 and its transfer order is 1. Init builds
 * both fields and sets the section identity, while Init(producerFields) rebuilds only the listed
 * fields during a drop operation. SetConstraints then attaches delegates from
 * ControlHeadO7Constraints to the two fields, so the fields must exist before it runs. The logical
 * view properties forward straight to the two field objects, and GetFeature resolves another
 * feature by id through the parent recordset's container document.
 */
#pragma warning disable 114
using Common;
using System;
using System.Linq;
using AcpBusinessLayer;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7
{
  // O7 MFK CONTROL
  [Serializable]
  public class O7MFKAssignmentControlInnerSection : FeatureSection,
    IAcpFeatureSection
  {
    /// <summary>
    /// Name field, made never editable in SetConstraints; both its Value and _UIValue properties
    /// read and write the same string.
    /// </summary>
    private AcpField<string> o7MFKAssignmentControlName_A41294;
    /// <summary>
    /// Feature choice field, which stores an int index; its SparseConverter is built in Init from
    /// the index and id tables in LOVs.
    /// </summary>
    private AcpListField radErgoControlO7MFKFeatureAssignment_A41295;

    #region Constructors

    /// <summary>
    /// Calls Init, so a newly constructed section already has both fields plus its id, name and
    /// transfer order.
    /// </summary>
    public O7MFKAssignmentControlInnerSection(FeatureNode parent)
        : base(parent)
    {
        Init();
    }

    /// <summary>
    /// Only the base constructor runs on deserialization: Init is not called here, so the fields
    /// and identity are whatever the base restores.
    /// </summary>
    protected O7MFKAssignmentControlInnerSection(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
    }

    #endregion

    #region Standalone Implementation

    public override void Init()
    {
      // The third argument is the field's name, and Init(producerFields) matches on that same
      // text, so a rename must change both places or the rebuild path will skip this field.
      o7MFKAssignmentControlName_A41294 = new AcpStringField( CommonResources.AcgResources.ID_PRIMARYFUNCTION, this, "O7MFKAssignmentControlName_A41294", CommonResources.AcgResources.ID_NAME, 100);
      (o7MFKAssignmentControlName_A41294 as AcpFieldBase).DifferentiatedUserView = global::SeldeTro.DifferentiatedUserViewType.None;
      (o7MFKAssignmentControlName_A41294 as AcpFieldBase).DataTransferOrder = -1;
      // The index and id tables go into the SparseConverter, and the string table with the same
      // A41295 suffix is passed to the field itself; all three come from LOVs and are used
      // together.
      radErgoControlO7MFKFeatureAssignment_A41295 = new AcpSparseLOVField(23, new ConstraintHelper.SparseConverter(Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.LOVs.indexRadErgoControlO7MFKFeatureAssignment_A41295LovStrs, Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.LOVs.idRadErgoControlO7MFKFeatureAssignment_A41295LovStrs), this, "RadErgoControlO7MFKFeatureAssignment_A41295", CommonResources.AcgResources.ID_FEATURE, true, Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.LOVs.RadErgoControlO7MFKFeatureAssignment_A41295LovStrs);
      (radErgoControlO7MFKFeatureAssignment_A41295 as AcpFieldBase).DifferentiatedUserView = global::SeldeTro.DifferentiatedUserViewType.None;
      (radErgoControlO7MFKFeatureAssignment_A41295 as AcpFieldBase).DataTransferOrder = 18;
      (radErgoControlO7MFKFeatureAssignment_A41295 as AcpFieldBase).ValidateAcrossRecset = true;
      // Init(producerFields) repeats these four identity values exactly, so a change here needs
      // the same change there.
      this.FeatureSectionName = "MFK Rotary Control";
      this.Id = 10724;
      this.UIName = CommonResources.AcgResources.ID_MFKROTARYCONTROL;
      this.DataTransferOrder = 1;
    }

    /// <summary>
    /// When AppInfoManager.DropOperation is true and a list is given, each field whose name appears
    /// in producerFields is recreated with the same settings as in Init, and unlisted fields keep
    /// their existing objects. For example, a list holding only "O7MFKAssignmentControlName_A41294"
    /// replaces the name field and leaves the feature field untouched. With no drop operation or a
    /// null list, no field is created. The identity values are set in every case.
    /// </summary>
    public override void Init(List<string> producerFields)
    {
      if (AppInfoManager.DropOperation && producerFields != null)
      {
          if (producerFields.Contains("O7MFKAssignmentControlName_A41294"))
          {
            o7MFKAssignmentControlName_A41294 = new AcpStringField( CommonResources.AcgResources.ID_PRIMARYFUNCTION, this, "O7MFKAssignmentControlName_A41294", CommonResources.AcgResources.ID_NAME, 100);
            (o7MFKAssignmentControlName_A41294 as AcpFieldBase).DifferentiatedUserView = global::SeldeTro.DifferentiatedUserViewType.None;
            (o7MFKAssignmentControlName_A41294 as AcpFieldBase).DataTransferOrder = -1;
          }

          if (producerFields.Contains("RadErgoControlO7MFKFeatureAssignment_A41295"))
          {
            radErgoControlO7MFKFeatureAssignment_A41295 = new AcpSparseLOVField(23, new ConstraintHelper.SparseConverter(Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.LOVs.indexRadErgoControlO7MFKFeatureAssignment_A41295LovStrs, Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.LOVs.idRadErgoControlO7MFKFeatureAssignment_A41295LovStrs), this, "RadErgoControlO7MFKFeatureAssignment_A41295", CommonResources.AcgResources.ID_FEATURE, true, Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.LOVs.RadErgoControlO7MFKFeatureAssignment_A41295LovStrs);
            (radErgoControlO7MFKFeatureAssignment_A41295 as AcpFieldBase).DifferentiatedUserView = global::SeldeTro.DifferentiatedUserViewType.None;
            (radErgoControlO7MFKFeatureAssignment_A41295 as AcpFieldBase).DataTransferOrder = 18;
            (radErgoControlO7MFKFeatureAssignment_A41295 as AcpFieldBase).ValidateAcrossRecset = true;
          }

      }
      this.FeatureSectionName = "MFK Rotary Control";
      this.Id = 10724;
      this.UIName = CommonResources.AcgResources.ID_MFKROTARYCONTROL;
      this.DataTransferOrder = 1;
    }
     
    public override void PopulateReferences()
    {
    }
    

    public override void DropReferences()
    {           
    }
    

    /// <summary>
    /// Every line here dereferences the two fields, so this must run after they are built. The
    /// feature field gets its applicability, index validity and value setter delegates from
    /// ControlHeadO7Constraints, and ValidateAcrossRecset is set again to match Init.
    /// </summary>
    public override void SetConstraints()
    {
      (o7MFKAssignmentControlName_A41294 as AcpFieldBase).IsEditable = AcpConstraints.AcpAlwaysNonEditable;
      (radErgoControlO7MFKFeatureAssignment_A41295 as AcpFieldBase).ValidateAcrossRecset = true;
      (radErgoControlO7MFKFeatureAssignment_A41295 as AcpFieldBase).IsApplicable = ControlHeadO7Constraints.ConPrimaryFunctionIsNonBlankO7;
      radErgoControlO7MFKFeatureAssignment_A41295.IsIndexValid = ControlHeadO7Constraints.ConValidityMFKAssignControlO7;
      (radErgoControlO7MFKFeatureAssignment_A41295 as AcpFieldBase).ValueSetter = ControlHeadO7Constraints.ConSynSwitchMFKWithO7;
    }
    

    public override void SetupDependencies()
    {
    }
    
  #endregion Standalone Implementation
  
    #region Logical View Properties

    /// <summary>
    /// Reports the base class's section-level diff flag; the per-field flags are read separately
    /// through the _HasDiffs properties below.
    /// </summary>
    public bool HasDiffs
    {
      get { return this._HasDiffs; }
    }

      
    public string O7MFKAssignmentControlName_A41294Value
    {
      get { return o7MFKAssignmentControlName_A41294.Value; }
      set { o7MFKAssignmentControlName_A41294.Value = value;} //DNP
    }
    
    public AcpField<string> O7MFKAssignmentControlName_A41294
    {
      get { return o7MFKAssignmentControlName_A41294; }
    }
    
    /// <summary>
    /// For this text field the displayed value is the stored string itself, so this reads and
    /// writes Value, unlike the list field's separate UIValue.
    /// </summary>
    public string O7MFKAssignmentControlName_A41294_UIValue
    {
      get { return o7MFKAssignmentControlName_A41294.Value; }
      set { o7MFKAssignmentControlName_A41294.Value = value;} //DNP
    }
    /// <summary>
    /// These flag properties pass straight through to the field object, so setting one here changes
    /// the same object returned by O7MFKAssignmentControlName_A41294.
    /// </summary>
    public bool O7MFKAssignmentControlName_A41294_Applicable
    {
      get { return this.o7MFKAssignmentControlName_A41294.Applicable; }
      set { this.o7MFKAssignmentControlName_A41294.Applicable = value; }
    }
    public bool O7MFKAssignmentControlName_A41294_Valid
    {
      get { return this.o7MFKAssignmentControlName_A41294.Valid; }
      set { this.o7MFKAssignmentControlName_A41294.Valid = value; }
    }
    public bool O7MFKAssignmentControlName_A41294_Visible
    {
      get { return this.o7MFKAssignmentControlName_A41294.Visible; }
      set { this.o7MFKAssignmentControlName_A41294.Visible = value; }
    }
    public bool O7MFKAssignmentControlName_A41294_Editable
    {
      get { return this.o7MFKAssignmentControlName_A41294.Editable; }
      set { this.o7MFKAssignmentControlName_A41294.Editable = value; }
    }
    /// <summary>
    /// The label and the static and dynamic hidden flags are internal, so only this assembly can
    /// read the label or change the hidden state.
    /// </summary>
    internal string O7MFKAssignmentControlName_A41294_UILabel
    {
      get { return this.o7MFKAssignmentControlName_A41294.UIName; }
    }
    internal bool O7MFKAssignmentControlName_A41294_HiddenStatic
    {
      get {return this.o7MFKAssignmentControlName_A41294.HiddenStatic; }
      set {this.o7MFKAssignmentControlName_A41294.HiddenStatic = value;}
    }
    internal bool O7MFKAssignmentControlName_A41294_HiddenDynamic
    {
      get {return this.o7MFKAssignmentControlName_A41294.HiddenDynamic; }
      set {this.o7MFKAssignmentControlName_A41294.HiddenDynamic = value;}
    }
    public bool O7MFKAssignmentControlName_A41294_HasDiffs
    {
      get { return this.o7MFKAssignmentControlName_A41294._HasDiffs; }
    }
      
    /// <summary>
    /// The stored value is the int index the list field holds, not its display text.
    /// </summary>
    public int RadErgoControlO7MFKFeatureAssignment_A41295Value
    {
      get { return radErgoControlO7MFKFeatureAssignment_A41295.Value; }
      set { radErgoControlO7MFKFeatureAssignment_A41295.Value = value;} //DNP
    }
    
    /// <summary>
    /// Display text for the same choice; writing text here sets the field's UIValue rather than its
    /// int Value.
    /// </summary>
    public string RadErgoControlO7MFKFeatureAssignment_A41295_UIValue
    {
      get { return radErgoControlO7MFKFeatureAssignment_A41295.UIValue; }
      set { radErgoControlO7MFKFeatureAssignment_A41295.UIValue = value;} //DNP
    }
    
    public AcpListField RadErgoControlO7MFKFeatureAssignment_A41295
    {
      get { return radErgoControlO7MFKFeatureAssignment_A41295; }
    }
    public bool RadErgoControlO7MFKFeatureAssignment_A41295_Applicable
    {
      get { return this.radErgoControlO7MFKFeatureAssignment_A41295.Applicable; }
      set { this.radErgoControlO7MFKFeatureAssignment_A41295.Applicable = value; }
    }
    public bool RadErgoControlO7MFKFeatureAssignment_A41295_Valid
    {
      get { return this.radErgoControlO7MFKFeatureAssignment_A41295.Valid; }
      set { this.radErgoControlO7MFKFeatureAssignment_A41295.Valid = value; }
    }
    public bool RadErgoControlO7MFKFeatureAssignment_A41295_Visible
    {
      get { return this.radErgoControlO7MFKFeatureAssignment_A41295.Visible; }
      set { this.radErgoControlO7MFKFeatureAssignment_A41295.Visible = value; }
    }
    public bool RadErgoControlO7MFKFeatureAssignment_A41295_Editable
    {
      get { return this.radErgoControlO7MFKFeatureAssignment_A41295.Editable; }
      set { this.radErgoControlO7MFKFeatureAssignment_A41295.Editable = value; }
    }
    internal string RadErgoControlO7MFKFeatureAssignment_A41295_UILabel
    {
      get { return this.radErgoControlO7MFKFeatureAssignment_A41295.UIName; }
    }
    internal bool RadErgoControlO7MFKFeatureAssignment_A41295_HiddenStatic
    {
      get {return this.radErgoControlO7MFKFeatureAssignment_A41295.HiddenStatic; }
      set {this.radErgoControlO7MFKFeatureAssignment_A41295.HiddenStatic = value;}
    }
    internal bool RadErgoControlO7MFKFeatureAssignment_A41295_HiddenDynamic
    {
      get {return this.radErgoControlO7MFKFeatureAssignment_A41295.HiddenDynamic; }
      set {this.radErgoControlO7MFKFeatureAssignment_A41295.HiddenDynamic = value;}
    }
    public bool RadErgoControlO7MFKFeatureAssignment_A41295_HasDiffs
    {
      get { return this.radErgoControlO7MFKFeatureAssignment_A41295._HasDiffs; }
    }
      
    #endregion Logical View Properties
   

  #region Customizable Methods

    /// <summary>
    /// Returns null when the section has no parent recordset or that recordset has no container
    /// document, for example on a section not yet attached; otherwise the container document
    /// resolves the id, so callers must handle a null result.
    /// </summary>
    private SeldeTro.IAcpRecordset GetFeature(int id)
    {
      SeldeTro.IAcpRecordset feature = null;

      if ((this.ParentRecset != null) && (this.ParentRecset.ContainerDoc != null))
      {
        feature = this.ParentRecset.ContainerDoc.GetFeature(id);
      }

      return feature;
    }
    
	#endregion Customizable Methods

  }
}
#pragma warning restore 114
