/*
 * Builds the Labtool feature section of a codeplug, which is a collection of service-view radio
 * information fields. Most of them are on/off flags, and a few hold numbers, list choices, strings
 * or a UUID. Both Init overloads hand a name filter to InitFields. InitFields asks that filter
 * about each field in a fixed order and builds only the fields it accepts. The public constructor
 * uses the accept-everything overload, and the serialization constructor builds nothing itself.
 * Every built field is owned by this section and shown in the Service view. After the field pass,
 * the section's own name, id, UI title and transfer order are assigned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AcpBusinessLayer;
using SeldeTro;
using System.CodeDom.Compiler;
using CommonResources;
using Common;
namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
    public partial class Labtool : FeatureSection
    {
        /// <summary>
        /// The base constructor attaches the section to parent first, and then the parameterless
        /// Init runs, so a section made this way starts with every field built. A later call to
        /// Init(List&lt;string&gt;) only replaces the members whose names it accepts. Every other
        /// member keeps the object this constructor already created for it.
        /// </summary>
        public Labtool(FeatureNode parent)
            : base(parent)
        {
            // Init is a virtual override and the class is not sealed, so a further derived class
            // overriding Init would have its override run here, before that derived class's own
            // constructor body.
            Init();
        }

        /// <summary>
        /// Deserialization path. Only the base class's serialization constructor runs and Init is
        /// not called, so this constructor creates no field objects of its own.
        /// </summary>
        protected Labtool(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Matching uses List&lt;string&gt;.Contains, which is exact, case-sensitive string
        /// equality. Each name check scans the list from the start, so the cost grows with the list
        /// length times the number of checks. Example: with DropOperation true and the list
        /// {"RadInfoLabtoolFPPStatus_A8144"}, the FPP status check is the only one that answers
        /// true, so radInfoLabtoolFPPStatus_A8144 is the only member assigned.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // && binds tighter than ?:, so the two tests together choose between the method group
            // and null. The null test must come before Contains is taken, because a delegate
            // cannot be bound to a null list. The delegate stays bound to this list instance, so
            // each check sees the list's contents at the moment it runs.
            InitFields(AppInfoManager.DropOperation && producerFields != null ? producerFields.Contains : null);
        }

        /// <summary>
        /// A new codeplug's section: every field is created.
        /// </summary>
        public override void Init()
        {
            // The lambda ignores its argument and always answers true, so every name check in
            // InitFields passes and every member is assigned a new object. This includes members
            // that already held one from an earlier build.
            InitFields(name => true);
        }

        /// <summary>
        /// Calls wanted once per field, in the order written below. An accepted name creates a new
        /// field with this section as owner and assigns it to its member. A rejected name leaves
        /// the member as it was, which is null on a new section. If the filter throws partway, the
        /// fields created before the throw stay assigned, and the section name, id, UI name and
        /// transfer order at the end are not set.
        /// </summary>
        private void InitFields(Func<string, bool> wanted)
            {
                // On a drop both the drop operation and a field list must be given before any field
                // is built. With the drop off, or with a null list, no field is created, but the
                // section name, id, UI name and transfer order below are still set. An empty list
                // creates no fields either. A new codeplug's Init() builds every field.
                if (wanted != null)
                {
                    // Each block passes the same string literal to wanted and to the field
                    // constructor, so a producer list entry matches exactly the name the field is
                    // created under. Renaming a field means changing both literals together. Bool
                    // fields start at false, take this section as owner plus a resource title, go
                    // into the Service view, and usually get transfer order -1 rather than the
                    // section's own 5.
                    if (wanted("RadInfoLabtoolCloningInProgress_A7672")) {
                        // A fresh AcpField is created on every pass that accepts this name.
                        // Running Init again therefore drops the earlier object and any value it
                        // held, and does not reuse it.
                        radInfoLabtoolCloningInProgress_A7672 = new AcpField<bool>( false, this, "RadInfoLabtoolCloningInProgress_A7672", AcgResources.ID_CLONINGINPROGRESS );
                        radInfoLabtoolCloningInProgress_A7672.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolCloningInProgress_A7672.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685")) {
                        radInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685 = new AcpField<bool>( false, this, "RadInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685", AcgResources.ID_CODEPLUGALLOWSEXPANDEDAUSTRALIAFREQUENCIES );
                        radInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolCodeplugAllowsExpandedAustraliaFrequencies_A7685.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991")) {
                        // A numeric field among the flags. 33280 sits in the leading position
                        // where the flags pass false, and the two nulls and the 0, 1 after the
                        // title go straight to the AcpSimpleRangeField constructor.
                        radInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991 = new AcpSimpleRangeField( 33280, this, "RadInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991", AcgResources.ID_EXTERNALRADIOBLOCKEXTERNALCODEPLUGSIZE, null, null, 0, 1 );
                        radInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991.DataTransferOrder = -1;
                    // ShowHexValue is turned off only here, on the system-enhancement byte count
                    // and on the product model identifier. Every other field keeps whatever its
                    // constructor sets.
                    radInfoLabtoolExternalRadioBlockExternalCodeplugSize_A7991.ShowHexValue = false;
                    }
                    if (wanted("RadInfoLabtoolFPPStatus_A8144")) {
                        radInfoLabtoolFPPStatus_A8144 = new AcpField<bool>( false, this, "RadInfoLabtoolFPPStatus_A8144", AcgResources.ID_FPPSTATUS );
                        radInfoLabtoolFPPStatus_A8144.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolFPPStatus_A8144.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolH37G50Smartnet_A8184")) {
                        radInfoLabtoolH37G50Smartnet_A8184 = new AcpField<bool>( false, this, "RadInfoLabtoolH37G50Smartnet_A8184", AcgResources.ID_H37G50SMARTNETOPERATION );
                        radInfoLabtoolH37G50Smartnet_A8184.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolH37G50Smartnet_A8184.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolH38G51Smartzone_A8185")) {
                        radInfoLabtoolH38G51Smartzone_A8185 = new AcpField<bool>( false, this, "RadInfoLabtoolH38G51Smartzone_A8185", AcgResources.ID_H38G51SMARTZONEOPERATION );
                        radInfoLabtoolH38G51Smartzone_A8185.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolH38G51Smartzone_A8185.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolQ806IMBE_A8191")) {
                        radInfoLabtoolQ806IMBE_A8191 = new AcpField<bool>( false, this, "RadInfoLabtoolQ806IMBE_A8191", AcgResources.ID_Q806G806IMBE );
                        radInfoLabtoolQ806IMBE_A8191.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolQ806IMBE_A8191.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolH868W968OtarAndMultikey_A8192")) {
                        radInfoLabtoolH868W968OtarAndMultikey_A8192 = new AcpField<bool>( false, this, "RadInfoLabtoolH868W968OtarAndMultikey_A8192", AcgResources.ID_H868W968OTARANDMULTIKEY );
                        radInfoLabtoolH868W968OtarAndMultikey_A8192.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolH868W968OtarAndMultikey_A8192.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolH869W969Multikey_A8193")) {
                        radInfoLabtoolH869W969Multikey_A8193 = new AcpField<bool>( false, this, "RadInfoLabtoolH869W969Multikey_A8193", AcgResources.ID_H869W969MULTIKEY );
                        radInfoLabtoolH869W969Multikey_A8193.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolH869W969Multikey_A8193.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolMCHFamilyDifferntiator_A8482")) {
                        // A sparse list field. SparseConverter receives this field's index table
                        // and id table from LOVs as a pair, and the display strings from the same
                        // LOVs family go to the field itself. The leading 3 is in the slot where
                        // the other fields pass their starting value.
                        radInfoLabtoolMCHFamilyDifferntiator_A8482 = new AcpSparseLOVField( 3, new ConstraintHelper.SparseConverter(LOVs.indexRadInfoLabtoolMCHFamilyDifferntiator_A8482LovStrs, LOVs.idRadInfoLabtoolMCHFamilyDifferntiator_A8482LovStrs), this, "RadInfoLabtoolMCHFamilyDifferntiator_A8482", AcgResources.ID_MCHFAMILYDIFFERENTIATOR, LOVs.RadInfoLabtoolMCHFamilyDifferntiator_A8482LovStrs );
                        radInfoLabtoolMCHFamilyDifferntiator_A8482.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolMCHFamilyDifferntiator_A8482.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolOriginalSecurePartitionVersion_A8626")) {
                        // A string field whose starting text comes from a resource string, with 12
                        // as the final constructor argument. The secure partition version number
                        // further down is built with the same resource and the same 12.
                        radInfoLabtoolOriginalSecurePartitionVersion_A8626 = new AcpStringField( AcgResources.ID_XPPPPPPPP, this, "RadInfoLabtoolOriginalSecurePartitionVersion_A8626", AcgResources.ID_ORIGINALSECUREPARTITIONVERSION, 12 );
                        radInfoLabtoolOriginalSecurePartitionVersion_A8626.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolOriginalSecurePartitionVersion_A8626.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolQ173G173Omnilink_A8788")) {
                        radInfoLabtoolQ173G173Omnilink_A8788 = new AcpField<bool>( false, this, "RadInfoLabtoolQ173G173Omnilink_A8788", AcgResources.ID_Q173G173OMNILINK );
                        radInfoLabtoolQ173G173Omnilink_A8788.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolQ173G173Omnilink_A8788.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolQ361G361APCOTrunking_A8794")) {
                        radInfoLabtoolQ361G361APCOTrunking_A8794 = new AcpField<bool>( false, this, "RadInfoLabtoolQ361G361APCOTrunking_A8794", AcgResources.ID_Q361G361APCOTRUNKING );
                        radInfoLabtoolQ361G361APCOTrunking_A8794.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolQ361G361APCOTrunking_A8794.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolQ387G387ConvVoteScan_A8795")) {
                        radInfoLabtoolQ387G387ConvVoteScan_A8795 = new AcpField<bool>( false, this, "RadInfoLabtoolQ387G387ConvVoteScan_A8795", AcgResources.ID_Q387G387CONVENTIONALVOTINGSCAN );
                        radInfoLabtoolQ387G387ConvVoteScan_A8795.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolQ387G387ConvVoteScan_A8795.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolQ445FiregroundSupport_A8796")) {
                        // Besides the usual arguments, this flag takes its LegacyTitles entry as a
                        // trailing constructor argument. The non-FED FPP flag, the VHF flag, both
                        // UHF range flags and the two band list fields near the end are built the
                        // same way.
                        radInfoLabtoolQ445FiregroundSupport_A8796 = new AcpField<bool>( false, this, "RadInfoLabtoolQ445FiregroundSupport_A8796", AcgResources.ID_Q445G445PERSONNELACCOUNTABILITYSUPPORT , LegacyTitles.RadInfoLabtoolQ445FiregroundSupport_A8796LegacyTitles);
                        radInfoLabtoolQ445FiregroundSupport_A8796.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolQ445FiregroundSupport_A8796.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolQ52FEDFPPAndZoneClone_A8798")) {
                        radInfoLabtoolQ52FEDFPPAndZoneClone_A8798 = new AcpField<bool>( false, this, "RadInfoLabtoolQ52FEDFPPAndZoneClone_A8798", AcgResources.ID_Q52GA00243FEDFPP );
                        radInfoLabtoolQ52FEDFPPAndZoneClone_A8798.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolQ52FEDFPPAndZoneClone_A8798.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799")) {
                        // Second flag built with a LegacyTitles entry. It must be the entry named
                        // for this field so that the titles match the key.
                        radInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799 = new AcpField<bool>( false, this, "RadInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799", AcgResources.ID_Q53G53NONFEDFPP , LegacyTitles.RadInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799LegacyTitles);
                        radInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799.DataTransferOrder = -1;
                    }
                    // The filter sees this literal exactly as written, including the _8804 suffix
                    // without the leading A, so a producer list must spell it the same way to get
                    // this field.
                    if (wanted("RadInfoLabtoolQ947W947APCOPacketData_8804")) {
                        radInfoLabtoolQ947W947APCOPacketData_8804 = new AcpField<bool>( false, this, "RadInfoLabtoolQ947W947APCOPacketData_8804", AcgResources.ID_Q947W947APCOPACKETDATA );
                        radInfoLabtoolQ947W947APCOPacketData_8804.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolQ947W947APCOPacketData_8804.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolSecurePartitionVersionNumber_A9076")) {
                        // Built with the same resource and 12 as the original secure partition
                        // version, but as a separate object. A value set on one of the two does
                        // not change the other.
                        radInfoLabtoolSecurePartitionVersionNumber_A9076 = new AcpStringField( AcgResources.ID_XPPPPPPPP, this, "RadInfoLabtoolSecurePartitionVersionNumber_A9076", AcgResources.ID_SECUREPARTITIONVERSIONNUMBER, 12 );
                        radInfoLabtoolSecurePartitionVersionNumber_A9076.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolSecurePartitionVersionNumber_A9076.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolW12Preamp_A9671")) {
                        radInfoLabtoolW12Preamp_A9671 = new AcpField<bool>( false, this, "RadInfoLabtoolW12Preamp_A9671", AcgResources.ID_W12PREAMP );
                        radInfoLabtoolW12Preamp_A9671.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolW12Preamp_A9671.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolZoneCloningStatus_A9721")) {
                        radInfoLabtoolZoneCloningStatus_A9721 = new AcpField<bool>( false, this, "RadInfoLabtoolZoneCloningStatus_A9721", AcgResources.ID_ZONECLONINGSTATUS );
                        radInfoLabtoolZoneCloningStatus_A9721.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolZoneCloningStatus_A9721.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolG966OTAP_A22740")) {
                        radInfoLabtoolG966OTAP_A22740 = new AcpField<bool>( false, this, "RadInfoLabtoolG966OTAP_A22740", AcgResources.ID_G996OTAP );
                        radInfoLabtoolG966OTAP_A22740.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolG966OTAP_A22740.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolNumOfSysEnhBytes_A22749")) {
                        // The second AcpSimpleRangeField. 12 sits where the codeplug size field
                        // had 33280, followed by the same nulls and 0, 1, and hex display is
                        // switched off just below.
                        radInfoLabtoolNumOfSysEnhBytes_A22749 = new AcpSimpleRangeField( 12, this, "RadInfoLabtoolNumOfSysEnhBytes_A22749", AcgResources.ID_NUMBEROFSYSTEMENHANCEMENTBYTES, null, null, 0, 1 );
                        radInfoLabtoolNumOfSysEnhBytes_A22749.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolNumOfSysEnhBytes_A22749.DataTransferOrder = -1;
                    radInfoLabtoolNumOfSysEnhBytes_A22749.ShowHexValue = false;
                    }
                    if (wanted("RadInfoLabtoolGPSActivation_A23983")) {
                        radInfoLabtoolGPSActivation_A23983 = new AcpField<bool>( false, this, "RadInfoLabtoolGPSActivation_A23983", AcgResources.ID_QA00782GA00229GPSACTIVATION );
                        radInfoLabtoolGPSActivation_A23983.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolGPSActivation_A23983.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolFrontDisplayFullKeypad_A23985")) {
                        radInfoLabtoolFrontDisplayFullKeypad_A23985 = new AcpField<bool>( false, this, "RadInfoLabtoolFrontDisplayFullKeypad_A23985", AcgResources.ID_QA00577FRONTDISPLAYANDFULLKEYPAD );
                        radInfoLabtoolFrontDisplayFullKeypad_A23985.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolFrontDisplayFullKeypad_A23985.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolDualBandEnable_A23986")) {
                        radInfoLabtoolDualBandEnable_A23986 = new AcpField<bool>( false, this, "RadInfoLabtoolDualBandEnable_A23986", AcgResources.ID_QA00579ENABLEDUALBANDOPERATION );
                        radInfoLabtoolDualBandEnable_A23986.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolDualBandEnable_A23986.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolG138MotorcycleRadio_A24684")) {
                        radInfoLabtoolG138MotorcycleRadio_A24684 = new AcpField<bool>( false, this, "RadInfoLabtoolG138MotorcycleRadio_A24684", AcgResources.ID_G138MOTORCYCLERADIO );
                        radInfoLabtoolG138MotorcycleRadio_A24684.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolG138MotorcycleRadio_A24684.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolPrimaryBands_A23987")) {
                        // The primary and secondary band fields both pass 0 in the leading slot,
                        // where the family differentiator passed 3. Each gets its own index, id
                        // and string tables from LOVs under its own name.
                        radInfoLabtoolPrimaryBands_A23987 = new AcpSparseLOVField( 0, new ConstraintHelper.SparseConverter(LOVs.indexRadInfoLabtoolPrimaryBands_A23987LovStrs, LOVs.idRadInfoLabtoolPrimaryBands_A23987LovStrs), this, "RadInfoLabtoolPrimaryBands_A23987", AcgResources.ID_PRIMARYBANDS, LOVs.RadInfoLabtoolPrimaryBands_A23987LovStrs );
                        radInfoLabtoolPrimaryBands_A23987.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolPrimaryBands_A23987.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolSecondaryBands_A23988")) {
                        radInfoLabtoolSecondaryBands_A23988 = new AcpSparseLOVField( 0, new ConstraintHelper.SparseConverter(LOVs.indexRadInfoLabtoolSecondaryBands_A23988LovStrs, LOVs.idRadInfoLabtoolSecondaryBands_A23988LovStrs), this, "RadInfoLabtoolSecondaryBands_A23988", AcgResources.ID_SECONDARYBANDS, LOVs.RadInfoLabtoolSecondaryBands_A23988LovStrs );
                        radInfoLabtoolSecondaryBands_A23988.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolSecondaryBands_A23988.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolBluetooth_A37042")) {
                        radInfoLabtoolBluetooth_A37042 = new AcpField<bool>( false, this, "RadInfoLabtoolBluetooth_A37042", AcgResources.ID_BLUETOOTH );
                        radInfoLabtoolBluetooth_A37042.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolBluetooth_A37042.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolQA01648ASKEnable_A37150")) {
                        radInfoLabtoolQA01648ASKEnable_A37150 = new AcpField<bool>( false, this, "RadInfoLabtoolQA01648ASKEnable_A37150", AcgResources.ID_QA01648ASKENABLE );
                        radInfoLabtoolQA01648ASKEnable_A37150.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolQA01648ASKEnable_A37150.DataTransferOrder = -1;
                    }
                    // This key ends in _A37151, and so does the VHF flag further down. The filter
                    // compares whole names, so the shared suffix does not make them one entry, and
                    // each has its own member.
                    if (wanted("RadInfoLabtoolQA01749LegacySWEnable_A37151")) {
                        radInfoLabtoolQA01749LegacySWEnable_A37151 = new AcpField<bool>( false, this, "RadInfoLabtoolQA01749LegacySWEnable_A37151", AcgResources.ID_QA01749LEGACYSWENABLE );
                        radInfoLabtoolQA01749LegacySWEnable_A37151.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolQA01749LegacySWEnable_A37151.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolProductModelIdentifier_A37178")) {
                        // The only AcpRangeField<int,int> in the section. It starts from 0, passes
                        // null in its second slot, and has hex display turned off like the two
                        // simple range fields.
                        radInfoLabtoolProductModelIdentifier_A37178 = new AcpRangeField<int,int>( 0, null, this, "RadInfoLabtoolProductModelIdentifier_A37178", AcgResources.ID_PRODUCTMODELIDENTIFIER );
                        radInfoLabtoolProductModelIdentifier_A37178.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolProductModelIdentifier_A37178.DataTransferOrder = -1;
                    radInfoLabtoolProductModelIdentifier_A37178.ShowHexValue = false;
                    }
                    if (wanted("RadInfoLabtoolQA01768EnhancedZoneBank_A37209")) {
                        radInfoLabtoolQA01768EnhancedZoneBank_A37209 = new AcpField<bool>( false, this, "RadInfoLabtoolQA01768EnhancedZoneBank_A37209", AcgResources.ID_QA01768ENHANCEDZONEBANK );
                        radInfoLabtoolQA01768EnhancedZoneBank_A37209.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolQA01768EnhancedZoneBank_A37209.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551")) {
                        radInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551 = new AcpField<bool>( false, this, "RadInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551", AcgResources.ID_H43G170TRUNKEDRADIOTRACEREMOTEMONITOR );
                        radInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolAuthentication_A37609")) {
                        radInfoLabtoolAuthentication_A37609 = new AcpField<bool>( false, this, "RadInfoLabtoolAuthentication_A37609", AcgResources.ID_QGA01767RADIOAUTHENTICATION );
                        radInfoLabtoolAuthentication_A37609.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolAuthentication_A37609.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolH46G683OneTouchStatusMsg_37658")) {
                        radInfoLabtoolH46G683OneTouchStatusMsg_37658 = new AcpField<bool>( false, this, "RadInfoLabtoolH46G683OneTouchStatusMsg_37658", AcgResources.ID_H46G683ONETOUCHSTATUSMSG );
                        // This block sets no DataTransferOrder, so the field keeps whatever order
                        // its constructor gives it instead of -1. The enhancement level 2,
                        // conventional tactical rekey, geofence, SmartConnect and SmartConnect
                        // over broadband flags are left the same way.
                        radInfoLabtoolH46G683OneTouchStatusMsg_37658.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    }
                    if (wanted("RadInfoLabtoolQA01771GA01771EnhancementLev2_37660")) {
                        radInfoLabtoolQA01771GA01771EnhancementLev2_37660 = new AcpField<bool>( false, this, "RadInfoLabtoolQA01771GA01771EnhancementLev2_37660", AcgResources.ID_QA01771GA01771ENHANCEMENTLEVEL2 );
                        // As with the one-touch status flag above, only the view is set, and the
                        // transfer order stays at the constructor's value.
                        radInfoLabtoolQA01771GA01771EnhancementLev2_37660.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    }
                    if (wanted("RadioInfoLabtoolExtremeNoiseReduction_A37723")) {
                        radioInfoLabtoolExtremeNoiseReduction_A37723 = new AcpField<bool>( false, this, "RadioInfoLabtoolExtremeNoiseReduction_A37723", AcgResources.ID_QA01833GA01833EXTREMENOISEREDUCTION );
                        radioInfoLabtoolExtremeNoiseReduction_A37723.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radioInfoLabtoolExtremeNoiseReduction_A37723.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolH04ConvTacticalRekey_35710")) {
                        radInfoLabtoolH04ConvTacticalRekey_35710 = new AcpField<bool>( false, this, "RadInfoLabtoolH04ConvTacticalRekey_35710", AcgResources.ID_H04CONVTACTICALREKEY );
                        // Another flag with no transfer order assigned; only the Service view is
                        // set after construction.
                        radInfoLabtoolH04ConvTacticalRekey_35710.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    }
                    // Blocks are not sorted by their numeric suffix: this _A8143 flag comes after
                    // the _35710 one. Fields are created, and the filter is asked, in the order
                    // written here.
                    if (wanted("RadInfoLabtoolFPPNonFEDVersion_A8143")) {
                        radInfoLabtoolFPPNonFEDVersion_A8143 = new AcpField<bool>( false, this, "RadInfoLabtoolFPPNonFEDVersion_A8143", AcgResources.ID_FPPNONFEDVERSION );
                        radInfoLabtoolFPPNonFEDVersion_A8143.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolFPPNonFEDVersion_A8143.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolTDMAOperation_A23984")) {
                        radInfoLabtoolTDMAOperation_A23984 = new AcpField<bool>( false, this, "RadInfoLabtoolTDMAOperation_A23984", AcgResources.ID_QGA00580TDMAOPERATION );
                        radInfoLabtoolTDMAOperation_A23984.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolTDMAOperation_A23984.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolQ507G507FCCMANDATE_A38198")) {
                        radInfoLabtoolQ507G507FCCMANDATE_A38198 = new AcpField<bool>( false, this, "RadInfoLabtoolQ507G507FCCMANDATE_A38198", AcgResources.ID_Q507G507125KHZFCCMANDATE );
                        radInfoLabtoolQ507G507FCCMANDATE_A38198.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolQ507G507FCCMANDATE_A38198.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolQ667G193ADPSW_38631")) {
                        radInfoLabtoolQ667G193ADPSW_38631 = new AcpField<bool>( false, this, "RadInfoLabtoolQ667G193ADPSW_38631", AcgResources.ID_Q667G193ADPSW );
                        radInfoLabtoolQ667G193ADPSW_38631.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolQ667G193ADPSW_38631.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolQA01770GA01770EnhancementLev1_38632")) {
                        radInfoLabtoolQA01770GA01770EnhancementLev1_38632 = new AcpField<bool>( false, this, "RadInfoLabtoolQA01770GA01770EnhancementLev1_38632", AcgResources.ID_QA01770GA01770ENHANCEMENTLEVEL1 );
                        radInfoLabtoolQA01770GA01770EnhancementLev1_38632.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolQA01770GA01770EnhancementLev1_38632.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolExtendedDispatch_A38638")) {
                        radInfoLabtoolExtendedDispatch_A38638 = new AcpField<bool>( false, this, "RadInfoLabtoolExtendedDispatch_A38638", AcgResources.ID_GA00469EXTENDEDDISPATCH );
                        // IgnoreOnCompare is set only on this flag and on the man-down flag. Every
                        // other field keeps the constructor's setting for it.
                        radInfoLabtoolExtendedDispatch_A38638.IgnoreOnCompare = true;
                        radInfoLabtoolExtendedDispatch_A38638.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolExtendedDispatch_A38638.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolQA02006APX6000XE_A38951")) {
                        radInfoLabtoolQA02006APX6000XE_A38951 = new AcpField<bool>( false, this, "RadInfoLabtoolQA02006APX6000XE_A38951", AcgResources.ID_QA02006APXXE );
                        radInfoLabtoolQA02006APX6000XE_A38951.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolQA02006APX6000XE_A38951.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolManDown_A40006")) {
                        radInfoLabtoolManDown_A40006 = new AcpField<bool>( false, this, "RadInfoLabtoolManDown_A40006", AcgResources.ID_QA01843MANDOWNIMPACTDETECTION );
                        // Second and last field in the section marked IgnoreOnCompare, set before
                        // the view and transfer order, as on the extended dispatch flag.
                        radInfoLabtoolManDown_A40006.IgnoreOnCompare = true;
                        radInfoLabtoolManDown_A40006.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolManDown_A40006.DataTransferOrder = -1;
                    }
                    if (wanted("RadioInfoLabToolQA00631DvrsPsuActivation_A40166")) {
                        radioInfoLabToolQA00631DvrsPsuActivation_A40166 = new AcpField<bool>( false, this, "RadioInfoLabToolQA00631DvrsPsuActivation_A40166", AcgResources.ID_QA00631DVRSPSUACTIVATION );
                        radioInfoLabToolQA00631DvrsPsuActivation_A40166.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radioInfoLabToolQA00631DvrsPsuActivation_A40166.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolQA02751APXLiRadioTrigger_A41197")) {
                        radInfoLabtoolQA02751APXLiRadioTrigger_A41197 = new AcpField<bool>( false, this, "RadInfoLabtoolQA02751APXLiRadioTrigger_A41197", AcgResources.ID_QA02751APXLIRADIOTRIGGER );
                        radInfoLabtoolQA02751APXLiRadioTrigger_A41197.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolQA02751APXLiRadioTrigger_A41197.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolQA02811TrkSingleSysTrigger_A41198")) {
                        radInfoLabtoolQA02811TrkSingleSysTrigger_A41198 = new AcpField<bool>( false, this, "RadInfoLabtoolQA02811TrkSingleSysTrigger_A41198", AcgResources.ID_QA0281136009600TRUNKINGSINGLESYSTEMTRIGGER );
                        radInfoLabtoolQA02811TrkSingleSysTrigger_A41198.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolQA02811TrkSingleSysTrigger_A41198.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509")) {
                        radInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509 = new AcpField<bool>( false, this, "RadInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509", AcgResources.ID_G857FDNYEMERGENCYRXTXTONESET );
                        radInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolH02EncryTacticalInhibit_A41560")) {
                        radInfoLabtoolH02EncryTacticalInhibit_A41560 = new AcpField<bool>( false, this, "RadInfoLabtoolH02EncryTacticalInhibit_A41560", AcgResources.ID_H02ENCRYPTEDTACTICALINHIBIT );
                        radInfoLabtoolH02EncryTacticalInhibit_A41560.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolH02EncryTacticalInhibit_A41560.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolCollaborativePhase1_A41683")) {
                        radInfoLabtoolCollaborativePhase1_A41683 = new AcpField<bool>( false, this, "RadInfoLabtoolCollaborativePhase1_A41683", AcgResources.ID_QA03176COLLABORATIVEPHASE1 );
                        radInfoLabtoolCollaborativePhase1_A41683.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolCollaborativePhase1_A41683.DataTransferOrder = -1;
                    }
                    if (wanted("RadioInfoLabToolGA00631DvrsMsuOperation_A41827")) {
                        radioInfoLabToolGA00631DvrsMsuOperation_A41827 = new AcpField<bool>( false, this, "RadioInfoLabToolGA00631DvrsMsuOperation_A41827", AcgResources.ID_GA00631DVRSMSUOPERATION );
                        radioInfoLabToolGA00631DvrsMsuOperation_A41827.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radioInfoLabToolGA00631DvrsMsuOperation_A41827.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolV24Software_A41828")) {
                        radInfoLabtoolV24Software_A41828 = new AcpField<bool>( false, this, "RadInfoLabtoolV24Software_A41828", AcgResources.ID_GA00898V24SOFTWARE );
                        radInfoLabtoolV24Software_A41828.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolV24Software_A41828.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolLTEOperation_A41923")) {
                        radInfoLabtoolLTEOperation_A41923 = new AcpField<bool>( false, this, "RadInfoLabtoolLTEOperation_A41923", AcgResources.ID_QA03344LTEOPERATION );
                        radInfoLabtoolLTEOperation_A41923.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolLTEOperation_A41923.DataTransferOrder = -1;
                    }
                    // This key has no RadInfoLabtool prefix, and a producer list must carry it
                    // exactly as written. The member name is the same text with a lowercase first
                    // letter.
                    if (wanted("EnhancedDataOperation_42024")) {
                        enhancedDataOperation_42024 = new AcpField<bool>( false, this, "EnhancedDataOperation_42024", AcgResources.ID_QA03399ENHANCEDDATAOPERATION );
                        enhancedDataOperation_42024.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    enhancedDataOperation_42024.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtool00982SiteSelAlertForP25_42052")) {
                        radInfoLabtool00982SiteSelAlertForP25_42052 = new AcpField<bool>( false, this, "RadInfoLabtool00982SiteSelAlertForP25_42052", AcgResources.ID_QA00982GA00982SITESELECTABLEALERTFORP25TRUNKING );
                        radInfoLabtool00982SiteSelAlertForP25_42052.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtool00982SiteSelAlertForP25_42052.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolP25CommonAirInterface_A42122")) {
                        radInfoLabtoolP25CommonAirInterface_A42122 = new AcpField<bool>( false, this, "RadInfoLabtoolP25CommonAirInterface_A42122", AcgResources.ID_QA03768P25COMMONAIRINTERFACE );
                        radInfoLabtoolP25CommonAirInterface_A42122.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolP25CommonAirInterface_A42122.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolDualRadioOperation_A42245")) {
                        radInfoLabtoolDualRadioOperation_A42245 = new AcpField<bool>( false, this, "RadInfoLabtoolDualRadioOperation_A42245", AcgResources.ID_GA01058DUALRADIOOPERATION );
                        radInfoLabtoolDualRadioOperation_A42245.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolDualRadioOperation_A42245.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolEncryptedVPNGateway_42279")) {
                        radInfoLabtoolEncryptedVPNGateway_42279 = new AcpField<bool>( false, this, "RadInfoLabtoolEncryptedVPNGateway_42279", AcgResources.ID_QA03986ENCRYPTEDVPNGATEWAY );
                        radInfoLabtoolEncryptedVPNGateway_42279.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolEncryptedVPNGateway_42279.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolGeoFence_42325")) {
                        radInfoLabtoolGeoFence_42325 = new AcpField<bool>( false, this, "RadInfoLabtoolGeoFence_42325", AcgResources.ID_QA04447GA01202APXGEOFENCE );
                        // The geofence flag also gets only the Service view, with no transfer
                        // order set.
                        radInfoLabtoolGeoFence_42325.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    }
                    // This key carries no numeric suffix. The exact-match rule still applies, so
                    // the list entry must be this full literal.
                    if (wanted("RadInfoLabtoolAstroAlertingOperHOption")) {
                        radInfoLabtoolAstroAlertingOperHOption = new AcpField<bool>( false, this, "RadInfoLabtoolAstroAlertingOperHOption", AcgResources.ID_QA09000GA09000TONESIGNALING );
                        radInfoLabtoolAstroAlertingOperHOption.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolAstroAlertingOperHOption.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolRSIData_42491")) {
                        radInfoLabtoolRSIData_42491 = new AcpField<bool>( false, this, "RadInfoLabtoolRSIData_42491", AcgResources.ID_GA01267RSIDATA );
                        radInfoLabtoolRSIData_42491.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolRSIData_42491.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolWiFiCapability_42549")) {
                        radInfoLabtoolWiFiCapability_42549 = new AcpField<bool>( false, this, "RadInfoLabtoolWiFiCapability_42549", AcgResources.ID_QA09001GA09001WIFICAPABILITY );
                        radInfoLabtoolWiFiCapability_42549.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolWiFiCapability_42549.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolUUID_42562")) {
                        // The UUID field starts from the string "0" and receives a new
                        // PackandunpackUUID as its second argument. Every build of this field
                        // therefore also creates a fresh PackandunpackUUID, which is not shared
                        // with earlier objects.
                        radInfoLabtoolUUID_42562 = new AcpFieldX<string, string>( "0", new PackandunpackUUID(), this, "RadInfoLabtoolUUID_42562", AcgResources.ID_UUIDINFORMATION );
                        radInfoLabtoolUUID_42562.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolUUID_42562.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolPID")) {
                        // Another string field whose starting text is a resource string. Its final
                        // argument is 14, where both secure partition version fields pass 12.
                        radInfoLabtoolPID = new AcpStringField( AcgResources.ID_APX7000, this, "RadInfoLabtoolPID", AcgResources.ID_PIDSTRING, 14 );
                        radInfoLabtoolPID.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolPID.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtool900MHzEnable_A42570")) {
                        radInfoLabtool900MHzEnable_A42570 = new AcpField<bool>( false, this, "RadInfoLabtool900MHzEnable_A42570", AcgResources.ID_QA03056900MHZ );
                        radInfoLabtool900MHzEnable_A42570.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtool900MHzEnable_A42570.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolQA00570VHF_A37151")) {
                        // Built with a LegacyTitles entry, and sharing the _A37151 suffix with the
                        // legacy software enable flag. The whole-name match keeps the two apart.
                        radInfoLabtoolQA00570VHF_A37151 = new AcpField<bool>( false, this, "RadInfoLabtoolQA00570VHF_A37151", AcgResources.ID_QA00570GA00306GA00307VHF , LegacyTitles.RadInfoLabtoolQA00570VHF_A37151LegacyTitles);
                        radInfoLabtoolQA00570VHF_A37151.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolQA00570VHF_A37151.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolQA00571UHFRange1_A42594")) {
                        radInfoLabtoolQA00571UHFRange1_A42594 = new AcpField<bool>( false, this, "RadInfoLabtoolQA00571UHFRange1_A42594", AcgResources.ID_QA00571GA00341GA00342UHFRANGE1 , LegacyTitles.RadInfoLabtoolQA00571UHFRange1_A42594LegacyTitles);
                        radInfoLabtoolQA00571UHFRange1_A42594.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolQA00571UHFRange1_A42594.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolQA00572UHFRange2_A42595")) {
                        radInfoLabtoolQA00572UHFRange2_A42595 = new AcpField<bool>( false, this, "RadInfoLabtoolQA00572UHFRange2_A42595", AcgResources.ID_QA00572GA00345UHFRANGE2 , LegacyTitles.RadInfoLabtoolQA00572UHFRange2_A42595LegacyTitles);
                        radInfoLabtoolQA00572UHFRange2_A42595.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolQA00572UHFRange2_A42595.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolQA00569_7800MHZ_A42596")) {
                        // An AcpListField that starts from 0 and takes its display strings from
                        // LOVs and its legacy titles from LegacyTitles, both named for this field.
                        // The next block builds the other band's list field the same way.
                        radInfoLabtoolQA00569_7800MHZ_A42596 = new AcpListField( 0, this, "RadInfoLabtoolQA00569_7800MHZ_A42596", AcgResources.ID_QA00569GA002447800MHZ, LOVs.RadInfoLabtoolQA00569_7800MHZ_A42596LovStrs, LegacyTitles.RadInfoLabtoolQA00569_7800MHZ_A42596LegacyTitles );
                        radInfoLabtoolQA00569_7800MHZ_A42596.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolQA00569_7800MHZ_A42596.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolGA04892_8900MHZ_A44827")) {
                        radInfoLabtoolGA04892_8900MHZ_A44827 = new AcpListField( 0, this, "RadInfoLabtoolGA04892_8900MHZ_A44827", AcgResources.ID_QA04832_GA04892_8900MHZ, LOVs.RadInfoLabtoolGA04892_8900MHZ_A44827LovStrs, LegacyTitles.RadInfoLabtoolGA04892_8900MHZ_A44827LegacyTitles );
                        radInfoLabtoolGA04892_8900MHZ_A44827.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolGA04892_8900MHZ_A44827.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolDINCPlusAudio_42670")) {
                        radInfoLabtoolDINCPlusAudio_42670 = new AcpField<bool>( false, this, "RadInfoLabtoolDINCPlusAudio_42670", AcgResources.ID_QA09006ADAPTIVENOISESUPPRESSION );
                        radInfoLabtoolDINCPlusAudio_42670.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolDINCPlusAudio_42670.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolGroupServices_42787")) {
                        radInfoLabtoolGroupServices_42787 = new AcpField<bool>( false, this, "RadInfoLabtoolGroupServices_42787", AcgResources.ID_QA09008GA09008GROUPSERVICES );
                        radInfoLabtoolGroupServices_42787.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolGroupServices_42787.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolMotoVMLDataModemTethering_A42852")) {
                        radInfoLabtoolMotoVMLDataModemTethering_A42852 = new AcpField<bool>( false, this, "RadInfoLabtoolMotoVMLDataModemTethering_A42852", AcgResources.ID_GA01545PRITATROVMLDATAMODEMTETHERING );
                        radInfoLabtoolMotoVMLDataModemTethering_A42852.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolMotoVMLDataModemTethering_A42852.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolMissionCriticalGeofencing_A43013")) {
                        radInfoLabtoolMissionCriticalGeofencing_A43013 = new AcpField<bool>( false, this, "RadInfoLabtoolMissionCriticalGeofencing_A43013", AcgResources.ID_QA09012GA09012MISSIONCRITICALGEOFENCE );
                        radInfoLabtoolMissionCriticalGeofencing_A43013.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolMissionCriticalGeofencing_A43013.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolThirdPartyModemTethering_A43043")) {
                        radInfoLabtoolThirdPartyModemTethering_A43043 = new AcpField<bool>( false, this, "RadInfoLabtoolThirdPartyModemTethering_A43043", AcgResources.ID_GA09011THIRDPARTYDATAMODEMTETHERING );
                        radInfoLabtoolThirdPartyModemTethering_A43043.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolThirdPartyModemTethering_A43043.DataTransferOrder = -1;
                    }
                    // Its key ends in _A43013, as does the mission critical geofencing key above.
                    // Only full names are compared, so the two never match the same list entry.
                    if (wanted("RadInfoLabtoolSWAES_A43013")) {
                        radInfoLabtoolSWAES_A43013 = new AcpField<bool>( false, this, "RadInfoLabtoolSWAES_A43013", AcgResources.ID_QA06653GA01574SWAES );
                        radInfoLabtoolSWAES_A43013.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolSWAES_A43013.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolNightVisionGoggle_43542")) {
                        radInfoLabtoolNightVisionGoggle_43542 = new AcpField<bool>( false, this, "RadInfoLabtoolNightVisionGoggle_43542", AcgResources.ID_QA06985NIGHTVISIONGOGGLE );
                        radInfoLabtoolNightVisionGoggle_43542.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolNightVisionGoggle_43542.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolQA07516MILELIOTrigger_43587")) {
                        radInfoLabtoolQA07516MILELIOTrigger_43587 = new AcpField<bool>( false, this, "RadInfoLabtoolQA07516MILELIOTrigger_43587", AcgResources.ID_QA07516NYPDTRIGGER );
                        radInfoLabtoolQA07516MILELIOTrigger_43587.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolQA07516MILELIOTrigger_43587.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695")) {
                        radInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695 = new AcpField<bool>( false, this, "RadInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695", AcgResources.ID_QA07680GA01620MULTISYSTEMOTAR );
                        radInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolSmartConnect_43719")) {
                        radInfoLabtoolSmartConnect_43719 = new AcpField<bool>( false, this, "RadInfoLabtoolSmartConnect_43719", AcgResources.ID_QA07682GA01630SMARTCONNECT );
                        // Like the flag in the next block, this one gets the Service view but no
                        // transfer order.
                        radInfoLabtoolSmartConnect_43719.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    }
                    if (wanted("RadInfoLabtoolSmartConnectOverBroadband_43720")) {
                        radInfoLabtoolSmartConnectOverBroadband_43720 = new AcpField<bool>( false, this, "RadInfoLabtoolSmartConnectOverBroadband_43720", AcgResources.ID_QA09022SMARTCONNECTOVERBROADBAND );
                        radInfoLabtoolSmartConnectOverBroadband_43720.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    }
                    if (wanted("RadInfoLabtoolQA09028ViQi_VoiceControl")) {
                        radInfoLabtoolQA09028ViQi_VoiceControl = new AcpField<bool>( false, this, "RadInfoLabtoolQA09028ViQi_VoiceControl", AcgResources.ID_QA09028VIQIVOICECONTROL );
                        radInfoLabtoolQA09028ViQi_VoiceControl.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolQA09028ViQi_VoiceControl.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745")) {
                        radInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745 = new AcpField<bool>( false, this, "RadInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745", AcgResources.ID_GA01731QA07949APXDESSOFTWARECRYPTO );
                        radInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED")) {
                        // This entry calls a helper instead of building inline. Only the
                        // name-check gate is the same as in the other blocks, and whatever the
                        // helper assigns or configures is decided inside it.
                        InitRadInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED();
                    }
                    if (wanted("RadInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771")) {
                        radInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771 = new AcpField<bool>( false, this, "RadInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771", AcgResources.ID_QA08157ETSIREGULATORYREGIONENABLED );
                        radInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771.DataTransferOrder = -1;
                    }
                    if (wanted("RadioInfoLabToolGermanFedGovEnabled_43792")) {
                        radioInfoLabToolGermanFedGovEnabled_43792 = new AcpField<bool>( false, this, "RadioInfoLabToolGermanFedGovEnabled_43792", AcgResources.ID_GERMANFEDGOVENABLED );
                        radioInfoLabToolGermanFedGovEnabled_43792.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radioInfoLabToolGermanFedGovEnabled_43792.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolAPX1500EHNO3CH_A44832")) {
                        radInfoLabtoolAPX1500EHNO3CH_A44832 = new AcpField<bool>( false, this, "RadInfoLabtoolAPX1500EHNO3CH_A44832", AcgResources.ID_REMOTEMOUNTO3CH );
                        radInfoLabtoolAPX1500EHNO3CH_A44832.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolAPX1500EHNO3CH_A44832.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolAtakHOption_HA00680")) {
                        radInfoLabtoolAtakHOption_HA00680 = new AcpField<bool>( false, this, "RadInfoLabtoolAtakHOption_HA00680", AcgResources.ID_ATAK_H );
                        radInfoLabtoolAtakHOption_HA00680.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolAtakHOption_HA00680.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolQA08715VoiceControlBasic")) {
                        radInfoLabtoolQA08715VoiceControlBasic = new AcpField<bool>( false, this, "RadInfoLabtoolQA08715VoiceControlBasic", AcgResources.ID_QA08715VOICECONTROLBASIC );
                        radInfoLabtoolQA08715VoiceControlBasic.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolQA08715VoiceControlBasic.DataTransferOrder = -1;
                    }
                    // Unlike the other keys, this one starts with a lowercase letter. Because
                    // Contains is case-sensitive, a list entry written with an uppercase R would
                    // not select this field.
                    if (wanted("radInfoLabtoolQA08676_AdaptiveSpeakerVolume")) {
                        radInfoLabtoolQA08676_AdaptiveSpeakerVolume = new AcpField<bool>( false, this, "radInfoLabtoolQA08676_AdaptiveSpeakerVolume", AcgResources.ID_QA08676ADAPTIVESPEAKERVOLUME );
                        radInfoLabtoolQA08676_AdaptiveSpeakerVolume.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolQA08676_AdaptiveSpeakerVolume.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolLTEHWEnablement_QA08887")) {
                        radInfoLabtoolLTEHWEnablement_QA08887 = new AcpField<bool>( false, this, "RadInfoLabtoolLTEHWEnablement_QA08887", AcgResources.ID_LTE_HW_Enablement );
                        radInfoLabtoolLTEHWEnablement_QA08887.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolLTEHWEnablement_QA08887.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolTacticalServicesHOption")) {
                        radInfoLabtoolTacticalServicesHOption = new AcpField<bool>( false, this, "RadInfoLabtoolTacticalServicesHOption", AcgResources.ID_TACTICALSERVICES );
                        radInfoLabtoolTacticalServicesHOption.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolTacticalServicesHOption.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolMultiCodeplug")) {
                        radInfoLabtoolMultiCodeplug = new AcpField<bool>( false, this, "RadInfoLabtoolMultiCodeplug", AcgResources.ID_Multi_Codeplug_Programming );
                        radInfoLabtoolMultiCodeplug.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolMultiCodeplug.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolQA09776WebBrowserEnablement")) {
                        radInfoLabtoolQA09776WebBrowserEnablement = new AcpField<bool>( false, this, "RadInfoLabtoolQA09776WebBrowserEnablement", AcgResources.ID_WEBBROWSER );
                        radInfoLabtoolQA09776WebBrowserEnablement.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolQA09776WebBrowserEnablement.DataTransferOrder = -1;
                    }
                    if (wanted("RadInfoLabtoolQA09802CloudServicesDisablement")) {
                        radInfoLabtoolQA09802CloudServicesDisablement = new AcpField<bool>( false, this, "RadInfoLabtoolQA09802CloudServicesDisablement", AcgResources.ID_CLOUDSERVICESDISABLEMENT );
                        radInfoLabtoolQA09802CloudServicesDisablement.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolQA09802CloudServicesDisablement.DataTransferOrder = -1;
                    }
                    // The last name checked. After it, control leaves the filter block and the
                    // section properties below are assigned.
                    if (wanted("RadInfoLabtoolQA10089IntelligentNoiseReduction")) {
                        radInfoLabtoolQA10089IntelligentNoiseReduction = new AcpField<bool>( false, this, "RadInfoLabtoolQA10089IntelligentNoiseReduction", AcgResources.ID_INTELLIGENTNOISEREDUCTION );
                        radInfoLabtoolQA10089IntelligentNoiseReduction.DifferentiatedUserView = DifferentiatedUserViewType.Service;
                    radInfoLabtoolQA10089IntelligentNoiseReduction.DataTransferOrder = -1;
                    }
                }
                // These four assignments set the section's own members, not a field's. The
                // unqualified DataTransferOrder here is the section's, which gets 5, while the
                // qualified ones above belong to individual fields.
                FeatureSectionName = "Labtool";
                Id = 10107;
                UIName = AcgResources.ID_LABTOOL;
                DataTransferOrder = 5;
        }
    }
}
