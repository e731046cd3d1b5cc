/*
 * Defines a FLASHcode features record holding one RadioConfigurationFeaturesInnerSection, and the
 * recordset that creates such records as its defaults. The recordset's constructor calls SetValues
 * to give it id 20, allow multiple instances and a display name, and it reports a Max of 100.
 */
using System.Windows;
using AcpUI;
using AcpUI.Common;

namespace SpecialFeatures.Flashport.RadioConfiguration
{
    public class RadioConfigurationFeaturesInner : FeatureNode
    {
        public RadioConfigurationFeaturesInnerSection RadioConfigurationFeaturesInnerSection
        {
            // Casts by position, so it relies on the section added in the constructor sitting at
            // index 3.
            get { return (RadioConfigurationFeaturesInnerSection)this[3]; }
        }
        internal RadioConfigurationFeaturesInner(Recordset parent) : base(parent)
        {
            FeatureName = "FLASHcode Features";
            UIName = CommonResources.AppResources.FLASHcode_Features;
            RadioConfigurationFeaturesInnerSection radioConfigSection = new RadioConfigurationFeaturesInnerSection(this);
            AddFeatureSection(radioConfigSection);
        }
    }
    public class RadioConfigurationFeaturesInnerRecset : Recordset
    {
        public RadioConfigurationFeaturesInnerRecset()
            : base(CommonResources.AppResources.FLASHcode_Features)
        {
            // Set the basic values of the recordset.
            SetValues();
        }
        public override FeatureNode CreateDefaultRecord()
        {
            return new RadioConfigurationFeaturesInner(this);
        }
        internal void SetValues()
        {
            this.Id = 20;
            // Unlike RadioConfigurationRecset, which leaves it untouched, this recordset sets
            // SingleInstance to false.
            SingleInstance = false;
            UIName = CommonResources.AppResources.FLASHcode_Features;
        }
        public override int Max
        {
            get
            {
                return 100;
            }
        }
    }
}
