/*
 * Represents one One Touch record: a FeatureNode that, when built from its recordset, adds a
 * single OneTouchInnerSection and exposes it through a typed property.
 */
using System;
using SeldeTro;
using AcpBusinessLayer;
using System.Runtime.Serialization;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    [Serializable()]
    public class OneTouchInner : FeatureNode
    {

        #region Getters/Setters

        public OneTouchInnerSection OneTouchInnerSection
        {
            get
            {
                 // Fetches the child stored under id 10146 and casts it, so the cast throws if an
                 // object of another type is stored there.
                 return (OneTouchInnerSection)this[10146];
            }
        }

        #endregion

        #region Public Functions

        public OneTouchInner(Recordset parent)
            : base(parent)
        {
            FeatureName = "Conventional One Touch";
            UIName = AcgResources.ID_CONVENTIONALONETOUCH;
            OneTouchInnerSection oneTouchInnerSection = new OneTouchInnerSection(this);
            AddFeatureSection(oneTouchInnerSection);
        }

        /// <summary>
        /// On deserialization only FeatureName is set again; no section is added here.
        /// </summary>
        protected OneTouchInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            FeatureName = "Conventional One Touch";

        }
        #endregion
    }
}
