/*
 * Defines one record of the global shepherd list as a FeatureNode. The normal constructor builds
 * and registers the record's one section, and the accessor fetches it back by 10034, the Id that
 * the section gives itself in Init. The serialization constructor restores only the feature name
 * and creates no section itself.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Windows;

using AcpBusinessLayer;
using SeldeTro;
using ConstraintHelper;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.Shepherds
{
    [Serializable]
    public class GlobalShepherdListInner : FeatureNode
    {
        //--------------------------
        // Handing-accessor section
        //--------------------------
        public GlobalShepherdListInnerSection GlobalShepherdListInnerSection
        {
            get { return (GlobalShepherdListInnerSection)this[10034]; }
        }

        //----------------------
        // Constructor section
        //----------------------
        public GlobalShepherdListInner(Recordset parent)
            : base(parent)
        {
            FeatureName = "Global Shepherd List";
            UIName = CommonResources.AcgResources.ID_GLOBALSHEPHERDLIST;

            // This runs after base(parent) has finished. The section's constructor calls Init,
            // which sets the Id 10034 that the accessor above reads.
            GlobalShepherdListInnerSection GlobalShepherdListInnerSection = new GlobalShepherdListInnerSection(this);
            AddFeatureSection(GlobalShepherdListInnerSection);
        }

        protected GlobalShepherdListInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            FeatureName = "Global Shepherd List";
        }
    }
}
