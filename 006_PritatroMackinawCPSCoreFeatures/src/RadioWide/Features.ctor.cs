using System.Runtime.Serialization;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public partial class Features
    {
        public Features(FeatureNode parent) : base(parent)
        {
            // Only this constructor builds the fields; the serialization constructor restores them.
            Init();
        }

        protected Features(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
