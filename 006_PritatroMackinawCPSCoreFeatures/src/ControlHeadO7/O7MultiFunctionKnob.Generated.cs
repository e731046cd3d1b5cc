/*
 * Defines the section that holds the knob press behavior choice and owns the embedded recordset of
 * assignment control records. The section's id is 10718 and its transfer order is 5. The
 * constructor creates and links the inner recordset before Init builds the press field.
 * SetConstraints gives that field a value setter from ControlHeadO7Constraints. SetupDependencies
 * registers the field as a dependent of one field in the O2 control head and one in the RadioWide
 * labtool, both reached through properties that query FeatureManager on every access.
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
  // O7remdPlatformSpec Multi-Function Knob feature needed for embedded recset
  [Serializable]
  public class O7MultiFunctionKnob : FeatureSection,
    IAcpFeatureSection
  {
    /// <summary>
    /// Press behavior choice, a sparse list field placed in the ShepherdDeveloper differentiated
    /// view rather than None.
    /// </summary>
    private AcpListField radErgoControlO7MFKButtonPress_A42218;

    #region Constructors

    /// <summary>
    /// Order matters here: the inner recordset is created, published as EmbeddedRecset and given
    /// this section as its parent, and only then does Init build the press field.
    /// </summary>
    public O7MultiFunctionKnob(FeatureNode parent)
        : base(parent)
    {
        innerRecset = new O7MFKAssignmentControlInnerRecset();
        EmbeddedRecset = innerRecset as IAcpRecordset;
        // Back-link so that the inner recordset knows which section owns it.
        innerRecset.ParentSection = this as IAcpFeatureSection;
        Init();
    }

    /// <summary>
    /// Only the base constructor runs here: no inner recordset is created and Init is not called,
    /// so innerRecset keeps its initializer value of null from this class.
    /// </summary>
    protected O7MultiFunctionKnob(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
    }

    #endregion

    #region Standalone Implementation

    public override void Init()
    {
      // The name string passed here must match the one tested in Init(producerFields), or a drop
      // operation will not rebuild this field.
      radErgoControlO7MFKButtonPress_A42218 = new AcpSparseLOVField(215, new ConstraintHelper.SparseConverter(Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.LOVs.indexRadErgoControlO7MFKButtonPress_A42218LovStrs, Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.LOVs.idRadErgoControlO7MFKButtonPress_A42218LovStrs), this, "RadErgoControlO7MFKButtonPress_A42218", CommonResources.AcgResources.ID_MFKPRESSBEHAVIOR, Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.LOVs.RadErgoControlO7MFKButtonPress_A42218LovStrs);
      (radErgoControlO7MFKButtonPress_A42218 as AcpFieldBase).DifferentiatedUserView = global::SeldeTro.DifferentiatedUserViewType.ShepherdDeveloper;
      (radErgoControlO7MFKButtonPress_A42218 as AcpFieldBase).DataTransferOrder = 18;
      this.FeatureSectionName = "Multi-Function Knob";
      this.Id = 10718;
      this.UIName = CommonResources.AcgResources.ID_MULTIFUNCTIONKNOB;
      this.DataTransferOrder = 5;
    }

    /// <summary>
    /// During a drop operation with a non-null list, the press field is recreated only when its
    /// name is listed; otherwise the existing field object is kept. The identity values are set on
    /// every call and must match Init.
    /// </summary>
    public override void Init(List<string> producerFields)
    {
      if (AppInfoManager.DropOperation && producerFields != null)
      {
          if (producerFields.Contains("RadErgoControlO7MFKButtonPress_A42218"))
          {
            radErgoControlO7MFKButtonPress_A42218 = new AcpSparseLOVField(215, new ConstraintHelper.SparseConverter(Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.LOVs.indexRadErgoControlO7MFKButtonPress_A42218LovStrs, Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.LOVs.idRadErgoControlO7MFKButtonPress_A42218LovStrs), this, "RadErgoControlO7MFKButtonPress_A42218", CommonResources.AcgResources.ID_MFKPRESSBEHAVIOR, Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7.LOVs.RadErgoControlO7MFKButtonPress_A42218LovStrs);
            (radErgoControlO7MFKButtonPress_A42218 as AcpFieldBase).DifferentiatedUserView = global::SeldeTro.DifferentiatedUserViewType.ShepherdDeveloper;
            (radErgoControlO7MFKButtonPress_A42218 as AcpFieldBase).DataTransferOrder = 18;
          }

      }
      this.FeatureSectionName = "Multi-Function Knob";
      this.Id = 10718;
      this.UIName = CommonResources.AcgResources.ID_MULTIFUNCTIONKNOB;
      this.DataTransferOrder = 5;
    }
     
    public override void PopulateReferences()
    {
    }
    

    public override void DropReferences()
    {           
    }
    

    /// <summary>
    /// Needs the field built by Init; only a value setter is attached here, with no applicability
    /// or validity delegates.
    /// </summary>
    public override void SetConstraints()
    {
      (radErgoControlO7MFKButtonPress_A42218 as AcpFieldBase).ValueSetter = ControlHeadO7Constraints.ConMFKButtonBehaviorToShepherds;
    }
    

    /// <summary>
    /// Registers the press field as a dependent object of two fields owned by other features. Both
    /// lookups go through RefControlHeadO2 and RefRadioWide, so those features must already be
    /// registered with FeatureManager when this runs.
    /// </summary>
    public override void SetupDependencies()
    {
      (RefControlHeadO2.O2MultiFunctionKnob.RadErgoControlO2MFKButtonPress_A42217 as AcpFieldBase).AddDependentObject(radErgoControlO7MFKButtonPress_A42218 as IAcpField);
      (RefRadioWide.Labtool.RadWideLabtoolMFKEmergencyAccess_A42216 as AcpFieldBase).AddDependentObject(radErgoControlO7MFKButtonPress_A42218 as IAcpField);
    }
    
  #endregion Standalone Implementation
  
    #region Logical View Properties

    public bool HasDiffs
    {
      get { return this._HasDiffs; }
    }

      
    public int RadErgoControlO7MFKButtonPress_A42218Value
    {
      get { return radErgoControlO7MFKButtonPress_A42218.Value; }
      set { radErgoControlO7MFKButtonPress_A42218.Value = value;} //DNP
    }
    
    public string RadErgoControlO7MFKButtonPress_A42218_UIValue
    {
      get { return radErgoControlO7MFKButtonPress_A42218.UIValue; }
      set { radErgoControlO7MFKButtonPress_A42218.UIValue = value;} //DNP
    }
    
    public AcpListField RadErgoControlO7MFKButtonPress_A42218
    {
      get { return radErgoControlO7MFKButtonPress_A42218; }
    }
    public bool RadErgoControlO7MFKButtonPress_A42218_Applicable
    {
      get { return this.radErgoControlO7MFKButtonPress_A42218.Applicable; }
      set { this.radErgoControlO7MFKButtonPress_A42218.Applicable = value; }
    }
    public bool RadErgoControlO7MFKButtonPress_A42218_Valid
    {
      get { return this.radErgoControlO7MFKButtonPress_A42218.Valid; }
      set { this.radErgoControlO7MFKButtonPress_A42218.Valid = value; }
    }
    public bool RadErgoControlO7MFKButtonPress_A42218_Visible
    {
      get { return this.radErgoControlO7MFKButtonPress_A42218.Visible; }
      set { this.radErgoControlO7MFKButtonPress_A42218.Visible = value; }
    }
    public bool RadErgoControlO7MFKButtonPress_A42218_Editable
    {
      get { return this.radErgoControlO7MFKButtonPress_A42218.Editable; }
      set { this.radErgoControlO7MFKButtonPress_A42218.Editable = value; }
    }
    internal string RadErgoControlO7MFKButtonPress_A42218_UILabel
    {
      get { return this.radErgoControlO7MFKButtonPress_A42218.UIName; }
    }
    internal bool RadErgoControlO7MFKButtonPress_A42218_HiddenStatic
    {
      get {return this.radErgoControlO7MFKButtonPress_A42218.HiddenStatic; }
      set {this.radErgoControlO7MFKButtonPress_A42218.HiddenStatic = value;}
    }
    internal bool RadErgoControlO7MFKButtonPress_A42218_HiddenDynamic
    {
      get {return this.radErgoControlO7MFKButtonPress_A42218.HiddenDynamic; }
      set {this.radErgoControlO7MFKButtonPress_A42218.HiddenDynamic = value;}
    }
    public bool RadErgoControlO7MFKButtonPress_A42218_HasDiffs
    {
      get { return this.radErgoControlO7MFKButtonPress_A42218._HasDiffs; }
    }
      
    #endregion Logical View Properties
   

  #region Customizable Methods

    /// <summary>
    /// Assigned only by the public constructor; it is the same object exposed through
    /// EmbeddedRecset.
    /// </summary>
    private O7MFKAssignmentControlInnerRecset innerRecset = null;
    
    /// <summary>
    /// Looks up feature 4115 on every read and takes the first entry. The as cast yields null if
    /// that entry is not a ControlHeadO2, and the member access in SetupDependencies would then
    /// throw a NullReferenceException.
    /// </summary>
    public Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2.ControlHeadO2 RefControlHeadO2
    {
      get
      {
        return FeatureManager.GetFeature(4115)[0] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2.ControlHeadO2;
      }
    }

    /// <summary>
    /// Same lookup pattern as RefControlHeadO2, for feature 2045 cast to RadioWide.
    /// </summary>
    public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
    {
      get
      {
        return FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
      }
    }

    /// <summary>
    /// Null when there is no parent recordset or no container document; otherwise the container
    /// document resolves the id.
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
