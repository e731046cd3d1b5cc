/*
 * A call-list record that owns one DTMFCallListCallListSection, created in the public constructor
 * and found again through the indexer under section id 10408. Its reference key joins that
 * section's system group number and primary ID with a hyphen, and falls back to the feature name
 * when either part is null. The public constructor also sets fixed hotlist recordset and section
 * ids and resource alias labels, all exposed as settable properties.
 */
using System;
using System.Collections.Generic;
using SpecialFeatures;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem;

namespace SpecialFeatures.Ucl.Contact
{
    [global::System.Serializable]
    public class DTMFCallList : AcpBusinessLayer.FeatureNode, SeldeTro.IAcpFeatureNodeCallList
    {
        #region FeatureNode Overrides
        public override string ReferenceKey
        {
            get
            {
                // Example: group "8" and primary ID "00001" give the key "8-00001". If either part
                // is null, the key is "Call List".
                if (CallListDTMF.SystemGroupNumber != null && CallListDTMF.PrimaryID != null)
                {
                    return CallListDTMF.SystemGroupNumber.ToString() + "-" + CallListDTMF.PrimaryID;
                }
                return FeatureName;
            }
           
        }
        #endregion

        #region Properties
        public DTMFCallListCallListSection CallListDTMF
        {
            get
            {
                // The cast relies on the section added in the public constructor, whose Init sets
                // its Id to 10408.
                return (DTMFCallListCallListSection)this[10408];
            }
        }
        #endregion

        #region Fields
        public int HotlistParentRecsetId { get; set; }
        public int HotlistParentSectionId { get; set; }
        public int HotlistRecsetId { get; set; }
        public int HotlistSectionId { get; set; }
        public int CalllistContactAliasSectionId { get; set; }

        public string CalllistContactAlias { get; set; }
        public string HotlistContactAlias { get; set; }
        public string HotlistContactCallId { get; set; }
        #endregion 
        #region Constructors
        /// <summary>
        /// Chains to the public constructor with no parent recordset, so a parameterless instance
        /// still gets its section and hotlist settings.
        /// </summary>
        private DTMFCallList()
            : this(null)
        {
        }

        public DTMFCallList(AcpBusinessLayer.Recordset parent) : base(parent)
        {
            FeatureName = "Call List";
            //Hotlist Control
            HotlistParentRecsetId = 2216;
            HotlistParentSectionId = 10423;
            HotlistRecsetId = 2217;
            HotlistSectionId = 10424;
            CalllistContactAliasSectionId = 10400;
            CalllistContactAlias = CommonResources.AppResources.Contact_Alias;
            HotlistContactAlias = CommonResources.AppResources.Contact_Alias;
            HotlistContactCallId = CommonResources.AppResources.Call_ID;

            // CallListDTMF and ReferenceKey both depend on this section being added.
            AddFeatureSection(new DTMFCallListCallListSection(this));
        }

        /// <summary>
        /// The public constructor does not run on this path, so this class does not set the hotlist
        /// ids and alias labels here.
        /// </summary>
        protected DTMFCallList(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        /// <summary>
        /// Adds nothing of its own; only the base state is written.
        /// </summary>
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
