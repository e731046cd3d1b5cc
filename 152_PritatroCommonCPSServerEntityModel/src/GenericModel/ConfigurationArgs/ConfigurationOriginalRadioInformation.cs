namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel.ConfigurationArgs
{
    /// <summary>
    /// The radio a configuration was first made from (serial number, codeplug and firmware
    /// versions, options), kept so that a configuration converted again from its document still
    /// names it.
    /// </summary>
    public class ConfigurationOriginalRadioInformation
    {
        private readonly Configuration original;

        public ConfigurationOriginalRadioInformation(Configuration original)
        {
            this.original = original;
        }

        public void FillOriginalMVOInformationIntoConfig(Configuration configuration)
        {
            configuration.Original_RadioSN = this.original.Original_RadioSN;
            configuration.OrginalCPVersion = this.original.OrginalCPVersion;
            configuration.Original_FirmwareVersion = this.original.Original_FirmwareVersion;
            configuration.Original_OptionsWithPCI = this.original.Original_OptionsWithPCI;
            APXConfiguration source = this.original as APXConfiguration;
            APXConfiguration target = configuration as APXConfiguration;
            if (source != null && target != null)
            {
                target.OriginalModelNumber = source.OriginalModelNumber;
                target.OriginalFlashCode = source.OriginalFlashCode;
                target.Original_CFS = source.Original_CFS;
            }
        }
    }
}
