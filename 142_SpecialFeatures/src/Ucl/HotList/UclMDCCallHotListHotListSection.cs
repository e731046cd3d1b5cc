/*
 * Models the MDC conventional hot list section, which owns an embedded MDCCallHotListRecset and
 * one AcpKeyField holding the hot list alias; its properties pass through the field's flags, diff
 * state and value. The constructor builds and links the recset before Init creates the field and
 * sets the section's name, Id and transfer order. Init(List<string>) repeats that metadata for
 * drop operations and rebuilds the field only when the producer lists its key. The alias setter
 * trims its input and ignores blanks.
 */
namespace SpecialFeatures.Ucl.HotList
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using CommonUtility;
    using AcpBusinessLayer;
    using SeldeTro;
    [Serializable]
    public sealed class UclMDCCallHotListHotListSection : FeatureSection
    {
        // members
        private MDCCallHotListRecset mdcCallHotListRecset;

        /// <summary>
        /// Rebuilt by both Init overloads, so code holding the object returned by
        /// UclMDCCnvHotList_HotListAlias_A00045Object can end up with a replaced instance.
        /// </summary>
        private AcpKeyField uclMDCCnvHotList_HotListAlias_A00045;
        internal string UclMDCCnvHotList_HotListAlias_A00045_UILabel
        { get { return this.uclMDCCnvHotList_HotListAlias_A00045.UIName; } }

        public bool UclMDCCnvHotList_HotListAlias_A00045_Applicable
        {
            get { return this.uclMDCCnvHotList_HotListAlias_A00045.Applicable; }
            set { this.uclMDCCnvHotList_HotListAlias_A00045.Applicable = value; }
        }

        public bool UclMDCCnvHotList_HotListAlias_A00045_Editable
        {
            get { return this.uclMDCCnvHotList_HotListAlias_A00045.Editable; }
            set { this.uclMDCCnvHotList_HotListAlias_A00045.Editable = value; }
        }

        public bool UclMDCCnvHotList_HotListAlias_A00045_Visible
        {
            get { return this.uclMDCCnvHotList_HotListAlias_A00045.Visible; }
            set { this.uclMDCCnvHotList_HotListAlias_A00045.Visible = value; }
        }

        internal bool UclMDCCnvHotList_HotListAlias_A00045_HiddenStatic
        {
            get { return this.uclMDCCnvHotList_HotListAlias_A00045.HiddenStatic; }
            set { this.uclMDCCnvHotList_HotListAlias_A00045.HiddenStatic = value; }
        }

        public bool UclMDCCnvHotList_HotListAlias_A00045_Valid
        {
            get { return this.uclMDCCnvHotList_HotListAlias_A00045.Valid; }
            set { this.uclMDCCnvHotList_HotListAlias_A00045.Valid = value; }
        }

        public bool UclMDCCnvHotList_HotListAlias_A00045_HasDiffs
        {
            get { return this.uclMDCCnvHotList_HotListAlias_A00045._HasDiffs; }
        }

        /// <summary>
        /// Trims before storing and ignores null, empty or whitespace-only input, keeping the
        /// previous alias: "  Unit 1  " stores "Unit 1", while "   " trims to empty and changes
        /// nothing.
        /// </summary>
        public string UclMDCCnvHotList_HotListAlias_A00045Value
        {
            get { return this.uclMDCCnvHotList_HotListAlias_A00045.Value; }
            set
            {
                var trimmedValue = value?.Trim();
                if (!string.IsNullOrEmpty(trimmedValue))
                {
                    this.uclMDCCnvHotList_HotListAlias_A00045.Value = trimmedValue;
                }
            }
        }


        public AcpKeyField UclMDCCnvHotList_HotListAlias_A00045Object
        {
            get { return this.uclMDCCnvHotList_HotListAlias_A00045; }
        }
        /// <summary>
        /// The recset is created and linked both ways (EmbeddedRecset on the section, ParentSection
        /// on the recset) before Init runs; Init never touches the recset, so running Init again
        /// keeps the same one.
        /// </summary>
        internal UclMDCCallHotListHotListSection(FeatureNode parent)
            : base(parent)
        {
            // Create the embedded recordsets
            this.mdcCallHotListRecset = new MDCCallHotListRecset();
            this.EmbeddedRecset = this.mdcCallHotListRecset;
            this.mdcCallHotListRecset.ParentSection = this;

            this.Init();
        }
        public MDCCallHotListRecset MDCCallHotListRecset
        {
            get { return this.mdcCallHotListRecset; }
        }

        #region Methods
        public override void PopulateReferences()
        {
        }

        public override void DropReferences()
        {
        }

        public override void SetupDependencies()
        {
        }

        public override void SetConstraints()
        {
            // No constraints in this class
        }

        public override void Init()
        {
            // The key string is also the name Init(List<string>) searches for in producerFields,
            // so both must change together.
            this.uclMDCCnvHotList_HotListAlias_A00045 = new AcpKeyField(
            this,
            "UclMDCCnvHotList_HotListAlias_A00045",
           global::CommonResources.AppResources.Hot_List_Alias,
            14);

            this.uclMDCCnvHotList_HotListAlias_A00045.DifferentiatedUserView = DifferentiatedUserViewType.Common;
            // This is the field's own transfer order, separate from the section's
            // DataTransferOrder set below.
            this.uclMDCCnvHotList_HotListAlias_A00045.DataTransferOrder = 0x1;
            this.FeatureSectionName = "MDC Conventional Hot List";
            this.UIName = global::CommonResources.AppResources.MDC_Conventional_Hot_List;
            this.DataTransferOrder = 0x1;
            // UclMDCCallHotList.MDCCallHotList looks the section up by this Id.
            this.Id = 0x28B3;
        }

        #region ISerializable interface implementation
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
        #endregion
        #endregion

        public override void Init(List<string> producerFields)
        {
            // Outside a drop operation, or when producerFields is null or lacks the key, the
            // existing field object is kept and only the section metadata is reset.
            if (AppInfoManager.DropOperation)
            {
                {
                    if (producerFields != null && producerFields.Contains("UclMDCCnvHotList_HotListAlias_A00045"))
                    {
                        // Rebuilds the field exactly as Init() does, including its user view and
                        // transfer order, so both paths produce the same field settings.
                        this.uclMDCCnvHotList_HotListAlias_A00045 = new AcpKeyField(
                        this,
                        "UclMDCCnvHotList_HotListAlias_A00045",
                       global::CommonResources.AppResources.Hot_List_Alias,
                        14);
                        this.uclMDCCnvHotList_HotListAlias_A00045.DifferentiatedUserView = DifferentiatedUserViewType.Common;
                        this.uclMDCCnvHotList_HotListAlias_A00045.DataTransferOrder = 0x1;
                    }
                }
            }

            // Same name, UI name, transfer order and Id as Init(), so the section is identified
            // the same way whichever path ran.
            this.FeatureSectionName = "MDC Conventional Hot List";
            this.UIName = global::CommonResources.AppResources.MDC_Conventional_Hot_List;
            this.DataTransferOrder = 0x1;
            this.Id = 0x28B3;
        }

        /// <summary>
        /// MDC Conventional Hot List ISerializable Constructor used during deserialization
        /// </summary>
        internal UclMDCCallHotListHotListSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Exposes the section-level diff flag from the base; the alias field's own flag is
        /// UclMDCCnvHotList_HotListAlias_A00045_HasDiffs.
        /// </summary>
        public bool HasDiffs
        {
            get { return this._HasDiffs; }

        }
    }
}
