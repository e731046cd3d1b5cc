using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    /// <summary>
    /// The General section (10157) of a trunking system: system and coverage type, Type II band,
    /// connect tones, system, WACN, unit, site and RFSS ids, the data profile used and the key
    /// settings. Fields, labels and lists follow the names the constraints, the pack layouts
    /// (117) and LOVs use; where the tree gives no range or transfer order, the field keeps the
    /// framework's.
    /// </summary>
    [Serializable]
    public class General : FeatureSection
    {
        private AcpListField trkSysGeneralSystemType_A9252;
        private AcpListField trkSysGeneralCoverageType_A7782;
        private AcpListField trkSysGeneralTypeIIFrequencyBand_A12491;
        private AcpListField trkSysGeneralConnectToneHz_A7710;
        private AcpListField trkSysGeneralFailsoftConnectToneHz_A8007;
        private AcpListField trkSysGeneralSystemKeyType_A38853;
        private AcpRecRefField trkSysGeneralDataProfileSelection_A19449;
        private AcpSimpleRangeField trkSysGeneralSystemID_A9239;
        private AcpSimpleRangeField trkSysGeneralHomeWACNID_A8205;
        private AcpSimpleRangeField trkSysGeneralUnitID_A12651;
        private AcpSimpleRangeField trkSysGeneralSiteID_A9150;
        private AcpSimpleRangeField trkSysGeneralRFSSID_A8980;
        private AcpSimpleRangeField trkSysGeneralRFSSDebounceTimersec_A8979;
        private AcpField<bool> trkSysGeneralNonAdjacentSiteSearch_A8568;
        private AcpField<bool> trkSysGeneralAskRequired_A44909;
        private AcpField<bool> trkSysGeneralSystemKeyPresent_A9241;
        private AcpKeyField trkSysGeneralKeyofTrunkingSystem_A12658;
        private AcpSimpleRangeField trkSysLabtoolNetworkID_A8565;

        public General(FeatureNode parent) : base(parent)
        {
            Init();
        }

        protected General(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override void Init()
        {
            this.trkSysGeneralSystemType_A9252 = new AcpSparseLOVField(2, new ConstraintHelper.SparseConverter(LOVs.indexTrkSysGeneralSystemType_A9252LovStrs, LOVs.idTrkSysGeneralSystemType_A9252LovStrs), this, "TrkSysGeneralSystemType_A9252", AcgResources.ID_SYSTEMTYPE, LOVs.TrkSysGeneralSystemType_A9252LovStrs);
            this.trkSysGeneralCoverageType_A7782 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexTrkSysGeneralCoverageType_A7782LovStrs, LOVs.idTrkSysGeneralCoverageType_A7782LovStrs), this, "TrkSysGeneralCoverageType_A7782", AcgResources.ID_COVERAGETYPE, LOVs.TrkSysGeneralCoverageType_A7782LovStrs);
            this.trkSysGeneralTypeIIFrequencyBand_A12491 = new AcpListField(0, this, "TrkSysGeneralTypeIIFrequencyBand_A12491", AcgResources.ID_TYPEIIFREQUENCYBAND, LOVs.TrkSysGeneralTypeIIFrequencyBand_A12491LovStrs);
            this.trkSysGeneralConnectToneHz_A7710 = new AcpListField(0, this, "TrkSysGeneralConnectToneHz_A7710", AcgResources.ID_CONNECTTONEHZ, LOVs.TrkSysGeneralConnectToneHz_A7710LovStrs);
            this.trkSysGeneralFailsoftConnectToneHz_A8007 = new AcpSparseLOVField(8, new ConstraintHelper.SparseConverter(LOVs.indexTrkSysGeneralFailsoftConnectToneHz_A8007LovStrs, LOVs.idTrkSysGeneralFailsoftConnectToneHz_A8007LovStrs), this, "TrkSysGeneralFailsoftConnectToneHz_A8007", AcgResources.ID_FAILSOFTCONNECTTONEHZ, LOVs.TrkSysGeneralFailsoftConnectToneHz_A8007LovStrs);
            this.trkSysGeneralSystemKeyType_A38853 = new AcpListField(0, this, "TrkSysGeneralSystemKeyType_A38853", AcgResources.ID_SYSTEMKEYTYPE, LOVs.TrkSysGeneralSystemKeyType_A38853LovStrs);
            this.trkSysGeneralDataProfileSelection_A19449 = new AcpRecRefField(this, "TrkSysGeneralDataProfileSelection_A19449", AcgResources.ID_DATAPROFILESELECTION, new string[] { AcgResources.ID_NONE }, new int[] { 0 }, true);
            this.trkSysGeneralSystemID_A9239 = new AcpSimpleRangeField(1, this, "TrkSysGeneralSystemID_A9239", AcgResources.ID_SYSTEMID, 1, 65535);
            this.trkSysGeneralSystemID_A9239.ShowHexValue = true;
            this.trkSysGeneralHomeWACNID_A8205 = new AcpSimpleRangeField(1, this, "TrkSysGeneralHomeWACNID_A8205", AcgResources.ID_HOMEWACNID, 0, 1048574);
            this.trkSysGeneralHomeWACNID_A8205.ShowHexValue = true;
            this.trkSysGeneralUnitID_A12651 = new AcpSimpleRangeField(1, this, "TrkSysGeneralUnitID_A12651", AcgResources.ID_UNITID, 1, 16777211);
            this.trkSysGeneralSiteID_A9150 = new AcpSimpleRangeField(1, this, "TrkSysGeneralSiteID_A9150", AcgResources.ID_SITEID, 1, 254);
            this.trkSysGeneralRFSSID_A8980 = new AcpSimpleRangeField(1, this, "TrkSysGeneralRFSSID_A8980", AcgResources.ID_RFSSID);
            this.trkSysGeneralRFSSDebounceTimersec_A8979 = new AcpSimpleRangeField(0, this, "TrkSysGeneralRFSSDebounceTimersec_A8979", AcgResources.ID_RFSSDEBOUNCETIMERSEC);
            this.trkSysGeneralNonAdjacentSiteSearch_A8568 = new AcpField<bool>(false, this, "TrkSysGeneralNonAdjacentSiteSearch_A8568", AcgResources.ID_NONADJACENTSITESEARCH);
            this.trkSysGeneralAskRequired_A44909 = new AcpField<bool>(false, this, "TrkSysGeneralAskRequired_A44909", AcgResources.ID_ASKREQUIRED);
            this.trkSysGeneralSystemKeyPresent_A9241 = new AcpField<bool>(false, this, "TrkSysGeneralSystemKeyPresent_A9241", AcgResources.ID_SYSTEMKEYPRESENT);
            this.trkSysGeneralKeyofTrunkingSystem_A12658 = new AcpKeyField(this, "TrkSysGeneralKeyofTrunkingSystem_A12658", AcgResources.ID_TRUNKINGSYSTEMNAME);
            // The labtool network ID: the low byte of the system ID shifted four bits, plus the
            // connect tone (conSetNetworkIDSiteIDTxFrequencyBasedOnSystemType), so 12 bits.
            this.trkSysLabtoolNetworkID_A8565 = new AcpSimpleRangeField(0, this, "TrkSysLabtoolNetworkID_A8565", AcgResources.ID_NETWORKID, 0, 4095);
            this.trkSysLabtoolNetworkID_A8565.ShowHexValue = true;
            InitSection();
        }

        public override void Init(List<string> producerFields)
        {
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                if (producerFields.Contains("TrkSysGeneralSystemType_A9252"))
                {
                    this.trkSysGeneralSystemType_A9252 = new AcpSparseLOVField(2, new ConstraintHelper.SparseConverter(LOVs.indexTrkSysGeneralSystemType_A9252LovStrs, LOVs.idTrkSysGeneralSystemType_A9252LovStrs), this, "TrkSysGeneralSystemType_A9252", AcgResources.ID_SYSTEMTYPE, LOVs.TrkSysGeneralSystemType_A9252LovStrs);
                }
                if (producerFields.Contains("TrkSysGeneralCoverageType_A7782"))
                {
                    this.trkSysGeneralCoverageType_A7782 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexTrkSysGeneralCoverageType_A7782LovStrs, LOVs.idTrkSysGeneralCoverageType_A7782LovStrs), this, "TrkSysGeneralCoverageType_A7782", AcgResources.ID_COVERAGETYPE, LOVs.TrkSysGeneralCoverageType_A7782LovStrs);
                }
                if (producerFields.Contains("TrkSysGeneralTypeIIFrequencyBand_A12491"))
                {
                    this.trkSysGeneralTypeIIFrequencyBand_A12491 = new AcpListField(0, this, "TrkSysGeneralTypeIIFrequencyBand_A12491", AcgResources.ID_TYPEIIFREQUENCYBAND, LOVs.TrkSysGeneralTypeIIFrequencyBand_A12491LovStrs);
                }
                if (producerFields.Contains("TrkSysGeneralConnectToneHz_A7710"))
                {
                    this.trkSysGeneralConnectToneHz_A7710 = new AcpListField(0, this, "TrkSysGeneralConnectToneHz_A7710", AcgResources.ID_CONNECTTONEHZ, LOVs.TrkSysGeneralConnectToneHz_A7710LovStrs);
                }
                if (producerFields.Contains("TrkSysGeneralFailsoftConnectToneHz_A8007"))
                {
                    this.trkSysGeneralFailsoftConnectToneHz_A8007 = new AcpSparseLOVField(8, new ConstraintHelper.SparseConverter(LOVs.indexTrkSysGeneralFailsoftConnectToneHz_A8007LovStrs, LOVs.idTrkSysGeneralFailsoftConnectToneHz_A8007LovStrs), this, "TrkSysGeneralFailsoftConnectToneHz_A8007", AcgResources.ID_FAILSOFTCONNECTTONEHZ, LOVs.TrkSysGeneralFailsoftConnectToneHz_A8007LovStrs);
                }
                if (producerFields.Contains("TrkSysGeneralSystemKeyType_A38853"))
                {
                    this.trkSysGeneralSystemKeyType_A38853 = new AcpListField(0, this, "TrkSysGeneralSystemKeyType_A38853", AcgResources.ID_SYSTEMKEYTYPE, LOVs.TrkSysGeneralSystemKeyType_A38853LovStrs);
                }
                if (producerFields.Contains("TrkSysGeneralDataProfileSelection_A19449"))
                {
                    this.trkSysGeneralDataProfileSelection_A19449 = new AcpRecRefField(this, "TrkSysGeneralDataProfileSelection_A19449", AcgResources.ID_DATAPROFILESELECTION, new string[] { AcgResources.ID_NONE }, new int[] { 0 }, true);
                }
                if (producerFields.Contains("TrkSysGeneralSystemID_A9239"))
                {
                    this.trkSysGeneralSystemID_A9239 = new AcpSimpleRangeField(1, this, "TrkSysGeneralSystemID_A9239", AcgResources.ID_SYSTEMID, 1, 65535);
                    this.trkSysGeneralSystemID_A9239.ShowHexValue = true;
                }
                if (producerFields.Contains("TrkSysGeneralHomeWACNID_A8205"))
                {
                    this.trkSysGeneralHomeWACNID_A8205 = new AcpSimpleRangeField(1, this, "TrkSysGeneralHomeWACNID_A8205", AcgResources.ID_HOMEWACNID, 0, 1048574);
                    this.trkSysGeneralHomeWACNID_A8205.ShowHexValue = true;
                }
                if (producerFields.Contains("TrkSysGeneralUnitID_A12651"))
                {
                    this.trkSysGeneralUnitID_A12651 = new AcpSimpleRangeField(1, this, "TrkSysGeneralUnitID_A12651", AcgResources.ID_UNITID, 1, 16777211);
                }
                if (producerFields.Contains("TrkSysGeneralSiteID_A9150"))
                {
                    this.trkSysGeneralSiteID_A9150 = new AcpSimpleRangeField(1, this, "TrkSysGeneralSiteID_A9150", AcgResources.ID_SITEID, 1, 254);
                }
                if (producerFields.Contains("TrkSysGeneralRFSSID_A8980"))
                {
                    this.trkSysGeneralRFSSID_A8980 = new AcpSimpleRangeField(1, this, "TrkSysGeneralRFSSID_A8980", AcgResources.ID_RFSSID);
                }
                if (producerFields.Contains("TrkSysGeneralRFSSDebounceTimersec_A8979"))
                {
                    this.trkSysGeneralRFSSDebounceTimersec_A8979 = new AcpSimpleRangeField(0, this, "TrkSysGeneralRFSSDebounceTimersec_A8979", AcgResources.ID_RFSSDEBOUNCETIMERSEC);
                }
                if (producerFields.Contains("TrkSysGeneralNonAdjacentSiteSearch_A8568"))
                {
                    this.trkSysGeneralNonAdjacentSiteSearch_A8568 = new AcpField<bool>(false, this, "TrkSysGeneralNonAdjacentSiteSearch_A8568", AcgResources.ID_NONADJACENTSITESEARCH);
                }
                if (producerFields.Contains("TrkSysGeneralAskRequired_A44909"))
                {
                    this.trkSysGeneralAskRequired_A44909 = new AcpField<bool>(false, this, "TrkSysGeneralAskRequired_A44909", AcgResources.ID_ASKREQUIRED);
                }
                if (producerFields.Contains("TrkSysGeneralSystemKeyPresent_A9241"))
                {
                    this.trkSysGeneralSystemKeyPresent_A9241 = new AcpField<bool>(false, this, "TrkSysGeneralSystemKeyPresent_A9241", AcgResources.ID_SYSTEMKEYPRESENT);
                }
                if (producerFields.Contains("TrkSysGeneralKeyofTrunkingSystem_A12658"))
                {
                    this.trkSysGeneralKeyofTrunkingSystem_A12658 = new AcpKeyField(this, "TrkSysGeneralKeyofTrunkingSystem_A12658", AcgResources.ID_TRUNKINGSYSTEMNAME);
                }
                if (producerFields.Contains("TrkSysLabtoolNetworkID_A8565"))
                {
                    this.trkSysLabtoolNetworkID_A8565 = new AcpSimpleRangeField(0, this, "TrkSysLabtoolNetworkID_A8565", AcgResources.ID_NETWORKID, 0, 4095);
                    this.trkSysLabtoolNetworkID_A8565.ShowHexValue = true;
                }
            }
            InitSection();
        }

        private void InitSection()
        {
            this.FeatureSectionName = "General";
            this.Id = 10157;
            this.UIName = AcgResources.ID_GENERAL;
        }

        public override void PopulateReferences()
        {
            // The data profile choices are the records of feature 2054 (Data Profiles).
            this.trkSysGeneralDataProfileSelection_A19449.SetRecset(GetFeature(2054));
        }

        public override void DropReferences()
        {
            this.trkSysGeneralDataProfileSelection_A19449.SetRecset(null);
        }

        public override void SetConstraints()
        {
            this.trkSysGeneralSystemType_A9252.ValueSetter = TrunkingSystemConstraints.conSetNetworkIDSiteIDTxFrequencyBasedOnSystemType;
            this.trkSysGeneralCoverageType_A7782.IsIndexValid = TrunkingSystemConstraints.ConValidateIntraWACNCoverageTypeForSysType;
            this.trkSysGeneralTypeIIFrequencyBand_A12491.IsIndexValid = TrunkingSystemConstraints.conValidateTypeIIFreqBand;
            this.trkSysGeneralTypeIIFrequencyBand_A12491.ValueSetter = TrunkingSystemConstraints.conSetValueTxFrequencyBasedOnTypeIIFrequencyBand;
            this.trkSysGeneralDataProfileSelection_A19449.IsIndexValid = TrunkingSystemConstraints.conDataDisabledForTypeII;
            this.trkSysGeneralSystemID_A9239.IsValid = TrunkingSystemConstraints.conSetMaxForSystemIDBasedOnSystemType;
            this.trkSysGeneralUnitID_A12651.IsValid = TrunkingSystemConstraints.conUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType;
            this.trkSysGeneralSiteID_A9150.IsValid = TrunkingSystemConstraints.conValidateSiteIDRangeBasedOnSystemType;
            this.trkSysGeneralRFSSID_A8980.ValueSetter = TrunkingSystemConstraints.conSetRfssAlsNum;
        }

        public override void SetupDependencies()
        {
            // The system type decides the valid system, unit and site ids, the coverage types and
            // the data profiles that may be chosen.
            this.trkSysGeneralSystemType_A9252.AddDependentObject(this.trkSysGeneralSystemID_A9239);
            this.trkSysGeneralSystemType_A9252.AddDependentObject(this.trkSysGeneralUnitID_A12651);
            this.trkSysGeneralSystemType_A9252.AddDependentObject(this.trkSysGeneralSiteID_A9150);
            this.trkSysGeneralSystemType_A9252.AddDependentObject(this.trkSysGeneralCoverageType_A7782);
            this.trkSysGeneralSystemType_A9252.AddDependentObject(this.trkSysGeneralDataProfileSelection_A19449);
        }

        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        public AcpListField TrkSysGeneralSystemType_A9252
        {
            get { return this.trkSysGeneralSystemType_A9252; }
        }

        public int TrkSysGeneralSystemType_A9252Value
        {
            get { return this.trkSysGeneralSystemType_A9252.Value; }
            set { this.trkSysGeneralSystemType_A9252.Value = value; }
        }

        public AcpListField TrkSysGeneralCoverageType_A7782
        {
            get { return this.trkSysGeneralCoverageType_A7782; }
        }

        public int TrkSysGeneralCoverageType_A7782Value
        {
            get { return this.trkSysGeneralCoverageType_A7782.Value; }
            set { this.trkSysGeneralCoverageType_A7782.Value = value; }
        }

        public AcpListField TrkSysGeneralTypeIIFrequencyBand_A12491
        {
            get { return this.trkSysGeneralTypeIIFrequencyBand_A12491; }
        }

        public int TrkSysGeneralTypeIIFrequencyBand_A12491Value
        {
            get { return this.trkSysGeneralTypeIIFrequencyBand_A12491.Value; }
            set { this.trkSysGeneralTypeIIFrequencyBand_A12491.Value = value; }
        }

        public AcpListField TrkSysGeneralConnectToneHz_A7710
        {
            get { return this.trkSysGeneralConnectToneHz_A7710; }
        }

        public int TrkSysGeneralConnectToneHz_A7710Value
        {
            get { return this.trkSysGeneralConnectToneHz_A7710.Value; }
            set { this.trkSysGeneralConnectToneHz_A7710.Value = value; }
        }

        public AcpListField TrkSysGeneralFailsoftConnectToneHz_A8007
        {
            get { return this.trkSysGeneralFailsoftConnectToneHz_A8007; }
        }

        public int TrkSysGeneralFailsoftConnectToneHz_A8007Value
        {
            get { return this.trkSysGeneralFailsoftConnectToneHz_A8007.Value; }
            set { this.trkSysGeneralFailsoftConnectToneHz_A8007.Value = value; }
        }

        public AcpListField TrkSysGeneralSystemKeyType_A38853
        {
            get { return this.trkSysGeneralSystemKeyType_A38853; }
        }

        public int TrkSysGeneralSystemKeyType_A38853Value
        {
            get { return this.trkSysGeneralSystemKeyType_A38853.Value; }
            set { this.trkSysGeneralSystemKeyType_A38853.Value = value; }
        }

        public AcpRecRefField TrkSysGeneralDataProfileSelection_A19449
        {
            get { return this.trkSysGeneralDataProfileSelection_A19449; }
        }

        public int TrkSysGeneralDataProfileSelection_A19449Value
        {
            get { return this.trkSysGeneralDataProfileSelection_A19449.Value; }
            set { this.trkSysGeneralDataProfileSelection_A19449.Value = value; }
        }

        public AcpSimpleRangeField TrkSysGeneralSystemID_A9239
        {
            get { return this.trkSysGeneralSystemID_A9239; }
        }

        public int TrkSysGeneralSystemID_A9239Value
        {
            get { return this.trkSysGeneralSystemID_A9239.Value; }
            set { this.trkSysGeneralSystemID_A9239.Value = value; }
        }

        public AcpSimpleRangeField TrkSysGeneralHomeWACNID_A8205
        {
            get { return this.trkSysGeneralHomeWACNID_A8205; }
        }

        public int TrkSysGeneralHomeWACNID_A8205Value
        {
            get { return this.trkSysGeneralHomeWACNID_A8205.Value; }
            set { this.trkSysGeneralHomeWACNID_A8205.Value = value; }
        }

        public AcpSimpleRangeField TrkSysGeneralUnitID_A12651
        {
            get { return this.trkSysGeneralUnitID_A12651; }
        }

        public int TrkSysGeneralUnitID_A12651Value
        {
            get { return this.trkSysGeneralUnitID_A12651.Value; }
            set { this.trkSysGeneralUnitID_A12651.Value = value; }
        }

        public AcpSimpleRangeField TrkSysGeneralSiteID_A9150
        {
            get { return this.trkSysGeneralSiteID_A9150; }
        }

        public AcpSimpleRangeField TrkSysLabtoolNetworkID_A8565
        {
            get { return this.trkSysLabtoolNetworkID_A8565; }
        }

        public int TrkSysGeneralSiteID_A9150Value
        {
            get { return this.trkSysGeneralSiteID_A9150.Value; }
            set { this.trkSysGeneralSiteID_A9150.Value = value; }
        }

        public AcpSimpleRangeField TrkSysGeneralRFSSID_A8980
        {
            get { return this.trkSysGeneralRFSSID_A8980; }
        }

        public int TrkSysGeneralRFSSID_A8980Value
        {
            get { return this.trkSysGeneralRFSSID_A8980.Value; }
            set { this.trkSysGeneralRFSSID_A8980.Value = value; }
        }

        public AcpSimpleRangeField TrkSysGeneralRFSSDebounceTimersec_A8979
        {
            get { return this.trkSysGeneralRFSSDebounceTimersec_A8979; }
        }

        public int TrkSysGeneralRFSSDebounceTimersec_A8979Value
        {
            get { return this.trkSysGeneralRFSSDebounceTimersec_A8979.Value; }
            set { this.trkSysGeneralRFSSDebounceTimersec_A8979.Value = value; }
        }

        public AcpField<bool> TrkSysGeneralNonAdjacentSiteSearch_A8568
        {
            get { return this.trkSysGeneralNonAdjacentSiteSearch_A8568; }
        }

        public bool TrkSysGeneralNonAdjacentSiteSearch_A8568Value
        {
            get { return this.trkSysGeneralNonAdjacentSiteSearch_A8568.Value; }
            set { this.trkSysGeneralNonAdjacentSiteSearch_A8568.Value = value; }
        }

        public AcpField<bool> TrkSysGeneralAskRequired_A44909
        {
            get { return this.trkSysGeneralAskRequired_A44909; }
        }

        public bool TrkSysGeneralAskRequired_A44909Value
        {
            get { return this.trkSysGeneralAskRequired_A44909.Value; }
            set { this.trkSysGeneralAskRequired_A44909.Value = value; }
        }

        public AcpField<bool> TrkSysGeneralSystemKeyPresent_A9241
        {
            get { return this.trkSysGeneralSystemKeyPresent_A9241; }
        }

        public bool TrkSysGeneralSystemKeyPresent_A9241Value
        {
            get { return this.trkSysGeneralSystemKeyPresent_A9241.Value; }
            set { this.trkSysGeneralSystemKeyPresent_A9241.Value = value; }
        }

        public AcpKeyField TrkSysGeneralKeyofTrunkingSystem_A12658
        {
            get { return this.trkSysGeneralKeyofTrunkingSystem_A12658; }
        }

        public string TrkSysGeneralKeyofTrunkingSystem_A12658Value
        {
            get { return this.trkSysGeneralKeyofTrunkingSystem_A12658.Value; }
            set { this.trkSysGeneralKeyofTrunkingSystem_A12658.Value = value; }
        }

        /// <summary>
        /// The data profile chosen, or null while None is chosen.
        /// </summary>
        public DataProfiles.DataProfiles DataProfilesForTrkSysGeneralDataProfileSelection_A19449
        {
            get { return this.trkSysGeneralDataProfileSelection_A19449.ReferencedNode as DataProfiles.DataProfiles; }
        }

        /// <summary>
        /// The first record of feature 2049 (Radio Information).
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation RefRadioInformation
        {
            get { return SeldeTro.FeatureManager.GetFeature(2049)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation; }
        }

        /// <summary>
        /// Returns null when there is no parent recordset or it has no container document.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                feature = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }

        // The stored values of the list entries the constraints name; each is the value its
        // entry has in LOVs (system type: II 2, ASTRO 25 3; coverage: Disabled 0, SmartZone 3,
        // SmartZone Omnilink 7; data profile: None 0).
        public static class TrkSysGeneralSystemTypeAstro25 { public enum Enum { ASTRO25 = 3 } }
        public static class TrkSysGeneralSystemTypeASTRO25 { public enum Enum { ASTRO25 = 3 } }
        public static class TrkSysGeneralSystemTypeAST25 { public enum Enum { AST25 = 3 } }
        public static class TrkSysGeneralSystemTypeNonAstro25 { public enum Enum { Non__Astro25 = 2 } }
        public static class TrkSysGeneralCoverageTypeCoverageDisabled { public enum Enum { CoverageDisabled = 0 } }
        public static class TrkSysGeneralCoverageTypeSmartZone { public enum Enum { SmartZone = 3 } }
        public static class TrkSysGeneralCoverageTypeSmartZoneOmniLink { public enum Enum { SmartZoneOmnilink = 7 } }
        public static class TrkSysGeneralDataProfileSelectionNone { public enum Enum { None = 0 } }
        // SmartZone Omnilink under its short name; APCO is ASTRO 25 (the APCO 25 system); the
        // coverage list holds no IVDE entry, so its value lies outside the list.
        public static class TrkSysGeneralCoverageTypeOmniLink { public enum Enum { Omnilink = 7 } }
        public static class TrkSysGeneralSystemTypeAPCO { public enum Enum { APCO = 3 } }
        public static class TrkSysGeneralCoverageTypeIVDE { public enum Enum { IVDE = -1 } }
    }
}
