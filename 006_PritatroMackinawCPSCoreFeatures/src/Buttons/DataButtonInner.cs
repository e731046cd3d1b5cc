/*
 * A data-button record: a feature node that, when built from a recordset, creates and registers
 * its single DataButtonInnerSection.
 */
using System;
using System.Runtime.Serialization;

using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.Buttons
{
    /// <summary>
    /// Data Button Inner Feature
    /// </summary>
    [Serializable]
    public class DataButtonInner : FeatureNode
    {
        public DataButtonInnerSection DataButtonInnerSection
        {
            // Looks up the section by id 10090, and the as cast yields null if that entry is
            // missing or of another type.
            get { return this[10090] as DataButtonInnerSection; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent"> Parent Recordset</param>
        public DataButtonInner(Recordset parent) : base(parent)
        {
            base.FeatureName = "Data  Button";
            base.UIName = AcgResources.ID_DATABUTTON;

            DataButtonInnerSection section = new DataButtonInnerSection(this);

            base.AddFeatureSection(section);

        }

        /// <summary>
        /// Unlike the public constructor, this one sets only the feature name and adds no section.
        /// </summary>
        protected DataButtonInner(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            base.FeatureName = "Data  Button";
        }
    }
}
