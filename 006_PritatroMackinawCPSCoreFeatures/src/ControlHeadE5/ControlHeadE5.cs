/*
 * Defines one navigation-controls section holding a text field and a sparse list-of-values field,
 * plus the feature node that groups three expander sections under one page path. The section's
 * Init builds both fields. Its Init overload rebuilds only the fields named in a producer list,
 * and only during a drop operation. SetConstraints then ties the fields' editability and value
 * setting to a separate constraints class. The node's constructor adds its sections while the
 * codeplug status is temporarily NotProvisioned, and its properties fetch those sections by
 * numeric id through the base indexer.
 */
using System; 
using System.Collections.Generic; 
using System.Linq; 
using System.ComponentModel; 
using System.Runtime.Serialization; 
using Common; 
using CommonResources; 
using SeldeTro;
using AcpBusinessLayer; 

using System.ComponentModel;
using Common;
using CommonResources;
using Infragistics.Windows.DataPresenter;
using Infragistics;
using AcpUILib;
using ZalraTia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using System.Runtime.Serialization;
using System.Runtime.Serialization;


namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5
{
	//ControlHeadE5

	[Serializable]
	public class E5NavigationControlsTableInnerSection : FeatureSection
	{
		#region Field Declarations (private)
		/// <summary>
		/// Created in Init with DataTransferOrder -1, the only field here below zero;
		/// SetConstraints locks it non-editable.
		/// </summary>
		private AcpField<string> e5UpDownButtonName_43753;
		/// <summary>
		/// Its stored int is mapped through a SparseConverter built from two LOVs tables, and its
		/// editability and value setter are assigned in SetConstraints.
		/// </summary>
		private AcpListField radErgoControlE5UpDownButton_43752;

		#endregion
	
		#region Constructor (public)
		/// <summary>
		/// Init must run here because every property wrapper below dereferences the two fields,
		/// which stay null until Init creates them.
		/// </summary>
		public E5NavigationControlsTableInnerSection(FeatureNode parent):base(parent)
		{
			Init();
		}
		#endregion
		
		/// <summary>
		/// Serialization Constructor
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected E5NavigationControlsTableInnerSection(SerializationInfo info, StreamingContext context) : base(info, context) { }		
		
		#region Methods (public)

        /// <summary>
        /// Builds both fields, passing this section to each field's constructor, then sets the
        /// section's name, Id 10897, UI name and transfer order; the Init overload below must
        /// repeat the same values.
        /// </summary>
        public override void Init()
        {
			e5UpDownButtonName_43753 = new AcpStringField(AcgResources.ID_UPBUTTON, this, "E5UpDownButtonName_43753", AcgResources.ID_NAME, 100); 
			e5UpDownButtonName_43753.DifferentiatedUserView = DifferentiatedUserViewType.ExpertView; 
			e5UpDownButtonName_43753.DataTransferOrder = -1;
			radErgoControlE5UpDownButton_43752 = new AcpSparseLOVField(143, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoControlE5UpDownButton_43752LovStrs, LOVs.idRadErgoControlE5UpDownButton_43752LovStrs), this, "RadErgoControlE5UpDownButton_43752", AcgResources.ID_FEATURE, LOVs.RadErgoControlE5UpDownButton_43752LovStrs); 
			radErgoControlE5UpDownButton_43752.DifferentiatedUserView = DifferentiatedUserViewType.ExpertView; 
			radErgoControlE5UpDownButton_43752.DataTransferOrder = 1;

			this.FeatureSectionName = "Navigation Controls";
			this.Id = 10897;
			this.UIName = AcgResources.ID_NAVIGATIONCONTROLS;
			this.DataTransferOrder = 1;
        }
		/// <summary>
		/// Recreates a field only when AppInfoManager.DropOperation is true, the list is non-null,
		/// and the list contains that field's exact name string. For example, a list holding just
		/// "RadErgoControlE5UpDownButton_43752" rebuilds only the list field and leaves the string
		/// field as it was. Renaming a field therefore requires updating both the constructor
		/// argument and the Contains check.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			if (AppInfoManager.DropOperation && (producerFields != null))
			{
				// This string must match the name passed to AcpStringField, or a drop leaves this
				// field unbuilt.
				if (producerFields.Contains("E5UpDownButtonName_43753"))
				{
					e5UpDownButtonName_43753 = new AcpStringField(AcgResources.ID_UPBUTTON, this, "E5UpDownButtonName_43753", AcgResources.ID_NAME, 100); 
					e5UpDownButtonName_43753.DifferentiatedUserView = DifferentiatedUserViewType.ExpertView; 
					e5UpDownButtonName_43753.DataTransferOrder = -1;
				}
				if (producerFields.Contains("RadErgoControlE5UpDownButton_43752"))
				{
					radErgoControlE5UpDownButton_43752 = new AcpSparseLOVField(143, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoControlE5UpDownButton_43752LovStrs, LOVs.idRadErgoControlE5UpDownButton_43752LovStrs), this, "RadErgoControlE5UpDownButton_43752", AcgResources.ID_FEATURE, LOVs.RadErgoControlE5UpDownButton_43752LovStrs); 
					radErgoControlE5UpDownButton_43752.DifferentiatedUserView = DifferentiatedUserViewType.ExpertView; 
					radErgoControlE5UpDownButton_43752.DataTransferOrder = 1;
				}
			}
			// Section metadata is set on every path, even when no field was rebuilt.
			this.FeatureSectionName = "Navigation Controls";
			this.Id = 10897;
			this.UIName = AcgResources.ID_NAVIGATIONCONTROLS;
			this.DataTransferOrder = 1;
		}
        
		/// <summary>
		/// Empty override, so populating references does nothing for this section.
		/// </summary>
		public override void PopulateReferences()
		{
        }
        
		/// <summary>
		/// Empty override, so dropping references does nothing for this section.
		/// </summary>
		public override void DropReferences()
		{
		}
        
		#endregion
		
		#region Properties (public)
		/// <summary>
		/// Reports the section-level _HasDiffs flag from the base; the per-field flags are the
		/// _HasDiffs properties further down.
		/// </summary>
		public bool HasDiffs { get { return _HasDiffs; } }
        
		/// <summary>
		/// For the string field, both this property and _UIValue read and write the same Value, so
		/// the stored and UI values cannot differ.
		/// </summary>
		public string E5UpDownButtonName_43753Value
		{
			get { return e5UpDownButtonName_43753.Value; }
			set { e5UpDownButtonName_43753.Value = value; }
		}
		public AcpField<string> E5UpDownButtonName_43753 { get { return e5UpDownButtonName_43753; } }
		public string E5UpDownButtonName_43753_UIValue
        {
            get { return e5UpDownButtonName_43753.Value; }
            set
            {
                e5UpDownButtonName_43753.Value = value;
            }
        }
		public bool E5UpDownButtonName_43753_Applicable { get { return e5UpDownButtonName_43753.Applicable; } set { e5UpDownButtonName_43753.Applicable = value; } }
		public bool E5UpDownButtonName_43753_Valid { get { return e5UpDownButtonName_43753.Valid; } set { e5UpDownButtonName_43753.Valid = value; } }
		public bool E5UpDownButtonName_43753_Visible { get { return e5UpDownButtonName_43753.Visible; } set { e5UpDownButtonName_43753.Visible = value; } }
		public bool E5UpDownButtonName_43753_Editable { get { return e5UpDownButtonName_43753.Editable; } set { e5UpDownButtonName_43753.Editable = value; } }
		/// <summary>
		/// This label is read-only and internal, like the two Hidden flags after it.
		/// </summary>
		internal string E5UpDownButtonName_43753_UILabel { get { return e5UpDownButtonName_43753.UIName; } }
		internal bool E5UpDownButtonName_43753_HiddenStatic { get { return e5UpDownButtonName_43753.HiddenStatic; } set { e5UpDownButtonName_43753.HiddenStatic = value; } }
		internal bool E5UpDownButtonName_43753_HiddenDynamic { get { return e5UpDownButtonName_43753.HiddenDynamic; } set { e5UpDownButtonName_43753.HiddenDynamic = value; } }
		public bool E5UpDownButtonName_43753_HasDiffs { get { return e5UpDownButtonName_43753._HasDiffs; } }

		/// <summary>
		/// The int is the stored list value, while _UIValue goes through the field's UIValue,
		/// giving two views of the same field.
		/// </summary>
		public int RadErgoControlE5UpDownButton_43752Value
		{
			get { return radErgoControlE5UpDownButton_43752.Value; }
			set { radErgoControlE5UpDownButton_43752.Value = value; }
		}
		public string RadErgoControlE5UpDownButton_43752_UIValue
		{
			get { return radErgoControlE5UpDownButton_43752.UIValue; }
			set { radErgoControlE5UpDownButton_43752.UIValue = value; }
		}
		public AcpListField RadErgoControlE5UpDownButton_43752 { get { return radErgoControlE5UpDownButton_43752; } }
		public bool RadErgoControlE5UpDownButton_43752_Applicable { get { return radErgoControlE5UpDownButton_43752.Applicable; } set { radErgoControlE5UpDownButton_43752.Applicable = value; } }
		public bool RadErgoControlE5UpDownButton_43752_Valid { get { return radErgoControlE5UpDownButton_43752.Valid; } set { radErgoControlE5UpDownButton_43752.Valid = value; } }
		public bool RadErgoControlE5UpDownButton_43752_Visible { get { return radErgoControlE5UpDownButton_43752.Visible; } set { radErgoControlE5UpDownButton_43752.Visible = value; } }
		public bool RadErgoControlE5UpDownButton_43752_Editable { get { return radErgoControlE5UpDownButton_43752.Editable; } set { radErgoControlE5UpDownButton_43752.Editable = value; } }
		internal string RadErgoControlE5UpDownButton_43752_UILabel { get { return radErgoControlE5UpDownButton_43752.UIName; } }
		internal bool RadErgoControlE5UpDownButton_43752_HiddenStatic { get { return radErgoControlE5UpDownButton_43752.HiddenStatic; } set { radErgoControlE5UpDownButton_43752.HiddenStatic = value; } }
		internal bool RadErgoControlE5UpDownButton_43752_HiddenDynamic { get { return radErgoControlE5UpDownButton_43752.HiddenDynamic; } set { radErgoControlE5UpDownButton_43752.HiddenDynamic = value; } }
		public bool RadErgoControlE5UpDownButton_43752_HasDiffs { get { return radErgoControlE5UpDownButton_43752._HasDiffs; } }

		#endregion

		#region Methods (Attributes)

		#region Attribute Value Setting

		/// <summary>
		/// Both fields must already exist, so this cannot run before Init. The string field is
		/// pinned non-editable, and the list field takes both its editability and its value setter
		/// from ControlHeadE5Constraints.
		/// </summary>
		public override void SetConstraints()
        {
			e5UpDownButtonName_43753.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
			radErgoControlE5UpDownButton_43752.IsEditable = ControlHeadE5Constraints.ConDownButtonApplicable;
			radErgoControlE5UpDownButton_43752.ValueSetter = ControlHeadE5Constraints.ConSyncUpDownBtnFeature;
        }

		#endregion

		#endregion

		#region Methods (Dependencies)

		#region Dependency Setup

		/// <summary>
		/// No dependencies are registered for this section.
		/// </summary>
		public override void SetupDependencies()
        {
		}
        
		#endregion

		#endregion

	}

	// Feature Section 'E5NavigationControlsTableInnerSection' ends here	
	//ControlHeadE5
	
	// Feature [ControlHeadE5] - [CONTROLHEADE5]
	[Serializable]
	public class ControlHeadE5 : FeatureNode
	{
        /// <summary>
        /// The section that holds the bottom function button input table
        /// </summary>
        public E5BottomFunctionButtonExpander E5CHBottomFunctionButtonInput_A41762
        {
            // Returns the same object as the E5BottomFunctionButtonExpander property, so both
            // names reach section 10903.
            get { return E5BottomFunctionButtonExpander; }
        }

		#region Constructor (public)
		
		/// <summary>
		/// Sets the feature name, UI name and page path, then builds the three sections under a
		/// temporary codeplug status.
		/// </summary>
		public ControlHeadE5(Recordset parent) : base(parent)
		{
			this.FeatureName = "Control Head - E5";
			this.UIName = AcgResources.ID_CONTROLHEADE5;
			this.UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Controls\\Control Head - E5\\ControlHeadE5.xaml";

			// The prior status is saved so it can be restored after the sections are added; code
			// running during AddFeatureSection sees NotProvisioned.
			CodeplugStatus previousStatus = CodeplugStatusManager.Status;
			CodeplugStatusManager.Status = CodeplugStatus.NotProvisioned;

			// Sections are added in the order General, Navigation, Bottom; the lookup properties
			// below find them by id, not by position.
			AddFeatureSection(new E5GeneralExpander(this));
			AddFeatureSection(new E5NavigationControlsExpander(this));
			AddFeatureSection(new E5BottomFunctionButtonExpander(this));

			// Restores the saved status so the rest of the program sees the same status as before
			// construction.
			CodeplugStatusManager.Status = previousStatus;
		}
		#endregion

		#region Constructor (Serialization)  (Serialization)
		
		/// <summary>
		/// Seriliazation Constructor, do not call directly, call GetData first
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected ControlHeadE5(SerializationInfo info, StreamingContext context)
			: base(info, context) 
		{
			// Repeats the public constructor's names and page path but adds no sections and leaves
			// the codeplug status untouched.
			this.FeatureName = "Control Head - E5";
			this.UIName = AcgResources.ID_CONTROLHEADE5;
			this.UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Controls\\Control Head - E5\\ControlHeadE5.xaml";
		}

		#endregion

		#region Feature Section (public)
		
		// E5GeneralExpander
		/// <summary>
		/// Property for handling Feature Section 'E5GeneralExpander'
		/// </summary>		
        public E5GeneralExpander E5GeneralExpander
        {
			// Looks up id 10902, and the as cast yields null if that entry is missing or of
			// another type.
			get { return this[10902] as E5GeneralExpander; } 
        }
		// E5BottomFunctionButtonExpander
		/// <summary>
		/// Property for handling Feature Section 'E5BottomFunctionButtonExpander'
		/// </summary>		
        public E5BottomFunctionButtonExpander E5BottomFunctionButtonExpander
        {
			// Looks up id 10903, and the as cast yields null if that entry is missing or of
			// another type.
			get { return this[10903] as E5BottomFunctionButtonExpander; } 
        }
		// E5NavigationControlsExpander
		/// <summary>
		/// Property for handling Feature Section 'E5NavigationControlsExpander'
		/// </summary>		
        public E5NavigationControlsExpander E5NavigationControlsExpander
        {
			// Looks up id 10896, which is distinct from the inner navigation section's Id 10897
			// set in Init.
			get { return this[10896] as E5NavigationControlsExpander; } 
        }
		
		#endregion

	}

}
