/*
 * Defines a feature node that, when built for a parent recordset, names itself and attaches a
 * DEKButtonInnerSection. Callers then reach that section through a typed property that casts the
 * node's indexer result.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Windows;
using AcpBusinessLayer;
using SeldeTro;


namespace Pritatro.MackinawCPS.CoreFeatures.DEK
{
    [Serializable]
    public class DEKButtonInner : FeatureNode
    {
        #region Constructor

        public DEKButtonInner(Recordset parent) : base(parent)
        {
            FeatureName = "DEK Button";
            UIName = CommonResources.AcgResources.ID_DEKBUTTON;

            // Construct, initialize the Feature Section and add it to the Feature.
            DEKButtonInnerSection dekSection = new DEKButtonInnerSection(this);
            AddFeatureSection(dekSection);
        }

        #endregion

        #region Serialization
       
        protected DEKButtonInner(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Unlike the public constructor, this path sets only FeatureName and adds no section
            // or UIName.
            FeatureName = "DEK Button";
        }

        #endregion

        
        #region Convenience Methods and Shortcuts

        public DEKButtonInnerSection DEKButtonInnerSection
        {
            // The cast throws InvalidCastException if the indexed entry is of some other type.
            get { return (DEKButtonInnerSection)this[10204]; }
        }

        #endregion
    }
}
