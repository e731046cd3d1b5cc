using System.Runtime.Serialization;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    public partial class Advanced
    {
        public Advanced(FeatureNode parent) : base(parent)
        {
            // Only this constructor builds the fields; the serialization constructor restores them.
            Init();
        }

        protected Advanced(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
