/*
 * Defines the record type that O5InnerRecset creates. Each new O5Inner is named O5 and gets one
 * O5InnerSection, which the property reads back by section id 10211.
 */
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using System;
using System.Runtime.Serialization;


namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5
{
    [Serializable]
    public class O5Inner : FeatureNode
    {
        public O5InnerSection O5InnerSection { get { return (O5InnerSection)this[10211]; } }


        public O5Inner(Recordset parent)
            : base(parent)
        {
            this.FeatureName = "O5";
            this.UIName = AcgResources.ID_O5;

            O5InnerSection O5InnerSection = 
                new O5InnerSection(this);
            this.AddFeatureSection(O5InnerSection);

        }

        /// <summary>
        /// Deserialization sets only FeatureName; neither UIName nor the section is set here.
        /// </summary>
        protected O5Inner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.FeatureName = "O5";
        }
    }
}
