/*
 * Builds the fields of the Frequency Options section, but only while AppInfoManager.DropOperation
 * is true and a producer-field list is supplied, and then only those fields whose exact names
 * appear in that list. Each field it creates is owned by this section and gets a resource label, a
 * user-view level and a transfer-order number. Some fields also get extra flags such as
 * cross-record-set validation, hex display, ignore-on-compare or record-reference evaluation.
 * Sparse list-of-values fields draw their index, id and display-string tables from LOVs, under
 * names built from the field's own name. After the field step, the section's own name, id, UI
 * label and transfer order are assigned on every call, whether or not any field was created.
 */
using ConstraintHelper;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;
using CommonResources;
using SeldeTro;
using AcpBusinessLayer;
using System.Windows.Markup;
using System.Windows.Controls;
using System.Linq;
using System.Windows.Documents;
using AcpUI;
using AcpUILib;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    #region InnerSection
    /// <summary>
    /// Defines the corresponding InnerSection for the ObjectType Frequency Options
    /// </summary>
    public partial class FrequencyOptionsInnerSection : FeatureSection
    {
        /// <summary>
        /// Each name is tested on its own with Contains, so the order of the list does not matter
        /// and the list is only read. A name that appears twice still creates its field once,
        /// because each block runs at most once per call. List&lt;string&gt;.Contains uses default
        /// string equality, which is exact and case-sensitive, so a name that differs only in case
        /// creates nothing. A name that matches no block is ignored.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // Because && short-circuits, the list is not looked at when DropOperation is false.
            // When DropOperation is true, a null list skips the whole block instead of throwing on
            // Contains. In both skipped cases this method assigns none of the field members, so
            // each keeps whatever it held before the call; the four section assignments at the end
            // still run.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // Every block has the same shape: test for the exact field name, construct the
                // field with this section as owner, then set its view level, its transfer order
                // and any extra flags. The name tested here and the name passed to the constructor
                // are separate literals. If one is renamed without the other, the field either is
                // never created or is created under a different name.
                if (producerFields.Contains("CnvPerConventionalChannelOptionsTANetworkID_A7863"))
                {
                    // The three network-ID fields (this one, the Rx one under A9023 and the Tx one
                    // under A9550) are built with the same arguments: 659, null, null, 0 and 1.
                    // All three also set ShowHexValue, so keeping them alike means editing all
                    // three together.
                    this.cnvPerConventionalChannelOptionsTANetworkID_A7863 = new AcpSimpleRangeField(659, this, "CnvPerConventionalChannelOptionsTANetworkID_A7863", CommonResources.AcgResources.ID_DIRECTNETWORKID, null, null, 0, 1);
                    this.cnvPerConventionalChannelOptionsTANetworkID_A7863.DifferentiatedUserView = DifferentiatedUserViewType.ExpertA;
                    // Transfer-order numbers do not follow the position of the blocks in this
                    // method. This field gets 114, while the later Rx frequency field gets 12.
                    // Apart from the two -1 entries, every number assigned in this method is
                    // distinct, so a new field needs a value that is not already taken.
                    this.cnvPerConventionalChannelOptionsTANetworkID_A7863.DataTransferOrder = 114;
                    // Only the three network-ID fields set ShowHexValue.
                    this.cnvPerConventionalChannelOptionsTANetworkID_A7863.ShowHexValue = true;
                }

                if (producerFields.Contains("CnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359"))
                {
                    // Like most boolean fields here, this one is constructed with false as its
                    // first argument; DirectTalkaround is the only boolean field given true.
                    this.cnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359 = new AcpField<bool>(false, this, "CnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359", CommonResources.AcgResources.ID_ITINERANTCHANNELFREQUENCY);
                    cnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                    // This field and Talkaround (A19837) are the only two given a transfer order
                    // of -1; every other field gets its own positive number.
                    cnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359.DataTransferOrder = -1;
                }

                if (producerFields.Contains("CnvPerConventionalChannelOptionsPLDeviation_A8708"))
                {
                    // Each sparse list-of-values field pairs a SparseConverter, built from an
                    // index table and an id table, with a third table of display strings. All
                    // three tables are read from LOVs under names that contain this field's name,
                    // so a new field of this kind needs all three entries. The first argument is
                    // passed unchanged: 2 here, 1 or 0 for most others, and 25634 for Tx deviation
                    // channel spacing.
                    this.cnvPerConventionalChannelOptionsPLDeviation_A8708 = new AcpSparseLOVField(2, new SparseConverter(LOVs.indexCnvPerConventionalChannelOptionsPLDeviation_A8708LovStrs, LOVs.idCnvPerConventionalChannelOptionsPLDeviation_A8708LovStrs), this, "CnvPerConventionalChannelOptionsPLDeviation_A8708", CommonResources.AcgResources.ID_PLDEVIATION, LOVs.CnvPerConventionalChannelOptionsPLDeviation_A8708LovStrs);
                    // PL deviation and Talkaround are the only fields placed in the SSE view; all
                    // the others use Basic or ExpertA.
                    this.cnvPerConventionalChannelOptionsPLDeviation_A8708.DifferentiatedUserView = DifferentiatedUserViewType.SSE;
                    // PL deviation does not set ValidateAcrossRecset, unlike the Rx and Tx code,
                    // squelch and network fields.
                    this.cnvPerConventionalChannelOptionsPLDeviation_A8708.DataTransferOrder = 87;
                }

                if (producerFields.Contains("CnvPerConventionalChannelOptionsRxDPLCode_A8908"))
                {
                    this.cnvPerConventionalChannelOptionsRxDPLCode_A8908 = new AcpSparseLOVField(1, new SparseConverter(LOVs.indexCnvPerConventionalChannelOptionsRxDPLCode_A8908LovStrs, LOVs.idCnvPerConventionalChannelOptionsRxDPLCode_A8908LovStrs), this, "CnvPerConventionalChannelOptionsRxDPLCode_A8908", CommonResources.AcgResources.ID_RXTADPLCODE, LOVs.CnvPerConventionalChannelOptionsRxDPLCode_A8908LovStrs);
                    this.cnvPerConventionalChannelOptionsRxDPLCode_A8908.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                    this.cnvPerConventionalChannelOptionsRxDPLCode_A8908.DataTransferOrder = 28;
                    // ValidateAcrossRecset is set on the Rx and Tx DPL code, DPL invert, PL code,
                    // PL frequency, squelch-type and network-ID fields, on Tx frequency and on Tx
                    // deviation channel spacing. It is not set on Rx frequency or on any of the TA
                    // or direct fields.
                    this.cnvPerConventionalChannelOptionsRxDPLCode_A8908.ValidateAcrossRecset = true;
                }

                if (producerFields.Contains("CnvPerConventionalChannelOptionsRxDPLInvert_A8909"))
                {
                    this.cnvPerConventionalChannelOptionsRxDPLInvert_A8909 = new AcpField<bool>(false, this, "CnvPerConventionalChannelOptionsRxDPLInvert_A8909", CommonResources.AcgResources.ID_RXTADPLINVERT);
                    // The lines without this. assign the same member as those with it, so the
                    // missing prefix changes nothing.
                    cnvPerConventionalChannelOptionsRxDPLInvert_A8909.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                    // The Rx PL code, PL frequency, DPL code and DPL invert fields take the
                    // consecutive orders 26, 27, 28 and 29, even though their blocks sit in a
                    // different order in this method.
                    cnvPerConventionalChannelOptionsRxDPLInvert_A8909.DataTransferOrder = 29;
                    cnvPerConventionalChannelOptionsRxDPLInvert_A8909.ValidateAcrossRecset = true;
                }

                if (producerFields.Contains("CnvPerConventionalChannelOptionsRxFrequency_A8911"))
                {
                    // The Rx and TA frequency fields are both constructed with 170212500, while
                    // the Tx frequency field uses 161202500. Each value is passed to
                    // AcpFrequencyField unchanged.
                    this.cnvPerConventionalChannelOptionsRxFrequency_A8911 = new AcpFrequencyField(170212500, this, "CnvPerConventionalChannelOptionsRxFrequency_A8911", CommonResources.AcgResources.ID_RXTAFREQUENCYMHZ);
                    cnvPerConventionalChannelOptionsRxFrequency_A8911.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                    // At 12, this is the smallest positive transfer order assigned in this method.
                    cnvPerConventionalChannelOptionsRxFrequency_A8911.DataTransferOrder = 12;
                }

                if (producerFields.Contains("CnvPerConventionalChannelOptionsRxPLCode_A8917"))
                {
                    // This field is labelled with ID_RXTAPLCODE_1, not a resource without the
                    // suffix. The label is chosen only by the resource passed here.
                    this.cnvPerConventionalChannelOptionsRxPLCode_A8917 = new AcpSparseLOVField(1, new SparseConverter(LOVs.indexCnvPerConventionalChannelOptionsRxPLCode_A8917LovStrs, LOVs.idCnvPerConventionalChannelOptionsRxPLCode_A8917LovStrs), this, "CnvPerConventionalChannelOptionsRxPLCode_A8917", CommonResources.AcgResources.ID_RXTAPLCODE_1, LOVs.CnvPerConventionalChannelOptionsRxPLCode_A8917LovStrs);
                    this.cnvPerConventionalChannelOptionsRxPLCode_A8917.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                    this.cnvPerConventionalChannelOptionsRxPLCode_A8917.DataTransferOrder = 26;
                    this.cnvPerConventionalChannelOptionsRxPLCode_A8917.ValidateAcrossRecset = true;
                }

                if (producerFields.Contains("CnvPerConventionalChannelOptionsRxPLFreq_A8918"))
                {
                    this.cnvPerConventionalChannelOptionsRxPLFreq_A8918 = new AcpSparseLOVField(1, new SparseConverter(LOVs.indexCnvPerConventionalChannelOptionsRxPLFreq_A8918LovStrs, LOVs.idCnvPerConventionalChannelOptionsRxPLFreq_A8918LovStrs), this, "CnvPerConventionalChannelOptionsRxPLFreq_A8918", CommonResources.AcgResources.ID_RXTAPLFREQ, LOVs.CnvPerConventionalChannelOptionsRxPLFreq_A8918LovStrs);
                    this.cnvPerConventionalChannelOptionsRxPLFreq_A8918.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                    this.cnvPerConventionalChannelOptionsRxPLFreq_A8918.DataTransferOrder = 27;
                    this.cnvPerConventionalChannelOptionsRxPLFreq_A8918.ValidateAcrossRecset = true;
                }

                if (producerFields.Contains("CnvPerConventionalChannelOptionsRxSquelchType_A8919"))
                {
                    // All three squelch-type fields (Rx, TA and Tx) pass 0 as their first
                    // argument; the PL and DPL code and frequency fields pass 1.
                    this.cnvPerConventionalChannelOptionsRxSquelchType_A8919 = new AcpSparseLOVField(0, new SparseConverter(LOVs.indexCnvPerConventionalChannelOptionsRxSquelchType_A8919LovStrs, LOVs.idCnvPerConventionalChannelOptionsRxSquelchType_A8919LovStrs), this, "CnvPerConventionalChannelOptionsRxSquelchType_A8919", CommonResources.AcgResources.ID_RXTASQUELCHTYPE, LOVs.CnvPerConventionalChannelOptionsRxSquelchType_A8919LovStrs);
                    this.cnvPerConventionalChannelOptionsRxSquelchType_A8919.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                    this.cnvPerConventionalChannelOptionsRxSquelchType_A8919.DataTransferOrder = 17;
                    // Rx squelch type takes order 17, which sits inside the run of Tx numbers from
                    // 13 to 16; these numbers are not grouped by Rx and Tx.
                    this.cnvPerConventionalChannelOptionsRxSquelchType_A8919.ValidateAcrossRecset = true;
                }

                if (producerFields.Contains("CnvPerConventionalChannelOptionsRxNetworkID_A9023"))
                {
                    this.cnvPerConventionalChannelOptionsRxNetworkID_A9023 = new AcpSimpleRangeField(659, this, "CnvPerConventionalChannelOptionsRxNetworkID_A9023", CommonResources.AcgResources.ID_RXTANETWORKID, null, null, 0, 1);
                    this.cnvPerConventionalChannelOptionsRxNetworkID_A9023.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                    this.cnvPerConventionalChannelOptionsRxNetworkID_A9023.DataTransferOrder = 35;
                    // This is the one network-ID field that sets both ValidateAcrossRecset and
                    // ShowHexValue alongside the Tx one; the TA network ID sets only ShowHexValue.
                    this.cnvPerConventionalChannelOptionsRxNetworkID_A9023.ValidateAcrossRecset = true;
                    this.cnvPerConventionalChannelOptionsRxNetworkID_A9023.ShowHexValue = true;
                }

                if (producerFields.Contains("CnvPerConventionalChannelOptionsDirectTalkaround_A9255"))
                {
                    // This is the only boolean field constructed with true; the similar Talkaround
                    // field under A19837 uses false and a different view.
                    this.cnvPerConventionalChannelOptionsDirectTalkaround_A9255 = new AcpField<bool>(true, this, "CnvPerConventionalChannelOptionsDirectTalkaround_A9255", CommonResources.AcgResources.ID_DIRECTTALKAROUND);
                    // All the TA or direct fields use the ExpertA view and none sets
                    // ValidateAcrossRecset. Their orders fall into two bands: 36 to 40 (direct
                    // talkaround 36, squelch 38, PL frequency 39, PL code 40) and 123 to 125
                    // (frequency 123, DPL code 124, DPL invert 125). The TA network ID sits apart
                    // at 114.
                    this.cnvPerConventionalChannelOptionsDirectTalkaround_A9255.DifferentiatedUserView = DifferentiatedUserViewType.ExpertA;
                    this.cnvPerConventionalChannelOptionsDirectTalkaround_A9255.DataTransferOrder = 36;
                }

                if (producerFields.Contains("CnvPerConventionalChannelOptionsTADPLCode_A9256"))
                {
                    this.cnvPerConventionalChannelOptionsTADPLCode_A9256 = new AcpSparseLOVField(1, new SparseConverter(LOVs.indexCnvPerConventionalChannelOptionsTADPLCode_A9256LovStrs, LOVs.idCnvPerConventionalChannelOptionsTADPLCode_A9256LovStrs), this, "CnvPerConventionalChannelOptionsTADPLCode_A9256", CommonResources.AcgResources.ID_DIRECTDPLCODE, LOVs.CnvPerConventionalChannelOptionsTADPLCode_A9256LovStrs);
                    this.cnvPerConventionalChannelOptionsTADPLCode_A9256.DifferentiatedUserView = DifferentiatedUserViewType.ExpertA;
                    this.cnvPerConventionalChannelOptionsTADPLCode_A9256.DataTransferOrder = 124;
                }

                if (producerFields.Contains("CnvPerConventionalChannelOptionsTADPLInvert_A9259"))
                {
                    this.cnvPerConventionalChannelOptionsTADPLInvert_A9259 = new AcpField<bool>(false, this, "CnvPerConventionalChannelOptionsTADPLInvert_A9259", CommonResources.AcgResources.ID_DIRECTDPLINVERT);
                    cnvPerConventionalChannelOptionsTADPLInvert_A9259.DifferentiatedUserView = DifferentiatedUserViewType.ExpertA;
                    cnvPerConventionalChannelOptionsTADPLInvert_A9259.DataTransferOrder = 125;
                }

                if (producerFields.Contains("CnvPerConventionalChannelOptionsTAFrequency_A9260"))
                {
                    // The TA frequency shares the constructor value 170212500 with the Rx
                    // frequency rather than the Tx value.
                    this.cnvPerConventionalChannelOptionsTAFrequency_A9260 = new AcpFrequencyField(170212500, this, "CnvPerConventionalChannelOptionsTAFrequency_A9260", CommonResources.AcgResources.ID_DIRECTFREQUENCYMHZ);
                    cnvPerConventionalChannelOptionsTAFrequency_A9260.DifferentiatedUserView = DifferentiatedUserViewType.ExpertA;
                    cnvPerConventionalChannelOptionsTAFrequency_A9260.DataTransferOrder = 123;
                }

                if (producerFields.Contains("CnvPerConventionalChannelOptionsTAPLCode_A9261"))
                {
                    this.cnvPerConventionalChannelOptionsTAPLCode_A9261 = new AcpSparseLOVField(1, new SparseConverter(LOVs.indexCnvPerConventionalChannelOptionsTAPLCode_A9261LovStrs, LOVs.idCnvPerConventionalChannelOptionsTAPLCode_A9261LovStrs), this, "CnvPerConventionalChannelOptionsTAPLCode_A9261", CommonResources.AcgResources.ID_DIRECTPLCODE, LOVs.CnvPerConventionalChannelOptionsTAPLCode_A9261LovStrs);
                    this.cnvPerConventionalChannelOptionsTAPLCode_A9261.DifferentiatedUserView = DifferentiatedUserViewType.ExpertA;
                    this.cnvPerConventionalChannelOptionsTAPLCode_A9261.DataTransferOrder = 40;
                }

                if (producerFields.Contains("CnvPerConventionalChannelOptionsTAPLFreq_A9264"))
                {
                    this.cnvPerConventionalChannelOptionsTAPLFreq_A9264 = new AcpSparseLOVField(1, new SparseConverter(LOVs.indexCnvPerConventionalChannelOptionsTAPLFreq_A9264LovStrs, LOVs.idCnvPerConventionalChannelOptionsTAPLFreq_A9264LovStrs), this, "CnvPerConventionalChannelOptionsTAPLFreq_A9264", CommonResources.AcgResources.ID_DIRECTPLFREQ, LOVs.CnvPerConventionalChannelOptionsTAPLFreq_A9264LovStrs);
                    this.cnvPerConventionalChannelOptionsTAPLFreq_A9264.DifferentiatedUserView = DifferentiatedUserViewType.ExpertA;
                    this.cnvPerConventionalChannelOptionsTAPLFreq_A9264.DataTransferOrder = 39;
                }

                if (producerFields.Contains("CnvPerConventionalChannelOptionsTASquelchType_A9265"))
                {
                    this.cnvPerConventionalChannelOptionsTASquelchType_A9265 = new AcpSparseLOVField(0, new SparseConverter(LOVs.indexCnvPerConventionalChannelOptionsTASquelchType_A9265LovStrs, LOVs.idCnvPerConventionalChannelOptionsTASquelchType_A9265LovStrs), this, "CnvPerConventionalChannelOptionsTASquelchType_A9265", CommonResources.AcgResources.ID_DIRECTSQUELCHTYPE, LOVs.CnvPerConventionalChannelOptionsTASquelchType_A9265LovStrs);
                    this.cnvPerConventionalChannelOptionsTASquelchType_A9265.DifferentiatedUserView = DifferentiatedUserViewType.ExpertA;
                    this.cnvPerConventionalChannelOptionsTASquelchType_A9265.DataTransferOrder = 38;
                }

                if (producerFields.Contains("CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281"))
                {
                    // The record-reference field receives two resource labels and two integers,
                    // 65535 and 65534, as separate arrays of equal length written in matching
                    // order. The two trailing booleans, false then true, are passed unchanged.
                    // When an entry is added to one array, adding one to the other keeps them the
                    // same length.
                    this.cnvPerConventionalChannelOptionsASTROTalkgroupID_A9281 = new AcpRecRefField(this, "CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281", CommonResources.AcgResources.ID_ASTROTALKGROUPID, new string[] { AcgResources.ID_DYN, AcgResources.ID_ATG }, new int[] { 65535, 65534 }, false, true);
                    this.cnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.DifferentiatedUserView = DifferentiatedUserViewType.ExpertA;
                    this.cnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.DataTransferOrder = 55;
                    // This is the only field that sets EvaluateRecRefs.
                    this.cnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.EvaluateRecRefs = true;
                }

                if (producerFields.Contains("CnvPerConventionalChannelOptionsTxDPLCode_A9409"))
                {
                    // The Tx code, squelch and PL fields repeat the Rx pattern with Basic view and
                    // cross-record-set validation, but with their own LOVs tables and their own
                    // transfer orders.
                    this.cnvPerConventionalChannelOptionsTxDPLCode_A9409 = new AcpSparseLOVField(1, new SparseConverter(LOVs.indexCnvPerConventionalChannelOptionsTxDPLCode_A9409LovStrs, LOVs.idCnvPerConventionalChannelOptionsTxDPLCode_A9409LovStrs), this, "CnvPerConventionalChannelOptionsTxDPLCode_A9409", CommonResources.AcgResources.ID_TXDPLCODE, LOVs.CnvPerConventionalChannelOptionsTxDPLCode_A9409LovStrs);
                    this.cnvPerConventionalChannelOptionsTxDPLCode_A9409.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                    this.cnvPerConventionalChannelOptionsTxDPLCode_A9409.DataTransferOrder = 15;
                    this.cnvPerConventionalChannelOptionsTxDPLCode_A9409.ValidateAcrossRecset = true;
                }

                if (producerFields.Contains("CnvPerConventionalChannelOptionsTxDPLInvert_A9410"))
                {
                    this.cnvPerConventionalChannelOptionsTxDPLInvert_A9410 = new AcpField<bool>(false, this, "CnvPerConventionalChannelOptionsTxDPLInvert_A9410", CommonResources.AcgResources.ID_TXDPLINVERT);
                    cnvPerConventionalChannelOptionsTxDPLInvert_A9410.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                    cnvPerConventionalChannelOptionsTxDPLInvert_A9410.DataTransferOrder = 16;
                    cnvPerConventionalChannelOptionsTxDPLInvert_A9410.ValidateAcrossRecset = true;
                }

                if (producerFields.Contains("CnvPerConventionalChannelOptionsTxFrequency_A9414"))
                {
                    // The Tx frequency uses 161202500, the only frequency field not constructed
                    // with 170212500.
                    this.cnvPerConventionalChannelOptionsTxFrequency_A9414 = new AcpFrequencyField(161202500, this, "CnvPerConventionalChannelOptionsTxFrequency_A9414", CommonResources.AcgResources.ID_TXFREQUENCYMHZ);
                    cnvPerConventionalChannelOptionsTxFrequency_A9414.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                    cnvPerConventionalChannelOptionsTxFrequency_A9414.DataTransferOrder = 22;
                    // Unlike the Rx frequency, the Tx frequency sets ValidateAcrossRecset.
                    cnvPerConventionalChannelOptionsTxFrequency_A9414.ValidateAcrossRecset = true;
                }

                if (producerFields.Contains("CnvPerConventionalChannelOptionsTxPLCode_A9418"))
                {
                    this.cnvPerConventionalChannelOptionsTxPLCode_A9418 = new AcpSparseLOVField(1, new SparseConverter(LOVs.indexCnvPerConventionalChannelOptionsTxPLCode_A9418LovStrs, LOVs.idCnvPerConventionalChannelOptionsTxPLCode_A9418LovStrs), this, "CnvPerConventionalChannelOptionsTxPLCode_A9418", CommonResources.AcgResources.ID_TXPLCODE, LOVs.CnvPerConventionalChannelOptionsTxPLCode_A9418LovStrs);
                    this.cnvPerConventionalChannelOptionsTxPLCode_A9418.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                    this.cnvPerConventionalChannelOptionsTxPLCode_A9418.DataTransferOrder = 24;
                    this.cnvPerConventionalChannelOptionsTxPLCode_A9418.ValidateAcrossRecset = true;
                }

                if (producerFields.Contains("CnvPerConventionalChannelOptionsTxPLFreq_A9419"))
                {
                    this.cnvPerConventionalChannelOptionsTxPLFreq_A9419 = new AcpSparseLOVField(1, new SparseConverter(LOVs.indexCnvPerConventionalChannelOptionsTxPLFreq_A9419LovStrs, LOVs.idCnvPerConventionalChannelOptionsTxPLFreq_A9419LovStrs), this, "CnvPerConventionalChannelOptionsTxPLFreq_A9419", CommonResources.AcgResources.ID_TXPLFREQ, LOVs.CnvPerConventionalChannelOptionsTxPLFreq_A9419LovStrs);
                    this.cnvPerConventionalChannelOptionsTxPLFreq_A9419.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                    // The Tx PL frequency takes 25, next to the Tx PL code at 24 and the Tx
                    // network ID at 23, while the Tx frequency sits at 22.
                    this.cnvPerConventionalChannelOptionsTxPLFreq_A9419.DataTransferOrder = 25;
                    this.cnvPerConventionalChannelOptionsTxPLFreq_A9419.ValidateAcrossRecset = true;
                }

                if (producerFields.Contains("CnvPerConventionalChannelOptionsTxSquelchType_A9426"))
                {
                    this.cnvPerConventionalChannelOptionsTxSquelchType_A9426 = new AcpSparseLOVField(0, new SparseConverter(LOVs.indexCnvPerConventionalChannelOptionsTxSquelchType_A9426LovStrs, LOVs.idCnvPerConventionalChannelOptionsTxSquelchType_A9426LovStrs), this, "CnvPerConventionalChannelOptionsTxSquelchType_A9426", CommonResources.AcgResources.ID_TXSQUELCHTYPE, LOVs.CnvPerConventionalChannelOptionsTxSquelchType_A9426LovStrs);
                    this.cnvPerConventionalChannelOptionsTxSquelchType_A9426.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                    this.cnvPerConventionalChannelOptionsTxSquelchType_A9426.DataTransferOrder = 14;
                    // Tx squelch type takes 14, just after the boolean user-selectable field at 13
                    // and the Rx frequency at 12.
                    this.cnvPerConventionalChannelOptionsTxSquelchType_A9426.ValidateAcrossRecset = true;
                }

                if (producerFields.Contains("CnvPerConventionalChannelOptionsTxNetworkID_A9550"))
                {
                    this.cnvPerConventionalChannelOptionsTxNetworkID_A9550 = new AcpSimpleRangeField(659, this, "CnvPerConventionalChannelOptionsTxNetworkID_A9550", CommonResources.AcgResources.ID_TXNETWORKID, null, null, 0, 1);
                    this.cnvPerConventionalChannelOptionsTxNetworkID_A9550.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                    this.cnvPerConventionalChannelOptionsTxNetworkID_A9550.DataTransferOrder = 23;
                    this.cnvPerConventionalChannelOptionsTxNetworkID_A9550.ValidateAcrossRecset = true;
                    this.cnvPerConventionalChannelOptionsTxNetworkID_A9550.ShowHexValue = true;
                }

                if (producerFields.Contains("CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606"))
                {
                    // This boolean field and the sparse field under 43029 have different names, so
                    // both can be created in the same call if both names are listed.
                    this.cnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606 = new AcpField<bool>(false, this, "CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606", CommonResources.AcgResources.ID_USERSELECTABLEPLMPL);
                    // This is the only field that sets IgnoreOnCompare.
                    cnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606.IgnoreOnCompare = true;
                    cnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606.DifferentiatedUserView = DifferentiatedUserViewType.ExpertA;
                    cnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606.DataTransferOrder = 13;
                }

                if (producerFields.Contains("CnvPerConventionalChannelOptionsTalkaround_A19837"))
                {
                    // Talkaround is placed in the SSE view and given order -1, unlike
                    // DirectTalkaround, which uses ExpertA and order 36.
                    this.cnvPerConventionalChannelOptionsTalkaround_A19837 = new AcpField<bool>(false, this, "CnvPerConventionalChannelOptionsTalkaround_A19837", CommonResources.AcgResources.ID_TALKAROUND);
                    cnvPerConventionalChannelOptionsTalkaround_A19837.DifferentiatedUserView = DifferentiatedUserViewType.SSE;
                    cnvPerConventionalChannelOptionsTalkaround_A19837.DataTransferOrder = -1;
                }

                if (producerFields.Contains("CnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745"))
                {
                    // This is the only key field. It is labelled with ID_NAME, and the value 14 is
                    // passed to AcpKeyField unchanged.
                    this.cnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745 = new AcpKeyField(this, "CnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745", CommonResources.AcgResources.ID_NAME, 14);
                    this.cnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                    this.cnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745.DataTransferOrder = 70;
                }

                if (producerFields.Contains("CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192"))
                {
                    // The value 25634 is passed unchanged as the first argument, in the same
                    // position where the other sparse fields pass 0, 1 or 2.
                    this.cnvPerConventionalChannelOptionsTxDevChanSpacing_A23192 = new AcpSparseLOVField(25634, new SparseConverter(LOVs.indexCnvPerConventionalChannelOptionsTxDevChanSpacing_A23192LovStrs, LOVs.idCnvPerConventionalChannelOptionsTxDevChanSpacing_A23192LovStrs), this, "CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192", CommonResources.AcgResources.ID_TXDEVIATIONCHANNELSPACING, LOVs.CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192LovStrs);
                    this.cnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                    this.cnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.DataTransferOrder = 58;
                    // Tx deviation channel spacing is the only field without Rx or Tx in its name
                    // that sets ValidateAcrossRecset.
                    this.cnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.ValidateAcrossRecset = true;
                }

                if (producerFields.Contains("CnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726"))
                {
                    // This name uses a shorter prefix than the others, so the tested string must
                    // be copied exactly. Its order of 161 is the largest assigned in this method.
                    this.cnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726 = new AcpField<bool>(false, this, "CnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726", CommonResources.AcgResources.ID_MIXEDVOTESCANPERSISTENTMEMBER);
                    this.cnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726.DifferentiatedUserView = DifferentiatedUserViewType.Basic;
                    this.cnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726.DataTransferOrder = 161;
                }

                // The tested name ends in _43029 with no letter before the number, and it must
                // match the constructor name character for character.
                if (producerFields.Contains("CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029"))
                {
                    this.cnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029 = new AcpSparseLOVField(0, new SparseConverter(LOVs.indexCnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029LovStrs, LOVs.idCnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029LovStrs), this, "CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029", CommonResources.AcgResources.ID_USERSELECTABLEPLMPL_1, LOVs.CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029LovStrs);
                    this.cnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.DifferentiatedUserView = DifferentiatedUserViewType.ExpertA;
                    // Like the boolean user-selectable field, this field uses the ExpertA view but
                    // takes its own transfer order, 118.
                    this.cnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.DataTransferOrder = 118;
                }
            }
            // These four assignments sit after the if block, so they run on every call, even when
            // DropOperation is false or the list is null. Calling Init again simply assigns the
            // same values.
            this.FeatureSectionName = "Frequency Options";
            // The section's Id is the fixed literal 10149, and no other code in this method
            // depends on it.
            this.Id = 10149;
            this.UIName = AcgResources.ID_FREQUENCYOPTIONS;
            // The section's own transfer order of 1 is set separately from the numbers given to
            // its fields above.
            this.DataTransferOrder = 1;
        } //End of method Init
    }//End of class FrequencyOptionsInnerSection
    #endregion
}
