/*
 * A single coordinate record in a geofence's list of points: each instance holds one coordinates
 * section, which is created and attached when a new record is built and found later by its id.
 */
using System;
using System.Device.Location;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.MissionCriticalGeofence
{
    [Serializable]
    public class CoordinatesInner : FeatureNode
    {
        #region Sections

        public CoordinatesInnerSection CoordinatesInnerSection
        {
            get
            {
                // The key 10811 must match the Id that CoordinatesInnerSection.Init assigns, or
                // this cast finds no section.
                return (CoordinatesInnerSection)base[10811];  
            }
        }

        #endregion

        #region Constructors
        public CoordinatesInner(Recordset parent)
            : base(parent)
        {
            FeatureName = "Coordinates";
            UIName = AcgResources.ID_COORDINATES;
            CoordinatesInnerSection newCoordinatesInnerSection = new CoordinatesInnerSection(this);
            AddFeatureSection(newCoordinatesInnerSection);

        }



        /// <summary>
        /// Unlike the public constructor, this one only restores FeatureName; it creates no section
        /// and sets no UIName.
        /// </summary>
        protected CoordinatesInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            FeatureName = "Coordinates";

        }
        #endregion
    }
}
