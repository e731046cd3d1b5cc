using System;
using System.Collections.Generic;
using System.Linq;
using CommonResources;
using System.Runtime.Serialization;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.DEK
{
    #region "Section: DirectStatusBCOListInnerSection"
    /// <summary>
    /// This section contains the information about DirectStatusBCOListInnerSection
    /// </summary>
    [Serializable]
    public class DirectStatusBCOListInnerSection : FeatureSection
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DirectStatusBCOListInnerSection(FeatureNode parent)
            : base(parent)
        {
            // Init runs here, so every field exists before the section is used; the serialization
            // constructor does not call it.
            Init();
        }

		/// <summary>
		/// Deserialization path; the fields are not rebuilt here, so they rely on restored state or
		/// a later Init call.
		/// </summary>
		protected DirectStatusBCOListInnerSection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="DirectStatusBCOListInnerSection"/> class.
        /// </summary>
        public override void Init()
        {
            // The key field is sent before the BCO value, since its transfer order 10 is higher
            // than the -1 of the list field.
            dEKDirectStatusBCOKey_A21270 = new AcpKeyField(this, "DEKDirectStatusBCOKey_A21270", AcgResources.ID_DIRECTSTATUSBCOKEY);
            dEKDirectStatusBCOKey_A21270.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NoDiffOrDefault;
            dEKDirectStatusBCOKey_A21270.DataTransferOrder = 10;
            // The sparse converter maps between list index and id using the two parallel LOV
            // tables, so both tables must stay the same length and in the same order.
            dEKDirectStatusBCO_A9196 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexDEKDirectStatusBCO_A9196LovStrs, LOVs.idDEKDirectStatusBCO_A9196LovStrs), this, "DEKDirectStatusBCO_A9196", AcgResources.ID_DIRECTSTATUSBCO, true, LOVs.DEKDirectStatusBCO_A9196LovStrs);
            // Marked as ignored on compare, so a changed BCO value here does not by itself count
            // as a difference between documents.
            dEKDirectStatusBCO_A9196.IgnoreOnCompare = true;
            dEKDirectStatusBCO_A9196.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NoDiffOrDefault;
            // A transfer order of -1 sets this field apart from the ordered fields; keep it in
            // step with the copy in Init(List<string>).
            dEKDirectStatusBCO_A9196.DataTransferOrder = -1;
            FeatureSectionName = "Direct Status BCO List";
            // Id 10237 is the lookup key for this section, so it must not change.
            Id = 10237;
            UIName = AcgResources.ID_DIRECTSTATUSBCOLIST;
            DataTransferOrder = 1;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="DirectStatusBCOListInnerSection"/> class.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // During a drop, only the fields named by the producer are rebuilt; fields not named
            // keep whatever they held. Outside a drop, no field is built here at all.
            if (SeldeTro.AppInfoManager.DropOperation && producerFields != null)
            {
                if (producerFields.Contains("DEKDirectStatusBCOKey_A21270"))
                {
                    dEKDirectStatusBCOKey_A21270 = new AcpKeyField(this, "DEKDirectStatusBCOKey_A21270", AcgResources.ID_DIRECTSTATUSBCOKEY);
                    dEKDirectStatusBCOKey_A21270.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NoDiffOrDefault;
                    dEKDirectStatusBCOKey_A21270.DataTransferOrder = 10;
                }
                if (producerFields.Contains("DEKDirectStatusBCO_A9196"))
                {
                    dEKDirectStatusBCO_A9196 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexDEKDirectStatusBCO_A9196LovStrs, LOVs.idDEKDirectStatusBCO_A9196LovStrs), this, "DEKDirectStatusBCO_A9196", AcgResources.ID_DIRECTSTATUSBCO, true, LOVs.DEKDirectStatusBCO_A9196LovStrs);
                    dEKDirectStatusBCO_A9196.IgnoreOnCompare = true;
                    dEKDirectStatusBCO_A9196.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NoDiffOrDefault;
                    dEKDirectStatusBCO_A9196.DataTransferOrder = -1;
                }
            }
            // The section identity is set even when no field was rebuilt, so the section stays
            // addressable by id and name.
            FeatureSectionName = "Direct Status BCO List";
            Id = 10237;
            UIName = AcgResources.ID_DIRECTSTATUSBCOLIST;
            DataTransferOrder = 1;
        }

        /// <summary>
        /// populate references
        /// </summary>
        public override void PopulateReferences()
        {
        }

        /// <summary>
        /// DropReferences
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// This method can be used to set/control the value, valid, visible, editable, and applicable fields of the recset
        /// </summary>
        public override void SetConstraints()
        {
        }
        /// <summary>
        /// This method sets up the actions that would be performed
        /// when the fields inside this record change values.
        /// IMPORTANT : This method gets called ONLY IF the section is applicable from the beginning.
        /// </summary>
        public override void SetupDependencies()
        {
        }

        /// <summary>Indicates whether section is changed or not</summary>
        public bool HasDiffs
        {
            get { return this._HasDiffs; }
        }

        /// <summary>DEKDirectStatusBCOKey_A21270Value</summary>
        public string DEKDirectStatusBCOKey_A21270Value
        {
            get { return this.dEKDirectStatusBCOKey_A21270.Value; }
            // Blank or whitespace-only input is ignored and the old key kept; a null value throws
            // here, because Trim is called before the check.
            set { if (!string.IsNullOrEmpty(value.Trim())) { this.dEKDirectStatusBCOKey_A21270.Value = value; } }
        }

        /// <summary>
        /// DEKDirectStatusBCOKey_A21270_UIValue
        /// </summary>
        public string DEKDirectStatusBCOKey_A21270_UIValue
        {
            get { return this.dEKDirectStatusBCOKey_A21270.Value; }
            // Unlike the Value setter, this setter passes blank input through unchanged.
            set { this.dEKDirectStatusBCOKey_A21270.Value = value; }
        }

        private AcpKeyField dEKDirectStatusBCOKey_A21270;

        /// <summary>
        /// DEKDirectStatusBCOKey_A21270
        /// </summary>
        public AcpKeyField DEKDirectStatusBCOKey_A21270
        {
            get { return this.dEKDirectStatusBCOKey_A21270; }
        }
        /// <summary>
        /// This property controls the applicable value of the field.
        /// </summary>
        public bool DEKDirectStatusBCOKey_A21270_Applicable
        {
            get { return this.dEKDirectStatusBCOKey_A21270.Applicable; }
            set { this.dEKDirectStatusBCOKey_A21270.Applicable = value; }
        }

        /// <summary>
        /// This property controls the valid value of the field.
        /// </summary>
        public bool DEKDirectStatusBCOKey_A21270_Valid
        {
            get { return this.dEKDirectStatusBCOKey_A21270.Valid; }
            set { this.dEKDirectStatusBCOKey_A21270.Valid = value; }
        }

        /// <summary>
        /// This property controls the visibility of field.
        /// </summary>
        public bool DEKDirectStatusBCOKey_A21270_Visible
        {
            get { return this.dEKDirectStatusBCOKey_A21270.Visible; }
            set { this.dEKDirectStatusBCOKey_A21270.Visible = value; }
        }

        /// <summary>
        /// This property controls the editablity of field.
        /// </summary>
        public bool DEKDirectStatusBCOKey_A21270_Editable
        {
            get { return this.dEKDirectStatusBCOKey_A21270.Editable; }
            set { this.dEKDirectStatusBCOKey_A21270.Editable = value; }
        }

        internal string DEKDirectStatusBCOKey_A21270_UILabel
        {
            get { return this.dEKDirectStatusBCOKey_A21270.UIName; }
        }

        internal bool DEKDirectStatusBCOKey_A21270_HiddenStatic
        {
            get { return this.dEKDirectStatusBCOKey_A21270.HiddenStatic; }
            set { this.dEKDirectStatusBCOKey_A21270.HiddenStatic = value; }
        }

        internal bool DEKDirectStatusBCOKey_A21270_HiddenDynamic
        {
            get { return this.dEKDirectStatusBCOKey_A21270.HiddenDynamic; }
            set { this.dEKDirectStatusBCOKey_A21270.HiddenDynamic = value; }
        }
        /// <summary>DEKDirectStatusBCOKey_A21270 Indicates whether DEKDirectStatusBCOKey_A21270 is changed or not</summary>
        public bool DEKDirectStatusBCOKey_A21270_HasDiffs
        {
            get { return this.dEKDirectStatusBCOKey_A21270._HasDiffs; }
        }

        /// <summary>DEKDirectStatusBCO_A9196Value</summary>
        public int DEKDirectStatusBCO_A9196Value
        {
            get { return this.dEKDirectStatusBCO_A9196.Value; }
            set { this.dEKDirectStatusBCO_A9196.Value = value; }
        }

        /// <summary>
        /// DEKDirectStatusBCO_A9196_UIValue
        /// </summary>
        public string DEKDirectStatusBCO_A9196_UIValue
        {
            get { return this.dEKDirectStatusBCO_A9196.UIValue; }
            set { this.dEKDirectStatusBCO_A9196.UIValue = value; }
        }

        private AcpListField dEKDirectStatusBCO_A9196;

        /// <summary>
        /// DEKDirectStatusBCO_A9196
        /// </summary>
        public AcpListField DEKDirectStatusBCO_A9196
        {
            get { return this.dEKDirectStatusBCO_A9196; }
        }
        /// <summary>
        /// This property controls the applicable value of the field.
        /// </summary>
        public bool DEKDirectStatusBCO_A9196_Applicable
        {
            get { return this.dEKDirectStatusBCO_A9196.Applicable; }
            set { this.dEKDirectStatusBCO_A9196.Applicable = value; }
        }

        /// <summary>
        /// This property controls the valid value of the field.
        /// </summary>
        public bool DEKDirectStatusBCO_A9196_Valid
        {
            get { return this.dEKDirectStatusBCO_A9196.Valid; }
            set { this.dEKDirectStatusBCO_A9196.Valid = value; }
        }

        /// <summary>
        /// This property controls the visibility of field.
        /// </summary>
        public bool DEKDirectStatusBCO_A9196_Visible
        {
            get { return this.dEKDirectStatusBCO_A9196.Visible; }
            set { this.dEKDirectStatusBCO_A9196.Visible = value; }
        }

        /// <summary>
        /// This property controls the editablity of field.
        /// </summary>
        public bool DEKDirectStatusBCO_A9196_Editable
        {
            get { return this.dEKDirectStatusBCO_A9196.Editable; }
            set { this.dEKDirectStatusBCO_A9196.Editable = value; }
        }

        internal string DEKDirectStatusBCO_A9196_UILabel
        {
            get { return this.dEKDirectStatusBCO_A9196.UIName; }
        }

        internal bool DEKDirectStatusBCO_A9196_HiddenStatic
        {
            get { return this.dEKDirectStatusBCO_A9196.HiddenStatic; }
            set { this.dEKDirectStatusBCO_A9196.HiddenStatic = value; }
        }

        internal bool DEKDirectStatusBCO_A9196_HiddenDynamic
        {
            get { return this.dEKDirectStatusBCO_A9196.HiddenDynamic; }
            set { this.dEKDirectStatusBCO_A9196.HiddenDynamic = value; }
        }
        /// <summary>DEKDirectStatusBCO_A9196 Indicates whether DEKDirectStatusBCO_A9196 is changed or not</summary>
        public bool DEKDirectStatusBCO_A9196_HasDiffs
        {
            get { return this.dEKDirectStatusBCO_A9196._HasDiffs; }
        }

        /// <summary>
        /// Returns null when there is no parent recordset or container document, so callers must
        /// check the result.
        /// </summary>
        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            SeldeTro.IAcpRecordset feature = null;
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                feature = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }
    }

    #endregion
}
