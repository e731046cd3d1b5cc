using System.Runtime.Serialization;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public partial class FrequencyOptionsInnerSection
    {
        public FrequencyOptionsInnerSection(FeatureNode parent) : base(parent)
        {
            // Only this constructor builds the fields; the serialization constructor restores them.
            Init();
        }

        protected FrequencyOptionsInnerSection(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
