/*
 * Defines the radio configuration record, which adds a features section and a General section and
 * exposes each through a typed property.
 */
namespace SpecialFeatures.Flashport.RadioConfiguration
{
    public class RadioConfiguration : FeatureNode
    {
        internal RadioConfiguration(Recordset parent) : base(parent)
        {
            FeatureName = "Radio Configuration";
            UIName = CommonResources.AppResources.Radio_Configuration;
            AddFeatureSection(new RadioConfigurationFeatures(this));
            AddFeatureSection(new General(this));
        }
        public RadioConfigurationFeatures RadioConfigurationFeatures
        {
            // Both accessors cast by position, so they depend on the order of sections added in
            // the constructor.
            get { return (RadioConfigurationFeatures)this[1]; }
        }
        public General General
        {
            get { return (General)this[2]; }
        }
    }
}
