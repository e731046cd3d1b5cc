using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.MPLConfiguration
{
    /// <summary>
    /// One entry (10193) of an MPL list: the squelch type, PL code and frequency and DPL code and
    /// invert for receive, direct (talkaround) and transmit. The code and frequency lists are the
    /// conventional channel's, whose fields these entries stand for.
    /// </summary>
    [Serializable]
    public class MPLListInnerSection : FeatureSection
    {
        private AcpListField mplCfgMPLListRxSquelchType_A9028;
        private AcpListField mplCfgMPLListRxPLCode_A9026;
        private AcpListField mplCfgMPLListRxPLFreq_A9027;
        private AcpListField mplCfgMPLListRxDPLCode_A9008;
        private AcpField<bool> mplCfgMPLListRxDPLInvert_A9009;
        private AcpListField mplCfgMPLListTASquelchType_A9266;
        private AcpListField mplCfgMPLListTAPLCode_A9262;
        private AcpListField mplCfgMPLListTAPLFreq_A9263;
        private AcpListField mplCfgMPLListTADPLCode_A9257;
        private AcpField<bool> mplCfgMPLListTADPLInvert_A9258;
        private AcpListField mplCfgMPLListTxSquelchType_A9567;
        private AcpListField mplCfgMPLListTxPLCode_A9555;
        private AcpListField mplCfgMPLListTxPLFreq_A9556;
        private AcpListField mplCfgMPLListTxDPLCode_A9527;
        private AcpField<bool> mplCfgMPLListTxDPLInvert_A9528;

        public MPLListInnerSection(FeatureNode parent) : base(parent)
        {
            Init();
        }

        protected MPLListInnerSection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override void Init()
        {
            this.mplCfgMPLListRxSquelchType_A9028 = new AcpSparseLOVField(2, new ConstraintHelper.SparseConverter(LOVs.indexMplCfgMPLListRxSquelchType_A9028LovStrs, LOVs.idMplCfgMPLListRxSquelchType_A9028LovStrs), this, "MplCfgMPLListRxSquelchType_A9028", AcgResources.ID_RXTASQUELCHTYPE, LOVs.MplCfgMPLListRxSquelchType_A9028LovStrs);
            this.mplCfgMPLListRxPLCode_A9026 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(ConventionalPersonality.LOVs.indexCnvPerConventionalChannelOptionsRxPLCode_A8917LovStrs, ConventionalPersonality.LOVs.idCnvPerConventionalChannelOptionsRxPLCode_A8917LovStrs), this, "MplCfgMPLListRxPLCode_A9026", AcgResources.ID_RXTAPLCODE_1, ConventionalPersonality.LOVs.CnvPerConventionalChannelOptionsRxPLCode_A8917LovStrs);
            this.mplCfgMPLListRxPLFreq_A9027 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(ConventionalPersonality.LOVs.indexCnvPerConventionalChannelOptionsRxPLFreq_A8918LovStrs, ConventionalPersonality.LOVs.idCnvPerConventionalChannelOptionsRxPLFreq_A8918LovStrs), this, "MplCfgMPLListRxPLFreq_A9027", AcgResources.ID_RXTAPLFREQ, ConventionalPersonality.LOVs.CnvPerConventionalChannelOptionsRxPLFreq_A8918LovStrs);
            this.mplCfgMPLListRxDPLCode_A9008 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(ConventionalPersonality.LOVs.indexCnvPerConventionalChannelOptionsRxDPLCode_A8908LovStrs, ConventionalPersonality.LOVs.idCnvPerConventionalChannelOptionsRxDPLCode_A8908LovStrs), this, "MplCfgMPLListRxDPLCode_A9008", AcgResources.ID_RXTADPLCODE, ConventionalPersonality.LOVs.CnvPerConventionalChannelOptionsRxDPLCode_A8908LovStrs);
            this.mplCfgMPLListRxDPLInvert_A9009 = new AcpField<bool>(false, this, "MplCfgMPLListRxDPLInvert_A9009", AcgResources.ID_RXTADPLINVERT);
            this.mplCfgMPLListTASquelchType_A9266 = new AcpSparseLOVField(2, new ConstraintHelper.SparseConverter(LOVs.indexMplCfgMPLListTASquelchType_A9266LovStrs, LOVs.idMplCfgMPLListTASquelchType_A9266LovStrs), this, "MplCfgMPLListTASquelchType_A9266", AcgResources.ID_DIRECTSQUELCHTYPE, LOVs.MplCfgMPLListTASquelchType_A9266LovStrs);
            this.mplCfgMPLListTAPLCode_A9262 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(ConventionalPersonality.LOVs.indexCnvPerConventionalChannelOptionsTAPLCode_A9261LovStrs, ConventionalPersonality.LOVs.idCnvPerConventionalChannelOptionsTAPLCode_A9261LovStrs), this, "MplCfgMPLListTAPLCode_A9262", AcgResources.ID_DIRECTPLCODE, ConventionalPersonality.LOVs.CnvPerConventionalChannelOptionsTAPLCode_A9261LovStrs);
            this.mplCfgMPLListTAPLFreq_A9263 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(ConventionalPersonality.LOVs.indexCnvPerConventionalChannelOptionsTAPLFreq_A9264LovStrs, ConventionalPersonality.LOVs.idCnvPerConventionalChannelOptionsTAPLFreq_A9264LovStrs), this, "MplCfgMPLListTAPLFreq_A9263", AcgResources.ID_DIRECTPLFREQ, ConventionalPersonality.LOVs.CnvPerConventionalChannelOptionsTAPLFreq_A9264LovStrs);
            this.mplCfgMPLListTADPLCode_A9257 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(ConventionalPersonality.LOVs.indexCnvPerConventionalChannelOptionsTADPLCode_A9256LovStrs, ConventionalPersonality.LOVs.idCnvPerConventionalChannelOptionsTADPLCode_A9256LovStrs), this, "MplCfgMPLListTADPLCode_A9257", AcgResources.ID_DIRECTDPLCODE, ConventionalPersonality.LOVs.CnvPerConventionalChannelOptionsTADPLCode_A9256LovStrs);
            this.mplCfgMPLListTADPLInvert_A9258 = new AcpField<bool>(false, this, "MplCfgMPLListTADPLInvert_A9258", AcgResources.ID_DIRECTDPLINVERT);
            this.mplCfgMPLListTxSquelchType_A9567 = new AcpSparseLOVField(2, new ConstraintHelper.SparseConverter(LOVs.indexMplCfgMPLListTxSquelchType_A9567LovStrs, LOVs.idMplCfgMPLListTxSquelchType_A9567LovStrs), this, "MplCfgMPLListTxSquelchType_A9567", AcgResources.ID_TXSQUELCHTYPE, LOVs.MplCfgMPLListTxSquelchType_A9567LovStrs);
            this.mplCfgMPLListTxPLCode_A9555 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(ConventionalPersonality.LOVs.indexCnvPerConventionalChannelOptionsTxPLCode_A9418LovStrs, ConventionalPersonality.LOVs.idCnvPerConventionalChannelOptionsTxPLCode_A9418LovStrs), this, "MplCfgMPLListTxPLCode_A9555", AcgResources.ID_TXPLCODE, ConventionalPersonality.LOVs.CnvPerConventionalChannelOptionsTxPLCode_A9418LovStrs);
            this.mplCfgMPLListTxPLFreq_A9556 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(ConventionalPersonality.LOVs.indexCnvPerConventionalChannelOptionsTxPLFreq_A9419LovStrs, ConventionalPersonality.LOVs.idCnvPerConventionalChannelOptionsTxPLFreq_A9419LovStrs), this, "MplCfgMPLListTxPLFreq_A9556", AcgResources.ID_TXPLFREQ, ConventionalPersonality.LOVs.CnvPerConventionalChannelOptionsTxPLFreq_A9419LovStrs);
            this.mplCfgMPLListTxDPLCode_A9527 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(ConventionalPersonality.LOVs.indexCnvPerConventionalChannelOptionsTxDPLCode_A9409LovStrs, ConventionalPersonality.LOVs.idCnvPerConventionalChannelOptionsTxDPLCode_A9409LovStrs), this, "MplCfgMPLListTxDPLCode_A9527", AcgResources.ID_TXDPLCODE, ConventionalPersonality.LOVs.CnvPerConventionalChannelOptionsTxDPLCode_A9409LovStrs);
            this.mplCfgMPLListTxDPLInvert_A9528 = new AcpField<bool>(false, this, "MplCfgMPLListTxDPLInvert_A9528", AcgResources.ID_TXDPLINVERT);
            InitSection();
        }

        public override void Init(List<string> producerFields)
        {
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                if (producerFields.Contains("MplCfgMPLListRxSquelchType_A9028"))
                {
                    this.mplCfgMPLListRxSquelchType_A9028 = new AcpSparseLOVField(2, new ConstraintHelper.SparseConverter(LOVs.indexMplCfgMPLListRxSquelchType_A9028LovStrs, LOVs.idMplCfgMPLListRxSquelchType_A9028LovStrs), this, "MplCfgMPLListRxSquelchType_A9028", AcgResources.ID_RXTASQUELCHTYPE, LOVs.MplCfgMPLListRxSquelchType_A9028LovStrs);
                }
                if (producerFields.Contains("MplCfgMPLListRxPLCode_A9026"))
                {
                    this.mplCfgMPLListRxPLCode_A9026 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(ConventionalPersonality.LOVs.indexCnvPerConventionalChannelOptionsRxPLCode_A8917LovStrs, ConventionalPersonality.LOVs.idCnvPerConventionalChannelOptionsRxPLCode_A8917LovStrs), this, "MplCfgMPLListRxPLCode_A9026", AcgResources.ID_RXTAPLCODE_1, ConventionalPersonality.LOVs.CnvPerConventionalChannelOptionsRxPLCode_A8917LovStrs);
                }
                if (producerFields.Contains("MplCfgMPLListRxPLFreq_A9027"))
                {
                    this.mplCfgMPLListRxPLFreq_A9027 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(ConventionalPersonality.LOVs.indexCnvPerConventionalChannelOptionsRxPLFreq_A8918LovStrs, ConventionalPersonality.LOVs.idCnvPerConventionalChannelOptionsRxPLFreq_A8918LovStrs), this, "MplCfgMPLListRxPLFreq_A9027", AcgResources.ID_RXTAPLFREQ, ConventionalPersonality.LOVs.CnvPerConventionalChannelOptionsRxPLFreq_A8918LovStrs);
                }
                if (producerFields.Contains("MplCfgMPLListRxDPLCode_A9008"))
                {
                    this.mplCfgMPLListRxDPLCode_A9008 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(ConventionalPersonality.LOVs.indexCnvPerConventionalChannelOptionsRxDPLCode_A8908LovStrs, ConventionalPersonality.LOVs.idCnvPerConventionalChannelOptionsRxDPLCode_A8908LovStrs), this, "MplCfgMPLListRxDPLCode_A9008", AcgResources.ID_RXTADPLCODE, ConventionalPersonality.LOVs.CnvPerConventionalChannelOptionsRxDPLCode_A8908LovStrs);
                }
                if (producerFields.Contains("MplCfgMPLListRxDPLInvert_A9009"))
                {
                    this.mplCfgMPLListRxDPLInvert_A9009 = new AcpField<bool>(false, this, "MplCfgMPLListRxDPLInvert_A9009", AcgResources.ID_RXTADPLINVERT);
                }
                if (producerFields.Contains("MplCfgMPLListTASquelchType_A9266"))
                {
                    this.mplCfgMPLListTASquelchType_A9266 = new AcpSparseLOVField(2, new ConstraintHelper.SparseConverter(LOVs.indexMplCfgMPLListTASquelchType_A9266LovStrs, LOVs.idMplCfgMPLListTASquelchType_A9266LovStrs), this, "MplCfgMPLListTASquelchType_A9266", AcgResources.ID_DIRECTSQUELCHTYPE, LOVs.MplCfgMPLListTASquelchType_A9266LovStrs);
                }
                if (producerFields.Contains("MplCfgMPLListTAPLCode_A9262"))
                {
                    this.mplCfgMPLListTAPLCode_A9262 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(ConventionalPersonality.LOVs.indexCnvPerConventionalChannelOptionsTAPLCode_A9261LovStrs, ConventionalPersonality.LOVs.idCnvPerConventionalChannelOptionsTAPLCode_A9261LovStrs), this, "MplCfgMPLListTAPLCode_A9262", AcgResources.ID_DIRECTPLCODE, ConventionalPersonality.LOVs.CnvPerConventionalChannelOptionsTAPLCode_A9261LovStrs);
                }
                if (producerFields.Contains("MplCfgMPLListTAPLFreq_A9263"))
                {
                    this.mplCfgMPLListTAPLFreq_A9263 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(ConventionalPersonality.LOVs.indexCnvPerConventionalChannelOptionsTAPLFreq_A9264LovStrs, ConventionalPersonality.LOVs.idCnvPerConventionalChannelOptionsTAPLFreq_A9264LovStrs), this, "MplCfgMPLListTAPLFreq_A9263", AcgResources.ID_DIRECTPLFREQ, ConventionalPersonality.LOVs.CnvPerConventionalChannelOptionsTAPLFreq_A9264LovStrs);
                }
                if (producerFields.Contains("MplCfgMPLListTADPLCode_A9257"))
                {
                    this.mplCfgMPLListTADPLCode_A9257 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(ConventionalPersonality.LOVs.indexCnvPerConventionalChannelOptionsTADPLCode_A9256LovStrs, ConventionalPersonality.LOVs.idCnvPerConventionalChannelOptionsTADPLCode_A9256LovStrs), this, "MplCfgMPLListTADPLCode_A9257", AcgResources.ID_DIRECTDPLCODE, ConventionalPersonality.LOVs.CnvPerConventionalChannelOptionsTADPLCode_A9256LovStrs);
                }
                if (producerFields.Contains("MplCfgMPLListTADPLInvert_A9258"))
                {
                    this.mplCfgMPLListTADPLInvert_A9258 = new AcpField<bool>(false, this, "MplCfgMPLListTADPLInvert_A9258", AcgResources.ID_DIRECTDPLINVERT);
                }
                if (producerFields.Contains("MplCfgMPLListTxSquelchType_A9567"))
                {
                    this.mplCfgMPLListTxSquelchType_A9567 = new AcpSparseLOVField(2, new ConstraintHelper.SparseConverter(LOVs.indexMplCfgMPLListTxSquelchType_A9567LovStrs, LOVs.idMplCfgMPLListTxSquelchType_A9567LovStrs), this, "MplCfgMPLListTxSquelchType_A9567", AcgResources.ID_TXSQUELCHTYPE, LOVs.MplCfgMPLListTxSquelchType_A9567LovStrs);
                }
                if (producerFields.Contains("MplCfgMPLListTxPLCode_A9555"))
                {
                    this.mplCfgMPLListTxPLCode_A9555 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(ConventionalPersonality.LOVs.indexCnvPerConventionalChannelOptionsTxPLCode_A9418LovStrs, ConventionalPersonality.LOVs.idCnvPerConventionalChannelOptionsTxPLCode_A9418LovStrs), this, "MplCfgMPLListTxPLCode_A9555", AcgResources.ID_TXPLCODE, ConventionalPersonality.LOVs.CnvPerConventionalChannelOptionsTxPLCode_A9418LovStrs);
                }
                if (producerFields.Contains("MplCfgMPLListTxPLFreq_A9556"))
                {
                    this.mplCfgMPLListTxPLFreq_A9556 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(ConventionalPersonality.LOVs.indexCnvPerConventionalChannelOptionsTxPLFreq_A9419LovStrs, ConventionalPersonality.LOVs.idCnvPerConventionalChannelOptionsTxPLFreq_A9419LovStrs), this, "MplCfgMPLListTxPLFreq_A9556", AcgResources.ID_TXPLFREQ, ConventionalPersonality.LOVs.CnvPerConventionalChannelOptionsTxPLFreq_A9419LovStrs);
                }
                if (producerFields.Contains("MplCfgMPLListTxDPLCode_A9527"))
                {
                    this.mplCfgMPLListTxDPLCode_A9527 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(ConventionalPersonality.LOVs.indexCnvPerConventionalChannelOptionsTxDPLCode_A9409LovStrs, ConventionalPersonality.LOVs.idCnvPerConventionalChannelOptionsTxDPLCode_A9409LovStrs), this, "MplCfgMPLListTxDPLCode_A9527", AcgResources.ID_TXDPLCODE, ConventionalPersonality.LOVs.CnvPerConventionalChannelOptionsTxDPLCode_A9409LovStrs);
                }
                if (producerFields.Contains("MplCfgMPLListTxDPLInvert_A9528"))
                {
                    this.mplCfgMPLListTxDPLInvert_A9528 = new AcpField<bool>(false, this, "MplCfgMPLListTxDPLInvert_A9528", AcgResources.ID_TXDPLINVERT);
                }
            }
            InitSection();
        }

        private void InitSection()
        {
            this.FeatureSectionName = "MPL List";
            this.Id = 10193;
            this.UIName = AcgResources.ID_MPLLIST;
            this.DataTransferOrder = 1;
        }

        public override void PopulateReferences()
        {
        }

        public override void DropReferences()
        {
        }

        public override void SetConstraints()
        {
            this.mplCfgMPLListRxPLCode_A9026.IsApplicable = MPLConfigurationConstraints.ConMplRxTASqTypeIsPl;
            this.mplCfgMPLListRxPLCode_A9026.IsEditable = MPLConfigurationConstraints.ConMplRxTASqTypeIsPlEditbl;
            this.mplCfgMPLListRxPLCode_A9026.ValueSetter = MPLConfigurationConstraints.conSetRxPlFreqBasedOnRxTAPlCode;
            this.mplCfgMPLListRxPLFreq_A9027.IsApplicable = MPLConfigurationConstraints.ConMplRxTASqTypeIsPl;
            this.mplCfgMPLListRxPLFreq_A9027.IsEditable = MPLConfigurationConstraints.ConMplRxTASqTypeIsPlEditbl;
            this.mplCfgMPLListRxPLFreq_A9027.ValueSetter = MPLConfigurationConstraints.conSetRxPlCodeBasedOnRxTAPlFreqValue;
            this.mplCfgMPLListRxDPLCode_A9008.IsApplicable = MPLConfigurationConstraints.ConMplRxSqTypeIsDpl;
            this.mplCfgMPLListRxDPLInvert_A9009.IsApplicable = MPLConfigurationConstraints.ConMplRxSqTypeIsDpl;

            this.mplCfgMPLListTASquelchType_A9266.IsApplicable = MPLConfigurationConstraints.conIsDirectFreqEn;
            this.mplCfgMPLListTAPLCode_A9262.IsApplicable = MPLConfigurationConstraints.ConMplDirectSqTypeIsPl;
            this.mplCfgMPLListTAPLCode_A9262.IsEditable = MPLConfigurationConstraints.ConMplDirectSqTypeIsPlEditbl;
            this.mplCfgMPLListTAPLCode_A9262.ValueSetter = MPLConfigurationConstraints.conSetTaPlFreqBasedOnTAPlCode;
            this.mplCfgMPLListTAPLFreq_A9263.IsApplicable = MPLConfigurationConstraints.ConMplDirectSqTypeIsPl;
            this.mplCfgMPLListTAPLFreq_A9263.IsEditable = MPLConfigurationConstraints.ConMplDirectSqTypeIsPlEditbl;
            this.mplCfgMPLListTAPLFreq_A9263.ValueSetter = MPLConfigurationConstraints.conSetTaPlCodeBasedOnTAPlFreqValue;
            this.mplCfgMPLListTADPLCode_A9257.IsApplicable = MPLConfigurationConstraints.conMPLDirectFreqEnAndDirectSqlchIsDPL;
            this.mplCfgMPLListTADPLInvert_A9258.IsApplicable = MPLConfigurationConstraints.conMPLDirectFreqEnAndDirectSqlchIsDPL;

            this.mplCfgMPLListTxPLCode_A9555.IsApplicable = MPLConfigurationConstraints.ConMPLTxSquelchTypeIsPL;
            this.mplCfgMPLListTxPLCode_A9555.IsEditable = MPLConfigurationConstraints.ConMPLTxSquelchTypeIsPLEditbl;
            this.mplCfgMPLListTxPLCode_A9555.ValueSetter = MPLConfigurationConstraints.conSetTxPlFreqBasedOnTxPlCode;
            this.mplCfgMPLListTxPLFreq_A9556.IsApplicable = MPLConfigurationConstraints.ConMPLTxSquelchTypeIsPL;
            this.mplCfgMPLListTxPLFreq_A9556.IsEditable = MPLConfigurationConstraints.ConMPLTxSquelchTypeIsPLEditbl;
            this.mplCfgMPLListTxPLFreq_A9556.ValueSetter = MPLConfigurationConstraints.conSetTxPlCodeBasedOnTxPlFreqValue;
            this.mplCfgMPLListTxDPLCode_A9527.IsApplicable = MPLConfigurationConstraints.ConMplTxSqTypeIsDpl;
            this.mplCfgMPLListTxDPLInvert_A9528.IsApplicable = MPLConfigurationConstraints.ConMplTxSqTypeIsDpl;
        }

        public override void SetupDependencies()
        {
            // Each squelch type decides whether its PL or DPL fields apply; the conventional
            // direct frequency decides whether the direct (talkaround) fields do.
            foreach (AcpFieldBase field in new AcpFieldBase[] { this.mplCfgMPLListRxPLCode_A9026, this.mplCfgMPLListRxPLFreq_A9027, this.mplCfgMPLListRxDPLCode_A9008, this.mplCfgMPLListRxDPLInvert_A9009 })
            {
                this.mplCfgMPLListRxSquelchType_A9028.AddDependentObject(field);
            }
            foreach (AcpFieldBase field in new AcpFieldBase[] { this.mplCfgMPLListTAPLCode_A9262, this.mplCfgMPLListTAPLFreq_A9263, this.mplCfgMPLListTADPLCode_A9257, this.mplCfgMPLListTADPLInvert_A9258 })
            {
                this.mplCfgMPLListTASquelchType_A9266.AddDependentObject(field);
                this.RefConventionalWide.General.CnvWideGeneralDirectFrequency_A7860.AddDependentObject(field);
            }
            this.RefConventionalWide.General.CnvWideGeneralDirectFrequency_A7860.AddDependentObject(this.mplCfgMPLListTASquelchType_A9266);
            foreach (AcpFieldBase field in new AcpFieldBase[] { this.mplCfgMPLListTxPLCode_A9555, this.mplCfgMPLListTxPLFreq_A9556, this.mplCfgMPLListTxDPLCode_A9527, this.mplCfgMPLListTxDPLInvert_A9528 })
            {
                this.mplCfgMPLListTxSquelchType_A9567.AddDependentObject(field);
            }
        }

        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        public AcpListField MplCfgMPLListRxSquelchType_A9028
        {
            get { return this.mplCfgMPLListRxSquelchType_A9028; }
        }

        public int MplCfgMPLListRxSquelchType_A9028Value
        {
            get { return this.mplCfgMPLListRxSquelchType_A9028.Value; }
            set { this.mplCfgMPLListRxSquelchType_A9028.Value = value; }
        }

        public AcpListField MplCfgMPLListRxPLCode_A9026
        {
            get { return this.mplCfgMPLListRxPLCode_A9026; }
        }

        public int MplCfgMPLListRxPLCode_A9026Value
        {
            get { return this.mplCfgMPLListRxPLCode_A9026.Value; }
            set { this.mplCfgMPLListRxPLCode_A9026.Value = value; }
        }

        public AcpListField MplCfgMPLListRxPLFreq_A9027
        {
            get { return this.mplCfgMPLListRxPLFreq_A9027; }
        }

        public int MplCfgMPLListRxPLFreq_A9027Value
        {
            get { return this.mplCfgMPLListRxPLFreq_A9027.Value; }
            set { this.mplCfgMPLListRxPLFreq_A9027.Value = value; }
        }

        public AcpListField MplCfgMPLListRxDPLCode_A9008
        {
            get { return this.mplCfgMPLListRxDPLCode_A9008; }
        }

        public int MplCfgMPLListRxDPLCode_A9008Value
        {
            get { return this.mplCfgMPLListRxDPLCode_A9008.Value; }
            set { this.mplCfgMPLListRxDPLCode_A9008.Value = value; }
        }

        public AcpField<bool> MplCfgMPLListRxDPLInvert_A9009
        {
            get { return this.mplCfgMPLListRxDPLInvert_A9009; }
        }

        public bool MplCfgMPLListRxDPLInvert_A9009Value
        {
            get { return this.mplCfgMPLListRxDPLInvert_A9009.Value; }
            set { this.mplCfgMPLListRxDPLInvert_A9009.Value = value; }
        }

        public AcpListField MplCfgMPLListTASquelchType_A9266
        {
            get { return this.mplCfgMPLListTASquelchType_A9266; }
        }

        public int MplCfgMPLListTASquelchType_A9266Value
        {
            get { return this.mplCfgMPLListTASquelchType_A9266.Value; }
            set { this.mplCfgMPLListTASquelchType_A9266.Value = value; }
        }

        public AcpListField MplCfgMPLListTAPLCode_A9262
        {
            get { return this.mplCfgMPLListTAPLCode_A9262; }
        }

        public int MplCfgMPLListTAPLCode_A9262Value
        {
            get { return this.mplCfgMPLListTAPLCode_A9262.Value; }
            set { this.mplCfgMPLListTAPLCode_A9262.Value = value; }
        }

        public AcpListField MplCfgMPLListTAPLFreq_A9263
        {
            get { return this.mplCfgMPLListTAPLFreq_A9263; }
        }

        public int MplCfgMPLListTAPLFreq_A9263Value
        {
            get { return this.mplCfgMPLListTAPLFreq_A9263.Value; }
            set { this.mplCfgMPLListTAPLFreq_A9263.Value = value; }
        }

        public AcpListField MplCfgMPLListTADPLCode_A9257
        {
            get { return this.mplCfgMPLListTADPLCode_A9257; }
        }

        public int MplCfgMPLListTADPLCode_A9257Value
        {
            get { return this.mplCfgMPLListTADPLCode_A9257.Value; }
            set { this.mplCfgMPLListTADPLCode_A9257.Value = value; }
        }

        public AcpField<bool> MplCfgMPLListTADPLInvert_A9258
        {
            get { return this.mplCfgMPLListTADPLInvert_A9258; }
        }

        public bool MplCfgMPLListTADPLInvert_A9258Value
        {
            get { return this.mplCfgMPLListTADPLInvert_A9258.Value; }
            set { this.mplCfgMPLListTADPLInvert_A9258.Value = value; }
        }

        public AcpListField MplCfgMPLListTxSquelchType_A9567
        {
            get { return this.mplCfgMPLListTxSquelchType_A9567; }
        }

        public int MplCfgMPLListTxSquelchType_A9567Value
        {
            get { return this.mplCfgMPLListTxSquelchType_A9567.Value; }
            set { this.mplCfgMPLListTxSquelchType_A9567.Value = value; }
        }

        public AcpListField MplCfgMPLListTxPLCode_A9555
        {
            get { return this.mplCfgMPLListTxPLCode_A9555; }
        }

        public int MplCfgMPLListTxPLCode_A9555Value
        {
            get { return this.mplCfgMPLListTxPLCode_A9555.Value; }
            set { this.mplCfgMPLListTxPLCode_A9555.Value = value; }
        }

        public AcpListField MplCfgMPLListTxPLFreq_A9556
        {
            get { return this.mplCfgMPLListTxPLFreq_A9556; }
        }

        public int MplCfgMPLListTxPLFreq_A9556Value
        {
            get { return this.mplCfgMPLListTxPLFreq_A9556.Value; }
            set { this.mplCfgMPLListTxPLFreq_A9556.Value = value; }
        }

        public AcpListField MplCfgMPLListTxDPLCode_A9527
        {
            get { return this.mplCfgMPLListTxDPLCode_A9527; }
        }

        public int MplCfgMPLListTxDPLCode_A9527Value
        {
            get { return this.mplCfgMPLListTxDPLCode_A9527.Value; }
            set { this.mplCfgMPLListTxDPLCode_A9527.Value = value; }
        }

        public AcpField<bool> MplCfgMPLListTxDPLInvert_A9528
        {
            get { return this.mplCfgMPLListTxDPLInvert_A9528; }
        }

        public bool MplCfgMPLListTxDPLInvert_A9528Value
        {
            get { return this.mplCfgMPLListTxDPLInvert_A9528.Value; }
            set { this.mplCfgMPLListTxDPLInvert_A9528.Value = value; }
        }

        public string MplCfgMPLListRxPLCode_A9026_UIValue
        {
            get { return this.mplCfgMPLListRxPLCode_A9026.UIValue; }
            set { this.mplCfgMPLListRxPLCode_A9026.UIValue = value; }
        }

        public string MplCfgMPLListTAPLCode_A9262_UIValue
        {
            get { return this.mplCfgMPLListTAPLCode_A9262.UIValue; }
            set { this.mplCfgMPLListTAPLCode_A9262.UIValue = value; }
        }

        public string MplCfgMPLListTxPLCode_A9555_UIValue
        {
            get { return this.mplCfgMPLListTxPLCode_A9555.UIValue; }
            set { this.mplCfgMPLListTxPLCode_A9555.UIValue = value; }
        }

        /// <summary>
        /// Record 0 of feature 2024 (Conventional Wide).
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.ConventionalWide.ConventionalWide RefConventionalWide
        {
            get { return FeatureManager.GetFeature(2024)[0] as Pritatro.MackinawCPS.CoreFeatures.ConventionalWide.ConventionalWide; }
        }
    }
}
