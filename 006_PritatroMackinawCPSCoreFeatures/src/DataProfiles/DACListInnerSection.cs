/*
 * Defines the one section of each DAC list row, which holds two list fields: an operational mode,
 * and a slot size whose choices map between index and id tables. Init builds both fields and gives
 * the section id 10506, which DACListInner uses to find it. SetConstraints and SetupDependencies
 * need those fields to exist. SetupDependencies walks up to the owning data profile to register
 * which fields react to the data profile type and to the operational mode. The remaining
 * properties forward each field's value, display value and state flags.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SeldeTro;
using ZalraTia;
using AcpBusinessLayer;
using CommonResources;
using ConfusabilityBridge;


namespace Pritatro.MackinawCPS.CoreFeatures.DataProfiles {
	[Serializable]
	public class DACListInnerSection : FeatureSection {

		private AcpListField dataProfilesDACOperationalMode_A36199;
		/// <summary>
		/// Declared as AcpListField although Init stores an AcpSparseLOVField, so members specific
		/// to the sparse field need a cast.
		/// </summary>
		private AcpListField dataProfilesDACSlotSize_A36203;

		public DACListInnerSection( FeatureNode parent ) : base( parent ) {
			Init(); 
		}

		/// <summary>
		/// Does not call Init, unlike the public constructor.
		/// </summary>
		protected DACListInnerSection( SerializationInfo info, StreamingContext context ) : base( info, context ) {
		}

		public override void Init() {
			dataProfilesDACOperationalMode_A36199 = new AcpListField( 0, this, "DataProfilesDACOperationalMode_A36199", AcgResources.ID_OPERATIONALMODE, LOVs.DataProfilesDACOperationalMode_A36199LovStrs );
			dataProfilesDACOperationalMode_A36199.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
			dataProfilesDACOperationalMode_A36199.DataTransferOrder = 35;
			// The converter pairs the index and id tables from LOVs so the slot-size field can
			// translate between them.
			dataProfilesDACSlotSize_A36203 = new AcpSparseLOVField( 
				0, 
				new ConstraintHelper.SparseConverter( LOVs.indexDataProfilesDACSlotSize_A36203LovStrs, LOVs.idDataProfilesDACSlotSize_A36203LovStrs ), 
				this, "DataProfilesDACSlotSize_A36203", 
				AcgResources.ID_SLOTSIZE, 
				LOVs.DataProfilesDACSlotSize_A36203LovStrs );
			dataProfilesDACSlotSize_A36203.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
			dataProfilesDACSlotSize_A36203.DataTransferOrder = 36;
			 FeatureSectionName = "CCAP DAC List";
			 Id = 10506;
			 UIName = AcgResources.ID_CCAPDACLIST;
			 DataTransferOrder = 1;
		}


		/// <summary>
		/// A field is rebuilt only when DropOperation is set, the list is non-null and it contains
		/// that field's exact name; otherwise the field is left as it was. The section identity is
		/// set in every case. For example, with a list holding only the slot-size name, only the
		/// slot-size field is replaced.
		/// </summary>
		public override void Init( List<string> producerFields ) {
			if( AppInfoManager.DropOperation && producerFields != null ) {
				if( producerFields.Contains( "DataProfilesDACOperationalMode_A36199" ) ) {
					dataProfilesDACOperationalMode_A36199 = new AcpListField( 0, this, "DataProfilesDACOperationalMode_A36199", AcgResources.ID_OPERATIONALMODE, LOVs.DataProfilesDACOperationalMode_A36199LovStrs );
					dataProfilesDACOperationalMode_A36199.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
					dataProfilesDACOperationalMode_A36199.DataTransferOrder = 35;
				}
				if( producerFields.Contains( "DataProfilesDACSlotSize_A36203" ) ) {
					dataProfilesDACSlotSize_A36203 = new AcpSparseLOVField( 
						0, 
						new ConstraintHelper.SparseConverter( LOVs.indexDataProfilesDACSlotSize_A36203LovStrs, LOVs.idDataProfilesDACSlotSize_A36203LovStrs ), 
						this, "DataProfilesDACSlotSize_A36203", 
						AcgResources.ID_SLOTSIZE, 
						LOVs.DataProfilesDACSlotSize_A36203LovStrs );
					dataProfilesDACSlotSize_A36203.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
					dataProfilesDACSlotSize_A36203.DataTransferOrder = 36;
				}
			}
			FeatureSectionName = "CCAP DAC List";
			Id = 10506;
			UIName = AcgResources.ID_CCAPDACLIST;
			DataTransferOrder = 1;
		}
		public override void PopulateReferences() {
		}

		public override void DropReferences() {
		}

		/// <summary>
		/// Requires both fields to exist. The operational mode gets rules for applicability, index
		/// validity and editability, while the slot size gets only an applicability rule.
		/// </summary>
		public override void SetConstraints() {
			dataProfilesDACOperationalMode_A36199.IsApplicable = DataProfilesConstraints.conDataProfileOperModeApp;
			dataProfilesDACOperationalMode_A36199.IsIndexValid = DataProfilesConstraints.conDataProfileOperModeValid;
			dataProfilesDACOperationalMode_A36199.IsEditable = DataProfilesConstraints.conFirstRowOfDACTableNotEditable;
			dataProfilesDACSlotSize_A36203.IsApplicable = DataProfilesConstraints.conDataProfileTypeIsTrkAndOperationModeIsControlledChannelAccess;
		}

		public override void SetupDependencies() {
			// Climbs from this section to the DACListInnerRecset, to the DAC section linked in the
			// DAC constructor, and then to its parent node. The as-cast gives null if that node is
			// not a DataProfiles, and the next line then throws.
			var fDataProfiles = ParentRecset.ParentSection.Parent as DataProfiles;
			// Both fields depend on the data profile type; the slot size also depends on the
			// operational mode.
			fDataProfiles.General.DataProfGeneralDataProfileType_A21320.AddDependentObject( dataProfilesDACOperationalMode_A36199 );
			fDataProfiles.General.DataProfGeneralDataProfileType_A21320.AddDependentObject( dataProfilesDACSlotSize_A36203 );
			dataProfilesDACOperationalMode_A36199.AddDependentObject( dataProfilesDACSlotSize_A36203 );
			// Section 10600 of the same node is taken as NetworkLayerSecurity, so the operational
			// mode also gets an NLS field as a dependent. A missing or differently typed section
			// throws on the next line.
			var nLS = ParentRecset.ParentSection.Parent[10600] as NetworkLayerSecurity;
			dataProfilesDACOperationalMode_A36199.AddDependentObject( nLS.DataProfNLSSecClrStrp_A36415 );
		}


		public bool HasDiffs {
			get {
				return _HasDiffs;
			}
		}

		// DataProfilesDACOperationalMode_A36199
		public int DataProfilesDACOperationalMode_A36199Value {
			// This property and those after it forward straight to the field object with no checks
			// of their own, so they throw if the field was never created.
			get {
				return dataProfilesDACOperationalMode_A36199.Value;
			}
			set {
				dataProfilesDACOperationalMode_A36199.Value = value;
			}
		}
		public string DataProfilesDACOperationalMode_A36199_UIValue {
			get {
				return dataProfilesDACOperationalMode_A36199.UIValue;
			}
			set {
				dataProfilesDACOperationalMode_A36199.UIValue = value;
			}
		}

		public AcpListField DataProfilesDACOperationalMode_A36199 {
			get {
				return dataProfilesDACOperationalMode_A36199;
			}
		}

		public bool DataProfilesDACOperationalMode_A36199_Applicable {
			get {
				return dataProfilesDACOperationalMode_A36199.Applicable;
			}
			set {
				dataProfilesDACOperationalMode_A36199.Applicable = value;
			}
		}

		public bool DataProfilesDACOperationalMode_A36199_Valid {
			get {
				return dataProfilesDACOperationalMode_A36199.Valid;
			}
			set {
				dataProfilesDACOperationalMode_A36199.Valid = value;
			}
		}

		public bool DataProfilesDACOperationalMode_A36199_Visible {
			get {
				return dataProfilesDACOperationalMode_A36199.Visible;
			}
			set {
				dataProfilesDACOperationalMode_A36199.Visible = value;
			}
		}

		public bool DataProfilesDACOperationalMode_A36199_Editable {
			get {
				return dataProfilesDACOperationalMode_A36199.Editable;
			}
			set {
				dataProfilesDACOperationalMode_A36199.Editable = value;
			}
		}

		internal string DataProfilesDACOperationalMode_A36199_UILabel {
			get {
				return dataProfilesDACOperationalMode_A36199.UIName;
			}
		}

		/// <summary>
		/// HiddenStatic and HiddenDynamic are separate flags on the field and are set independently
		/// here.
		/// </summary>
		internal bool DataProfilesDACOperationalMode_A36199_HiddenStatic {
			get {
				return dataProfilesDACOperationalMode_A36199.HiddenStatic;
			}
			set {
				dataProfilesDACOperationalMode_A36199.HiddenStatic = value;
			}
		}

		internal bool DataProfilesDACOperationalMode_A36199_HiddenDynamic {
			get {
				return dataProfilesDACOperationalMode_A36199.HiddenDynamic;
			}
			set {
				dataProfilesDACOperationalMode_A36199.HiddenDynamic = value;
			}
		}

		/// <summary>
		/// Reads the field's _HasDiffs member directly.
		/// </summary>
		public bool DataProfilesDACOperationalMode_A36199_HasDiffs {
			get {
				return dataProfilesDACOperationalMode_A36199._HasDiffs;
			}
		}


		// DataProfilesDACSlotSize_A36203
		public int DataProfilesDACSlotSize_A36203Value {
			get {
				return dataProfilesDACSlotSize_A36203.Value;
			}
			set {
				dataProfilesDACSlotSize_A36203.Value = value;
			}
		}
		public string DataProfilesDACSlotSize_A36203_UIValue {
			get {
				return dataProfilesDACSlotSize_A36203.UIValue;
			}
			set {
				dataProfilesDACSlotSize_A36203.UIValue = value;
			}
		}

		/// <summary>
		/// Returns the AcpSparseLOVField built in Init, typed as AcpListField.
		/// </summary>
		public AcpListField DataProfilesDACSlotSize_A36203 {
			get {
				return dataProfilesDACSlotSize_A36203;
			}
		}

		public bool DataProfilesDACSlotSize_A36203_Applicable {
			get {
				return dataProfilesDACSlotSize_A36203.Applicable;
			}
			set {
				dataProfilesDACSlotSize_A36203.Applicable = value;
			}
		}

		public bool DataProfilesDACSlotSize_A36203_Valid {
			get {
				return dataProfilesDACSlotSize_A36203.Valid;
			}
			set {
				dataProfilesDACSlotSize_A36203.Valid = value;
			}
		}

		public bool DataProfilesDACSlotSize_A36203_Visible {
			get {
				return dataProfilesDACSlotSize_A36203.Visible;
			}
			set {
				dataProfilesDACSlotSize_A36203.Visible = value;
			}
		}

		public bool DataProfilesDACSlotSize_A36203_Editable {
			get {
				return dataProfilesDACSlotSize_A36203.Editable;
			}
			set {
				dataProfilesDACSlotSize_A36203.Editable = value;
			}
		}

		internal string DataProfilesDACSlotSize_A36203_UILabel {
			get {
				return dataProfilesDACSlotSize_A36203.UIName;
			}
		}

		internal bool DataProfilesDACSlotSize_A36203_HiddenStatic {
			get {
				return dataProfilesDACSlotSize_A36203.HiddenStatic;
			}
			set {
				dataProfilesDACSlotSize_A36203.HiddenStatic = value;
			}
		}

		internal bool DataProfilesDACSlotSize_A36203_HiddenDynamic {
			get {
				return dataProfilesDACSlotSize_A36203.HiddenDynamic;
			}
			set {
				dataProfilesDACSlotSize_A36203.HiddenDynamic = value;
			}
		}

		public bool DataProfilesDACSlotSize_A36203_HasDiffs {
			get {
				return dataProfilesDACSlotSize_A36203._HasDiffs;
			}
		}

		/// <summary>
		/// Returns null when the parent recordset or its container document is missing; otherwise
		/// it asks the container document for the feature with that id.
		/// </summary>
		private IAcpRecordset GetFeature( int id ) {
			IAcpRecordset fs = null;
			if( ParentRecset != null && ParentRecset.ContainerDoc != null ) {
				fs = ParentRecset.ContainerDoc.GetFeature( id );
			}
			return fs;
		}
	}
}
