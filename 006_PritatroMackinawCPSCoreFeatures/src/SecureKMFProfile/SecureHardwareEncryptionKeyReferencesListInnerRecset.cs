/*
 * Holds the key reference records, at least 1 and at most 5000 unless a per-instance limit is set
 * through Max, with each new record built by CreateDefaultRecord. Both constructors call
 * SetValues, which clears that per-instance limit and sets the UI name, key seed and transfer
 * order. After every add or remove, TriggerAffectedConstraint asks fields named as key selections
 * in other features, and this list's own hardware key references, to recompute their validity,
 * since a change in the list can change whether those selections are valid.
 */
using System;

using System.Runtime.Serialization;


using SeldeTro;
using AcpBusinessLayer;

using Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality;
using Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile;



namespace Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile
{
    [Serializable]
    public class SecureHardwareEncryptionKeyReferencesListInnerRecset : Recordset
    {
        public SecureHardwareEncryptionKeyReferencesListInnerRecset()
            : base( CommonResources.AcgResources.ID_SECUREHARDWAREENCRYPTIONKEYREFERENCESLIST , CommonResources.AcgResources.ID_SECKEYREF)

        {
            // SetValues sets _DynMax to -1, so Max reports the static _Max of 5000 until the
            // setter is used.
            SetValues();
        }

