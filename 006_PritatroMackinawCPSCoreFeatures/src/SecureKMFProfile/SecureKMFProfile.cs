/*
 * Defines the ASTRO OTAR profile feature node, its six sections, and static arrays of choice
 * strings and legacy titles. The public constructor sets the codeplug status to building while it
 * adds the sections, then puts the previous status back. The typed properties fetch each section
 * from the node's indexer by numeric id and cast it to its section type. GetSecureKMFProfile
 * returns the first feature with id 2055, looked up in the default document or the feature manager
 * depending on the application mode.
 */
using System;
using System.Runtime.Serialization;
using Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile
{
    public static class LOVs
    {
        /// <summary>
        /// Each LovStrs array holds, in order, the resource strings offered as choices for one
        /// setting.
        /// </summary>
        public static String[] SecKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674LovStrs = new String[]{
			CommonResources.AcgResources.ID_BASIC
			,
			CommonResources.AcgResources.ID_ENHANCED
			};
        public static String[] SecKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677LovStrs = new String[]{
			CommonResources.AcgResources.ID_BASIC
			,
			CommonResources.AcgResources.ID_ENHANCED
			};
        public static String[] SecKmfProfASTROOTARInformationResponseKind_A8947LovStrs = new String[]{
			CommonResources.AcgResources.ID_UNCONFIRMED
			,
			CommonResources.AcgResources.ID_CONFIRMED
			};
        public static String[] SecKmfProfDataTransportOTARTransportLovStrs = new String[]{
			CommonResources.AcgResources.ID_LMRONLY
			,
			CommonResources.AcgResources.ID_BROADBANDONLY
			,
			CommonResources.AcgResources.ID_BROADBAND_PREFERRED
			};
        public static String[] SecProfIndependMultikeyListProvisionHardwareCryptoModuleLovStrs = new String[]{
			CommonResources.AcgResources.ID_NA
			,
			CommonResources.AcgResources.ID_ADP_RC4
			};
        public static String[] UseKVLForKMFRSIAndMNPLovStrs = new String[]{
			CommonResources.AcgResources.ID_KVL
			,
			CommonResources.AcgResources.ID_PARAMETER_MANAGEMENT
			};

    }


	public static class LegacyTitles
	{
        /// <summary>
        /// Holds the single legacy title string for the hardware key reference field.
        /// </summary>
        public static string[] SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194LegacyTitles = new string[]{
								CommonResources.AcgResources.ID_HARDWAREKEYREFERENCE
		};
    }


	[Serializable]
	public class SecureKMFProfile : AcpBusinessLayer.FeatureNode
	{
	    /// <summary>
	    /// Ids of the sections of a hardware key reference record
	    /// </summary>
	    public enum SectionNameCodes
	    {
	        HardwareKeyList = 10127,
	    }

	
        /// <summary>
        /// The status is read before it is switched to e_Building so the exact earlier value,
        /// whatever it was, can be put back once all six sections are added.
        /// </summary>
        public SecureKMFProfile(Recordset parent)
            : base(parent)
		{
			FeatureName = "ASTRO OTAR Profile";
            UIName = CommonResources.AcgResources.ID_ASTROOTARPROFILE;
			UIPagePath = "AllFeatures;Component\\Secure Configuration\\Secure KMF Profile\\SecureKMFProfile.xaml";
            global::Common.CodeplugStatus lastStatus = global::Common.CodeplugStatusManager.Status;
            global::Common.CodeplugStatusManager.Status = global::Common.CodeplugStatus.e_Building;
            AddFeatureSection(new General(this));			
			AddFeatureSection(new ASTROOTARInformation(this));			
			AddFeatureSection(new DataTransport(this));			
			AddFeatureSection(new SecureHardwareEncryptionKeyReferencesList(this));			
			AddFeatureSection(new SecureHardwareEncryptionIndependentKeyList(this));
            AddFeatureSection(new Labtool(this));
            global::Common.CodeplugStatusManager.Status = lastStatus;
        }

        /// <summary>
        /// Sets only the feature name, UI name and page path; unlike the public constructor, it
        /// adds no sections and leaves the codeplug status alone.
        /// </summary>
        protected SecureKMFProfile(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
			FeatureName = "ASTRO OTAR Profile";
            UIName = CommonResources.AcgResources.ID_ASTROOTARPROFILE;
			UIPagePath = "AllFeatures;Component\\Secure Configuration\\Secure KMF Profile\\SecureKMFProfile.xaml";
		}

		
		/// <summary>
		/// Each section property casts whatever the indexer holds at its id; the ids here must
		/// match the sections added in the public constructor, or the cast fails.
		/// </summary>
		public General General
		{
			get
			{
				return (General) this[10883];
			}
		}

		public ASTROOTARInformation ASTROOTARInformation
		{
			get
			{
				return (ASTROOTARInformation) this[10124];
			}
		}

		public DataTransport DataTransport
		{
			get
			{
				return (DataTransport) this[10125];
			}
		}

		public SecureHardwareEncryptionKeyReferencesList SecureHardwareEncryptionKeyReferencesList
		{
			get
			{
				return (SecureHardwareEncryptionKeyReferencesList) this[10126];
			}
		}

		public SecureHardwareEncryptionIndependentKeyList SecureHardwareEncryptionIndependentKeyList
		{
			get
			{
				return (SecureHardwareEncryptionIndependentKeyList) this[10881];
			}
		}

        public Labtool Labtool
        {
            get
            {
                return (Labtool)this[10128];
            }
        }

        public static SeldeTro.IAcpFeatureNode GetSecureKMFProfile()
        {
            SeldeTro.IAcpFeatureNode refFeature = null;
            // In CustomizedLaunch mode the feature comes from the default document; in every other
            // mode it comes from the feature manager.
            if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.CustomizedLaunch)
            {
                // Index 0 takes the first match, so at least one feature with id 2055 must exist
                // or the indexing fails.
                refFeature = SeldeTro.AppInfoManager.DefaultDocument.GetFeature(2055)[0];
            }
            else
            {
                refFeature = SeldeTro.FeatureManager.GetFeature(2055)[0];
            }
            return refFeature;
        }
    }
}
