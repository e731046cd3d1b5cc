/*
 * Defines one record of the key reference list. The constructor names the record and adds one
 * section, which the typed property then fetches by key 10127. The deserialization constructor
 * restores only the feature name and adds no section itself.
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
    public class SecureHardwareEncryptionKeyReferencesListInner : FeatureNode
    {

        public SecureHardwareEncryptionKeyReferencesListInnerSection SecureHardwareEncryptionKeyReferencesListInnerSection
        {
            // 10127 is the same key the record set indexes each record with when it revalidates
            // the hardware key reference, so both must change together.
            get { return (SecureHardwareEncryptionKeyReferencesListInnerSection)(object)this[10127]; }
        }

        public SecureHardwareEncryptionKeyReferencesListInner(Recordset parent)
            : base(parent)
        {
			
			FeatureName = "Secure Hardware Encryption Key References List";
			UIName =CommonResources.AcgResources.ID_SECUREHARDWAREENCRYPTIONKEYREFERENCESLIST;
            SecureHardwareEncryptionKeyReferencesListInnerSection secureHardwareEncryptionKeyReferencesListInnerSection1 = new SecureHardwareEncryptionKeyReferencesListInnerSection(this);
            AddFeatureSection(secureHardwareEncryptionKeyReferencesListInnerSection1);
        }

        /// <summary>
        /// Unlike the normal constructor, this sets no UI name and adds no section.
        /// </summary>
        protected SecureHardwareEncryptionKeyReferencesListInner(SerializationInfo info, StreamingContext context)            : base(info, context)
        {

	        FeatureName = "Secure Hardware Encryption Key References List";
        }
    }
}
