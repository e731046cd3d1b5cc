using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using CommonResources;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.DEK
{
    #region "Section: General"

    /// <summary>
    /// This section contains the information about General
    /// </summary>
    [Serializable]
    public class General : FeatureSection
    {
        private DEKButtonInnerRecset innerRecset;

        /// <summary>
        /// Constructor
        /// </summary>
        public General(FeatureNode parent)
            : base(parent)
        {
            // The inner recordset must be attached to this section before Init runs.
            innerRecset = new DEKButtonInnerRecset();
            EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;
            Init();
        }

		/// <summary>
		/// The embedded recordset and its fields are not created here; they come from serialized
		/// state.
		/// </summary>
		protected General(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="General"/> class.
        /// </summary>
        public override void Init()
        {
            // The first argument is 0, used the same way in both Init overloads; keep them in
            // step.
            dEKNumberofDEKBoxes_A8579 = new AcpListField(0, this, "DEKNumberofDEKBoxes_A8579", AcgResources.ID_NUMBEROFDEKBOXES, LOVs.DEKNumberofDEKBoxes_A8579LovStrs);
            dEKNumberofDEKBoxes_A8579.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            dEKNumberofDEKBoxes_A8579.DataTransferOrder = 1;

            FeatureSectionName = "General";
            Id = 10232;
            UIName = AcgResources.ID_GENERAL;
            DataTransferOrder = 1;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="General"/> class.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // Only the box-count field is rebuilt during a drop, and only if the producer supplies
            // it; otherwise the existing field is kept.
            if (SeldeTro.AppInfoManager.DropOperation && producerFields != null)
            {
                if (producerFields.Contains("DEKNumberofDEKBoxes_A8579"))
                {
                    dEKNumberofDEKBoxes_A8579 = new AcpListField(0, this, "DEKNumberofDEKBoxes_A8579", AcgResources.ID_NUMBEROFDEKBOXES, LOVs.DEKNumberofDEKBoxes_A8579LovStrs);
                    dEKNumberofDEKBoxes_A8579.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
                    dEKNumberofDEKBoxes_A8579.DataTransferOrder = 1;
                }
            }
            FeatureSectionName = "General";
            Id = 10232;
            UIName = AcgResources.ID_GENERAL;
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
            // The allowed box counts come from DEKConstraints.ConValueSetOfDEKBoxNum rather than
            // the full LOV list.
            dEKNumberofDEKBoxes_A8579.ValueSetter = DEKConstraints.ConValueSetOfDEKBoxNum;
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

        /// <summary>DEKNumberofDEKBoxes_A8579Value</summary>
        public int DEKNumberofDEKBoxes_A8579Value
        {
            get { return this.dEKNumberofDEKBoxes_A8579.Value; }
            set { this.dEKNumberofDEKBoxes_A8579.Value = value; }
        }

        /// <summary>
        /// DEKNumberofDEKBoxes_A8579_UIValue
        /// </summary>
        public string DEKNumberofDEKBoxes_A8579_UIValue
        {
            get { return this.dEKNumberofDEKBoxes_A8579.UIValue; }
            set { this.dEKNumberofDEKBoxes_A8579.UIValue = value; }
        }

        private AcpListField dEKNumberofDEKBoxes_A8579;

        /// <summary>
        /// DEKNumberofDEKBoxes_A8579
        /// </summary>
        public AcpListField DEKNumberofDEKBoxes_A8579
        {
            get { return this.dEKNumberofDEKBoxes_A8579; }
        }
        /// <summary>
        /// This property controls the applicable value of the field.
        /// </summary>
        public bool DEKNumberofDEKBoxes_A8579_Applicable
        {
            get { return this.dEKNumberofDEKBoxes_A8579.Applicable; }
            set { this.dEKNumberofDEKBoxes_A8579.Applicable = value; }
        }

        /// <summary>
        /// This property controls the valid value of the field.
        /// </summary>
        public bool DEKNumberofDEKBoxes_A8579_Valid
        {
            get { return this.dEKNumberofDEKBoxes_A8579.Valid; }
            set { this.dEKNumberofDEKBoxes_A8579.Valid = value; }
        }

        /// <summary>
        /// This property controls the visibility of field.
        /// </summary>
        public bool DEKNumberofDEKBoxes_A8579_Visible
        {
            get { return this.dEKNumberofDEKBoxes_A8579.Visible; }
            set { this.dEKNumberofDEKBoxes_A8579.Visible = value; }
        }

        /// <summary>
        /// This property controls the editablity of field.
        /// </summary>
        public bool DEKNumberofDEKBoxes_A8579_Editable
        {
            get { return this.dEKNumberofDEKBoxes_A8579.Editable; }
            set { this.dEKNumberofDEKBoxes_A8579.Editable = value; }
        }

        internal string DEKNumberofDEKBoxes_A8579_UILabel
        {
            get { return this.dEKNumberofDEKBoxes_A8579.UIName; }
        }

        internal bool DEKNumberofDEKBoxes_A8579_HiddenStatic
        {
            get { return this.dEKNumberofDEKBoxes_A8579.HiddenStatic; }
            set { this.dEKNumberofDEKBoxes_A8579.HiddenStatic = value; }
        }

        internal bool DEKNumberofDEKBoxes_A8579_HiddenDynamic
        {
            get { return this.dEKNumberofDEKBoxes_A8579.HiddenDynamic; }
            set { this.dEKNumberofDEKBoxes_A8579.HiddenDynamic = value; }
        }
        /// <summary>DEKNumberofDEKBoxes_A8579 Indicates whether DEKNumberofDEKBoxes_A8579 is changed or not</summary>
        public bool DEKNumberofDEKBoxes_A8579_HasDiffs
        {
            get { return this.dEKNumberofDEKBoxes_A8579._HasDiffs; }
        }

        /// <summary>
        /// Returns null when there is no parent recordset or container document.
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
