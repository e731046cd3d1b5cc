/*
 * Holds the section for the secure hardware encryption key reference list. The constructor creates
 * the inner record set, embeds it in this section and links the record set back to the section
 * before Init sets the name, id 10126, UI name and transfer order. The record set's revalidation
 * code finds this section again through its parent node with key 10126, so that id and the
 * back-link must stay in step. The reference, constraint and dependency hooks do nothing here.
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
    public class SecureHardwareEncryptionKeyReferencesList : FeatureSection
    {
        SecureHardwareEncryptionKeyReferencesListInnerRecset innerRecset = null;

        public SecureHardwareEncryptionKeyReferencesList(FeatureNode parent)
            : base(parent)
        {
            innerRecset = new SecureHardwareEncryptionKeyReferencesListInnerRecset();
            this.EmbeddedRecset = innerRecset;
            // Without this back-link, the record set's add and remove handlers skip revalidating
            // the key references in this list, because they reach it through ParentSection.
            innerRecset.ParentSection = this;
            Init();
        }

        /// <summary>
        /// Neither creates a record set nor calls Init, so innerRecset stays null and anything else
        /// comes only from the base deserialization constructor.
        /// </summary>
        protected SecureHardwareEncryptionKeyReferencesList(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        #region Init
        public override void Init()

        {
            FeatureSectionName = "Secure Encryption Key References List";
            // The record set looks up this section by this id, as Parent[10126], when it
            // revalidates its own records.
            Id = 10126;
            UIName = CommonResources.AcgResources.ID_SECUREENCRYPTIONKEYREFERENCESLIST;
            DataTransferOrder = 1;
        }

        /// <summary>
        /// Ignores producerFields and sets the same four values as Init(); a change to one overload
        /// has to be made in both.
        /// </summary>
        public override void Init(System.Collections.Generic.List<string> producerFields)

        {
            FeatureSectionName = "Secure Encryption Key References List";
            Id = 10126;
            UIName = CommonResources.AcgResources.ID_SECUREENCRYPTIONKEYREFERENCESLIST;
            DataTransferOrder = 1;
        }


        #endregion
        #region PopulateReferences
        public override void PopulateReferences()

        {
        }
        #endregion


        public override void DropReferences()

        {
      
        }

        public override void SetConstraints()

        {

            
        }

        public override void SetupDependencies()

        {
        }

        /// <summary>
        /// Read-only view of the base class's _HasDiffs flag.
        /// </summary>
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        
        /// <summary>
        /// Returns the feature associated to the key.
        /// </summary>
        /// <param name="id">type: int</param>
        /// <returns>SeldeTro.IAcpRecordset</returns>
        private IAcpRecordset GetFeature(int id)
        {
            // Stays null when there is no parent record set or it has no container document, so
            // callers get null rather than an exception.
            IAcpRecordset ifeature = null;
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                ifeature = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return ifeature;
        }
    }
}
