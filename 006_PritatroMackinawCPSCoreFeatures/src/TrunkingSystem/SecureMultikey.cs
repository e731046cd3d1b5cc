using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using AcpBusinessLayer;

using CommonResources;

using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile;
using Pritatro.MackinawCPS.CoreFeatures.SecureWide;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    /// <summary>
    /// The Secure / Multikey section of a trunking system. It holds the OTAR switches, the KMF
    /// profile index, one key select per call type, and the secure-clear strapping list per call
    /// type. Each field's DataTransferOrder fixes where it goes in the transfer sequence, and the
    /// comment below says that order is managed by hand.
    /// </summary>
    [Serializable]
    public class SecureMultikey : FeatureSection
    {
        /// <summary>
        /// The KMF profile index with no profile: the reference's Disabled entry, 0.
        /// </summary>
        public static class TrkSysSecureMultikeyKMFProfileIndexUndefined { public enum Enum { Undefined = 0 } }

        /// <summary>
        /// The dynamic secure/clear strapping list (Clear, Secure, Select) holds no Disabled
        /// entry, so the value is negative and never matches.
        /// </summary>
        public static class TrkSysSecureMultikeyDynamicSecureClearStrappingDisabled { public enum Enum { Disabled = -1 } }

        /// <summary>
        /// Ids of the sections of the referenced KMF profile
        /// </summary>
        public enum SectionNameCodes
        {
            HardwareKeyRefList = 10126,
        }

        // Data transfer order must also be managed manually
        private AcpField<Boolean> trkSysSecureMultikeyASTROOTAR_A7494;
        private AcpField<Boolean> trkSysSecureMultikeyDESXLTxRxDefault_A7833;
        private AcpRecRefField trkSysSecureMultikeyDynamicAGKeySelect_A7914;
        private AcpRecRefField trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918;
        private AcpRecRefField trkSysSecureMultikeyFailsoftKeySelect_A8012;
        private AcpRecRefField trkSysSecureMultikeyInterconnectKeySelect_A8298;
        private AcpRecRefField trkSysSecureMultikeyKMFProfileIndex_A8382;
        private AcpField<Boolean> trkSysSecureMultikeyOTARTx_A8676;
        private AcpRecRefField trkSysSecureMultikeyPatchKeySelect_A8694;
        private AcpRecRefField trkSysSecureMultikeyPrivateCallKeySelect_A8757;
        private AcpRecRefField trkSysSecureMultikeySystemWideKeySelect_A9253;
        private AcpField<Boolean> trkSysSecureMultikeyAutoKeyIDRx_A43185;
        private AcpListField trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477;
        private AcpListField trkSysSecureMultikeyInterconnectSecureClearStrapping_43478;
        private AcpListField trkSysSecureMultikeyFailsoftSecureClearStrapping_43479;
        private AcpListField trkSysSecureMultikeyDynamicSecureClearStrapping_43489;
        private AcpRecRefField trkSysSecureMultikeyVirtualPartnerKeySelect_A43669;
        private AcpListField trkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670;

        /// <summary>
        /// Builds a fresh section. Init() creates every field, so all fields are non-null after
        /// this constructor returns.
        /// </summary>
        public SecureMultikey(FeatureNode parent) : base(parent)
        {
            Init();
        }
        
        /// <summary>
        /// Deserialization constructor. It does not call Init(), so the field instances come only
        /// from the serialized state handled by the base class.
        /// </summary>
        protected SecureMultikey(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        
        /// <summary>
        /// Creates every field with its default value and transfer order, then sets the section
        /// identity. The transfer order numbers are not in field order. For example, the OTAR +
        /// ASTRO OTAR flag is 12, the KMF profile index is 43, OTAR TX is 90, and the strapping
        /// lists fall between 501 and 509. Any new field needs a number that keeps the intended
        /// sequence.
        /// </summary>
        public override void Init()
        {
            // Defaults to false. The value is user-visible per product type, like every field in
            // this section.
            trkSysSecureMultikeyASTROOTAR_A7494 = new AcpField<bool>(false, this, "TrkSysSecureMultikeyASTROOTAR_A7494", AcgResources.ID_OTARASTROOTAR);
            trkSysSecureMultikeyASTROOTAR_A7494.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
            // A transfer order of 12 puts this flag ahead of every other field in the section.
            trkSysSecureMultikeyASTROOTAR_A7494.DataTransferOrder = 12;
            trkSysSecureMultikeyDESXLTxRxDefault_A7833 = new AcpField<bool>(false, this, "TrkSysSecureMultikeyDESXLTxRxDefault_A7833", AcgResources.ID_DESXLTXRXDEFAULT);
            trkSysSecureMultikeyDESXLTxRxDefault_A7833.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
            trkSysSecureMultikeyDESXLTxRxDefault_A7833.DataTransferOrder = 36;
            // The arguments after the label are null, which means no fixed entries precede the
            // referenced records. The two flags match the other key selects.
            trkSysSecureMultikeyDynamicAGKeySelect_A7914 = new AcpRecRefField(this, "TrkSysSecureMultikeyDynamicAGKeySelect_A7914", AcgResources.ID_DYNAMICREGROUPINGAGKEYSELECT, null, null, true, false);
            trkSysSecureMultikeyDynamicAGKeySelect_A7914.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
            trkSysSecureMultikeyDynamicAGKeySelect_A7914.DataTransferOrder = 82;
            trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918 = new AcpRecRefField(this, "TrkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918", AcgResources.ID_DYNAMICREGROUPINGTALKGROUPKEYSELECT, null, null, true, false);
            trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
            trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918.DataTransferOrder = 83;
            trkSysSecureMultikeyFailsoftKeySelect_A8012 = new AcpRecRefField(this, "TrkSysSecureMultikeyFailsoftKeySelect_A8012", AcgResources.ID_FAILSOFTKEYSELECT_1, null, null, true, false);
            trkSysSecureMultikeyFailsoftKeySelect_A8012.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
            trkSysSecureMultikeyFailsoftKeySelect_A8012.DataTransferOrder = 57;
            trkSysSecureMultikeyInterconnectKeySelect_A8298 = new AcpRecRefField(this, "TrkSysSecureMultikeyInterconnectKeySelect_A8298", AcgResources.ID_INTERCONNECTKEYSELECT_1, null, null, true, false);
            trkSysSecureMultikeyInterconnectKeySelect_A8298.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
            trkSysSecureMultikeyInterconnectKeySelect_A8298.DataTransferOrder = 63;
            // Unlike the key selects, this field has one fixed leading entry, "Disabled", with
            // value 0, plus an extra label. PopulateReferences treats a value of 0 as no profile
            // selected.
            trkSysSecureMultikeyKMFProfileIndex_A8382 = new AcpRecRefField(this, "TrkSysSecureMultikeyKMFProfileIndex_A8382", AcgResources.ID_OTARASTROOTARPROFILEINDEX, new String[] { AcgResources.ID_DISABLED }, new int[] {0}, true, false, new String[] { AcgResources.ID_OTARKMFPROFILEINDEX });
            trkSysSecureMultikeyKMFProfileIndex_A8382.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
            // Order 43 falls between the failsoft key select at 57 and the DES-XL default at 36.
            // That placement comes from the manual ordering, not from the order of declaration.
            trkSysSecureMultikeyKMFProfileIndex_A8382.DataTransferOrder = 43;
            trkSysSecureMultikeyOTARTx_A8676 = new AcpField<bool>(false, this, "TrkSysSecureMultikeyOTARTx_A8676", AcgResources.ID_OTAROTARTX);
            trkSysSecureMultikeyOTARTx_A8676.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
            trkSysSecureMultikeyOTARTx_A8676.DataTransferOrder = 90;
            trkSysSecureMultikeyPatchKeySelect_A8694 = new AcpRecRefField(this, "TrkSysSecureMultikeyPatchKeySelect_A8694", AcgResources.ID_PATCHKEYSELECT, null, null, true, false);
            trkSysSecureMultikeyPatchKeySelect_A8694.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
            trkSysSecureMultikeyPatchKeySelect_A8694.DataTransferOrder = 95;
            trkSysSecureMultikeyPrivateCallKeySelect_A8757 = new AcpRecRefField(this, "TrkSysSecureMultikeyPrivateCallKeySelect_A8757", AcgResources.ID_PRIVATECALLKEYSELECT_1, null, null, true, false);
            trkSysSecureMultikeyPrivateCallKeySelect_A8757.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
            trkSysSecureMultikeyPrivateCallKeySelect_A8757.DataTransferOrder = 68;
            trkSysSecureMultikeySystemWideKeySelect_A9253 = new AcpRecRefField(this, "TrkSysSecureMultikeySystemWideKeySelect_A9253", AcgResources.ID_SYSTEMWIDEKEYSELECT, null, null, true, false);
            trkSysSecureMultikeySystemWideKeySelect_A9253.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
            trkSysSecureMultikeySystemWideKeySelect_A9253.DataTransferOrder = 75;
            trkSysSecureMultikeyAutoKeyIDRx_A43185 = new AcpField<bool>(false, this, "TrkSysSecureMultikeyAutoKeyIDRx_A43185", AcgResources.ID_AUTOKEYIDRX);
            trkSysSecureMultikeyAutoKeyIDRx_A43185.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
            trkSysSecureMultikeyAutoKeyIDRx_A43185.DataTransferOrder = 105;
            // The first argument, 2, is the initial index into the LOV string list. The three
            // other call-type strapping lists below use the same initial index.
            trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477 = new AcpListField(2, this, "TrkSysSecureMultikeyPrivateCallSecureClearStrapping_43477", AcgResources.ID_PRIVATECALLSECURECLEARSTRAPPING, LOVs.TrkSysSecureMultikeyPrivateCallSecureClearStrapping_43477LovStrs);
            trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
            trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477.DataTransferOrder = 502;
            trkSysSecureMultikeyInterconnectSecureClearStrapping_43478 = new AcpListField(2, this, "TrkSysSecureMultikeyInterconnectSecureClearStrapping_43478", AcgResources.ID_INTERCONNECTSECURECLEARSTRAPPING, LOVs.TrkSysSecureMultikeyInterconnectSecureClearStrapping_43478LovStrs);
            trkSysSecureMultikeyInterconnectSecureClearStrapping_43478.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
            trkSysSecureMultikeyInterconnectSecureClearStrapping_43478.DataTransferOrder = 503;
            trkSysSecureMultikeyFailsoftSecureClearStrapping_43479 = new AcpListField(2, this, "TrkSysSecureMultikeyFailsoftSecureClearStrapping_43479", AcgResources.ID_FAILSOFTSECURECLEARSTRAPPING, LOVs.TrkSysSecureMultikeyFailsoftSecureClearStrapping_43479LovStrs);
            trkSysSecureMultikeyFailsoftSecureClearStrapping_43479.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
            // Failsoft strapping is sent at 501, before private call at 502 and interconnect at
            // 503, even though it is created after them.
            trkSysSecureMultikeyFailsoftSecureClearStrapping_43479.DataTransferOrder = 501;
            trkSysSecureMultikeyDynamicSecureClearStrapping_43489 = new AcpListField(2, this, "TrkSysSecureMultikeyDynamicSecureClearStrapping_43489", AcgResources.ID_DYNAMICREGROUPINGSECURECLEARSTRAPPING, LOVs.TrkSysSecureMultikeyDynamicSecureClearStrapping_43489LovStrs);
            trkSysSecureMultikeyDynamicSecureClearStrapping_43489.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
            trkSysSecureMultikeyDynamicSecureClearStrapping_43489.DataTransferOrder = 504;
            trkSysSecureMultikeyVirtualPartnerKeySelect_A43669 = new AcpRecRefField(this, "TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669", AcgResources.ID_VIRTUALPARTNERKEYSELECT, null, null, true, false);
            trkSysSecureMultikeyVirtualPartnerKeySelect_A43669.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
            trkSysSecureMultikeyVirtualPartnerKeySelect_A43669.DataTransferOrder = 508;
            // This strapping list starts at index 0, unlike the other strapping lists, which start
            // at 2.
            trkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670 = new AcpListField(0, this, "TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670", AcgResources.ID_VIRTUALPARTNERSECURECLEARSTRAPPING, LOVs.TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670LovStrs);
            trkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
            trkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670.DataTransferOrder = 509;
            // Feature section information
            FeatureSectionName = "Secure / Multikey";
            // The section identifier, which must be the same in both Init overloads. The transfer
            // order of 5 places this whole section relative to its sibling sections.
            Id = 10158;
            UIName = AcgResources.ID_SECUREMULTIKEY;
            DataTransferOrder = 5;
        }

        /// <summary>
        /// Rebuilds only the fields named in producerFields, and only during a drop operation with
        /// a non-null list. Any field not named keeps its current instance and value. Outside a
        /// drop operation this method only resets the section information below.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // A null list, or any operation that is not a drop, skips all field rebuilding.
            if (SeldeTro.AppInfoManager.DropOperation && producerFields != null)
            {
                // Each rebuilt field uses the same default, label, view type and transfer order as
                // in Init(). A change made there has to be repeated here, or dropped fields will
                // differ from fresh ones.
                if (producerFields.Contains("TrkSysSecureMultikeyASTROOTAR_A7494"))
                {
                    // A new instance replaces the old one, so any constraint or dependency set on
                    // the old instance is not carried over by this method.
                    trkSysSecureMultikeyASTROOTAR_A7494 = new AcpField<bool>(false, this, "TrkSysSecureMultikeyASTROOTAR_A7494", AcgResources.ID_OTARASTROOTAR);
                    trkSysSecureMultikeyASTROOTAR_A7494.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
                    trkSysSecureMultikeyASTROOTAR_A7494.DataTransferOrder = 12;
                }
                if (producerFields.Contains("TrkSysSecureMultikeyDESXLTxRxDefault_A7833"))
                {
                    trkSysSecureMultikeyDESXLTxRxDefault_A7833 = new AcpField<bool>(false, this, "TrkSysSecureMultikeyDESXLTxRxDefault_A7833", AcgResources.ID_DESXLTXRXDEFAULT);
                    trkSysSecureMultikeyDESXLTxRxDefault_A7833.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
                    trkSysSecureMultikeyDESXLTxRxDefault_A7833.DataTransferOrder = 36;
                }
                if (producerFields.Contains("TrkSysSecureMultikeyDynamicAGKeySelect_A7914"))
                {
                    trkSysSecureMultikeyDynamicAGKeySelect_A7914 = new AcpRecRefField(this, "TrkSysSecureMultikeyDynamicAGKeySelect_A7914", AcgResources.ID_DYNAMICREGROUPINGAGKEYSELECT, null, null, true, false);
                    trkSysSecureMultikeyDynamicAGKeySelect_A7914.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
                    trkSysSecureMultikeyDynamicAGKeySelect_A7914.DataTransferOrder = 82;
                }
                if (producerFields.Contains("TrkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918"))
                {
                    trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918 = new AcpRecRefField(this, "TrkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918", AcgResources.ID_DYNAMICREGROUPINGTALKGROUPKEYSELECT, null, null, true, false);
                    trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
                    trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918.DataTransferOrder = 83;
                }
                if (producerFields.Contains("TrkSysSecureMultikeyFailsoftKeySelect_A8012"))
                {
                    trkSysSecureMultikeyFailsoftKeySelect_A8012 = new AcpRecRefField(this, "TrkSysSecureMultikeyFailsoftKeySelect_A8012", AcgResources.ID_FAILSOFTKEYSELECT_1, null, null, true, false);
                    trkSysSecureMultikeyFailsoftKeySelect_A8012.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
                    trkSysSecureMultikeyFailsoftKeySelect_A8012.DataTransferOrder = 57;
                }
                if (producerFields.Contains("TrkSysSecureMultikeyInterconnectKeySelect_A8298"))
                {
                    trkSysSecureMultikeyInterconnectKeySelect_A8298 = new AcpRecRefField(this, "TrkSysSecureMultikeyInterconnectKeySelect_A8298", AcgResources.ID_INTERCONNECTKEYSELECT_1, null, null, true, false);
                    trkSysSecureMultikeyInterconnectKeySelect_A8298.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
                    trkSysSecureMultikeyInterconnectKeySelect_A8298.DataTransferOrder = 63;
                }
                if (producerFields.Contains("TrkSysSecureMultikeyKMFProfileIndex_A8382"))
                {
                    trkSysSecureMultikeyKMFProfileIndex_A8382 = new AcpRecRefField(this, "TrkSysSecureMultikeyKMFProfileIndex_A8382", AcgResources.ID_OTARASTROOTARPROFILEINDEX, new String[] { AcgResources.ID_DISABLED }, new int[] { 0 }, true, false, new String[] { AcgResources.ID_OTARKMFPROFILEINDEX });
                    trkSysSecureMultikeyKMFProfileIndex_A8382.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
                    trkSysSecureMultikeyKMFProfileIndex_A8382.DataTransferOrder = 43;
                }
                if (producerFields.Contains("TrkSysSecureMultikeyOTARTx_A8676"))
                {
                    trkSysSecureMultikeyOTARTx_A8676 = new AcpField<bool>(false, this, "TrkSysSecureMultikeyOTARTx_A8676", AcgResources.ID_OTAROTARTX);
                    trkSysSecureMultikeyOTARTx_A8676.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
                    trkSysSecureMultikeyOTARTx_A8676.DataTransferOrder = 90;
                }
                if (producerFields.Contains("TrkSysSecureMultikeyPatchKeySelect_A8694"))
                {
                    trkSysSecureMultikeyPatchKeySelect_A8694 = new AcpRecRefField(this, "TrkSysSecureMultikeyPatchKeySelect_A8694", AcgResources.ID_PATCHKEYSELECT, null, null, true, false);
                    trkSysSecureMultikeyPatchKeySelect_A8694.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
                    trkSysSecureMultikeyPatchKeySelect_A8694.DataTransferOrder = 95;
                }
                if (producerFields.Contains("TrkSysSecureMultikeyPrivateCallKeySelect_A8757"))
                {
                    trkSysSecureMultikeyPrivateCallKeySelect_A8757 = new AcpRecRefField(this, "TrkSysSecureMultikeyPrivateCallKeySelect_A8757", AcgResources.ID_PRIVATECALLKEYSELECT_1, null, null, true, false);
                    trkSysSecureMultikeyPrivateCallKeySelect_A8757.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
                    trkSysSecureMultikeyPrivateCallKeySelect_A8757.DataTransferOrder = 68;
                }
                if (producerFields.Contains("TrkSysSecureMultikeySystemWideKeySelect_A9253"))
                {
                    trkSysSecureMultikeySystemWideKeySelect_A9253 = new AcpRecRefField(this, "TrkSysSecureMultikeySystemWideKeySelect_A9253", AcgResources.ID_SYSTEMWIDEKEYSELECT, null, null, true, false);
                    trkSysSecureMultikeySystemWideKeySelect_A9253.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
                    trkSysSecureMultikeySystemWideKeySelect_A9253.DataTransferOrder = 75;
                }
                if (producerFields.Contains("TrkSysSecureMultikeyAutoKeyIDRx_A43185"))
                {
                    trkSysSecureMultikeyAutoKeyIDRx_A43185 = new AcpField<bool>(false, this, "TrkSysSecureMultikeyAutoKeyIDRx_A43185", AcgResources.ID_AUTOKEYIDRX);
                    trkSysSecureMultikeyAutoKeyIDRx_A43185.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
                    trkSysSecureMultikeyAutoKeyIDRx_A43185.DataTransferOrder = 105;
                }
                if (producerFields.Contains("TrkSysSecureMultikeyPrivateCallSecureClearStrapping_43477"))
                {
                    trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477 = new AcpListField(2, this, "TrkSysSecureMultikeyPrivateCallSecureClearStrapping_43477", AcgResources.ID_PRIVATECALLSECURECLEARSTRAPPING, LOVs.TrkSysSecureMultikeyPrivateCallSecureClearStrapping_43477LovStrs);
                    trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
                    trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477.DataTransferOrder = 502;
                }
                if (producerFields.Contains("TrkSysSecureMultikeyInterconnectSecureClearStrapping_43478"))
                {
                    trkSysSecureMultikeyInterconnectSecureClearStrapping_43478 = new AcpListField(2, this, "TrkSysSecureMultikeyInterconnectSecureClearStrapping_43478", AcgResources.ID_INTERCONNECTSECURECLEARSTRAPPING, LOVs.TrkSysSecureMultikeyInterconnectSecureClearStrapping_43478LovStrs);
                    trkSysSecureMultikeyInterconnectSecureClearStrapping_43478.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
                    trkSysSecureMultikeyInterconnectSecureClearStrapping_43478.DataTransferOrder = 503;
                }
                if (producerFields.Contains("TrkSysSecureMultikeyFailsoftSecureClearStrapping_43479"))
                {
                    trkSysSecureMultikeyFailsoftSecureClearStrapping_43479 = new AcpListField(2, this, "TrkSysSecureMultikeyFailsoftSecureClearStrapping_43479", AcgResources.ID_FAILSOFTSECURECLEARSTRAPPING, LOVs.TrkSysSecureMultikeyFailsoftSecureClearStrapping_43479LovStrs);
                    trkSysSecureMultikeyFailsoftSecureClearStrapping_43479.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
                    trkSysSecureMultikeyFailsoftSecureClearStrapping_43479.DataTransferOrder = 501;
                }
                if (producerFields.Contains("TrkSysSecureMultikeyDynamicSecureClearStrapping_43489"))
                {
                    trkSysSecureMultikeyDynamicSecureClearStrapping_43489 = new AcpListField(2, this, "TrkSysSecureMultikeyDynamicSecureClearStrapping_43489", AcgResources.ID_DYNAMICREGROUPINGSECURECLEARSTRAPPING, LOVs.TrkSysSecureMultikeyDynamicSecureClearStrapping_43489LovStrs);
                    trkSysSecureMultikeyDynamicSecureClearStrapping_43489.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
                    trkSysSecureMultikeyDynamicSecureClearStrapping_43489.DataTransferOrder = 504;
                }
                if (producerFields.Contains("TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669"))
                {
                    trkSysSecureMultikeyVirtualPartnerKeySelect_A43669 = new AcpRecRefField(this, "TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669", AcgResources.ID_VIRTUALPARTNERKEYSELECT, null, null, true, false);
                    trkSysSecureMultikeyVirtualPartnerKeySelect_A43669.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
                    trkSysSecureMultikeyVirtualPartnerKeySelect_A43669.DataTransferOrder = 508;
                }
                if (producerFields.Contains("TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670"))
                {
                    trkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670 = new AcpListField(0, this, "TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670", AcgResources.ID_VIRTUALPARTNERSECURECLEARSTRAPPING, LOVs.TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670LovStrs);
                    trkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ProductType;
                    trkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670.DataTransferOrder = 509;
                }
            }
            // Feature section information
            FeatureSectionName = "Secure / Multikey";
            // The section identity set here must match Init(). Both paths have to leave the
            // section with the same Id, name and transfer order.
            Id = 10158;
            UIName = AcgResources.ID_SECUREMULTIKEY;
            DataTransferOrder = 5;
        }

        /// <summary>
        /// Runs after the fields exist. It depends on the parent document holding features 2021 and
        /// 2055, and feature 2021 needs at least one record. GetFeature returns null without a
        /// parent document, and the indexing below would then throw.
        /// </summary>
        public override void PopulateReferences()
        {
            // Bind the KMF profile index to the feature 2055 recordset first. The check below
            // reads ReferencedNode, which needs this binding to resolve the selected profile.
            trkSysSecureMultikeyKMFProfileIndex_A8382.SetRecset(GetFeature(2055));
            // The default key list for most key selects is the embedded recordset in column 10040
            // of the first record of feature 2021. It is replaced below only when a KMF profile
            // with its own independent key list is selected.
            SeldeTro.IAcpRecordset keyLoaderUsed = GetFeature(2021)[0][10040].EmbeddedRecset;
            // A value of 0 is the "Disabled" entry that Init adds to this field, so no profile is
            // selected. The default key list stays in use.
            if (trkSysSecureMultikeyKMFProfileIndex_A8382.ReferencedNode != null && trkSysSecureMultikeyKMFProfileIndex_A8382.Value>0)
            {
                // If the referenced node is not a SecureKMFProfile, the cast gives null and the
                // default key list is kept.
                SecureKMFProfile.SecureKMFProfile kmfProfile = trkSysSecureMultikeyKMFProfileIndex_A8382.ReferencedNode as SecureKMFProfile.SecureKMFProfile;
                // A profile without a General section counts the same as one with the independent
                // key list flag off.
                if (kmfProfile != null && (kmfProfile.General?.SecKmfProfGenIndependentKeyList_43597.Value ?? false))
                {
                    // When the flag is on, the key selects offer the profile's hardware-encryption
                    // independent key list instead of the list from feature 2021.
                    keyLoaderUsed = kmfProfile.SecureHardwareEncryptionIndependentKeyList.EmbeddedRecset;
                }
            }
            // The dynamic regrouping AG key select always reads the feature 2021 list, whatever
            // KMF profile is selected.
            trkSysSecureMultikeyDynamicAGKeySelect_A7914.SetRecset(GetFeature(2021)[0][10040].EmbeddedRecset);
            // Every key select below uses the same chosen list, so they all switch lists together
            // when the profile or its flag changes.
            trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918.SetRecset(keyLoaderUsed);
            trkSysSecureMultikeyFailsoftKeySelect_A8012.SetRecset(keyLoaderUsed);
            trkSysSecureMultikeyInterconnectKeySelect_A8298.SetRecset(keyLoaderUsed);
            trkSysSecureMultikeyPatchKeySelect_A8694.SetRecset(keyLoaderUsed);
            trkSysSecureMultikeyPrivateCallKeySelect_A8757.SetRecset(keyLoaderUsed);
            trkSysSecureMultikeySystemWideKeySelect_A9253.SetRecset(keyLoaderUsed);
            trkSysSecureMultikeyVirtualPartnerKeySelect_A43669.SetRecset(keyLoaderUsed);
        }
        
        public override void DropReferences()
        {
        }
        
        /// <summary>
        /// Installs the delegates that decide applicability, validity and derived values. They are
        /// re-evaluated through the dependencies registered in SetupDependencies. A dependency
        /// missing from there means the constraint is not re-evaluated when that source changes.
        /// </summary>
        public override void SetConstraints()
        {
            // The OTAR + ASTRO OTAR flag takes its value setter from the KMF profile index
            // constraint, and the profile index takes its value setter from the ASTRO OTAR
            // constraint. These two fields set each other, so change them together.
            trkSysSecureMultikeyASTROOTAR_A7494.ValueSetter = TrunkingSystemConstraints.ConSetValueKMFProfileIndex;
            trkSysSecureMultikeyASTROOTAR_A7494.IsApplicable = TrunkingSystemConstraints.ConTrkAstroOtarAvailable;
            trkSysSecureMultikeyASTROOTAR_A7494.IsValid = TrunkingSystemConstraints.ConTrkPer7494CallValidityConstraint;
            trkSysSecureMultikeyDESXLTxRxDefault_A7833.IsApplicable = TrunkingSystemConstraints.ConSecOperationIsHardware;
            trkSysSecureMultikeyDynamicAGKeySelect_A7914.IsApplicable = TrunkingSystemConstraints.ConSecEqpIsEnabledAndTrkSysTypeIIAndDynRgrpIsEnAndSecTypeIsHW;
            // Every key select validates its chosen index with the same hardware-key check,
            // conReferedHWKeyValid, whichever list it is bound to.
            trkSysSecureMultikeyDynamicAGKeySelect_A7914.IsIndexValid = TrunkingSystemConstraints.conReferedHWKeyValid;
            trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918.IsApplicable = TrunkingSystemConstraints.ConDynTlkGrpAndMultiKeyAndHWOrADPAndTrkSysTypeIsApco;
            trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918.IsIndexValid = TrunkingSystemConstraints.conReferedHWKeyValid;
            // Failsoft, interconnect and private call share one applicability rule,
            // IsKeySelectApplicable. Virtual partner uses its own rule.
            trkSysSecureMultikeyFailsoftKeySelect_A8012.IsApplicable = TrunkingSystemConstraints.IsKeySelectApplicable;
            trkSysSecureMultikeyFailsoftKeySelect_A8012.IsIndexValid = TrunkingSystemConstraints.conReferedHWKeyValid;
            trkSysSecureMultikeyInterconnectKeySelect_A8298.IsApplicable = TrunkingSystemConstraints.IsKeySelectApplicable;
            trkSysSecureMultikeyInterconnectKeySelect_A8298.IsIndexValid = TrunkingSystemConstraints.conReferedHWKeyValid;
            trkSysSecureMultikeyKMFProfileIndex_A8382.IsApplicable = TrunkingSystemConstraints.ConTrkKMFProfileIndexAvailable;
            trkSysSecureMultikeyKMFProfileIndex_A8382.ValueSetter = TrunkingSystemConstraints.ConSetValueAstroOTAR;
            // The index check for the KMF profile differs from the hardware-key check used by the
            // key selects.
            trkSysSecureMultikeyKMFProfileIndex_A8382.IsIndexValid = TrunkingSystemConstraints.ConValidConstraintForKMFProfileIndex;
            trkSysSecureMultikeyOTARTx_A8676.IsApplicable = TrunkingSystemConstraints.ConDependOnTrkAstroOtar;
            // Patch key select and the four call-type strapping lists share one rule,
            // ConHWOrADPAndTrkSysTypeApco. Virtual partner strapping uses
            // ConSecOperNotDisabledAndTrkSysTypeApco.
            trkSysSecureMultikeyPatchKeySelect_A8694.IsApplicable = TrunkingSystemConstraints.ConHWOrADPAndTrkSysTypeApco;
            trkSysSecureMultikeyPatchKeySelect_A8694.IsIndexValid = TrunkingSystemConstraints.conReferedHWKeyValid;
            trkSysSecureMultikeyPrivateCallKeySelect_A8757.IsApplicable = TrunkingSystemConstraints.IsKeySelectApplicable;
            trkSysSecureMultikeyPrivateCallKeySelect_A8757.IsIndexValid = TrunkingSystemConstraints.conReferedHWKeyValid;
            trkSysSecureMultikeySystemWideKeySelect_A9253.IsApplicable = TrunkingSystemConstraints.ConTrkSysTypeIIAndSecTypeIsHW;
            trkSysSecureMultikeySystemWideKeySelect_A9253.IsIndexValid = TrunkingSystemConstraints.conReferedHWKeyValid;
            // Auto Key ID RX has only an applicability rule. There is no validity rule and no
            // value setter.
            trkSysSecureMultikeyAutoKeyIDRx_A43185.IsApplicable = TrunkingSystemConstraints.conTrkSysSecureMultikeyAutoKeyIDRx;
            trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477.IsApplicable = TrunkingSystemConstraints.ConHWOrADPAndTrkSysTypeApco;
            trkSysSecureMultikeyInterconnectSecureClearStrapping_43478.IsApplicable = TrunkingSystemConstraints.ConHWOrADPAndTrkSysTypeApco;
            trkSysSecureMultikeyFailsoftSecureClearStrapping_43479.IsApplicable = TrunkingSystemConstraints.ConHWOrADPAndTrkSysTypeApco;
            trkSysSecureMultikeyDynamicSecureClearStrapping_43489.IsApplicable = TrunkingSystemConstraints.ConHWOrADPAndTrkSysTypeApco;
            trkSysSecureMultikeyVirtualPartnerKeySelect_A43669.IsApplicable = TrunkingSystemConstraints.IsVPKeySelectApplicable;
            trkSysSecureMultikeyVirtualPartnerKeySelect_A43669.IsIndexValid = TrunkingSystemConstraints.conReferedHWKeyValid;
            trkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670.IsApplicable = TrunkingSystemConstraints.ConSecOperNotDisabledAndTrkSysTypeApco;
        }
        
        /// <summary>
        /// Registers which fields must be re-checked when another field changes. This requires
        /// Parent to be a TrunkingSystem: the 'as' cast gives null otherwise, and the first access
        /// below would throw. It also needs the SecureWide and RadioInformation features to be
        /// reachable.
        /// </summary>
        public override void SetupDependencies()
        {
            var parentObj_trkSysSecureMultikey = Parent as TrunkingSystem;
            
            // The ASTRO OTAR flag follows the data profile, the system type, both OTAR enables,
            // secure operation and the AES enable. These are the inputs its constraints read.
            parentObj_trkSysSecureMultikey.General.TrkSysGeneralDataProfileSelection_A19449.AddDependentObject(trkSysSecureMultikeyASTROOTAR_A7494);
            parentObj_trkSysSecureMultikey.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysSecureMultikeyASTROOTAR_A7494);
            RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(trkSysSecureMultikeyASTROOTAR_A7494);
            RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(trkSysSecureMultikeyASTROOTAR_A7494);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(trkSysSecureMultikeyASTROOTAR_A7494);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(trkSysSecureMultikeyASTROOTAR_A7494);

            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(trkSysSecureMultikeyDESXLTxRxDefault_A7833);

            // Each key select depends on the ASTRO OTAR flag and on the KMF profile index. A
            // profile change can swap the list the key select is bound to in PopulateReferences.
            trkSysSecureMultikeyASTROOTAR_A7494.AddDependentObject(trkSysSecureMultikeyDynamicAGKeySelect_A7914);
            trkSysSecureMultikeyKMFProfileIndex_A8382.AddDependentObject(trkSysSecureMultikeyDynamicAGKeySelect_A7914);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(trkSysSecureMultikeyDynamicAGKeySelect_A7914);
            RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(trkSysSecureMultikeyDynamicAGKeySelect_A7914);
            RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(trkSysSecureMultikeyDynamicAGKeySelect_A7914);
            parentObj_trkSysSecureMultikey.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysSecureMultikeyDynamicAGKeySelect_A7914);
            parentObj_trkSysSecureMultikey.General.TrkSysGeneralDataProfileSelection_A19449.AddDependentObject(trkSysSecureMultikeyDynamicAGKeySelect_A7914);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(trkSysSecureMultikeyDynamicAGKeySelect_A7914);
            // The key selects also depend on the DES enable, but the ASTRO OTAR, KMF profile and
            // OTAR TX fields do not.
            RefSecureWide.General.SecureWideDESAlgorithmEnable_43744.AddDependentObject(trkSysSecureMultikeyDynamicAGKeySelect_A7914);
            // Only the two dynamic regrouping key selects depend on the dynamic regrouping enable.
            parentObj_trkSysSecureMultikey.Features.TrkSysFeaturesDynamicRegroupingEnable_A7969.AddDependentObject(trkSysSecureMultikeyDynamicAGKeySelect_A7914);
            // Only the AG key select also follows the dynamic regrouping strapping list.
            trkSysSecureMultikeyDynamicSecureClearStrapping_43489.AddDependentObject(trkSysSecureMultikeyDynamicAGKeySelect_A7914);

            trkSysSecureMultikeyASTROOTAR_A7494.AddDependentObject(trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918);
            trkSysSecureMultikeyKMFProfileIndex_A8382.AddDependentObject(trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918);
            RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918);
            RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918);
            parentObj_trkSysSecureMultikey.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918);
            parentObj_trkSysSecureMultikey.General.TrkSysGeneralDataProfileSelection_A19449.AddDependentObject(trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918);
            RefSecureWide.General.SecureWideDESAlgorithmEnable_43744.AddDependentObject(trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918);
            parentObj_trkSysSecureMultikey.Features.TrkSysFeaturesDynamicRegroupingEnable_A7969.AddDependentObject(trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918);

            trkSysSecureMultikeyASTROOTAR_A7494.AddDependentObject(trkSysSecureMultikeyFailsoftKeySelect_A8012);
            trkSysSecureMultikeyKMFProfileIndex_A8382.AddDependentObject(trkSysSecureMultikeyFailsoftKeySelect_A8012);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(trkSysSecureMultikeyFailsoftKeySelect_A8012);
            RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(trkSysSecureMultikeyFailsoftKeySelect_A8012);
            RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(trkSysSecureMultikeyFailsoftKeySelect_A8012);
            parentObj_trkSysSecureMultikey.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysSecureMultikeyFailsoftKeySelect_A8012);
            parentObj_trkSysSecureMultikey.General.TrkSysGeneralDataProfileSelection_A19449.AddDependentObject(trkSysSecureMultikeyFailsoftKeySelect_A8012);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(trkSysSecureMultikeyFailsoftKeySelect_A8012);
            RefSecureWide.General.SecureWideDESAlgorithmEnable_43744.AddDependentObject(trkSysSecureMultikeyFailsoftKeySelect_A8012);

            trkSysSecureMultikeyASTROOTAR_A7494.AddDependentObject(trkSysSecureMultikeyInterconnectKeySelect_A8298);
            trkSysSecureMultikeyKMFProfileIndex_A8382.AddDependentObject(trkSysSecureMultikeyInterconnectKeySelect_A8298);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(trkSysSecureMultikeyInterconnectKeySelect_A8298);
            RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(trkSysSecureMultikeyInterconnectKeySelect_A8298);
            RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(trkSysSecureMultikeyInterconnectKeySelect_A8298);
            parentObj_trkSysSecureMultikey.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysSecureMultikeyInterconnectKeySelect_A8298);
            parentObj_trkSysSecureMultikey.General.TrkSysGeneralDataProfileSelection_A19449.AddDependentObject(trkSysSecureMultikeyInterconnectKeySelect_A8298);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(trkSysSecureMultikeyInterconnectKeySelect_A8298);
            RefSecureWide.General.SecureWideDESAlgorithmEnable_43744.AddDependentObject(trkSysSecureMultikeyInterconnectKeySelect_A8298);

            // The KMF profile index depends on the ASTRO OTAR flag. Together with the value
            // setters this forms a two-way link between them.
            trkSysSecureMultikeyASTROOTAR_A7494.AddDependentObject(trkSysSecureMultikeyKMFProfileIndex_A8382);
            parentObj_trkSysSecureMultikey.General.TrkSysGeneralDataProfileSelection_A19449.AddDependentObject(trkSysSecureMultikeyKMFProfileIndex_A8382);
            parentObj_trkSysSecureMultikey.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysSecureMultikeyKMFProfileIndex_A8382);
            RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(trkSysSecureMultikeyKMFProfileIndex_A8382);
            RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(trkSysSecureMultikeyKMFProfileIndex_A8382);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(trkSysSecureMultikeyKMFProfileIndex_A8382);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(trkSysSecureMultikeyKMFProfileIndex_A8382);

            // OTAR TX has the same sources as the KMF profile index. Its applicability is tied to
            // ASTRO OTAR.
            trkSysSecureMultikeyASTROOTAR_A7494.AddDependentObject(trkSysSecureMultikeyOTARTx_A8676);
            parentObj_trkSysSecureMultikey.General.TrkSysGeneralDataProfileSelection_A19449.AddDependentObject(trkSysSecureMultikeyOTARTx_A8676);
            parentObj_trkSysSecureMultikey.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysSecureMultikeyOTARTx_A8676);
            RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(trkSysSecureMultikeyOTARTx_A8676);
            RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(trkSysSecureMultikeyOTARTx_A8676);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(trkSysSecureMultikeyOTARTx_A8676);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(trkSysSecureMultikeyOTARTx_A8676);

            trkSysSecureMultikeyASTROOTAR_A7494.AddDependentObject(trkSysSecureMultikeyPatchKeySelect_A8694);
            trkSysSecureMultikeyKMFProfileIndex_A8382.AddDependentObject(trkSysSecureMultikeyPatchKeySelect_A8694);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(trkSysSecureMultikeyPatchKeySelect_A8694);
            RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(trkSysSecureMultikeyPatchKeySelect_A8694);
            RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(trkSysSecureMultikeyPatchKeySelect_A8694);
            parentObj_trkSysSecureMultikey.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysSecureMultikeyPatchKeySelect_A8694);
            parentObj_trkSysSecureMultikey.General.TrkSysGeneralDataProfileSelection_A19449.AddDependentObject(trkSysSecureMultikeyPatchKeySelect_A8694);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(trkSysSecureMultikeyPatchKeySelect_A8694);
            // Patch and system-wide key selects, and every strapping list, also follow the two
            // radio-information labtool flags. So a hardware change re-checks them.
            RefRadioInformation.Labtool.RadInfoLabtoolH38G51Smartzone_A8185.AddDependentObject(trkSysSecureMultikeyPatchKeySelect_A8694);
            RefRadioInformation.Labtool.RadInfoLabtoolH37G50Smartnet_A8184.AddDependentObject(trkSysSecureMultikeyPatchKeySelect_A8694);

            trkSysSecureMultikeyASTROOTAR_A7494.AddDependentObject(trkSysSecureMultikeyPrivateCallKeySelect_A8757);
            trkSysSecureMultikeyKMFProfileIndex_A8382.AddDependentObject(trkSysSecureMultikeyPrivateCallKeySelect_A8757);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(trkSysSecureMultikeyPrivateCallKeySelect_A8757);
            RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(trkSysSecureMultikeyPrivateCallKeySelect_A8757);
            RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(trkSysSecureMultikeyPrivateCallKeySelect_A8757);
            parentObj_trkSysSecureMultikey.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysSecureMultikeyPrivateCallKeySelect_A8757);
            parentObj_trkSysSecureMultikey.General.TrkSysGeneralDataProfileSelection_A19449.AddDependentObject(trkSysSecureMultikeyPrivateCallKeySelect_A8757);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(trkSysSecureMultikeyPrivateCallKeySelect_A8757);
            RefSecureWide.General.SecureWideDESAlgorithmEnable_43744.AddDependentObject(trkSysSecureMultikeyPrivateCallKeySelect_A8757);

            trkSysSecureMultikeyASTROOTAR_A7494.AddDependentObject(TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669);
            trkSysSecureMultikeyKMFProfileIndex_A8382.AddDependentObject(TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669);
            RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669);
            RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669);
            parentObj_trkSysSecureMultikey.General.TrkSysGeneralSystemType_A9252.AddDependentObject(TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669);
            parentObj_trkSysSecureMultikey.General.TrkSysGeneralDataProfileSelection_A19449.AddDependentObject(TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669);
            RefSecureWide.General.SecureWideDESAlgorithmEnable_43744.AddDependentObject(TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669);

            trkSysSecureMultikeyASTROOTAR_A7494.AddDependentObject(trkSysSecureMultikeySystemWideKeySelect_A9253);
            trkSysSecureMultikeyKMFProfileIndex_A8382.AddDependentObject(trkSysSecureMultikeySystemWideKeySelect_A9253);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(trkSysSecureMultikeySystemWideKeySelect_A9253);
            RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(trkSysSecureMultikeySystemWideKeySelect_A9253);
            RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(trkSysSecureMultikeySystemWideKeySelect_A9253);
            parentObj_trkSysSecureMultikey.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysSecureMultikeySystemWideKeySelect_A9253);
            parentObj_trkSysSecureMultikey.General.TrkSysGeneralDataProfileSelection_A19449.AddDependentObject(trkSysSecureMultikeySystemWideKeySelect_A9253);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(trkSysSecureMultikeySystemWideKeySelect_A9253);
            RefSecureWide.General.SecureWideDESAlgorithmEnable_43744.AddDependentObject(trkSysSecureMultikeySystemWideKeySelect_A9253);
            RefRadioInformation.Labtool.RadInfoLabtoolH38G51Smartzone_A8185.AddDependentObject(trkSysSecureMultikeySystemWideKeySelect_A9253);
            RefRadioInformation.Labtool.RadInfoLabtoolH37G50Smartnet_A8184.AddDependentObject(trkSysSecureMultikeySystemWideKeySelect_A9253);

            // Auto Key ID RX reacts only to secure operation and the system type.
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(trkSysSecureMultikeyAutoKeyIDRx_A43185);
            parentObj_trkSysSecureMultikey.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysSecureMultikeyAutoKeyIDRx_A43185);

            // Each strapping list depends on exactly the same four sources: the two labtool flags,
            // the system type and secure operation.
            RefRadioInformation.Labtool.RadInfoLabtoolH38G51Smartzone_A8185.AddDependentObject(trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477);
            RefRadioInformation.Labtool.RadInfoLabtoolH37G50Smartnet_A8184.AddDependentObject(trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477);
            parentObj_trkSysSecureMultikey.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477);

            RefRadioInformation.Labtool.RadInfoLabtoolH38G51Smartzone_A8185.AddDependentObject(trkSysSecureMultikeyInterconnectSecureClearStrapping_43478);
            RefRadioInformation.Labtool.RadInfoLabtoolH37G50Smartnet_A8184.AddDependentObject(trkSysSecureMultikeyInterconnectSecureClearStrapping_43478);
            parentObj_trkSysSecureMultikey.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysSecureMultikeyInterconnectSecureClearStrapping_43478);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(trkSysSecureMultikeyInterconnectSecureClearStrapping_43478);

            RefRadioInformation.Labtool.RadInfoLabtoolH38G51Smartzone_A8185.AddDependentObject(trkSysSecureMultikeyFailsoftSecureClearStrapping_43479);
            RefRadioInformation.Labtool.RadInfoLabtoolH37G50Smartnet_A8184.AddDependentObject(trkSysSecureMultikeyFailsoftSecureClearStrapping_43479);
            parentObj_trkSysSecureMultikey.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysSecureMultikeyFailsoftSecureClearStrapping_43479);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(trkSysSecureMultikeyFailsoftSecureClearStrapping_43479);

            RefRadioInformation.Labtool.RadInfoLabtoolH38G51Smartzone_A8185.AddDependentObject(trkSysSecureMultikeyDynamicSecureClearStrapping_43489);
            RefRadioInformation.Labtool.RadInfoLabtoolH37G50Smartnet_A8184.AddDependentObject(trkSysSecureMultikeyDynamicSecureClearStrapping_43489);
            parentObj_trkSysSecureMultikey.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysSecureMultikeyDynamicSecureClearStrapping_43489);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(trkSysSecureMultikeyDynamicSecureClearStrapping_43489);

            RefRadioInformation.Labtool.RadInfoLabtoolH38G51Smartzone_A8185.AddDependentObject(trkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670);
            RefRadioInformation.Labtool.RadInfoLabtoolH37G50Smartnet_A8184.AddDependentObject(trkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670);
            parentObj_trkSysSecureMultikey.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(trkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670);
        }
        
        // Public read-only properties to access referenced nodes
        public SecureWide.EncryptionKeyListInner EncryptionKeyListInnerSectionForTrkSysSecureMultikeyDynamicAGKeySelect_A7914 { get { return trkSysSecureMultikeyDynamicAGKeySelect_A7914.ReferencedNode as SecureWide.EncryptionKeyListInner; } }
        /// <summary>
        /// Gives null while no key is selected, or when the selected node is of another type, such
        /// as an entry from the KMF profile's independent list.
        /// </summary>
        public SecureWide.EncryptionKeyListInner EncryptionKeyListInnerSectionForTrkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918 { get { return trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918.ReferencedNode as SecureWide.EncryptionKeyListInner; } }
        public SecureWide.EncryptionKeyListInner EncryptionKeyListInnerSectionForTrkSysSecureMultikeyFailsoftKeySelect_A8012 { get { return trkSysSecureMultikeyFailsoftKeySelect_A8012.ReferencedNode as SecureWide.EncryptionKeyListInner; } }
        public SecureWide.EncryptionKeyListInner EncryptionKeyListInnerSectionForTrkSysSecureMultikeyInterconnectKeySelect_A8298 { get { return trkSysSecureMultikeyInterconnectKeySelect_A8298.ReferencedNode as SecureWide.EncryptionKeyListInner; } }
        /// <summary>
        /// Gives null while "Disabled" (0) is selected.
        /// </summary>
        public SecureKMFProfile.SecureKMFProfile SecureKMFProfileForTrkSysSecureMultikeyKMFProfileIndex_A8382 { get { return trkSysSecureMultikeyKMFProfileIndex_A8382.ReferencedNode as SecureKMFProfile.SecureKMFProfile; } }
        public SecureWide.EncryptionKeyListInner EncryptionKeyListInnerSectionForTrkSysSecureMultikeyPatchKeySelect_A8694 { get { return trkSysSecureMultikeyPatchKeySelect_A8694.ReferencedNode as SecureWide.EncryptionKeyListInner; } }
        public SecureWide.EncryptionKeyListInner EncryptionKeyListInnerSectionForTrkSysSecureMultikeyPrivateCallKeySelect_A8757 { get { return trkSysSecureMultikeyPrivateCallKeySelect_A8757.ReferencedNode as SecureWide.EncryptionKeyListInner; } }
        public SecureWide.EncryptionKeyListInner EncryptionKeyListInnerSectionForTrkSysSecureMultikeySystemWideKeySelect_A9253 { get { return trkSysSecureMultikeySystemWideKeySelect_A9253.ReferencedNode as SecureWide.EncryptionKeyListInner; } }
        /// <summary>
        /// Like the other key selects, this follows whichever list PopulateReferences bound.
        /// </summary>
        public SecureWide.EncryptionKeyListInner EncryptionKeyListInnerSectionForTrkSysSecureMultikeyVirtualPartnerKeySelect_A43669 { get { return trkSysSecureMultikeyVirtualPartnerKeySelect_A43669.ReferencedNode as SecureWide.EncryptionKeyListInner; } }

        // Public read-only properties to access top level dirty bit

        /// <summary>
        /// Indicates whether any field has diffs.
        /// </summary>
        public bool HasDiffs { get { return _HasDiffs; } }        

        #region Field Properties Declarations

        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyASTROOTAR_A7494</variable> VarId: <context VarId="A7494" ScopeType="TrkSys" Scope="A7494" /> Type: boolean Limits: F
        /// Control: <control name="TrkSysSecureMultikeyASTROOTAR_A7494">
        /// <prompt>OTAR + ASTRO OTAR</prompt>
        /// <tooltip>Select to enables over-the-air key management in ASTRO protocol</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyASTROOTAR_A7494Value { get { return trkSysSecureMultikeyASTROOTAR_A7494.Value; } set { trkSysSecureMultikeyASTROOTAR_A7494.Value = value; } }
        /// <summary>
        /// Property to access the feature field trkSysSecureMultikeyASTROOTAR_A7494
        /// </summary>
        public AcpField<bool> TrkSysSecureMultikeyASTROOTAR_A7494 { get { return trkSysSecureMultikeyASTROOTAR_A7494; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyASTROOTAR_A7494</variable> VarId: <context VarId="A7494" ScopeType="TrkSys" Scope="A7494" /> Type: boolean Limits: F
        /// Control: <control name="TrkSysSecureMultikeyASTROOTAR_A7494">
        /// <prompt>OTAR + ASTRO OTAR</prompt>
        /// <tooltip>Select to enables over-the-air key management in ASTRO protocol</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyASTROOTAR_A7494_UIValue { get { return trkSysSecureMultikeyASTROOTAR_A7494.Value; } set { trkSysSecureMultikeyASTROOTAR_A7494.Value = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyASTROOTAR_A7494</variable> VarId: <context VarId="A7494" ScopeType="TrkSys" Scope="A7494" /> Type: boolean Limits: F
        /// Control: <control name="TrkSysSecureMultikeyASTROOTAR_A7494">
        /// <prompt>OTAR + ASTRO OTAR</prompt>
        /// <tooltip>Select to enables over-the-air key management in ASTRO protocol</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyASTROOTAR_A7494_Applicable { get { return trkSysSecureMultikeyASTROOTAR_A7494.Applicable; } set { trkSysSecureMultikeyASTROOTAR_A7494.Applicable = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyASTROOTAR_A7494</variable> VarId: <context VarId="A7494" ScopeType="TrkSys" Scope="A7494" /> Type: boolean Limits: F
        /// Control: <control name="TrkSysSecureMultikeyASTROOTAR_A7494">
        /// <prompt>OTAR + ASTRO OTAR</prompt>
        /// <tooltip>Select to enables over-the-air key management in ASTRO protocol</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyASTROOTAR_A7494_Valid { get { return trkSysSecureMultikeyASTROOTAR_A7494.Valid; } set { trkSysSecureMultikeyASTROOTAR_A7494.Valid = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyASTROOTAR_A7494</variable> VarId: <context VarId="A7494" ScopeType="TrkSys" Scope="A7494" /> Type: boolean Limits: F
        /// Control: <control name="TrkSysSecureMultikeyASTROOTAR_A7494">
        /// <prompt>OTAR + ASTRO OTAR</prompt>
        /// <tooltip>Select to enables over-the-air key management in ASTRO protocol</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyASTROOTAR_A7494_Visible { get { return trkSysSecureMultikeyASTROOTAR_A7494.Visible; } set { trkSysSecureMultikeyASTROOTAR_A7494.Visible = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyASTROOTAR_A7494</variable> VarId: <context VarId="A7494" ScopeType="TrkSys" Scope="A7494" /> Type: boolean Limits: F
        /// Control: <control name="TrkSysSecureMultikeyASTROOTAR_A7494">
        /// <prompt>OTAR + ASTRO OTAR</prompt>
        /// <tooltip>Select to enables over-the-air key management in ASTRO protocol</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyASTROOTAR_A7494_Editable { get { return trkSysSecureMultikeyASTROOTAR_A7494.Editable; } set { trkSysSecureMultikeyASTROOTAR_A7494.Editable = value; } }
        // Fields Properties
        internal string TrkSysSecureMultikeyASTROOTAR_A7494_UILabel { get {return trkSysSecureMultikeyASTROOTAR_A7494.UIName; }}
        /// <summary>
        /// Static hiding is kept apart from dynamic hiding. Both are stored on the field itself.
        /// </summary>
        internal bool TrkSysSecureMultikeyASTROOTAR_A7494_HiddenStatic { get { return trkSysSecureMultikeyASTROOTAR_A7494.HiddenStatic; } set { trkSysSecureMultikeyASTROOTAR_A7494.HiddenStatic = value; } }
        internal bool TrkSysSecureMultikeyASTROOTAR_A7494_HiddenDynamic { get { return trkSysSecureMultikeyASTROOTAR_A7494.HiddenDynamic; } set { trkSysSecureMultikeyASTROOTAR_A7494.HiddenDynamic = value; } }
        /// <summary>
        /// Reports this field's own dirty bit. HasDiffs reports the section's.
        /// </summary>
        public bool TrkSysSecureMultikeyASTROOTAR_A7494_HasDiffs { get { return trkSysSecureMultikeyASTROOTAR_A7494._HasDiffs; } }
        // Existing Fields Properties

        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyDESXLTxRxDefault_A7833</variable> VarId: <context VarId="A7833" ScopeType="TrkSys" Scope="A7833" /> Type: boolean Limits: F
        /// Control: <control name="TrkSysSecureMultikeyDESXLTxRxDefault_A7833">
        /// <prompt>DES-XL Tx/Rx Default</prompt>
        /// <tooltip>Select to enable DES-XL Tx/Rx Default algorithm enable for Secure/Multikey. Data key Algorithm Mismatch - 0x42</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyDESXLTxRxDefault_A7833Value { get { return trkSysSecureMultikeyDESXLTxRxDefault_A7833.Value; } set { trkSysSecureMultikeyDESXLTxRxDefault_A7833.Value = value; } }
        /// <summary>
        /// Property to access the feature field trkSysSecureMultikeyDESXLTxRxDefault_A7833
        /// </summary>
        public AcpField<bool> TrkSysSecureMultikeyDESXLTxRxDefault_A7833 { get { return trkSysSecureMultikeyDESXLTxRxDefault_A7833; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyDESXLTxRxDefault_A7833</variable> VarId: <context VarId="A7833" ScopeType="TrkSys" Scope="A7833" /> Type: boolean Limits: F
        /// Control: <control name="TrkSysSecureMultikeyDESXLTxRxDefault_A7833">
        /// <prompt>DES-XL Tx/Rx Default</prompt>
        /// <tooltip>Select to enable DES-XL Tx/Rx Default algorithm enable for Secure/Multikey. Data key Algorithm Mismatch - 0x42</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyDESXLTxRxDefault_A7833_UIValue { get { return trkSysSecureMultikeyDESXLTxRxDefault_A7833.Value; } set { trkSysSecureMultikeyDESXLTxRxDefault_A7833.Value = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyDESXLTxRxDefault_A7833</variable> VarId: <context VarId="A7833" ScopeType="TrkSys" Scope="A7833" /> Type: boolean Limits: F
        /// Control: <control name="TrkSysSecureMultikeyDESXLTxRxDefault_A7833">
        /// <prompt>DES-XL Tx/Rx Default</prompt>
        /// <tooltip>Select to enable DES-XL Tx/Rx Default algorithm enable for Secure/Multikey. Data key Algorithm Mismatch - 0x42</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyDESXLTxRxDefault_A7833_Applicable { get { return trkSysSecureMultikeyDESXLTxRxDefault_A7833.Applicable; } set { trkSysSecureMultikeyDESXLTxRxDefault_A7833.Applicable = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyDESXLTxRxDefault_A7833</variable> VarId: <context VarId="A7833" ScopeType="TrkSys" Scope="A7833" /> Type: boolean Limits: F
        /// Control: <control name="TrkSysSecureMultikeyDESXLTxRxDefault_A7833">
        /// <prompt>DES-XL Tx/Rx Default</prompt>
        /// <tooltip>Select to enable DES-XL Tx/Rx Default algorithm enable for Secure/Multikey. Data key Algorithm Mismatch - 0x42</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyDESXLTxRxDefault_A7833_Valid { get { return trkSysSecureMultikeyDESXLTxRxDefault_A7833.Valid; } set { trkSysSecureMultikeyDESXLTxRxDefault_A7833.Valid = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyDESXLTxRxDefault_A7833</variable> VarId: <context VarId="A7833" ScopeType="TrkSys" Scope="A7833" /> Type: boolean Limits: F
        /// Control: <control name="TrkSysSecureMultikeyDESXLTxRxDefault_A7833">
        /// <prompt>DES-XL Tx/Rx Default</prompt>
        /// <tooltip>Select to enable DES-XL Tx/Rx Default algorithm enable for Secure/Multikey. Data key Algorithm Mismatch - 0x42</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyDESXLTxRxDefault_A7833_Visible { get { return trkSysSecureMultikeyDESXLTxRxDefault_A7833.Visible; } set { trkSysSecureMultikeyDESXLTxRxDefault_A7833.Visible = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyDESXLTxRxDefault_A7833</variable> VarId: <context VarId="A7833" ScopeType="TrkSys" Scope="A7833" /> Type: boolean Limits: F
        /// Control: <control name="TrkSysSecureMultikeyDESXLTxRxDefault_A7833">
        /// <prompt>DES-XL Tx/Rx Default</prompt>
        /// <tooltip>Select to enable DES-XL Tx/Rx Default algorithm enable for Secure/Multikey. Data key Algorithm Mismatch - 0x42</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyDESXLTxRxDefault_A7833_Editable { get { return trkSysSecureMultikeyDESXLTxRxDefault_A7833.Editable; } set { trkSysSecureMultikeyDESXLTxRxDefault_A7833.Editable = value; } }
        // Fields Properties
        internal string TrkSysSecureMultikeyDESXLTxRxDefault_A7833_UILabel { get {return trkSysSecureMultikeyDESXLTxRxDefault_A7833.UIName; }}
        /// <summary>
        /// Stored on the field itself. Replacing the field in Init(List) resets it.
        /// </summary>
        internal bool TrkSysSecureMultikeyDESXLTxRxDefault_A7833_HiddenStatic { get { return trkSysSecureMultikeyDESXLTxRxDefault_A7833.HiddenStatic; } set { trkSysSecureMultikeyDESXLTxRxDefault_A7833.HiddenStatic = value; } }
        internal bool TrkSysSecureMultikeyDESXLTxRxDefault_A7833_HiddenDynamic { get { return trkSysSecureMultikeyDESXLTxRxDefault_A7833.HiddenDynamic; } set { trkSysSecureMultikeyDESXLTxRxDefault_A7833.HiddenDynamic = value; } }
        public bool TrkSysSecureMultikeyDESXLTxRxDefault_A7833_HasDiffs { get { return trkSysSecureMultikeyDESXLTxRxDefault_A7833._HasDiffs; } }
        // Existing Fields Properties

        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyDynamicAGKeySelect_A7914</variable> VarId: <context VarId="A7914" ScopeType="TrkSys" Scope="A7914" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyDynamicAGKeySelect_A7914">
        /// <prompt>Dynamic Regrouping AG Key Select</prompt>
        /// <tooltip>Select to configure the encryption key used by the system for dynamic regrouping AG encryption</tooltip>
        /// </control>
        /// </summary>
        public int TrkSysSecureMultikeyDynamicAGKeySelect_A7914Value { get { return trkSysSecureMultikeyDynamicAGKeySelect_A7914.Value; } set { trkSysSecureMultikeyDynamicAGKeySelect_A7914.Value = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyDynamicAGKeySelect_A7914</variable> VarId: <context VarId="A7914" ScopeType="TrkSys" Scope="A7914" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyDynamicAGKeySelect_A7914">
        /// <prompt>Dynamic Regrouping AG Key Select</prompt>
        /// <tooltip>Select to configure the encryption key used by the system for dynamic regrouping AG encryption</tooltip>
        /// </control>
        /// </summary>
        public string TrkSysSecureMultikeyDynamicAGKeySelect_A7914_UIValue { get { return trkSysSecureMultikeyDynamicAGKeySelect_A7914.UIValue; } set { trkSysSecureMultikeyDynamicAGKeySelect_A7914.UIValue = value; } }
        /// <summary>
        /// Property to access the feature field trkSysSecureMultikeyDynamicAGKeySelect_A7914
        /// </summary>
        public AcpRecRefField TrkSysSecureMultikeyDynamicAGKeySelect_A7914 { get { return trkSysSecureMultikeyDynamicAGKeySelect_A7914; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyDynamicAGKeySelect_A7914</variable> VarId: <context VarId="A7914" ScopeType="TrkSys" Scope="A7914" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyDynamicAGKeySelect_A7914">
        /// <prompt>Dynamic Regrouping AG Key Select</prompt>
        /// <tooltip>Select to configure the encryption key used by the system for dynamic regrouping AG encryption</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyDynamicAGKeySelect_A7914_Applicable { get { return trkSysSecureMultikeyDynamicAGKeySelect_A7914.Applicable; } set { trkSysSecureMultikeyDynamicAGKeySelect_A7914.Applicable = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyDynamicAGKeySelect_A7914</variable> VarId: <context VarId="A7914" ScopeType="TrkSys" Scope="A7914" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyDynamicAGKeySelect_A7914">
        /// <prompt>Dynamic Regrouping AG Key Select</prompt>
        /// <tooltip>Select to configure the encryption key used by the system for dynamic regrouping AG encryption</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyDynamicAGKeySelect_A7914_Valid { get { return trkSysSecureMultikeyDynamicAGKeySelect_A7914.Valid; } set { trkSysSecureMultikeyDynamicAGKeySelect_A7914.Valid = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyDynamicAGKeySelect_A7914</variable> VarId: <context VarId="A7914" ScopeType="TrkSys" Scope="A7914" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyDynamicAGKeySelect_A7914">
        /// <prompt>Dynamic Regrouping AG Key Select</prompt>
        /// <tooltip>Select to configure the encryption key used by the system for dynamic regrouping AG encryption</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyDynamicAGKeySelect_A7914_Visible { get { return trkSysSecureMultikeyDynamicAGKeySelect_A7914.Visible; } set { trkSysSecureMultikeyDynamicAGKeySelect_A7914.Visible = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyDynamicAGKeySelect_A7914</variable> VarId: <context VarId="A7914" ScopeType="TrkSys" Scope="A7914" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyDynamicAGKeySelect_A7914">
        /// <prompt>Dynamic Regrouping AG Key Select</prompt>
        /// <tooltip>Select to configure the encryption key used by the system for dynamic regrouping AG encryption</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyDynamicAGKeySelect_A7914_Editable { get { return trkSysSecureMultikeyDynamicAGKeySelect_A7914.Editable; } set { trkSysSecureMultikeyDynamicAGKeySelect_A7914.Editable = value; } }
        // Fields Properties
        internal string TrkSysSecureMultikeyDynamicAGKeySelect_A7914_UILabel { get {return trkSysSecureMultikeyDynamicAGKeySelect_A7914.UIName; }}
        /// <summary>
        /// Stored on the field itself, so it is lost when Init(List) replaces the field.
        /// </summary>
        internal bool TrkSysSecureMultikeyDynamicAGKeySelect_A7914_HiddenStatic { get { return trkSysSecureMultikeyDynamicAGKeySelect_A7914.HiddenStatic; } set { trkSysSecureMultikeyDynamicAGKeySelect_A7914.HiddenStatic = value; } }
        internal bool TrkSysSecureMultikeyDynamicAGKeySelect_A7914_HiddenDynamic { get { return trkSysSecureMultikeyDynamicAGKeySelect_A7914.HiddenDynamic; } set { trkSysSecureMultikeyDynamicAGKeySelect_A7914.HiddenDynamic = value; } }
        public bool TrkSysSecureMultikeyDynamicAGKeySelect_A7914_HasDiffs { get { return trkSysSecureMultikeyDynamicAGKeySelect_A7914._HasDiffs; } }
        // Existing Fields Properties

        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918</variable> VarId: <context VarId="A7918" ScopeType="TrkSys" Scope="A7918" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918">
        /// <prompt>Dynamic Regrouping Talkgroup Key Select</prompt>
        /// <tooltip>Select which HW key slot the system uses for Dynamic Regrouping Talkgroup encryption</tooltip>
        /// </control>
        /// </summary>
        public int TrkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918Value { get { return trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918.Value; } set { trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918.Value = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918</variable> VarId: <context VarId="A7918" ScopeType="TrkSys" Scope="A7918" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918">
        /// <prompt>Dynamic Regrouping Talkgroup Key Select</prompt>
        /// <tooltip>Select which HW key slot the system uses for Dynamic Regrouping Talkgroup encryption</tooltip>
        /// </control>
        /// </summary>
        public string TrkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918_UIValue { get { return trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918.UIValue; } set { trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918.UIValue = value; } }
        /// <summary>
        /// Property to access the feature field trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918
        /// </summary>
        public AcpRecRefField TrkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918 { get { return trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918</variable> VarId: <context VarId="A7918" ScopeType="TrkSys" Scope="A7918" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918">
        /// <prompt>Dynamic Regrouping Talkgroup Key Select</prompt>
        /// <tooltip>Select which HW key slot the system uses for Dynamic Regrouping Talkgroup encryption</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918_Applicable { get { return trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918.Applicable; } set { trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918.Applicable = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918</variable> VarId: <context VarId="A7918" ScopeType="TrkSys" Scope="A7918" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918">
        /// <prompt>Dynamic Regrouping Talkgroup Key Select</prompt>
        /// <tooltip>Select which HW key slot the system uses for Dynamic Regrouping Talkgroup encryption</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918_Valid { get { return trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918.Valid; } set { trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918.Valid = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918</variable> VarId: <context VarId="A7918" ScopeType="TrkSys" Scope="A7918" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918">
        /// <prompt>Dynamic Regrouping Talkgroup Key Select</prompt>
        /// <tooltip>Select which HW key slot the system uses for Dynamic Regrouping Talkgroup encryption</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918_Visible { get { return trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918.Visible; } set { trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918.Visible = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918</variable> VarId: <context VarId="A7918" ScopeType="TrkSys" Scope="A7918" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918">
        /// <prompt>Dynamic Regrouping Talkgroup Key Select</prompt>
        /// <tooltip>Select which HW key slot the system uses for Dynamic Regrouping Talkgroup encryption</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918_Editable { get { return trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918.Editable; } set { trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918.Editable = value; } }
        // Fields Properties
        internal string TrkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918_UILabel { get {return trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918.UIName; }}
        /// <summary>
        /// Stored on the field itself, so it is lost when Init(List) replaces the field.
        /// </summary>
        internal bool TrkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918_HiddenStatic { get { return trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918.HiddenStatic; } set { trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918.HiddenStatic = value; } }
        internal bool TrkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918_HiddenDynamic { get { return trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918.HiddenDynamic; } set { trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918.HiddenDynamic = value; } }
        public bool TrkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918_HasDiffs { get { return trkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918._HasDiffs; } }
        // Existing Fields Properties

        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyFailsoftKeySelect_A8012</variable> VarId: <context VarId="A8012" ScopeType="TrkSys" Scope="A8012" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyFailsoftKeySelect_A8012">
        /// <prompt>Failsoft Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for Failsoft encrypted traffic</tooltip>
        /// </control>
        /// </summary>
        public int TrkSysSecureMultikeyFailsoftKeySelect_A8012Value { get { return trkSysSecureMultikeyFailsoftKeySelect_A8012.Value; } set { trkSysSecureMultikeyFailsoftKeySelect_A8012.Value = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyFailsoftKeySelect_A8012</variable> VarId: <context VarId="A8012" ScopeType="TrkSys" Scope="A8012" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyFailsoftKeySelect_A8012">
        /// <prompt>Failsoft Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for Failsoft encrypted traffic</tooltip>
        /// </control>
        /// </summary>
        public string TrkSysSecureMultikeyFailsoftKeySelect_A8012_UIValue { get { return trkSysSecureMultikeyFailsoftKeySelect_A8012.UIValue; } set { trkSysSecureMultikeyFailsoftKeySelect_A8012.UIValue = value; } }
        /// <summary>
        /// Property to access the feature field trkSysSecureMultikeyFailsoftKeySelect_A8012
        /// </summary>
        public AcpRecRefField TrkSysSecureMultikeyFailsoftKeySelect_A8012 { get { return trkSysSecureMultikeyFailsoftKeySelect_A8012; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyFailsoftKeySelect_A8012</variable> VarId: <context VarId="A8012" ScopeType="TrkSys" Scope="A8012" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyFailsoftKeySelect_A8012">
        /// <prompt>Failsoft Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for Failsoft encrypted traffic</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyFailsoftKeySelect_A8012_Applicable { get { return trkSysSecureMultikeyFailsoftKeySelect_A8012.Applicable; } set { trkSysSecureMultikeyFailsoftKeySelect_A8012.Applicable = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyFailsoftKeySelect_A8012</variable> VarId: <context VarId="A8012" ScopeType="TrkSys" Scope="A8012" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyFailsoftKeySelect_A8012">
        /// <prompt>Failsoft Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for Failsoft encrypted traffic</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyFailsoftKeySelect_A8012_Valid { get { return trkSysSecureMultikeyFailsoftKeySelect_A8012.Valid; } set { trkSysSecureMultikeyFailsoftKeySelect_A8012.Valid = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyFailsoftKeySelect_A8012</variable> VarId: <context VarId="A8012" ScopeType="TrkSys" Scope="A8012" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyFailsoftKeySelect_A8012">
        /// <prompt>Failsoft Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for Failsoft encrypted traffic</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyFailsoftKeySelect_A8012_Visible { get { return trkSysSecureMultikeyFailsoftKeySelect_A8012.Visible; } set { trkSysSecureMultikeyFailsoftKeySelect_A8012.Visible = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyFailsoftKeySelect_A8012</variable> VarId: <context VarId="A8012" ScopeType="TrkSys" Scope="A8012" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyFailsoftKeySelect_A8012">
        /// <prompt>Failsoft Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for Failsoft encrypted traffic</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyFailsoftKeySelect_A8012_Editable { get { return trkSysSecureMultikeyFailsoftKeySelect_A8012.Editable; } set { trkSysSecureMultikeyFailsoftKeySelect_A8012.Editable = value; } }
        // Fields Properties
        internal string TrkSysSecureMultikeyFailsoftKeySelect_A8012_UILabel { get {return trkSysSecureMultikeyFailsoftKeySelect_A8012.UIName; }}
        /// <summary>
        /// Stored on the field itself, so it is lost when Init(List) replaces the field.
        /// </summary>
        internal bool TrkSysSecureMultikeyFailsoftKeySelect_A8012_HiddenStatic { get { return trkSysSecureMultikeyFailsoftKeySelect_A8012.HiddenStatic; } set { trkSysSecureMultikeyFailsoftKeySelect_A8012.HiddenStatic = value; } }
        internal bool TrkSysSecureMultikeyFailsoftKeySelect_A8012_HiddenDynamic { get { return trkSysSecureMultikeyFailsoftKeySelect_A8012.HiddenDynamic; } set { trkSysSecureMultikeyFailsoftKeySelect_A8012.HiddenDynamic = value; } }
        public bool TrkSysSecureMultikeyFailsoftKeySelect_A8012_HasDiffs { get { return trkSysSecureMultikeyFailsoftKeySelect_A8012._HasDiffs; } }
        // Existing Fields Properties

        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyInterconnectKeySelect_A8298</variable> VarId: <context VarId="A8298" ScopeType="TrkSys" Scope="A8298" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyInterconnectKeySelect_A8298">
        /// <prompt>Interconnect Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for Interconnect encrypted traffic</tooltip>
        /// </control>
        /// </summary>
        public int TrkSysSecureMultikeyInterconnectKeySelect_A8298Value { get { return trkSysSecureMultikeyInterconnectKeySelect_A8298.Value; } set { trkSysSecureMultikeyInterconnectKeySelect_A8298.Value = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyInterconnectKeySelect_A8298</variable> VarId: <context VarId="A8298" ScopeType="TrkSys" Scope="A8298" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyInterconnectKeySelect_A8298">
        /// <prompt>Interconnect Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for Interconnect encrypted traffic</tooltip>
        /// </control>
        /// </summary>
        public string TrkSysSecureMultikeyInterconnectKeySelect_A8298_UIValue { get { return trkSysSecureMultikeyInterconnectKeySelect_A8298.UIValue; } set { trkSysSecureMultikeyInterconnectKeySelect_A8298.UIValue = value; } }
        /// <summary>
        /// Property to access the feature field trkSysSecureMultikeyInterconnectKeySelect_A8298
        /// </summary>
        public AcpRecRefField TrkSysSecureMultikeyInterconnectKeySelect_A8298 { get { return trkSysSecureMultikeyInterconnectKeySelect_A8298; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyInterconnectKeySelect_A8298</variable> VarId: <context VarId="A8298" ScopeType="TrkSys" Scope="A8298" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyInterconnectKeySelect_A8298">
        /// <prompt>Interconnect Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for Interconnect encrypted traffic</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyInterconnectKeySelect_A8298_Applicable { get { return trkSysSecureMultikeyInterconnectKeySelect_A8298.Applicable; } set { trkSysSecureMultikeyInterconnectKeySelect_A8298.Applicable = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyInterconnectKeySelect_A8298</variable> VarId: <context VarId="A8298" ScopeType="TrkSys" Scope="A8298" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyInterconnectKeySelect_A8298">
        /// <prompt>Interconnect Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for Interconnect encrypted traffic</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyInterconnectKeySelect_A8298_Valid { get { return trkSysSecureMultikeyInterconnectKeySelect_A8298.Valid; } set { trkSysSecureMultikeyInterconnectKeySelect_A8298.Valid = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyInterconnectKeySelect_A8298</variable> VarId: <context VarId="A8298" ScopeType="TrkSys" Scope="A8298" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyInterconnectKeySelect_A8298">
        /// <prompt>Interconnect Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for Interconnect encrypted traffic</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyInterconnectKeySelect_A8298_Visible { get { return trkSysSecureMultikeyInterconnectKeySelect_A8298.Visible; } set { trkSysSecureMultikeyInterconnectKeySelect_A8298.Visible = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyInterconnectKeySelect_A8298</variable> VarId: <context VarId="A8298" ScopeType="TrkSys" Scope="A8298" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyInterconnectKeySelect_A8298">
        /// <prompt>Interconnect Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for Interconnect encrypted traffic</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyInterconnectKeySelect_A8298_Editable { get { return trkSysSecureMultikeyInterconnectKeySelect_A8298.Editable; } set { trkSysSecureMultikeyInterconnectKeySelect_A8298.Editable = value; } }
        // Fields Properties
        internal string TrkSysSecureMultikeyInterconnectKeySelect_A8298_UILabel { get {return trkSysSecureMultikeyInterconnectKeySelect_A8298.UIName; }}
        /// <summary>
        /// Stored on the field itself, so it is lost when Init(List) replaces the field.
        /// </summary>
        internal bool TrkSysSecureMultikeyInterconnectKeySelect_A8298_HiddenStatic { get { return trkSysSecureMultikeyInterconnectKeySelect_A8298.HiddenStatic; } set { trkSysSecureMultikeyInterconnectKeySelect_A8298.HiddenStatic = value; } }
        internal bool TrkSysSecureMultikeyInterconnectKeySelect_A8298_HiddenDynamic { get { return trkSysSecureMultikeyInterconnectKeySelect_A8298.HiddenDynamic; } set { trkSysSecureMultikeyInterconnectKeySelect_A8298.HiddenDynamic = value; } }
        public bool TrkSysSecureMultikeyInterconnectKeySelect_A8298_HasDiffs { get { return trkSysSecureMultikeyInterconnectKeySelect_A8298._HasDiffs; } }
        // Existing Fields Properties

        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyKMFProfileIndex_A8382</variable> VarId: <context VarId="A8382" ScopeType="TrkSys" Scope="A8382" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyKMFProfileIndex_A8382">
        /// <prompt>KMF Profile Index</prompt>
        /// <tooltip>Select a KMF profile index number for SecureASTROOTAR. This profile includes the parameters of the KMF and the parameters for the ACK and KEY_UPD messages</tooltip>
        /// </control>
        /// </summary>
        public int TrkSysSecureMultikeyKMFProfileIndex_A8382Value { get { return trkSysSecureMultikeyKMFProfileIndex_A8382.Value; } set { trkSysSecureMultikeyKMFProfileIndex_A8382.Value = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyKMFProfileIndex_A8382</variable> VarId: <context VarId="A8382" ScopeType="TrkSys" Scope="A8382" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyKMFProfileIndex_A8382">
        /// <prompt>KMF Profile Index</prompt>
        /// <tooltip>Select a KMF profile index number for SecureASTROOTAR. This profile includes the parameters of the KMF and the parameters for the ACK and KEY_UPD messages</tooltip>
        /// </control>
        /// </summary>
        public string TrkSysSecureMultikeyKMFProfileIndex_A8382_UIValue { get { return trkSysSecureMultikeyKMFProfileIndex_A8382.UIValue; } set { trkSysSecureMultikeyKMFProfileIndex_A8382.UIValue = value; } }
        /// <summary>
        /// Property to access the feature field trkSysSecureMultikeyKMFProfileIndex_A8382
        /// </summary>
        public AcpRecRefField TrkSysSecureMultikeyKMFProfileIndex_A8382 { get { return trkSysSecureMultikeyKMFProfileIndex_A8382; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyKMFProfileIndex_A8382</variable> VarId: <context VarId="A8382" ScopeType="TrkSys" Scope="A8382" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyKMFProfileIndex_A8382">
        /// <prompt>KMF Profile Index</prompt>
        /// <tooltip>Select a KMF profile index number for SecureASTROOTAR. This profile includes the parameters of the KMF and the parameters for the ACK and KEY_UPD messages</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyKMFProfileIndex_A8382_Applicable { get { return trkSysSecureMultikeyKMFProfileIndex_A8382.Applicable; } set { trkSysSecureMultikeyKMFProfileIndex_A8382.Applicable = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyKMFProfileIndex_A8382</variable> VarId: <context VarId="A8382" ScopeType="TrkSys" Scope="A8382" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyKMFProfileIndex_A8382">
        /// <prompt>KMF Profile Index</prompt>
        /// <tooltip>Select a KMF profile index number for SecureASTROOTAR. This profile includes the parameters of the KMF and the parameters for the ACK and KEY_UPD messages</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyKMFProfileIndex_A8382_Valid { get { return trkSysSecureMultikeyKMFProfileIndex_A8382.Valid; } set { trkSysSecureMultikeyKMFProfileIndex_A8382.Valid = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyKMFProfileIndex_A8382</variable> VarId: <context VarId="A8382" ScopeType="TrkSys" Scope="A8382" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyKMFProfileIndex_A8382">
        /// <prompt>KMF Profile Index</prompt>
        /// <tooltip>Select a KMF profile index number for SecureASTROOTAR. This profile includes the parameters of the KMF and the parameters for the ACK and KEY_UPD messages</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyKMFProfileIndex_A8382_Visible { get { return trkSysSecureMultikeyKMFProfileIndex_A8382.Visible; } set { trkSysSecureMultikeyKMFProfileIndex_A8382.Visible = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyKMFProfileIndex_A8382</variable> VarId: <context VarId="A8382" ScopeType="TrkSys" Scope="A8382" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyKMFProfileIndex_A8382">
        /// <prompt>KMF Profile Index</prompt>
        /// <tooltip>Select a KMF profile index number for SecureASTROOTAR. This profile includes the parameters of the KMF and the parameters for the ACK and KEY_UPD messages</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyKMFProfileIndex_A8382_Editable { get { return trkSysSecureMultikeyKMFProfileIndex_A8382.Editable; } set { trkSysSecureMultikeyKMFProfileIndex_A8382.Editable = value; } }
        // Fields Properties
        internal string TrkSysSecureMultikeyKMFProfileIndex_A8382_UILabel { get {return trkSysSecureMultikeyKMFProfileIndex_A8382.UIName; }}
        /// <summary>
        /// Stored on the field itself, so it is lost when Init(List) replaces the field.
        /// </summary>
        internal bool TrkSysSecureMultikeyKMFProfileIndex_A8382_HiddenStatic { get { return trkSysSecureMultikeyKMFProfileIndex_A8382.HiddenStatic; } set { trkSysSecureMultikeyKMFProfileIndex_A8382.HiddenStatic = value; } }
        internal bool TrkSysSecureMultikeyKMFProfileIndex_A8382_HiddenDynamic { get { return trkSysSecureMultikeyKMFProfileIndex_A8382.HiddenDynamic; } set { trkSysSecureMultikeyKMFProfileIndex_A8382.HiddenDynamic = value; } }
        public bool TrkSysSecureMultikeyKMFProfileIndex_A8382_HasDiffs { get { return trkSysSecureMultikeyKMFProfileIndex_A8382._HasDiffs; } }
        // Existing Fields Properties

        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyOTARTx_A8676</variable> VarId: <context VarId="A8676" ScopeType="TrkSys" Scope="A8676" /> Type: boolean Limits: F
        /// Control: <control name="TrkSysSecureMultikeyOTARTx_A8676">
        /// <prompt>OTAR TX</prompt>
        /// <tooltip>Select to enable the field radios to transmit the OTAR call over the air</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyOTARTx_A8676Value { get { return trkSysSecureMultikeyOTARTx_A8676.Value; } set { trkSysSecureMultikeyOTARTx_A8676.Value = value; } }
        /// <summary>
        /// Property to access the feature field trkSysSecureMultikeyOTARTx_A8676
        /// </summary>
        public AcpField<bool> TrkSysSecureMultikeyOTARTx_A8676 { get { return trkSysSecureMultikeyOTARTx_A8676; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyOTARTx_A8676</variable> VarId: <context VarId="A8676" ScopeType="TrkSys" Scope="A8676" /> Type: boolean Limits: F
        /// Control: <control name="TrkSysSecureMultikeyOTARTx_A8676">
        /// <prompt>OTAR TX</prompt>
        /// <tooltip>Select to enable the field radios to transmit the OTAR call over the air</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyOTARTx_A8676_UIValue { get { return trkSysSecureMultikeyOTARTx_A8676.Value; } set { trkSysSecureMultikeyOTARTx_A8676.Value = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyOTARTx_A8676</variable> VarId: <context VarId="A8676" ScopeType="TrkSys" Scope="A8676" /> Type: boolean Limits: F
        /// Control: <control name="TrkSysSecureMultikeyOTARTx_A8676">
        /// <prompt>OTAR TX</prompt>
        /// <tooltip>Select to enable the field radios to transmit the OTAR call over the air</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyOTARTx_A8676_Applicable { get { return trkSysSecureMultikeyOTARTx_A8676.Applicable; } set { trkSysSecureMultikeyOTARTx_A8676.Applicable = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyOTARTx_A8676</variable> VarId: <context VarId="A8676" ScopeType="TrkSys" Scope="A8676" /> Type: boolean Limits: F
        /// Control: <control name="TrkSysSecureMultikeyOTARTx_A8676">
        /// <prompt>OTAR TX</prompt>
        /// <tooltip>Select to enable the field radios to transmit the OTAR call over the air</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyOTARTx_A8676_Valid { get { return trkSysSecureMultikeyOTARTx_A8676.Valid; } set { trkSysSecureMultikeyOTARTx_A8676.Valid = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyOTARTx_A8676</variable> VarId: <context VarId="A8676" ScopeType="TrkSys" Scope="A8676" /> Type: boolean Limits: F
        /// Control: <control name="TrkSysSecureMultikeyOTARTx_A8676">
        /// <prompt>OTAR TX</prompt>
        /// <tooltip>Select to enable the field radios to transmit the OTAR call over the air</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyOTARTx_A8676_Visible { get { return trkSysSecureMultikeyOTARTx_A8676.Visible; } set { trkSysSecureMultikeyOTARTx_A8676.Visible = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyOTARTx_A8676</variable> VarId: <context VarId="A8676" ScopeType="TrkSys" Scope="A8676" /> Type: boolean Limits: F
        /// Control: <control name="TrkSysSecureMultikeyOTARTx_A8676">
        /// <prompt>OTAR TX</prompt>
        /// <tooltip>Select to enable the field radios to transmit the OTAR call over the air</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyOTARTx_A8676_Editable { get { return trkSysSecureMultikeyOTARTx_A8676.Editable; } set { trkSysSecureMultikeyOTARTx_A8676.Editable = value; } }
        // Fields Properties
        internal string TrkSysSecureMultikeyOTARTx_A8676_UILabel { get {return trkSysSecureMultikeyOTARTx_A8676.UIName; }}
        /// <summary>
        /// Stored on the field itself, so it is lost when Init(List) replaces the field.
        /// </summary>
        internal bool TrkSysSecureMultikeyOTARTx_A8676_HiddenStatic { get { return trkSysSecureMultikeyOTARTx_A8676.HiddenStatic; } set { trkSysSecureMultikeyOTARTx_A8676.HiddenStatic = value; } }
        internal bool TrkSysSecureMultikeyOTARTx_A8676_HiddenDynamic { get { return trkSysSecureMultikeyOTARTx_A8676.HiddenDynamic; } set { trkSysSecureMultikeyOTARTx_A8676.HiddenDynamic = value; } }
        public bool TrkSysSecureMultikeyOTARTx_A8676_HasDiffs { get { return trkSysSecureMultikeyOTARTx_A8676._HasDiffs; } }
        // Existing Fields Properties

        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyPatchKeySelect_A8694</variable> VarId: <context VarId="A8694" ScopeType="TrkSys" Scope="A8694" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyPatchKeySelect_A8694">
        /// <prompt>Patch Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for encrypted traffic in this patch group</tooltip>
        /// </control>
        /// </summary>
        public int TrkSysSecureMultikeyPatchKeySelect_A8694Value { get { return trkSysSecureMultikeyPatchKeySelect_A8694.Value; } set { trkSysSecureMultikeyPatchKeySelect_A8694.Value = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyPatchKeySelect_A8694</variable> VarId: <context VarId="A8694" ScopeType="TrkSys" Scope="A8694" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyPatchKeySelect_A8694">
        /// <prompt>Patch Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for encrypted traffic in this patch group</tooltip>
        /// </control>
        /// </summary>
        public string TrkSysSecureMultikeyPatchKeySelect_A8694_UIValue { get { return trkSysSecureMultikeyPatchKeySelect_A8694.UIValue; } set { trkSysSecureMultikeyPatchKeySelect_A8694.UIValue = value; } }
        /// <summary>
        /// Property to access the feature field trkSysSecureMultikeyPatchKeySelect_A8694
        /// </summary>
        public AcpRecRefField TrkSysSecureMultikeyPatchKeySelect_A8694 { get { return trkSysSecureMultikeyPatchKeySelect_A8694; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyPatchKeySelect_A8694</variable> VarId: <context VarId="A8694" ScopeType="TrkSys" Scope="A8694" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyPatchKeySelect_A8694">
        /// <prompt>Patch Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for encrypted traffic in this patch group</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyPatchKeySelect_A8694_Applicable { get { return trkSysSecureMultikeyPatchKeySelect_A8694.Applicable; } set { trkSysSecureMultikeyPatchKeySelect_A8694.Applicable = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyPatchKeySelect_A8694</variable> VarId: <context VarId="A8694" ScopeType="TrkSys" Scope="A8694" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyPatchKeySelect_A8694">
        /// <prompt>Patch Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for encrypted traffic in this patch group</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyPatchKeySelect_A8694_Valid { get { return trkSysSecureMultikeyPatchKeySelect_A8694.Valid; } set { trkSysSecureMultikeyPatchKeySelect_A8694.Valid = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyPatchKeySelect_A8694</variable> VarId: <context VarId="A8694" ScopeType="TrkSys" Scope="A8694" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyPatchKeySelect_A8694">
        /// <prompt>Patch Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for encrypted traffic in this patch group</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyPatchKeySelect_A8694_Visible { get { return trkSysSecureMultikeyPatchKeySelect_A8694.Visible; } set { trkSysSecureMultikeyPatchKeySelect_A8694.Visible = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyPatchKeySelect_A8694</variable> VarId: <context VarId="A8694" ScopeType="TrkSys" Scope="A8694" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyPatchKeySelect_A8694">
        /// <prompt>Patch Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for encrypted traffic in this patch group</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyPatchKeySelect_A8694_Editable { get { return trkSysSecureMultikeyPatchKeySelect_A8694.Editable; } set { trkSysSecureMultikeyPatchKeySelect_A8694.Editable = value; } }
        // Fields Properties
        internal string TrkSysSecureMultikeyPatchKeySelect_A8694_UILabel { get {return trkSysSecureMultikeyPatchKeySelect_A8694.UIName; }}
        /// <summary>
        /// Stored on the field itself, so it is lost when Init(List) replaces the field.
        /// </summary>
        internal bool TrkSysSecureMultikeyPatchKeySelect_A8694_HiddenStatic { get { return trkSysSecureMultikeyPatchKeySelect_A8694.HiddenStatic; } set { trkSysSecureMultikeyPatchKeySelect_A8694.HiddenStatic = value; } }
        internal bool TrkSysSecureMultikeyPatchKeySelect_A8694_HiddenDynamic { get { return trkSysSecureMultikeyPatchKeySelect_A8694.HiddenDynamic; } set { trkSysSecureMultikeyPatchKeySelect_A8694.HiddenDynamic = value; } }
        public bool TrkSysSecureMultikeyPatchKeySelect_A8694_HasDiffs { get { return trkSysSecureMultikeyPatchKeySelect_A8694._HasDiffs; } }
        // Existing Fields Properties

        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyPrivateCallKeySelect_A8757</variable> VarId: <context VarId="A8757" ScopeType="TrkSys" Scope="A8757" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyPrivateCallKeySelect_A8757">
        /// <prompt>Private Call Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for encrypted traffic private call for a subscriber unit. The system subscriber units can decrypt based on the valid key slot.</tooltip>
        /// </control>
        /// </summary>
        public int TrkSysSecureMultikeyPrivateCallKeySelect_A8757Value { get { return trkSysSecureMultikeyPrivateCallKeySelect_A8757.Value; } set { trkSysSecureMultikeyPrivateCallKeySelect_A8757.Value = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyPrivateCallKeySelect_A8757</variable> VarId: <context VarId="A8757" ScopeType="TrkSys" Scope="A8757" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyPrivateCallKeySelect_A8757">
        /// <prompt>Private Call Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for encrypted traffic private call for a subscriber unit. The system subscriber units can decrypt based on the valid key slot.</tooltip>
        /// </control>
        /// </summary>
        public string TrkSysSecureMultikeyPrivateCallKeySelect_A8757_UIValue { get { return trkSysSecureMultikeyPrivateCallKeySelect_A8757.UIValue; } set { trkSysSecureMultikeyPrivateCallKeySelect_A8757.UIValue = value; } }
        /// <summary>
        /// Property to access the feature field trkSysSecureMultikeyPrivateCallKeySelect_A8757
        /// </summary>
        public AcpRecRefField TrkSysSecureMultikeyPrivateCallKeySelect_A8757 { get { return trkSysSecureMultikeyPrivateCallKeySelect_A8757; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyPrivateCallKeySelect_A8757</variable> VarId: <context VarId="A8757" ScopeType="TrkSys" Scope="A8757" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyPrivateCallKeySelect_A8757">
        /// <prompt>Private Call Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for encrypted traffic private call for a subscriber unit. The system subscriber units can decrypt based on the valid key slot.</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyPrivateCallKeySelect_A8757_Applicable { get { return trkSysSecureMultikeyPrivateCallKeySelect_A8757.Applicable; } set { trkSysSecureMultikeyPrivateCallKeySelect_A8757.Applicable = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyPrivateCallKeySelect_A8757</variable> VarId: <context VarId="A8757" ScopeType="TrkSys" Scope="A8757" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyPrivateCallKeySelect_A8757">
        /// <prompt>Private Call Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for encrypted traffic private call for a subscriber unit. The system subscriber units can decrypt based on the valid key slot.</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyPrivateCallKeySelect_A8757_Valid { get { return trkSysSecureMultikeyPrivateCallKeySelect_A8757.Valid; } set { trkSysSecureMultikeyPrivateCallKeySelect_A8757.Valid = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyPrivateCallKeySelect_A8757</variable> VarId: <context VarId="A8757" ScopeType="TrkSys" Scope="A8757" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyPrivateCallKeySelect_A8757">
        /// <prompt>Private Call Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for encrypted traffic private call for a subscriber unit. The system subscriber units can decrypt based on the valid key slot.</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyPrivateCallKeySelect_A8757_Visible { get { return trkSysSecureMultikeyPrivateCallKeySelect_A8757.Visible; } set { trkSysSecureMultikeyPrivateCallKeySelect_A8757.Visible = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyPrivateCallKeySelect_A8757</variable> VarId: <context VarId="A8757" ScopeType="TrkSys" Scope="A8757" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyPrivateCallKeySelect_A8757">
        /// <prompt>Private Call Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for encrypted traffic private call for a subscriber unit. The system subscriber units can decrypt based on the valid key slot.</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyPrivateCallKeySelect_A8757_Editable { get { return trkSysSecureMultikeyPrivateCallKeySelect_A8757.Editable; } set { trkSysSecureMultikeyPrivateCallKeySelect_A8757.Editable = value; } }
        // Fields Properties
        internal string TrkSysSecureMultikeyPrivateCallKeySelect_A8757_UILabel { get {return trkSysSecureMultikeyPrivateCallKeySelect_A8757.UIName; }}
        /// <summary>
        /// Stored on the field itself, so it is lost when Init(List) replaces the field.
        /// </summary>
        internal bool TrkSysSecureMultikeyPrivateCallKeySelect_A8757_HiddenStatic { get { return trkSysSecureMultikeyPrivateCallKeySelect_A8757.HiddenStatic; } set { trkSysSecureMultikeyPrivateCallKeySelect_A8757.HiddenStatic = value; } }
        internal bool TrkSysSecureMultikeyPrivateCallKeySelect_A8757_HiddenDynamic { get { return trkSysSecureMultikeyPrivateCallKeySelect_A8757.HiddenDynamic; } set { trkSysSecureMultikeyPrivateCallKeySelect_A8757.HiddenDynamic = value; } }
        public bool TrkSysSecureMultikeyPrivateCallKeySelect_A8757_HasDiffs { get { return trkSysSecureMultikeyPrivateCallKeySelect_A8757._HasDiffs; } }
        // Existing Fields Properties

        /// <summary>
        /// Var: <variable>trkSysSecureMultikeySystemWideKeySelect_A9253</variable> VarId: <context VarId="A9253" ScopeType="TrkSys" Scope="A9253" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeySystemWideKeySelect_A9253">
        /// <prompt>System-wide Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for encrypted traffic in the per channel</tooltip>
        /// </control>
        /// </summary>
        public int TrkSysSecureMultikeySystemWideKeySelect_A9253Value { get { return trkSysSecureMultikeySystemWideKeySelect_A9253.Value; } set { trkSysSecureMultikeySystemWideKeySelect_A9253.Value = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeySystemWideKeySelect_A9253</variable> VarId: <context VarId="A9253" ScopeType="TrkSys" Scope="A9253" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeySystemWideKeySelect_A9253">
        /// <prompt>System-wide Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for encrypted traffic in the per channel</tooltip>
        /// </control>
        /// </summary>
        public string TrkSysSecureMultikeySystemWideKeySelect_A9253_UIValue { get { return trkSysSecureMultikeySystemWideKeySelect_A9253.UIValue; } set { trkSysSecureMultikeySystemWideKeySelect_A9253.UIValue = value; } }
        /// <summary>
        /// Property to access the feature field trkSysSecureMultikeySystemWideKeySelect_A9253
        /// </summary>
        public AcpRecRefField TrkSysSecureMultikeySystemWideKeySelect_A9253 { get { return trkSysSecureMultikeySystemWideKeySelect_A9253; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeySystemWideKeySelect_A9253</variable> VarId: <context VarId="A9253" ScopeType="TrkSys" Scope="A9253" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeySystemWideKeySelect_A9253">
        /// <prompt>System-wide Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for encrypted traffic in the per channel</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeySystemWideKeySelect_A9253_Applicable { get { return trkSysSecureMultikeySystemWideKeySelect_A9253.Applicable; } set { trkSysSecureMultikeySystemWideKeySelect_A9253.Applicable = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeySystemWideKeySelect_A9253</variable> VarId: <context VarId="A9253" ScopeType="TrkSys" Scope="A9253" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeySystemWideKeySelect_A9253">
        /// <prompt>System-wide Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for encrypted traffic in the per channel</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeySystemWideKeySelect_A9253_Valid { get { return trkSysSecureMultikeySystemWideKeySelect_A9253.Valid; } set { trkSysSecureMultikeySystemWideKeySelect_A9253.Valid = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeySystemWideKeySelect_A9253</variable> VarId: <context VarId="A9253" ScopeType="TrkSys" Scope="A9253" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeySystemWideKeySelect_A9253">
        /// <prompt>System-wide Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for encrypted traffic in the per channel</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeySystemWideKeySelect_A9253_Visible { get { return trkSysSecureMultikeySystemWideKeySelect_A9253.Visible; } set { trkSysSecureMultikeySystemWideKeySelect_A9253.Visible = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeySystemWideKeySelect_A9253</variable> VarId: <context VarId="A9253" ScopeType="TrkSys" Scope="A9253" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeySystemWideKeySelect_A9253">
        /// <prompt>System-wide Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for encrypted traffic in the per channel</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeySystemWideKeySelect_A9253_Editable { get { return trkSysSecureMultikeySystemWideKeySelect_A9253.Editable; } set { trkSysSecureMultikeySystemWideKeySelect_A9253.Editable = value; } }
        // Fields Properties
        internal string TrkSysSecureMultikeySystemWideKeySelect_A9253_UILabel { get {return trkSysSecureMultikeySystemWideKeySelect_A9253.UIName; }}
        /// <summary>
        /// Stored on the field itself, so it is lost when Init(List) replaces the field.
        /// </summary>
        internal bool TrkSysSecureMultikeySystemWideKeySelect_A9253_HiddenStatic { get { return trkSysSecureMultikeySystemWideKeySelect_A9253.HiddenStatic; } set { trkSysSecureMultikeySystemWideKeySelect_A9253.HiddenStatic = value; } }
        internal bool TrkSysSecureMultikeySystemWideKeySelect_A9253_HiddenDynamic { get { return trkSysSecureMultikeySystemWideKeySelect_A9253.HiddenDynamic; } set { trkSysSecureMultikeySystemWideKeySelect_A9253.HiddenDynamic = value; } }
        public bool TrkSysSecureMultikeySystemWideKeySelect_A9253_HasDiffs { get { return trkSysSecureMultikeySystemWideKeySelect_A9253._HasDiffs; } }
        // Existing Fields Properties

        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyAutoKeyIDRx_A43185</variable> VarId: <context VarId="A43185" ScopeType="TrkSys" Scope="A43185" /> Type: boolean Limits: F
        /// Control: <control name="TrkSysSecureMultikeyAutoKeyIDRx_A43185">
        /// <prompt>Auto Key ID RX</prompt>
        /// <tooltip>Select to enable G51 subscribers to receive encrypted calls from 4K M-Core subscribers</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyAutoKeyIDRx_A43185Value { get { return trkSysSecureMultikeyAutoKeyIDRx_A43185.Value; } set { trkSysSecureMultikeyAutoKeyIDRx_A43185.Value = value; } }
        /// <summary>
        /// Property to access the feature field trkSysSecureMultikeyAutoKeyIDRx_A43185
        /// </summary>
        public AcpField<bool> TrkSysSecureMultikeyAutoKeyIDRx_A43185 { get { return trkSysSecureMultikeyAutoKeyIDRx_A43185; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyAutoKeyIDRx_A43185</variable> VarId: <context VarId="A43185" ScopeType="TrkSys" Scope="A43185" /> Type: boolean Limits: F
        /// Control: <control name="TrkSysSecureMultikeyAutoKeyIDRx_A43185">
        /// <prompt>Auto Key ID RX</prompt>
        /// <tooltip>Select to enable G51 subscribers to receive encrypted calls from 4K M-Core subscribers</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyAutoKeyIDRx_A43185_UIValue { get { return trkSysSecureMultikeyAutoKeyIDRx_A43185.Value; } set { trkSysSecureMultikeyAutoKeyIDRx_A43185.Value = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyAutoKeyIDRx_A43185</variable> VarId: <context VarId="A43185" ScopeType="TrkSys" Scope="A43185" /> Type: boolean Limits: F
        /// Control: <control name="TrkSysSecureMultikeyAutoKeyIDRx_A43185">
        /// <prompt>Auto Key ID RX</prompt>
        /// <tooltip>Select to enable G51 subscribers to receive encrypted calls from 4K M-Core subscribers</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyAutoKeyIDRx_A43185_Applicable { get { return trkSysSecureMultikeyAutoKeyIDRx_A43185.Applicable; } set { trkSysSecureMultikeyAutoKeyIDRx_A43185.Applicable = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyAutoKeyIDRx_A43185</variable> VarId: <context VarId="A43185" ScopeType="TrkSys" Scope="A43185" /> Type: boolean Limits: F
        /// Control: <control name="TrkSysSecureMultikeyAutoKeyIDRx_A43185">
        /// <prompt>Auto Key ID RX</prompt>
        /// <tooltip>Select to enable G51 subscribers to receive encrypted calls from 4K M-Core subscribers</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyAutoKeyIDRx_A43185_Valid { get { return trkSysSecureMultikeyAutoKeyIDRx_A43185.Valid; } set { trkSysSecureMultikeyAutoKeyIDRx_A43185.Valid = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyAutoKeyIDRx_A43185</variable> VarId: <context VarId="A43185" ScopeType="TrkSys" Scope="A43185" /> Type: boolean Limits: F
        /// Control: <control name="TrkSysSecureMultikeyAutoKeyIDRx_A43185">
        /// <prompt>Auto Key ID RX</prompt>
        /// <tooltip>Select to enable G51 subscribers to receive encrypted calls from 4K M-Core subscribers</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyAutoKeyIDRx_A43185_Visible { get { return trkSysSecureMultikeyAutoKeyIDRx_A43185.Visible; } set { trkSysSecureMultikeyAutoKeyIDRx_A43185.Visible = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyAutoKeyIDRx_A43185</variable> VarId: <context VarId="A43185" ScopeType="TrkSys" Scope="A43185" /> Type: boolean Limits: F
        /// Control: <control name="TrkSysSecureMultikeyAutoKeyIDRx_A43185">
        /// <prompt>Auto Key ID RX</prompt>
        /// <tooltip>Select to enable G51 subscribers to receive encrypted calls from 4K M-Core subscribers</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyAutoKeyIDRx_A43185_Editable { get { return trkSysSecureMultikeyAutoKeyIDRx_A43185.Editable; } set { trkSysSecureMultikeyAutoKeyIDRx_A43185.Editable = value; } }
        // Fields Properties
        internal string TrkSysSecureMultikeyAutoKeyIDRx_A43185_UILabel { get {return trkSysSecureMultikeyAutoKeyIDRx_A43185.UIName; }}
        /// <summary>
        /// Stored on the field itself, so it is lost when Init(List) replaces the field.
        /// </summary>
        internal bool TrkSysSecureMultikeyAutoKeyIDRx_A43185_HiddenStatic { get { return trkSysSecureMultikeyAutoKeyIDRx_A43185.HiddenStatic; } set { trkSysSecureMultikeyAutoKeyIDRx_A43185.HiddenStatic = value; } }
        internal bool TrkSysSecureMultikeyAutoKeyIDRx_A43185_HiddenDynamic { get { return trkSysSecureMultikeyAutoKeyIDRx_A43185.HiddenDynamic; } set { trkSysSecureMultikeyAutoKeyIDRx_A43185.HiddenDynamic = value; } }
        public bool TrkSysSecureMultikeyAutoKeyIDRx_A43185_HasDiffs { get { return trkSysSecureMultikeyAutoKeyIDRx_A43185._HasDiffs; } }
        // Existing Fields Properties

        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477</variable> VarId: <context VarId="A43477" ScopeType="TrkSys" Scope="A43477" /> Type: listString Limits: F
        /// Control: <control name="TrkSysSecureMultikeyPrivateCallSecureClearStrapping_43477">
        /// <prompt>Private Call Secure Clear Strapping</prompt>
        /// <tooltip>Select options on how to handle clear calls on a secure channel</tooltip>
        /// </control>
        /// </summary>
        public int TrkSysSecureMultikeyPrivateCallSecureClearStrapping_43477Value { get { return trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477.Value; } set { trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477.Value = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477</variable> VarId: <context VarId="A43477" ScopeType="TrkSys" Scope="A43477" /> Type: listString Limits: F
        /// Control: <control name="TrkSysSecureMultikeyPrivateCallSecureClearStrapping_43477">
        /// <prompt>Private Call Secure Clear Strapping</prompt>
        /// <tooltip>Select options on how to handle clear calls on a secure channel</tooltip>
        /// </control>
        /// </summary>
        public string TrkSysSecureMultikeyPrivateCallSecureClearStrapping_43477_UIValue { get { return trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477.UIValue; } set { trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477.UIValue = value; } }
        /// <summary>
        /// Property to access the feature field trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477
        /// </summary>
        public AcpListField TrkSysSecureMultikeyPrivateCallSecureClearStrapping_43477 { get { return trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477</variable> VarId: <context VarId="A43477" ScopeType="TrkSys" Scope="A43477" /> Type: listString Limits: F
        /// Control: <control name="TrkSysSecureMultikeyPrivateCallSecureClearStrapping_43477">
        /// <prompt>Private Call Secure Clear Strapping</prompt>
        /// <tooltip>Select options on how to handle clear calls on a secure channel</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyPrivateCallSecureClearStrapping_43477_Applicable { get { return trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477.Applicable; } set { trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477.Applicable = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477</variable> VarId: <context VarId="A43477" ScopeType="TrkSys" Scope="A43477" /> Type: listString Limits: F
        /// Control: <control name="TrkSysSecureMultikeyPrivateCallSecureClearStrapping_43477">
        /// <prompt>Private Call Secure Clear Strapping</prompt>
        /// <tooltip>Select options on how to handle clear calls on a secure channel</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyPrivateCallSecureClearStrapping_43477_Valid { get { return trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477.Valid; } set { trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477.Valid = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477</variable> VarId: <context VarId="A43477" ScopeType="TrkSys" Scope="A43477" /> Type: listString Limits: F
        /// Control: <control name="TrkSysSecureMultikeyPrivateCallSecureClearStrapping_43477">
        /// <prompt>Private Call Secure Clear Strapping</prompt>
        /// <tooltip>Select options on how to handle clear calls on a secure channel</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyPrivateCallSecureClearStrapping_43477_Visible { get { return trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477.Visible; } set { trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477.Visible = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477</variable> VarId: <context VarId="A43477" ScopeType="TrkSys" Scope="A43477" /> Type: listString Limits: F
        /// Control: <control name="TrkSysSecureMultikeyPrivateCallSecureClearStrapping_43477">
        /// <prompt>Private Call Secure Clear Strapping</prompt>
        /// <tooltip>Select options on how to handle clear calls on a secure channel</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyPrivateCallSecureClearStrapping_43477_Editable { get { return trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477.Editable; } set { trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477.Editable = value; } }
        // Fields Properties
        internal string TrkSysSecureMultikeyPrivateCallSecureClearStrapping_43477_UILabel { get {return trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477.UIName; }}
        /// <summary>
        /// Stored on the field itself, so it is lost when Init(List) replaces the field.
        /// </summary>
        internal bool TrkSysSecureMultikeyPrivateCallSecureClearStrapping_43477_HiddenStatic { get { return trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477.HiddenStatic; } set { trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477.HiddenStatic = value; } }
        internal bool TrkSysSecureMultikeyPrivateCallSecureClearStrapping_43477_HiddenDynamic { get { return trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477.HiddenDynamic; } set { trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477.HiddenDynamic = value; } }
        public bool TrkSysSecureMultikeyPrivateCallSecureClearStrapping_43477_HasDiffs { get { return trkSysSecureMultikeyPrivateCallSecureClearStrapping_43477._HasDiffs; } }
        // Existing Fields Properties

        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyInterconnectSecureClearStrapping_43478</variable> VarId: <context VarId="A43478" ScopeType="TrkSys" Scope="A43478" /> Type: listString Limits: F
        /// Control: <control name="TrkSysSecureMultikeyInterconnectSecureClearStrapping_43478">
        /// <prompt>Interconnect Secure Clear Strapping</prompt>
        /// <tooltip>Select options on how to handle clear calls on a secure channel</tooltip>
        /// </control>
        /// </summary>
        public int TrkSysSecureMultikeyInterconnectSecureClearStrapping_43478Value { get { return trkSysSecureMultikeyInterconnectSecureClearStrapping_43478.Value; } set { trkSysSecureMultikeyInterconnectSecureClearStrapping_43478.Value = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyInterconnectSecureClearStrapping_43478</variable> VarId: <context VarId="A43478" ScopeType="TrkSys" Scope="A43478" /> Type: listString Limits: F
        /// Control: <control name="TrkSysSecureMultikeyInterconnectSecureClearStrapping_43478">
        /// <prompt>Interconnect Secure Clear Strapping</prompt>
        /// <tooltip>Select options on how to handle clear calls on a secure channel</tooltip>
        /// </control>
        /// </summary>
        public string TrkSysSecureMultikeyInterconnectSecureClearStrapping_43478_UIValue { get { return trkSysSecureMultikeyInterconnectSecureClearStrapping_43478.UIValue; } set { trkSysSecureMultikeyInterconnectSecureClearStrapping_43478.UIValue = value; } }
        /// <summary>
        /// Property to access the feature field trkSysSecureMultikeyInterconnectSecureClearStrapping_43478
        /// </summary>
        public AcpListField TrkSysSecureMultikeyInterconnectSecureClearStrapping_43478 { get { return trkSysSecureMultikeyInterconnectSecureClearStrapping_43478; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyInterconnectSecureClearStrapping_43478</variable> VarId: <context VarId="A43478" ScopeType="TrkSys" Scope="A43478" /> Type: listString Limits: F
        /// Control: <control name="TrkSysSecureMultikeyInterconnectSecureClearStrapping_43478">
        /// <prompt>Interconnect Secure Clear Strapping</prompt>
        /// <tooltip>Select options on how to handle clear calls on a secure channel</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyInterconnectSecureClearStrapping_43478_Applicable { get { return trkSysSecureMultikeyInterconnectSecureClearStrapping_43478.Applicable; } set { trkSysSecureMultikeyInterconnectSecureClearStrapping_43478.Applicable = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyInterconnectSecureClearStrapping_43478</variable> VarId: <context VarId="A43478" ScopeType="TrkSys" Scope="A43478" /> Type: listString Limits: F
        /// Control: <control name="TrkSysSecureMultikeyInterconnectSecureClearStrapping_43478">
        /// <prompt>Interconnect Secure Clear Strapping</prompt>
        /// <tooltip>Select options on how to handle clear calls on a secure channel</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyInterconnectSecureClearStrapping_43478_Valid { get { return trkSysSecureMultikeyInterconnectSecureClearStrapping_43478.Valid; } set { trkSysSecureMultikeyInterconnectSecureClearStrapping_43478.Valid = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyInterconnectSecureClearStrapping_43478</variable> VarId: <context VarId="A43478" ScopeType="TrkSys" Scope="A43478" /> Type: listString Limits: F
        /// Control: <control name="TrkSysSecureMultikeyInterconnectSecureClearStrapping_43478">
        /// <prompt>Interconnect Secure Clear Strapping</prompt>
        /// <tooltip>Select options on how to handle clear calls on a secure channel</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyInterconnectSecureClearStrapping_43478_Visible { get { return trkSysSecureMultikeyInterconnectSecureClearStrapping_43478.Visible; } set { trkSysSecureMultikeyInterconnectSecureClearStrapping_43478.Visible = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyInterconnectSecureClearStrapping_43478</variable> VarId: <context VarId="A43478" ScopeType="TrkSys" Scope="A43478" /> Type: listString Limits: F
        /// Control: <control name="TrkSysSecureMultikeyInterconnectSecureClearStrapping_43478">
        /// <prompt>Interconnect Secure Clear Strapping</prompt>
        /// <tooltip>Select options on how to handle clear calls on a secure channel</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyInterconnectSecureClearStrapping_43478_Editable { get { return trkSysSecureMultikeyInterconnectSecureClearStrapping_43478.Editable; } set { trkSysSecureMultikeyInterconnectSecureClearStrapping_43478.Editable = value; } }
        // Fields Properties
        internal string TrkSysSecureMultikeyInterconnectSecureClearStrapping_43478_UILabel { get {return trkSysSecureMultikeyInterconnectSecureClearStrapping_43478.UIName; }}
        /// <summary>
        /// Stored on the field itself, so it is lost when Init(List) replaces the field.
        /// </summary>
        internal bool TrkSysSecureMultikeyInterconnectSecureClearStrapping_43478_HiddenStatic { get { return trkSysSecureMultikeyInterconnectSecureClearStrapping_43478.HiddenStatic; } set { trkSysSecureMultikeyInterconnectSecureClearStrapping_43478.HiddenStatic = value; } }
        internal bool TrkSysSecureMultikeyInterconnectSecureClearStrapping_43478_HiddenDynamic { get { return trkSysSecureMultikeyInterconnectSecureClearStrapping_43478.HiddenDynamic; } set { trkSysSecureMultikeyInterconnectSecureClearStrapping_43478.HiddenDynamic = value; } }
        public bool TrkSysSecureMultikeyInterconnectSecureClearStrapping_43478_HasDiffs { get { return trkSysSecureMultikeyInterconnectSecureClearStrapping_43478._HasDiffs; } }
        // Existing Fields Properties

        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyFailsoftSecureClearStrapping_43479</variable> VarId: <context VarId="A43479" ScopeType="TrkSys" Scope="A43479" /> Type: listString Limits: F
        /// Control: <control name="TrkSysSecureMultikeyFailsoftSecureClearStrapping_43479">
        /// <prompt>Fail Soft Secure Clear Strapping</prompt>
        /// <tooltip>Select options on how to handle clear calls on a secure channel</tooltip>
        /// </control>
        /// </summary>
        public int TrkSysSecureMultikeyFailsoftSecureClearStrapping_43479Value { get { return trkSysSecureMultikeyFailsoftSecureClearStrapping_43479.Value; } set { trkSysSecureMultikeyFailsoftSecureClearStrapping_43479.Value = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyFailsoftSecureClearStrapping_43479</variable> VarId: <context VarId="A43479" ScopeType="TrkSys" Scope="A43479" /> Type: listString Limits: F
        /// Control: <control name="TrkSysSecureMultikeyFailsoftSecureClearStrapping_43479">
        /// <prompt>Fail Soft Secure Clear Strapping</prompt>
        /// <tooltip>Select options on how to handle clear calls on a secure channel</tooltip>
        /// </control>
        /// </summary>
        public string TrkSysSecureMultikeyFailsoftSecureClearStrapping_43479_UIValue { get { return trkSysSecureMultikeyFailsoftSecureClearStrapping_43479.UIValue; } set { trkSysSecureMultikeyFailsoftSecureClearStrapping_43479.UIValue = value; } }
        /// <summary>
        /// Property to access the feature field trkSysSecureMultikeyFailsoftSecureClearStrapping_43479
        /// </summary>
        public AcpListField TrkSysSecureMultikeyFailsoftSecureClearStrapping_43479 { get { return trkSysSecureMultikeyFailsoftSecureClearStrapping_43479; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyFailsoftSecureClearStrapping_43479</variable> VarId: <context VarId="A43479" ScopeType="TrkSys" Scope="A43479" /> Type: listString Limits: F
        /// Control: <control name="TrkSysSecureMultikeyFailsoftSecureClearStrapping_43479">
        /// <prompt>Fail Soft Secure Clear Strapping</prompt>
        /// <tooltip>Select options on how to handle clear calls on a secure channel</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyFailsoftSecureClearStrapping_43479_Applicable { get { return trkSysSecureMultikeyFailsoftSecureClearStrapping_43479.Applicable; } set { trkSysSecureMultikeyFailsoftSecureClearStrapping_43479.Applicable = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyFailsoftSecureClearStrapping_43479</variable> VarId: <context VarId="A43479" ScopeType="TrkSys" Scope="A43479" /> Type: listString Limits: F
        /// Control: <control name="TrkSysSecureMultikeyFailsoftSecureClearStrapping_43479">
        /// <prompt>Fail Soft Secure Clear Strapping</prompt>
        /// <tooltip>Select options on how to handle clear calls on a secure channel</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyFailsoftSecureClearStrapping_43479_Valid { get { return trkSysSecureMultikeyFailsoftSecureClearStrapping_43479.Valid; } set { trkSysSecureMultikeyFailsoftSecureClearStrapping_43479.Valid = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyFailsoftSecureClearStrapping_43479</variable> VarId: <context VarId="A43479" ScopeType="TrkSys" Scope="A43479" /> Type: listString Limits: F
        /// Control: <control name="TrkSysSecureMultikeyFailsoftSecureClearStrapping_43479">
        /// <prompt>Fail Soft Secure Clear Strapping</prompt>
        /// <tooltip>Select options on how to handle clear calls on a secure channel</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyFailsoftSecureClearStrapping_43479_Visible { get { return trkSysSecureMultikeyFailsoftSecureClearStrapping_43479.Visible; } set { trkSysSecureMultikeyFailsoftSecureClearStrapping_43479.Visible = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyFailsoftSecureClearStrapping_43479</variable> VarId: <context VarId="A43479" ScopeType="TrkSys" Scope="A43479" /> Type: listString Limits: F
        /// Control: <control name="TrkSysSecureMultikeyFailsoftSecureClearStrapping_43479">
        /// <prompt>Fail Soft Secure Clear Strapping</prompt>
        /// <tooltip>Select options on how to handle clear calls on a secure channel</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyFailsoftSecureClearStrapping_43479_Editable { get { return trkSysSecureMultikeyFailsoftSecureClearStrapping_43479.Editable; } set { trkSysSecureMultikeyFailsoftSecureClearStrapping_43479.Editable = value; } }
        // Fields Properties
        internal string TrkSysSecureMultikeyFailsoftSecureClearStrapping_43479_UILabel { get {return trkSysSecureMultikeyFailsoftSecureClearStrapping_43479.UIName; }}
        /// <summary>
        /// Stored on the field itself, so it is lost when Init(List) replaces the field.
        /// </summary>
        internal bool TrkSysSecureMultikeyFailsoftSecureClearStrapping_43479_HiddenStatic { get { return trkSysSecureMultikeyFailsoftSecureClearStrapping_43479.HiddenStatic; } set { trkSysSecureMultikeyFailsoftSecureClearStrapping_43479.HiddenStatic = value; } }
        internal bool TrkSysSecureMultikeyFailsoftSecureClearStrapping_43479_HiddenDynamic { get { return trkSysSecureMultikeyFailsoftSecureClearStrapping_43479.HiddenDynamic; } set { trkSysSecureMultikeyFailsoftSecureClearStrapping_43479.HiddenDynamic = value; } }
        public bool TrkSysSecureMultikeyFailsoftSecureClearStrapping_43479_HasDiffs { get { return trkSysSecureMultikeyFailsoftSecureClearStrapping_43479._HasDiffs; } }
        // Existing Fields Properties

        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyDynamicSecureClearStrapping_43489</variable> VarId: <context VarId="A43489" ScopeType="TrkSys" Scope="A43489" /> Type: listString Limits: F
        /// Control: <control name="TrkSysSecureMultikeyDynamicSecureClearStrapping_43489">
        /// <prompt>Dynamic Regrouping Secure Clear Strapping</prompt>
        /// <tooltip>Select options on how to handle clear calls on a secure channel</tooltip>
        /// </control>
        /// </summary>
        public int TrkSysSecureMultikeyDynamicSecureClearStrapping_43489Value { get { return trkSysSecureMultikeyDynamicSecureClearStrapping_43489.Value; } set { trkSysSecureMultikeyDynamicSecureClearStrapping_43489.Value = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyDynamicSecureClearStrapping_43489</variable> VarId: <context VarId="A43489" ScopeType="TrkSys" Scope="A43489" /> Type: listString Limits: F
        /// Control: <control name="TrkSysSecureMultikeyDynamicSecureClearStrapping_43489">
        /// <prompt>Dynamic Regrouping Secure Clear Strapping</prompt>
        /// <tooltip>Select options on how to handle clear calls on a secure channel</tooltip>
        /// </control>
        /// </summary>
        public string TrkSysSecureMultikeyDynamicSecureClearStrapping_43489_UIValue { get { return trkSysSecureMultikeyDynamicSecureClearStrapping_43489.UIValue; } set { trkSysSecureMultikeyDynamicSecureClearStrapping_43489.UIValue = value; } }
        /// <summary>
        /// Property to access the feature field trkSysSecureMultikeyDynamicSecureClearStrapping_43489
        /// </summary>
        public AcpListField TrkSysSecureMultikeyDynamicSecureClearStrapping_43489 { get { return trkSysSecureMultikeyDynamicSecureClearStrapping_43489; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyDynamicSecureClearStrapping_43489</variable> VarId: <context VarId="A43489" ScopeType="TrkSys" Scope="A43489" /> Type: listString Limits: F
        /// Control: <control name="TrkSysSecureMultikeyDynamicSecureClearStrapping_43489">
        /// <prompt>Dynamic Regrouping Secure Clear Strapping</prompt>
        /// <tooltip>Select options on how to handle clear calls on a secure channel</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyDynamicSecureClearStrapping_43489_Applicable { get { return trkSysSecureMultikeyDynamicSecureClearStrapping_43489.Applicable; } set { trkSysSecureMultikeyDynamicSecureClearStrapping_43489.Applicable = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyDynamicSecureClearStrapping_43489</variable> VarId: <context VarId="A43489" ScopeType="TrkSys" Scope="A43489" /> Type: listString Limits: F
        /// Control: <control name="TrkSysSecureMultikeyDynamicSecureClearStrapping_43489">
        /// <prompt>Dynamic Regrouping Secure Clear Strapping</prompt>
        /// <tooltip>Select options on how to handle clear calls on a secure channel</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyDynamicSecureClearStrapping_43489_Valid { get { return trkSysSecureMultikeyDynamicSecureClearStrapping_43489.Valid; } set { trkSysSecureMultikeyDynamicSecureClearStrapping_43489.Valid = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyDynamicSecureClearStrapping_43489</variable> VarId: <context VarId="A43489" ScopeType="TrkSys" Scope="A43489" /> Type: listString Limits: F
        /// Control: <control name="TrkSysSecureMultikeyDynamicSecureClearStrapping_43489">
        /// <prompt>Dynamic Regrouping Secure Clear Strapping</prompt>
        /// <tooltip>Select options on how to handle clear calls on a secure channel</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyDynamicSecureClearStrapping_43489_Visible { get { return trkSysSecureMultikeyDynamicSecureClearStrapping_43489.Visible; } set { trkSysSecureMultikeyDynamicSecureClearStrapping_43489.Visible = value; } }
        /// <summary>
        /// Var: <variable>trkSysSecureMultikeyDynamicSecureClearStrapping_43489</variable> VarId: <context VarId="A43489" ScopeType="TrkSys" Scope="A43489" /> Type: listString Limits: F
        /// Control: <control name="TrkSysSecureMultikeyDynamicSecureClearStrapping_43489">
        /// <prompt>Dynamic Regrouping Secure Clear Strapping</prompt>
        /// <tooltip>Select options on how to handle clear calls on a secure channel</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyDynamicSecureClearStrapping_43489_Editable { get { return trkSysSecureMultikeyDynamicSecureClearStrapping_43489.Editable; } set { trkSysSecureMultikeyDynamicSecureClearStrapping_43489.Editable = value; } }
        // Fields Properties
        internal string TrkSysSecureMultikeyDynamicSecureClearStrapping_43489_UILabel { get {return trkSysSecureMultikeyDynamicSecureClearStrapping_43489.UIName; }}
        /// <summary>
        /// Stored on the field itself, so it is lost when Init(List) replaces the field.
        /// </summary>
        internal bool TrkSysSecureMultikeyDynamicSecureClearStrapping_43489_HiddenStatic { get { return trkSysSecureMultikeyDynamicSecureClearStrapping_43489.HiddenStatic; } set { trkSysSecureMultikeyDynamicSecureClearStrapping_43489.HiddenStatic = value; } }
        internal bool TrkSysSecureMultikeyDynamicSecureClearStrapping_43489_HiddenDynamic { get { return trkSysSecureMultikeyDynamicSecureClearStrapping_43489.HiddenDynamic; } set { trkSysSecureMultikeyDynamicSecureClearStrapping_43489.HiddenDynamic = value; } }
        public bool TrkSysSecureMultikeyDynamicSecureClearStrapping_43489_HasDiffs { get { return trkSysSecureMultikeyDynamicSecureClearStrapping_43489._HasDiffs; } }
        // Existing Fields Properties

        /// <summary>
        /// Var: <variable>TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669</variable> VarId: <context VarId="A43669" ScopeType="TrkSys" Scope="A43669" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669">
        /// <prompt>Virtual Partner Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for encrypted traffic in the per channel</tooltip>
        /// </control>
        /// </summary>
        public int TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669Value { get { return trkSysSecureMultikeyVirtualPartnerKeySelect_A43669.Value; } set { trkSysSecureMultikeyVirtualPartnerKeySelect_A43669.Value = value; } }
        /// <summary>
        /// Var: <variable>TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669</variable> VarId: <context VarId="A43669" ScopeType="TrkSys" Scope="A43669" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669">
        /// <prompt>Virtual Partner Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for encrypted traffic in the per channel</tooltip>
        /// </control>
        /// </summary>
        public string TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669_UIValue { get { return trkSysSecureMultikeyVirtualPartnerKeySelect_A43669.UIValue; } set { trkSysSecureMultikeyVirtualPartnerKeySelect_A43669.UIValue = value; } }
        /// <summary>
        /// Property to access the feature field TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669
        /// </summary>
        public AcpRecRefField TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669 { get { return trkSysSecureMultikeyVirtualPartnerKeySelect_A43669; } }
        /// <summary>
        /// Var: <variable>TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669</variable> VarId: <context VarId="A43669" ScopeType="TrkSys" Scope="A43669" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669">
        /// <prompt>Virtual Partner Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for encrypted traffic in the per channel</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669_Applicable { get { return trkSysSecureMultikeyVirtualPartnerKeySelect_A43669.Applicable; } set { trkSysSecureMultikeyVirtualPartnerKeySelect_A43669.Applicable = value; } }
        /// <summary>
        /// Var: <variable>TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669</variable> VarId: <context VarId="A43669" ScopeType="TrkSys" Scope="A43669" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669">
        /// <prompt>Virtual Partner Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for encrypted traffic in the per channel</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669_Valid { get { return trkSysSecureMultikeyVirtualPartnerKeySelect_A43669.Valid; } set { trkSysSecureMultikeyVirtualPartnerKeySelect_A43669.Valid = value; } }
        /// <summary>
        /// Var: <variable>TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669</variable> VarId: <context VarId="A43669" ScopeType="TrkSys" Scope="A43669" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669">
        /// <prompt>Virtual Partner Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for encrypted traffic in the per channel</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669_Visible { get { return trkSysSecureMultikeyVirtualPartnerKeySelect_A43669.Visible; } set { trkSysSecureMultikeyVirtualPartnerKeySelect_A43669.Visible = value; } }
        /// <summary>
        /// Var: <variable>TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669</variable> VarId: <context VarId="A43669" ScopeType="TrkSys" Scope="A43669" /> Type: refRecordSetId Limits: F
        /// Control: <control name="TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669">
        /// <prompt>Virtual Partner Key Select</prompt>
        /// <tooltip>Select which encryption key the system uses for encrypted traffic in the per channel</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669_Editable { get { return trkSysSecureMultikeyVirtualPartnerKeySelect_A43669.Editable; } set { trkSysSecureMultikeyVirtualPartnerKeySelect_A43669.Editable = value; } }
        // Fields Properties
        internal string TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669_UILabel { get {return trkSysSecureMultikeyVirtualPartnerKeySelect_A43669.UIName; }}
        /// <summary>
        /// Stored on the field itself, so it is lost when Init(List) replaces the field.
        /// </summary>
        internal bool TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669_HiddenStatic { get { return trkSysSecureMultikeyVirtualPartnerKeySelect_A43669.HiddenStatic; } set { trkSysSecureMultikeyVirtualPartnerKeySelect_A43669.HiddenStatic = value; } }
        internal bool TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669_HiddenDynamic { get { return trkSysSecureMultikeyVirtualPartnerKeySelect_A43669.HiddenDynamic; } set { trkSysSecureMultikeyVirtualPartnerKeySelect_A43669.HiddenDynamic = value; } }
        public bool TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669_HasDiffs { get { return trkSysSecureMultikeyVirtualPartnerKeySelect_A43669._HasDiffs; } }
        // Existing Fields Properties

        /// <summary>
        /// Var: <variable>TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670</variable> VarId: <context VarId="A43670" ScopeType="TrkSys" Scope="A43670" /> Type: listString Limits: F
        /// Control: <control name="TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670">
        /// <prompt>Virtual Partner Secure Clear Strapping</prompt>
        /// <tooltip>Select options on how to handle clear calls on a secure channel</tooltip>
        /// </control>
        /// </summary>
        public int TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670Value { get { return trkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670.Value; } set { trkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670.Value = value; } }
        /// <summary>
        /// Var: <variable>TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670</variable> VarId: <context VarId="A43670" ScopeType="TrkSys" Scope="A43670" /> Type: listString Limits: F
        /// Control: <control name="TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670">
        /// <prompt>Virtual Partner Secure Clear Strapping</prompt>
        /// <tooltip>Select options on how to handle clear calls on a secure channel</tooltip>
        /// </control>
        /// </summary>
        public string TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670_UIValue { get { return trkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670.UIValue; } set { trkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670.UIValue = value; } }
        /// <summary>
        /// Property to access the feature field TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670
        /// </summary>
        public AcpListField TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670 { get { return trkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670; } }
        /// <summary>
        /// Var: <variable>TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670</variable> VarId: <context VarId="A43670" ScopeType="TrkSys" Scope="A43670" /> Type: listString Limits: F
        /// Control: <control name="TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670">
        /// <prompt>Virtual Partner Secure Clear Strapping</prompt>
        /// <tooltip>Select options on how to handle clear calls on a secure channel</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670_Applicable { get { return trkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670.Applicable; } set { trkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670.Applicable = value; } }
        /// <summary>
        /// Var: <variable>TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670</variable> VarId: <context VarId="A43670" ScopeType="TrkSys" Scope="A43670" /> Type: listString Limits: F
        /// Control: <control name="TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670">
        /// <prompt>Virtual Partner Secure Clear Strapping</prompt>
        /// <tooltip>Select options on how to handle clear calls on a secure channel</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670_Valid { get { return trkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670.Valid; } set { trkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670.Valid = value; } }
        /// <summary>
        /// Var: <variable>TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670</variable> VarId: <context VarId="A43670" ScopeType="TrkSys" Scope="A43670" /> Type: listString Limits: F
        /// Control: <control name="TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670">
        /// <prompt>Virtual Partner Secure Clear Strapping</prompt>
        /// <tooltip>Select options on how to handle clear calls on a secure channel</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670_Visible { get { return trkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670.Visible; } set { trkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670.Visible = value; } }
        /// <summary>
        /// Var: <variable>TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670</variable> VarId: <context VarId="A43670" ScopeType="TrkSys" Scope="A43670" /> Type: listString Limits: F
        /// Control: <control name="TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670">
        /// <prompt>Virtual Partner Secure Clear Strapping</prompt>
        /// <tooltip>Select options on how to handle clear calls on a secure channel</tooltip>
        /// </control>
        /// </summary>
        public bool TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670_Editable { get { return trkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670.Editable; } set { trkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670.Editable = value; } }
        // Fields Properties
        internal string TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670_UILabel { get {return trkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670.UIName; }}
        /// <summary>
        /// Stored on the field itself, so it is lost when Init(List) replaces the field.
        /// </summary>
        internal bool TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670_HiddenStatic { get { return trkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670.HiddenStatic; } set { trkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670.HiddenStatic = value; } }
        internal bool TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670_HiddenDynamic { get { return trkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670.HiddenDynamic; } set { trkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670.HiddenDynamic = value; } }
        public bool TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670_HasDiffs { get { return trkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670._HasDiffs; } }
        // Existing Fields Properties

        #endregion

        #region inter-feature section variables
  
        public SecureWide.SecureWide RefSecureWide 
        {
            // Looked up through FeatureManager each time it is read. It is the first record of
            // feature 2021, or null if that record is not a SecureWide.
            get
            {
                // Record 0 is the same SecureWide record whose key list PopulateReferences binds
                // to by default.
                return SeldeTro.FeatureManager.GetFeature(2021)[0] as SecureWide.SecureWide;
            }
        }
  
        public RadioInformation.RadioInformation RefRadioInformation 
        {
            // The first record of feature 2049. It gives null if the record is not a
            // RadioInformation.
            get
            {
                return SeldeTro.FeatureManager.GetFeature(2049)[0] as RadioInformation.RadioInformation;
            }
        }
        
        /// <summary>
        /// Function used to get a feature recordset from the parent document.
        /// </summary>
        /// <param name="id">Id of feature.</param>
        /// <returns>Recordset if feature is found that correspond to the given id</returns>
        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            // Stays null when there is no parent recordset or container document. Callers that
            // index the result must run only once the section sits in a document.
            SeldeTro.IAcpRecordset recordSet = null;
            // Find feature in parent doc using method on parentRecset
            // (cannot use FeatureManager as it may try to populate TrunkingSystem nodes instances while it is already in process of populating)
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                recordSet = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return recordSet;
        }
        #endregion
    }
}
