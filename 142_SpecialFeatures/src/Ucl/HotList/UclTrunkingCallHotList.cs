/*
 * Defines the ASTRO 25 trunking hot list record and its only section. The section constructor
 * creates a TrunkingCallHotListRecset, publishes it as EmbeddedRecset and links it back through
 * ParentSection. Only then does it call Init, which builds the alias key field and sets the
 * section id 10415. The alias is exposed through wrapper properties, and its Value setter trims
 * input and ignores blank values. UclTrunkingCallHotList adds one such section and reads it back
 * by id 10415; neither deserialization constructor calls Init.
 */
using System;
using AcpBusinessLayer;
using SeldeTro;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SpecialFeatures.Ucl.HotList
{
    [Serializable]
    public sealed class UclTrunkingCallHotListHotListSection : FeatureSection
    {
        /// <summary>
        /// The recset is created and linked before Init, so it exists whichever Init later runs;
        /// neither Init touches it.
        /// </summary>
        internal UclTrunkingCallHotListHotListSection( FeatureNode parent) : base(parent) 
        {
            trunkingCallHotListRecset = new TrunkingCallHotListRecset();
            EmbeddedRecset = trunkingCallHotListRecset;
            // Back-link from the embedded recset to this section.
            trunkingCallHotListRecset.ParentSection = this;
            Init();
        }        

 

        #region Private Variables
        private TrunkingCallHotListRecset trunkingCallHotListRecset;

 

        internal TrunkingCallHotListRecset TrunkingCallHotListRecset
        {
            get { return trunkingCallHotListRecset; }
        }

 

        #endregion

 

        #region AcpFields

 

        #region UclAstro25TrkHotList_HotListAlias_A00036
        /// <summary>
        /// Created by Init or, during a drop, by Init(producerFields); its name string is the one
        /// Init(producerFields) searches for.
        /// </summary>
        private AcpKeyField uclAstro25TrkHotList_HotListAlias_A00036;
        public string UclAstro25TrkHotList_HotListAlias_A00036Value
        {
            get { return uclAstro25TrkHotList_HotListAlias_A00036.Value; }
            // Stores the trimmed value and ignores null, empty or whitespace-only input. For
            // example, " A12 " is stored as "A12", while "   " leaves the previous alias in place,
            // so the alias cannot be cleared through this setter.
            set
            {
                string newValue = value?.Trim();
                if (!string.IsNullOrEmpty(newValue))
                {
                    uclAstro25TrkHotList_HotListAlias_A00036.Value = newValue;
                }
            }
        }
        /// <summary>
        /// Gives direct access to the field, including a Value setter that skips the trimming rule
        /// above.
        /// </summary>
        public AcpKeyField UclAstro25TrkHotList_HotListAlias_A00036Object
        {
            get { return uclAstro25TrkHotList_HotListAlias_A00036; }
        }
        internal string UclAstro25TrkHotList_HotListAlias_A00036_UILabel
        {
            get { return uclAstro25TrkHotList_HotListAlias_A00036.UIName; }
        }
        public bool UclAstro25TrkHotList_HotListAlias_A00036_Applicable
        {
            get { return uclAstro25TrkHotList_HotListAlias_A00036.Applicable; }
            set { uclAstro25TrkHotList_HotListAlias_A00036.Applicable = value; }
        }
        public bool UclAstro25TrkHotList_HotListAlias_A00036_Editable
        {
            get { return uclAstro25TrkHotList_HotListAlias_A00036.Editable; }
            set { uclAstro25TrkHotList_HotListAlias_A00036.Editable = value; }
        }
        public bool UclAstro25TrkHotList_HotListAlias_A00036_Visible
        {
            get { return uclAstro25TrkHotList_HotListAlias_A00036.Visible; }
            set { uclAstro25TrkHotList_HotListAlias_A00036.Visible = value; }
        }
        internal bool UclAstro25TrkHotList_HotListAlias_A00036_HiddenStatic
        {
            get { return uclAstro25TrkHotList_HotListAlias_A00036.HiddenStatic; }
            set { uclAstro25TrkHotList_HotListAlias_A00036.HiddenStatic = value; }
        }
        public bool UclAstro25TrkHotList_HotListAlias_A00036_Valid
        {
            get { return uclAstro25TrkHotList_HotListAlias_A00036.Valid; }
            set { uclAstro25TrkHotList_HotListAlias_A00036.Valid = value; }
        }
        /// <summary>
        /// Reports the alias field's own difference flag, separate from the section-level HasDiffs
        /// below.
        /// </summary>
        public bool UclAstro25TrkHotList_HotListAlias_A00036_HasDiffs
        {
            get { return uclAstro25TrkHotList_HotListAlias_A00036._HasDiffs; }
        }
        #endregion

 

        #endregion

 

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
            // The field is named after its member, and the next line restricts it to the
            // DataProgram differentiated view.
            uclAstro25TrkHotList_HotListAlias_A00036 = new AcpKeyField(this, "UclAstro25TrkHotList_HotListAlias_A00036", CommonResources.AppResources.Hot_List_Alias, 14);
            uclAstro25TrkHotList_HotListAlias_A00036.DifferentiatedUserView = DifferentiatedUserViewType.DataProgram;
            // 0001 is the integer 1; the leading zeros have no effect in C#.
            uclAstro25TrkHotList_HotListAlias_A00036.DataTransferOrder = 0001;

            FeatureSectionName = "ASTRO 25 Trunking Hot List";
            UIName = CommonResources.AppResources.ASTRO_25_Trunking_Hot_List;
            DataTransferOrder = 0001;
            // UclTrunkingCallHotList.TrunkingCallHotList finds this section by this id.
            Id = 10415;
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
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Unlike Init, the alias field is rebuilt here, with the same settings, only in a drop
        /// operation whose producer list contains its name; otherwise the existing field stays. The
        /// names, transfer order and id are reset every time, and the recset is never touched here.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            if (AppInfoManager.DropOperation)
            {
                if (producerFields != null)
                {
                    if (producerFields.Contains("UclAstro25TrkHotList_HotListAlias_A00036"))
                    {
                        uclAstro25TrkHotList_HotListAlias_A00036 = new AcpKeyField(this, "UclAstro25TrkHotList_HotListAlias_A00036", CommonResources.AppResources.Hot_List_Alias, 14);
                        uclAstro25TrkHotList_HotListAlias_A00036.DifferentiatedUserView = DifferentiatedUserViewType.DataProgram;
                        uclAstro25TrkHotList_HotListAlias_A00036.DataTransferOrder = 0001;
                    }
                }
            }

            FeatureSectionName = "ASTRO 25 Trunking Hot List";
            UIName = CommonResources.AppResources.ASTRO_25_Trunking_Hot_List;
            DataTransferOrder = 0001;
            Id = 10415;
        }

        /// <summary>
        /// Constructor for Serialization
        /// </summary>
        /// <param name="info"> SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        internal UclTrunkingCallHotListHotListSection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion


        /// <summary>
        /// Section-level difference flag from the base _HasDiffs, distinct from the alias field's
        /// own flag.
        /// </summary>
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }
    }

    [Serializable]
    public class UclTrunkingCallHotList : FeatureNode
    {
        internal UclTrunkingCallHotList(Recordset parent) : base(parent)
        {
            FeatureName = "ASTRO 25 Trunking Hot List";
            UIName = CommonResources.AppResources.ASTRO_25_Trunking_Hot_List;
            UIPagePath = "SpecialFeatures;Component/Call List Configuration/HotList/UclTrunkingCallHotListPage.xaml";
            // The section gets this node as its parent, and its constructor creates and links the
            // embedded recset.
            AddFeatureSection(new UclTrunkingCallHotListHotListSection(this));
        }

        public UclTrunkingCallHotListHotListSection TrunkingCallHotList
        {
            // Looks up that section by the id 10415 assigned in its Init.
            get { return (UclTrunkingCallHotListHotListSection)this[10415]; }
        }

        /// <summary>
        /// Sets the same names and page path as the other constructor but adds no section.
        /// </summary>
        protected UclTrunkingCallHotList(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            if (info == null)
                throw new System.ArgumentNullException("info");

            FeatureName = "ASTRO 25 Trunking Hot List";
            UIName = CommonResources.AppResources.ASTRO_25_Trunking_Hot_List;
            UIPagePath = "SpecialFeatures;Component/Call List Configuration/HotList/UclTrunkingCallHotListPage.xaml";
        }

    }
}
