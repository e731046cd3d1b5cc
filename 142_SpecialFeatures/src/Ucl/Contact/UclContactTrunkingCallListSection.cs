/*
 * Declares the ASTRO 25 trunking ID part of a contact's call list as a feature section holding a
 * TrunkingCallListRecset. Unlike the phone and QCII sections, its node constructor and recordset
 * property are internal, so only its own assembly can create it or reach the recordset.
 * Construction runs Init and then publishes the recordset as EmbeddedRecset.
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
    /// ASTRO 25 trunking ID section of the contact call list.
    /// </summary>
    [Serializable]
    public sealed class UclContactTrunkingCallListSection : FeatureSection
    {
        private TrunkingCallListRecset trunkingCallListRecset;

        /// <summary>
        /// Internal, so code outside this assembly cannot create the section directly.
        /// </summary>
        internal UclContactTrunkingCallListSection(FeatureNode parent)
            : base(parent)
        {
            Init();
            // Must follow Init, which creates the recordset assigned here.
            EmbeddedRecset = trunkingCallListRecset;
        }

        /// <summary>
        /// Only the base constructor runs; the recordset field is not set by this class during
        /// deserialization.
        /// </summary>
        internal UclContactTrunkingCallListSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        internal TrunkingCallListRecset TrunkingCallListRecset
        {
            get { return trunkingCallListRecset; }
        }

        public bool HasDiffs
        {
            // Passes through the base class's _HasDiffs flag.
            get { return _HasDiffs; }
        }

        /// <summary>
        /// Empty overrides: this section sets up no references, dependencies or constraints.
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
            trunkingCallListRecset = new TrunkingCallListRecset();
            SetSectionInfo();
        }

        public override void Init(List<string> producerFields)
        {
            // Sets only the section info, leaving any recordset in place.
            SetSectionInfo();
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Serialization adds nothing beyond the base class.
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Sets the name, identifier and transfer order of this section.
        /// </summary>
        private void SetSectionInfo()
        {
            FeatureSectionName = "ASTRO 25 Trunking ID";
            UIName = AppResources.Astro_25_Trunking_ID;
            Id = 10401;
            // Transfer order 14 places it after QCII (13) and before Type II (15).
            DataTransferOrder = 14;
        }
    }
}
