using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

namespace SpecialFeatures.Ucl.Contact
{
    /// <summary>
    /// ASTRO conventional ID section of a contact, holding the ASTRO call list.
    /// </summary>
    [Serializable]
    public sealed class UclContactAstroCallListSection : FeatureSection
    {
        private AstroCallListRecset astroCallListRecset;

        internal UclContactAstroCallListSection(FeatureNode parent)
            : base(parent)
        {
            Init();
            EmbeddedRecset = astroCallListRecset;
        }

        internal UclContactAstroCallListSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        internal AstroCallListRecset AstroCallListRecset
        {
            get { return astroCallListRecset; }
        }

        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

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
        }

        public override void Init()
        {
            astroCallListRecset = new AstroCallListRecset();
            SetSectionInfo();
        }

        public override void Init(List<string> producerFields)
        {
            SetSectionInfo();
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Sets the name, identifier and transfer order of this section.
        /// </summary>
        private void SetSectionInfo()
        {
            FeatureSectionName = "Astro Conventional ID";
            UIName = AppResources.Astro_Conventional_ID;
            Id = FeaturesEnum.UclContact_TemplateAstroContact;
            DataTransferOrder = 16;
        }
    }
}
