/*
 * Defines a configuration feature section with two boolean fields, enable and delete, both
 * starting false and both limited to the programming UI view. Init() creates enable first, then
 * delete, and then InitSection sets the section's name, id, label and transfer order of 1000.
 * Init(producerFields) rebuilds each field separately during a drop operation, only when the list
 * names that field, and always calls InitSection. SetConstraints ties the delete field's
 * applicability to a RadioWideConstraints rule and leaves the enable field unconstrained. Each
 * field has its own set of properties, and each property forwards to its field's AcpField.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    [Serializable]
    public class MultiCodeplug : FeatureSection
    {
        /// <summary>
        /// Both fields stay null until their Init helpers run, and the property groups below read
        /// them directly.
        /// </summary>
        private AcpField<bool> radWideMultiCodeplugEnable;
        private AcpField<bool> radWideMultiCodeplugDelete;
        //Constructor and Param Initialization
        public MultiCodeplug(FeatureNode parent) : base(parent)
        {
            // Only this constructor builds the fields; the serialization constructor relies on the
            // base class.
            Init();
        }

        // This is to provide required custom handling while serializing this class.
        protected MultiCodeplug(SerializationInfo info, StreamingContext context) : base (info, context)
        {
        }

        /// <summary>
        /// Creates both fields fresh, so any earlier values are lost, and then writes the section
        /// metadata.
        /// </summary>
        public override void Init()
        {
            this.InitRadWideMultiCodeplugEnable();
            this.InitRadWideMultiCodeplugDelete();
            InitSection();
        }
        /// <summary>
        /// Each name is checked on its own. For example, a drop with ["RadWideMultiCodeplugDelete"]
        /// recreates only the delete field, false again, and keeps the existing enable field and
        /// its value. A null list or a non-drop call changes only the section metadata.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                if (producerFields.Contains("RadWideMultiCodeplugEnable"))
                {
                    this.InitRadWideMultiCodeplugEnable();
                }
                if (producerFields.Contains("RadWideMultiCodeplugDelete"))
                {
                    this.InitRadWideMultiCodeplugDelete();
                }
            }
            InitSection();
        }

        /// <summary>
        /// Shared by both Init overloads, so the section metadata is written on every
        /// initialization path.
        /// </summary>
        private void InitSection()
        {
            FeatureSectionName = "Multi-Codeplug";
            Id = 10908;
            UIName = CommonResources.AcgResources.ID_MULTICODEPLUG;
            DataTransferOrder = 1000;
        }

        /// <summary>
        /// Gives the delete field a transfer order of 1001, just above the section's 1000 and below
        /// enable's 1002, even though Init creates it second.
        /// </summary>
        private void InitRadWideMultiCodeplugDelete()
        {

            this.radWideMultiCodeplugDelete = new AcpField<Boolean>(false, this, "RadWideMultiCodeplugDelete", CommonResources.AcgResources.ID_RAD_CFG_CDA_MULTI_CODEPLUG_DELETE);
			this.radWideMultiCodeplugDelete.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammingUI;
			this.radWideMultiCodeplugDelete.DataTransferOrder = 1001;
        }

        /// <summary>
        /// The enable field takes transfer order 1002, the highest of the three values in this
        /// class.
        /// </summary>
        private void InitRadWideMultiCodeplugEnable()
        {

            this.radWideMultiCodeplugEnable = new AcpField<Boolean>(false, this, "RadWideMultiCodeplugEnable", CommonResources.AcgResources.ID_RAD_CFG_CDA_MULTI_CODEPLUG_ENABLE);
			this.radWideMultiCodeplugEnable.DifferentiatedUserView = DifferentiatedUserViewType.ProgrammingUI;
			this.radWideMultiCodeplugEnable.DataTransferOrder = 1002;
        }
        public override void PopulateReferences()
        {
        }

        public override void DropReferences()
        {
        }

        public override void SetConstraints()
        {
            // Only the delete field gets an applicability rule here, and it dereferences that
            // field, so the field must already exist.
            this.radWideMultiCodeplugDelete.IsApplicable = RadioWideConstraints.ConMultiCodeplugEnableIsEnabled;
        }

        public override void SetupDependencies()
        {
        }

        /// <summary>
        /// Returns the section-level flag from the base class, not a combination of the two fields'
        /// own _HasDiffs flags.
        /// </summary>
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        public Boolean RadWideMultiCodeplugEnableValue
        {
            get { return this.radWideMultiCodeplugEnable.Value; }
            set { this.radWideMultiCodeplugEnable.Value = value; }
        }

        public AcpField<Boolean> RadWideMultiCodeplugEnable
        {
            get { return this.radWideMultiCodeplugEnable; }
        }
        /// <summary>
        /// Reads and writes the same Value as RadWideMultiCodeplugEnableValue.
        /// </summary>
        public Boolean RadWideMultiCodeplugEnable_UIValue
        {
            get { return this.radWideMultiCodeplugEnable.Value; }
            set { this.radWideMultiCodeplugEnable.Value = value; }
        }
        public Boolean RadWideMultiCodeplugEnable_Applicable
        {
            get { return this.radWideMultiCodeplugEnable.Applicable; }
            set { this.radWideMultiCodeplugEnable.Applicable = value; }
        }
        public Boolean RadWideMultiCodeplugEnable_Valid
        {
            get { return this.radWideMultiCodeplugEnable.Valid; }
            set { this.radWideMultiCodeplugEnable.Valid = value; }
        }
        public Boolean RadWideMultiCodeplugEnable_Visible
        {
            get { return this.radWideMultiCodeplugEnable.Visible; }
            set { this.radWideMultiCodeplugEnable.Visible = value; }
        }
        public Boolean RadWideMultiCodeplugEnable_Editable
        {
            get { return this.radWideMultiCodeplugEnable.Editable; }
            set { this.radWideMultiCodeplugEnable.Editable = value; }
        }
        internal String RadWideMultiCodeplugEnable_UILabel
        {
            get { return this.radWideMultiCodeplugEnable.UIName; }
        }
        internal Boolean RadWideMultiCodeplugEnable_HiddenStatic
        {
            get { return this.radWideMultiCodeplugEnable.HiddenStatic; }
            set { this.radWideMultiCodeplugEnable.HiddenStatic = value; }
        }
        internal Boolean RadWideMultiCodeplugEnable_HiddenDynamic
        {
            get { return this.radWideMultiCodeplugEnable.HiddenDynamic; }
            set { this.radWideMultiCodeplugEnable.HiddenDynamic = value; }
        }
        public Boolean RadWideMultiCodeplugEnable_HasDiffs
        {
            get { return this.radWideMultiCodeplugEnable._HasDiffs; }
        }

        /// <summary>
        /// The delete field's properties follow the same forwarding pattern as the enable field's,
        /// each reading and writing the matching member of radWideMultiCodeplugDelete.
        /// </summary>
        public Boolean RadWideMultiCodeplugDeleteValue
        {
            get { return this.radWideMultiCodeplugDelete.Value; }
            set { this.radWideMultiCodeplugDelete.Value = value; }
        }

        public AcpField<Boolean> RadWideMultiCodeplugDelete
        {
            get { return this.radWideMultiCodeplugDelete; }
        }
        public Boolean RadWideMultiCodeplugDelete_UIValue
        {
            get { return this.radWideMultiCodeplugDelete.Value; }
            set { this.radWideMultiCodeplugDelete.Value = value; }
        }
        public Boolean RadWideMultiCodeplugDelete_Applicable
        {
            get { return this.radWideMultiCodeplugDelete.Applicable; }
            set { this.radWideMultiCodeplugDelete.Applicable = value; }
        }
        public Boolean RadWideMultiCodeplugDelete_Valid
        {
            get { return this.radWideMultiCodeplugDelete.Valid; }
            set { this.radWideMultiCodeplugDelete.Valid = value; }
        }
        public Boolean RadWideMultiCodeplugDelete_Visible
        {
            get { return this.radWideMultiCodeplugDelete.Visible; }
            set { this.radWideMultiCodeplugDelete.Visible = value; }
        }
        public Boolean RadWideMultiCodeplugDelete_Editable
        {
            get { return this.radWideMultiCodeplugDelete.Editable; }
            set { this.radWideMultiCodeplugDelete.Editable = value; }
        }
        internal String RadWideMultiCodeplugDelete_UILabel
        {
            get { return this.radWideMultiCodeplugDelete.UIName; }
        }
        internal Boolean RadWideMultiCodeplugDelete_HiddenStatic
        {
            get { return this.radWideMultiCodeplugDelete.HiddenStatic; }
            set { this.radWideMultiCodeplugDelete.HiddenStatic = value; }
        }
        internal Boolean RadWideMultiCodeplugDelete_HiddenDynamic
        {
            get { return this.radWideMultiCodeplugDelete.HiddenDynamic; }
            set { this.radWideMultiCodeplugDelete.HiddenDynamic = value; }
        }
        public Boolean RadWideMultiCodeplugDelete_HasDiffs
        {
            get { return this.radWideMultiCodeplugDelete._HasDiffs; }
        }

        #region Get the External Feature
        /// <summary>
        /// Returns the recordset with the given id from the parent's container document, or null
        /// when the parent recordset or document is missing, without throwing.
        /// </summary>
        IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;
            if (null != ParentRecset && null != ParentRecset.ContainerDoc)
                feature = ParentRecset.ContainerDoc.GetFeature(id);
            return feature;
        }
        #endregion
    }
}
