using System.Runtime.Serialization;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    public partial class AudioSettings
    {
        public AudioSettings(FeatureNode parent) : base(parent)
        {
            // Only this constructor builds the fields; the serialization constructor restores them.
            Init();
        }

        protected AudioSettings(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
