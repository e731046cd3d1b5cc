using System.Collections.Generic;
using System.Reflection;
using ConfusabilityBridge;
using Features.Zone_Channel_Assignment;
using SeldeTro;
using Xunit;

namespace Tests
{
    public class ConfusabilityTests
    {
        [Fact]
        public void AlikeStringsScoreHighAndUnlikeLowAndOnlyAlikeAreConfused()
        {
            using (Clarity clarity = new Clarity("enu"))
            {
                Assert.Equal(100UL, clarity.compare("Channel 2", "Channel too"));
                Assert.True(clarity.compare("Alpha", "Bravo") < 50);

                // As VoiceAnnouncementCollisionChecker asks: partners scoring above 99.
                Clarity.Evaluation evaluation = clarity.compare(new[] { "Zone one", "Zone won", "Fire", "Police" });
                Assert.Equal(new List<string> { "Zone won" }, evaluation.getConfusedWith("Zone one", 99));
                Assert.Empty(evaluation.getConfusedWith("Fire", 99));
                Assert.True(evaluation.lookup("Police", "Fire") < 50);
            }
        }

        [Fact]
        public void ARadioShowingSpanishJudgesAnnouncementsInSpanish()
        {
            // Spanish (Mexico), the plain Spanish of the display languages, is item 2.
            Pritatro.MackinawCPS.App.NewDocument();
            ((Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu.DisplayAndMenu)FeatureManager.GetFeature(2010)[0]).Advanced.DispMenuAdvancedLanguageSelection_A8386Value = 2;
            MethodInfo languageCode = typeof(VoiceAnnouncementCollisionChecker).GetMethod("GetLanguageCode", BindingFlags.NonPublic | BindingFlags.Static);
            Assert.Equal("spm", languageCode.Invoke(null, null));
        }
    }
}
