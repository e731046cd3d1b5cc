using System.Linq;
using AcpBusinessLayer;
using SeldeTro;
using Xunit;
using Zones = Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;

namespace Tests
{
    public class EditorCoreTests
    {
        private static Document NewCodeplug()
        {
            Document doc = FeatureManager.NewDocument(typeof(Zones.ZoneChannelAssignment).Assembly);
            AppInfoManager.DefaultDocument = doc;
            return doc;
        }

        [Fact]
        public void Probe()
        {
            Document doc = NewCodeplug();
            Assert.True(doc.Features.Count() > 10);
            var zones = FeatureManager.GetFeature(2051);
            Assert.Equal(1, zones.Count);
        }
    }
}
