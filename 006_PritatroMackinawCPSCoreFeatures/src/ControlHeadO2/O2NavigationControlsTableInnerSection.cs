/*
 * Defines a serializable feature section with two configurable fields for an O2 up/down navigation
 * button: a string name field and a sparse list-of-values selection field. Init creates both
 * fields and sets the section's identity. The overload that takes producer names recreates only
 * the listed fields, and only during a drop operation. Properties pass each field's value and
 * state flags straight through to the field objects. SetConstraints attaches rules from
 * ControlHeadO2Constraints, and SetupDependencies links the list field to a dual-radio selection
 * reached through feature 2045.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using CommonResources;
using SeldeTro;
using AcpBusinessLayer;
using System.Windows;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2
{
  [Serializable()]
  public class O2NavigationControlsTableInnerSection : FeatureSection
  {
    #region Instance Variables

    /// <summary>
    /// Created in Init under the key "O2UpDownButtonName_A41277" with DataTransferOrder -1.
    /// SetConstraints makes it always non-editable.
    /// </summary>
    private AcpField<string> o2UpDownButtonName_A41277;
    /// <summary>
    /// Sparse list field whose converter maps between the index table and the id table from LOVs.
    /// It has DataTransferOrder 18.
    /// </summary>
    private AcpListField radErgoControlO2UpDownButton_A41278;

    #endregion

    #region Constructors

    public O2NavigationControlsTableInnerSection(FeatureNode parent)
      : base(parent)
    {
      // Init runs here so the fields exist before any property or constraint call dereferences
      // them.
      Init();
    }

    /// <summary>
    /// Deserialization constructor. It does not call Init, so nothing in this class creates the two
    /// fields on this path.
    /// </summary>
    protected O2NavigationControlsTableInnerSection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }

    #endregion

    #region Public Methods

    public override void Init()
    {


      // The key string passed here must match the name tested in Init(List<String>) exactly, or a
      // drop operation will not recreate the field.
      o2UpDownButtonName_A41277 = new AcpStringField(AcgResources.ID_UPBUTTON, this, "O2UpDownButtonName_A41277", AcgResources.ID_NAME, 100);
      o2UpDownButtonName_A41277.DifferentiatedUserView = DifferentiatedUserViewType.None;
      o2UpDownButtonName_A41277.DataTransferOrder = -1;
      // The converter receives the index and id tables from LOVs, and the display strings go in as
      // the last argument.
      radErgoControlO2UpDownButton_A41278 = new AcpSparseLOVField(143, new global::ConstraintHelper.SparseConverter(LOVs.indexRadErgoControlO2UpDownButton_A41278LovStrs, LOVs.idRadErgoControlO2UpDownButton_A41278LovStrs), this, "RadErgoControlO2UpDownButton_A41278", AcgResources.ID_FEATURE, LOVs.RadErgoControlO2UpDownButton_A41278LovStrs);
      radErgoControlO2UpDownButton_A41278.DifferentiatedUserView = DifferentiatedUserViewType.None;
      radErgoControlO2UpDownButton_A41278.DataTransferOrder = 18;


      // These four identity assignments are repeated in the other Init overload, so a change to
      // one must be copied to the other.
      FeatureSectionName = "Navigation Controls";
      Id = 10725;
      UIName = AcgResources.ID_NAVIGATIONCONTROLS;
      DataTransferOrder = 1;
    }

    /// <summary>
    /// Recreates a field only when AppInfoManager.DropOperation is true, the list is non-null and
    /// the list holds that field's key. For example, a list holding only
    /// "RadErgoControlO2UpDownButton_A41278" rebuilds the list field and leaves the name field as
    /// it was. The section identity below is set in every case, including a null list.
    /// </summary>
    public override void Init(List<String> producerFields)
    {
      if (AppInfoManager.DropOperation && producerFields != null)
      {
        if (producerFields.Contains("O2UpDownButtonName_A41277"))
        {
          o2UpDownButtonName_A41277 = new AcpStringField(AcgResources.ID_UPBUTTON, this, "O2UpDownButtonName_A41277", AcgResources.ID_NAME, 100);
          o2UpDownButtonName_A41277.DifferentiatedUserView = DifferentiatedUserViewType.None;
          o2UpDownButtonName_A41277.DataTransferOrder = -1;
        }
        if (producerFields.Contains("RadErgoControlO2UpDownButton_A41278"))
        {
          radErgoControlO2UpDownButton_A41278 = new AcpSparseLOVField(143, new global::ConstraintHelper.SparseConverter(LOVs.indexRadErgoControlO2UpDownButton_A41278LovStrs, LOVs.idRadErgoControlO2UpDownButton_A41278LovStrs), this, "RadErgoControlO2UpDownButton_A41278", AcgResources.ID_FEATURE, LOVs.RadErgoControlO2UpDownButton_A41278LovStrs);
          radErgoControlO2UpDownButton_A41278.DifferentiatedUserView = DifferentiatedUserViewType.None;
          radErgoControlO2UpDownButton_A41278.DataTransferOrder = 18;
        }
      }

      FeatureSectionName = "Navigation Controls";
      Id = 10725;
      UIName = AcgResources.ID_NAVIGATIONCONTROLS;
      DataTransferOrder = 1;
    }

    /// <summary>
    /// This section keeps no references to other features, so both reference hooks are empty
    /// overrides.
    /// </summary>
    public override void PopulateReferences()
    {
    }

    public override void DropReferences()
    {
    }

    #endregion

    #region Properties

    /// <summary>
    /// Exposes the base class's _HasDiffs flag for this section.
    /// </summary>
    public bool HasDiffs
    {
      get { return this._HasDiffs; }
    }

    #region O2UpDownButtonName_A41277

    public string O2UpDownButtonName_A41277Value
    {
      get { return o2UpDownButtonName_A41277.Value; }
      set { o2UpDownButtonName_A41277.Value = value; }
    }

    public AcpField<string> O2UpDownButtonName_A41277
    {
      get { return o2UpDownButtonName_A41277; }
    }

    /// <summary>
    /// For this string field, the UI value and the stored value are the same Value property, so
    /// both accessors read and write identical data.
    /// </summary>
    public string O2UpDownButtonName_A41277_UIValue
    {
      get { return o2UpDownButtonName_A41277.Value; }
      set { o2UpDownButtonName_A41277.Value = value; }
    }

    public bool O2UpDownButtonName_A41277_Applicable
    {
      get { return o2UpDownButtonName_A41277.Applicable; }
      set { o2UpDownButtonName_A41277.Applicable = value; }
    }

    public bool O2UpDownButtonName_A41277_Valid
    {
      get { return o2UpDownButtonName_A41277.Valid; }
      set { o2UpDownButtonName_A41277.Valid = value; }
    }

    public bool O2UpDownButtonName_A41277_Visible
    {
      get { return o2UpDownButtonName_A41277.Visible; }
      set { o2UpDownButtonName_A41277.Visible = value; }
    }

    public bool O2UpDownButtonName_A41277_Editable
    {
      get { return o2UpDownButtonName_A41277.Editable; }
      set { o2UpDownButtonName_A41277.Editable = value; }
    }

    /// <summary>
    /// Read-only label taken from the field's UIName.
    /// </summary>
    internal string O2UpDownButtonName_A41277_UILabel
    {
      get { return o2UpDownButtonName_A41277.UIName; }
    }

    internal bool O2UpDownButtonName_A41277_HiddenStatic
    {
      get { return o2UpDownButtonName_A41277.HiddenStatic; }
      set { o2UpDownButtonName_A41277.HiddenStatic = value; }
    }

    internal bool O2UpDownButtonName_A41277_HiddenDynamic
    {
      get { return o2UpDownButtonName_A41277.HiddenDynamic; }
      set { o2UpDownButtonName_A41277.HiddenDynamic = value; }
    }

    /// <summary>
    /// Per-field diff flag, read from the field's own _HasDiffs.
    /// </summary>
    public bool O2UpDownButtonName_A41277_HasDiffs
    {
      get { return o2UpDownButtonName_A41277._HasDiffs; }
    }

    #endregion

    #region RadErgoControlO2UpDownButton_A41278

    /// <summary>
    /// Integer value held by the list field.
    /// </summary>
    public int RadErgoControlO2UpDownButton_A41278Value
    {
      get { return radErgoControlO2UpDownButton_A41278.Value; }
      set { radErgoControlO2UpDownButton_A41278.Value = value;}
    }

    /// <summary>
    /// The field's own UIValue, which is kept separate from the integer Value above.
    /// </summary>
    public string RadErgoControlO2UpDownButton_A41278_UIValue
    {
      get { return radErgoControlO2UpDownButton_A41278.UIValue; }
      set { radErgoControlO2UpDownButton_A41278.UIValue = value;}
    }

    public AcpListField RadErgoControlO2UpDownButton_A41278
    {
      get { return radErgoControlO2UpDownButton_A41278; }
    }

    public bool RadErgoControlO2UpDownButton_A41278_Applicable
    {
      get { return radErgoControlO2UpDownButton_A41278.Applicable; }
      set { radErgoControlO2UpDownButton_A41278.Applicable = value;}
    }

    public bool RadErgoControlO2UpDownButton_A41278_Valid
    {
      get { return radErgoControlO2UpDownButton_A41278.Valid; }
      set { radErgoControlO2UpDownButton_A41278.Valid = value;}
    }

    public bool RadErgoControlO2UpDownButton_A41278_Visible
    {
      get { return radErgoControlO2UpDownButton_A41278.Visible; }
      set { radErgoControlO2UpDownButton_A41278.Visible = value;}
    }

    public bool RadErgoControlO2UpDownButton_A41278_Editable
    {
      get { return radErgoControlO2UpDownButton_A41278.Editable; }
      set { radErgoControlO2UpDownButton_A41278.Editable = value;}
    }

    internal string RadErgoControlO2UpDownButton_A41278_UILabel
    {
      get { return radErgoControlO2UpDownButton_A41278.UIName; }
    }

    internal bool RadErgoControlO2UpDownButton_A41278_HiddenStatic
    {
      get { return radErgoControlO2UpDownButton_A41278.HiddenStatic; }
      set { radErgoControlO2UpDownButton_A41278.HiddenStatic = value;}
    }

    internal bool RadErgoControlO2UpDownButton_A41278_HiddenDynamic
    {
      get { return radErgoControlO2UpDownButton_A41278.HiddenDynamic; }
      set { radErgoControlO2UpDownButton_A41278.HiddenDynamic = value;}
    }

    public bool RadErgoControlO2UpDownButton_A41278_HasDiffs
    {
      get { return radErgoControlO2UpDownButton_A41278._HasDiffs; }
    }

    #endregion

    #region Pulling/Dropping Features

    /// <summary>
    /// Looks the feature up again on every access and takes element 0 of the result. The as-cast
    /// yields null if that element is not a RadioWide.
    /// </summary>
    public RadioWide.RadioWide RefRadioWide
    {
      get
      {
        return FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide;
      }
    }

    #endregion Pulling/Dropping Features

    #endregion

    #region Constraints

    /// <summary>
    /// Returns null when the parent recordset or its container document is missing. Otherwise it
    /// delegates to the container document's lookup by id.
    /// </summary>
    private IAcpRecordset GetFeature(int id)
    {
      IAcpRecordset result = null;
      if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
      {
        result = this.ParentRecset.ContainerDoc.GetFeature(id);
      }
      return result;
    }
    #endregion

    #region Coo

    public override void SetConstraints()
    {
      o2UpDownButtonName_A41277.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
      // The list field's applicability follows the standalone-radio-system rule. Its editability
      // and computed value come from the two rules on the following lines.
      radErgoControlO2UpDownButton_A41278.IsApplicable = ControlHeadO2Constraints.ConStandaloneRadioSystemEnableApp;
      radErgoControlO2UpDownButton_A41278.IsEditable = ControlHeadO2Constraints.conDownButtonApplicable;
      radErgoControlO2UpDownButton_A41278.ValueSetter = ControlHeadO2Constraints.ConSyncUpDownBtnFeature;
    } //end SetConstraints()

    public override void SetupDependencies()
    {
      // Registers the list field as a dependent of the dual-radio selection field, so that field's
      // changes can reach it. The chain is dereferenced without null checks, so feature 2045 must
      // resolve to a RadioWide with DualRadio set before this is called.
      this.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(radErgoControlO2UpDownButton_A41278);
    } // end SetupDependencies()

    #endregion

  } //end class O2NavigationControlsTableInnerSection
}
