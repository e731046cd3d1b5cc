/*
 * Holds two admin-only factory-override fields: a list field chosen from a fixed set of value
 * strings, and a frequency field with default 161202500. Init builds both fields and gives the
 * section its name, Id and UI label, while Init(List<string>) rebuilds only the fields named by a
 * producer during a drop operation. After the fields exist, SetConstraints attaches applicability
 * and validity rules from FactoryOverridesConstraints, and SetupDependencies registers the fields
 * as dependents of a field on the parent FactoryOverrides feature and of a RadioInformation field.
 * The remaining properties forward reads and writes straight to the two field objects.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows.Controls; 
using AcpBusinessLayer;
using SeldeTro;
using AcpUI;
using Infragistics;
using Infragistics.Windows.DataPresenter;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.FactoryOverrides
{
  #region FactoryOverrides Record

  #region TxSynthesizerReferenceDividerList Section

  /// <summary>
  /// TxSynthesizerReferenceDividerListInnerSection class.
  /// </summary>
  [Serializable]
  public class TxSynthesizerReferenceDividerListInnerSection : FeatureSection
  {
    #region Constructor

    /// <summary>
    /// Constructor for FactoryOverrides feature section
    /// </summary>
    /// <param name="parent">FactoryOverrides feature</param>
    public TxSynthesizerReferenceDividerListInnerSection(FeatureNode parent)
      : base(parent)
    {
      // Init runs here so that both fields and the section identity exist as soon as the section
      // is built; the deserialization constructor below does not call it.
      Init();
    }
    #endregion

    #region Constructor - Deserial
    /// <summary>
    /// Constructor - Deserial for FactoryOverrides
    /// </summary>
    /// <param name="info">SerializationInfo</param>
    /// <param name="context">StreamingContext</param>
    protected TxSynthesizerReferenceDividerListInnerSection(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
    #endregion


    #region Init Method
    /// <summary>
    /// Init Method for TxSynthesizerReferenceDividerListInnerSection.
    /// </summary>
    public override void Init()
    {
      #region FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924 Attributes

      // Starts the list field at 0, takes its choices from the LOVs string table and shows it only
      // in the Admin view.
      this.fctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924 =
      new AcpListField(0, this, "FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924", AcgResources.ID_TXREFDIVMHZ,
                      LOVs.FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924LovStrs);
      this.FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
      // The section's two fields use distinct transfer-order slots, 7 here and 11 for the
      // frequency field, while the section itself uses 1.
      this.FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924.DataTransferOrder = 7;
      #endregion

      #region FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534 Attributes

      // The range is 0 to int.MaxValue with step 1, so the range accepts any non-negative int.
      // Narrower checking comes from the IsValid rule that SetConstraints attaches.
      this.fctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534 =
      new AcpFrequencyField(161202500, this, "FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534", AcgResources.ID_TXFREQMHZ,
                      0, int.MaxValue, 1);
      this.FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
      this.FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534.DataTransferOrder = 11;
      #endregion

      // Init(List<string>) sets these same four identity values, so a change here must be copied
      // there to keep both paths giving the section the same identity.
      FeatureSectionName = "Tx Synthesizer Reference Divider List";
      Id = 10009;
      UIName = AcgResources.ID_TXSYNTHESIZERREFERENCEDIVIDERLIST;
      this.DataTransferOrder = 1;
    }


    /// <summary>
    /// Rebuilds a field only when AppInfoManager.DropOperation is true, the list is not null and
    /// the list names that field. For example, a list holding only the frequency field's name
    /// replaces only the frequency field, and the list field keeps its current instance. When there
    /// is no drop operation or the list is null, neither field is touched, but the identity values
    /// below are still set.
    /// </summary>
    public override void Init(List<string> producerFields)
    {
      if (AppInfoManager.DropOperation && producerFields != null)
      {
        // List<string>.Contains compares strings exactly, with case counting, so these names must
        // match the field-name strings passed to the constructors character for character.
        if (producerFields.Contains("FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924"))
        {
          #region FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924 Attributes

          this.fctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924 =
          new AcpListField(0, this, "FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924", AcgResources.ID_TXREFDIVMHZ,
                          LOVs.FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924LovStrs);
          this.FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
          this.FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924.DataTransferOrder = 7;
          #endregion

        }

        if (producerFields.Contains("FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534"))
        {
          #region FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534 Attributes

          // Unlike Init(), this call passes no min, max or step arguments, so the rebuilt field
          // takes whatever range AcpFrequencyField sets by default instead of 0 to int.MaxValue
          // with step 1.
          this.fctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534 =
          new AcpFrequencyField(161202500, this, "FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534", AcgResources.ID_TXFREQMHZ);
          this.FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
          this.FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534.DataTransferOrder = 11;
          #endregion

        }

      }
      // These assignments sit outside the drop branch, so they run on every call.
      FeatureSectionName = "Tx Synthesizer Reference Divider List";
      Id = 10009;
      UIName = AcgResources.ID_TXSYNTHESIZERREFERENCEDIVIDERLIST;
      this.DataTransferOrder = 1;
    }

    /// <summary>
    /// The section keeps no references of its own to fill, so both reference hooks are left empty.
    /// </summary>
    public override void PopulateReferences()
    {
    }

    public override void DropReferences()
    {
    }

    /// <summary>
    /// Both fields become applicable under the same ConFactoryOverridesEnableIsChecked rule, and
    /// only the frequency field also gets a validity rule. The fields must already be assigned by
    /// Init, or these lines throw NullReferenceException.
    /// </summary>
    public override void SetConstraints()
    {
      this.FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924.IsApplicable = FactoryOverridesConstraints.ConFactoryOverridesEnableIsChecked;

      this.FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534.IsApplicable = FactoryOverridesConstraints.ConFactoryOverridesEnableIsChecked;
      this.FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534.IsValid = FactoryOverridesConstraints.conFacOvrrdTxFreqMHzIsValid;
    }

    public override void SetupDependencies()
    {
      // Walks up three levels, from recordset to section to feature, and casts with "as". If that
      // parent is not a FactoryOverrides, parentFeature is null and the next line throws
      // NullReferenceException.
      FactoryOverrides parentFeature = (this.ParentRecset.ParentSection.Parent as FactoryOverrides);
      // Registers each field as a dependent object of RadWideAdvancedFactoryOverrides_A8004 in the
      // parent feature's General section.
      parentFeature.General.RadWideAdvancedFactoryOverrides_A8004.AddDependentObject(FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924);

      parentFeature.General.RadWideAdvancedFactoryOverrides_A8004.AddDependentObject(FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534);

      // Only the frequency field is also registered with the open-frequency field of the
      // RadioInformation feature, which RefRadioInformation looks up on each access.
      RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.AddDependentObject(FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534);
    }
    #endregion

    #region Properties
    /// <summary>
    /// Returns the _HasDiffs flag inherited from the base section. The per-field HasDiffs
    /// properties below read the flags kept on each field instead.
    /// </summary>
    public bool HasDiffs
    {
      get
      {
        return this._HasDiffs;
      }
    }

    #region FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924

    /// <summary>
    /// This property and the ones after it forward to the backing field with no null check, so they
    /// throw if used before an Init overload has assigned that field.
    /// </summary>
    public int FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924Value
    {
      get
      {
        return this.fctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924.Value;
      }

      set
      {
        this.fctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924.Value = value;
      }
    }
    /// <summary>
    /// UIValue is the string form of the same field as Value, so a write through either one changes
    /// the single underlying field.
    /// </summary>
    public string FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924_UIValue
    {
      get
      {
        return this.fctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924.UIValue;
      }

      set
      {
        this.fctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924.UIValue = value;
      }
    }
    /// <summary>
    /// Either Init overload may assign this field, and Init(List&lt;string&gt;) replaces the object
    /// outright, so an earlier instance is dropped.
    /// </summary>
    private AcpListField fctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924;
    public AcpListField FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924
    {
      get
      {
        return this.fctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924;
      }
    }
    public bool FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924_Applicable
    {
      get { return this.FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924.Applicable; }
      set { this.FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924.Applicable = value; }
    }
    public bool FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924_Valid
    {
      get { return this.FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924.Valid; }
      set { this.FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924.Valid = value; }
    }
    public bool FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924_Visible
    {
      get { return this.FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924.Visible; }
      set { this.FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924.Visible = value; }
    }
    public bool FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924_Editable
    {
      get { return this.FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924.Editable; }
      set { this.FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924.Editable = value; }
    }
    /// <summary>
    /// Read-only, because the label comes from the field's UIName, which the constructor set from
    /// the resource ID.
    /// </summary>
    internal string FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924_UILabel
    {
      get { return this.FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924.UIName; }
    }
    internal bool FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924_HiddenStatic
    {
      get { return this.FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924.HiddenStatic; }
      set { this.FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924.HiddenStatic = value; }
    }
    internal bool FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924_HiddenDynamic
    {
      get { return this.FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924.HiddenDynamic; }
      set { this.FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924.HiddenDynamic = value; }
    }
    /// <summary>
    /// Reads the diff flag stored on this field, separate from the section-level HasDiffs.
    /// </summary>
    public bool FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924_HasDiffs
    {
      get
      {
        return this.FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924._HasDiffs;
      }
    }
    #endregion

    #region FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534

    /// <summary>
    /// An int, like the 161202500 default and the int bounds passed to the constructor in Init().
    /// </summary>
    public int FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534Value
    {
      get
      {
        return this.fctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534.Value;
      }

      set
      {
        this.fctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534.Value = value;
      }
    }
    public string FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534_UIValue
    {
      get
      {
        return this.fctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534.UIValue;
      }

      set
      {
        this.fctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534.UIValue = value;
      }
    }
    private AcpFrequencyField fctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534;
    public AcpFrequencyField FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534
    {
      get
      {
        return this.fctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534;
      }
    }
    /// <summary>
    /// Min, Max and Step forward to the field, so a value set here changes the field's range at
    /// once. After Init() they hold 0, int.MaxValue and 1.
    /// </summary>
    internal int FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534Min
    {
      get { return this.FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534.Min; }
      set { this.FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534.Min = value; }
    }
    internal int FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534Max
    {
      get { return this.FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534.Max; }
      set { this.FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534.Max = value; }
    }
    internal int FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534Step
    {
      get { return this.FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534.StepSize; }
      set { this.FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534.StepSize = value; }
    }
    public bool FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534_Applicable
    {
      get { return this.FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534.Applicable; }
      set { this.FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534.Applicable = value; }
    }
    public bool FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534_Valid
    {
      get { return this.FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534.Valid; }
      set { this.FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534.Valid = value; }
    }
    public bool FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534_Visible
    {
      get { return this.FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534.Visible; }
      set { this.FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534.Visible = value; }
    }
    public bool FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534_Editable
    {
      get { return this.FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534.Editable; }
      set { this.FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534.Editable = value; }
    }
    internal string FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534_UILabel
    {
      get { return this.FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534.UIName; }
    }
    internal bool FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534_HiddenStatic
    {
      get { return this.FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534.HiddenStatic; }
      set { this.FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534.HiddenStatic = value; }
    }
    internal bool FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534_HiddenDynamic
    {
      get { return this.FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534.HiddenDynamic; }
      set { this.FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534.HiddenDynamic = value; }
    }
    public bool FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534_HasDiffs
    {
      get
      {
        return this.FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534._HasDiffs;
      }
    }
    #endregion

    /// <summary>
    /// Looks up feature 2049 through FeatureManager on every access, takes element 0 and casts with
    /// "as", so the result is null if that element is not a RadioInformation.
    /// </summary>
    public RadioInformation.RadioInformation RefRadioInformation
    {
      get
      {
        return FeatureManager.GetFeature(2049)[0] as RadioInformation.RadioInformation;
      }
    }

    /// <summary>
    /// Returns null when ParentRecset or its ContainerDoc is null, and otherwise passes the id to
    /// the container document's GetFeature. Unlike RefRadioInformation, it searches the section's
    /// own document rather than FeatureManager.
    /// </summary>
    private IAcpRecordset GetFeature(int id)
    {
      IAcpRecordset feature = null;

      if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
      {
        feature = this.ParentRecset.ContainerDoc.GetFeature(id);
      }

      return feature;
    }
    #endregion
  }
  #endregion

  #endregion
}
