/*
 * Defines one quick text message record. The public constructor names the record and adds a
 * QuickTextMessageListInnerSection, and the property below fetches that section again by its Id
 * 10072 through the indexer. The deserializing constructor restores only the feature name and adds
 * no section.
 */
using AcpBusinessLayer;
using SeldeTro;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;



namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
    [Serializable]
    public class QuickTextMessageListInner : FeatureNode
    {
        #region Constructurs and Initializers
        public QuickTextMessageListInnerSection QuickTextMessageListInnerSection
        {
            get { return (QuickTextMessageListInnerSection)this[10072]; }
        }
        public QuickTextMessageListInner(Recordset parent) : base(parent)
        {
            FeatureName = "Quick Text Message List";
            UIName = CommonResources.AcgResources.ID_QUICKTEXTMESSAGELIST;
            this.AddFeatureSection(new QuickTextMessageListInnerSection(this));
        }

        protected QuickTextMessageListInner(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            FeatureName = "Quick Text Message List";
        }
        #endregion
    }
}
