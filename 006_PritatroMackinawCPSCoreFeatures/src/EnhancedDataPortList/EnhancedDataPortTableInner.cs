using System;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.EnhancedDataPortList
{
    /// <summary>
    /// This class implements the Enhanced Data Port Table record
    /// </summary>
    [Serializable]
    public class EnhancedDataPortTableInner : AcpBusinessLayer.FeatureNode
    {
        /// <summary>
        /// Gets the enhanced data port table.
        /// </summary>
        /// <value>The enhanced data port table.</value>
        public EnhancedDataPortTableInnerSection EnhancedDataPortTableInnerSection
        {
             // 10768 is the Id that EnhancedDataPortTableInnerSection.Init assigns, so this lookup
             // returns the section added in the constructor.
             get { return (EnhancedDataPortTableInnerSection) this[10768];}
        }
        
        /// <summary>
        /// Initializes a new instance of the EnhancedDataPortTableInner class.
        /// </summary>
        /// <param name="parent">Parent Recordset.</param>
        public EnhancedDataPortTableInner(AcpBusinessLayer.Recordset parent)
            : base(parent)
        {
            // The feature name is set in both constructors so that deserialized records carry it
            // as well.
            FeatureName = "Enhanced Data Port Table";
            UIName = CommonResources.AcgResources.ID_ENHANCEDDATAPORTTABLE;
            // The section is created and added only here; on deserialization it comes from the
            // serialized data.
            EnhancedDataPortTableInnerSection section = new EnhancedDataPortTableInnerSection(this);
            AddFeatureSection(section);
        }

        /// <summary>
        /// Initializes a new instance of the EnhancedDataPortTableInner class for serialization.
        /// </summary>
        /// <param name="info">The data to serialize.</param>
        /// <param name="context">The streaming context.</param>
        protected EnhancedDataPortTableInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Only the name is reset after deserialization; the UI name and section come from the
            // base data.
            FeatureName = "Enhanced Data Port Table";
        }
    }
}
