/*
 * Holds string key constants for conventional channel options, mostly under the
 * CnvPerConventionalChannelOptions prefix. Receive, direct and transmit settings each come as a
 * set of DPL code, DPL invert, frequency, PL code, PL frequency, squelch type and network ID keys.
 * Unlike its sibling classes it is not sealed, so it can serve as a base class, though derived
 * classes cannot override the inherited constants.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable()]
    public class ConventionalFreqOptionsSet
    {
        public const string ASTROTalkgroupID = "CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281";
        public const string Name = "CnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745";
        /// <summary>
        /// DirectNetworkID maps to a TANetworkID key. Field names and key wording cross over in
        /// this class, so match on the value when editing.
        /// </summary>
        public const string DirectNetworkID = "CnvPerConventionalChannelOptionsTANetworkID_A7863";
        public const string ItinerantChannelFrequency = "CnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359";
        public const string PLDeviation = "CnvPerConventionalChannelOptionsPLDeviation_A8708";
        /// <summary>
        /// The RxTA fields from here resolve to keys with Rx but no TA in the value.
        /// </summary>
        public const string RxTADPLCode = "CnvPerConventionalChannelOptionsRxDPLCode_A8908";
        public const string RxTADPLInvert = "CnvPerConventionalChannelOptionsRxDPLInvert_A8909";
        /// <summary>
        /// MHz exists only in the field name; the key itself carries no unit.
        /// </summary>
        public const string RxTAFrequencyMHz = "CnvPerConventionalChannelOptionsRxFrequency_A8911";
        public const string RxTAPLCode = "CnvPerConventionalChannelOptionsRxPLCode_A8917";
        public const string RxTAPLFreq = "CnvPerConventionalChannelOptionsRxPLFreq_A8918";
        public const string RxTASquelchType = "CnvPerConventionalChannelOptionsRxSquelchType_A8919";
        public const string RxTANetworkID = "CnvPerConventionalChannelOptionsRxNetworkID_A9023";
        public const string DirectTalkaround = "CnvPerConventionalChannelOptionsDirectTalkaround_A9255";
        /// <summary>
        /// The Direct fields from here resolve to keys with TA in place of Direct.
        /// </summary>
        public const string DirectDPLCode = "CnvPerConventionalChannelOptionsTADPLCode_A9256";
        public const string DirectDPLInvert = "CnvPerConventionalChannelOptionsTADPLInvert_A9259";
        public const string DirectFrequencyMHz = "CnvPerConventionalChannelOptionsTAFrequency_A9260";
        public const string DirectPLCode = "CnvPerConventionalChannelOptionsTAPLCode_A9261";
        public const string DirectPLFreq = "CnvPerConventionalChannelOptionsTAPLFreq_A9264";
        public const string DirectSquelchType = "CnvPerConventionalChannelOptionsTASquelchType_A9265";
        public const string TxDPLCode = "CnvPerConventionalChannelOptionsTxDPLCode_A9409";
        public const string TxDPLInvert = "CnvPerConventionalChannelOptionsTxDPLInvert_A9410";
        public const string TxFrequencyMHz = "CnvPerConventionalChannelOptionsTxFrequency_A9414";
        public const string TxPLCode = "CnvPerConventionalChannelOptionsTxPLCode_A9418";
        public const string TxPLFreq = "CnvPerConventionalChannelOptionsTxPLFreq_A9419";
        public const string TxSquelchType = "CnvPerConventionalChannelOptionsTxSquelchType_A9426";
        public const string TxNetworkID = "CnvPerConventionalChannelOptionsTxNetworkID_A9550";
        public const string UserSelectablePLMPL = "CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606";
        public const string Talkaround = "CnvPerConventionalChannelOptionsTalkaround_A19837";
        public const string TxDeviationChannelSpacing = "CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192";
        /// <summary>
        /// This key uses the abbreviated CnvPerConventionalFrqncyOptns prefix instead of the
        /// channel options prefix.
        /// </summary>
        public const string MixedVoteScanPersistentMember = "CnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726";
        /// <summary>
        /// The value shortens Enhancement to Enhance, and its suffix has no letter before the
        /// number.
        /// </summary>
        public const string UserSelectablePLMPLEnhancement = "CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029";
    }
}
