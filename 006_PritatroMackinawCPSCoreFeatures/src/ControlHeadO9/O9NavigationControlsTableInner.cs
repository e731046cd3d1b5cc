/*
 * A row record for the navigation-controls table. When built with a parent recordset, it sets its
 * name and attaches one O9NavigationControlsTableInnerSection. The section property returns the
 * section stored under id 10734, cast to that type. The deserialization constructor restores only
 * the feature name and adds no section.
 */
using System;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Controls;
using SeldeTro;
using AcpBusinessLayer;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
    [Serializable]
    public class O9NavigationControlsTableInner : FeatureNode
    {
                #region Section A references
        public O9NavigationControlsTableInnerSection O9NavigationControlsTableInnerSection
        {
            // The id 10734 must be the one that O9NavigationControlsTableInnerSection registers
            // under, or this lookup will not find the section added in the constructor.
            get { return (O9NavigationControlsTableInnerSection)this[10734]; }
        }
        #endregion

        #region Constructors

        public O9NavigationControlsTableInner(Recordset parent)
            : base(parent)
        {
            this.FeatureName = "Navigation Controls";
            this.UIName = AcgResources.ID_NAVIGATIONCONTROLS;

            // Each new row gets its own section.
            O9NavigationControlsTableInnerSection o9NavigationControlsTableInnerSection = new O9NavigationControlsTableInnerSection(this);
            this.AddFeatureSection(o9NavigationControlsTableInnerSection);
        }

        #endregion

        #region Serialization

        protected O9NavigationControlsTableInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // UIName is not set here, unlike the regular constructor.
            this.FeatureName = "Navigation Controls";
        }

        #endregion

    } // End class
} // End namespace
