using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using Common;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList
{
    /// <summary>
    /// A single Talkgroup Table feature.
    /// Every Talkgroup Table recordset contains at least one
    /// of these features.
    /// </summary>
    [Serializable]
    public class TalkgroupTableInner : FeatureNode
    {
        #region Properties
        /// <summary>
        /// Exposes this record's TalkgroupTableInnerSection feature section.
        /// <para>Unique FeatureSectionID is 10153</para>
        /// </summary>
        public TalkgroupTableInnerSection TalkgroupTableInnerSection
        {
            // The cast assumes the section stored under ID 10153 is a TalkgroupTableInnerSection,
            // which the public constructor adds; any other type there throws InvalidCastException.
            get { return (TalkgroupTableInnerSection)this[10153]; }
        }

        #endregion Properties


        #region Constructors and Initializers

        /// <summary>
        /// Constructor that binds this feature to a new Recordset
        /// </summary>
        /// <param name="parent"></param>
        public TalkgroupTableInner(Recordset parent)
            : base(parent)
        {
            FeatureName = "Talkgroup Table";
            base.UIName = CommonResources.AcgResources.ID_TALKGROUPTABLE;
            // Each record owns exactly one section, created here and bound to this feature before
            // it is registered with the base node.
            TalkgroupTableInnerSection owner = new TalkgroupTableInnerSection(this);
            base.AddFeatureSection(owner);
        }
        #endregion Constructors and Initializers


        #region Serialization (ISerializable)
        /// <summary>
        /// Special (de)serialization constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TalkgroupTableInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // FeatureName is not restored from the stream, so it is set again here; the section
            // comes back through base deserialization, not by being re-created.
            FeatureName = "Talkgroup Table";
        }
        #endregion Serialization


    }//clazz
}//ns
