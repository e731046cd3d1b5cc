/*
 * Gives the AudioSettings part of the class empty overrides of both FeatureSection reference
 * hooks, so calling either one has no effect.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    using AcpBusinessLayer;

    public partial class AudioSettings : FeatureSection
    {
        #region Public Methods

        public override void PopulateReferences()
        {
        }

        public override void DropReferences()
        {
        }

        #endregion Public Methods
    }
}
