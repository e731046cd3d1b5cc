using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;

namespace SpecialFeatures.VoiceAnnouncements.Wide {
    public sealed partial class General {

        #region ACP GENERATED FIELD DECLARATIONS
        private AcpBusinessLayer.AcpStringField radErgoAccessoryFailureAnnouncementVoiceCommand;
        private AcpBusinessLayer.AcpStringField radErgoAntennaFailureAnnouncementVoiceCommand;
        private AcpBusinessLayer.AcpStringField radErgoBatteryCriticalVoiceCommand;
        private AcpBusinessLayer.AcpStringField radErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand;
        private AcpBusinessLayer.AcpStringField radErgoBatteryHighVoiceCommand;
        private AcpBusinessLayer.AcpStringField radErgoBatteryLowVoiceCommand;
        private AcpBusinessLayer.AcpStringField radErgoBatteryMediumVoiceCommand;
        private AcpBusinessLayer.AcpStringField radErgoChannelFallbackOffVoiceCommand;
        private AcpBusinessLayer.AcpStringField radErgoChannelFallbackOnVoiceCommand;
        private AcpBusinessLayer.AcpStringField radErgoDirectModeOffVoiceCommand;
        private AcpBusinessLayer.AcpStringField radErgoDirectModeOnVoiceCommand;
        private AcpBusinessLayer.AcpStringField radErgoEmergencyOnVoiceCommand;
        private AcpBusinessLayer.AcpStringField radErgoExitHazardZoneModeAnnouncementVoiceCommand;
        private AcpBusinessLayer.AcpStringField radErgoInCallUserAlertOffVoiceCommand;
        private AcpBusinessLayer.AcpStringField radErgoInCallUserAlertOnVoiceCommand;
        private AcpBusinessLayer.AcpStringField radErgoKeyPadControlsLockOffVoiceCommand;
        private AcpBusinessLayer.AcpStringField radErgoKeyPadControlsLockOnVoiceCommand;
        private AcpBusinessLayer.AcpSimpleRangeField radErgoMaximumReplayAttempts;
        private AcpBusinessLayer.AcpStringField radErgoMonitorOffVoiceCommand;
        private AcpBusinessLayer.AcpStringField radErgoMonitorOnVoiceCommand;
        private AcpBusinessLayer.AcpStringField radErgoMultiFuntionalButtonPrimaryModeCommand;
        private AcpBusinessLayer.AcpStringField radErgoMultiFuntionalButtonSecondaryModeCommand;
        private AcpBusinessLayer.AcpStringField radErgoNonHZMAccessoryAnnouncementVoiceCommand;
        private AcpBusinessLayer.AcpStringField radErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand;
        private AcpBusinessLayer.AcpStringField radErgoOutOfRangeAnnouncementVoiceCommand;
        private AcpBusinessLayer.AcpStringField radErgoOverTemperatureAnnouncementVoiceCommand;
        private AcpBusinessLayer.AcpStringField radErgoPowerDownAnnouncementVoiceCommand;
        private AcpBusinessLayer.AcpStringField radErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand;
        private AcpBusinessLayer.AcpStringField radErgoScanOffAnnouncementVoiceCommand;
        private AcpBusinessLayer.AcpStringField radErgoScanOnAnnouncementVoiceCommand;
        private AcpBusinessLayer.AcpStringField radErgoSecureTxSelectOffVoiceCommand;
        private AcpBusinessLayer.AcpStringField radErgoSecureTxSelectOnVoiceCommand;
        private AcpBusinessLayer.AcpStringField radErgoSelfCheckFailAnnouncementVoiceCommand;
        private AcpBusinessLayer.AcpStringField radErgoTxInhibitOffVoiceCommand;
        private AcpBusinessLayer.AcpStringField radErgoTxInhibitOnVoiceCommand;
        private AcpBusinessLayer.AcpStringField radErgoWrongBatteryVoiceCommand;
        private AcpBusinessLayer.AcpField<bool> siteSelectableAlertAllowedinOutofRange_A42013;
        private AcpBusinessLayer.AcpField<bool> suppressReplay_A44925;
        private AcpBusinessLayer.AcpSparseLOVField voiceAnnouncementPriority_A7651;
        #endregion

        internal General(FeatureNode parent)
            : base(parent)
        {
            this.Init();
        }

        private General(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public AcpField<string> RadErgoBatteryLowVoiceCommand { get => radErgoBatteryLowVoiceCommand; }

        public AcpField<string> RadErgoBatteryCriticalVoiceCommand { get => radErgoBatteryCriticalVoiceCommand; }

        /// <summary>
        /// The radio-wide feature (id 2045), whose compliance setting the alerts depend on
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
        {
            get
            {
                return SeldeTro.FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
            }
        }

        /// <summary>
        /// The feature of this section's document, or null without a parent recordset or document
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset retVal = null;

            if ((ParentRecset != null) && (ParentRecset.ContainerDoc != null))
            {
                retVal = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return retVal;
        }
    }
}
