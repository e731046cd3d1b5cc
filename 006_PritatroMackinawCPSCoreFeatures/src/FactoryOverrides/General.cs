using System;

using System.Collections.Generic;
using System.Runtime.Serialization;

using SeldeTro;
using AcpBusinessLayer;

using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.FactoryOverrides
{
	/// <summary>
	/// Summary description for General.
	/// This class is a feature section class.
	/// </summary>
	[System.Serializable]
	public class General : AcpBusinessLayer.FeatureSection
	{		
		#region ExchangeGlobals

		/// Radio Wide Advanced Factory Overrides Enable
		private AcpBusinessLayer.AcpField<bool> radWideAdvancedFactoryOverrides_A8004;
		#endregion //ExchangeGlobals

		#region Constructors

		/// <summary>
		/// This is the General constructor
		/// </summary>
		public General(AcpBusinessLayer.FeatureNode parent) : base(parent)
		{
			this.Init();
		}

		/// <summary>
		/// Serialization constructor
		/// </summary>
		protected General(SerializationInfo info, StreamingContext context) : base(info, context)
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
			// The enable switch starts false, and RxFrequencyListInnerSection registers its
			// frequency field as a dependent of this field.
			this.radWideAdvancedFactoryOverrides_A8004 = new AcpBusinessLayer.AcpField<bool> ( 
				/*initValue*/ false, 
				/*parent*/ this, /*exchName*/ "RadWideAdvancedFactoryOverrides_A8004",
				/*uiName*/ AcgResources.ID_FACTORYOVERRIDESENABLE);
			this.radWideAdvancedFactoryOverrides_A8004.DifferentiatedUserView = DifferentiatedUserViewType.CM;
			// DataTransferOrder 119 orders this field's transfer; the section itself uses order 1.
			this.radWideAdvancedFactoryOverrides_A8004.DataTransferOrder = 119;
			
			this.FeatureSectionName = "General";
			this.Id = 10005;
			this.UIName = AcgResources.ID_GENERAL;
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

			// During a drop the field is rebuilt only when it is named in producerFields;
			// otherwise the field already held is kept, and is null if none was set.
			if (AppInfoManager.DropOperation && producerFields != null && producerFields.Contains("RadWideAdvancedFactoryOverrides_A8004"))
			{
				this.radWideAdvancedFactoryOverrides_A8004 = new AcpBusinessLayer.AcpField<bool> ( 
					/*initValue*/ false, 
					/*parent*/ this, /*exchName*/ "RadWideAdvancedFactoryOverrides_A8004",
					/*uiName*/ AcgResources.ID_FACTORYOVERRIDESENABLE);
				this.radWideAdvancedFactoryOverrides_A8004.DifferentiatedUserView = DifferentiatedUserViewType.CM;
				this.radWideAdvancedFactoryOverrides_A8004.DataTransferOrder = 119;
			}
			
			this.FeatureSectionName = "General";
			this.Id = 10005;
			this.UIName = AcgResources.ID_GENERAL;
			this.DataTransferOrder = 1;			
		}//end init with producerFields
		
		/// <summary>
		/// This section has no references, constraints or dependencies of its own; the frequency
		/// list depends on this field from its side.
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
		/// Get/Set the Radio Wide Advanced Factory Overrides Enable
		/// </summary>
		public bool RadWideAdvancedFactoryOverrides_A8004Value
		{
			get
			{
				// Value, UIValue and each flag property pass straight to the field and throw if
				// Init has not set it.
				return this.radWideAdvancedFactoryOverrides_A8004.Value;
			}
			set
			{
				this.radWideAdvancedFactoryOverrides_A8004.Value = value;
			}
		}

		/// <summary>
		/// Accessor for the Radio Wide Advanced Factory Overrides Enable field class.
		/// </summary>
		public AcpBusinessLayer.AcpField<bool> RadWideAdvancedFactoryOverrides_A8004
		{
			get
			{
				return this.radWideAdvancedFactoryOverrides_A8004;
			}
		}

		/// <summary>
		/// For a bool the UI value is the raw value, with no conversion.
		/// </summary>
		public bool RadWideAdvancedFactoryOverrides_A8004_UIValue
		{
			get
			{
				return this.radWideAdvancedFactoryOverrides_A8004.Value;
			}
			set
			{
				this.radWideAdvancedFactoryOverrides_A8004.Value = value;
			}
		}
		public bool RadWideAdvancedFactoryOverrides_A8004_Applicable
		{
			get
			{
				return radWideAdvancedFactoryOverrides_A8004.Applicable;
			}
			set
			{
				radWideAdvancedFactoryOverrides_A8004.Applicable = value;
			}
		}

		public bool RadWideAdvancedFactoryOverrides_A8004_Valid
		{
			get
			{
				return radWideAdvancedFactoryOverrides_A8004.Valid;
			}
			set
			{
				radWideAdvancedFactoryOverrides_A8004.Valid = value;
			}
		}

		public bool RadWideAdvancedFactoryOverrides_A8004_Visible
		{
			get
			{
				return radWideAdvancedFactoryOverrides_A8004.Visible;
			}
			set
			{
				radWideAdvancedFactoryOverrides_A8004.Visible = value;
			}
		}
		public bool RadWideAdvancedFactoryOverrides_A8004_Editable
		{
			get
			{
				return radWideAdvancedFactoryOverrides_A8004.Editable;
			}
			set
			{
				radWideAdvancedFactoryOverrides_A8004.Editable = value;
			}
		}
		internal string RadWideAdvancedFactoryOverrides_A8004_UILabel
		{
			get
			{
				return radWideAdvancedFactoryOverrides_A8004.UIName;
			}
		}

		internal bool RadWideAdvancedFactoryOverrides_A8004_HiddenStatic
		{
			get
			{
				return radWideAdvancedFactoryOverrides_A8004.HiddenStatic;
			}
			set
			{
				radWideAdvancedFactoryOverrides_A8004.HiddenStatic = value;
			}		
		}
		internal bool RadWideAdvancedFactoryOverrides_A8004_HiddenDynamic
		{
			get
			{
				return radWideAdvancedFactoryOverrides_A8004.HiddenDynamic;
			}
			set
			{
				radWideAdvancedFactoryOverrides_A8004.HiddenDynamic = value;
			}		
		}
		public bool RadWideAdvancedFactoryOverrides_A8004_HasDiffs
		{
			get
			{
				return this.radWideAdvancedFactoryOverrides_A8004._HasDiffs;
			}
		}
		#endregion //Public Data

		#region Non-Public data

		/// <summary>
		/// Returns null when the section is not yet attached to a recordset inside a document.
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
