/*
 * Defines the radio configuration recordset with id 21; its default record is a
 * RadioConfiguration, which PageRadioConfiguration adds when the page is constructed.
 */
using AcpUI;

namespace SpecialFeatures.Flashport.RadioConfiguration
{
    public class RadioConfigurationRecset : Recordset
    {
        public RadioConfigurationRecset()
            : base(CommonResources.AppResources.Radio_Configuration)
        {
            // Set the basic values of the recordset.
            SetValues();
        }

        public override FeatureNode CreateDefaultRecord()
        {
            return new RadioConfiguration(this);
        }

        internal void SetValues()
        {
            // SetValues runs from the constructor, so Id and UIName are set before any record is
            // created.
            this.Id = 21;
            UIName = CommonResources.AppResources.Radio_Configuration;
        }
    }
}
