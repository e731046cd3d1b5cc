/*
 * Defines the Site Alias feature section of a trunking system, which owns an embedded recordset of
 * alias records and one boolean enable field. The public constructor links the recordset and this
 * section both ways and then calls Init, which builds the field and sets the section's fixed name,
 * id, UI name and transfer order. SetConstraints attaches applicability and validity rules from
 * TrunkingSystemConstraints. SetupDependencies registers the field as dependent on two fields of
 * the parent trunking system's General section. The public properties expose the field's value and
 * its UI state flags.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    using System.Runtime.Serialization;
    using System;
    using System.Collections.Generic;
    using AcpBusinessLayer;
    using SeldeTro;
    using CommonResources;

    [Serializable]
    public class SiteAlias : FeatureSection
    {
#region local variables
        /// <summary>
        /// Recordset of SiteAliasInner records; it is created only in the public constructor and
        /// handed to the base class through EmbeddedRecset.
        /// </summary>
        private SiteAliasInnerRecset innerRecset;
        private AcpField<bool> trkSysSiteAliasSiteAliasEnable_A9148;
#endregion local variables
#region Constructors
        public SiteAlias(FeatureNode parent): base(parent)
        {
            innerRecset = new SiteAliasInnerRecset();
            // The recordset is registered with the base section and given its back reference
            // before Init runs, so both directions of the link exist by the time the field is
            // built.
            this.EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;
            Init();
        }

        /// <summary>
        /// Deserialization only passes through to the base constructor; neither the recordset nor
        /// the enable field is created or set here.
        /// </summary>
        protected SiteAlias(SerializationInfo info,StreamingContext context):base(info, context) { }
#endregion Constructors

#region Methods
        public override void Init()
        {
            // The enable field starts false, uses the Disable differentiated view and has transfer
            // order 7, while the section itself uses transfer order 4.
            trkSysSiteAliasSiteAliasEnable_A9148 = new AcpField<bool>(false, this, nameof(TrkSysSiteAliasSiteAliasEnable_A9148), AcgResources.ID_SITEALIASENABLE);
            trkSysSiteAliasSiteAliasEnable_A9148.DifferentiatedUserView = DifferentiatedUserViewType.Disable;
            trkSysSiteAliasSiteAliasEnable_A9148.DataTransferOrder = 7;
            this.FeatureSectionName = "Site Alias";
            this.Id = 10171;
            this.UIName = AcgResources.ID_SITEALIAS;
            this.DataTransferOrder = 4;
        }

        /// <summary>
        /// The field is rebuilt only during a drop operation with a non-null list that contains its
        /// name. Otherwise the existing field object is kept, or stays null if none was made. The
        /// section-level name, id, UI name and order are set in every case, with the same values as
        /// the parameterless Init.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                if (producerFields.Contains("TrkSysSiteAliasSiteAliasEnable_A9148"))
                {
                    trkSysSiteAliasSiteAliasEnable_A9148 = new AcpField<bool>(false, this, nameof(TrkSysSiteAliasSiteAliasEnable_A9148), AcgResources.ID_SITEALIASENABLE);
                    trkSysSiteAliasSiteAliasEnable_A9148.DifferentiatedUserView = DifferentiatedUserViewType.Disable;
                    trkSysSiteAliasSiteAliasEnable_A9148.DataTransferOrder = 7;
                }
            }
            this.FeatureSectionName = "Site Alias";
            this.Id = 10171;
            this.UIName = AcgResources.ID_SITEALIAS;
            this.DataTransferOrder = 4;
        }

        /// <summary>
        /// No references to other features are held, so there is nothing to populate or drop.
        /// </summary>
        public override void PopulateReferences()
        {
        }

        public override void DropReferences()
        {
        }

        public override void SetConstraints()
        {
            trkSysSiteAliasSiteAliasEnable_A9148.IsApplicable = TrunkingSystemConstraints.ConDependOnTrkSysTypeAndAmssSelect;
            trkSysSiteAliasSiteAliasEnable_A9148.IsValid = TrunkingSystemConstraints.ConSiteAliasInvalidWhenEnabledAndInapplicable;
        }

        public override void SetupDependencies()
        {
            // Requires the parent node to be a TrunkingSystem with its General section built,
            // since the result of the as cast and its General section are used without null
            // checks.
            TrunkingSystem thisSection = this.Parent as TrunkingSystem;
            thisSection.General.TrkSysGeneralCoverageType_A7782.AddDependentObject(trkSysSiteAliasSiteAliasEnable_A9148);
            thisSection.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysSiteAliasSiteAliasEnable_A9148);
        }
#endregion Methods

#region  Public Properties

        public bool HasDiffs
        {
            get { return this._HasDiffs; }
        }
        /// <summary>
        /// This property and the _UIValue property below read and write the same field value
        /// through the public field property; they differ only in name.
        /// </summary>
        public bool TrkSysSiteAliasSiteAliasEnable_A9148Value
        {
            get { return TrkSysSiteAliasSiteAliasEnable_A9148.Value; }
            set { TrkSysSiteAliasSiteAliasEnable_A9148.Value = value; }
        }

        public AcpField<bool> TrkSysSiteAliasSiteAliasEnable_A9148
        {
            get { return trkSysSiteAliasSiteAliasEnable_A9148; }
        }

        public bool TrkSysSiteAliasSiteAliasEnable_A9148_UIValue
        {
            get { return TrkSysSiteAliasSiteAliasEnable_A9148.Value; }
            set { TrkSysSiteAliasSiteAliasEnable_A9148.Value = value; }
        }
        /// <summary>
        /// These properties forward straight to the field's state flags, so setting one changes the
        /// shared AcpField object itself.
        /// </summary>
        public bool TrkSysSiteAliasSiteAliasEnable_A9148_Applicable
        {
            get { return trkSysSiteAliasSiteAliasEnable_A9148.Applicable; }
            set { trkSysSiteAliasSiteAliasEnable_A9148.Applicable = value; }
        }
        public bool TrkSysSiteAliasSiteAliasEnable_A9148_Valid
        {
            get { return trkSysSiteAliasSiteAliasEnable_A9148.Valid; }
            set { trkSysSiteAliasSiteAliasEnable_A9148.Valid = value; }
        }
        public bool TrkSysSiteAliasSiteAliasEnable_A9148_Visible
        {
            get { return trkSysSiteAliasSiteAliasEnable_A9148.Visible; }
            set { trkSysSiteAliasSiteAliasEnable_A9148.Visible = value; }
        }
        public bool TrkSysSiteAliasSiteAliasEnable_A9148_Editable
        {
            get { return trkSysSiteAliasSiteAliasEnable_A9148.Editable; }
            set { trkSysSiteAliasSiteAliasEnable_A9148.Editable = value; }
        }
        internal string TrkSysSiteAliasSiteAliasEnable_A9148_UILabel
        {
            get { return trkSysSiteAliasSiteAliasEnable_A9148.UIName; }
        }
        internal bool TrkSysSiteAliasSiteAliasEnable_A9148_HiddenStatic
        {
            get { return trkSysSiteAliasSiteAliasEnable_A9148.HiddenStatic; }
            set { trkSysSiteAliasSiteAliasEnable_A9148.HiddenStatic = value; }
        }
        internal bool TrkSysSiteAliasSiteAliasEnable_A9148_HiddenDynamic
        {
            get { return trkSysSiteAliasSiteAliasEnable_A9148.HiddenDynamic; }
            set { trkSysSiteAliasSiteAliasEnable_A9148.HiddenDynamic = value; }
        }
        /// <summary>
        /// Reports differences of the enable field alone, while HasDiffs above reports the
        /// section's own flag.
        /// </summary>
        public bool TrkSysSiteAliasSiteAliasEnable_A9148_HasDiffs
        {
            get { return trkSysSiteAliasSiteAliasEnable_A9148._HasDiffs; }
        }
#endregion 

#region methods
        /// <summary>
        /// For Container document to get the feature
        /// </summary>
        /// <param name="id">
        /// The id of feature to be get.
        /// </param>
        /// <returns>
        /// The feature with the input id.
        /// </returns>
        private IAcpRecordset GetFeature(int id)
        {
            // Returns null when the parent recordset or its container document is missing, instead
            // of throwing; otherwise the lookup is delegated to the container document.
            IAcpRecordset rst = null;
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                rst = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return rst;
        }
#endregion methods
    }
}