        public SecureHardwareEncryptionKeyReferencesListInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
                throw new System.ArgumentNullException(CommonResources.AcgResources.ID_INFO);
            // After deserialization SetValues runs again, so _DynMax is -1 again and Max falls
            // back to _Max.
            SetValues();
        }
        /// <summary>
        /// Equal to int.MaxValue; public static, so a change affects every instance.
        /// </summary>
        public static int _MaxPool = 2147483647;
        public override int MaxPool
        {
            get { return _MaxPool; }
        }
        public static int _Max = 5000;
        public int _DynMax;
        /// <summary>
        /// -1 in _DynMax means no per-instance limit: with _DynMax -1 Max returns 5000, after Max =
        /// 200 it returns 200, and Max = -1 restores the static default.
        /// </summary>
        public override int Max
        {
            get { return (_DynMax== -1? _Max:_DynMax); }
            set {_DynMax=value;}
        }
        public static int _Min = 1;
        public override int Min
        {
            get { return _Min; }
        }
        /// <summary>
        /// Static, so setting DefaultRecordCount on any instance changes it for all of them; unset
        /// it is 0.
        /// </summary>
        public static int _DefaultRecordCount;
        public override int DefaultRecordCount
        {
            get { return _DefaultRecordCount; }
            set { _DefaultRecordCount = value; }
        }
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }


        public override FeatureNode CreateDefaultRecord()
        {
            // The new record gets this record set as parent, and its constructor adds the section
            // stored under 10127.
            return new SecureHardwareEncryptionKeyReferencesListInner(this);
        }

        internal void SetValues()
        {
            _DynMax = -1;
            // Lets the list hold many records rather than one.
            SingleInstance = false;
            
            UIName = CommonResources.AcgResources.ID_SECUREHARDWAREENCRYPTIONKEYREFERENCESLIST;
            // Uses the same resource as the second argument passed to the base constructor.
            KeySeed = CommonResources.AcgResources.ID_SECKEYREF;
            DataTransferOrder = 27;
        }
        protected override void OnFinishedAddRecord(IAcpFeatureNode record)
        {
            // Revalidation runs after the base handler, so constraints see the record set as the
            // base handler leaves it.
            base.OnFinishedAddRecord();
            this.TriggerAffectedConstraint();
        }
        protected override void OnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            base.OnFinishedRemoveRecord();
            this.TriggerAffectedConstraint();
        }

        /// <summary>
        /// Each block fetches its feature afresh and checks it for null on its own, so a missing
        /// feature skips only that block; all others still run.
        /// </summary>
        private void TriggerAffectedConstraint()
        {
            // The as-cast yields null when feature 2062 is absent or of another type, and then the
            // talkgroup list block is skipped.
            Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList.ASTROTalkgroupListRecset ASTROTalkgroupListRecset = SeldeTro.FeatureManager.GetFeature(2062) as Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList.ASTROTalkgroupListRecset;
            if (ASTROTalkgroupListRecset != null)
            {
                foreach (AcpBusinessLayer.FeatureNode ASTROTalkgroupListFeatureNode in ASTROTalkgroupListRecset)
                {
                    // Walks two levels: each talkgroup list record's section 10152 holds a record
                    // set, and each of its records has a section 10153 whose key select field is
                    // revalidated.
                    foreach (AcpBusinessLayer.FeatureNode TalkgroupTableInnerFeatureNode in ASTROTalkgroupListFeatureNode[10152].EmbeddedRecset as TalkgroupTableInnerRecset)
                    {
                        (
		                (TalkgroupTableInnerFeatureNode[10153] as TalkgroupTableInnerSection).
		                AstTlkgrpLstTalkgroupListKeySelectReference_A8366

		                ).CalculateValidity();
                    }
                }
            }
              
            // With no ParentSection, this list's own key references are not revalidated.
            if ((ParentSection) != null)
            {  
                // Goes up to the parent node and back down through section 10126, so the loop
                // covers every record in this list, not only the one added or removed.
                foreach (FeatureNode SecureHardwareEncryptionKeyReferencesListInnerFeatureNode in ParentSection.Parent[10126].EmbeddedRecset as SecureHardwareEncryptionKeyReferencesListInnerRecset)               
                {
                    (
	                (SecureHardwareEncryptionKeyReferencesListInnerFeatureNode[10127] as SecureHardwareEncryptionKeyReferencesListInnerSection).
		                SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194

	                ).CalculateValidity();
                }
            }
              
            {
                // This block and the next walk the same conventional personality feature 2059,
                // first for key selection 2 and then for key selection 1, both in section 10142.
                Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonalityRecset ConventionalPersonalityRecset = SeldeTro.FeatureManager.GetFeature(2059) as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonalityRecset;
                if (ConventionalPersonalityRecset != null)
                {
                    foreach (AcpBusinessLayer.FeatureNode ConventionalPersonalityFeatureNode in ConventionalPersonalityRecset)
                    {
                        (
		                (ConventionalPersonalityFeatureNode[10142] as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.Secure).
		                CnvPerSecureKeySelection2_A8369

		                ).CalculateValidity();
                    }
                }
            }

            {
                Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonalityRecset ConventionalPersonalityRecset = SeldeTro.FeatureManager.GetFeature(2059) as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonalityRecset;
                if (ConventionalPersonalityRecset != null)
                {
                    foreach (AcpBusinessLayer.FeatureNode ConventionalPersonalityFeatureNode in ConventionalPersonalityRecset)
                    {
                        (
		                (ConventionalPersonalityFeatureNode[10142] as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.Secure).
		                CnvPerSecureKeySelection1_A8368

		                ).CalculateValidity();
                    }
                }
            }

            {
                // Trunking personality feature 2072 is fetched three times: section 10178 here,
                // nested talkgroups next and announcement groups last.
                Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonalityRecset TrunkingPersonalityRecset = SeldeTro.FeatureManager.GetFeature(2072) as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonalityRecset;
                if (TrunkingPersonalityRecset != null)
                {
                    foreach (AcpBusinessLayer.FeatureNode TrunkingPersonalityFeatureNode in TrunkingPersonalityRecset)
                    {
                        (
		                (TrunkingPersonalityFeatureNode[10178] as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.General).
		                TrkEmerProfGeneralKeySelect_A8970

		                ).CalculateValidity();
                    }
                }
            }
              
            {
                Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonalityRecset TrunkingPersonalityRecset = SeldeTro.FeatureManager.GetFeature(2072) as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonalityRecset;
                if (TrunkingPersonalityRecset != null)
                {
                    foreach (AcpBusinessLayer.FeatureNode TrunkingPersonalityFeatureNode in TrunkingPersonalityRecset)
                    {
                        // Each trunking personality's section 10179 holds a talkgroup record set,
                        // and each talkgroup's section 10180 has its key select field revalidated.
                        foreach (AcpBusinessLayer.FeatureNode TalkgroupInnerFeatureNode in TrunkingPersonalityFeatureNode[10179].EmbeddedRecset as TalkgroupInnerRecset)
                        {
                            (
		                    (TalkgroupInnerFeatureNode[10180] as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TalkgroupInnerSection).
		                    TrkPerTalkgroupKeySelect_A8365

		                    ).CalculateValidity();
                        }
                    }
                }
            }
              
            {
                // Last pass: every trunking personality's announcement group section 10176 has its
                // key select field revalidated.
                Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonalityRecset TrunkingPersonalityRecset = SeldeTro.FeatureManager.GetFeature(2072) as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonalityRecset;
                if (TrunkingPersonalityRecset != null)
                {
                    foreach (AcpBusinessLayer.FeatureNode TrunkingPersonalityFeatureNode in TrunkingPersonalityRecset)
                    {
                        (
		                (TrunkingPersonalityFeatureNode[10176] as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.AnnouncementGroup).
		                TrkPerAnnouncementGroupAGKeySelect_A7414

		                ).CalculateValidity();
                    }
                }
            }
        }
    }
}
