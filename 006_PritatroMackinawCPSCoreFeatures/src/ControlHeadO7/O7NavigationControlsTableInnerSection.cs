/*
 * Defines the serializable O7 Navigation Controls section, which has a read-only button name field
 * and a sparse list field holding the button's feature. Init creates both fields and then sets the
 * section's name, id and transfer order. The overload that takes producer fields rebuilds only the
 * listed fields during a drop operation. SetConstraints hands the feature field's editability and
 * value setter to ControlHeadO7Constraints. The remaining properties forward directly to the two
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using SeldeTro.UndoRedo;
using ConstraintHelper;
using Pritatro.MackinawCPS.CoreFeatures;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9;
using Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7
{
	[Serializable()]
	public class O7NavigationControlsTableInnerSection 	:	FeatureSection
	{
		/// <summary>
		/// A section built for a node creates both fields at once through Init.
		/// </summary>
		public O7NavigationControlsTableInnerSection(FeatureNode parent) : base(parent)
		{
			Init();
		}

		/// <summary>
		/// The deserialization constructor does not call Init, so no fields are created here.
		/// </summary>
		protected O7NavigationControlsTableInnerSection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public override void Init()
		{
			CreateO7UpDownButtonNameField();
			CreateRadErgoControlO7UpDownButtonField();
			SetSectionInfo();
		}

		public override void Init(List<string> producerFields)
		{
			// Outside a drop operation, or when the list is null, no field is rebuilt and only the
			// section info is set again; a field whose name is missing from the list keeps its
			// current field object.
			if (AppInfoManager.DropOperation && producerFields != null)
			{
				if (producerFields.Contains("O7UpDownButtonName_A41292"))
				{
					CreateO7UpDownButtonNameField();
				}
				if (producerFields.Contains("RadErgoControlO7UpDownButton_A41293"))
				{
					CreateRadErgoControlO7UpDownButtonField();
				}
			}
			SetSectionInfo();
		}

		private void CreateO7UpDownButtonNameField()
		{
			o7UpDownButtonName_A41292 = new AcpStringField(CommonResources.AcgResources.ID_UPBUTTON, this, "O7UpDownButtonName_A41292", CommonResources.AcgResources.ID_NAME, 100);
			o7UpDownButtonName_A41292.DifferentiatedUserView = default(DifferentiatedUserViewType);
			// The name field uses transfer order -1, while the feature field below uses 1.
			o7UpDownButtonName_A41292.DataTransferOrder = -1;
		}

		private void CreateRadErgoControlO7UpDownButtonField()
		{
			// The converter pairs this field's index and id string tables from LOVs with the list
			// strings passed to the field.
			SparseConverter converter = new SparseConverter(LOVs.indexRadErgoControlO7UpDownButton_A41293LovStrs, LOVs.idRadErgoControlO7UpDownButton_A41293LovStrs);
			radErgoControlO7UpDownButton_A41293 = new AcpSparseLOVField(143, converter, this, "RadErgoControlO7UpDownButton_A41293", CommonResources.AcgResources.ID_FEATURE, LOVs.RadErgoControlO7UpDownButton_A41293LovStrs);
			radErgoControlO7UpDownButton_A41293.DifferentiatedUserView = default(DifferentiatedUserViewType);
			radErgoControlO7UpDownButton_A41293.DataTransferOrder = 1;
		}

		/// <summary>
		/// Both Init overloads call this method, so the name, id, UI name and transfer order are
		/// set even when no field is rebuilt.
		/// </summary>
		private void SetSectionInfo()
		{
			FeatureSectionName = "Navigation Controls";
			Id = 10728;
			UIName = CommonResources.AcgResources.ID_NAVIGATIONCONTROLS;
			DataTransferOrder = 1;
		}

		/// <summary>
		/// The section keeps no references to other features, so this method and DropReferences
		/// have nothing to fill or clear.
		/// </summary>
		public override void PopulateReferences()
		{
		}

		public override void DropReferences()
		{
		}

		public override void SetConstraints()
		{
			// The name label is never editable, so the feature field is the only field that takes
			// user input.
			o7UpDownButtonName_A41292.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
			// Editability is decided per row by the O7 constraint, and the O7
			// ConSyncUpDownBtnFeature is installed as this field's value setter.
			radErgoControlO7UpDownButton_A41293.IsEditable = ControlHeadO7Constraints.conDownButtonApplicable;
			radErgoControlO7UpDownButton_A41293.ValueSetter = ControlHeadO7Constraints.ConSyncUpDownBtnFeature;
		}

		public override void SetupDependencies()
		{
		}

		/// <summary>
		/// Exposes the section-level diff flag; each field's own _HasDiffs is exposed further down.
		/// </summary>
		public bool HasDiffs { get { return _HasDiffs; } }
		private AcpField<string> o7UpDownButtonName_A41292;
		/// <summary>
		/// Each property in this group reads or writes the backing field without a null check, so
		/// the field must already have been created by Init.
		/// </summary>
		public string O7UpDownButtonName_A41292Value { get { return o7UpDownButtonName_A41292.Value; } set { o7UpDownButtonName_A41292.Value = value;} }
		public AcpField<string> O7UpDownButtonName_A41292 { get { return o7UpDownButtonName_A41292; } }
		/// <summary>
		/// For this string field, the UI value and the raw value are the same stored string.
		/// </summary>
		public string O7UpDownButtonName_A41292_UIValue { get { return o7UpDownButtonName_A41292.Value;} set { o7UpDownButtonName_A41292.Value = value;} }
		public bool O7UpDownButtonName_A41292_Applicable { get { return o7UpDownButtonName_A41292.Applicable; } set { o7UpDownButtonName_A41292.Applicable = value; } }
		public bool O7UpDownButtonName_A41292_Valid { get { return o7UpDownButtonName_A41292.Valid; } set { o7UpDownButtonName_A41292.Valid = value; } }
		public bool O7UpDownButtonName_A41292_Visible { get { return o7UpDownButtonName_A41292.Visible; } set { o7UpDownButtonName_A41292.Visible = value; } }
		public bool O7UpDownButtonName_A41292_Editable { get { return o7UpDownButtonName_A41292.Editable; } set { o7UpDownButtonName_A41292.Editable = value; } }
		internal String O7UpDownButtonName_A41292_UILabel { get { return o7UpDownButtonName_A41292.UIName; } }
		internal bool O7UpDownButtonName_A41292_HiddenStatic { get { return o7UpDownButtonName_A41292.HiddenStatic; } set { o7UpDownButtonName_A41292.HiddenStatic = value; } }
		internal bool O7UpDownButtonName_A41292_HiddenDynamic { get { return o7UpDownButtonName_A41292.HiddenDynamic; } set { o7UpDownButtonName_A41292.HiddenDynamic = value; } }
		public bool O7UpDownButtonName_A41292_HasDiffs { get { return o7UpDownButtonName_A41292._HasDiffs;} } 
		private AcpListField radErgoControlO7UpDownButton_A41293;
		/// <summary>
		/// Value is the stored list value and UIValue is the field's UI form; both setters write
		/// the same field.
		/// </summary>
		public int RadErgoControlO7UpDownButton_A41293Value { get { return radErgoControlO7UpDownButton_A41293.Value; } set { radErgoControlO7UpDownButton_A41293.Value = value;} }
		public string RadErgoControlO7UpDownButton_A41293_UIValue { get { return radErgoControlO7UpDownButton_A41293.UIValue;} set { radErgoControlO7UpDownButton_A41293.UIValue = value;} }
		public AcpListField RadErgoControlO7UpDownButton_A41293 { get { return radErgoControlO7UpDownButton_A41293; } }
		public bool RadErgoControlO7UpDownButton_A41293_Applicable { get { return radErgoControlO7UpDownButton_A41293.Applicable; } set { radErgoControlO7UpDownButton_A41293.Applicable = value; } }
		public bool RadErgoControlO7UpDownButton_A41293_Valid { get { return radErgoControlO7UpDownButton_A41293.Valid; } set { radErgoControlO7UpDownButton_A41293.Valid = value; } }
		public bool RadErgoControlO7UpDownButton_A41293_Visible { get { return radErgoControlO7UpDownButton_A41293.Visible; } set { radErgoControlO7UpDownButton_A41293.Visible = value; } }
		public bool RadErgoControlO7UpDownButton_A41293_Editable { get { return radErgoControlO7UpDownButton_A41293.Editable; } set { radErgoControlO7UpDownButton_A41293.Editable = value; } }
		internal String RadErgoControlO7UpDownButton_A41293_UILabel { get { return radErgoControlO7UpDownButton_A41293.UIName; } }
		internal bool RadErgoControlO7UpDownButton_A41293_HiddenStatic { get { return radErgoControlO7UpDownButton_A41293.HiddenStatic; } set { radErgoControlO7UpDownButton_A41293.HiddenStatic = value; } }
		internal bool RadErgoControlO7UpDownButton_A41293_HiddenDynamic { get { return radErgoControlO7UpDownButton_A41293.HiddenDynamic; } set { radErgoControlO7UpDownButton_A41293.HiddenDynamic = value; } }
		public bool RadErgoControlO7UpDownButton_A41293_HasDiffs { get { return radErgoControlO7UpDownButton_A41293._HasDiffs;} } 
		/// <summary>
	    /// Utility functions to get the different feature recordsets. If the user has not yet created the recordset, 
        /// this function returns null
	    /// </summary>
        /// <param name="id"> 
        /// The feature ids can be of the following type, but not restricted to
        /// 1) BP feature ids : BP_Mai_300 = 2001;
        /// 2) Radio feature ids : TraficDefinition_Mai_297 = 2005
        /// 3) Subscriber feature ids : RadWideFeatures_Mai_340 = 2045
        /// 4) Any user defined features : MyFeatureName_Mai_345 = "Ld"
        /// </param>
  	    /// <returns> IAcpRecordset of the requested feature. If the user has not yet created the recordset, this returns null.
	    /// </returns>
		private IAcpRecordset GetFeature(Int32 id)
		{
			IAcpRecordset featureRecset = null;
			//DO NOT Add any new fetch feature here
			if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
			{
				// The lookup goes through the parent table's container document; when there is no
				// parent table or no document, the initial null is returned.
				featureRecset = this.ParentRecset.ContainerDoc.GetFeature(id);
			}
			
			return featureRecset;
		}
		
	}
}
