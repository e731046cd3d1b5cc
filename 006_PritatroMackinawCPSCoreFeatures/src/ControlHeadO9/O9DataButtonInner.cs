/*
 * Represents one Data Button record: a feature node that holds a single O9DataButtonInnerSection.
 * O9DataButtonInnerRecset creates these nodes as its default records.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
    [System.Serializable]
    public class O9DataButtonInner : AcpBusinessLayer.FeatureNode
    {
        public O9DataButtonInnerSection O9DataButtonInnerSection
        {
            get
            {
                // Fetches the section stored under id 10608 and casts it.
                return (O9DataButtonInnerSection)this[10608];
            }
        }
        public O9DataButtonInner(AcpBusinessLayer.Recordset parent) : base(parent)
        {
            #region Setting FeatureNode properties
            this.FeatureName = "Data Button";
            this.UIName = CommonResources.AcgResources.ID_DATABUTTON_1;
            #endregion
            // Setting FeatureSections
            O9DataButtonInnerSection o9DataButtonInnerSection = new O9DataButtonInnerSection(this);
            this.AddFeatureSection(o9DataButtonInnerSection);
        }
        protected O9DataButtonInner(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            // Only FeatureName is set on deserialization; UIName is not assigned here.
            this.FeatureName = "Data Button";
        }
    }
}
