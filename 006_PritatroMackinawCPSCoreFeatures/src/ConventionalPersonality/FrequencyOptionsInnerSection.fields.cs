namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality {
    public partial class FrequencyOptionsInnerSection {

        #region ACP GENERATED FIELD DECLARATIONS
        private AcpBusinessLayer.AcpRecRefField cnvPerConventionalChannelOptionsASTROTalkgroupID_A9281;
        private AcpBusinessLayer.AcpSimpleRangeField cnvPerConventionalChannelOptionsTANetworkID_A7863;
        private AcpBusinessLayer.AcpField<bool> cnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359;
        private AcpBusinessLayer.AcpListField cnvPerConventionalChannelOptionsPLDeviation_A8708;
        private AcpBusinessLayer.AcpListField cnvPerConventionalChannelOptionsRxDPLCode_A8908;
        private AcpBusinessLayer.AcpField<bool> cnvPerConventionalChannelOptionsRxDPLInvert_A8909;
        private AcpBusinessLayer.AcpFrequencyField cnvPerConventionalChannelOptionsRxFrequency_A8911;
        private AcpBusinessLayer.AcpListField cnvPerConventionalChannelOptionsRxPLCode_A8917;
        private AcpBusinessLayer.AcpListField cnvPerConventionalChannelOptionsRxPLFreq_A8918;
        private AcpBusinessLayer.AcpListField cnvPerConventionalChannelOptionsRxSquelchType_A8919;
        private AcpBusinessLayer.AcpSimpleRangeField cnvPerConventionalChannelOptionsRxNetworkID_A9023;
        private AcpBusinessLayer.AcpField<bool> cnvPerConventionalChannelOptionsDirectTalkaround_A9255;
        private AcpBusinessLayer.AcpListField cnvPerConventionalChannelOptionsTADPLCode_A9256;
        private AcpBusinessLayer.AcpField<bool> cnvPerConventionalChannelOptionsTADPLInvert_A9259;
        private AcpBusinessLayer.AcpFrequencyField cnvPerConventionalChannelOptionsTAFrequency_A9260;
        private AcpBusinessLayer.AcpListField cnvPerConventionalChannelOptionsTAPLCode_A9261;
        private AcpBusinessLayer.AcpListField cnvPerConventionalChannelOptionsTAPLFreq_A9264;
        private AcpBusinessLayer.AcpListField cnvPerConventionalChannelOptionsTASquelchType_A9265;
        private AcpBusinessLayer.AcpListField cnvPerConventionalChannelOptionsTxDPLCode_A9409;
        private AcpBusinessLayer.AcpField<bool> cnvPerConventionalChannelOptionsTxDPLInvert_A9410;
        private AcpBusinessLayer.AcpFrequencyField cnvPerConventionalChannelOptionsTxFrequency_A9414;
        private AcpBusinessLayer.AcpListField cnvPerConventionalChannelOptionsTxPLCode_A9418;
        private AcpBusinessLayer.AcpListField cnvPerConventionalChannelOptionsTxPLFreq_A9419;
        private AcpBusinessLayer.AcpListField cnvPerConventionalChannelOptionsTxSquelchType_A9426;
        private AcpBusinessLayer.AcpSimpleRangeField cnvPerConventionalChannelOptionsTxNetworkID_A9550;
        private AcpBusinessLayer.AcpField<bool> cnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606;
        private AcpBusinessLayer.AcpField<bool> cnvPerConventionalChannelOptionsTalkaround_A19837;
        private AcpBusinessLayer.AcpListField cnvPerConventionalChannelOptionsTxDevChanSpacing_A23192;
        private AcpBusinessLayer.AcpField<bool> cnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726;
        private AcpBusinessLayer.AcpListField cnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029;
        private AcpBusinessLayer.AcpKeyField cnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745;
        #endregion
    }
}
