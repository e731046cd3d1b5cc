using CommonResources;
using Xunit;

namespace Tests
{
    public class CommonResourcesTests
    {
        [Fact]
        public void AcgCaptionIsTheTextOfItsKey()
        {
            // ID_SCANLIST has its text in the table's own summary; ID_DISABLED is one of the keys 006 reads that no piece held.
            Assert.Equal("Scan List", AcgResources.ID_SCANLIST);
            Assert.Equal("Disabled", AcgResources.ID_DISABLED);
        }
    }
}
