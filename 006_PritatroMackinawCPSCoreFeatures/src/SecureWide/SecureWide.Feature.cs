using System;
using AcpBusinessLayer;
using SeldeTro;
using System.Runtime.Serialization;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.SecureWide
{
    /// <summary>
    /// This is the Secure Wide feature node, which owns the seven secure-configuration sections.
    /// </summary>
    [Serializable]
    public class SecureWide : FeatureNode
    {
        /// <summary>
        /// The secure operation list (Disabled, Hardware, Software) holds no Quantar or ASTRO 25
        /// entry, so these values are negative and never match.
        /// </summary>
        public enum SecureOperationEnum
        {
            SecureOperationQuantar = -1,
            SecureOperationASTRO25 = -2,
        }

        #region

        public SecureWide(Recordset parent)
            : base(parent)
        {
            FeatureName = "Secure Wide";
            UIName = AcgResources.ID_SECUREWIDE;
            UIPagePath = @"AllFeatures;Component\Secure Configuration\Secure Wide\SecureWide.xaml";
            global::Common.CodeplugStatus tempStatus = global::Common.CodeplugStatusManager.Status;
            // Loading status is set while the sections are built and the saved status is put back
            // afterward, so the section constructors run in the loading state. If a section
            // constructor throws, the status stays loading because nothing restores it.
            global::Common.CodeplugStatusManager.Status = global::Common.CodeplugStatus.loading;
            // The order of these calls must match the ItemType indices used by the section getters
            // below. Reordering them makes each getter cast the wrong section.
            AddFeatureSection(new General(this));
            AddFeatureSection(new ASTROOTAR(this));
            AddFeatureSection(new MDCOTAR(this));
            AddFeatureSection(new Features(this));
            AddFeatureSection(new Multikey(this));
            AddFeatureSection(new EncryptionKeyList(this));
            AddFeatureSection(new Labtool(this));
            global::Common.CodeplugStatusManager.Status = tempStatus;
        }

        /// <summary>
        /// This is the deserialization constructor. It sets only the names and the page path and
        /// does not add any sections, so the sections must come from the base deserialization.
        /// </summary>
        protected SecureWide(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            FeatureName = "Secure Wide";
            UIName = AcgResources.ID_SECUREWIDE;
            UIPagePath = @"AllFeatures;Component\Secure Configuration\Secure Wide\SecureWide.xaml";
        }

        #endregion

        #region

        /// <summary>
        /// gets General section data items.
        /// </summary>
        public General General { get { return (General)this[(int)ItemType.GENERAL]; } }

        /// <summary>
        /// gets ASTROOTAR section data items.
        /// </summary>
        public ASTROOTAR ASTROOTAR { get { return (ASTROOTAR)this[(int)ItemType.ASTROOTAR]; } }

        /// <summary>
        /// gets MDCOTAR section data items.
        /// </summary>
        public MDCOTAR MDCOTAR { get { return (MDCOTAR)this[(int)ItemType.MDCOTAR]; } }

        /// <summary>
        /// gets Features section data items.
        /// </summary>
        public Features Features { get { return (Features)this[(int)ItemType.FEATURES]; } }

        /// <summary>
        /// gets Multikey section data items.
        /// </summary>
        public Multikey Multikey { get { return (Multikey)this[(int)ItemType.MULTIKEY]; } }

        /// <summary>
        /// gets EncryptionKeyList section data items.
        /// </summary>
        public EncryptionKeyList EncryptionKeyList { get { return (EncryptionKeyList)this[(int)ItemType.ENCRYPTIONKEYLIST]; } }

        /// <summary>
        /// gets Labtool section data items.
        /// </summary>
        public Labtool Labtool { get { return (Labtool)this[(int)ItemType.LABTOOL]; } }

        #endregion

        /// <summary>
        /// Get SecureWide feature object.
        /// </summary>
        public static IAcpFeatureNode GetSecureWide()
        {
            IAcpFeatureNode feature = null;
            // In print mode the feature is read from the default document instead of the live
            // feature set. Both paths take the first match, so an empty result throws.
            if (AppInfoManager.AppMode == ApplicationMode.AcgPrint)
            {
                feature = AppInfoManager.DefaultDocument.GetFeature((int)ItemType.SECUREWIDE)[0];
            }
            else
            {
                feature = FeatureManager.GetFeature((int)ItemType.SECUREWIDE)[0];
            }
            return feature;
        }
    }
}
