/*
 * Holds two bounded numeric settings for the Trunking section of the Scan Wide feature and exposes
 * each through a flat set of pass-through properties. Init builds both fields with explicit ranges
 * and sets the section's identity. The overload taking a list of field names rebuilds only the
 * listed fields, and only during a drop operation, then sets the same identity. Every value, limit
 * and flag property reads or writes the underlying field object directly. GetFeature looks up
 * another feature by id through the parent recordset's container document.
 */
#pragma warning disable 1591
#region Using Directives

using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

#endregion

namespace Pritatro.MackinawCPS.CoreFeatures.ScanWide
{
	#region Feature Section

	/// <summary>
    /// Initialization Of ScanWideTrunking.
	/// </summary>
	[Serializable]
	public class Trunking: FeatureSection
	{
		#region Private Member Variables

		/// <summary>
		/// Assigned in Init or, when named in the producer list, in the filtered Init overload.
		/// Every accessor below dereferences it with no null check.
		/// </summary>
		private AcpSimpleRangeField _ScanWideTrunkingFailsoftHoldTimesec_A8009;
		private AcpSimpleRangeField _ScanWideTrunkingSystemSearchTimesec_A9250;
		#endregion 

		/// <summary>
		/// Initializes a new instance of the <see cref="Trunking"/> class.
		/// </summary>
		/// <param name="parent">Parent feature node.</param>
		public Trunking(FeatureNode parent)
			: base(parent)
		{
			// Init runs here so both fields exist before any property is touched. The
			// deserialization constructor below does not call it.
			this.Init();
		}
		
