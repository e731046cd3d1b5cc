/*
 * Defines one inner section of the factory overrides feature that holds two hidden-dynamic fields:
 * a transmit frequency field and a list field whose choices come from LOVs. Init builds both
 * fields with their defaults and sets the section identity. Init(producerFields) rebuilds only the
 * fields named in the list, and only during a drop operation. SetConstraints and SetupDependencies
 * dereference the fields, so one of the Init overloads must have created them first, and both link
 * the fields to factory-overrides settings. The remaining properties pass values and display flags
 * straight through to the two field objects.
 */
using CommonResources;
using SeldeTro;
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Pritatro.MackinawCPS.CoreFeatures;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.FactoryOverrides
{
    /// <summary>
    /// RxSSIClockRateTXModeInnerSection Section Dialog
    /// </summary>		
    [Serializable]
    public class RxSSIClockRateTXModeInnerSection : FeatureSection
    {	
		/// <summary>
		/// Transmit frequency field, created in Init with default 161202500, range 0 to
		/// int.MaxValue and step 1; every frequency accessor below reads or writes this object.
		/// </summary>
		AcpFrequencyField fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777;
		/// <summary>
		/// List field with default value 0; its allowed entries come from the LOVs member named
		/// after this field.
		/// </summary>
		AcpListField fctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780;
 
	       #region Constructors

		/// <summary>
		/// Runs Init right after base construction, so both fields exist before SetConstraints or
		/// SetupDependencies can dereference them.
		/// </summary>
		public RxSSIClockRateTXModeInnerSection(FeatureNode parent)
            : base(parent)
        {
			this.Init();
        }

		/// <summary>
		/// Deserialization path: the body adds nothing to the base restore and does not call Init,
		/// so no field objects are created here.
		/// </summary>
		protected RxSSIClockRateTXModeInnerSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { 

        }
	

        #endregion


	public override void Init()
    {
        // The trailing arguments 0, int.MaxValue and 1 give the field its minimum, maximum and
        // step; the other Init overload omits them.
        this.fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777 = new AcpFrequencyField(161202500, this, "FctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777", AcgResources.ID_TXFREQUENCYMHZ, 0, int.MaxValue, 1);
        // Both fields are marked HiddenDynamic and get a DataTransferOrder, 300 here and 303 for
        // the list field.
        this.fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777.DifferentiatedUserView = DifferentiatedUserViewType.HiddenDynamic;
        this.fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777.DataTransferOrder = 300;
        this.fctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780 = new AcpListField(0, this, "FctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780", AcgResources.ID_RXSSICLOCKRATEMHZ, LOVs.FctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780LovStrs);
        this.fctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780.DifferentiatedUserView = DifferentiatedUserViewType.HiddenDynamic;
        this.fctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780.DataTransferOrder = 303;


        // Same display name and UI resource as the outer RxSSIRateTXMode section, but Id
        // 0x00002A32 instead of 0x00002A31 and DataTransferOrder 1 instead of 8.
        FeatureSectionName = "Rx SSI Clock Rate List : Tx Mode";
   		Id = 0x00002A32;
		UIName = AcgResources.ID_RXSSICLOCKRATELISTTXMODE;  
		DataTransferOrder = 1;
    }
	/// <summary>
	/// Selective rebuild: a field is recreated only when AppInfoManager.DropOperation is true,
	/// producerFields is non-null and the list contains that field's exact name string; a field
	/// that is not named keeps whatever object it already had.
	/// </summary>
	public override void Init(List<string> producerFields)
    {
        if (AppInfoManager.DropOperation)
        {
            // A null list skips both rebuilds instead of throwing.
            if (producerFields != null)
            {
            // List<string>.Contains compares case-sensitively against the name string passed to
            // the field constructor, which starts with an upper-case F, unlike the C# field name.
            if (producerFields.Contains("FctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777"))
            {
                // Uses the shorter constructor, without the 0, int.MaxValue and 1 range arguments
                // that Init passes.
                this.fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777 = new AcpFrequencyField(161202500, this, "FctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777", AcgResources.ID_TXFREQUENCYMHZ);
                this.fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777.DifferentiatedUserView = DifferentiatedUserViewType.HiddenDynamic;
                this.fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777.DataTransferOrder = 300;
            }
            if (producerFields.Contains("FctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780"))
            {
                this.fctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780 = new AcpListField(0, this, "FctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780", AcgResources.ID_RXSSICLOCKRATEMHZ, LOVs.FctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780LovStrs);
                this.fctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780.DifferentiatedUserView = DifferentiatedUserViewType.HiddenDynamic;
                this.fctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780.DataTransferOrder = 303;
            }
            }
        }


        // These assignments run whatever DropOperation and producerFields are, so the section
        // always ends up with the same name, Id and order as after Init().
        FeatureSectionName = "Rx SSI Clock Rate List : Tx Mode";
   		Id = 0x00002A32;
		UIName = AcgResources.ID_RXSSICLOCKRATELISTTXMODE;  
		DataTransferOrder = 1;
    }
    public override void PopulateReferences()
    {
        
    }

    public override void DropReferences()
    {
        
    }
    /// <summary>
    /// Attaches members of FactoryOverridesConstraints: both fields take
    /// ConFactoryOverridesEnableIsChecked as IsApplicable, while only the frequency field also gets
    /// an IsValid member and the list field has none.
    /// </summary>
    public override void SetConstraints()
    {
		this.fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777.IsApplicable = FactoryOverridesConstraints.ConFactoryOverridesEnableIsChecked;
		this.fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777.IsValid = FactoryOverridesConstraints.ConFacOvrrdRxSSITXModeTxFreqMHzIsValid;

		this.fctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780.IsApplicable = FactoryOverridesConstraints.ConFactoryOverridesEnableIsChecked;

        
    }
    /// <summary>
    /// Walks up from ParentRecset to its ParentSection and then to that section's Parent, expecting
    /// a FactoryOverrides node; for any other type the as-cast yields null and the next line throws
    /// a NullReferenceException.
    /// </summary>
    public override void SetupDependencies()
    {
	FactoryOverrides parent = this.ParentRecset.ParentSection.Parent as FactoryOverrides;
		// Registers each field through AddDependentObject on the General section's
		// RadWideAdvancedFactoryOverrides_A8004 object; both registrations target that same
		// object.
		parent.General.RadWideAdvancedFactoryOverrides_A8004.AddDependentObject(this.fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777);

		parent.General.RadWideAdvancedFactoryOverrides_A8004.AddDependentObject(this.fctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780);

    }

	/// <summary>
	/// Read-only view of the base class's _HasDiffs flag for the whole section.
	/// </summary>
	public bool HasDiffs 
	{
		get {return this._HasDiffs;}
	}    



		  /// <summary>
		  /// Value is the integer form and UIValue the display string form of the same field;
		  /// setting either one writes directly to the field object.
		  /// </summary>
		  public int FctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777Value 
		  {
		  get {return this.fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777.Value;}
		  set {this.fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777.Value = value;}
		  }

  
		  public string FctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777_UIValue
		  {
		  get {return this.fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777.UIValue;}
		  set {this.fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777.UIValue = value;}
		  }

		  /// <summary>
		  /// Returns the field object itself, so callers can reach field members that have no
		  /// wrapper here.
		  /// </summary>
		  public AcpFrequencyField FctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777 
		  {
		  get { return this.fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777;}
		  }
  
		  /// <summary>
		  /// Min, Max and Step are internal and change at run time the range of 0, int.MaxValue and
		  /// 1 that Init set.
		  /// </summary>
		  internal int FctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777Min 
		  {
		  get {return this.fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777.Min;}
		  set {this.fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777.Min = value;}
		  }

  
		  internal int FctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777Max 
		  {
		  get {return this.fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777.Max;}
		  set {this.fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777.Max = value;}
		  }

  
		  internal int FctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777Step 
		  {
		  get {return this.fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777.StepSize;}
		  set {this.fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777.StepSize = value;}
		  }

  
		  /// <summary>
		  /// Applicable, Valid, Visible and Editable read and write the field's current flags;
		  /// these are separate members from the IsApplicable and IsValid assigned in
		  /// SetConstraints.
		  /// </summary>
		  public bool FctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777_Applicable 
		  {
		  get {return this.fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777.Applicable;}
		  set {this.fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777.Applicable = value;}
		  }

  
		  public bool FctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777_Valid 
		  {
		  get {return this.fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777.Valid;}
		  set {this.fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777.Valid = value;}
		  }

  
		  public bool FctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777_Visible 
		  {
		  get {return this.fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777.Visible;}
		  set {this.fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777.Visible = value;}
		  }

  
		  public bool FctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777_Editable 
		  {
		  get {return this.fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777.Editable;}
		  set {this.fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777.Editable = value;}
		  }

  
		  internal string FctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777_UILabel
		  {
		  get {return this.fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777.UIName;}
		  }

  
		  /// <summary>
		  /// This HiddenDynamic flag is a different member from the DifferentiatedUserView value
		  /// set to HiddenDynamic in Init.
		  /// </summary>
		  internal bool FctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777_HiddenStatic
		  {
		  get {return this.fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777.HiddenStatic;}
		  set {this.fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777.HiddenStatic = value;}
		  }
  
		  internal bool FctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777_HiddenDynamic
		  {
		  get {return this.fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777.HiddenDynamic;}
		  set {this.fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777.HiddenDynamic = value;}
		  }
  
		  /// <summary>
		  /// Per-field diff flag, separate from the section-level HasDiffs above.
		  /// </summary>
		  public bool FctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777_HasDiffs 
		  {
		  get {return this.fctOrdsRxSSIClockRateListTxModeTxFrequencyMHz_A42777._HasDiffs;}
		  }
  

  
		  /// <summary>
		  /// The list field accessors mirror the frequency ones but have no Min, Max or Step
		  /// wrappers; the field's allowed values come from its LOVs strings.
		  /// </summary>
		  public int FctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780Value 
		  {
		  get {return this.fctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780.Value;}
		  set {this.fctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780.Value = value;}
		  }

  
		  public string FctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780_UIValue
		  {
		  get {return this.fctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780.UIValue;}
		  set {this.fctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780.UIValue = value;}
		  }

		  public AcpListField FctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780 
		  {
		  get { return this.fctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780;}
		  }
  

  
		  public bool FctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780_Applicable 
		  {
		  get {return this.fctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780.Applicable;}
		  set {this.fctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780.Applicable = value;}
		  }

  
		  public bool FctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780_Valid 
		  {
		  get {return this.fctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780.Valid;}
		  set {this.fctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780.Valid = value;}
		  }

  
		  public bool FctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780_Visible 
		  {
		  get {return this.fctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780.Visible;}
		  set {this.fctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780.Visible = value;}
		  }

  
		  public bool FctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780_Editable 
		  {
		  get {return this.fctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780.Editable;}
		  set {this.fctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780.Editable = value;}
		  }

  
		  internal string FctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780_UILabel
		  {
		  get {return this.fctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780.UIName;}
		  }

  
		  internal bool FctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780_HiddenStatic
		  {
		  get {return this.fctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780.HiddenStatic;}
		  set {this.fctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780.HiddenStatic = value;}
		  }
  
		  internal bool FctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780_HiddenDynamic
		  {
		  get {return this.fctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780.HiddenDynamic;}
		  set {this.fctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780.HiddenDynamic = value;}
		  }
  
		  public bool FctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780_HasDiffs 
		  {
		  get {return this.fctOrdsRxSSIClockRateTxModeRxSSIClockRateMHz_A42780._HasDiffs;}
		  }
  

  
	  /// <summary>
      /// Method for getting a feature based on the id
      /// </summary>
      /// <param name="id">int</param>
      /// <returns>The IFeature</returns>
      private IAcpRecordset GetFeature(int id)
      {
	      IAcpRecordset returnedFeature = null;
          // Returns null when this section has no ParentRecset or that recordset has no
          // ContainerDoc; otherwise the container document resolves the id.
          if(this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
          {
              returnedFeature = this.ParentRecset.ContainerDoc.GetFeature(id);
          }
	      
	      return returnedFeature;
      }

 
	
    }
}
