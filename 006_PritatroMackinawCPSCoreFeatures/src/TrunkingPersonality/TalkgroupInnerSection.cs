using System;
using System.Collections.Generic;
using System.Linq;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile;
using Pritatro.MackinawCPS.CoreFeatures.SecureWide;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;



namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    /// <summary>
    /// Talkgroup section of a Trunking Personality record
    /// </summary>
    [Serializable]
    public class TalkgroupInnerSection : FeatureSection
    {        
        #region Feature Fields
        private AcpFrequencyField trkPerTalkgroupFailsoftRxFrequencyMHz_A8001;
        private AcpFrequencyField trkPerTalkgroupFailsoftTxFrequencyMHz_A8003;
        private AcpField<Boolean> trkPerTalkgroupTalkgroupFailsoft_A8005;
        private AcpRecRefField trkPerTalkgroupKeySelect_A8365;
        private AcpFrequencyField trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900;
        private AcpFrequencyField trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902;
        private AcpListField trkPerTalkgroupSecureClearStrapping_A9095;
        private AcpSimpleRangeField trkPerTalkgroupTalkgroup_A9274;
        private AcpListField trkPerTalkgroupTxVoiceSignalType_A9575;
        private AcpSimpleRangeField trkPerTalkgroupTGSystemID_A19715;
        private AcpSimpleRangeField trkPerTalkgroupTGWACNID_A19716;
        private AcpField<Boolean> trkPerTalkgroupTGSecondaryFailsoft_A19989;
        private AcpKeyField trkSysGeneralKeyofTrunkingTalkgroup_A20742;
        private AcpRecRefField trkPerTalkgroupPriorityDispatch_43599;
        private AcpRecRefField trkPerTalkgroupAstroOTARProfileIndex_43687;

        #endregion

        #region Constructors and Initialization

        /// <summary>
        /// public constructor
        /// </summary>
        /// <param name="parent"></param>
        public TalkgroupInnerSection(FeatureNode parent) : base(parent)
        {            
            Init();
        }

        /// <summary>
        /// protected constructor used when deserializing the document.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TalkgroupInnerSection(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {       
        }

        /// <summary>
        /// initialize the field, used by the constructor.
        /// </summary>
        public override void Init()
        {
            #region Field Instantiations

            // allocate the Feature Fields
            trkPerTalkgroupFailsoftRxFrequencyMHz_A8001 = new AcpFrequencyField(170202500, this, 
                    "TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001", 
                    AcgResources.ID_FAILSOFTRXFREQUENCYMHZ, 0, int.MaxValue, 1);
            trkPerTalkgroupFailsoftRxFrequencyMHz_A8001.DifferentiatedUserView=DifferentiatedUserViewType.Writeable_Group;
            trkPerTalkgroupFailsoftRxFrequencyMHz_A8001.DataTransferOrder=54;
            trkPerTalkgroupFailsoftTxFrequencyMHz_A8003 = new AcpFrequencyField(161202500, this, 
                    "TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003", 
                    AcgResources.ID_FAILSOFTTXFREQUENCYMHZ, 0, int.MaxValue, 1);
            trkPerTalkgroupFailsoftTxFrequencyMHz_A8003.DifferentiatedUserView=DifferentiatedUserViewType.Writeable_Group;
            trkPerTalkgroupFailsoftTxFrequencyMHz_A8003.DataTransferOrder=55;
            trkPerTalkgroupTalkgroupFailsoft_A8005 = new AcpField<bool>(false, this, 
                    "TrkPerTalkgroupTalkgroupFailsoft_A8005", 
                    AcgResources.ID_TALKGROUPFAILSOFT);
            trkPerTalkgroupTalkgroupFailsoft_A8005.DifferentiatedUserView=DifferentiatedUserViewType.Writeable_Group;
            trkPerTalkgroupTalkgroupFailsoft_A8005.DataTransferOrder=11;
            trkPerTalkgroupKeySelect_A8365 = new AcpRecRefField(this, 
                    "TrkPerTalkgroupKeySelect_A8365", AcgResources.ID_KEYSELECT,
                    null, null, true);
            trkPerTalkgroupKeySelect_A8365.DifferentiatedUserView=DifferentiatedUserViewType.Writeable_Group;
            trkPerTalkgroupKeySelect_A8365.DataTransferOrder=77;
            trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900 = new AcpFrequencyField(170202500, this, 
                    "TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900", 
                    AcgResources.ID_SECONDARYFAILSOFTRXFREQMHZ, 0, int.MaxValue, 1);
            trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.DifferentiatedUserView=DifferentiatedUserViewType.Writeable_Group;
            trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.DataTransferOrder=57;
            trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902 = new AcpFrequencyField(161202500, this, 
                    "TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902", 
                    AcgResources.ID_SECONDARYFAILSOFTTXFREQMHZ, 0, int.MaxValue, 1);
            trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.DifferentiatedUserView=DifferentiatedUserViewType.Writeable_Group;
            trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.DataTransferOrder=58;
            trkPerTalkgroupSecureClearStrapping_A9095 = new AcpListField(0, this,
                "TrkPerTalkgroupSecureClearStrapping_A9095",
                AcgResources.ID_SECURECLEARSTRAPPING_1, LOVs.TrkPerTalkgroupSecureClearStrapping_A9095LovStrs);
            trkPerTalkgroupSecureClearStrapping_A9095.DifferentiatedUserView=DifferentiatedUserViewType.Writeable_Group;
            trkPerTalkgroupSecureClearStrapping_A9095.DataTransferOrder=14;
            trkPerTalkgroupTalkgroup_A9274 = new AcpSimpleRangeField(1, this, 
                    "TrkPerTalkgroupTalkgroup_A9274", AcgResources.ID_TALKGROUPID,
                    1, 65534);
            trkPerTalkgroupTalkgroup_A9274.DifferentiatedUserView=DifferentiatedUserViewType.Readable;
            trkPerTalkgroupTalkgroup_A9274.DataTransferOrder=52;
            trkPerTalkgroupTalkgroup_A9274.ShowHexValue = true;
            trkPerTalkgroupTxVoiceSignalType_A9575 = new AcpListField(0, this,
                "TrkPerTalkgroupTxVoiceSignalType_A9575",
                AcgResources.ID_TXVOICESIGNALTYPE, LOVs.TrkPerTalkgroupTxVoiceSignalType_A9575LovStrs);
            trkPerTalkgroupTxVoiceSignalType_A9575.DifferentiatedUserView=DifferentiatedUserViewType.Readable;
            trkPerTalkgroupTxVoiceSignalType_A9575.DataTransferOrder=3;
            trkPerTalkgroupTGSystemID_A19715 = new AcpSimpleRangeField(1, this, 
                    "TrkPerTalkgroupTGSystemID_A19715", AcgResources.ID_TGSYSTEMID,
                    0, 4094);
            trkPerTalkgroupTGSystemID_A19715.DifferentiatedUserView=DifferentiatedUserViewType.Readable;
            trkPerTalkgroupTGSystemID_A19715.DataTransferOrder=28;
            trkPerTalkgroupTGSystemID_A19715.ShowHexValue = true;
            trkPerTalkgroupTGSystemID_A19715.ShowLeadingZeros = true;
            trkPerTalkgroupTGWACNID_A19716 = new AcpSimpleRangeField(1, this, 
                    "TrkPerTalkgroupTGWACNID_A19716", AcgResources.ID_TGWACNID,
                    0, 1048574);
            trkPerTalkgroupTGWACNID_A19716.DifferentiatedUserView=DifferentiatedUserViewType.Writeable_Feature;
            trkPerTalkgroupTGWACNID_A19716.DataTransferOrder=29;
            trkPerTalkgroupTGWACNID_A19716.ShowHexValue = true;
            trkPerTalkgroupTGWACNID_A19716.ShowLeadingZeros = true;
            trkPerTalkgroupTGSecondaryFailsoft_A19989 = new AcpField<bool>(false, this, 
                    "TrkPerTalkgroupTGSecondaryFailsoft_A19989", 
                    AcgResources.ID_TGSECONDARYFAILSOFT);
            trkPerTalkgroupTGSecondaryFailsoft_A19989.DifferentiatedUserView=DifferentiatedUserViewType.Writeable_Group;
            trkPerTalkgroupTGSecondaryFailsoft_A19989.DataTransferOrder=9;
            trkSysGeneralKeyofTrunkingTalkgroup_A20742 = new AcpKeyField(this, 
                    "TrkSysGeneralKeyofTrunkingTalkgroup_A20742", 
                    AcgResources.ID_TALKGROUPNAME, 14);
            trkSysGeneralKeyofTrunkingTalkgroup_A20742.DifferentiatedUserView=DifferentiatedUserViewType.Readable;
            trkSysGeneralKeyofTrunkingTalkgroup_A20742.DataTransferOrder=32;
            trkPerTalkgroupPriorityDispatch_43599 = new AcpRecRefField(this, 
                    "TrkPerTalkgroupPriorityDispatch_43599", AcgResources.ID_PRIORITYTALKGROUP,
                    new string[] { AcgResources.ID_NONE }, new int[] { 0 }, true);
            trkPerTalkgroupPriorityDispatch_43599.DifferentiatedUserView=DifferentiatedUserViewType.Writeable_Group;
            trkPerTalkgroupPriorityDispatch_43599.DataTransferOrder=73;
            // Cross-recordset validation lets this field be checked against the other talkgroup
            // records, because it points at one of its siblings.
            trkPerTalkgroupPriorityDispatch_43599.ValidateAcrossRecset=true;
            trkPerTalkgroupAstroOTARProfileIndex_43687 = new AcpRecRefField(this, 
                    "TrkPerTalkgroupAstroOTARProfileIndex_43687", AcgResources.ID_ASTROOTARPROFILEINDEX,
                    new string[] { AcgResources.ID_HOME }, new int[] { 0 }, true);
            trkPerTalkgroupAstroOTARProfileIndex_43687.DifferentiatedUserView=DifferentiatedUserViewType.Writeable_Group;
            trkPerTalkgroupAstroOTARProfileIndex_43687.DataTransferOrder=45;
            #endregion

            // The section name is a fixed key and is not localized, unlike UIName, which comes
            // from resources.
            FeatureSectionName = "Talkgroup";  // do not localize  
            // Id and name identify this section type; both Init overloads must keep the same
            // values.
            Id = 10180;
            UIName = AcgResources.ID_TALKGROUP;            
            // Order 1 places the section itself first; the per-field DataTransferOrder values set
            // above order the fields within it.
            DataTransferOrder = 1;            
        }


        /// <summary>
        /// An overridden method which initializes all the fields but is tuned to only
        /// initialize the fields which are received from the producer
        /// </summary>
        /// <param name="producerFields"></param>        
        public override void Init(List<string> producerFields)
        {
        // The producer-driven rebuild only runs during a drop operation with a field list.
        // Otherwise no field is recreated and only the section identity below is set.
        if (AppInfoManager.DropOperation && producerFields != null)
        {
            // Each field is rebuilt only when the producer named it, so fields the producer did
            // not send keep whatever instance they already had.
            if (producerFields.Contains("TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001"))
            {
                    // These rebuilt frequency and range fields are created without the min, max
                    // and step arguments that the full Init passes.
                    trkPerTalkgroupFailsoftRxFrequencyMHz_A8001 = new AcpFrequencyField(170202500, this, "TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001", 
                    CommonResources.AcgResources.ID_FAILSOFTRXFREQUENCYMHZ);
                    trkPerTalkgroupFailsoftRxFrequencyMHz_A8001.DifferentiatedUserView=DifferentiatedUserViewType.Writeable_Group;
                    trkPerTalkgroupFailsoftRxFrequencyMHz_A8001.DataTransferOrder=54;
            }
            if (producerFields.Contains("TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003"))
            {
                    trkPerTalkgroupFailsoftTxFrequencyMHz_A8003 = new AcpFrequencyField(161202500, this, "TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003", 
                    CommonResources.AcgResources.ID_FAILSOFTTXFREQUENCYMHZ);
                    trkPerTalkgroupFailsoftTxFrequencyMHz_A8003.DifferentiatedUserView=DifferentiatedUserViewType.Writeable_Group;
                    trkPerTalkgroupFailsoftTxFrequencyMHz_A8003.DataTransferOrder=55;
            }
            if (producerFields.Contains("TrkPerTalkgroupTalkgroupFailsoft_A8005"))
            {
                    trkPerTalkgroupTalkgroupFailsoft_A8005 = new AcpField<bool>(false, this, "TrkPerTalkgroupTalkgroupFailsoft_A8005", 
                    CommonResources.AcgResources.ID_TALKGROUPFAILSOFT);
                    trkPerTalkgroupTalkgroupFailsoft_A8005.DifferentiatedUserView=DifferentiatedUserViewType.Writeable_Group;
                    trkPerTalkgroupTalkgroupFailsoft_A8005.DataTransferOrder=11;
            }
            if (producerFields.Contains("TrkPerTalkgroupKeySelect_A8365"))
            {
                    trkPerTalkgroupKeySelect_A8365 = new AcpRecRefField(this, "TrkPerTalkgroupKeySelect_A8365", CommonResources.AcgResources.ID_KEYSELECT,
                    null, null, true);
                    trkPerTalkgroupKeySelect_A8365.DifferentiatedUserView=DifferentiatedUserViewType.Writeable_Group;
                    trkPerTalkgroupKeySelect_A8365.DataTransferOrder=77;
            }
            if (producerFields.Contains("TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900"))
            {
                    trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900 = new AcpFrequencyField(170202500, this, "TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900", 
                    CommonResources.AcgResources.ID_SECONDARYFAILSOFTRXFREQMHZ);
                    trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.DifferentiatedUserView=DifferentiatedUserViewType.Writeable_Group;
                    trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.DataTransferOrder=57;
            }
            if (producerFields.Contains("TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902"))
            {
                    trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902 = new AcpFrequencyField(161202500, this, "TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902", 
                    CommonResources.AcgResources.ID_SECONDARYFAILSOFTTXFREQMHZ);
                    trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.DifferentiatedUserView=DifferentiatedUserViewType.Writeable_Group;
                    trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.DataTransferOrder=58;
            }
            if (producerFields.Contains("TrkPerTalkgroupSecureClearStrapping_A9095"))
            {
                    trkPerTalkgroupSecureClearStrapping_A9095 = new AcpListField(0, this,
                    "TrkPerTalkgroupSecureClearStrapping_A9095", 
                    CommonResources.AcgResources.ID_SECURECLEARSTRAPPING_1, LOVs.TrkPerTalkgroupSecureClearStrapping_A9095LovStrs);
                    trkPerTalkgroupSecureClearStrapping_A9095.DifferentiatedUserView=DifferentiatedUserViewType.Writeable_Group;
                    trkPerTalkgroupSecureClearStrapping_A9095.DataTransferOrder=14;
            }
            if (producerFields.Contains("TrkPerTalkgroupTalkgroup_A9274"))
            {
                    trkPerTalkgroupTalkgroup_A9274 = new AcpSimpleRangeField(1, this, "TrkPerTalkgroupTalkgroup_A9274", CommonResources.AcgResources.ID_TALKGROUPID);
                    trkPerTalkgroupTalkgroup_A9274.DifferentiatedUserView=DifferentiatedUserViewType.Readable;
                    trkPerTalkgroupTalkgroup_A9274.DataTransferOrder=52;
                    trkPerTalkgroupTalkgroup_A9274.ShowHexValue = true;
            }
            if (producerFields.Contains("TrkPerTalkgroupTxVoiceSignalType_A9575"))
            {
                    trkPerTalkgroupTxVoiceSignalType_A9575 = new AcpListField(0, this,
                    "TrkPerTalkgroupTxVoiceSignalType_A9575", CommonResources.AcgResources.ID_TXVOICESIGNALTYPE, LOVs.TrkPerTalkgroupTxVoiceSignalType_A9575LovStrs);
                    trkPerTalkgroupTxVoiceSignalType_A9575.DifferentiatedUserView=DifferentiatedUserViewType.Readable;
                    trkPerTalkgroupTxVoiceSignalType_A9575.DataTransferOrder=3;
            }
            if (producerFields.Contains("TrkPerTalkgroupTGSystemID_A19715"))
            {
                    trkPerTalkgroupTGSystemID_A19715 = new AcpSimpleRangeField(1, this, "TrkPerTalkgroupTGSystemID_A19715", 
                    CommonResources.AcgResources.ID_TGSYSTEMID);
                    trkPerTalkgroupTGSystemID_A19715.DifferentiatedUserView=DifferentiatedUserViewType.Readable;
                    trkPerTalkgroupTGSystemID_A19715.DataTransferOrder=28;
                    trkPerTalkgroupTGSystemID_A19715.ShowHexValue = true;
                    trkPerTalkgroupTGSystemID_A19715.ShowLeadingZeros = true;
            }
            if (producerFields.Contains("TrkPerTalkgroupTGWACNID_A19716"))
            {
                    trkPerTalkgroupTGWACNID_A19716 = new AcpSimpleRangeField(1, this, "TrkPerTalkgroupTGWACNID_A19716", 
                    CommonResources.AcgResources.ID_TGWACNID);
                    trkPerTalkgroupTGWACNID_A19716.DifferentiatedUserView=DifferentiatedUserViewType.Writeable_Feature;
                    trkPerTalkgroupTGWACNID_A19716.DataTransferOrder=29;
                    trkPerTalkgroupTGWACNID_A19716.ShowHexValue = true;
                    trkPerTalkgroupTGWACNID_A19716.ShowLeadingZeros = true;
            }
            if (producerFields.Contains("TrkPerTalkgroupTGSecondaryFailsoft_A19989"))
            {
                    trkPerTalkgroupTGSecondaryFailsoft_A19989 = new AcpField<bool>(false, this, "TrkPerTalkgroupTGSecondaryFailsoft_A19989", 
                    CommonResources.AcgResources.ID_TGSECONDARYFAILSOFT);
                    trkPerTalkgroupTGSecondaryFailsoft_A19989.DifferentiatedUserView=DifferentiatedUserViewType.Writeable_Group;
                    trkPerTalkgroupTGSecondaryFailsoft_A19989.DataTransferOrder=9;
            }
            if (producerFields.Contains("TrkSysGeneralKeyofTrunkingTalkgroup_A20742"))
            {
                    trkSysGeneralKeyofTrunkingTalkgroup_A20742 = new AcpKeyField(this, "TrkSysGeneralKeyofTrunkingTalkgroup_A20742", CommonResources.AcgResources.ID_TALKGROUPNAME, 14);
                    trkSysGeneralKeyofTrunkingTalkgroup_A20742.DifferentiatedUserView=DifferentiatedUserViewType.Readable;
                    trkSysGeneralKeyofTrunkingTalkgroup_A20742.DataTransferOrder=32;
            }
            if (producerFields.Contains("TrkPerTalkgroupPriorityDispatch_43599"))
            {
                    trkPerTalkgroupPriorityDispatch_43599 = new AcpRecRefField(this, "TrkPerTalkgroupPriorityDispatch_43599", CommonResources.AcgResources.ID_PRIORITYTALKGROUP,
                    new string[] { CommonResources.AcgResources.ID_NONE }, new int[] { 0 }, true);
                    trkPerTalkgroupPriorityDispatch_43599.DifferentiatedUserView=DifferentiatedUserViewType.Writeable_Group;
                    trkPerTalkgroupPriorityDispatch_43599.DataTransferOrder=73;
                    trkPerTalkgroupPriorityDispatch_43599.ValidateAcrossRecset=true;
            }
            if (producerFields.Contains("TrkPerTalkgroupAstroOTARProfileIndex_43687"))
            {
                    trkPerTalkgroupAstroOTARProfileIndex_43687 = new AcpRecRefField(this, "TrkPerTalkgroupAstroOTARProfileIndex_43687", CommonResources.AcgResources.ID_ASTROOTARPROFILEINDEX,
                    new string[] { CommonResources.AcgResources.ID_HOME }, new int[] { 0 }, true);
                    trkPerTalkgroupAstroOTARProfileIndex_43687.DifferentiatedUserView=DifferentiatedUserViewType.Writeable_Group;
                    trkPerTalkgroupAstroOTARProfileIndex_43687.DataTransferOrder=45;
            }
        }
            // The section identity is set on every path, including when no producer list was
            // given.
            FeatureSectionName = "Talkgroup";  // do not localize  
            Id = 10180;
            UIName = CommonResources.AcgResources.ID_TALKGROUP;            
            DataTransferOrder = 1;            
        }
        #endregion Constructors and Initialization

        /// <summary>
        /// PopulateReferences
        /// </summary>
        public override void PopulateReferences()
        {
            // The priority talkgroup picks from the recordset that holds this record, so its
            // choices are the sibling talkgroups of the same personality; this binding has to be
            // made before any cross-record check can run.
            trkPerTalkgroupPriorityDispatch_43599.SetRecset(this.ParentRecset);
            // The over-the-air rekeying profile picks from the recordset that GetFeature returns
            // for this id. GetFeature returns null when this record is not yet attached to a
            // recordset or document, so this only finds its choices once the record sits in a
            // document.
            trkPerTalkgroupAstroOTARProfileIndex_43687.SetRecset(this.GetFeature(2055));
            // Applicability is evaluated once right after the references are bound, so the profile
            // field shows the correct state before any dependency fires.
            TrunkingPersonalityConstraints.TalkgroupAstroOtarProfileIndexIsEnable(this);
        }

        /// <summary>
        /// Drop for fields that have references to other features.
        /// Called when the record is deleted.
        /// </summary>
        public override void DropReferences()
        {            
        }                

        #region Populate Constraints, Dependents
        /// <summary>
        /// Sets the field constraints.
        /// </summary>
        public override void SetConstraints()
        {
            #region Set Constraints
            // The primary failsoft Rx frequency and the secondary failsoft flag share one
            // applicability rule, so the two appear and disappear together.
            trkPerTalkgroupFailsoftRxFrequencyMHz_A8001.IsApplicable = TrunkingPersonalityConstraints.ConTrkTypeIIObtFsIsEnabledAndApplicable;
            trkPerTalkgroupFailsoftRxFrequencyMHz_A8001.IsValid = TrunkingPersonalityConstraints.conTGFailsoftRxFreqIsValid;
            // A value setter on the Rx field is tied to the Tx frequency rule, so changing the Rx
            // frequency can drive the Tx frequency. The Tx field in turn lists Rx as a dependency
            // in SetupDependencies.
            trkPerTalkgroupFailsoftRxFrequencyMHz_A8001.ValueSetter = TrunkingPersonalityConstraints.conSetValueTGFailsoftTxFrequency;

            trkPerTalkgroupFailsoftTxFrequencyMHz_A8003.IsApplicable = TrunkingPersonalityConstraints.conTGFailsoftTxFreqApplicability;
            trkPerTalkgroupFailsoftTxFrequencyMHz_A8003.IsValid = TrunkingPersonalityConstraints.conTGFailsoftTxFreqIsValid;
            // The Tx frequency has its own editable rule, separate from applicability, so it can
            // be shown and still be read-only.
            trkPerTalkgroupFailsoftTxFrequencyMHz_A8003.IsEditable = TrunkingPersonalityConstraints.conTGFailsoftTxFreqApplicabilityEditabl;

            // The talkgroup failsoft flag has only an applicability rule; its validity uses the
            // field's own default.
            trkPerTalkgroupTalkgroupFailsoft_A8005.IsApplicable = TrunkingPersonalityConstraints.ConFsIsTlkGrp;
            
            // Key selection is offered only when secure operation and non-clear strapping allow
            // it, so its dependents below include both the secure-wide settings and the strapping
            // field.
            trkPerTalkgroupKeySelect_A8365.IsApplicable = TrunkingPersonalityConstraints.ConSecOpHwAndTGNotClearOrSecOpAdpAndTGNotClearAndASTRO25;
            // Key selection is checked by index, against the list of keys referenced, not by a
            // range.
            trkPerTalkgroupKeySelect_A8365.IsIndexValid = TrunkingPersonalityConstraints.ConKeySelect8365IsValid;

            trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.IsApplicable = TrunkingPersonalityConstraints.ConTG2ndFsEnAndTkGrpFsEnAndFsTypeTkGrp;
            trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.IsValid = TrunkingPersonalityConstraints.conTGFailsoftSecRxFreqIsValid;
            // The secondary pair repeats the primary pattern: the Rx setter drives the secondary
            // Tx frequency.
            trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.ValueSetter = TrunkingPersonalityConstraints.conSetValueTGSecondaryFailsoftTxFrequency;

            trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.IsApplicable = TrunkingPersonalityConstraints.conTGSecondaryFailsoftTxFreqApplicability;
            trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.IsValid = TrunkingPersonalityConstraints.conTGFailsoftSecTxFreqIsValid;
            trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.IsEditable = TrunkingPersonalityConstraints.conTGSecondaryFailsoftTxFreqApplicabilityEditbl;

            trkPerTalkgroupSecureClearStrapping_A9095.IsApplicable = TrunkingPersonalityConstraints.ConSecOpHwOrSecOpAdpAndASTRO25;
            // Strapping validity depends on the Tx voice signal type, which is why the voice
            // signal type is registered as a dependency of the strapping field.
            trkPerTalkgroupSecureClearStrapping_A9095.IsIndexValid=TrunkingPersonalityConstraints.ConTgStrpIsClrAndTxVSigTypNotAngOrBndWdhNot125;

            // The talkgroup ID keeps its constructor range of 1 to 65534 and adds the
            // constraint-class check on top.
            trkPerTalkgroupTalkgroup_A9274.IsValid = TrunkingPersonalityConstraints.ConTlkgrpValid;
            
            trkPerTalkgroupTxVoiceSignalType_A9575.IsApplicable = TrunkingPersonalityConstraints.ConTrkPerIsTypeII;
            // Voice signal type is checked by list index against the personality type and band.
            trkPerTalkgroupTxVoiceSignalType_A9575.IsIndexValid=TrunkingPersonalityConstraints.ConTrkPerTxIsTypeIINot900MDigital;

            // The system ID appears only for the coverage type named in the rule; the WACN ID uses
            // a separate rule based on system type and coverage type.
            trkPerTalkgroupTGSystemID_A19715.IsApplicable = TrunkingPersonalityConstraints.ConTrkPerIsAstro25AndCvrTypeIsWACN;

            trkPerTalkgroupTGWACNID_A19716.IsApplicable = TrunkingPersonalityConstraints.ConWacnIDBasedOnSystemTypeAndCovType;
            
            trkPerTalkgroupTGSecondaryFailsoft_A19989.IsApplicable = TrunkingPersonalityConstraints.ConTrkTypeIIObtFsIsEnabledAndApplicable;
            
            // Cross-recordset validation is set again here as well as in Init, so it holds even
            // for a deserialized record whose constructor did not call Init.
            trkPerTalkgroupPriorityDispatch_43599.ValidateAcrossRecset = true;
            // Priority talkgroup has no applicability rule here, only an editable rule, so it
            // stays visible and is locked instead of hidden.
            trkPerTalkgroupPriorityDispatch_43599.IsEditable = TrunkingPersonalityConstraints.ConTrkPerIsASTRO25DVRSProfileDisabled;
            
            // The same rule that PopulateReferences evaluates once is kept here as the live
            // applicability check.
            trkPerTalkgroupAstroOTARProfileIndex_43687.IsApplicable = TrunkingPersonalityConstraints.TalkgroupAstroOtarProfileIndexIsEnable;
            #endregion
        }

        /// <summary>
        /// Sets up dependencies for each field.
        /// </summary>
        public override void SetupDependencies()
        {            
            #region Set Dependents
            // Cluster setup reaches up through the parent recordset to its section's parent and
            // casts it to TrunkingPersonality. The calls below dereference the result with no null
            // check, so this section must live inside a TrunkingPersonality record when
            // SetupDependencies runs.
            TrunkingPersonality trunkingPersonalityForDependentCluster =
                (this.ParentRecset.ParentSection.Parent) as TrunkingPersonality;

            #region Cluster FailSoftFrequencyRx and TX
            // Rx failsoft frequency depends on the open-frequency and 700/800 MHz band settings
            // from radio information, because its valid range follows those bands.
            RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.AddDependentObject(trkPerTalkgroupFailsoftRxFrequencyMHz_A8001);
            trunkingPersonalityForDependentCluster.General.TrkPerGeneralSystem_A9237.AddDependentObject (trkPerTalkgroupFailsoftRxFrequencyMHz_A8001);
            RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551.AddDependentObject(trkPerTalkgroupFailsoftRxFrequencyMHz_A8001);
            RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552.AddDependentObject(trkPerTalkgroupFailsoftRxFrequencyMHz_A8001);
            trkPerTalkgroupTalkgroupFailsoft_A8005.AddDependentObject (trkPerTalkgroupFailsoftRxFrequencyMHz_A8001);
            trunkingPersonalityForDependentCluster.General.TrkPerGeneralFailsoftType_A8599.AddDependentObject (trkPerTalkgroupFailsoftRxFrequencyMHz_A8001);
            trunkingPersonalityForDependentCluster.General.TrkPerGeneralProtocolType_A8767.AddDependentObject (trkPerTalkgroupFailsoftRxFrequencyMHz_A8001);
            // Rx and Tx failsoft frequencies depend on each other. A change to either re-evaluates
            // the other, which pairs with the value setter on the Rx field.
            trkPerTalkgroupFailsoftTxFrequencyMHz_A8003.AddDependentObject (trkPerTalkgroupFailsoftRxFrequencyMHz_A8001);

            RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.AddDependentObject(trkPerTalkgroupFailsoftTxFrequencyMHz_A8003);
            trkPerTalkgroupFailsoftRxFrequencyMHz_A8001.AddDependentObject (trkPerTalkgroupFailsoftTxFrequencyMHz_A8003);
            trunkingPersonalityForDependentCluster.General.TrkPerGeneralSystem_A9237.AddDependentObject (trkPerTalkgroupFailsoftTxFrequencyMHz_A8003);
            RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551.AddDependentObject(trkPerTalkgroupFailsoftTxFrequencyMHz_A8003);
            RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552.AddDependentObject(trkPerTalkgroupFailsoftTxFrequencyMHz_A8003);
            trkPerTalkgroupTalkgroupFailsoft_A8005.AddDependentObject (trkPerTalkgroupFailsoftTxFrequencyMHz_A8003);
            trunkingPersonalityForDependentCluster.General.TrkPerGeneralFailsoftType_A8599.AddDependentObject (trkPerTalkgroupFailsoftTxFrequencyMHz_A8003);
            trunkingPersonalityForDependentCluster.General.TrkPerGeneralProtocolType_A8767.AddDependentObject (trkPerTalkgroupFailsoftTxFrequencyMHz_A8003);
            #endregion

            #region New Dependents for CGO 
            // The talkgroup failsoft flag follows the personality's failsoft type, matching its
            // ConFsIsTlkGrp applicability rule.
            trunkingPersonalityForDependentCluster.General.TrkPerGeneralFailsoftType_A8599.AddDependentObject (trkPerTalkgroupTalkgroupFailsoft_A8005);
            #endregion

            #region Cluster NorrowbandAndWideband
            trunkingPersonalityForDependentCluster.General.TrkPerGeneralProtocolType_A8767.AddDependentObject (trkPerTalkgroupSecureClearStrapping_A9095);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(trkPerTalkgroupSecureClearStrapping_A9095);
            trunkingPersonalityForDependentCluster.General.TrkPerGeneralSystem_A9237.AddDependentObject (trkPerTalkgroupSecureClearStrapping_A9095);
            // Strapping re-evaluates when the Tx voice signal type changes, because its index
            // validity reads that value.
            trkPerTalkgroupTxVoiceSignalType_A9575.AddDependentObject (trkPerTalkgroupSecureClearStrapping_A9095);

            trunkingPersonalityForDependentCluster.General.TrkPerGeneralProtocolType_A8767.AddDependentObject (trkPerTalkgroupKeySelect_A8365);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(trkPerTalkgroupKeySelect_A8365);
            // Key selection depends on the strapping value, so setting strapping to clear
            // re-evaluates whether a key applies.
            trkPerTalkgroupSecureClearStrapping_A9095.AddDependentObject (trkPerTalkgroupKeySelect_A8365);
            RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(trkPerTalkgroupKeySelect_A8365);
            RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(trkPerTalkgroupKeySelect_A8365);
            // The AES and DES enables are listed because key selection validity depends on which
            // algorithms are available.
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(trkPerTalkgroupKeySelect_A8365);
            RefSecureWide.General.SecureWideDESAlgorithmEnable_43744.AddDependentObject(trkPerTalkgroupKeySelect_A8365);

            #endregion

            #region Cluster FSSecMHzFSSecTxMHzFSSecondaryConventional

            RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.AddDependentObject(trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900);
            // The secondary Rx frequency depends on both the primary talkgroup failsoft flag and
            // the secondary flag, so turning off either one re-evaluates it.
            trkPerTalkgroupTGSecondaryFailsoft_A19989.AddDependentObject (trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900);
            trkPerTalkgroupTalkgroupFailsoft_A8005.AddDependentObject(trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900);
            trunkingPersonalityForDependentCluster.General.TrkPerGeneralFailsoftType_A8599.AddDependentObject(trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900);
            trunkingPersonalityForDependentCluster.General.TrkPerGeneralSystem_A9237.AddDependentObject (trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900);
            RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551.AddDependentObject(trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900);
            RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552.AddDependentObject(trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900);
            trunkingPersonalityForDependentCluster.General.TrkPerGeneralProtocolType_A8767.AddDependentObject (trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900);
            // The secondary Rx and Tx frequencies depend on each other in the same way as the
            // primary pair.
            trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.AddDependentObject (trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900);

            RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.AddDependentObject(trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902);
            trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.AddDependentObject (trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902);
            trunkingPersonalityForDependentCluster.General.TrkPerGeneralSystem_A9237.AddDependentObject (trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902);
            trunkingPersonalityForDependentCluster.General.TrkPerGeneralFailsoftType_A8599.AddDependentObject (trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902);
            trkPerTalkgroupTGSecondaryFailsoft_A19989.AddDependentObject (trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902);
            trkPerTalkgroupTalkgroupFailsoft_A8005.AddDependentObject(trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902);
            trunkingPersonalityForDependentCluster.General.TrkPerGeneralProtocolType_A8767.AddDependentObject (trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902);
            RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551.AddDependentObject(trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902);
            RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552.AddDependentObject(trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902);

            #endregion

            #region TalkGroup Priority Dependents
            // The talkgroup ID re-checks when the system or protocol changes, because
            // ConTlkgrpValid can depend on them.
            trunkingPersonalityForDependentCluster.General.TrkPerGeneralSystem_A9237.AddDependentObject(trkPerTalkgroupTalkgroup_A9274);
            trunkingPersonalityForDependentCluster.General.TrkPerGeneralProtocolType_A8767.AddDependentObject(trkPerTalkgroupTalkgroup_A9274);
            #endregion

            #region New Dependents for ACG
            trunkingPersonalityForDependentCluster.General.TrkPerGeneralSystem_A9237.AddDependentObject (trkPerTalkgroupTxVoiceSignalType_A9575);
            trunkingPersonalityForDependentCluster.General.TrkPerGeneralProtocolType_A8767.AddDependentObject (trkPerTalkgroupTxVoiceSignalType_A9575);

            trunkingPersonalityForDependentCluster.General.TrkPerGeneralSystem_A9237.AddDependentObject (trkPerTalkgroupTGSystemID_A19715);
            trunkingPersonalityForDependentCluster.General.TrkPerGeneralProtocolType_A8767.AddDependentObject (trkPerTalkgroupTGSystemID_A19715);

            trunkingPersonalityForDependentCluster.General.TrkPerGeneralSystem_A9237.AddDependentObject (trkPerTalkgroupTGWACNID_A19716);
            trunkingPersonalityForDependentCluster.General.TrkPerGeneralProtocolType_A8767.AddDependentObject (trkPerTalkgroupTGWACNID_A19716);

            // The secondary failsoft flag follows the primary talkgroup failsoft flag and the
            // failsoft type.
            trkPerTalkgroupTalkgroupFailsoft_A8005.AddDependentObject (trkPerTalkgroupTGSecondaryFailsoft_A19989);
            trunkingPersonalityForDependentCluster.General.TrkPerGeneralFailsoftType_A8599.AddDependentObject (trkPerTalkgroupTGSecondaryFailsoft_A19989);
            #endregion

            #region Dependents for CASTRODVRS  
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(trkPerTalkgroupAstroOTARProfileIndex_43687);
            // The profile field re-evaluates when this talkgroup's system ID or WACN ID changes.
            trkPerTalkgroupTGSystemID_A19715.AddDependentObject (trkPerTalkgroupAstroOTARProfileIndex_43687);
            trkPerTalkgroupTGWACNID_A19716.AddDependentObject (trkPerTalkgroupAstroOTARProfileIndex_43687);
            // The coverage type lives on the trunking system that the personality's System field
            // currently references. It is only wired when that reference resolves, so a
            // personality with no system selected gets no coverage-type link here.
            TrunkingSystem.TrunkingSystem trunkingSystem = (trunkingPersonalityForDependentCluster.General.TrkPerGeneralSystem_A9237.ReferencedNode as TrunkingSystem.TrunkingSystem);
            if(trunkingSystem != null)
            trkPerTalkgroupAstroOTARProfileIndex_43687.AddDependentObject(trunkingSystem.General.TrkSysGeneralCoverageType_A7782);
            #endregion
            #endregion
        }
        #endregion Populate Constraints, Dependents
        #region Public Properties
        /// <summary>
        /// TrkPerTalkgroupKeySelect_A8365ReferencedSection :
        /// return reference section to EncryptionKeyListInner instance.
        /// </summary>
        
        public EncryptionKeyListInner EncryptionKeyListInnerSectionForTrkPerTalkgroupKeySelect_A8365
        {
            get
            {
                // This is null when no key is referenced, or when the reference is not an
                // EncryptionKeyListInner.
                return this.trkPerTalkgroupKeySelect_A8365.ReferencedNode as EncryptionKeyListInner;
            }
        }        
        /// <summary>
        /// TrkPerTalkgroupPriorityDispatch_43599ReferencedSection :
        /// return reference section to TalkgroupInner instance.
        /// </summary>
        
        public TalkgroupInner TalkgroupInnerSectionForTrkPerTalkgroupPriorityDispatch_43599
        {
            get
            {
                // This is null when "None" (value 0) is selected or the reference is not a
                // TalkgroupInner.
                return this.trkPerTalkgroupPriorityDispatch_43599.ReferencedNode as TalkgroupInner;
            }
        }        
        /// <summary>
        /// TrkPerTalkgroupAstroOTARProfileIndex_43687ReferencedSection :
        /// return reference section to SecureKMFProfile instance.
        /// </summary>
        
        public SecureKMFProfile.SecureKMFProfile SecureKMFProfileForTrkPerTalkgroupAstroOTARProfileIndex_43687
        {
            get
            {
                // This is null when "Home" (value 0) is selected or the reference is not a
                // SecureKMFProfile.
                return this.trkPerTalkgroupAstroOTARProfileIndex_43687.ReferencedNode as SecureKMFProfile.SecureKMFProfile;
            }
        }        

        /// <summary>
        /// Returns true if there are differences in the fields of this Section with reference to last save.
        /// </summary>
        public bool HasDiffs
        {
            get { 
                return _HasDiffs;
            }
        }
        /// <summary>
        /// Value of the field 'TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001'.
        /// Description : @ENUM='170202500,@MAP=Mackinaw_1-17.100-400MHz'
        /// </summary>
        public int TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001Value
        {
            get { return trkPerTalkgroupFailsoftRxFrequencyMHz_A8001.Value; }
            set { trkPerTalkgroupFailsoftRxFrequencyMHz_A8001.Value = value; }
        }

        /// <summary>
        /// UI string value of 'TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001'.
        /// </summary>
        public string TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001_UIValue
        {
            get { return trkPerTalkgroupFailsoftRxFrequencyMHz_A8001.UIValue; }
            set { trkPerTalkgroupFailsoftRxFrequencyMHz_A8001.UIValue = value; }
        }

        /// <summary>
        /// Gets the field 'TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001'.
        /// Description : @ENUM='170202500,@MAP=Mackinaw_1-17.100-400MHz'
        /// </summary>
        public AcpFrequencyField TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001
        { 
            get { return trkPerTalkgroupFailsoftRxFrequencyMHz_A8001; } 
        }
        
        /// <summary>
        /// Minimum UI value of the field 'TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001'.
        /// Default description : @MIN='0',@NULLSTR=''
        /// </summary>
        internal int TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001Min
        { 
            get { return trkPerTalkgroupFailsoftRxFrequencyMHz_A8001.Min; }
            set { trkPerTalkgroupFailsoftRxFrequencyMHz_A8001.Min = value; } 
        }

        /// <summary>
        /// Maximum UI value of the field 'TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001'.
        /// Default description : @MAX='2147483647',@NULLSTR=''
        /// </summary>
        internal int TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001Max
        { 
            get { return trkPerTalkgroupFailsoftRxFrequencyMHz_A8001.Max; }
            set { trkPerTalkgroupFailsoftRxFrequencyMHz_A8001.Max = value; } 
        }

        /// <summary>
        /// Step value of the field 'TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001'.
        /// Minimum difference required between consicutive values of a field
        /// Default description : @STEP='1',@NULLSTR=''
        /// </summary>
        internal int TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001Step
        { 
            get { return trkPerTalkgroupFailsoftRxFrequencyMHz_A8001.StepSize; } 
            set { trkPerTalkgroupFailsoftRxFrequencyMHz_A8001.StepSize = value; }
        }

        /// <summary>
        /// Applicable state of the field 'TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001'.
        /// Returns True/False to indicate whether the field is Enabled or Disabled.
        /// Disabled fields are not displayed.
        /// </summary>
        public bool TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001_Applicable
        {        
            get { return trkPerTalkgroupFailsoftRxFrequencyMHz_A8001.Applicable; }
            set { trkPerTalkgroupFailsoftRxFrequencyMHz_A8001.Applicable = value; }
        }
        
        /// <summary>
        /// Validity state of the field 'TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001'.
        /// Returns True/False to indicate whether the field is Errored or not.
        /// Errored fields are not editable.
        /// </summary>
        public bool TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001_Valid
        {        
            get { return trkPerTalkgroupFailsoftRxFrequencyMHz_A8001.Valid; }
            set { trkPerTalkgroupFailsoftRxFrequencyMHz_A8001.Valid = value; }
        }
        
        /// <summary>
        /// Visible state of the field 'TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001'.
        /// Returns True/False to indicate whether the field is Visible or Hidden.
        /// Hidden fields are not displayed.
        /// </summary>
        public bool TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001_Visible
        {        
            get
            {                
                return trkPerTalkgroupFailsoftRxFrequencyMHz_A8001.Visible;
            }
            set
            {
                trkPerTalkgroupFailsoftRxFrequencyMHz_A8001.Visible = value;
            }
        }

        /// <summary>
        /// Editable state of the field 'TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001'.
        /// Returns True/False to indicate whether the field is Editable or Read-Only.
        /// </summary>
        public bool TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001_Editable
        {        
            get
            {
                return trkPerTalkgroupFailsoftRxFrequencyMHz_A8001.Editable;
            }
            set
            {
                trkPerTalkgroupFailsoftRxFrequencyMHz_A8001.Editable = value;
            }
        }

        /// <summary>
        /// Display name of the 'TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001'.
        /// </summary>
        internal string TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001_UILabel
        {
            get {
                return trkPerTalkgroupFailsoftRxFrequencyMHz_A8001.UIName;
            }
        }

        /// <summary>
        /// Static Hidden state of the field.
        /// Returns True to indicate whether this field will always be hidden, for e.g. KeySelect declared as a Hidden field.
        /// Cannot be changed dynamically.
        /// </summary>
        internal bool TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001_HiddenStatic
        {
            get
            {return trkPerTalkgroupFailsoftRxFrequencyMHz_A8001.HiddenStatic;}
            set { trkPerTalkgroupFailsoftRxFrequencyMHz_A8001.HiddenStatic = value; }
        }

        /// <summary>
        /// Dynamic Hidden state of the field.
        /// Returns True/False to indicate whether the field is Hidden or Displayed on the UI.
        /// Hidden fields are not displayed.
        /// </summary>
        internal bool TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001_HiddenDynamic
        {
            get
            {return trkPerTalkgroupFailsoftRxFrequencyMHz_A8001.HiddenDynamic;}
            set { trkPerTalkgroupFailsoftRxFrequencyMHz_A8001.HiddenDynamic = value; }
        }

        /// <summary>
        /// Returns True if there are differences in the field w.r.t to the last saved value.
        /// </summary>
        public bool TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001_HasDiffs
        {
            get {
                return trkPerTalkgroupFailsoftRxFrequencyMHz_A8001._HasDiffs;
            }
        }

        /// <summary>
        /// Value of the field 'TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003'.
        /// Description : @ENUM='161202500,@MAP=Mackinaw_1-16.100-400MHz'
        /// </summary>
        public int TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003Value
        {
            get { return trkPerTalkgroupFailsoftTxFrequencyMHz_A8003.Value; }
            set { trkPerTalkgroupFailsoftTxFrequencyMHz_A8003.Value = value; }
        }

        /// <summary>
        /// UI string value of 'TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003'.
        /// </summary>
        public string TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003_UIValue
        {
            get { return trkPerTalkgroupFailsoftTxFrequencyMHz_A8003.UIValue; }
            set { trkPerTalkgroupFailsoftTxFrequencyMHz_A8003.UIValue = value; }
        }

        /// <summary>
        /// Gets the field 'TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003'.
        /// Description : @ENUM='161202500,@MAP=Mackinaw_1-16.100-400MHz'
        /// </summary>
        public AcpFrequencyField TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003
        { 
            get { return trkPerTalkgroupFailsoftTxFrequencyMHz_A8003; } 
        }
        
        /// <summary>
        /// Minimum UI value of the field 'TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003'.
        /// Default description : @MIN='0',@NULLSTR=''
        /// </summary>
        internal int TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003Min
        { 
            get { return trkPerTalkgroupFailsoftTxFrequencyMHz_A8003.Min; }
            set { trkPerTalkgroupFailsoftTxFrequencyMHz_A8003.Min = value; } 
        }

        /// <summary>
        /// Maximum UI value of the field 'TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003'.
        /// Default description : @MAX='2147483647',@NULLSTR=''
        /// </summary>
        internal int TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003Max
        { 
            get { return trkPerTalkgroupFailsoftTxFrequencyMHz_A8003.Max; }
            set { trkPerTalkgroupFailsoftTxFrequencyMHz_A8003.Max = value; } 
        }

        /// <summary>
        /// Step value of the field 'TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003'.
        /// Minimum difference required between consicutive values of a field
        /// Default description : @STEP='1',@NULLSTR=''
        /// </summary>
        internal int TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003Step
        { 
            get { return trkPerTalkgroupFailsoftTxFrequencyMHz_A8003.StepSize; } 
            set { trkPerTalkgroupFailsoftTxFrequencyMHz_A8003.StepSize = value; }
        }

        /// <summary>
        /// Applicable state of the field 'TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003'.
        /// Returns True/False to indicate whether the field is Enabled or Disabled.
        /// Disabled fields are not displayed.
        /// </summary>
        public bool TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003_Applicable
        {        
            get { return trkPerTalkgroupFailsoftTxFrequencyMHz_A8003.Applicable; }
            set { trkPerTalkgroupFailsoftTxFrequencyMHz_A8003.Applicable = value; }
        }
        
        /// <summary>
        /// Validity state of the field 'TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003'.
        /// Returns True/False to indicate whether the field is Errored or not.
        /// Errored fields are not editable.
        /// </summary>
        public bool TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003_Valid
        {        
            get { return trkPerTalkgroupFailsoftTxFrequencyMHz_A8003.Valid; }
            set { trkPerTalkgroupFailsoftTxFrequencyMHz_A8003.Valid = value; }
        }
        
        /// <summary>
        /// Visible state of the field 'TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003'.
        /// Returns True/False to indicate whether the field is Visible or Hidden.
        /// Hidden fields are not displayed.
        /// </summary>
        public bool TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003_Visible
        {        
            get
            {                
                return trkPerTalkgroupFailsoftTxFrequencyMHz_A8003.Visible;
            }
            set
            {
                trkPerTalkgroupFailsoftTxFrequencyMHz_A8003.Visible = value;
            }
        }

        /// <summary>
        /// Editable state of the field 'TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003'.
        /// Returns True/False to indicate whether the field is Editable or Read-Only.
        /// </summary>
        public bool TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003_Editable
        {        
            get
            {
                return trkPerTalkgroupFailsoftTxFrequencyMHz_A8003.Editable;
            }
            set
            {
                trkPerTalkgroupFailsoftTxFrequencyMHz_A8003.Editable = value;
            }
        }

        /// <summary>
        /// Display name of the 'TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003'.
        /// </summary>
        internal string TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003_UILabel
        {
            get {
                return trkPerTalkgroupFailsoftTxFrequencyMHz_A8003.UIName;
            }
        }

        /// <summary>
        /// Static Hidden state of the field.
        /// Returns True to indicate whether this field will always be hidden, for e.g. KeySelect declared as a Hidden field.
        /// Cannot be changed dynamically.
        /// </summary>
        internal bool TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003_HiddenStatic
        {
            get
            {return trkPerTalkgroupFailsoftTxFrequencyMHz_A8003.HiddenStatic;}
            set { trkPerTalkgroupFailsoftTxFrequencyMHz_A8003.HiddenStatic = value; }
        }

        /// <summary>
        /// Dynamic Hidden state of the field.
        /// Returns True/False to indicate whether the field is Hidden or Displayed on the UI.
        /// Hidden fields are not displayed.
        /// </summary>
        internal bool TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003_HiddenDynamic
        {
            get
            {return trkPerTalkgroupFailsoftTxFrequencyMHz_A8003.HiddenDynamic;}
            set { trkPerTalkgroupFailsoftTxFrequencyMHz_A8003.HiddenDynamic = value; }
        }

        /// <summary>
        /// Returns True if there are differences in the field w.r.t to the last saved value.
        /// </summary>
        public bool TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003_HasDiffs
        {
            get {
                return trkPerTalkgroupFailsoftTxFrequencyMHz_A8003._HasDiffs;
            }
        }

        /// <summary>
        /// Value of the field 'TrkPerTalkgroupTalkgroupFailsoft_A8005'.
        /// Description : @DEF='no',@ENUM='Disabled,Enabled,@MAP=Mackinaw_1-16.100-400MHz'
        /// </summary>
        public bool TrkPerTalkgroupTalkgroupFailsoft_A8005Value
        {
            get { return trkPerTalkgroupTalkgroupFailsoft_A8005.Value; }
            set { trkPerTalkgroupTalkgroupFailsoft_A8005.Value = value; }
        }

        /// <summary>
        /// Gets the field 'TrkPerTalkgroupTalkgroupFailsoft_A8005'.
        /// Description : @DEF='no',@ENUM='Disabled,Enabled,@MAP=Mackinaw_1-16.100-400MHz'
        /// </summary>
        public AcpField<bool> TrkPerTalkgroupTalkgroupFailsoft_A8005
        { 
            get { return trkPerTalkgroupTalkgroupFailsoft_A8005; } 
        }

        /// <summary>
        /// UI value of the field 'TrkPerTalkgroupTalkgroupFailsoft_A8005'.
        /// Description : @DEF='no',@ENUM='Disabled,Enabled,@MAP=Mackinaw_1-16.100-400MHz'
        /// </summary>
        public bool TrkPerTalkgroupTalkgroupFailsoft_A8005_UIValue
        {
            // The UI value of a boolean field is the raw value itself, with no string form.
            get { return trkPerTalkgroupTalkgroupFailsoft_A8005.Value; }
            set { trkPerTalkgroupTalkgroupFailsoft_A8005.Value = value; }
        }

        /// <summary>
        /// Applicable state of the field 'TrkPerTalkgroupTalkgroupFailsoft_A8005'.
        /// Returns True/False to indicate whether the field is Enabled or Disabled.
        /// Disabled fields are not displayed.
        /// </summary>
        public bool TrkPerTalkgroupTalkgroupFailsoft_A8005_Applicable
        {        
            get { return trkPerTalkgroupTalkgroupFailsoft_A8005.Applicable; }
            set { trkPerTalkgroupTalkgroupFailsoft_A8005.Applicable = value; }
        }
        
        /// <summary>
        /// Validity state of the field 'TrkPerTalkgroupTalkgroupFailsoft_A8005'.
        /// Returns True/False to indicate whether the field is Errored or not.
        /// Errored fields are not editable.
        /// </summary>
        public bool TrkPerTalkgroupTalkgroupFailsoft_A8005_Valid
        {        
            get { return trkPerTalkgroupTalkgroupFailsoft_A8005.Valid; }
            set { trkPerTalkgroupTalkgroupFailsoft_A8005.Valid = value; }
        }
        
        /// <summary>
        /// Visible state of the field 'TrkPerTalkgroupTalkgroupFailsoft_A8005'.
        /// Returns True/False to indicate whether the field is Visible or Hidden.
        /// Hidden fields are not displayed.
        /// </summary>
        public bool TrkPerTalkgroupTalkgroupFailsoft_A8005_Visible
        {        
            get
            {                
                return trkPerTalkgroupTalkgroupFailsoft_A8005.Visible;
            }
            set
            {
                trkPerTalkgroupTalkgroupFailsoft_A8005.Visible = value;
            }
        }

        /// <summary>
        /// Editable state of the field 'TrkPerTalkgroupTalkgroupFailsoft_A8005'.
        /// Returns True/False to indicate whether the field is Editable or Read-Only.
        /// </summary>
        public bool TrkPerTalkgroupTalkgroupFailsoft_A8005_Editable
        {        
            get
            {
                return trkPerTalkgroupTalkgroupFailsoft_A8005.Editable;
            }
            set
            {
                trkPerTalkgroupTalkgroupFailsoft_A8005.Editable = value;
            }
        }

        /// <summary>
        /// Display name of the 'TrkPerTalkgroupTalkgroupFailsoft_A8005'.
        /// </summary>
        internal string TrkPerTalkgroupTalkgroupFailsoft_A8005_UILabel
        {
            get {
                return trkPerTalkgroupTalkgroupFailsoft_A8005.UIName;
            }
        }

        /// <summary>
        /// Static Hidden state of the field.
        /// Returns True to indicate whether this field will always be hidden, for e.g. KeySelect declared as a Hidden field.
        /// Cannot be changed dynamically.
        /// </summary>
        internal bool TrkPerTalkgroupTalkgroupFailsoft_A8005_HiddenStatic
        {
            get
            {return trkPerTalkgroupTalkgroupFailsoft_A8005.HiddenStatic;}
            set { trkPerTalkgroupTalkgroupFailsoft_A8005.HiddenStatic = value; }
        }

        /// <summary>
        /// Dynamic Hidden state of the field.
        /// Returns True/False to indicate whether the field is Hidden or Displayed on the UI.
        /// Hidden fields are not displayed.
        /// </summary>
        internal bool TrkPerTalkgroupTalkgroupFailsoft_A8005_HiddenDynamic
        {
            get
            {return trkPerTalkgroupTalkgroupFailsoft_A8005.HiddenDynamic;}
            set { trkPerTalkgroupTalkgroupFailsoft_A8005.HiddenDynamic = value; }
        }

        /// <summary>
        /// Returns True if there are differences in the field w.r.t to the last saved value.
        /// </summary>
        public bool TrkPerTalkgroupTalkgroupFailsoft_A8005_HasDiffs
        {
            get {
                return trkPerTalkgroupTalkgroupFailsoft_A8005._HasDiffs;
            }
        }

        /// <summary>
        /// Value of the field 'TrkPerTalkgroupKeySelect_A8365'.
        /// </summary>
        public int TrkPerTalkgroupKeySelect_A8365Value
        {
            get { return trkPerTalkgroupKeySelect_A8365.Value; }
            set { trkPerTalkgroupKeySelect_A8365.Value = value; }
        }

        /// <summary>
        /// UI string value of 'TrkPerTalkgroupKeySelect_A8365'.
        /// </summary>
        public string TrkPerTalkgroupKeySelect_A8365_UIValue
        {
            get { return trkPerTalkgroupKeySelect_A8365.UIValue; }
            set { trkPerTalkgroupKeySelect_A8365.UIValue = value; }
        }

        /// <summary>
        /// Gets the field 'TrkPerTalkgroupKeySelect_A8365'.
        /// </summary>
        public AcpRecRefField TrkPerTalkgroupKeySelect_A8365
        { 
            get { return trkPerTalkgroupKeySelect_A8365; } 
        }
        
        /// <summary>
        /// Applicable state of the field 'TrkPerTalkgroupKeySelect_A8365'.
        /// Returns True/False to indicate whether the field is Enabled or Disabled.
        /// Disabled fields are not displayed.
        /// </summary>
        public bool TrkPerTalkgroupKeySelect_A8365_Applicable
        {        
            get { return trkPerTalkgroupKeySelect_A8365.Applicable; }
            set { trkPerTalkgroupKeySelect_A8365.Applicable = value; }
        }
        
        /// <summary>
        /// Validity state of the field 'TrkPerTalkgroupKeySelect_A8365'.
        /// Returns True/False to indicate whether the field is Errored or not.
        /// Errored fields are not editable.
        /// </summary>
        public bool TrkPerTalkgroupKeySelect_A8365_Valid
        {        
            get { return trkPerTalkgroupKeySelect_A8365.Valid; }
            set { trkPerTalkgroupKeySelect_A8365.Valid = value; }
        }
        
        /// <summary>
        /// Visible state of the field 'TrkPerTalkgroupKeySelect_A8365'.
        /// Returns True/False to indicate whether the field is Visible or Hidden.
        /// Hidden fields are not displayed.
        /// </summary>
        public bool TrkPerTalkgroupKeySelect_A8365_Visible
        {        
            get
            {                
                return trkPerTalkgroupKeySelect_A8365.Visible;
            }
            set
            {
                trkPerTalkgroupKeySelect_A8365.Visible = value;
            }
        }

        /// <summary>
        /// Editable state of the field 'TrkPerTalkgroupKeySelect_A8365'.
        /// Returns True/False to indicate whether the field is Editable or Read-Only.
        /// </summary>
        public bool TrkPerTalkgroupKeySelect_A8365_Editable
        {        
            get
            {
                return trkPerTalkgroupKeySelect_A8365.Editable;
            }
            set
            {
                trkPerTalkgroupKeySelect_A8365.Editable = value;
            }
        }

        /// <summary>
        /// Display name of the 'TrkPerTalkgroupKeySelect_A8365'.
        /// </summary>
        internal string TrkPerTalkgroupKeySelect_A8365_UILabel
        {
            get {
                return trkPerTalkgroupKeySelect_A8365.UIName;
            }
        }

        /// <summary>
        /// Static Hidden state of the field.
        /// Returns True to indicate whether this field will always be hidden, for e.g. KeySelect declared as a Hidden field.
        /// Cannot be changed dynamically.
        /// </summary>
        internal bool TrkPerTalkgroupKeySelect_A8365_HiddenStatic
        {
            get
            {return trkPerTalkgroupKeySelect_A8365.HiddenStatic;}
            set { trkPerTalkgroupKeySelect_A8365.HiddenStatic = value; }
        }

        /// <summary>
        /// Dynamic Hidden state of the field.
        /// Returns True/False to indicate whether the field is Hidden or Displayed on the UI.
        /// Hidden fields are not displayed.
        /// </summary>
        internal bool TrkPerTalkgroupKeySelect_A8365_HiddenDynamic
        {
            get
            {return trkPerTalkgroupKeySelect_A8365.HiddenDynamic;}
            set { trkPerTalkgroupKeySelect_A8365.HiddenDynamic = value; }
        }

        /// <summary>
        /// Returns True if there are differences in the field w.r.t to the last saved value.
        /// </summary>
        public bool TrkPerTalkgroupKeySelect_A8365_HasDiffs
        {
            get {
                return trkPerTalkgroupKeySelect_A8365._HasDiffs;
            }
        }

        /// <summary>
        /// Value of the field 'TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900'.
        /// Description : @ENUM='170202500,@MAP=Mackinaw_1-17.100-400MHz'
        /// </summary>
        public int TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900Value
        {
            get { return trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.Value; }
            set { trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.Value = value; }
        }

        /// <summary>
        /// UI string value of 'TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900'.
        /// </summary>
        public string TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900_UIValue
        {
            get { return trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.UIValue; }
            set { trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.UIValue = value; }
        }

        /// <summary>
        /// Gets the field 'TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900'.
        /// Description : @ENUM='170202500,@MAP=Mackinaw_1-17.100-400MHz'
        /// </summary>
        public AcpFrequencyField TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900
        { 
            get { return trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900; } 
        }
        
        /// <summary>
        /// Minimum UI value of the field 'TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900'.
        /// Default description : @MIN='0',@NULLSTR=''
        /// </summary>
        internal int TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900Min
        { 
            get { return trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.Min; }
            set { trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.Min = value; } 
        }

        /// <summary>
        /// Maximum UI value of the field 'TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900'.
        /// Default description : @MAX='2147483647',@NULLSTR=''
        /// </summary>
        internal int TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900Max
        { 
            get { return trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.Max; }
            set { trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.Max = value; } 
        }

        /// <summary>
        /// Step value of the field 'TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900'.
        /// Minimum difference required between consicutive values of a field
        /// Default description : @STEP='1',@NULLSTR=''
        /// </summary>
        internal int TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900Step
        { 
            get { return trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.StepSize; } 
            set { trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.StepSize = value; }
        }

        /// <summary>
        /// Applicable state of the field 'TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900'.
        /// Returns True/False to indicate whether the field is Enabled or Disabled.
        /// Disabled fields are not displayed.
        /// </summary>
        public bool TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900_Applicable
        {        
            get { return trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.Applicable; }
            set { trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.Applicable = value; }
        }
        
        /// <summary>
        /// Validity state of the field 'TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900'.
        /// Returns True/False to indicate whether the field is Errored or not.
        /// Errored fields are not editable.
        /// </summary>
        public bool TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900_Valid
        {        
            get { return trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.Valid; }
            set { trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.Valid = value; }
        }
        
        /// <summary>
        /// Visible state of the field 'TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900'.
        /// Returns True/False to indicate whether the field is Visible or Hidden.
        /// Hidden fields are not displayed.
        /// </summary>
        public bool TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900_Visible
        {        
            get
            {                
                return trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.Visible;
            }
            set
            {
                trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.Visible = value;
            }
        }

        /// <summary>
        /// Editable state of the field 'TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900'.
        /// Returns True/False to indicate whether the field is Editable or Read-Only.
        /// </summary>
        public bool TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900_Editable
        {        
            get
            {
                return trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.Editable;
            }
            set
            {
                trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.Editable = value;
            }
        }

        /// <summary>
        /// Display name of the 'TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900'.
        /// </summary>
        internal string TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900_UILabel
        {
            get {
                return trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.UIName;
            }
        }

        /// <summary>
        /// Static Hidden state of the field.
        /// Returns True to indicate whether this field will always be hidden, for e.g. KeySelect declared as a Hidden field.
        /// Cannot be changed dynamically.
        /// </summary>
        internal bool TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900_HiddenStatic
        {
            get
            {return trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.HiddenStatic;}
            set { trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.HiddenStatic = value; }
        }

        /// <summary>
        /// Dynamic Hidden state of the field.
        /// Returns True/False to indicate whether the field is Hidden or Displayed on the UI.
        /// Hidden fields are not displayed.
        /// </summary>
        internal bool TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900_HiddenDynamic
        {
            get
            {return trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.HiddenDynamic;}
            set { trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.HiddenDynamic = value; }
        }

        /// <summary>
        /// Returns True if there are differences in the field w.r.t to the last saved value.
        /// </summary>
        public bool TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900_HasDiffs
        {
            get {
                return trkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900._HasDiffs;
            }
        }

        /// <summary>
        /// Value of the field 'TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902'.
        /// Description : @ENUM='161202500,@MAP=Mackinaw_1-16.100-400MHz'
        /// </summary>
        public int TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902Value
        {
            get { return trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.Value; }
            set { trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.Value = value; }
        }

        /// <summary>
        /// UI string value of 'TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902'.
        /// </summary>
        public string TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902_UIValue
        {
            get { return trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.UIValue; }
            set { trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.UIValue = value; }
        }

        /// <summary>
        /// Gets the field 'TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902'.
        /// Description : @ENUM='161202500,@MAP=Mackinaw_1-16.100-400MHz'
        /// </summary>
        public AcpFrequencyField TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902
        { 
            get { return trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902; } 
        }
        
        /// <summary>
        /// Minimum UI value of the field 'TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902'.
        /// Default description : @MIN='0',@NULLSTR=''
        /// </summary>
        internal int TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902Min
        { 
            get { return trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.Min; }
            set { trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.Min = value; } 
        }

        /// <summary>
        /// Maximum UI value of the field 'TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902'.
        /// Default description : @MAX='2147483647',@NULLSTR=''
        /// </summary>
        internal int TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902Max
        { 
            get { return trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.Max; }
            set { trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.Max = value; } 
        }

        /// <summary>
        /// Step value of the field 'TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902'.
        /// Minimum difference required between consicutive values of a field
        /// Default description : @STEP='1',@NULLSTR=''
        /// </summary>
        internal int TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902Step
        { 
            get { return trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.StepSize; } 
            set { trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.StepSize = value; }
        }

        /// <summary>
        /// Applicable state of the field 'TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902'.
        /// Returns True/False to indicate whether the field is Enabled or Disabled.
        /// Disabled fields are not displayed.
        /// </summary>
        public bool TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902_Applicable
        {        
            get { return trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.Applicable; }
            set { trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.Applicable = value; }
        }
        
        /// <summary>
        /// Validity state of the field 'TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902'.
        /// Returns True/False to indicate whether the field is Errored or not.
        /// Errored fields are not editable.
        /// </summary>
        public bool TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902_Valid
        {        
            get { return trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.Valid; }
            set { trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.Valid = value; }
        }
        
        /// <summary>
        /// Visible state of the field 'TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902'.
        /// Returns True/False to indicate whether the field is Visible or Hidden.
        /// Hidden fields are not displayed.
        /// </summary>
        public bool TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902_Visible
        {        
            get
            {                
                return trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.Visible;
            }
            set
            {
                trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.Visible = value;
            }
        }

        /// <summary>
        /// Editable state of the field 'TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902'.
        /// Returns True/False to indicate whether the field is Editable or Read-Only.
        /// </summary>
        public bool TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902_Editable
        {        
            get
            {
                return trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.Editable;
            }
            set
            {
                trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.Editable = value;
            }
        }

        /// <summary>
        /// Display name of the 'TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902'.
        /// </summary>
        internal string TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902_UILabel
        {
            get {
                return trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.UIName;
            }
        }

        /// <summary>
        /// Static Hidden state of the field.
        /// Returns True to indicate whether this field will always be hidden, for e.g. KeySelect declared as a Hidden field.
        /// Cannot be changed dynamically.
        /// </summary>
        internal bool TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902_HiddenStatic
        {
            get
            {return trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.HiddenStatic;}
            set { trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.HiddenStatic = value; }
        }

        /// <summary>
        /// Dynamic Hidden state of the field.
        /// Returns True/False to indicate whether the field is Hidden or Displayed on the UI.
        /// Hidden fields are not displayed.
        /// </summary>
        internal bool TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902_HiddenDynamic
        {
            get
            {return trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.HiddenDynamic;}
            set { trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902.HiddenDynamic = value; }
        }

        /// <summary>
        /// Returns True if there are differences in the field w.r.t to the last saved value.
        /// </summary>
        public bool TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902_HasDiffs
        {
            get {
                return trkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902._HasDiffs;
            }
        }

        /// <summary>
        /// Value of the field 'TrkPerTalkgroupSecureClearStrapping_A9095'.
        /// Description : @DEF='PerChannel-Based',@ENUM='PerChannel-Based,Per-Talkgroup'
        /// </summary>
        public int TrkPerTalkgroupSecureClearStrapping_A9095Value
        {
            get { return trkPerTalkgroupSecureClearStrapping_A9095.Value; }
            set { trkPerTalkgroupSecureClearStrapping_A9095.Value = value; }
        }

        /// <summary>
        /// UI string value of 'TrkPerTalkgroupSecureClearStrapping_A9095'.
        /// </summary>
        public string TrkPerTalkgroupSecureClearStrapping_A9095_UIValue
        {
            get { return trkPerTalkgroupSecureClearStrapping_A9095.UIValue; }
            set { trkPerTalkgroupSecureClearStrapping_A9095.UIValue = value; }
        }

        /// <summary>
        /// Gets the field 'TrkPerTalkgroupSecureClearStrapping_A9095'.
        /// Description : @DEF='PerChannel-Based',@ENUM='PerChannel-Based,Per-Talkgroup'
        /// </summary>
        public AcpListField TrkPerTalkgroupSecureClearStrapping_A9095
        { 
            get { return trkPerTalkgroupSecureClearStrapping_A9095; } 
        }
        
        /// <summary>
        /// Applicable state of the field 'TrkPerTalkgroupSecureClearStrapping_A9095'.
        /// Returns True/False to indicate whether the field is Enabled or Disabled.
        /// Disabled fields are not displayed.
        /// </summary>
        public bool TrkPerTalkgroupSecureClearStrapping_A9095_Applicable
        {        
            get { return trkPerTalkgroupSecureClearStrapping_A9095.Applicable; }
            set { trkPerTalkgroupSecureClearStrapping_A9095.Applicable = value; }
        }
        
        /// <summary>
        /// Validity state of the field 'TrkPerTalkgroupSecureClearStrapping_A9095'.
        /// Returns True/False to indicate whether the field is Errored or not.
        /// Errored fields are not editable.
        /// </summary>
        public bool TrkPerTalkgroupSecureClearStrapping_A9095_Valid
        {        
            get { return trkPerTalkgroupSecureClearStrapping_A9095.Valid; }
            set { trkPerTalkgroupSecureClearStrapping_A9095.Valid = value; }
        }
        
        /// <summary>
        /// Visible state of the field 'TrkPerTalkgroupSecureClearStrapping_A9095'.
        /// Returns True/False to indicate whether the field is Visible or Hidden.
        /// Hidden fields are not displayed.
        /// </summary>
        public bool TrkPerTalkgroupSecureClearStrapping_A9095_Visible
        {        
            get
            {                
                return trkPerTalkgroupSecureClearStrapping_A9095.Visible;
            }
            set
            {
                trkPerTalkgroupSecureClearStrapping_A9095.Visible = value;
            }
        }

        /// <summary>
        /// Editable state of the field 'TrkPerTalkgroupSecureClearStrapping_A9095'.
        /// Returns True/False to indicate whether the field is Editable or Read-Only.
        /// </summary>
        public bool TrkPerTalkgroupSecureClearStrapping_A9095_Editable
        {        
            get
            {
                return trkPerTalkgroupSecureClearStrapping_A9095.Editable;
            }
            set
            {
                trkPerTalkgroupSecureClearStrapping_A9095.Editable = value;
            }
        }

        /// <summary>
        /// Display name of the 'TrkPerTalkgroupSecureClearStrapping_A9095'.
        /// </summary>
        internal string TrkPerTalkgroupSecureClearStrapping_A9095_UILabel
        {
            get {
                return trkPerTalkgroupSecureClearStrapping_A9095.UIName;
            }
        }

        /// <summary>
        /// Static Hidden state of the field.
        /// Returns True to indicate whether this field will always be hidden, for e.g. KeySelect declared as a Hidden field.
        /// Cannot be changed dynamically.
        /// </summary>
        internal bool TrkPerTalkgroupSecureClearStrapping_A9095_HiddenStatic
        {
            get
            {return trkPerTalkgroupSecureClearStrapping_A9095.HiddenStatic;}
            set { trkPerTalkgroupSecureClearStrapping_A9095.HiddenStatic = value; }
        }

        /// <summary>
        /// Dynamic Hidden state of the field.
        /// Returns True/False to indicate whether the field is Hidden or Displayed on the UI.
        /// Hidden fields are not displayed.
        /// </summary>
        internal bool TrkPerTalkgroupSecureClearStrapping_A9095_HiddenDynamic
        {
            get
            {return trkPerTalkgroupSecureClearStrapping_A9095.HiddenDynamic;}
            set { trkPerTalkgroupSecureClearStrapping_A9095.HiddenDynamic = value; }
        }

        /// <summary>
        /// Returns True if there are differences in the field w.r.t to the last saved value.
        /// </summary>
        public bool TrkPerTalkgroupSecureClearStrapping_A9095_HasDiffs
        {
            get {
                return trkPerTalkgroupSecureClearStrapping_A9095._HasDiffs;
            }
        }

        /// <summary>
        /// Value of the field 'TrkPerTalkgroupTalkgroup_A9274'.
        /// Description : @DEF='DYNAMIC',@MIN='1',@MAX='65534'
        /// </summary>
        public int TrkPerTalkgroupTalkgroup_A9274Value
        {
            get { return trkPerTalkgroupTalkgroup_A9274.Value; }
            set { trkPerTalkgroupTalkgroup_A9274.Value = value; }
        }

        /// <summary>
        /// Gets the field 'TrkPerTalkgroupTalkgroup_A9274'.
        /// Description : @DEF='DYNAMIC',@MIN='1',@MAX='65534'
        /// </summary>
        public AcpSimpleRangeField TrkPerTalkgroupTalkgroup_A9274
        { 
            get { return trkPerTalkgroupTalkgroup_A9274; } 
        }

        /// <summary>
        /// UI value of the field 'TrkPerTalkgroupTalkgroup_A9274'.
        /// Description : @DEF='DYNAMIC',@MIN='1',@MAX='65534'
        /// </summary>
        public string TrkPerTalkgroupTalkgroup_A9274_UIValue
        {
            get { return trkPerTalkgroupTalkgroup_A9274.UIValue; }
            set { trkPerTalkgroupTalkgroup_A9274.UIValue = value; }
        }

        /// <summary>
        /// UI Hex value of the field 'TrkPerTalkgroupTalkgroup_A9274'.
        /// </summary>
        public string TrkPerTalkgroupTalkgroup_A9274_HexUIValue
        {
            get { return trkPerTalkgroupTalkgroup_A9274.HexUIValue; }
            set { trkPerTalkgroupTalkgroup_A9274.HexUIValue = value; }
        }
        
        /// <summary>
        /// Minimum UI value of the field 'TrkPerTalkgroupTalkgroup_A9274'.
        /// Default description : @MIN='1',@NULLSTR=''
        /// </summary>
        internal int TrkPerTalkgroupTalkgroup_A9274Min
        { 
            get { return trkPerTalkgroupTalkgroup_A9274.Min; }
            set { trkPerTalkgroupTalkgroup_A9274.Min = value; } 
        }

        /// <summary>
        /// Maximum UI value of the field 'TrkPerTalkgroupTalkgroup_A9274'.
        /// Default description : @MAX='65534',@NULLSTR=''
        /// </summary>
        internal int TrkPerTalkgroupTalkgroup_A9274Max
        { 
            get { return trkPerTalkgroupTalkgroup_A9274.Max; }
            set { trkPerTalkgroupTalkgroup_A9274.Max = value; } 
        }

        /// <summary>
        /// Step value of the field 'TrkPerTalkgroupTalkgroup_A9274'.
        /// Minimum difference required between consicutive values of a field
        /// Default description : @STEP='1',@NULLSTR=''
        /// </summary>
        internal int TrkPerTalkgroupTalkgroup_A9274Step
        { 
            get { return trkPerTalkgroupTalkgroup_A9274.StepSize; } 
            set { trkPerTalkgroupTalkgroup_A9274.StepSize = value; }
        }

        /// <summary>
        /// Applicable state of the field 'TrkPerTalkgroupTalkgroup_A9274'.
        /// Returns True/False to indicate whether the field is Enabled or Disabled.
        /// Disabled fields are not displayed.
        /// </summary>
        public bool TrkPerTalkgroupTalkgroup_A9274_Applicable
        {        
            get { return trkPerTalkgroupTalkgroup_A9274.Applicable; }
            set { trkPerTalkgroupTalkgroup_A9274.Applicable = value; }
        }
        
        /// <summary>
        /// Validity state of the field 'TrkPerTalkgroupTalkgroup_A9274'.
        /// Returns True/False to indicate whether the field is Errored or not.
        /// Errored fields are not editable.
        /// </summary>
        public bool TrkPerTalkgroupTalkgroup_A9274_Valid
        {        
            get { return trkPerTalkgroupTalkgroup_A9274.Valid; }
            set { trkPerTalkgroupTalkgroup_A9274.Valid = value; }
        }
        
        /// <summary>
        /// Visible state of the field 'TrkPerTalkgroupTalkgroup_A9274'.
        /// Returns True/False to indicate whether the field is Visible or Hidden.
        /// Hidden fields are not displayed.
        /// </summary>
        public bool TrkPerTalkgroupTalkgroup_A9274_Visible
        {        
            get
            {                
                return trkPerTalkgroupTalkgroup_A9274.Visible;
            }
            set
            {
                trkPerTalkgroupTalkgroup_A9274.Visible = value;
            }
        }

        /// <summary>
        /// Editable state of the field 'TrkPerTalkgroupTalkgroup_A9274'.
        /// Returns True/False to indicate whether the field is Editable or Read-Only.
        /// </summary>
        public bool TrkPerTalkgroupTalkgroup_A9274_Editable
        {        
            get
            {
                return trkPerTalkgroupTalkgroup_A9274.Editable;
            }
            set
            {
                trkPerTalkgroupTalkgroup_A9274.Editable = value;
            }
        }

        /// <summary>
        /// Display name of the 'TrkPerTalkgroupTalkgroup_A9274'.
        /// </summary>
        internal string TrkPerTalkgroupTalkgroup_A9274_UILabel
        {
            get {
                return trkPerTalkgroupTalkgroup_A9274.UIName;
            }
        }

        /// <summary>
        /// Static Hidden state of the field.
        /// Returns True to indicate whether this field will always be hidden, for e.g. KeySelect declared as a Hidden field.
        /// Cannot be changed dynamically.
        /// </summary>
        internal bool TrkPerTalkgroupTalkgroup_A9274_HiddenStatic
        {
            get
            {return trkPerTalkgroupTalkgroup_A9274.HiddenStatic;}
            set { trkPerTalkgroupTalkgroup_A9274.HiddenStatic = value; }
        }

        /// <summary>
        /// Dynamic Hidden state of the field.
        /// Returns True/False to indicate whether the field is Hidden or Displayed on the UI.
        /// Hidden fields are not displayed.
        /// </summary>
        internal bool TrkPerTalkgroupTalkgroup_A9274_HiddenDynamic
        {
            get
            {return trkPerTalkgroupTalkgroup_A9274.HiddenDynamic;}
            set { trkPerTalkgroupTalkgroup_A9274.HiddenDynamic = value; }
        }

        /// <summary>
        /// Returns True if there are differences in the field w.r.t to the last saved value.
        /// </summary>
        public bool TrkPerTalkgroupTalkgroup_A9274_HasDiffs
        {
            get {
                return trkPerTalkgroupTalkgroup_A9274._HasDiffs;
            }
        }

        /// <summary>
        /// Value of the field 'TrkPerTalkgroupTxVoiceSignalType_A9575'.
        /// Description : @DEF='Standard',@ENUM='Standard,Analog,TDMA,16.7Hs optional'
        /// </summary>
        public int TrkPerTalkgroupTxVoiceSignalType_A9575Value
        {
            get { return trkPerTalkgroupTxVoiceSignalType_A9575.Value; }
            set { trkPerTalkgroupTxVoiceSignalType_A9575.Value = value; }
        }

        /// <summary>
        /// UI string value of 'TrkPerTalkgroupTxVoiceSignalType_A9575'.
        /// </summary>
        public string TrkPerTalkgroupTxVoiceSignalType_A9575_UIValue
        {
            get { return trkPerTalkgroupTxVoiceSignalType_A9575.UIValue; }
            set { trkPerTalkgroupTxVoiceSignalType_A9575.UIValue = value; }
        }

        /// <summary>
        /// Gets the field 'TrkPerTalkgroupTxVoiceSignalType_A9575'.
        /// Description : @DEF='Standard',@ENUM='Standard,Analog,TDMA,16.7Hs optional'
        /// </summary>
        public AcpListField TrkPerTalkgroupTxVoiceSignalType_A9575
        { 
            get { return trkPerTalkgroupTxVoiceSignalType_A9575; } 
        }
        
        /// <summary>
        /// Applicable state of the field 'TrkPerTalkgroupTxVoiceSignalType_A9575'.
        /// Returns True/False to indicate whether the field is Enabled or Disabled.
        /// Disabled fields are not displayed.
        /// </summary>
        public bool TrkPerTalkgroupTxVoiceSignalType_A9575_Applicable
        {        
            get { return trkPerTalkgroupTxVoiceSignalType_A9575.Applicable; }
            set { trkPerTalkgroupTxVoiceSignalType_A9575.Applicable = value; }
        }
        
        /// <summary>
        /// Validity state of the field 'TrkPerTalkgroupTxVoiceSignalType_A9575'.
        /// Returns True/False to indicate whether the field is Errored or not.
        /// Errored fields are not editable.
        /// </summary>
        public bool TrkPerTalkgroupTxVoiceSignalType_A9575_Valid
        {        
            get { return trkPerTalkgroupTxVoiceSignalType_A9575.Valid; }
            set { trkPerTalkgroupTxVoiceSignalType_A9575.Valid = value; }
        }
        
        /// <summary>
        /// Visible state of the field 'TrkPerTalkgroupTxVoiceSignalType_A9575'.
        /// Returns True/False to indicate whether the field is Visible or Hidden.
        /// Hidden fields are not displayed.
        /// </summary>
        public bool TrkPerTalkgroupTxVoiceSignalType_A9575_Visible
        {        
            get
            {                
                return trkPerTalkgroupTxVoiceSignalType_A9575.Visible;
            }
            set
            {
                trkPerTalkgroupTxVoiceSignalType_A9575.Visible = value;
            }
        }

        /// <summary>
        /// Editable state of the field 'TrkPerTalkgroupTxVoiceSignalType_A9575'.
        /// Returns True/False to indicate whether the field is Editable or Read-Only.
        /// </summary>
        public bool TrkPerTalkgroupTxVoiceSignalType_A9575_Editable
        {        
            get
            {
                return trkPerTalkgroupTxVoiceSignalType_A9575.Editable;
            }
            set
            {
                trkPerTalkgroupTxVoiceSignalType_A9575.Editable = value;
            }
        }

        /// <summary>
        /// Display name of the 'TrkPerTalkgroupTxVoiceSignalType_A9575'.
        /// </summary>
        internal string TrkPerTalkgroupTxVoiceSignalType_A9575_UILabel
        {
            get {
                return trkPerTalkgroupTxVoiceSignalType_A9575.UIName;
            }
        }

        /// <summary>
        /// Static Hidden state of the field.
        /// Returns True to indicate whether this field will always be hidden, for e.g. KeySelect declared as a Hidden field.
        /// Cannot be changed dynamically.
        /// </summary>
        internal bool TrkPerTalkgroupTxVoiceSignalType_A9575_HiddenStatic
        {
            get
            {return trkPerTalkgroupTxVoiceSignalType_A9575.HiddenStatic;}
            set { trkPerTalkgroupTxVoiceSignalType_A9575.HiddenStatic = value; }
        }

        /// <summary>
        /// Dynamic Hidden state of the field.
        /// Returns True/False to indicate whether the field is Hidden or Displayed on the UI.
        /// Hidden fields are not displayed.
        /// </summary>
        internal bool TrkPerTalkgroupTxVoiceSignalType_A9575_HiddenDynamic
        {
            get
            {return trkPerTalkgroupTxVoiceSignalType_A9575.HiddenDynamic;}
            set { trkPerTalkgroupTxVoiceSignalType_A9575.HiddenDynamic = value; }
        }

        /// <summary>
        /// Returns True if there are differences in the field w.r.t to the last saved value.
        /// </summary>
        public bool TrkPerTalkgroupTxVoiceSignalType_A9575_HasDiffs
        {
            get {
                return trkPerTalkgroupTxVoiceSignalType_A9575._HasDiffs;
            }
        }

        /// <summary>
        /// Value of the field 'TrkPerTalkgroupTGSystemID_A19715'.
        /// Description : @DEF='DYNAMIC',@MIN='0',@MAX='4094'
        /// </summary>
        public int TrkPerTalkgroupTGSystemID_A19715Value
        {
            get { return trkPerTalkgroupTGSystemID_A19715.Value; }
            set { trkPerTalkgroupTGSystemID_A19715.Value = value; }
        }

        /// <summary>
        /// Gets the field 'TrkPerTalkgroupTGSystemID_A19715'.
        /// Description : @DEF='DYNAMIC',@MIN='0',@MAX='4094'
        /// </summary>
        public AcpSimpleRangeField TrkPerTalkgroupTGSystemID_A19715
        { 
            get { return trkPerTalkgroupTGSystemID_A19715; } 
        }

        /// <summary>
        /// UI value of the field 'TrkPerTalkgroupTGSystemID_A19715'.
        /// Description : @DEF='DYNAMIC',@MIN='0',@MAX='4094'
        /// </summary>
        public string TrkPerTalkgroupTGSystemID_A19715_UIValue
        {
            get { return trkPerTalkgroupTGSystemID_A19715.UIValue; }
            set { trkPerTalkgroupTGSystemID_A19715.UIValue = value; }
        }

        /// <summary>
        /// UI Hex value of the field 'TrkPerTalkgroupTGSystemID_A19715'.
        /// </summary>
        public string TrkPerTalkgroupTGSystemID_A19715_HexUIValue
        {
            get { return trkPerTalkgroupTGSystemID_A19715.HexUIValue; }
            set { trkPerTalkgroupTGSystemID_A19715.HexUIValue = value; }
        }
        
        /// <summary>
        /// Minimum UI value of the field 'TrkPerTalkgroupTGSystemID_A19715'.
        /// Default description : @MIN='0',@NULLSTR=''
        /// </summary>
        internal int TrkPerTalkgroupTGSystemID_A19715Min
        { 
            get { return trkPerTalkgroupTGSystemID_A19715.Min; }
            set { trkPerTalkgroupTGSystemID_A19715.Min = value; } 
        }

        /// <summary>
        /// Maximum UI value of the field 'TrkPerTalkgroupTGSystemID_A19715'.
        /// Default description : @MAX='4094',@NULLSTR=''
        /// </summary>
        internal int TrkPerTalkgroupTGSystemID_A19715Max
        { 
            get { return trkPerTalkgroupTGSystemID_A19715.Max; }
            set { trkPerTalkgroupTGSystemID_A19715.Max = value; } 
        }

        /// <summary>
        /// Step value of the field 'TrkPerTalkgroupTGSystemID_A19715'.
        /// Minimum difference required between consicutive values of a field
        /// Default description : @STEP='1',@NULLSTR=''
        /// </summary>
        internal int TrkPerTalkgroupTGSystemID_A19715Step
        { 
            get { return trkPerTalkgroupTGSystemID_A19715.StepSize; } 
            set { trkPerTalkgroupTGSystemID_A19715.StepSize = value; }
        }

        /// <summary>
        /// Applicable state of the field 'TrkPerTalkgroupTGSystemID_A19715'.
        /// Returns True/False to indicate whether the field is Enabled or Disabled.
        /// Disabled fields are not displayed.
        /// </summary>
        public bool TrkPerTalkgroupTGSystemID_A19715_Applicable
        {        
            get { return trkPerTalkgroupTGSystemID_A19715.Applicable; }
            set { trkPerTalkgroupTGSystemID_A19715.Applicable = value; }
        }
        
        /// <summary>
        /// Validity state of the field 'TrkPerTalkgroupTGSystemID_A19715'.
        /// Returns True/False to indicate whether the field is Errored or not.
        /// Errored fields are not editable.
        /// </summary>
        public bool TrkPerTalkgroupTGSystemID_A19715_Valid
        {        
            get { return trkPerTalkgroupTGSystemID_A19715.Valid; }
            set { trkPerTalkgroupTGSystemID_A19715.Valid = value; }
        }
        
        /// <summary>
        /// Visible state of the field 'TrkPerTalkgroupTGSystemID_A19715'.
        /// Returns True/False to indicate whether the field is Visible or Hidden.
        /// Hidden fields are not displayed.
        /// </summary>
        public bool TrkPerTalkgroupTGSystemID_A19715_Visible
        {        
            get
            {                
                return trkPerTalkgroupTGSystemID_A19715.Visible;
            }
            set
            {
                trkPerTalkgroupTGSystemID_A19715.Visible = value;
            }
        }

        /// <summary>
        /// Editable state of the field 'TrkPerTalkgroupTGSystemID_A19715'.
        /// Returns True/False to indicate whether the field is Editable or Read-Only.
        /// </summary>
        public bool TrkPerTalkgroupTGSystemID_A19715_Editable
        {        
            get
            {
                return trkPerTalkgroupTGSystemID_A19715.Editable;
            }
            set
            {
                trkPerTalkgroupTGSystemID_A19715.Editable = value;
            }
        }

        /// <summary>
        /// Display name of the 'TrkPerTalkgroupTGSystemID_A19715'.
        /// </summary>
        internal string TrkPerTalkgroupTGSystemID_A19715_UILabel
        {
            get {
                return trkPerTalkgroupTGSystemID_A19715.UIName;
            }
        }

        /// <summary>
        /// Static Hidden state of the field.
        /// Returns True to indicate whether this field will always be hidden, for e.g. KeySelect declared as a Hidden field.
        /// Cannot be changed dynamically.
        /// </summary>
        internal bool TrkPerTalkgroupTGSystemID_A19715_HiddenStatic
        {
            get
            {return trkPerTalkgroupTGSystemID_A19715.HiddenStatic;}
            set { trkPerTalkgroupTGSystemID_A19715.HiddenStatic = value; }
        }

        /// <summary>
        /// Dynamic Hidden state of the field.
        /// Returns True/False to indicate whether the field is Hidden or Displayed on the UI.
        /// Hidden fields are not displayed.
        /// </summary>
        internal bool TrkPerTalkgroupTGSystemID_A19715_HiddenDynamic
        {
            get
            {return trkPerTalkgroupTGSystemID_A19715.HiddenDynamic;}
            set { trkPerTalkgroupTGSystemID_A19715.HiddenDynamic = value; }
        }

        /// <summary>
        /// Returns True if there are differences in the field w.r.t to the last saved value.
        /// </summary>
        public bool TrkPerTalkgroupTGSystemID_A19715_HasDiffs
        {
            get {
                return trkPerTalkgroupTGSystemID_A19715._HasDiffs;
            }
        }

        /// <summary>
        /// Value of the field 'TrkPerTalkgroupTGWACNID_A19716'.
        /// Description : @DEF='DYNAMIC',@MIN='0',@MAX='1048574'
        /// </summary>
        public int TrkPerTalkgroupTGWACNID_A19716Value
        {
            get { return trkPerTalkgroupTGWACNID_A19716.Value; }
            set { trkPerTalkgroupTGWACNID_A19716.Value = value; }
        }

        /// <summary>
        /// Gets the field 'TrkPerTalkgroupTGWACNID_A19716'.
        /// Description : @DEF='DYNAMIC',@MIN='0',@MAX='1048574'
        /// </summary>
        public AcpSimpleRangeField TrkPerTalkgroupTGWACNID_A19716
        { 
            get { return trkPerTalkgroupTGWACNID_A19716; } 
        }

        /// <summary>
        /// UI value of the field 'TrkPerTalkgroupTGWACNID_A19716'.
        /// Description : @DEF='DYNAMIC',@MIN='0',@MAX='1048574'
        /// </summary>
        public string TrkPerTalkgroupTGWACNID_A19716_UIValue
        {
            get { return trkPerTalkgroupTGWACNID_A19716.UIValue; }
            set { trkPerTalkgroupTGWACNID_A19716.UIValue = value; }
        }

        /// <summary>
        /// UI Hex value of the field 'TrkPerTalkgroupTGWACNID_A19716'.
        /// </summary>
        public string TrkPerTalkgroupTGWACNID_A19716_HexUIValue
        {
            get { return trkPerTalkgroupTGWACNID_A19716.HexUIValue; }
            set { trkPerTalkgroupTGWACNID_A19716.HexUIValue = value; }
        }
        
        /// <summary>
        /// Minimum UI value of the field 'TrkPerTalkgroupTGWACNID_A19716'.
        /// Default description : @MIN='0',@NULLSTR=''
        /// </summary>
        internal int TrkPerTalkgroupTGWACNID_A19716Min
        { 
            get { return trkPerTalkgroupTGWACNID_A19716.Min; }
            set { trkPerTalkgroupTGWACNID_A19716.Min = value; } 
        }

        /// <summary>
        /// Maximum UI value of the field 'TrkPerTalkgroupTGWACNID_A19716'.
        /// Default description : @MAX='1048574',@NULLSTR=''
        /// </summary>
        internal int TrkPerTalkgroupTGWACNID_A19716Max
        { 
            get { return trkPerTalkgroupTGWACNID_A19716.Max; }
            set { trkPerTalkgroupTGWACNID_A19716.Max = value; } 
        }

        /// <summary>
        /// Step value of the field 'TrkPerTalkgroupTGWACNID_A19716'.
        /// Minimum difference required between consicutive values of a field
        /// Default description : @STEP='1',@NULLSTR=''
        /// </summary>
        internal int TrkPerTalkgroupTGWACNID_A19716Step
        { 
            get { return trkPerTalkgroupTGWACNID_A19716.StepSize; } 
            set { trkPerTalkgroupTGWACNID_A19716.StepSize = value; }
        }

        /// <summary>
        /// Applicable state of the field 'TrkPerTalkgroupTGWACNID_A19716'.
        /// Returns True/False to indicate whether the field is Enabled or Disabled.
        /// Disabled fields are not displayed.
        /// </summary>
        public bool TrkPerTalkgroupTGWACNID_A19716_Applicable
        {        
            get { return trkPerTalkgroupTGWACNID_A19716.Applicable; }
            set { trkPerTalkgroupTGWACNID_A19716.Applicable = value; }
        }
        
        /// <summary>
        /// Validity state of the field 'TrkPerTalkgroupTGWACNID_A19716'.
        /// Returns True/False to indicate whether the field is Errored or not.
        /// Errored fields are not editable.
        /// </summary>
        public bool TrkPerTalkgroupTGWACNID_A19716_Valid
        {        
            get { return trkPerTalkgroupTGWACNID_A19716.Valid; }
            set { trkPerTalkgroupTGWACNID_A19716.Valid = value; }
        }
        
        /// <summary>
        /// Visible state of the field 'TrkPerTalkgroupTGWACNID_A19716'.
        /// Returns True/False to indicate whether the field is Visible or Hidden.
        /// Hidden fields are not displayed.
        /// </summary>
        public bool TrkPerTalkgroupTGWACNID_A19716_Visible
        {        
            get
            {                
                return trkPerTalkgroupTGWACNID_A19716.Visible;
            }
            set
            {
                trkPerTalkgroupTGWACNID_A19716.Visible = value;
            }
        }

        /// <summary>
        /// Editable state of the field 'TrkPerTalkgroupTGWACNID_A19716'.
        /// Returns True/False to indicate whether the field is Editable or Read-Only.
        /// </summary>
        public bool TrkPerTalkgroupTGWACNID_A19716_Editable
        {        
            get
            {
                return trkPerTalkgroupTGWACNID_A19716.Editable;
            }
            set
            {
                trkPerTalkgroupTGWACNID_A19716.Editable = value;
            }
        }

        /// <summary>
        /// Display name of the 'TrkPerTalkgroupTGWACNID_A19716'.
        /// </summary>
        internal string TrkPerTalkgroupTGWACNID_A19716_UILabel
        {
            get {
                return trkPerTalkgroupTGWACNID_A19716.UIName;
            }
        }

        /// <summary>
        /// Static Hidden state of the field.
        /// Returns True to indicate whether this field will always be hidden, for e.g. KeySelect declared as a Hidden field.
        /// Cannot be changed dynamically.
        /// </summary>
        internal bool TrkPerTalkgroupTGWACNID_A19716_HiddenStatic
        {
            get
            {return trkPerTalkgroupTGWACNID_A19716.HiddenStatic;}
            set { trkPerTalkgroupTGWACNID_A19716.HiddenStatic = value; }
        }

        /// <summary>
        /// Dynamic Hidden state of the field.
        /// Returns True/False to indicate whether the field is Hidden or Displayed on the UI.
        /// Hidden fields are not displayed.
        /// </summary>
        internal bool TrkPerTalkgroupTGWACNID_A19716_HiddenDynamic
        {
            get
            {return trkPerTalkgroupTGWACNID_A19716.HiddenDynamic;}
            set { trkPerTalkgroupTGWACNID_A19716.HiddenDynamic = value; }
        }

        /// <summary>
        /// Returns True if there are differences in the field w.r.t to the last saved value.
        /// </summary>
        public bool TrkPerTalkgroupTGWACNID_A19716_HasDiffs
        {
            get {
                return trkPerTalkgroupTGWACNID_A19716._HasDiffs;
            }
        }

        /// <summary>
        /// Value of the field 'TrkPerTalkgroupTGSecondaryFailsoft_A19989'.
        /// Description : @DEF='no',@ENUM='Disabled,Enabled,@MAP=Mackinaw_1-16.100-400MHz'
        /// </summary>
        public bool TrkPerTalkgroupTGSecondaryFailsoft_A19989Value
        {
            get { return trkPerTalkgroupTGSecondaryFailsoft_A19989.Value; }
            set { trkPerTalkgroupTGSecondaryFailsoft_A19989.Value = value; }
        }

        /// <summary>
        /// Gets the field 'TrkPerTalkgroupTGSecondaryFailsoft_A19989'.
        /// Description : @DEF='no',@ENUM='Disabled,Enabled,@MAP=Mackinaw_1-16.100-400MHz'
        /// </summary>
        public AcpField<bool> TrkPerTalkgroupTGSecondaryFailsoft_A19989
        { 
            get { return trkPerTalkgroupTGSecondaryFailsoft_A19989; } 
        }

        /// <summary>
        /// UI value of the field 'TrkPerTalkgroupTGSecondaryFailsoft_A19989'.
        /// Description : @DEF='no',@ENUM='Disabled,Enabled,@MAP=Mackinaw_1-16.100-400MHz'
        /// </summary>
        public bool TrkPerTalkgroupTGSecondaryFailsoft_A19989_UIValue
        {
            get { return trkPerTalkgroupTGSecondaryFailsoft_A19989.Value; }
            set { trkPerTalkgroupTGSecondaryFailsoft_A19989.Value = value; }
        }

        /// <summary>
        /// Applicable state of the field 'TrkPerTalkgroupTGSecondaryFailsoft_A19989'.
        /// Returns True/False to indicate whether the field is Enabled or Disabled.
        /// Disabled fields are not displayed.
        /// </summary>
        public bool TrkPerTalkgroupTGSecondaryFailsoft_A19989_Applicable
        {        
            get { return trkPerTalkgroupTGSecondaryFailsoft_A19989.Applicable; }
            set { trkPerTalkgroupTGSecondaryFailsoft_A19989.Applicable = value; }
        }
        
        /// <summary>
        /// Validity state of the field 'TrkPerTalkgroupTGSecondaryFailsoft_A19989'.
        /// Returns True/False to indicate whether the field is Errored or not.
        /// Errored fields are not editable.
        /// </summary>
        public bool TrkPerTalkgroupTGSecondaryFailsoft_A19989_Valid
        {        
            get { return trkPerTalkgroupTGSecondaryFailsoft_A19989.Valid; }
            set { trkPerTalkgroupTGSecondaryFailsoft_A19989.Valid = value; }
        }
        
        /// <summary>
        /// Visible state of the field 'TrkPerTalkgroupTGSecondaryFailsoft_A19989'.
        /// Returns True/False to indicate whether the field is Visible or Hidden.
        /// Hidden fields are not displayed.
        /// </summary>
        public bool TrkPerTalkgroupTGSecondaryFailsoft_A19989_Visible
        {        
            get
            {                
                return trkPerTalkgroupTGSecondaryFailsoft_A19989.Visible;
            }
            set
            {
                trkPerTalkgroupTGSecondaryFailsoft_A19989.Visible = value;
            }
        }

        /// <summary>
        /// Editable state of the field 'TrkPerTalkgroupTGSecondaryFailsoft_A19989'.
        /// Returns True/False to indicate whether the field is Editable or Read-Only.
        /// </summary>
        public bool TrkPerTalkgroupTGSecondaryFailsoft_A19989_Editable
        {        
            get
            {
                return trkPerTalkgroupTGSecondaryFailsoft_A19989.Editable;
            }
            set
            {
                trkPerTalkgroupTGSecondaryFailsoft_A19989.Editable = value;
            }
        }

        /// <summary>
        /// Display name of the 'TrkPerTalkgroupTGSecondaryFailsoft_A19989'.
        /// </summary>
        internal string TrkPerTalkgroupTGSecondaryFailsoft_A19989_UILabel
        {
            get {
                return trkPerTalkgroupTGSecondaryFailsoft_A19989.UIName;
            }
        }

        /// <summary>
        /// Static Hidden state of the field.
        /// Returns True to indicate whether this field will always be hidden, for e.g. KeySelect declared as a Hidden field.
        /// Cannot be changed dynamically.
        /// </summary>
        internal bool TrkPerTalkgroupTGSecondaryFailsoft_A19989_HiddenStatic
        {
            get
            {return trkPerTalkgroupTGSecondaryFailsoft_A19989.HiddenStatic;}
            set { trkPerTalkgroupTGSecondaryFailsoft_A19989.HiddenStatic = value; }
        }

        /// <summary>
        /// Dynamic Hidden state of the field.
        /// Returns True/False to indicate whether the field is Hidden or Displayed on the UI.
        /// Hidden fields are not displayed.
        /// </summary>
        internal bool TrkPerTalkgroupTGSecondaryFailsoft_A19989_HiddenDynamic
        {
            get
            {return trkPerTalkgroupTGSecondaryFailsoft_A19989.HiddenDynamic;}
            set { trkPerTalkgroupTGSecondaryFailsoft_A19989.HiddenDynamic = value; }
        }

        /// <summary>
        /// Returns True if there are differences in the field w.r.t to the last saved value.
        /// </summary>
        public bool TrkPerTalkgroupTGSecondaryFailsoft_A19989_HasDiffs
        {
            get {
                return trkPerTalkgroupTGSecondaryFailsoft_A19989._HasDiffs;
            }
        }

        /// <summary>
        /// Value of the field 'TrkSysGeneralKeyofTrunkingTalkgroup_A20742'.
        /// </summary>
        public string TrkSysGeneralKeyofTrunkingTalkgroup_A20742Value
        {
            get { return trkSysGeneralKeyofTrunkingTalkgroup_A20742.Value; }
            set { 
                // A name that is empty or only whitespace is ignored and the old key is kept, so a
                // record never loses its key through this setter. A null value is not handled
                // before Trim is called. The _UIValue setter below does not apply this check.
                if(!string.IsNullOrEmpty(value.Trim()))
                    trkSysGeneralKeyofTrunkingTalkgroup_A20742.Value = value; 
            }
        }

        /// <summary>
        /// UI string value of 'TrkSysGeneralKeyofTrunkingTalkgroup_A20742'.
        /// </summary>
        public string TrkSysGeneralKeyofTrunkingTalkgroup_A20742_UIValue
        {
            // The UI value is the raw key string.
            get { return trkSysGeneralKeyofTrunkingTalkgroup_A20742.Value; }
            set { trkSysGeneralKeyofTrunkingTalkgroup_A20742.Value = value; }
        }

        /// <summary>
        /// Gets the field 'TrkSysGeneralKeyofTrunkingTalkgroup_A20742'.
        /// </summary>
        public AcpKeyField TrkSysGeneralKeyofTrunkingTalkgroup_A20742
        { 
            get { return trkSysGeneralKeyofTrunkingTalkgroup_A20742; } 
        }
        
        /// <summary>
        /// Applicable state of the field 'TrkSysGeneralKeyofTrunkingTalkgroup_A20742'.
        /// Returns True/False to indicate whether the field is Enabled or Disabled.
        /// Disabled fields are not displayed.
        /// </summary>
        public bool TrkSysGeneralKeyofTrunkingTalkgroup_A20742_Applicable
        {        
            get { return trkSysGeneralKeyofTrunkingTalkgroup_A20742.Applicable; }
            set { trkSysGeneralKeyofTrunkingTalkgroup_A20742.Applicable = value; }
        }
        
        /// <summary>
        /// Validity state of the field 'TrkSysGeneralKeyofTrunkingTalkgroup_A20742'.
        /// Returns True/False to indicate whether the field is Errored or not.
        /// Errored fields are not editable.
        /// </summary>
        public bool TrkSysGeneralKeyofTrunkingTalkgroup_A20742_Valid
        {        
            get { return trkSysGeneralKeyofTrunkingTalkgroup_A20742.Valid; }
            set { trkSysGeneralKeyofTrunkingTalkgroup_A20742.Valid = value; }
        }
        
        /// <summary>
        /// Visible state of the field 'TrkSysGeneralKeyofTrunkingTalkgroup_A20742'.
        /// Returns True/False to indicate whether the field is Visible or Hidden.
        /// Hidden fields are not displayed.
        /// </summary>
        public bool TrkSysGeneralKeyofTrunkingTalkgroup_A20742_Visible
        {        
            get
            {                
                return trkSysGeneralKeyofTrunkingTalkgroup_A20742.Visible;
            }
            set
            {
                trkSysGeneralKeyofTrunkingTalkgroup_A20742.Visible = value;
            }
        }

        /// <summary>
        /// Editable state of the field 'TrkSysGeneralKeyofTrunkingTalkgroup_A20742'.
        /// Returns True/False to indicate whether the field is Editable or Read-Only.
        /// </summary>
        public bool TrkSysGeneralKeyofTrunkingTalkgroup_A20742_Editable
        {        
            get
            {
                return trkSysGeneralKeyofTrunkingTalkgroup_A20742.Editable;
            }
            set
            {
                trkSysGeneralKeyofTrunkingTalkgroup_A20742.Editable = value;
            }
        }

        /// <summary>
        /// Display name of the 'TrkSysGeneralKeyofTrunkingTalkgroup_A20742'.
        /// </summary>
        internal string TrkSysGeneralKeyofTrunkingTalkgroup_A20742_UILabel
        {
            get {
                return trkSysGeneralKeyofTrunkingTalkgroup_A20742.UIName;
            }
        }

        /// <summary>
        /// Static Hidden state of the field.
        /// Returns True to indicate whether this field will always be hidden, for e.g. KeySelect declared as a Hidden field.
        /// Cannot be changed dynamically.
        /// </summary>
        internal bool TrkSysGeneralKeyofTrunkingTalkgroup_A20742_HiddenStatic
        {
            get
            {return trkSysGeneralKeyofTrunkingTalkgroup_A20742.HiddenStatic;}
            set { trkSysGeneralKeyofTrunkingTalkgroup_A20742.HiddenStatic = value; }
        }

        /// <summary>
        /// Dynamic Hidden state of the field.
        /// Returns True/False to indicate whether the field is Hidden or Displayed on the UI.
        /// Hidden fields are not displayed.
        /// </summary>
        internal bool TrkSysGeneralKeyofTrunkingTalkgroup_A20742_HiddenDynamic
        {
            get
            {return trkSysGeneralKeyofTrunkingTalkgroup_A20742.HiddenDynamic;}
            set { trkSysGeneralKeyofTrunkingTalkgroup_A20742.HiddenDynamic = value; }
        }

        /// <summary>
        /// Returns True if there are differences in the field w.r.t to the last saved value.
        /// </summary>
        public bool TrkSysGeneralKeyofTrunkingTalkgroup_A20742_HasDiffs
        {
            get {
                return trkSysGeneralKeyofTrunkingTalkgroup_A20742._HasDiffs;
            }
        }

        /// <summary>
        /// Value of the field 'TrkPerTalkgroupPriorityDispatch_43599'.
        /// </summary>
        public int TrkPerTalkgroupPriorityDispatch_43599Value
        {
            get { return trkPerTalkgroupPriorityDispatch_43599.Value; }
            set { trkPerTalkgroupPriorityDispatch_43599.Value = value; }
        }

        /// <summary>
        /// UI string value of 'TrkPerTalkgroupPriorityDispatch_43599'.
        /// </summary>
        public string TrkPerTalkgroupPriorityDispatch_43599_UIValue
        {
            get { return trkPerTalkgroupPriorityDispatch_43599.UIValue; }
            set { trkPerTalkgroupPriorityDispatch_43599.UIValue = value; }
        }

        /// <summary>
        /// Gets the field 'TrkPerTalkgroupPriorityDispatch_43599'.
        /// </summary>
        public AcpRecRefField TrkPerTalkgroupPriorityDispatch_43599
        { 
            get { return trkPerTalkgroupPriorityDispatch_43599; } 
        }
        
        /// <summary>
        /// Applicable state of the field 'TrkPerTalkgroupPriorityDispatch_43599'.
        /// Returns True/False to indicate whether the field is Enabled or Disabled.
        /// Disabled fields are not displayed.
        /// </summary>
        public bool TrkPerTalkgroupPriorityDispatch_43599_Applicable
        {        
            get { return trkPerTalkgroupPriorityDispatch_43599.Applicable; }
            set { trkPerTalkgroupPriorityDispatch_43599.Applicable = value; }
        }
        
        /// <summary>
        /// Validity state of the field 'TrkPerTalkgroupPriorityDispatch_43599'.
        /// Returns True/False to indicate whether the field is Errored or not.
        /// Errored fields are not editable.
        /// </summary>
        public bool TrkPerTalkgroupPriorityDispatch_43599_Valid
        {        
            get { return trkPerTalkgroupPriorityDispatch_43599.Valid; }
            set { trkPerTalkgroupPriorityDispatch_43599.Valid = value; }
        }
        
        /// <summary>
        /// Visible state of the field 'TrkPerTalkgroupPriorityDispatch_43599'.
        /// Returns True/False to indicate whether the field is Visible or Hidden.
        /// Hidden fields are not displayed.
        /// </summary>
        public bool TrkPerTalkgroupPriorityDispatch_43599_Visible
        {        
            get
            {                
                return trkPerTalkgroupPriorityDispatch_43599.Visible;
            }
            set
            {
                trkPerTalkgroupPriorityDispatch_43599.Visible = value;
            }
        }

        /// <summary>
        /// Editable state of the field 'TrkPerTalkgroupPriorityDispatch_43599'.
        /// Returns True/False to indicate whether the field is Editable or Read-Only.
        /// </summary>
        public bool TrkPerTalkgroupPriorityDispatch_43599_Editable
        {        
            get
            {
                return trkPerTalkgroupPriorityDispatch_43599.Editable;
            }
            set
            {
                trkPerTalkgroupPriorityDispatch_43599.Editable = value;
            }
        }

        /// <summary>
        /// Display name of the 'TrkPerTalkgroupPriorityDispatch_43599'.
        /// </summary>
        internal string TrkPerTalkgroupPriorityDispatch_43599_UILabel
        {
            get {
                return trkPerTalkgroupPriorityDispatch_43599.UIName;
            }
        }

        /// <summary>
        /// Static Hidden state of the field.
        /// Returns True to indicate whether this field will always be hidden, for e.g. KeySelect declared as a Hidden field.
        /// Cannot be changed dynamically.
        /// </summary>
        internal bool TrkPerTalkgroupPriorityDispatch_43599_HiddenStatic
        {
            get
            {return trkPerTalkgroupPriorityDispatch_43599.HiddenStatic;}
            set { trkPerTalkgroupPriorityDispatch_43599.HiddenStatic = value; }
        }

        /// <summary>
        /// Dynamic Hidden state of the field.
        /// Returns True/False to indicate whether the field is Hidden or Displayed on the UI.
        /// Hidden fields are not displayed.
        /// </summary>
        internal bool TrkPerTalkgroupPriorityDispatch_43599_HiddenDynamic
        {
            get
            {return trkPerTalkgroupPriorityDispatch_43599.HiddenDynamic;}
            set { trkPerTalkgroupPriorityDispatch_43599.HiddenDynamic = value; }
        }

        /// <summary>
        /// Returns True if there are differences in the field w.r.t to the last saved value.
        /// </summary>
        public bool TrkPerTalkgroupPriorityDispatch_43599_HasDiffs
        {
            get {
                return trkPerTalkgroupPriorityDispatch_43599._HasDiffs;
            }
        }

        /// <summary>
        /// Value of the field 'TrkPerTalkgroupAstroOTARProfileIndex_43687'.
        /// Description : @DEF='None'
        /// </summary>
        public int TrkPerTalkgroupAstroOTARProfileIndex_43687Value
        {
            get { return trkPerTalkgroupAstroOTARProfileIndex_43687.Value; }
            set { trkPerTalkgroupAstroOTARProfileIndex_43687.Value = value; }
        }

        /// <summary>
        /// UI string value of 'TrkPerTalkgroupAstroOTARProfileIndex_43687'.
        /// </summary>
        public string TrkPerTalkgroupAstroOTARProfileIndex_43687_UIValue
        {
            get { return trkPerTalkgroupAstroOTARProfileIndex_43687.UIValue; }
            set { trkPerTalkgroupAstroOTARProfileIndex_43687.UIValue = value; }
        }

        /// <summary>
        /// Gets the field 'TrkPerTalkgroupAstroOTARProfileIndex_43687'.
        /// Description : @DEF='None'
        /// </summary>
        public AcpRecRefField TrkPerTalkgroupAstroOTARProfileIndex_43687
        { 
            get { return trkPerTalkgroupAstroOTARProfileIndex_43687; } 
        }
        
        /// <summary>
        /// Applicable state of the field 'TrkPerTalkgroupAstroOTARProfileIndex_43687'.
        /// Returns True/False to indicate whether the field is Enabled or Disabled.
        /// Disabled fields are not displayed.
        /// </summary>
        public bool TrkPerTalkgroupAstroOTARProfileIndex_43687_Applicable
        {        
            get { return trkPerTalkgroupAstroOTARProfileIndex_43687.Applicable; }
            set { trkPerTalkgroupAstroOTARProfileIndex_43687.Applicable = value; }
        }
        
        /// <summary>
        /// Validity state of the field 'TrkPerTalkgroupAstroOTARProfileIndex_43687'.
        /// Returns True/False to indicate whether the field is Errored or not.
        /// Errored fields are not editable.
        /// </summary>
        public bool TrkPerTalkgroupAstroOTARProfileIndex_43687_Valid
        {        
            get { return trkPerTalkgroupAstroOTARProfileIndex_43687.Valid; }
            set { trkPerTalkgroupAstroOTARProfileIndex_43687.Valid = value; }
        }
        
        /// <summary>
        /// Visible state of the field 'TrkPerTalkgroupAstroOTARProfileIndex_43687'.
        /// Returns True/False to indicate whether the field is Visible or Hidden.
        /// Hidden fields are not displayed.
        /// </summary>
        public bool TrkPerTalkgroupAstroOTARProfileIndex_43687_Visible
        {        
            get
            {                
                return trkPerTalkgroupAstroOTARProfileIndex_43687.Visible;
            }
            set
            {
                trkPerTalkgroupAstroOTARProfileIndex_43687.Visible = value;
            }
        }

        /// <summary>
        /// Editable state of the field 'TrkPerTalkgroupAstroOTARProfileIndex_43687'.
        /// Returns True/False to indicate whether the field is Editable or Read-Only.
        /// </summary>
        public bool TrkPerTalkgroupAstroOTARProfileIndex_43687_Editable
        {        
            get
            {
                return trkPerTalkgroupAstroOTARProfileIndex_43687.Editable;
            }
            set
            {
                trkPerTalkgroupAstroOTARProfileIndex_43687.Editable = value;
            }
        }

        /// <summary>
        /// Display name of the 'TrkPerTalkgroupAstroOTARProfileIndex_43687'.
        /// </summary>
        internal string TrkPerTalkgroupAstroOTARProfileIndex_43687_UILabel
        {
            get {
                return trkPerTalkgroupAstroOTARProfileIndex_43687.UIName;
            }
        }

        /// <summary>
        /// Static Hidden state of the field.
        /// Returns True to indicate whether this field will always be hidden, for e.g. KeySelect declared as a Hidden field.
        /// Cannot be changed dynamically.
        /// </summary>
        internal bool TrkPerTalkgroupAstroOTARProfileIndex_43687_HiddenStatic
        {
            get
            {return trkPerTalkgroupAstroOTARProfileIndex_43687.HiddenStatic;}
            set { trkPerTalkgroupAstroOTARProfileIndex_43687.HiddenStatic = value; }
        }

        /// <summary>
        /// Dynamic Hidden state of the field.
        /// Returns True/False to indicate whether the field is Hidden or Displayed on the UI.
        /// Hidden fields are not displayed.
        /// </summary>
        internal bool TrkPerTalkgroupAstroOTARProfileIndex_43687_HiddenDynamic
        {
            get
            {return trkPerTalkgroupAstroOTARProfileIndex_43687.HiddenDynamic;}
            set { trkPerTalkgroupAstroOTARProfileIndex_43687.HiddenDynamic = value; }
        }

        /// <summary>
        /// Returns True if there are differences in the field w.r.t to the last saved value.
        /// </summary>
        public bool TrkPerTalkgroupAstroOTARProfileIndex_43687_HasDiffs
        {
            get {
                return trkPerTalkgroupAstroOTARProfileIndex_43687._HasDiffs;
            }
        }

        /// <summary>
        /// Returns the reference of RadioInformation feature.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation RefRadioInformation
        {
            get
            {
                // This takes the first record of the feature with this id, so at least one record
                // must exist or indexing fails.
                return FeatureManager.GetFeature(2049)[0] as RadioInformation.RadioInformation;
            }
        }
        
        /// <summary>
        /// Returns the reference of SecureWide feature.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide RefSecureWide
        {
            get
            {
                // This takes the first record of the secure-wide feature. Dependency setup
                // dereferences it, so that feature must already be loaded.
                return FeatureManager.GetFeature(2021)[0] as SecureWide.SecureWide;
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Gets the feature id based on the input.
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>IAcpRecordset</returns>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset retVal = null;
            // This returns null instead of throwing when the record is not yet attached to a
            // recordset or its document.
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                retVal = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return retVal;
        }
        #endregion
    }
}
