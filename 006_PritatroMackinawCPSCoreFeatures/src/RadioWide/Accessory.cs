/*
 * Holds the radio-wide accessory settings as a feature section with two boolean fields: whether
 * the extra loud earpiece is in use, and whether the RSM side forces secure mode. Init builds both
 * fields, and Init(producerFields) rebuilds only the named ones. Both then set the section's name,
 * id, UI label and transfer order. SetConstraints ties the secure-mode field to rules in
 * RadioWideConstraints, so it needs that field to exist first. The remaining properties pass
 * values and UI state straight through to the two fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AcpBusinessLayer;
using System.Runtime.Serialization;
using SeldeTro;
using System.Resources;
using AcpUILib;

// Use the SerializableAttribute for the class if it is not a data member of a ParentSection's Recordset (RecordsetMap).

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    /// <summary>
    /// Feature Name - Accessory; Feature ID- 10907
    /// </summary>
    [Serializable]
	public class Accessory : FeatureSection
	{
		/// <summary>
		/// Both fields stay null until one of the Init methods creates them, and every property
		/// below and SetConstraints use them without a null check.
		/// </summary>
		private AcpField<bool> radWideAccessoryExtraLoudEarpieceInUse;
		private AcpField<bool> radWideAccessoryRSMSideForceSecureMode;
        /// <summary>
        /// This constructor calls Init itself, so both fields exist as soon as the object is built;
        /// the serialization constructor below has an empty body and does not call Init.
        /// </summary>
        public Accessory(FeatureNode parent)
            : base(parent)
		{
            Init();
		}
		
        /// <summary>
        /// NOTE:This constructor is not used in Runtime code. 
        /// It is only used while deserializing the object. DO NOT MAKE ANY CHANGE.
        /// </summary>
        /// <param name="serializationInfo"></param>
        /// <param name="streamingContext"></param>
        protected Accessory(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base (serializationInfo, streamingContext)
        {
        }
		
		public override void Init()
		{
			#region class member instantiation
			// Each field starts as false, and its resource id becomes its UIName, which the
			// _UILabel properties return. The name string must match the one tested in
			// Init(producerFields) exactly.
			radWideAccessoryExtraLoudEarpieceInUse = new AcpField<bool>(false, this, "RadWideAccessoryExtraLoudEarpieceInUse", CommonResources.AcgResources.ID_EXTRALOUDEARPIECEINUSE);
			radWideAccessoryExtraLoudEarpieceInUse.DifferentiatedUserView = DifferentiatedUserViewType.FreqNoDisplayOrIgnore;
			// The section itself uses 750, and its two fields follow as 751 and 752 in declaration
			// order.
			radWideAccessoryExtraLoudEarpieceInUse.DataTransferOrder = 751;
			radWideAccessoryRSMSideForceSecureMode = new AcpField<bool>(false, this, "RadWideAccessoryRSMSideForceSecureMode", CommonResources.AcgResources.ID_RSMSIDEFORCESECUREMODE);
			radWideAccessoryRSMSideForceSecureMode.DifferentiatedUserView = DifferentiatedUserViewType.FreqNoDisplayOrIgnore;
			radWideAccessoryRSMSideForceSecureMode.DataTransferOrder = 752;
			#endregion

			// These four values are repeated in Init(producerFields), so both init paths give the
			// section the same identity whichever one runs.
			this.FeatureSectionName = "Accessory";
			this.Id = 10907;
            this.UIName = CommonResources.AcgResources.ID_ACCESSORY;
            this.DataTransferOrder = 750;
		}
        
        /// <summary>
        /// Rebuilds a field only when it is named in producerFields; a field that is not named
        /// keeps whatever it held before, which is null if it was never created. For example, the
        /// list ["RadWideAccessoryExtraLoudEarpieceInUse"] recreates only the earpiece field and
        /// leaves the secure-mode field as it was.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
			#region class member instantiation
            // When DropOperation is false or the list is null, neither field is touched, and the
            // only effect of this method is to set the section's identity below.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // List.Contains compares whole strings exactly and with case, so a differently
                // cased name will not match.
                if(producerFields.Contains("RadWideAccessoryExtraLoudEarpieceInUse"))
                {
                    radWideAccessoryExtraLoudEarpieceInUse = new AcpField<bool>(false, this, "RadWideAccessoryExtraLoudEarpieceInUse", CommonResources.AcgResources.ID_EXTRALOUDEARPIECEINUSE);
                    radWideAccessoryExtraLoudEarpieceInUse.DifferentiatedUserView = DifferentiatedUserViewType.FreqNoDisplayOrIgnore;
                    radWideAccessoryExtraLoudEarpieceInUse.DataTransferOrder = 751;
                }
                if(producerFields.Contains("RadWideAccessoryRSMSideForceSecureMode"))
                {
                    radWideAccessoryRSMSideForceSecureMode = new AcpField<bool>(false, this, "RadWideAccessoryRSMSideForceSecureMode", CommonResources.AcgResources.ID_RSMSIDEFORCESECUREMODE);
                    radWideAccessoryRSMSideForceSecureMode.DifferentiatedUserView = DifferentiatedUserViewType.FreqNoDisplayOrIgnore;
                    radWideAccessoryRSMSideForceSecureMode.DataTransferOrder = 752;
                }
            }
			#endregion

			this.FeatureSectionName = "Accessory";
			this.Id = 10907;
            this.UIName = CommonResources.AcgResources.ID_ACCESSORY;
            this.DataTransferOrder = 750;
        }
        
		/// <summary>
		/// This method, DropReferences and SetupDependencies have empty bodies, so the section
		/// keeps no links to other features and declares no dependencies.
		/// </summary>
		public override void PopulateReferences()
		{
		}

		public override void DropReferences()
		{
		}
		
		/// <summary>
		/// Only the secure-mode field gets constraints here; the earpiece field keeps its default
		/// applicability and editability.
		/// </summary>
		public override void SetConstraints()
		{
			// Applicability and editability are both bound to the same IsEditable constraint, so
			// the field is applicable exactly when it is editable.
			radWideAccessoryRSMSideForceSecureMode.IsApplicable = RadioWideConstraints.ConRSMSideForceSecureModeIsEditable;
			radWideAccessoryRSMSideForceSecureMode.IsEditable = RadioWideConstraints.ConRSMSideForceSecureModeIsEditable;
			// ValueSetter is taken from RadioWideConstraints too, so that class decides how values
			// are set on this field.
			radWideAccessoryRSMSideForceSecureMode.ValueSetter = RadioWideConstraints.ConSetRSMSideForceSecureMode;
		}

		public override void SetupDependencies()
		{
		}
		
		#region Feature Section Specific Operations
		
		#region System
		
		/// <summary>
		/// Returns the base section's _HasDiffs flag as it stands.
		/// </summary>
		public bool HasDiffs { get { return _HasDiffs; } }
		
		#region Value

        /// <summary>
        /// This property and the _UIValue property below both read and write the same field Value,
        /// with no conversion between them.
        /// </summary>
        public bool RadWideAccessoryExtraLoudEarpieceInUseValue
        {
            get { return radWideAccessoryExtraLoudEarpieceInUse.Value; }
            set { radWideAccessoryExtraLoudEarpieceInUse.Value = value; }
        }
        public AcpField<bool> RadWideAccessoryExtraLoudEarpieceInUse { get { return this.radWideAccessoryExtraLoudEarpieceInUse; } }

		#endregion
		#region Interface

        public bool RadWideAccessoryExtraLoudEarpieceInUse_UIValue
        {
            get { return radWideAccessoryExtraLoudEarpieceInUse.Value; }
            set { radWideAccessoryExtraLoudEarpieceInUse.Value = value; }
        }
        /// <summary>
        /// These flags pass straight through, so setting one here changes the field object shared
        /// by every other view of it.
        /// </summary>
        public bool RadWideAccessoryExtraLoudEarpieceInUse_Applicable { get { return this.radWideAccessoryExtraLoudEarpieceInUse.Applicable; } set { this.radWideAccessoryExtraLoudEarpieceInUse.Applicable = value; } }
        public bool RadWideAccessoryExtraLoudEarpieceInUse_Valid { get { return this.radWideAccessoryExtraLoudEarpieceInUse.Valid; } set { this.radWideAccessoryExtraLoudEarpieceInUse.Valid = value; } }
        public bool RadWideAccessoryExtraLoudEarpieceInUse_Visible { get { return this.radWideAccessoryExtraLoudEarpieceInUse.Visible; } set { this.radWideAccessoryExtraLoudEarpieceInUse.Visible = value; } }
        public bool RadWideAccessoryExtraLoudEarpieceInUse_Editable { get { return this.radWideAccessoryExtraLoudEarpieceInUse.Editable; } set { this.radWideAccessoryExtraLoudEarpieceInUse.Editable = value; } }
        /// <summary>
        /// Returns the UIName that was taken from the resource id when the field was created.
        /// </summary>
        internal string RadWideAccessoryExtraLoudEarpieceInUse_UILabel { get { return this.radWideAccessoryExtraLoudEarpieceInUse.UIName; } }
        internal bool RadWideAccessoryExtraLoudEarpieceInUse_HiddenStatic { get { return this.radWideAccessoryExtraLoudEarpieceInUse.HiddenStatic; } set { this.radWideAccessoryExtraLoudEarpieceInUse.HiddenStatic = value; } }
        internal bool RadWideAccessoryExtraLoudEarpieceInUse_HiddenDynamic { get { return this.radWideAccessoryExtraLoudEarpieceInUse.HiddenDynamic; } set { this.radWideAccessoryExtraLoudEarpieceInUse.HiddenDynamic = value; } }
        /// <summary>
        /// Reports differences for this one field only; the section-wide HasDiffs is a separate
        /// flag.
        /// </summary>
        public bool RadWideAccessoryExtraLoudEarpieceInUse_HasDiffs { get { return this.radWideAccessoryExtraLoudEarpieceInUse._HasDiffs; } }
		
		#endregion
		
		#region Value

        public bool RadWideAccessoryRSMSideForceSecureModeValue
        {
            get { return radWideAccessoryRSMSideForceSecureMode.Value; }
            set { radWideAccessoryRSMSideForceSecureMode.Value = value; }
        }
        public AcpField<bool> RadWideAccessoryRSMSideForceSecureMode { get { return this.radWideAccessoryRSMSideForceSecureMode; } }

		#endregion
		#region Interface

        public bool RadWideAccessoryRSMSideForceSecureMode_UIValue
        {
            get { return radWideAccessoryRSMSideForceSecureMode.Value; }
            set { radWideAccessoryRSMSideForceSecureMode.Value = value; }
        }
        public bool RadWideAccessoryRSMSideForceSecureMode_Applicable { get { return this.radWideAccessoryRSMSideForceSecureMode.Applicable; } set { this.radWideAccessoryRSMSideForceSecureMode.Applicable = value; } }
        public bool RadWideAccessoryRSMSideForceSecureMode_Valid { get { return this.radWideAccessoryRSMSideForceSecureMode.Valid; } set { this.radWideAccessoryRSMSideForceSecureMode.Valid = value; } }
        public bool RadWideAccessoryRSMSideForceSecureMode_Visible { get { return this.radWideAccessoryRSMSideForceSecureMode.Visible; } set { this.radWideAccessoryRSMSideForceSecureMode.Visible = value; } }
        public bool RadWideAccessoryRSMSideForceSecureMode_Editable { get { return this.radWideAccessoryRSMSideForceSecureMode.Editable; } set { this.radWideAccessoryRSMSideForceSecureMode.Editable = value; } }
        internal string RadWideAccessoryRSMSideForceSecureMode_UILabel { get { return this.radWideAccessoryRSMSideForceSecureMode.UIName; } }
        internal bool RadWideAccessoryRSMSideForceSecureMode_HiddenStatic { get { return this.radWideAccessoryRSMSideForceSecureMode.HiddenStatic; } set { this.radWideAccessoryRSMSideForceSecureMode.HiddenStatic = value; } }
        internal bool RadWideAccessoryRSMSideForceSecureMode_HiddenDynamic { get { return this.radWideAccessoryRSMSideForceSecureMode.HiddenDynamic; } set { this.radWideAccessoryRSMSideForceSecureMode.HiddenDynamic = value; } }
        /// <summary>
        /// Mirrors the earpiece _HasDiffs property, reading the secure-mode field's own flag.
        /// </summary>
        public bool RadWideAccessoryRSMSideForceSecureMode_HasDiffs { get { return this.radWideAccessoryRSMSideForceSecureMode._HasDiffs; } }
		
		#endregion
		
		#region Feature Operation
		
		/// <summary>
		/// Looks up another feature through the parent recordset's container document by its id.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset result = null;
            // Returns null instead of throwing when the section has no parent recordset or that
            // recordset has no container document.
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
			{
			    result = ParentRecset.ContainerDoc.GetFeature(id);
			}
			return result;
		}
		#endregion
		#endregion
		
		#endregion
	}
}
