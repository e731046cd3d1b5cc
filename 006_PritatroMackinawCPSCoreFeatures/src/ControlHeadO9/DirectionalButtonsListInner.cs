/*
 * Represents one Directional Buttons record: a feature node whose constructor creates a
 * DirectionalButtonsListInnerSection and registers it, and whose property reads that section back
 * by key 10610.
 */
using System;
using System.Runtime.Serialization;


namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
    [Serializable()]
    public class DirectionalButtonsListInner : AcpBusinessLayer.FeatureNode
    {

        public DirectionalButtonsListInnerSection DirectionalButtonsListInnerSection
        {
            get
            {
                // This is a hard cast, so it throws InvalidCastException if the entry stored under
                // 10610 is of another type.
                return (DirectionalButtonsListInnerSection)base[10610];
            }
        }


        public DirectionalButtonsListInner(AcpBusinessLayer.Recordset parent)
            : base(parent)
        {
            this.FeatureName = "Directional Buttons";
            this.UIName = CommonResources.AcgResources.ID_DIRECTIONALBUTTONS;
            DirectionalButtonsListInnerSection newSec = new DirectionalButtonsListInnerSection(this);
            this.AddFeatureSection(newSec);

        }

        protected DirectionalButtonsListInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.FeatureName = "Directional Buttons";
        }


    }

}
