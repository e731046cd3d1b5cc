/*
 * A FeatureNode record for "O9" that, when built with a parent recordset, attaches one
 * O9InnerSection, which the O9InnerSection property later fetches by section id 10627. The
 * deserialization constructor sets only the feature name and adds no section itself.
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
    public class O9Inner : FeatureNode
    {
                #region Section A references
        public O9InnerSection O9InnerSection
        {
            // The id 10627 must match the Id that O9InnerSection.Init assigns, so the lookup finds
            // the section added in the constructor.
            get { return (O9InnerSection)this[10627]; }
        }
        #endregion

        #region Constructors

        public O9Inner(Recordset parent)
            : base(parent)
        {
            this.FeatureName = "O9";
            this.UIName = AcgResources.ID_O9;

            // Creating the section runs its Init, so its three fields exist before the section is
            // added.
            O9InnerSection o9InnerSection = new O9InnerSection(this);
            this.AddFeatureSection(o9InnerSection);
        }

        #endregion

        #region Serialization

        protected O9Inner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Unlike the regular constructor, UIName is not set here.
            this.FeatureName = "O9";
        }

        #endregion

    } // End class
} // End namespace
