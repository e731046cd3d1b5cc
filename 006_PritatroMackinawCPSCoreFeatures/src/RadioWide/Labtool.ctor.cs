using System.Runtime.Serialization;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public partial class Labtool
    {
        public Labtool(FeatureNode parent) : base(parent)
        {
            // Only this constructor builds the fields; the serialization constructor restores them.
            Init();
        }

        protected Labtool(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
