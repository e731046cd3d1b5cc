/*
 * Declares the phone-number part of a contact's call list as a feature section whose embedded
 * recordset is its own PhoneCallListRecset. The node constructor runs Init, which creates the
 * recordset and sets the name, UI name, Id and transfer order, and only then hands the recordset
 * to EmbeddedRecset.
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
    /// Phone number section of the contact call list.
    /// </summary>
    [Serializable]
    public sealed class UclContactPhoneCallListSection : FeatureSection
    {
        private PhoneCallListRecset phoneCallListRecset;

        public UclContactPhoneCallListSection(FeatureNode parent)
            : base(parent)
        {
            Init();
            // Init must run first; assigning before it would give EmbeddedRecset a null.
            EmbeddedRecset = phoneCallListRecset;
        }

        /// <summary>
        /// Runs only the base constructor. Neither Init nor SetSectionInfo is called, so this class
        /// does not set the recordset field here.
        /// </summary>
        internal UclContactPhoneCallListSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public PhoneCallListRecset PhoneCallListRecset
        {
            get { return phoneCallListRecset; }
        }

        /// <summary>
        /// Read-only view of the base class's _HasDiffs flag.
        /// </summary>
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        /// <summary>
        /// The reference, dependency and constraint hooks do nothing for this section.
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
            phoneCallListRecset = new PhoneCallListRecset();
            SetSectionInfo();
        }

        /// <summary>
        /// Unlike Init(), this overload only sets the section info and leaves the recordset field
        /// as it is.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            SetSectionInfo();
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Adds nothing of its own to the serialized data.
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Sets the name, identifier and transfer order of this section.
        /// </summary>
        private void SetSectionInfo()
        {
            FeatureSectionName = "Phone Number";
            UIName = AppResources.Phone_Number;
            Id = 10413;
            // Among the four call-list sections, phone uses 12, QCII 13, ASTRO 25 14 and Type II
            // 15.
            DataTransferOrder = 12;
        }
    }
}
