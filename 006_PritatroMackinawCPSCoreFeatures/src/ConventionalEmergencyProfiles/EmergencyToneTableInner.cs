/*
 * Defines one emergency tone table record as a feature node. The public constructor sets the
 * feature and UI names and adds one section, which the EmergencyToneTableInnerSection property
 * later fetches by key 10774 and casts.
 */
using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalEmergencyProfiles
{
    [Serializable()]
    public class EmergencyToneTableInner : FeatureNode
    {
         public EmergencyToneTableInnerSection EmergencyToneTableInnerSection { get { return (EmergencyToneTableInnerSection)this[10774]; } }
         #region Constructors
        public EmergencyToneTableInner(Recordset parent)
            : base(parent)
        {
            this.FeatureName = "Emergency Tone Table";
            this.UIName = AcgResources.ID_EMERGENCYTONETABLE;
   
            EmergencyToneTableInnerSection sectionEmergencyToneTableInner = new EmergencyToneTableInnerSection(this);
            this.AddFeatureSection(sectionEmergencyToneTableInner);
         
        }
        #endregion

        #region Serialization
        /// <summary>
        /// the serialization constructor
        /// </summary>
        protected EmergencyToneTableInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Only the feature name is set here; unlike the public constructor, no section is
            // created or added and the UI name is not assigned.
            this.FeatureName = "Emergency Tone Table";
        }
        #endregion
    } 
}
