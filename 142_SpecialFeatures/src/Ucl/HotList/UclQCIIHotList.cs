/*
 * Defines the QCII call hot list record and its only section. UclQCIICallHotList adds one
 * UclQCIICallHotListHotListSection and reads it back by the section id 10425, which the section's
 * Init sets. The section holds a hot list alias key field plus an embedded QCIICallHotListRecset;
 * Init creates both, and the constructor then publishes the recset as EmbeddedRecset.
 * Init(producerFields) resets the section's names and ids and may recreate the alias field, while
 * neither deserialization constructor calls Init.
 */
using System;
using AcpBusinessLayer;
using SeldeTro;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SpecialFeatures.Ucl.HotList
{
    [Serializable]
    public sealed class UclQCIICallHotListHotListSection : FeatureSection
    {
        /// <summary>
        /// Created in Init and published as EmbeddedRecset by the constructor, so it stays null
        /// until Init has run.
        /// </summary>
        private QCIICallHotListRecset qCIICallHotListRecset;

        #region HotListAlias
        /// <summary>
        /// Key field named "HotlistContactAlias"; Init(producerFields) looks for that same name, so
        /// the two strings must stay equal.
        /// </summary>
        private AcpKeyField hotListAlias;
        /// <summary>
        /// This and the following accessors pass straight through to hotListAlias, so they need
        /// Init or Init(producerFields) to have created it.
        /// </summary>
        internal string HotListAlias
        {
            get { return hotListAlias.Value; }
            set { hotListAlias.Value = value; }
        }
        public AcpKeyField HotListAliasObject
        {
            get { return hotListAlias; }
        }
        internal string HotListAlias_UILabel
        {
            get { return hotListAlias.UIName; }
        }
        public bool HotListAlias_Applicable
        {
            get { return hotListAlias.Applicable; }
            set { hotListAlias.Applicable = value; }
        }
        public bool HotListAlias_Editable
        {
            get { return hotListAlias.Editable; }
            set { hotListAlias.Editable = value; }
        }
        public bool HotListAlias_Visible
        {
            get { return hotListAlias.Visible; }
            set { hotListAlias.Visible = value; }
        }
        internal bool HotListAlias_HiddenStatic
        {
            get { return hotListAlias.HiddenStatic; }
            set { hotListAlias.HiddenStatic = value; }
        }
        public bool HotListAlias_Valid
        {
            get { return hotListAlias.Valid; }
            set { hotListAlias.Valid = value; }
        }
        #endregion
        public UclQCIICallHotListHotListSection(FeatureNode parent) : base(parent)
        {
            // Init must run first, since it creates the recset that the next line publishes as
            // EmbeddedRecset.
            Init();
            EmbeddedRecset = qCIICallHotListRecset;
        }

        public QCIICallHotListRecset QCIICallHotListRecset
        {
            get { return qCIICallHotListRecset; }
        }


        #region Public Methods

        /// <summary>
        /// This method is to populate any references later
        /// </summary>
        public override void PopulateReferences()
        {

        }

        /// <summary>
        /// This method is to drop references to other FeatureElement/FeatureSection/FeatureNode object
        /// </summary>
        public override void DropReferences()
        {

        }

        /// <summary>
        /// This method is to setup the dependency between fields within a FeatureSection or between FeatureSections
        /// </summary>
        public override void SetupDependencies()
        {

        }

        /// <summary>
        /// This method is to set the constraint between FeatureSections
        /// </summary>
        public override void SetConstraints()
        {

        }

        /// <summary>
        /// This method is to create the fields
        /// </summary>
        public override void Init()
        {
            // A new recset is made on each call to Init.
            qCIICallHotListRecset = new QCIICallHotListRecset();
            hotListAlias = new AcpKeyField(this, "HotlistContactAlias", CommonResources.AppResources.Hot_List_Alias);
            FeatureSectionName = "QCII Call Hot List";
            UIName = CommonResources.AppResources.QCII_Call_Hot_List;
            
            // UclQCIICallHotList.QCIICallHotList finds this section by this id.
            Id = 10425;
            DataTransferOrder = 13;  
        }

        #endregion Private to Public Methods

        #region Serialization

        /// <summary>
        /// GetObjectData implementation
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Adds nothing beyond the base implementation.
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Unlike Init, this does not create the recset. The alias field is recreated only during a
        /// drop operation whose producer field list names "HotlistContactAlias", and is otherwise
        /// left as it was. The section name, UI name, id and transfer order are reset in every
        /// case.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            if (AppInfoManager.DropOperation)
            {
                if (producerFields != null)
                {
                    if (producerFields.Contains("HotlistContactAlias"))
                        hotListAlias = new AcpKeyField(this, "HotlistContactAlias", CommonResources.AppResources.Hot_List_Alias);
                }
            }
            FeatureSectionName = "QCII Call Hot List";
            UIName = CommonResources.AppResources.QCII_Call_Hot_List;

            Id = 10425;
            DataTransferOrder = 13;

        }
        /// <summary>
        /// Constructor for Serialization
        /// </summary>
        /// <param name="info"> SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        internal UclQCIICallHotListHotListSection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion
    }

    [Serializable]
    public class UclQCIICallHotList : FeatureNode
    {
        internal UclQCIICallHotList(Recordset parent) : base(parent)
        {
            FeatureName = "QCII Call Hot List";
            UIPagePath = "SpecialFeatures;Component/Call List Configuration/HotList/UclQCIICallHotListPage.xaml";
            // The section gets this node as its parent and is reached later through the
            // QCIICallHotList property.
            AddFeatureSection(new UclQCIICallHotListHotListSection(this));
        }

        public UclQCIICallHotListHotListSection QCIICallHotList
        {
            // Looks up the section added in the constructor by the id 10425 that its Init assigns.
            get { return (UclQCIICallHotListHotListSection)this[10425]; }
        }

        /// <summary>
        /// Restores only the feature name and page path; unlike the other constructor, it adds no
        /// section itself.
        /// </summary>
        protected UclQCIICallHotList(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            if (info == null)
                throw new System.ArgumentNullException("info");

            FeatureName = "QCII Call Hot List";
            UIPagePath = "SpecialFeatures;Component/Call List Configuration/HotList/UclQCIICallHotListPage.xaml";
        }
    }
}
