/*
 * Represents one entry of the MPL list: a feature node that, when created fresh, builds and
 * attaches its own MPLListInnerSection and exposes it through a typed property.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using CommonResources;
using SeldeTro;




namespace Pritatro.MackinawCPS.CoreFeatures.MPLConfiguration
{
    [Serializable]
    public class MPLListInner : FeatureNode
    {
        #region Constructors

        public MPLListInner(Recordset parent)
            : base(parent)
        {
            this.FeatureName = "MPL List";
            UIName = AcgResources.ID_MPLLIST;

            MPLListInnerSection lSection = new MPLListInnerSection(this);
            AddFeatureSection(lSection);
        }

        protected MPLListInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.FeatureName = "MPL List";
        }

        #endregion


        public MPLListInnerSection MPLListInnerSection
        {
            // This is a direct cast of the section stored under id 10193, so a non-null object of
            // another type there throws InvalidCastException.
            get { return (MPLListInnerSection)this[10193]; }
        }
    }
}
