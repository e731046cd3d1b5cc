/*
 * Init builds the settings behind a frequency options section and attaches them to the section.
 * Each setting is a field object created with a default value, the section itself as owner, an
 * internal name string and a display resource. Right after creation it gets a user view tier, a
 * data transfer order and, for some, validation or display flags. Every property assignment must
 * follow the assignment of its own field, since it acts on the object just created. The section's
 * own name, id, UI label and transfer order are set last, after every field exists.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    using global::System;
    using AcpBusinessLayer;
    using SeldeTro;

    public partial class FrequencyOptionsInnerSection : FeatureSection
    {
        /// <summary>
        /// Overrides the base section's Init. Each field is assigned with new, so a second call
        /// replaces every field object with a fresh one holding constructor defaults and drops any
        /// values held by the earlier objects.
        /// </summary>
        public override void Init()
        {
            // The pair 0 and 4095 follows the display resource here, as in the other two network
            // ID fields. 4095 is 0xFFF, the largest twelve-bit number, and ShowHexValue lets this
            // field show its value in hex as well. The default 659 is shared by all three network
            // ID fields.
            cnvPerConventionalChannelOptionsTANetworkID_A7863 = new AcpSimpleRangeField(659, this, "CnvPerConventionalChannelOptionsTANetworkID_A7863", CommonResources.AcgResources.ID_DIRECTNETWORKID, 0, 4095, null, null, 0, 1);
            // Fields for the direct or talkaround settings get the Simplified tier, the receive
            // and transmit settings get Standard, and PL deviation and talkaround get Full, so
            // each tier shows a different set of fields.
            cnvPerConventionalChannelOptionsTANetworkID_A7863.DifferentiatedUserView = DifferentiatedUserViewType.Simplified;
            cnvPerConventionalChannelOptionsTANetworkID_A7863.DataTransferOrder = 114;
            // No ValidateAcrossRecset flag is set on this field or on the other direct or
            // talkaround settings, unlike the receive and transmit network ID fields.
            cnvPerConventionalChannelOptionsTANetworkID_A7863.ShowHexValue = true;
            // Boolean settings use the generic field with a bool default, here false. Only the
            // direct talkaround flag starts as true.
            cnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359 = new AcpField<bool>(false, this, "CnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359", CommonResources.AcgResources.ID_ITINERANTCHANNELFREQUENCY);
            cnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359.DifferentiatedUserView = DifferentiatedUserViewType.Standard;
            // Only this field and the talkaround flag carry a transfer order of -1. Every other
            // field, and the section, has a positive order, and no two positive orders repeat.
            cnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359.DataTransferOrder = -1;
            // Sparse list fields take a default, then a converter built from two parallel LOVs
            // arrays, one indexed and one with ids, plus the display strings from LOVs. The
            // converter and the string list must stay in step for the same setting.
            cnvPerConventionalChannelOptionsPLDeviation_A8708 = new AcpSparseLOVField(2, new ConstraintHelper.SparseConverter(LOVs.indexCnvPerConventionalChannelOptionsPLDeviation_A8708LovStrs, LOVs.idCnvPerConventionalChannelOptionsPLDeviation_A8708LovStrs), this, "CnvPerConventionalChannelOptionsPLDeviation_A8708", CommonResources.AcgResources.ID_PLDEVIATION, LOVs.CnvPerConventionalChannelOptionsPLDeviation_A8708LovStrs);
            cnvPerConventionalChannelOptionsPLDeviation_A8708.DifferentiatedUserView = DifferentiatedUserViewType.Full;
            cnvPerConventionalChannelOptionsPLDeviation_A8708.DataTransferOrder = 87;
            // The DPL, PL code and PL frequency lists start with 1 as their default, while the
            // squelch type lists start with 0.
            cnvPerConventionalChannelOptionsRxDPLCode_A8908 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(LOVs.indexCnvPerConventionalChannelOptionsRxDPLCode_A8908LovStrs, LOVs.idCnvPerConventionalChannelOptionsRxDPLCode_A8908LovStrs), this, "CnvPerConventionalChannelOptionsRxDPLCode_A8908", CommonResources.AcgResources.ID_RXTADPLCODE, LOVs.CnvPerConventionalChannelOptionsRxDPLCode_A8908LovStrs);
            cnvPerConventionalChannelOptionsRxDPLCode_A8908.DifferentiatedUserView = DifferentiatedUserViewType.Standard;
            cnvPerConventionalChannelOptionsRxDPLCode_A8908.DataTransferOrder = 28;
            // ValidateAcrossRecset is set on the receive DPL code and invert, PL code and
            // frequency, squelch type and network ID fields. Of the receive settings, only the
            // receive frequency field does not get it.
            cnvPerConventionalChannelOptionsRxDPLCode_A8908.ValidateAcrossRecset = true;
            cnvPerConventionalChannelOptionsRxDPLInvert_A8909 = new AcpField<bool>(false, this, "CnvPerConventionalChannelOptionsRxDPLInvert_A8909", CommonResources.AcgResources.ID_RXTADPLINVERT);
            cnvPerConventionalChannelOptionsRxDPLInvert_A8909.DifferentiatedUserView = DifferentiatedUserViewType.Standard;
            cnvPerConventionalChannelOptionsRxDPLInvert_A8909.DataTransferOrder = 29;
            cnvPerConventionalChannelOptionsRxDPLInvert_A8909.ValidateAcrossRecset = true;
            // Frequency fields take the default, the internal name, the resource, then 0 and
            // 2147483647, which is int.MaxValue, then 1. The receive and direct frequency fields
            // share the default 170212500, and the transmit field uses 161202500.
            cnvPerConventionalChannelOptionsRxFrequency_A8911 = new AcpFrequencyField(170212500, this, "CnvPerConventionalChannelOptionsRxFrequency_A8911", CommonResources.AcgResources.ID_RXTAFREQUENCYMHZ, 0, 2147483647, 1);
            cnvPerConventionalChannelOptionsRxFrequency_A8911.DifferentiatedUserView = DifferentiatedUserViewType.Standard;
            cnvPerConventionalChannelOptionsRxFrequency_A8911.DataTransferOrder = 12;
            cnvPerConventionalChannelOptionsRxPLCode_A8917 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(LOVs.indexCnvPerConventionalChannelOptionsRxPLCode_A8917LovStrs, LOVs.idCnvPerConventionalChannelOptionsRxPLCode_A8917LovStrs), this, "CnvPerConventionalChannelOptionsRxPLCode_A8917", CommonResources.AcgResources.ID_RXTAPLCODE_1, LOVs.CnvPerConventionalChannelOptionsRxPLCode_A8917LovStrs);
            cnvPerConventionalChannelOptionsRxPLCode_A8917.DifferentiatedUserView = DifferentiatedUserViewType.Standard;
            cnvPerConventionalChannelOptionsRxPLCode_A8917.DataTransferOrder = 26;
            cnvPerConventionalChannelOptionsRxPLCode_A8917.ValidateAcrossRecset = true;
            cnvPerConventionalChannelOptionsRxPLFreq_A8918 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(LOVs.indexCnvPerConventionalChannelOptionsRxPLFreq_A8918LovStrs, LOVs.idCnvPerConventionalChannelOptionsRxPLFreq_A8918LovStrs), this, "CnvPerConventionalChannelOptionsRxPLFreq_A8918", CommonResources.AcgResources.ID_RXTAPLFREQ, LOVs.CnvPerConventionalChannelOptionsRxPLFreq_A8918LovStrs);
            cnvPerConventionalChannelOptionsRxPLFreq_A8918.DifferentiatedUserView = DifferentiatedUserViewType.Standard;
            cnvPerConventionalChannelOptionsRxPLFreq_A8918.DataTransferOrder = 27;
            cnvPerConventionalChannelOptionsRxPLFreq_A8918.ValidateAcrossRecset = true;
            // Its transfer order of 17 falls between the transmit settings at 14 to 16 and the
            // receive PL code at 26, so transfer order does not follow the order of lines in Init.
            // Any new field needs its own explicitly chosen number.
            cnvPerConventionalChannelOptionsRxSquelchType_A8919 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexCnvPerConventionalChannelOptionsRxSquelchType_A8919LovStrs, LOVs.idCnvPerConventionalChannelOptionsRxSquelchType_A8919LovStrs), this, "CnvPerConventionalChannelOptionsRxSquelchType_A8919", CommonResources.AcgResources.ID_RXTASQUELCHTYPE, LOVs.CnvPerConventionalChannelOptionsRxSquelchType_A8919LovStrs);
            cnvPerConventionalChannelOptionsRxSquelchType_A8919.DifferentiatedUserView = DifferentiatedUserViewType.Standard;
            cnvPerConventionalChannelOptionsRxSquelchType_A8919.DataTransferOrder = 17;
            cnvPerConventionalChannelOptionsRxSquelchType_A8919.ValidateAcrossRecset = true;
            // The receive network ID copies the direct one's range, default and hex display and
            // also takes part in record set validation.
            cnvPerConventionalChannelOptionsRxNetworkID_A9023 = new AcpSimpleRangeField(659, this, "CnvPerConventionalChannelOptionsRxNetworkID_A9023", CommonResources.AcgResources.ID_RXTANETWORKID, 0, 4095, null, null, 0, 1);
            cnvPerConventionalChannelOptionsRxNetworkID_A9023.DifferentiatedUserView = DifferentiatedUserViewType.Standard;
            cnvPerConventionalChannelOptionsRxNetworkID_A9023.DataTransferOrder = 35;
            cnvPerConventionalChannelOptionsRxNetworkID_A9023.ValidateAcrossRecset = true;
            cnvPerConventionalChannelOptionsRxNetworkID_A9023.ShowHexValue = true;
            // True by default, unlike every other boolean here. It is given transfer order 36,
            // next to the direct squelch and PL fields at 38 to 40.
            cnvPerConventionalChannelOptionsDirectTalkaround_A9255 = new AcpField<bool>(true, this, "CnvPerConventionalChannelOptionsDirectTalkaround_A9255", CommonResources.AcgResources.ID_DIRECTTALKAROUND);
            // It sits in the Simplified tier with the other direct settings, which have transfer
            // orders between 36 and 40 or between 114 and 125.
            cnvPerConventionalChannelOptionsDirectTalkaround_A9255.DifferentiatedUserView = DifferentiatedUserViewType.Simplified;
            cnvPerConventionalChannelOptionsDirectTalkaround_A9255.DataTransferOrder = 36;
            cnvPerConventionalChannelOptionsTADPLCode_A9256 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(LOVs.indexCnvPerConventionalChannelOptionsTADPLCode_A9256LovStrs, LOVs.idCnvPerConventionalChannelOptionsTADPLCode_A9256LovStrs), this, "CnvPerConventionalChannelOptionsTADPLCode_A9256", CommonResources.AcgResources.ID_DIRECTDPLCODE, LOVs.CnvPerConventionalChannelOptionsTADPLCode_A9256LovStrs);
            cnvPerConventionalChannelOptionsTADPLCode_A9256.DifferentiatedUserView = DifferentiatedUserViewType.Simplified;
            cnvPerConventionalChannelOptionsTADPLCode_A9256.DataTransferOrder = 124;
            cnvPerConventionalChannelOptionsTADPLInvert_A9259 = new AcpField<bool>(false, this, "CnvPerConventionalChannelOptionsTADPLInvert_A9259", CommonResources.AcgResources.ID_DIRECTDPLINVERT);
            cnvPerConventionalChannelOptionsTADPLInvert_A9259.DifferentiatedUserView = DifferentiatedUserViewType.Simplified;
            cnvPerConventionalChannelOptionsTADPLInvert_A9259.DataTransferOrder = 125;
            // The direct frequency copies the receive field's default, range and step but carries
            // order 123, next to the direct DPL code and invert at 124 and 125.
            cnvPerConventionalChannelOptionsTAFrequency_A9260 = new AcpFrequencyField(170212500, this, "CnvPerConventionalChannelOptionsTAFrequency_A9260", CommonResources.AcgResources.ID_DIRECTFREQUENCYMHZ, 0, 2147483647, 1);
            cnvPerConventionalChannelOptionsTAFrequency_A9260.DifferentiatedUserView = DifferentiatedUserViewType.Simplified;
            cnvPerConventionalChannelOptionsTAFrequency_A9260.DataTransferOrder = 123;
            cnvPerConventionalChannelOptionsTAPLCode_A9261 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(LOVs.indexCnvPerConventionalChannelOptionsTAPLCode_A9261LovStrs, LOVs.idCnvPerConventionalChannelOptionsTAPLCode_A9261LovStrs), this, "CnvPerConventionalChannelOptionsTAPLCode_A9261", CommonResources.AcgResources.ID_DIRECTPLCODE, LOVs.CnvPerConventionalChannelOptionsTAPLCode_A9261LovStrs);
            cnvPerConventionalChannelOptionsTAPLCode_A9261.DifferentiatedUserView = DifferentiatedUserViewType.Simplified;
            cnvPerConventionalChannelOptionsTAPLCode_A9261.DataTransferOrder = 40;
            cnvPerConventionalChannelOptionsTAPLFreq_A9264 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(LOVs.indexCnvPerConventionalChannelOptionsTAPLFreq_A9264LovStrs, LOVs.idCnvPerConventionalChannelOptionsTAPLFreq_A9264LovStrs), this, "CnvPerConventionalChannelOptionsTAPLFreq_A9264", CommonResources.AcgResources.ID_DIRECTPLFREQ, LOVs.CnvPerConventionalChannelOptionsTAPLFreq_A9264LovStrs);
            cnvPerConventionalChannelOptionsTAPLFreq_A9264.DifferentiatedUserView = DifferentiatedUserViewType.Simplified;
            cnvPerConventionalChannelOptionsTAPLFreq_A9264.DataTransferOrder = 39;
            cnvPerConventionalChannelOptionsTASquelchType_A9265 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexCnvPerConventionalChannelOptionsTASquelchType_A9265LovStrs, LOVs.idCnvPerConventionalChannelOptionsTASquelchType_A9265LovStrs), this, "CnvPerConventionalChannelOptionsTASquelchType_A9265", CommonResources.AcgResources.ID_DIRECTSQUELCHTYPE, LOVs.CnvPerConventionalChannelOptionsTASquelchType_A9265LovStrs);
            cnvPerConventionalChannelOptionsTASquelchType_A9265.DifferentiatedUserView = DifferentiatedUserViewType.Simplified;
            cnvPerConventionalChannelOptionsTASquelchType_A9265.DataTransferOrder = 38;
            // A record reference field gets two parallel arrays. The label at index 0, ID_DYN,
            // pairs with 65535, and ID_ATG pairs with 65534, so the arrays must keep the same
            // length and order. 65535 and 65534 are 0xFFFF and 0xFFFE, the two largest sixteen-bit
            // values. The trailing booleans are false and true.
            cnvPerConventionalChannelOptionsASTROTalkgroupID_A9281 = new AcpRecRefField(this, "CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281", CommonResources.AcgResources.ID_ASTROTALKGROUPID, new string[] {
                        CommonResources.AcgResources.ID_DYN,
                        CommonResources.AcgResources.ID_ATG}, new int[] {
                        65535,
                        65534}, false, true);
            cnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.DifferentiatedUserView = DifferentiatedUserViewType.Simplified;
            cnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.DataTransferOrder = 55;
            // EvaluateRecRefs is set only on this field, the only record reference field built in
            // Init.
            cnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.EvaluateRecRefs = true;
            cnvPerConventionalChannelOptionsTxDPLCode_A9409 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(LOVs.indexCnvPerConventionalChannelOptionsTxDPLCode_A9409LovStrs, LOVs.idCnvPerConventionalChannelOptionsTxDPLCode_A9409LovStrs), this, "CnvPerConventionalChannelOptionsTxDPLCode_A9409", CommonResources.AcgResources.ID_TXDPLCODE, LOVs.CnvPerConventionalChannelOptionsTxDPLCode_A9409LovStrs);
            cnvPerConventionalChannelOptionsTxDPLCode_A9409.DifferentiatedUserView = DifferentiatedUserViewType.Standard;
            cnvPerConventionalChannelOptionsTxDPLCode_A9409.DataTransferOrder = 15;
            cnvPerConventionalChannelOptionsTxDPLCode_A9409.ValidateAcrossRecset = true;
            cnvPerConventionalChannelOptionsTxDPLInvert_A9410 = new AcpField<bool>(false, this, "CnvPerConventionalChannelOptionsTxDPLInvert_A9410", CommonResources.AcgResources.ID_TXDPLINVERT);
            cnvPerConventionalChannelOptionsTxDPLInvert_A9410.DifferentiatedUserView = DifferentiatedUserViewType.Standard;
            cnvPerConventionalChannelOptionsTxDPLInvert_A9410.DataTransferOrder = 16;
            cnvPerConventionalChannelOptionsTxDPLInvert_A9410.ValidateAcrossRecset = true;
            // Transmit frequency has its own default, 161202500, and, unlike the receive frequency
            // field, takes part in record set validation. Transfer order 22 puts it just ahead of
            // the transmit network ID, PL code and PL frequency at 23 to 25.
            cnvPerConventionalChannelOptionsTxFrequency_A9414 = new AcpFrequencyField(161202500, this, "CnvPerConventionalChannelOptionsTxFrequency_A9414", CommonResources.AcgResources.ID_TXFREQUENCYMHZ, 0, 2147483647, 1);
            cnvPerConventionalChannelOptionsTxFrequency_A9414.DifferentiatedUserView = DifferentiatedUserViewType.Standard;
            cnvPerConventionalChannelOptionsTxFrequency_A9414.DataTransferOrder = 22;
            cnvPerConventionalChannelOptionsTxFrequency_A9414.ValidateAcrossRecset = true;
            cnvPerConventionalChannelOptionsTxPLCode_A9418 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(LOVs.indexCnvPerConventionalChannelOptionsTxPLCode_A9418LovStrs, LOVs.idCnvPerConventionalChannelOptionsTxPLCode_A9418LovStrs), this, "CnvPerConventionalChannelOptionsTxPLCode_A9418", CommonResources.AcgResources.ID_TXPLCODE, LOVs.CnvPerConventionalChannelOptionsTxPLCode_A9418LovStrs);
            cnvPerConventionalChannelOptionsTxPLCode_A9418.DifferentiatedUserView = DifferentiatedUserViewType.Standard;
            cnvPerConventionalChannelOptionsTxPLCode_A9418.DataTransferOrder = 24;
            cnvPerConventionalChannelOptionsTxPLCode_A9418.ValidateAcrossRecset = true;
            cnvPerConventionalChannelOptionsTxPLFreq_A9419 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(LOVs.indexCnvPerConventionalChannelOptionsTxPLFreq_A9419LovStrs, LOVs.idCnvPerConventionalChannelOptionsTxPLFreq_A9419LovStrs), this, "CnvPerConventionalChannelOptionsTxPLFreq_A9419", CommonResources.AcgResources.ID_TXPLFREQ, LOVs.CnvPerConventionalChannelOptionsTxPLFreq_A9419LovStrs);
            cnvPerConventionalChannelOptionsTxPLFreq_A9419.DifferentiatedUserView = DifferentiatedUserViewType.Standard;
            cnvPerConventionalChannelOptionsTxPLFreq_A9419.DataTransferOrder = 25;
            cnvPerConventionalChannelOptionsTxPLFreq_A9419.ValidateAcrossRecset = true;
            // Transmit squelch type is sent at 14, before the transmit DPL code and invert at 15
            // and 16, while its receive counterpart is at 17.
            cnvPerConventionalChannelOptionsTxSquelchType_A9426 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexCnvPerConventionalChannelOptionsTxSquelchType_A9426LovStrs, LOVs.idCnvPerConventionalChannelOptionsTxSquelchType_A9426LovStrs), this, "CnvPerConventionalChannelOptionsTxSquelchType_A9426", CommonResources.AcgResources.ID_TXSQUELCHTYPE, LOVs.CnvPerConventionalChannelOptionsTxSquelchType_A9426LovStrs);
            cnvPerConventionalChannelOptionsTxSquelchType_A9426.DifferentiatedUserView = DifferentiatedUserViewType.Standard;
            cnvPerConventionalChannelOptionsTxSquelchType_A9426.DataTransferOrder = 14;
            cnvPerConventionalChannelOptionsTxSquelchType_A9426.ValidateAcrossRecset = true;
            // Same default, pair and hex display as the other network ID fields, with record set
            // validation like the receive one.
            cnvPerConventionalChannelOptionsTxNetworkID_A9550 = new AcpSimpleRangeField(659, this, "CnvPerConventionalChannelOptionsTxNetworkID_A9550", CommonResources.AcgResources.ID_TXNETWORKID, 0, 4095, null, null, 0, 1);
            cnvPerConventionalChannelOptionsTxNetworkID_A9550.DifferentiatedUserView = DifferentiatedUserViewType.Standard;
            cnvPerConventionalChannelOptionsTxNetworkID_A9550.DataTransferOrder = 23;
            cnvPerConventionalChannelOptionsTxNetworkID_A9550.ValidateAcrossRecset = true;
            cnvPerConventionalChannelOptionsTxNetworkID_A9550.ShowHexValue = true;
            // This boolean and the sparse list field built near the end of Init are both
            // Simplified and use related display resources, ID_USERSELECTABLEPLMPL and
            // ID_USERSELECTABLEPLMPL_1. They have separate transfer orders, 13 and 118.
            cnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606 = new AcpField<bool>(false, this, "CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606", CommonResources.AcgResources.ID_USERSELECTABLEPLMPL);
            // IgnoreOnCompare is set only on this field. Comparisons between sections can
            // therefore skip it, while every other field here keeps the default behaviour of the
            // base field.
            cnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606.IgnoreOnCompare = true;
            cnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606.DifferentiatedUserView = DifferentiatedUserViewType.Simplified;
            cnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606.DataTransferOrder = 13;
            // Talkaround starts false and sits in the Full tier. With order -1 it matches the
            // itinerant frequency flag rather than the direct talkaround flag, which has order 36.
            cnvPerConventionalChannelOptionsTalkaround_A19837 = new AcpField<bool>(false, this, "CnvPerConventionalChannelOptionsTalkaround_A19837", CommonResources.AcgResources.ID_TALKAROUND);
            cnvPerConventionalChannelOptionsTalkaround_A19837.DifferentiatedUserView = DifferentiatedUserViewType.Full;
            cnvPerConventionalChannelOptionsTalkaround_A19837.DataTransferOrder = -1;
            // The key field has no default value argument. It gets the section's name resource and
            // the number 14, and it is sent at order 70.
            cnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745 = new AcpKeyField(this, "CnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745", CommonResources.AcgResources.ID_NAME, 14);
            cnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745.DifferentiatedUserView = DifferentiatedUserViewType.Standard;
            cnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745.DataTransferOrder = 70;
            // The only sparse list with a large default, 25634. It is validated across the record
            // set like the other transmit settings.
            cnvPerConventionalChannelOptionsTxDevChanSpacing_A23192 = new AcpSparseLOVField(25634, new ConstraintHelper.SparseConverter(LOVs.indexCnvPerConventionalChannelOptionsTxDevChanSpacing_A23192LovStrs, LOVs.idCnvPerConventionalChannelOptionsTxDevChanSpacing_A23192LovStrs), this, "CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192", CommonResources.AcgResources.ID_TXDEVIATIONCHANNELSPACING, LOVs.CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192LovStrs);
            cnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.DifferentiatedUserView = DifferentiatedUserViewType.Standard;
            cnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.DataTransferOrder = 58;
            // Transmit deviation and channel spacing are the last transmit settings to join record
            // set validation, so every transmit setting built in Init takes part in it.
            cnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.ValidateAcrossRecset = true;
            // The mixed vote scan persistent member flag has the highest transfer order in the
            // section, 161, and defaults to false in the Standard tier.
            cnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726 = new AcpField<bool>(false, this, "CnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726", CommonResources.AcgResources.ID_MIXEDVOTESCANPERSISTENTMEMBER);
            cnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726.DifferentiatedUserView = DifferentiatedUserViewType.Standard;
            cnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726.DataTransferOrder = 161;
            // This sparse list starts at 0, unlike the PL lists that start at 1, and is not
            // validated across the record set.
            cnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexCnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029LovStrs, LOVs.idCnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029LovStrs), this, "CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029", CommonResources.AcgResources.ID_USERSELECTABLEPLMPL_1, LOVs.CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029LovStrs);
            cnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.DifferentiatedUserView = DifferentiatedUserViewType.Simplified;
            cnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.DataTransferOrder = 118;
            // The section's identity is set after all fields are built. FeatureSectionName is a
            // fixed English string, while UIName comes from the shared resource table.
            this.FeatureSectionName = "Frequency Options";
            // The numeric section id is an unexplained constant given straight to the base
            // section's Id.
            this.Id = 10149;
            this.UIName = CommonResources.AcgResources.ID_FREQUENCYOPTIONS;
            // The section's own transfer order is 1, which is separate from the per-field orders
            // set above.
            this.DataTransferOrder = 1;
        }
    }
}
