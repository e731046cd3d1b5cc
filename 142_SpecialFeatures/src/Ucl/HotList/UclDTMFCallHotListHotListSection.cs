/*
 * Models the DTMF call hot list section, which owns one embedded DTMFCallHotListRecset and one
 * AcpKeyField keyed "HotlistContactAlias"; its public properties pass straight through to that
 * field's flags and value. The constructor runs Init to build the recset, the field and the
 * section metadata, then gives the recset to the base as its embedded recordset.
 * Init(List<string>) is the drop-operation path: it sets the same metadata and rebuilds the field
 * only when the producer lists it.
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
    public sealed class UclDTMFCallHotListHotListSection : FeatureSection
    {
        /// <summary>
        /// Created in Init, not where it is declared, so it stays null until Init has run, and the
        /// constructor depends on that order.
        /// </summary>
        private DTMFCallHotListRecset dTMFCallHotListRecset;

        private AcpKeyField hotListAlias;
        internal string HotListAlias_UILabel
        { get { return this.hotListAlias.UIName; } }

        public bool HotListAlias_Applicable
        {
            get { return this.hotListAlias.Applicable; }
            set { this.hotListAlias.Applicable = value; }
        }

        public bool HotListAlias_Editable
        {
            get { return this.hotListAlias.Editable; }
            set { this.hotListAlias.Editable = value; }
        }

        public bool HotListAlias_Visible
        {
            get { return this.hotListAlias.Visible; }
            set { this.hotListAlias.Visible = value; }
        }

        internal bool HotListAlias_HiddenStatic
        {
            get { return this.hotListAlias.HiddenStatic; }
            set { this.hotListAlias.HiddenStatic = value; }
        }

        public bool HotListAlias_Valid
        {
            get { return this.hotListAlias.Valid; }
            set { this.hotListAlias.Valid = value; }
        }

        public string HotListAlias
        {
            get { return this.hotListAlias.Value; }
            set { this.hotListAlias.Value = value; }
        }

        public AcpKeyField HotListAliasObject
        {
            get { return this.hotListAlias; }
        }

        internal UclDTMFCallHotListHotListSection(FeatureNode parent): base(parent)
        {
            // Must come before the next line: Init creates the recset, so assigning EmbeddedRecset
            // first would give the base a null reference.
            this.Init();
            base.EmbeddedRecset = this.dTMFCallHotListRecset;
        }
        public DTMFCallHotListRecset DTMFCallHotListRecset
        {
            get { return this.dTMFCallHotListRecset; }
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
            this.dTMFCallHotListRecset = new DTMFCallHotListRecset();
            // The key string "HotlistContactAlias" is also what Init(List<string>) searches for in
            // producerFields, so the two must stay identical.
            this.hotListAlias = new AcpKeyField(
            this,
            "HotlistContactAlias",
           global::CommonResources.AppResources.Hot_List_Alias);

            this.FeatureSectionName = "DTMF Call Hot List";
            this.UIName = global::CommonResources.AppResources.DTMF_Call_Hot_List;
            this.Id = 0x28B7;
            this.DataTransferOrder = 0xC;
        }

        #region ISerializable interface implementation
        /// <summary>
        /// Adds nothing of its own, so whatever gets serialized comes from the base implementation.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
        #endregion
        #endregion

        public override void Init(List<string> producerFields)
        {
            // Outside a drop operation, or when producerFields is null or lacks the key, the
            // existing alias field object is kept and only the metadata below is reset; the recset
            // is never rebuilt here.
            if (AppInfoManager.DropOperation)
            {
                {
                    if (producerFields != null && producerFields.Contains("HotlistContactAlias"))
                    {
                        this.hotListAlias = new AcpKeyField(
                        this,
                        "HotlistContactAlias",
                       global::CommonResources.AppResources.Hot_List_Alias);
                    }
                }
            }

            // Same name, Id and transfer order as Init(), so either path leaves the section
            // identified the same way.
            this.FeatureSectionName = "DTMF Call Hot List";
            this.UIName = global::CommonResources.AppResources.DTMF_Call_Hot_List;
            this.Id = 0x28B7;
            this.DataTransferOrder = 0xC;
        }

        /// <summary>
        /// DTMF Call Hot List ISerializable Constructor used during deserialization
        /// </summary>
        internal UclDTMFCallHotListHotListSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
