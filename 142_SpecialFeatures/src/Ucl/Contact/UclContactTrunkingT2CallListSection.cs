/*
 * Declares the Type II trunking ID part of a contact's call list as a feature section holding a
 * TrunkingT2CallListRecset. Like the ASTRO 25 section, its node constructor and recordset property
 * are internal, unlike the phone and QCII ones. The constructor runs Init, which creates the
 * recordset and sets name, UI text, Id and transfer order, and then assigns the recordset to
 * EmbeddedRecset.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

namespace SpecialFeatures.Ucl.Contact
{
    /// <summary>
    /// Type II trunking ID section of the contact call list.
    /// </summary>
    [Serializable]
    public sealed class UclContactTrunkingT2CallListSection : FeatureSection
    {
        private TrunkingT2CallListRecset trunkingT2CallListRecset;

        /// <summary>
        /// Internal, so only this assembly can build the section from a parent node.
        /// </summary>
        internal UclContactTrunkingT2CallListSection(FeatureNode parent)
            : base(parent)
        {
            Init();
            // The recordset exists only after Init; assigning it earlier would store null.
            EmbeddedRecset = trunkingT2CallListRecset;
        }

        /// <summary>
        /// Runs only the base constructor, so this class sets neither the recordset nor the section
        /// info on deserialization.
        /// </summary>
        internal UclContactTrunkingT2CallListSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        internal TrunkingT2CallListRecset TrunkingT2CallListRecset
        {
            get { return trunkingT2CallListRecset; }
        }

        public bool HasDiffs
        {
            // Read-only pass-through of the base class's _HasDiffs flag.
            get { return _HasDiffs; }
        }

        /// <summary>
        /// No references, dependencies or constraints are set up for this section.
        /// </summary>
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
            trunkingT2CallListRecset = new TrunkingT2CallListRecset();
            SetSectionInfo();
        }

        public override void Init(List<string> producerFields)
        {
            // Refreshes the section info only; no recordset is created.
            SetSectionInfo();
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Nothing of this class is serialized beyond the base data.
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Sets the name, identifier and transfer order of this section.
        /// </summary>
        private void SetSectionInfo()
        {
            FeatureSectionName = "Type II Trunking ID";
            UIName = AppResources.Type_II_Trunking_ID;
            Id = 10411;
            // The highest transfer order of the four call-list sections, after ASTRO 25's 14.
            DataTransferOrder = 15;
        }
    }
}
