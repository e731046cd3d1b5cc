using Pritatro.CommonCPS.Server.EntityModel;

namespace CommonUtility
{
    /// <summary>
    /// A radio with what its summary is made from: its working codeplug (the one on the radio),
    /// that codeplug's template and configuration, and its last job.
    /// </summary>
    public class RadioSummaryDataContext
    {
        public RadioSummaryDataContext(Radio radio)
        {
            this.Radio = radio;
        }

        public Radio Radio { get; private set; }
    }

    public static class RadioSummaryConverter
    {
        /// <summary>
        /// Fills the summary's radio, codeplug and last job columns; the identity and timestamp
        /// are the caller's.
        /// </summary>
        public static void PopulateFromRadio(RadioSummary summary, RadioSummaryDataContext context)
        {
            Radio radio = context.Radio;
            summary.SerialNumber = radio.SerialNumber;
            summary.ModelNumber = radio.ModelNumber;
            summary.ProductFamily = radio.ProductFamily;
            summary.Comments = radio.Comments;
            summary.RadioStatus = (int?)radio.RadioStatus;

            Codeplug codeplug = radio.WorkingCodeplug;
            if (codeplug != null)
            {
                summary.WorkingCodeplugUuid = codeplug.Uuid;
                summary.WorkingCodeplugTimestamp = codeplug.Timestamp;
                summary.CodeplugVersion = codeplug.CodeplugVersion;
                summary.FirmwareVersion = codeplug.FirmwareVersion;
                summary.BBFBundleVersion = codeplug.BBFBundleVersion;
                summary.ChangeIndicator = codeplug.ChangeIndicator;
                summary.UpgradeAbility = codeplug.UpgradeAbility;
                summary.RadioAlias = codeplug.RadioAlias;
                summary.TemplateUuid = codeplug.TemplateUuid;
                if (codeplug.Template != null)
                {
                    summary.TemplateName = codeplug.Template.Name;
                    summary.TemplateTimestamp = codeplug.Template.Timestamp;
                }
                summary.ConfigurationUuid = codeplug.ConfigurationUuid;
                if (codeplug.Configuration != null)
                {
                    summary.ConfigurationName = codeplug.Configuration.Name;
                }
                APXCodeplug apxCodeplug = codeplug as APXCodeplug;
                if (apxCodeplug != null)
                {
                    summary.CFS = apxCodeplug.CFS;
                    APXRadioSummary apxSummary = summary as APXRadioSummary;
                    if (apxSummary != null)
                    {
                        apxSummary.PeerIP = apxCodeplug.PeerIP;
                        apxSummary.SubscriberIP = apxCodeplug.SubscriberIP;
                        apxSummary.BluetoothDUNPeerIP = apxCodeplug.BluetoothDUNPeerIP;
                        apxSummary.BluetoothDUNSubscriberIP = apxCodeplug.BluetoothDUNSubscriberIP;
                    }
                    ASTRORadioSummary astroSummary = summary as ASTRORadioSummary;
                    if (astroSummary != null)
                    {
                        astroSummary.AstroPurchasedFlashCode = apxCodeplug.AstroPurchasedFlashCode;
                        astroSummary.ForeignIP = (radio as APXRadio)?.ForeignIP;
                        astroSummary.LocServerIPAddress = apxCodeplug.LocationServerIPAddress;
                        astroSummary.PeerIP_Link2 = apxCodeplug.PeerIP_A41818;
                        astroSummary.SubscriberIP_Link2 = apxCodeplug.SubscriberIP_A41819;
                        astroSummary.OwnerAdvKeyType = apxCodeplug.OwnerAdvKeyType;
                        astroSummary.OwnerSystemId = apxCodeplug.OwnerAdvKeyType == 0 ? apxCodeplug.HomeSystemId : apxCodeplug.OwnerAdvKeyType == 1 ? apxCodeplug.OwnerWacnId : null;
                        astroSummary.AskRequired = apxCodeplug.AskRequired;
                        astroSummary.DisableWriteProtect = apxCodeplug.DisableWriteProtect;
                    }
                }
            }

            ReadWriteJob job = radio.LastJob;
            if (job != null)
            {
                summary.LastJobUuid = job.Uuid;
                summary.LastJobTimestamp = job.Timestamp;
                summary.JobStatus = job.JobStatus;
                summary.CruncherStatus = job.CruncherStatus;
                if (job.JobContainer != null)
                {
                    summary.JobType = job.JobContainer.JobType;
                    summary.LastJobName = job.JobContainer.JobName;
                }
            }
        }
    }
}
