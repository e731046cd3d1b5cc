using CommonResources;
using System;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalWide {
    /// <summary>
    /// class for ConventionalWideRecset
    /// </summary>
    [Serializable]
    public class ConventionalWideRecset : Recordset {
        /// <summary>
        /// default ctor for ConventionalWideRecset
        /// </summary>
        public ConventionalWideRecset()
            : base( "Conventional Wide" ) {
            // Both constructors call this so a new and a deserialized recordset carry the same id,
            // page path and transfer order.
            SetValues();
        }

        /// <summary>
        /// ctor which is used to de-serialize instance of ConventionalWideRecset
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Streaming context</param>
        public ConventionalWideRecset( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context )
		{
			// Guard runs after the base constructor has already received the info.
			if ( null == info ) {
                throw new System.ArgumentNullException( AcgResources.ID_INFO );
            }
            SetValues();
        }

        /// <summary>
        /// Create default ConventionalWide instance
        /// </summary>
        /// <returns>the default ConventionalWide record</returns>
        public override FeatureNode CreateDefaultRecord()
		{
            return new ConventionalWide( this );
        }

        /// <summary>
        /// set values for the ConventionalWideRecset instance.
        /// </summary>
        internal void SetValues()
        {
           // Must match the id passed to GetFeature in ConventionalWide.GetConventionalWide, or
           // that lookup will find another feature.
           Id = 2024;
           // Only one conventional-wide record exists per radio.
           SingleInstance = true;
           UIPagePath = @"AllFeatures;Component\Conventional Configuration\Conventional Wide\ConventionalWide.xaml";
           UIName = AcgResources.ID_CONVENTIONALWIDE ;
           DataTransferOrder = 10;
        }
   }
}
