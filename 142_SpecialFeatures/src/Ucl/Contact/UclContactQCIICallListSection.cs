/*
 * Declares the QCII part of a contact's call list as a feature section backed by its own
 * QCIICallListRecset. The node constructor calls Init to create that recordset and set the
 * section's name, UI text, Id and transfer order, then exposes the recordset through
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
    /// QCII call list section of the contact call list.
    /// </summary>
    [Serializable]
    public sealed class UclContactQCIICallListSection : FeatureSection
    {
        private QCIICallListRecset qCIICallListRecset;

        public UclContactQCIICallListSection(FeatureNode parent)
            : base(parent)
        {
            Init();
            // Relies on Init having created the recordset; swapping the two lines would store
            // null.
            EmbeddedRecset = qCIICallListRecset;
        }

        /// <summary>
        /// Only the base deserialization runs; no recordset is created and no section info is set
        /// by this class.
        /// </summary>
        internal UclContactQCIICallListSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public QCIICallListRecset QCIICallListRecset
        {
            get { return qCIICallListRecset; }
        }

        /// <summary>
        /// These overrides leave references, dependencies and constraints empty.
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
            qCIICallListRecset = new QCIICallListRecset();
            SetSectionInfo();
        }

        public override void Init(List<string> producerFields)
        {
            // Resets only the section info; the existing recordset is neither created nor
            // replaced.
            SetSectionInfo();
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // No fields of this class are written beyond what the base stores.
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Sets the name, identifier and transfer order of this section.
        /// </summary>
        private void SetSectionInfo()
        {
            FeatureSectionName = "QCII Call List";
            UIName = AppResources.QCII_Call_List;
            Id = 10409;
            // Sits between the phone section (12) and the ASTRO 25 section (14) in transfer order.
            DataTransferOrder = 13;
        }
    }
}
