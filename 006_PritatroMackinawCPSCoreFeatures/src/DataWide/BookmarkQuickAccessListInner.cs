using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
    /// <summary>
    /// This class implements the Bookmark Quick Access List record
    /// </summary>
    [Serializable]
    public class BookmarkQuickAccessListInner : AcpBusinessLayer.FeatureNode
    {
        /// <summary>
        /// Gets the bookmark quick access list section.
        /// </summary>
        /// <value>The bookmark quick access list section.</value>
        public BookmarkQuickAccessListInnerSection BookmarkQuickAccessListInnerSection
        {
             // 10911 must match the Id that BookmarkQuickAccessListInnerSection gives itself, or
             // this cast fails.
             get { return (BookmarkQuickAccessListInnerSection) this[10911];}
        }
        
        /// <summary>
        /// Bookmark Quick Access List BookmarkQuickAccessListInner
        /// </summary>
        /// <param name="parent">BookmarkQuickAccessListInnerRecset</param>
        public BookmarkQuickAccessListInner(AcpBusinessLayer.Recordset parent)
            : base(parent)
        {
            FeatureName =CommonResources.AcgResources.ID_BOOKMARKQUICKACCESSLIST;
            UIName =CommonResources.AcgResources.ID_BOOKMARKQUICKACCESSLIST;
            // The section is created only here; on deserialization it comes from the serialized
            // data.
            BookmarkQuickAccessListInnerSection section = new BookmarkQuickAccessListInnerSection(this);
            AddFeatureSection(section);
        }
    

        /// <summary>
        /// Initializes a new instance of the BookmarkQuickAccessListInner class for serialization.
        /// </summary>
        /// <param name="info">The data to serialize.</param>
        /// <param name="context">The streaming context.</param>
        protected BookmarkQuickAccessListInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Only the name is restored after deserialization; the UI name and section come from
            // the base data.
            FeatureName =CommonResources.AcgResources.ID_BOOKMARKQUICKACCESSLIST;
        }
    }
}
