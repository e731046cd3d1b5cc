/*
 * Defines the single section held by each record of the Rx frequency list under Factory Overrides,
 * wrapping one frequency field. Init builds the field and gives the section Id 10906, the key
 * RxFrequencyListInner uses to look the section up. SetConstraints attaches applicability and
 * validity rules, and SetupDependencies registers the field as a dependent of the General
 * overrides-enable field and of the radio information open-frequency field. The remaining
 * properties pass straight through to that field.
 */
using System;

using System.Collections.Generic;
using System.Runtime.Serialization;

using SeldeTro;
using AcpBusinessLayer;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.FactoryOverrides
{
	/// <summary>
	/// Summary description for Rx_Frequency_List.
	/// This class is a feature section class.
	/// </summary>
	[System.Serializable]
	public class RxFrequencyListInnerSection : AcpBusinessLayer.FeatureSection
	{		
		#region ExchangeGlobals

		/// RxFrequency
		private AcpBusinessLayer.AcpFrequencyField fctOrdsRxFrequencyListRxFrequency;
		#endregion //ExchangeGlobals

		#region Constructors

		/// <summary>
		/// This is the RxFrequencyListInner constructor
		/// </summary>
		public RxFrequencyListInnerSection(FeatureNode parent) : base(parent)
		{
			this.Init();
		}

		/// <summary>
		/// Serialization constructor
		/// </summary>
		protected RxFrequencyListInnerSection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion //Constructors

		#region Overrides

		/// <summary>
		/// Init
		/// This method is used to instantiate all the STARCore data members
		/// </summary>		
		public override void Init()
		{
			// Starts the field at 153800000, with a range of 0 to Int32.MaxValue and a step of 1,
			// so any non-negative int fits the field's own range. The internal Min, Max and Step
			// accessors below can change these later.
			this.fctOrdsRxFrequencyListRxFrequency = new AcpBusinessLayer.AcpFrequencyField( 
				153800000, /*parent*/ this, /*exchName*/ "FctOrdsRxFrequencyListRxFrequency",
				/*uiName*/ AcgResources.ID_RXFREQUENCYMHZ,
				/*initMin*/ 0,
				/*initMax*/ Int32.MaxValue,
				/*initStep*/ 1);
			this.fctOrdsRxFrequencyListRxFrequency.DifferentiatedUserView = DifferentiatedUserViewType.CM;
			this.fctOrdsRxFrequencyListRxFrequency.DataTransferOrder = 11;
			
			this.FeatureSectionName = "Rx Frequency List";
			// This Id must equal the key in RxFrequencyListInner's accessor, this[10906]. If they
			// differ, that lookup does not return this section.
			this.Id = 10906;
			this.UIName = AcgResources.ID_RXFREQUENCYLIST;
			this.DataTransferOrder = 1;			
		}//end init
		
		/// <summary>
		/// Init
		/// This method is used to instantiate all the STARCore data members
		/// For those fields that are producer fields, populate the 
		/// UI properties - name, flags etc from the reference codeplug
		/// </summary>		
		public override void Init(List<string> producerFields)
		{			

			// The field is rebuilt only during a drop operation, and only when the producer list
			// names it by its exchange name. In every other case the field already held by the
			// section stays in place.
			if (AppInfoManager.DropOperation && producerFields != null && producerFields.Contains("FctOrdsRxFrequencyListRxFrequency"))
			{
				// Unlike Init(), this call passes no min, max or step, so those come from the
				// shorter AcpFrequencyField constructor.
				this.fctOrdsRxFrequencyListRxFrequency = new AcpBusinessLayer.AcpFrequencyField( 
					153800000, /*parent*/ this, /*exchName*/ "FctOrdsRxFrequencyListRxFrequency",
					/*uiName*/ AcgResources.ID_RXFREQUENCYMHZ);
				this.fctOrdsRxFrequencyListRxFrequency.DifferentiatedUserView = DifferentiatedUserViewType.CM;
				this.fctOrdsRxFrequencyListRxFrequency.DataTransferOrder = 11;
			}
			
			this.FeatureSectionName = "Rx Frequency List";
			this.Id = 10906;
			this.UIName = AcgResources.ID_RXFREQUENCYLIST;
			this.DataTransferOrder = 1;			
		}//end init with producerFields
		
		public override void PopulateReferences()
		{
		}
		
		public override void DropReferences()
		{
		}
		
		public override void SetConstraints()
		{
            // Applicability and validity are assigned from FactoryOverridesConstraints rather than
            // computed here.
            this.fctOrdsRxFrequencyListRxFrequency.IsApplicable = FactoryOverridesConstraints.ConFactoryOverridesEnableIsChecked; ;
            this.fctOrdsRxFrequencyListRxFrequency.IsValid = FactoryOverridesConstraints.conFacOvrrdRxFrequencyIsValid; ;
		}
		
		/// <summary>
		/// The cast walks ParentRecset.ParentSection.Parent. This section's node is a record in
		/// RxFrequencyListInnerRecset, whose ParentSection the RxFrequency constructor sets to
		/// itself. RxFrequency is created with the FactoryOverrides node as its parent. If the
		/// section is hosted anywhere else, the cast throws.
		/// </summary>
		public override void SetupDependencies()
		{
            ((FactoryOverrides)ParentRecset.ParentSection.Parent).General.RadWideAdvancedFactoryOverrides_A8004.AddDependentObject (fctOrdsRxFrequencyListRxFrequency);
            // RefRadioInformation must resolve to a loaded RadioInformation feature here. If it
            // does not, the member access throws.
            this.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.AddDependentObject (fctOrdsRxFrequencyListRxFrequency);
		}
		#endregion //Overrides

		#region Public Data

		/// <summary>
		/// A read-only accessor which indicates whether anything within this section has been modified.
		/// </summary>
		public bool HasDiffs
		{
			get {return this._HasDiffs;}
		}
		/// <summary>
		/// Get/Set the Rx Frequency
		/// </summary>
		public int FctOrdsRxFrequencyListRxFrequencyValue
		{
			get
			{
				return this.fctOrdsRxFrequencyListRxFrequency.Value;
			}
			set
			{
				this.fctOrdsRxFrequencyListRxFrequency.Value = value;
			}
		}

		/// <summary>
		/// Exposes the value as a string through the field's UIValue, while
		/// FctOrdsRxFrequencyListRxFrequencyValue above exposes the raw int.
		/// </summary>
		public string FctOrdsRxFrequencyListRxFrequency_UIValue
		{
			get
			{
				return this.fctOrdsRxFrequencyListRxFrequency.UIValue;
			}
			set
			{
				this.fctOrdsRxFrequencyListRxFrequency.UIValue = value;
			}
		}

		/// <summary>
		/// Accessor for the Rx Frequency field class.
		/// </summary>
		public AcpBusinessLayer.AcpFrequencyField FctOrdsRxFrequencyListRxFrequency
		{
			get
			{
				return this.fctOrdsRxFrequencyListRxFrequency;
			}
		}
		
		internal int FctOrdsRxFrequencyListRxFrequencyMin
		{
			get
			{
				return this.fctOrdsRxFrequencyListRxFrequency.Min;
			}
			set
			{
				this.fctOrdsRxFrequencyListRxFrequency.Min = value;
			}
		}
		
		internal int FctOrdsRxFrequencyListRxFrequencyMax
		{
			get
			{
				return this.fctOrdsRxFrequencyListRxFrequency.Max;
			}
			set
			{
				this.fctOrdsRxFrequencyListRxFrequency.Max = value;
			}
		}
		
		internal int FctOrdsRxFrequencyListRxFrequencyStep
		{
			get
			{
				return this.fctOrdsRxFrequencyListRxFrequency.StepSize;
			}
			set
			{
				this.fctOrdsRxFrequencyListRxFrequency.StepSize = value;
			}
		}

		public bool FctOrdsRxFrequencyListRxFrequency_Applicable
		{
			get
			{
				return fctOrdsRxFrequencyListRxFrequency.Applicable;
			}
			set
			{
				fctOrdsRxFrequencyListRxFrequency.Applicable = value;
			}
		}

		public bool FctOrdsRxFrequencyListRxFrequency_Valid
		{
			get
			{
				return fctOrdsRxFrequencyListRxFrequency.Valid;
			}
			set
			{
				fctOrdsRxFrequencyListRxFrequency.Valid = value;
			}
		}

		public bool FctOrdsRxFrequencyListRxFrequency_Visible
		{
			get
			{
				return fctOrdsRxFrequencyListRxFrequency.Visible;
			}
			set
			{
				fctOrdsRxFrequencyListRxFrequency.Visible = value;
			}
		}
		public bool FctOrdsRxFrequencyListRxFrequency_Editable
		{
			get
			{
				return fctOrdsRxFrequencyListRxFrequency.Editable;
			}
			set
			{
				fctOrdsRxFrequencyListRxFrequency.Editable = value;
			}
		}
		internal string FctOrdsRxFrequencyListRxFrequency_UILabel
		{
			get
			{
				return fctOrdsRxFrequencyListRxFrequency.UIName;
			}
		}

		internal bool FctOrdsRxFrequencyListRxFrequency_HiddenStatic
		{
			get
			{
				return fctOrdsRxFrequencyListRxFrequency.HiddenStatic;
			}
			set
			{
				fctOrdsRxFrequencyListRxFrequency.HiddenStatic = value;
			}		
		}
		internal bool FctOrdsRxFrequencyListRxFrequency_HiddenDynamic
		{
			get
			{
				return fctOrdsRxFrequencyListRxFrequency.HiddenDynamic;
			}
			set
			{
				fctOrdsRxFrequencyListRxFrequency.HiddenDynamic = value;
			}		
		}
		/// <summary>
		/// Reports changes to this one field only, whereas HasDiffs above covers the whole section.
		/// </summary>
		public bool FctOrdsRxFrequencyListRxFrequency_HasDiffs
		{
			get
			{
				return this.fctOrdsRxFrequencyListRxFrequency._HasDiffs;
			}
		}
		public Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation RefRadioInformation
		{
			get
			{
				// Looks the feature up through the global FeatureManager on every call and takes
				// element [0]. The as cast yields null if that entry is not a RadioInformation.
				// Unlike GetFeature below, this does not go through the section's own container
				// document.
				return FeatureManager.GetFeature(2049)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation;
			}
		}

		#endregion //Public Data

		#region Non-Public data

		/// <summary>
		/// Returns null when the section has no parent recordset or that recordset has no container
		/// document. Otherwise it asks that document for the feature by id.
		/// </summary>
		private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            SeldeTro.IAcpRecordset retRecset = null;            
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            { 
                retRecset = this.ParentRecset.ContainerDoc.GetFeature(id);           
            }
            return retRecset;
        }		

        #endregion //Non-Public data		
	}//end class
}