        /// <summary>
        /// Leaves restoration to the base constructor and does not call Init.
        /// </summary>
        protected Trunking(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
		
		/// <summary>
		///	Initialize field objects associated with this section.
		/// </summary>
		public override void Init()
        {
            // Accepts 0 through 255 and also passes the ID_DISABLED resource. DataTransferOrder is
            // 6, one below the search-time field's 7.
            _ScanWideTrunkingFailsoftHoldTimesec_A8009 = new AcpSimpleRangeField(6, this, "ScanWideTrunkingFailsoftHoldTimesec_A8009", AcgResources.ID_FAILSOFTHOLDTIMESEC, 0, 255, AcgResources.ID_DISABLED) { DifferentiatedUserView = DifferentiatedUserViewType.SelectiveUser, DataTransferOrder = 6, ShowHexValue = false };
            // Accepts 1 through 255, so unlike the hold time its minimum is 1 and no disabled
            // resource is passed.
            _ScanWideTrunkingSystemSearchTimesec_A9250 = new AcpSimpleRangeField(2, this, "ScanWideTrunkingSystemSearchTimesec_A9250", AcgResources.ID_SYSTEMSEARCHTIMESEC, 1, 255) { DifferentiatedUserView = DifferentiatedUserViewType.SelectiveUser, DataTransferOrder = 7, ShowHexValue = false };
            // Section identity is set after the fields; the filtered overload repeats these same
            // four assignments.
            this.FeatureSectionName = "Trunking";
            this.Id = 10050;
            this.UIName = CommonResources.AcgResources.ID_TRUNKING;
            this.DataTransferOrder = 3;
		}

        public override void Init(List<string> producerFields)
        {
			// Both conditions must hold. With a null list, or when no drop operation is in
			// progress, no field is replaced and only the section metadata below is set.
			if (AppInfoManager.DropOperation && producerFields != null)
			{
                // Matching is by exact field-name string. A field not listed keeps whatever
                // instance it already had, which may be none.
                if (producerFields.Contains("ScanWideTrunkingFailsoftHoldTimesec_A8009"))
				{
                    // This constructor call passes no min or max, so the range comes from that
                    // overload, while label, view type, order and hex display match Init.
                    this._ScanWideTrunkingFailsoftHoldTimesec_A8009 = new AcpSimpleRangeField(6, this, "ScanWideTrunkingFailsoftHoldTimesec_A8009", AcgResources.ID_FAILSOFTHOLDTIMESEC, AcgResources.ID_DISABLED) { DifferentiatedUserView = DifferentiatedUserViewType.SelectiveUser, DataTransferOrder = 6, ShowHexValue = false };
        		}
         
                // Same name check for the second field. Each field is tested on its own, so the
                // list may name either, both or neither.
                if (producerFields.Contains("ScanWideTrunkingSystemSearchTimesec_A9250"))
				{
                    // Also built without range arguments, and it keeps DataTransferOrder 7.
                    this._ScanWideTrunkingSystemSearchTimesec_A9250 = new AcpSimpleRangeField(2, this, "ScanWideTrunkingSystemSearchTimesec_A9250", AcgResources.ID_SYSTEMSEARCHTIMESEC) { DifferentiatedUserView = DifferentiatedUserViewType.SelectiveUser, DataTransferOrder = 7, ShowHexValue = false };
        		}
      		}

            // Runs whether or not the branch above replaced anything, so the section ends with the
            // same identity as after Init.
            this.FeatureSectionName = "Trunking";
            this.Id = 10050;
            this.UIName = CommonResources.AcgResources.ID_TRUNKING;
            this.DataTransferOrder = 3;
        }

		/// <summary>
		/// This hook and the three after it have empty bodies, so this section adds no references,
		/// constraints or dependencies.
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
		#region Public Member Methods
		/// <summary>
		/// Returns the section's inherited flag, not a combination of the two fields' own flags,
		/// which are exposed separately below.
		/// </summary>
		public bool HasDiffs
        {
            get { return _HasDiffs; }
        }
		 #region ScanWideTrunkingFailsoftHoldTimesec
		/// <summary>
		/// Integer value of the hold-time field. Setting it writes straight into the field object.
		/// </summary>
		public int ScanWideTrunkingFailsoftHoldTimesec_A8009Value
		{
            get { return _ScanWideTrunkingFailsoftHoldTimesec_A8009.Value; }
            set { _ScanWideTrunkingFailsoftHoldTimesec_A8009.Value = value; }
  		}
	
    	 public AcpSimpleRangeField ScanWideTrunkingFailsoftHoldTimesec_A8009
		{
    	    get { return _ScanWideTrunkingFailsoftHoldTimesec_A8009; }
		}
		
		/// <summary>
		/// String form of the same value as used by the UI. It is stored on the field alongside the
		/// integer Value.
		/// </summary>
		public string ScanWideTrunkingFailsoftHoldTimesec_A8009_UIValue
		{
			get { return _ScanWideTrunkingFailsoftHoldTimesec_A8009.UIValue; }
			set { _ScanWideTrunkingFailsoftHoldTimesec_A8009.UIValue = value; }
		}
		
		/// <summary>
		/// Internal setters let other code in this assembly move the limits after Init. Init first
		/// sets them to 0 and 255.
		/// </summary>
		internal int ScanWideTrunkingFailsoftHoldTimesec_A8009Min
		{
			get { return _ScanWideTrunkingFailsoftHoldTimesec_A8009.Min; }
			set { _ScanWideTrunkingFailsoftHoldTimesec_A8009.Min = value; }
		}
		  		
		internal int ScanWideTrunkingFailsoftHoldTimesec_A8009Max
		{
			get { return _ScanWideTrunkingFailsoftHoldTimesec_A8009.Max; }
			set { _ScanWideTrunkingFailsoftHoldTimesec_A8009.Max = value; }
		}
		  		
		/// <summary>
		/// Maps to the field's StepSize, the increment between allowed values.
		/// </summary>
		internal int ScanWideTrunkingFailsoftHoldTimesec_A8009Step
		{
			get { return _ScanWideTrunkingFailsoftHoldTimesec_A8009.StepSize; }
			set { _ScanWideTrunkingFailsoftHoldTimesec_A8009.StepSize = value; }
		}
	  		
		public bool ScanWideTrunkingFailsoftHoldTimesec_A8009_Applicable
		{
			get { return _ScanWideTrunkingFailsoftHoldTimesec_A8009.Applicable; }
			set { _ScanWideTrunkingFailsoftHoldTimesec_A8009.Applicable = value; }
		}

		public bool ScanWideTrunkingFailsoftHoldTimesec_A8009_Valid
		{
			get { return _ScanWideTrunkingFailsoftHoldTimesec_A8009.Valid; }
			set { _ScanWideTrunkingFailsoftHoldTimesec_A8009.Valid = value; }
		}
		public bool ScanWideTrunkingFailsoftHoldTimesec_A8009_Visible
		{
			get { return _ScanWideTrunkingFailsoftHoldTimesec_A8009.Visible; }
			set { _ScanWideTrunkingFailsoftHoldTimesec_A8009.Visible = value; }
  		}

		public bool ScanWideTrunkingFailsoftHoldTimesec_A8009_Editable
		{
			get { return _ScanWideTrunkingFailsoftHoldTimesec_A8009.Editable; }
			set { _ScanWideTrunkingFailsoftHoldTimesec_A8009.Editable = value; }
  		}
		
		/// <summary>
		/// Read-only, so the label can only be changed on the field itself.
		/// </summary>
		internal string ScanWideTrunkingFailsoftHoldTimesec_A8009_UILabel
		{
			get { return _ScanWideTrunkingFailsoftHoldTimesec_A8009.UIName; }
		}
	  		
		/// <summary>
		/// Static and dynamic hiding are kept as two separate flags on the field.
		/// </summary>
		internal bool ScanWideTrunkingFailsoftHoldTimesec_A8009_HiddenStatic
		{
			get { return _ScanWideTrunkingFailsoftHoldTimesec_A8009.HiddenStatic; }
			set { _ScanWideTrunkingFailsoftHoldTimesec_A8009.HiddenStatic = value; }
		}
		
		internal bool ScanWideTrunkingFailsoftHoldTimesec_A8009_HiddenDynamic
		{
			get { return _ScanWideTrunkingFailsoftHoldTimesec_A8009.HiddenDynamic; }
			set { _ScanWideTrunkingFailsoftHoldTimesec_A8009.HiddenDynamic = value; }  
		}
				
		/// <summary>
		/// Reads the field's own diff flag, independent of the section-level HasDiffs above.
		/// </summary>
		public bool ScanWideTrunkingFailsoftHoldTimesec_A8009_HasDiffs
        {
            get	{ return _ScanWideTrunkingFailsoftHoldTimesec_A8009._HasDiffs; }
        }
#endregion
		 #region ScanWideTrunkingSystemSearchTimesec
		/// <summary>
		/// Mirrors the hold-time block for the search-time field, whose Init limits are 1 and 255.
		/// </summary>
		public int ScanWideTrunkingSystemSearchTimesec_A9250Value
		{
            get { return _ScanWideTrunkingSystemSearchTimesec_A9250.Value; }
            set { _ScanWideTrunkingSystemSearchTimesec_A9250.Value = value; }
  		}
	
    	 public AcpSimpleRangeField ScanWideTrunkingSystemSearchTimesec_A9250
		{
    	    get { return _ScanWideTrunkingSystemSearchTimesec_A9250; }
		}
		
		public string ScanWideTrunkingSystemSearchTimesec_A9250_UIValue
		{
			get { return _ScanWideTrunkingSystemSearchTimesec_A9250.UIValue; }
			set { _ScanWideTrunkingSystemSearchTimesec_A9250.UIValue = value; }
		}
		
		/// <summary>
		/// Internal setters allow the 1 to 255 range from Init to be changed later.
		/// </summary>
		internal int ScanWideTrunkingSystemSearchTimesec_A9250Min
		{
			get { return _ScanWideTrunkingSystemSearchTimesec_A9250.Min; }
			set { _ScanWideTrunkingSystemSearchTimesec_A9250.Min = value; }
		}
		  		
		internal int ScanWideTrunkingSystemSearchTimesec_A9250Max
		{
			get { return _ScanWideTrunkingSystemSearchTimesec_A9250.Max; }
			set { _ScanWideTrunkingSystemSearchTimesec_A9250.Max = value; }
		}
		  		
		internal int ScanWideTrunkingSystemSearchTimesec_A9250Step
		{
			get { return _ScanWideTrunkingSystemSearchTimesec_A9250.StepSize; }
			set { _ScanWideTrunkingSystemSearchTimesec_A9250.StepSize = value; }
		}
	  		
		public bool ScanWideTrunkingSystemSearchTimesec_A9250_Applicable
		{
			get { return _ScanWideTrunkingSystemSearchTimesec_A9250.Applicable; }
			set { _ScanWideTrunkingSystemSearchTimesec_A9250.Applicable = value; }
		}

		public bool ScanWideTrunkingSystemSearchTimesec_A9250_Valid
		{
			get { return _ScanWideTrunkingSystemSearchTimesec_A9250.Valid; }
			set { _ScanWideTrunkingSystemSearchTimesec_A9250.Valid = value; }
		}
		public bool ScanWideTrunkingSystemSearchTimesec_A9250_Visible
		{
			get { return _ScanWideTrunkingSystemSearchTimesec_A9250.Visible; }
			set { _ScanWideTrunkingSystemSearchTimesec_A9250.Visible = value; }
  		}

		public bool ScanWideTrunkingSystemSearchTimesec_A9250_Editable
		{
			get { return _ScanWideTrunkingSystemSearchTimesec_A9250.Editable; }
			set { _ScanWideTrunkingSystemSearchTimesec_A9250.Editable = value; }
  		}
		
		internal string ScanWideTrunkingSystemSearchTimesec_A9250_UILabel
		{
			get { return _ScanWideTrunkingSystemSearchTimesec_A9250.UIName; }
		}
	  		
		internal bool ScanWideTrunkingSystemSearchTimesec_A9250_HiddenStatic
		{
			get { return _ScanWideTrunkingSystemSearchTimesec_A9250.HiddenStatic; }
			set { _ScanWideTrunkingSystemSearchTimesec_A9250.HiddenStatic = value; }
		}
		
		internal bool ScanWideTrunkingSystemSearchTimesec_A9250_HiddenDynamic
		{
			get { return _ScanWideTrunkingSystemSearchTimesec_A9250.HiddenDynamic; }
			set { _ScanWideTrunkingSystemSearchTimesec_A9250.HiddenDynamic = value; }  
		}
				
		/// <summary>
		/// Per-field diff flag for the search-time field.
		/// </summary>
		public bool ScanWideTrunkingSystemSearchTimesec_A9250_HasDiffs
        {
            get	{ return _ScanWideTrunkingSystemSearchTimesec_A9250._HasDiffs; }
        }
#endregion
		#endregion
		/// <summary>
		/// Returns null when the parent recordset or its container document is missing. Otherwise
		/// the lookup by id is delegated to the document, whose result is returned as is.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset fRecset = null;

			if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
			{
				fRecset = this.ParentRecset.ContainerDoc.GetFeature(id);
			}

			return fRecset;
		 }
	}
	#endregion // Feature Section
}
#pragma warning restore 1591
