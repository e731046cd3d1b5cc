/*
 * Feature section that holds the phone call hot list recordset for its parent node. The creating
 * constructor builds the recordset, sets it as the embedded recordset and points it back to this
 * section. It then calls Init, which sets the name, id and transfer order. The deserializing
 * constructor does none of this, and the reference, dependency and constraint hooks have no work
 * here.
 */
using System;
using System.Runtime.Serialization;
using System.Resources;
using System.Collections.Generic;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;
namespace SpecialFeatures.Ucl.HotList
{
    /// <summary>
    /// Summary description for UclPhoneCallHotListHotListSection.
    /// </summary>
    [Serializable]
    public sealed class UclPhoneCallHotListHotListSection : FeatureSection
    {
        private PhoneCallHotListRecset phoneCallHotListRecset;

        internal UclPhoneCallHotListHotListSection(FeatureNode parent) : base(parent)
        {
            phoneCallHotListRecset = new PhoneCallHotListRecset();
            // The recordset and the section refer to each other, so the recordset can reach its
            // parent section.
            EmbeddedRecset = phoneCallHotListRecset;
            phoneCallHotListRecset.ParentSection = this;
            // Init runs after the recordset is wired, so the section gets its id before the parent
            // node can look it up.
            Init();
        }
        internal PhoneCallHotListRecset PhoneCallHotListRecset
        {
            get { return phoneCallHotListRecset; }

        }

        public override void PopulateReferences()
        {
            // Nothing to do
        }

        public override void DropReferences()
        {
            // Nothing to do			
        }

        public override void SetupDependencies()
        {
            // Nothing to do
        }

        public override void SetConstraints()
        {
            // Nothing to do
        }

        public override void Init()
        {
            FeatureSectionName = "Phone Hot List";
            UIName = AppResources.Phone_Hot_List;
            Id = (int)FeatureSectionIdEnum.PHONECALLHOTLIST_TABLEVIEW;
            DataTransferOrder = 13;
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Sets the same values as Init(); producerFields is not read.
        /// </summary>
        public override void Init(List<string> producerFields)
        {           
            FeatureSectionName = "Phone Hot List";
            UIName = AppResources.Phone_Hot_List;
            Id = (int)FeatureSectionIdEnum.PHONECALLHOTLIST_TABLEVIEW;
            DataTransferOrder = 13;
        }

        /// <summary>
        /// A read-only view of the base class's _HasDiffs flag.
        /// </summary>
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        internal UclPhoneCallHotListHotListSection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

   
}
