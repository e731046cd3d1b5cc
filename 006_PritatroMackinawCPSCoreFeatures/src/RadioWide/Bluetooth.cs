/*
 * Holds the radio-wide Bluetooth settings as 21 field objects from AcpBusinessLayer. Each field
 * has a default value, a key string, a UI label resource, a user-view setting and a data transfer
 * order. The public constructor calls Init() to build every field. Init(List<String>) rebuilds
 * only the fields a caller names, and only during a drop operation. SetConstraints then attaches
 * rule delegates from RadioWideConstraints. SetupDependencies records which fields each source
 * reaches: the enable field feeds all 20 others, and two sources come from sibling sections of the
 * parent RadioWide. Both read the fields, so Init must run first, and the property block forwards
 * every read and write to the field objects.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    /// <summary>
    /// The Serializable attribute lets the section be written out and read back, and the protected
    /// SerializationInfo constructor is the way back in. The base FeatureSection supplies the
    /// members this class uses but does not declare: Parent, ParentRecset, FeatureSectionName, Id,
    /// UIName, DataTransferOrder and _HasDiffs. Every field is built with this section passed as
    /// its owner argument. After construction, all state lives in those field objects and not in
    /// the section itself.
    /// </summary>
    [Serializable()]
    public class Bluetooth : AcpBusinessLayer.FeatureSection
    {
        #region Fields
        /// <summary>
        /// The enable field. SetupDependencies makes each of the other 20 fields here a dependent
        /// of it. SetConstraints gives this field no constraint of its own, so its state comes only
        /// from its defaults and from whatever sets it through the properties below. Init creates
        /// it with default false and user view NotApplicable.
        /// </summary>
        private AcpBusinessLayer.AcpField<Boolean> radWideBluetoothBluetoothEnable_A37028;
        /// <summary>
        /// A boolean setting that defaults to true. Only three fields here default to true: this
        /// one, the LTE-only pairing field and the secure touch pairing field.
        /// </summary>
        private AcpBusinessLayer.AcpField<Boolean> radWideBluetoothBluetoothTones_A37035;
        private AcpBusinessLayer.AcpField<Boolean> radWideBluetoothBluetoothRSMLED_A37039;
        /// <summary>
        /// Declared as AcpListField but always assigned an AcpSparseLOVField, so callers only see
        /// the list API. Besides depending on the enable field, it is itself a dependency source
        /// for the inquiry duration and discoverable timer fields. A change to the pairing type can
        /// therefore reach those two fields directly.
        /// </summary>
        private AcpBusinessLayer.AcpListField radWideBluetoothBluetoothPairingType_A37036;
        /// <summary>
        /// The standard and secure NFC touch pairing flags share one delegate,
        /// NFCTouchPairingIsEnabled. That delegate decides both applicability and editability for
        /// the two flags.
        /// </summary>
        private AcpBusinessLayer.AcpField<Boolean> radWideStandardNFCTouchPairing_A44928;
        private AcpBusinessLayer.AcpField<Boolean> radWideSecureNFCTouchPairing_A44931;
        /// <summary>
        /// A custom range field whose raw value is an int. Besides depending on the enable field,
        /// it is a source for the replace pairing info flag in SetupDependencies.
        /// </summary>
        private AcpBusinessLayer.AcpCustomRangeField radWideBluetoothBluetoothReconnectTimer_A37037;
        private AcpBusinessLayer.AcpListField radWideBluetoothBluetoothDropTimer_A37038;
        /// <summary>
        /// Declared as AcpField&lt;String&gt; but assigned an AcpStringField. The properties below
        /// therefore treat it as a plain string, with no separate UIValue member.
        /// </summary>
        private AcpBusinessLayer.AcpField<System.String> radWideBluetoothFriendlyName_A41181;
        private AcpBusinessLayer.AcpField<Boolean> radWideBluetoothFriendlyNameEditable_A41182;
        private AcpBusinessLayer.AcpField<Boolean> radWideBluetoothReplacePairingInfo_A41562;
        private AcpBusinessLayer.AcpField<Boolean> radWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576;
        /// <summary>
        /// The three PAN-related fields here end in a bare number with no A before it. Their key
        /// strings use that same spelling, and Init(List&lt;String&gt;) compares against it
        /// exactly.
        /// </summary>
        private AcpBusinessLayer.AcpCustomRangeField radWideBluetoothBluetoothDeviceInquiryDuration_41977;
        private AcpBusinessLayer.AcpSimpleRangeField radWideBluetoothBluetoothDiscoverableExpirationTimer_41980;
        /// <summary>
        /// An IP address field. Through the properties, its Value is a long and its UIValue is a
        /// string. SetConstraints checks its validity with
        /// ConBluetoothPANNetworkBaseAddressValidity.
        /// </summary>
        private AcpBusinessLayer.AcpIPAddressField radWideBluetoothBluetoothPANNetworkAddress_41983;
        /// <summary>
        /// SetConstraints gives this field AcpAlwaysNonEditable. It is also the only field in the
        /// section whose DataTransferOrder is -1.
        /// </summary>
        private AcpBusinessLayer.AcpField<Boolean> radWideMPPPairingOnlyWithLTE_A42320;
        /// <summary>
        /// This field and the last two have no numeric suffix at all. Their key strings have none
        /// either, so a producer list must use the bare names.
        /// </summary>
        private AcpBusinessLayer.AcpField<Boolean> radWideBluetoothLegacyBluetoothPINPairing;
        private AcpBusinessLayer.AcpField<Boolean> radWideBluetoothAudioBackwardsCompatibility_A44942;
        private AcpBusinessLayer.AcpField<Boolean> radWideBluetoothImproveAudioLatency_A44943;
        private AcpBusinessLayer.AcpField<Boolean> radWideBluetoothStandardPairing;
        private AcpBusinessLayer.AcpField<Boolean> radWideBluetoothSecureMPPTouchPairing;
        #endregion // Fields
        #region constructors
        /// <summary>
        /// Builds a live section under a parent node. The base constructor runs first, then Init
        /// creates all 21 fields, so none of them is null when this returns. Constraints and
        /// dependencies are not attached here; SetConstraints and SetupDependencies must still be
        /// called afterwards.
        /// </summary>
        public Bluetooth ( AcpBusinessLayer.FeatureNode parent) : base(parent) 
        {
            // Must come after the base constructor, because every field is built with this section
            // as its owner.
            Init();
        }
        /// <summary>
        /// Hands the serialization stream to the base and does nothing more. It does not call Init,
        /// so the field contents after deserialization are whatever the base restores.
        /// </summary>
        protected Bluetooth(SerializationInfo info, StreamingContext context) : base(info, context) {}
        #endregion // constructors
        #region Methods
        #region public methods
        /// <summary>
        /// Builds every field from scratch with its default value, owner, key string, label
        /// resource, user view and transfer order, then sets the section's own metadata. Every
        /// field is replaced without condition. Calling Init again therefore throws away the
        /// earlier field objects and any values they held. Each key string equals the name of the
        /// matching public property, and that string is what Init(List&lt;String&gt;) matches.
        /// </summary>
        public override void Init()
        {
            // The arguments are default value, owning section, key string and UI label resource
            // id. Every boolean field below is built with this same four-part call.
            this.radWideBluetoothBluetoothEnable_A37028 = new AcpBusinessLayer.AcpField< Boolean>(false, this, "RadWideBluetoothBluetoothEnable_A37028",  CommonResources.AcgResources.ID_BLUETOOTHENABLE);
            // The enable field uses NotApplicable, as do the inquiry duration, discoverable timer
            // and PAN address fields. Every other field uses Visible, except one that uses
            // Radio_Visible.
            this.radWideBluetoothBluetoothEnable_A37028.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NotApplicable;
            // DataTransferOrder values are distinct across the section's fields: 147 to 154, then
            // 210, 215, and 229 to 238, plus a single -1. The order in which this method creates
            // fields does not follow these numbers.
            this.radWideBluetoothBluetoothEnable_A37028.DataTransferOrder = 147;
            // Tones starts true. If it is rebuilt through Init(List<String>), it goes back to true
            // as well.
            this.radWideBluetoothBluetoothTones_A37035 = new AcpBusinessLayer.AcpField< Boolean>(true, this, "RadWideBluetoothBluetoothTones_A37035",  CommonResources.AcgResources.ID_BLUETOOTHTONES);
            this.radWideBluetoothBluetoothTones_A37035.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Visible;
            this.radWideBluetoothBluetoothTones_A37035.DataTransferOrder = 148;
            this.radWideBluetoothBluetoothRSMLED_A37039 = new AcpBusinessLayer.AcpField< Boolean>(false, this, "RadWideBluetoothBluetoothRSMLED_A37039",  CommonResources.AcgResources.ID_RSMBLUETOOTHLED);
            this.radWideBluetoothBluetoothRSMLED_A37039.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Visible;
            this.radWideBluetoothBluetoothRSMLED_A37039.DataTransferOrder = 154;
            // Initial value 1. The SparseConverter is built from the index table and id table that
            // LOVs provides for this field. The last argument passes the field's LOV string table
            // itself.
            this.radWideBluetoothBluetoothPairingType_A37036 = new AcpBusinessLayer.AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(LOVs.indexRadWideBluetoothBluetoothPairingType_A37036LovStrs, LOVs.idRadWideBluetoothBluetoothPairingType_A37036LovStrs), this, "RadWideBluetoothBluetoothPairingType_A37036",  CommonResources.AcgResources.ID_BLUETOOTHPAIRINGTYPE, LOVs.RadWideBluetoothBluetoothPairingType_A37036LovStrs);
            this.radWideBluetoothBluetoothPairingType_A37036.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Visible;
            this.radWideBluetoothBluetoothPairingType_A37036.DataTransferOrder = 149;
            // Built with default 0, the usual four arguments, then the numbers 0, 255 and 255 and
            // one more label resource. That last resource is the immediate label.
            this.radWideBluetoothBluetoothReconnectTimer_A37037 = new AcpBusinessLayer.AcpCustomRangeField(0 , this, "RadWideBluetoothBluetoothReconnectTimer_A37037",  CommonResources.AcgResources.ID_BLUETOOTHREPAIRTIMER, 0, 255, 255, CommonResources.AcgResources.ID_IMMEDIATE);
            this.radWideBluetoothBluetoothReconnectTimer_A37037.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Visible;
            this.radWideBluetoothBluetoothReconnectTimer_A37037.DataTransferOrder = 150;
            // Links raw value 255 to the infinite label resource. This call must follow
            // construction because it acts on the object just created.
            this.radWideBluetoothBluetoothReconnectTimer_A37037.AddCustomValue(255, CommonResources.AcgResources.ID_INFINITE);
            // Turns off hex display for this range field. The inquiry duration and discoverable
            // timer fields clear the same flag after they are built.
            this.radWideBluetoothBluetoothReconnectTimer_A37037.ShowHexValue = false;
            // A drop timer list with initial value 5, built like the pairing type list but from
            // its own two LOV tables. SetConstraints adds a check for each list item through
            // IsIndexValid.
            this.radWideBluetoothBluetoothDropTimer_A37038 = new AcpBusinessLayer.AcpSparseLOVField(5, new ConstraintHelper.SparseConverter(LOVs.indexRadWideBluetoothBluetoothDropTimer_A37038LovStrs, LOVs.idRadWideBluetoothBluetoothDropTimer_A37038LovStrs), this, "RadWideBluetoothBluetoothDropTimer_A37038",  CommonResources.AcgResources.ID_BLUETOOTHDROPTIMER, LOVs.RadWideBluetoothBluetoothDropTimer_A37038LovStrs);
            this.radWideBluetoothBluetoothDropTimer_A37038.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Visible;
            this.radWideBluetoothBluetoothDropTimer_A37038.DataTransferOrder = 151;
            // A string field whose default text comes from a resource string, not a literal. The
            // trailing 14 is passed straight to the AcpStringField constructor.
            this.radWideBluetoothFriendlyName_A41181 = new AcpBusinessLayer.AcpStringField(CommonResources.AcgResources.ID_APXRADIO, this, "RadWideBluetoothFriendlyName_A41181",  CommonResources.AcgResources.ID_BLUETOOTHFRIENDLYNAME, 14);
            this.radWideBluetoothFriendlyName_A41181.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Visible;
            this.radWideBluetoothFriendlyName_A41181.DataTransferOrder = 153;
            // The editable flag for the friendly name. Its order 152 puts it ahead of the name's
            // 153, even though this method creates it second.
            this.radWideBluetoothFriendlyNameEditable_A41182 = new AcpBusinessLayer.AcpField< Boolean>(false, this, "RadWideBluetoothFriendlyNameEditable_A41182",  CommonResources.AcgResources.ID_BLUETOOTHFRIENDLYNAMEEDITABLE);
            this.radWideBluetoothFriendlyNameEditable_A41182.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Visible;
            this.radWideBluetoothFriendlyNameEditable_A41182.DataTransferOrder = 152;
            // Legacy PIN pairing, default false, order 232. Its applicability comes from
            // ConBluetoothPANCOTSEnableIsEnabled rather than the plain enable delegate, yet it is
            // still a dependent of the enable field.
            this.radWideBluetoothLegacyBluetoothPINPairing = new AcpBusinessLayer.AcpField< Boolean>(false, this, "RadWideBluetoothLegacyBluetoothPINPairing",  CommonResources.AcgResources.ID_LEGACY_BLUETOOTHPINPAIRING);
            this.radWideBluetoothLegacyBluetoothPINPairing.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Visible;
            this.radWideBluetoothLegacyBluetoothPINPairing.DataTransferOrder = 232;
            // Standard NFC touch pairing, default false. It and the secure NFC field take orders
            // 233 and 234.
            this.radWideStandardNFCTouchPairing_A44928 = new AcpBusinessLayer.AcpField< Boolean>(false, this, "RadWideStandardNFCTouchPairing_A44928",  CommonResources.AcgResources.ID_STANDARD_NFC_PAIRING);
            this.radWideStandardNFCTouchPairing_A44928.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Visible;
            this.radWideStandardNFCTouchPairing_A44928.DataTransferOrder = 233;
            this.radWideSecureNFCTouchPairing_A44931 = new AcpBusinessLayer.AcpField< Boolean>(false, this, "RadWideSecureNFCTouchPairing_A44931",  CommonResources.AcgResources.ID_SECURE_NFC_PAIRING);
            this.radWideSecureNFCTouchPairing_A44931.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Visible;
            this.radWideSecureNFCTouchPairing_A44931.DataTransferOrder = 234;
            // Replace pairing info, default false, order 210. It is one of three fields with two
            // dependency sources inside this section. Its two sources are the enable field and the
            // reconnect timer.
            this.radWideBluetoothReplacePairingInfo_A41562 = new AcpBusinessLayer.AcpField< Boolean>(false, this, "RadWideBluetoothReplacePairingInfo_A41562",  CommonResources.AcgResources.ID_BLUETOOTHREPLACEPAIRINGINFO);
            this.radWideBluetoothReplacePairingInfo_A41562.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Visible;
            this.radWideBluetoothReplacePairingInfo_A41562.DataTransferOrder = 210;
            // The active RSM internal mic flag. Besides the enable field, it also depends on a
            // Labtool field of the parent RadioWide. SetConstraints gives it a ValueSetter as well
            // as visibility and applicability delegates.
            this.radWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576 = new AcpBusinessLayer.AcpField< Boolean>(false, this, "RadWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576",  CommonResources.AcgResources.ID_ACTIVERSMINTERNALMICIFNOBLUETOOTHMIC);
            this.radWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Visible;
            this.radWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576.DataTransferOrder = 215;
            // An inquiry duration range field with default 30, followed by the numbers 5, 60 and
            // 5. Hex display is switched off right after.
            this.radWideBluetoothBluetoothDeviceInquiryDuration_41977 = new AcpBusinessLayer.AcpCustomRangeField(30 , this, "RadWideBluetoothBluetoothDeviceInquiryDuration_41977",  CommonResources.AcgResources.ID_BLUETOOTHDEVICESEARCHDURATIONSEC, 5, 60, 5);
            this.radWideBluetoothBluetoothDeviceInquiryDuration_41977.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NotApplicable;
            this.radWideBluetoothBluetoothDeviceInquiryDuration_41977.DataTransferOrder = 229;
            this.radWideBluetoothBluetoothDeviceInquiryDuration_41977.ShowHexValue = false;
            // A simple range field with default 2. After the label it passes 1, 10, null, null, 0
            // and 1. Unlike the two custom range fields, it gets no named values.
            this.radWideBluetoothBluetoothDiscoverableExpirationTimer_41980 = new AcpBusinessLayer.AcpSimpleRangeField(2 , this, "RadWideBluetoothBluetoothDiscoverableExpirationTimer_41980",  CommonResources.AcgResources.ID_BLUETOOTHRADIOVISIBILITYDURATIONMIN, 1, 10, null, null, 0 ,1);
            this.radWideBluetoothBluetoothDiscoverableExpirationTimer_41980.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NotApplicable;
            this.radWideBluetoothBluetoothDiscoverableExpirationTimer_41980.DataTransferOrder = 230;
            this.radWideBluetoothBluetoothDiscoverableExpirationTimer_41980.ShowHexValue = false;
            // An IP address field whose default is given as a single integer. The property block
            // exposes it as a long value and as a string UI value.
            this.radWideBluetoothBluetoothPANNetworkAddress_41983 = new AcpBusinessLayer.AcpIPAddressField(25471168 , this, "RadWideBluetoothBluetoothPANNetworkAddress_41983",  CommonResources.AcgResources.ID_BLUETOOTHPANNETWORKBASEADDRESS);
            this.radWideBluetoothBluetoothPANNetworkAddress_41983.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NotApplicable;
            this.radWideBluetoothBluetoothPANNetworkAddress_41983.DataTransferOrder = 231;
            // Defaults to true with DataTransferOrder -1. SetConstraints later makes it
            // permanently non-editable.
            this.radWideMPPPairingOnlyWithLTE_A42320 = new AcpBusinessLayer.AcpField< Boolean>(true, this, "RadWideMPPPairingOnlyWithLTE_A42320",  CommonResources.AcgResources.ID_MPPPAIRINGONLYWITHLTE);
            this.radWideMPPPairingOnlyWithLTE_A42320.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Visible;
            this.radWideMPPPairingOnlyWithLTE_A42320.DataTransferOrder = -1;
            // Audio backwards compatibility, default false. SetConstraints uses the enable
            // delegate for both its applicability and its editability.
            this.radWideBluetoothAudioBackwardsCompatibility_A44942 = new AcpBusinessLayer.AcpField< Boolean>(false, this, "RadWideBluetoothAudioBackwardsCompatibility_A44942",  CommonResources.AcgResources.ID_BLUETOOTH_AUDIO_BACKWARDS_COMPATIBILITY);
            this.radWideBluetoothAudioBackwardsCompatibility_A44942.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Visible;
            this.radWideBluetoothAudioBackwardsCompatibility_A44942.DataTransferOrder = 235;
            this.radWideBluetoothImproveAudioLatency_A44943 = new AcpBusinessLayer.AcpField< Boolean>(false, this, "RadWideBluetoothImproveAudioLatency_A44943",  CommonResources.AcgResources.ID_BLUETOOTH_IMPROVE_AUDIO_LATENCY);
            // Radio_Visible appears on no other field in this section. This field is also the only
            // one whose applicability and editability come from two different delegates, one of
            // them ConIncreaseAudioLatencyIsEditable.
            this.radWideBluetoothImproveAudioLatency_A44943.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Radio_Visible;
            this.radWideBluetoothImproveAudioLatency_A44943.DataTransferOrder = 236;
            // Standard pairing starts false and secure touch pairing starts true. A freshly built
            // section therefore has only the secure option set. Both flags are checked by the same
            // validity delegate.
            this.radWideBluetoothStandardPairing = new AcpBusinessLayer.AcpField< Boolean>(false, this, "RadWideBluetoothStandardPairing",  CommonResources.AcgResources.ID_BLUETOOTH_STANDARD_PAIRING);
            this.radWideBluetoothStandardPairing.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Visible;
            this.radWideBluetoothStandardPairing.DataTransferOrder = 237;
            // Secure touch pairing, default true, order 238, the highest order in the section.
            this.radWideBluetoothSecureMPPTouchPairing = new AcpBusinessLayer.AcpField< Boolean>(true, this, "RadWideBluetoothSecureMPPTouchPairing",  CommonResources.AcgResources.ID_BLUETOOTH_SECURE_MPP_PAIRING);
            this.radWideBluetoothSecureMPPTouchPairing.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Visible;
            this.radWideBluetoothSecureMPPTouchPairing.DataTransferOrder = 238;
            // Section metadata: the name string, numeric id 10630, a label resource and
            // section-level transfer order 15. Init(List<String>) writes the same four values.
            this.FeatureSectionName = "Bluetooth";
            this.Id = 10630;
            this.UIName = CommonResources.AcgResources.ID_BLUETOOTH;
            this.DataTransferOrder = 15;
        }
        /// <summary>
        /// Rebuilds fields selectively during a drop operation. Only fields whose key string is in
        /// producerFields get a fresh object with its default value. All other fields keep the
        /// object and value they already hold. An empty list rebuilds nothing, and keys that belong
        /// to no field here are ignored. Duplicate entries cost nothing extra, because each key is
        /// tested once.
        /// </summary>
        public override void Init(List<String> producerFields)
        {
            // Both the static drop flag and a non-null list are required. The && short-circuit
            // means a null list is never dereferenced. When either test fails, the method goes
            // straight to the section metadata at the end.
            if (SeldeTro.AppInfoManager.DropOperation && producerFields != null)
            {
                // List.Contains uses default string equality, which is ordinal and case-sensitive.
                // An entry must match the key exactly; the same name with a lowercase first r
                // would not rebuild this field.
                if (producerFields.Contains("RadWideBluetoothBluetoothEnable_A37028"))
                {
                    // The replacement is a new object. SetConstraints and SetupDependencies act on
                    // whatever objects the fields hold when they run. They should therefore be
                    // called after this method if the new object is to carry constraints and
                    // dependencies.
                    this.radWideBluetoothBluetoothEnable_A37028 = new AcpBusinessLayer.AcpField< Boolean>(false, this, "RadWideBluetoothBluetoothEnable_A37028",  CommonResources.AcgResources.ID_BLUETOOTHENABLE);
                    this.radWideBluetoothBluetoothEnable_A37028.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NotApplicable;
                    this.radWideBluetoothBluetoothEnable_A37028.DataTransferOrder = 147;
                }
                if (producerFields.Contains("RadWideBluetoothBluetoothTones_A37035"))
                {
                    this.radWideBluetoothBluetoothTones_A37035 = new AcpBusinessLayer.AcpField< Boolean>(true, this, "RadWideBluetoothBluetoothTones_A37035",  CommonResources.AcgResources.ID_BLUETOOTHTONES);
                    this.radWideBluetoothBluetoothTones_A37035.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Visible;
                    this.radWideBluetoothBluetoothTones_A37035.DataTransferOrder = 148;
                }
                if (producerFields.Contains("RadWideBluetoothBluetoothRSMLED_A37039"))
                {
                    this.radWideBluetoothBluetoothRSMLED_A37039 = new AcpBusinessLayer.AcpField< Boolean>(false, this, "RadWideBluetoothBluetoothRSMLED_A37039",  CommonResources.AcgResources.ID_RSMBLUETOOTHLED);
                    this.radWideBluetoothBluetoothRSMLED_A37039.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Visible;
                    this.radWideBluetoothBluetoothRSMLED_A37039.DataTransferOrder = 154;
                }
                if (producerFields.Contains("RadWideBluetoothBluetoothPairingType_A37036"))
                {
                    // Rebuilt with the same initial value 1, the same converter tables and the
                    // same LOV strings as in Init().
                    this.radWideBluetoothBluetoothPairingType_A37036 = new AcpBusinessLayer.AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(LOVs.indexRadWideBluetoothBluetoothPairingType_A37036LovStrs, LOVs.idRadWideBluetoothBluetoothPairingType_A37036LovStrs), this, "RadWideBluetoothBluetoothPairingType_A37036",  CommonResources.AcgResources.ID_BLUETOOTHPAIRINGTYPE, LOVs.RadWideBluetoothBluetoothPairingType_A37036LovStrs);
                    this.radWideBluetoothBluetoothPairingType_A37036.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Visible;
                    this.radWideBluetoothBluetoothPairingType_A37036.DataTransferOrder = 149;
                }
                if (producerFields.Contains("RadWideBluetoothBluetoothReconnectTimer_A37037"))
                {
                    // Rebuilt with default 0, owner, key, label and the immediate label resource.
                    // The remaining setup is applied to the new object just below.
                    this.radWideBluetoothBluetoothReconnectTimer_A37037 = new AcpBusinessLayer.AcpCustomRangeField(0 , this, "RadWideBluetoothBluetoothReconnectTimer_A37037",  CommonResources.AcgResources.ID_BLUETOOTHREPAIRTIMER, CommonResources.AcgResources.ID_IMMEDIATE);
                    this.radWideBluetoothBluetoothReconnectTimer_A37037.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Visible;
                    this.radWideBluetoothBluetoothReconnectTimer_A37037.DataTransferOrder = 150;
                    // Needed again because the earlier link for 255 belonged to the object that
                    // was just replaced.
                    this.radWideBluetoothBluetoothReconnectTimer_A37037.AddCustomValue(255, CommonResources.AcgResources.ID_INFINITE);
                    this.radWideBluetoothBluetoothReconnectTimer_A37037.ShowHexValue = false;
                }
                if (producerFields.Contains("RadWideBluetoothBluetoothDropTimer_A37038"))
                {
                    this.radWideBluetoothBluetoothDropTimer_A37038 = new AcpBusinessLayer.AcpSparseLOVField(5, new ConstraintHelper.SparseConverter(LOVs.indexRadWideBluetoothBluetoothDropTimer_A37038LovStrs, LOVs.idRadWideBluetoothBluetoothDropTimer_A37038LovStrs), this, "RadWideBluetoothBluetoothDropTimer_A37038",  CommonResources.AcgResources.ID_BLUETOOTHDROPTIMER, LOVs.RadWideBluetoothBluetoothDropTimer_A37038LovStrs);
                    this.radWideBluetoothBluetoothDropTimer_A37038.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Visible;
                    this.radWideBluetoothBluetoothDropTimer_A37038.DataTransferOrder = 151;
                }
                if (producerFields.Contains("RadWideBluetoothFriendlyName_A41181"))
                {
                    this.radWideBluetoothFriendlyName_A41181 = new AcpBusinessLayer.AcpStringField(CommonResources.AcgResources.ID_APXRADIO, this, "RadWideBluetoothFriendlyName_A41181",  CommonResources.AcgResources.ID_BLUETOOTHFRIENDLYNAME, 14);
                    this.radWideBluetoothFriendlyName_A41181.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Visible;
                    this.radWideBluetoothFriendlyName_A41181.DataTransferOrder = 153;
                }
                if (producerFields.Contains("RadWideBluetoothFriendlyNameEditable_A41182"))
                {
                    this.radWideBluetoothFriendlyNameEditable_A41182 = new AcpBusinessLayer.AcpField< Boolean>(false, this, "RadWideBluetoothFriendlyNameEditable_A41182",  CommonResources.AcgResources.ID_BLUETOOTHFRIENDLYNAMEEDITABLE);
                    this.radWideBluetoothFriendlyNameEditable_A41182.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Visible;
                    this.radWideBluetoothFriendlyNameEditable_A41182.DataTransferOrder = 152;
                }
                if (producerFields.Contains("RadWideBluetoothReplacePairingInfo_A41562"))
                {
                    this.radWideBluetoothReplacePairingInfo_A41562 = new AcpBusinessLayer.AcpField< Boolean>(false, this, "RadWideBluetoothReplacePairingInfo_A41562",  CommonResources.AcgResources.ID_BLUETOOTHREPLACEPAIRINGINFO);
                    this.radWideBluetoothReplacePairingInfo_A41562.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Visible;
                    this.radWideBluetoothReplacePairingInfo_A41562.DataTransferOrder = 210;
                }
                if (producerFields.Contains("RadWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576"))
                {
                    this.radWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576 = new AcpBusinessLayer.AcpField< Boolean>(false, this, "RadWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576",  CommonResources.AcgResources.ID_ACTIVERSMINTERNALMICIFNOBLUETOOTHMIC);
                    this.radWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Visible;
                    this.radWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576.DataTransferOrder = 215;
                }
                if (producerFields.Contains("RadWideBluetoothBluetoothDeviceInquiryDuration_41977"))
                {
                    // This call passes two nulls after the label. The default stays 30, and hex
                    // display is cleared again afterwards.
                    this.radWideBluetoothBluetoothDeviceInquiryDuration_41977 = new AcpBusinessLayer.AcpCustomRangeField(30 , this, "RadWideBluetoothBluetoothDeviceInquiryDuration_41977",  CommonResources.AcgResources.ID_BLUETOOTHDEVICESEARCHDURATIONSEC, null, null);
                    this.radWideBluetoothBluetoothDeviceInquiryDuration_41977.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NotApplicable;
                    this.radWideBluetoothBluetoothDeviceInquiryDuration_41977.DataTransferOrder = 229;
                    this.radWideBluetoothBluetoothDeviceInquiryDuration_41977.ShowHexValue = false;
                }
                if (producerFields.Contains("RadWideBluetoothBluetoothDiscoverableExpirationTimer_41980"))
                {
                    // Rebuilt with default 2. After the label it passes null, null, 0 and 1.
                    this.radWideBluetoothBluetoothDiscoverableExpirationTimer_41980 = new AcpBusinessLayer.AcpSimpleRangeField(2 , this, "RadWideBluetoothBluetoothDiscoverableExpirationTimer_41980",  CommonResources.AcgResources.ID_BLUETOOTHRADIOVISIBILITYDURATIONMIN, null, null, 0 ,1);
                    this.radWideBluetoothBluetoothDiscoverableExpirationTimer_41980.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NotApplicable;
                    this.radWideBluetoothBluetoothDiscoverableExpirationTimer_41980.DataTransferOrder = 230;
                    this.radWideBluetoothBluetoothDiscoverableExpirationTimer_41980.ShowHexValue = false;
                }
                if (producerFields.Contains("RadWideBluetoothBluetoothPANNetworkAddress_41983"))
                {
                    this.radWideBluetoothBluetoothPANNetworkAddress_41983 = new AcpBusinessLayer.AcpIPAddressField(25471168 , this, "RadWideBluetoothBluetoothPANNetworkAddress_41983",  CommonResources.AcgResources.ID_BLUETOOTHPANNETWORKBASEADDRESS);
                    this.radWideBluetoothBluetoothPANNetworkAddress_41983.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NotApplicable;
                    this.radWideBluetoothBluetoothPANNetworkAddress_41983.DataTransferOrder = 231;
                }
                // The checks run in a different sequence from creation in Init(). Each block only
                // touches its own field, so the sequence has no effect on the result.
                if (producerFields.Contains("RadWideMPPPairingOnlyWithLTE_A42320"))
                {
                    this.radWideMPPPairingOnlyWithLTE_A42320 = new AcpBusinessLayer.AcpField< Boolean>(true, this, "RadWideMPPPairingOnlyWithLTE_A42320",  CommonResources.AcgResources.ID_MPPPAIRINGONLYWITHLTE);
                    this.radWideMPPPairingOnlyWithLTE_A42320.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Visible;
                    this.radWideMPPPairingOnlyWithLTE_A42320.DataTransferOrder = -1;
                }
                if (producerFields.Contains("RadWideStandardNFCTouchPairing_A44928"))
                {
                    this.radWideStandardNFCTouchPairing_A44928 = new AcpBusinessLayer.AcpField< Boolean>(false, this, "RadWideStandardNFCTouchPairing_A44928",  CommonResources.AcgResources.ID_STANDARD_NFC_PAIRING);
                    this.radWideStandardNFCTouchPairing_A44928.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Visible;
                    this.radWideStandardNFCTouchPairing_A44928.DataTransferOrder = 233;
                }
                if (producerFields.Contains("RadWideSecureNFCTouchPairing_A44931"))
                {
                    this.radWideSecureNFCTouchPairing_A44931 = new AcpBusinessLayer.AcpField< Boolean>(false, this, "RadWideSecureNFCTouchPairing_A44931",  CommonResources.AcgResources.ID_SECURE_NFC_PAIRING);
                    this.radWideSecureNFCTouchPairing_A44931.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Visible;
                    this.radWideSecureNFCTouchPairing_A44931.DataTransferOrder = 234;
                }
                if (producerFields.Contains("RadWideBluetoothLegacyBluetoothPINPairing"))
                {
                    this.radWideBluetoothLegacyBluetoothPINPairing = new AcpBusinessLayer.AcpField< Boolean>(false, this, "RadWideBluetoothLegacyBluetoothPINPairing",  CommonResources.AcgResources.ID_LEGACY_BLUETOOTHPINPAIRING);
                    this.radWideBluetoothLegacyBluetoothPINPairing.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Visible;
                    this.radWideBluetoothLegacyBluetoothPINPairing.DataTransferOrder = 232;
                }
                if (producerFields.Contains("RadWideBluetoothAudioBackwardsCompatibility_A44942"))
                {
                    this.radWideBluetoothAudioBackwardsCompatibility_A44942 = new AcpBusinessLayer.AcpField< Boolean>(false, this, "RadWideBluetoothAudioBackwardsCompatibility_A44942",  CommonResources.AcgResources.ID_BLUETOOTH_AUDIO_BACKWARDS_COMPATIBILITY);
                    this.radWideBluetoothAudioBackwardsCompatibility_A44942.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Visible;
                    this.radWideBluetoothAudioBackwardsCompatibility_A44942.DataTransferOrder = 235;
                }
                if (producerFields.Contains("RadWideBluetoothImproveAudioLatency_A44943"))
                {
                    this.radWideBluetoothImproveAudioLatency_A44943 = new AcpBusinessLayer.AcpField< Boolean>(false, this, "RadWideBluetoothImproveAudioLatency_A44943",  CommonResources.AcgResources.ID_BLUETOOTH_IMPROVE_AUDIO_LATENCY);
                    this.radWideBluetoothImproveAudioLatency_A44943.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Radio_Visible;
                    this.radWideBluetoothImproveAudioLatency_A44943.DataTransferOrder = 236;
                }
                if (producerFields.Contains("RadWideBluetoothStandardPairing"))
                {
                    this.radWideBluetoothStandardPairing = new AcpBusinessLayer.AcpField< Boolean>(false, this, "RadWideBluetoothStandardPairing",  CommonResources.AcgResources.ID_BLUETOOTH_STANDARD_PAIRING);
                    this.radWideBluetoothStandardPairing.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Visible;
                    this.radWideBluetoothStandardPairing.DataTransferOrder = 237;
                }
                if (producerFields.Contains("RadWideBluetoothSecureMPPTouchPairing"))
                {
                    this.radWideBluetoothSecureMPPTouchPairing = new AcpBusinessLayer.AcpField< Boolean>(true, this, "RadWideBluetoothSecureMPPTouchPairing",  CommonResources.AcgResources.ID_BLUETOOTH_SECURE_MPP_PAIRING);
                    this.radWideBluetoothSecureMPPTouchPairing.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Visible;
                    this.radWideBluetoothSecureMPPTouchPairing.DataTransferOrder = 238;
                }
            }
            // Written whether or not the guard above passed. This method therefore always sets the
            // section's name, id, label and order.
            this.FeatureSectionName = "Bluetooth";
            this.Id = 10630;
            this.UIName = CommonResources.AcgResources.ID_BLUETOOTH;
            this.DataTransferOrder = 15;
        }
        /// <summary>
        /// An empty override, so calling it on this section does nothing. Links to fields of
        /// sibling sections are made in SetupDependencies instead.
        /// </summary>
        public override void PopulateReferences()
        {
        }
        /// <summary>
        /// Also empty, so dropping references releases nothing for this section.
        /// </summary>
        public override void DropReferences()
        {
        }
        /// <summary>
        /// Attaches delegates from RadioWideConstraints to the fields' IsApplicable, IsEditable,
        /// IsVisible, IsValid, ValueSetter and IsIndexValid slots. It dereferences every field
        /// except the enable field. Init must therefore have created them, or the first null field
        /// throws a NullReferenceException.
        /// </summary>
        public override void SetConstraints()
        {
            // ConBluetoothEnableIsEnabled is the applicability delegate for 13 of the 20 fields
            // here. The others are the NFC pair, replace pairing info, inquiry duration,
            // discoverable timer, legacy PIN pairing and secure touch pairing.
            this.radWideBluetoothBluetoothTones_A37035.IsApplicable = RadioWideConstraints.ConBluetoothEnableIsEnabled;
            this.radWideBluetoothBluetoothPairingType_A37036.IsApplicable = RadioWideConstraints.ConBluetoothEnableIsEnabled;
            // Reached through the public property instead of the private field; both refer to the
            // same object. The list's ValueSetter is a different delegate from the one the two
            // pairing flags share at the end of this method.
            this.RadWideBluetoothBluetoothPairingType_A37036.ValueSetter = RadioWideConstraints.ConToSyncStandardAndMppCheckboxesWithPairingType;
            this.radWideStandardNFCTouchPairing_A44928.IsApplicable = RadioWideConstraints.NFCTouchPairingIsEnabled;
            this.radWideStandardNFCTouchPairing_A44928.IsEditable = RadioWideConstraints.NFCTouchPairingIsEnabled;
            this.radWideSecureNFCTouchPairing_A44931.IsApplicable = RadioWideConstraints.NFCTouchPairingIsEnabled;
            this.radWideSecureNFCTouchPairing_A44931.IsEditable = RadioWideConstraints.NFCTouchPairingIsEnabled;
            // The reconnect and drop timers take applicability from the enable delegate and
            // nothing else here. The drop timer's item check follows a few lines below.
            this.radWideBluetoothBluetoothReconnectTimer_A37037.IsApplicable = RadioWideConstraints.ConBluetoothEnableIsEnabled;
            this.radWideBluetoothBluetoothDropTimer_A37038.IsApplicable = RadioWideConstraints.ConBluetoothEnableIsEnabled;
            this.radWideBluetoothBluetoothRSMLED_A37039.IsApplicable = RadioWideConstraints.ConBluetoothEnableIsEnabled;
            // RSM LED gets a validity delegate on top of its applicability one.
            // ConIsValidRSMBluetoothNfpaCompliant decides whether its current state counts as
            // valid.
            this.radWideBluetoothBluetoothRSMLED_A37039.IsValid = RadioWideConstraints.ConIsValidRSMBluetoothNfpaCompliant;
            // The drop timer's item check is a ListItemStateConstraint wrapping
            // ConValidateBluetoothDropTimer, not a bare delegate. It is assigned to IsIndexValid,
            // the only such assignment in the section.
            this.radWideBluetoothBluetoothDropTimer_A37038.IsIndexValid = new SeldeTro.ListItemStateConstraint(RadioWideConstraints.ConValidateBluetoothDropTimer);
            this.radWideBluetoothFriendlyName_A41181.IsApplicable = RadioWideConstraints.ConBluetoothEnableIsEnabled;
            // The friendly name has three delegates: applicability from the enable delegate,
            // visibility from ConInvisibleWhenOpenfromRMC and editability from
            // conNonEditableWhenOpenFromRMC. The last one starts with a lowercase c.
            this.radWideBluetoothFriendlyName_A41181.IsVisible = RadioWideConstraints.ConInvisibleWhenOpenfromRMC;
            this.radWideBluetoothFriendlyName_A41181.IsEditable = RadioWideConstraints.conNonEditableWhenOpenFromRMC;
            this.radWideBluetoothFriendlyNameEditable_A41182.IsApplicable = RadioWideConstraints.ConBluetoothEnableIsEnabled;
            // Replace pairing info has its own applicability delegate,
            // ConBluetoothReplacePairingInfoIsApp, rather than the shared enable one.
            this.radWideBluetoothReplacePairingInfo_A41562.IsApplicable = RadioWideConstraints.ConBluetoothReplacePairingInfoIsApp;;
            this.radWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576.IsApplicable = RadioWideConstraints.ConBluetoothEnableIsEnabled;
            // The active mic flag's visibility comes from ConLegacyActiveRSMInternalMicVisible,
            // and its ValueSetter from ConSyncOldToActiveMicforBTPTT. This is also the field that
            // SetupDependencies ties to the Labtool section.
            this.radWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576.IsVisible = RadioWideConstraints.ConLegacyActiveRSMInternalMicVisible;
            this.radWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576.ValueSetter = RadioWideConstraints.ConSyncOldToActiveMicforBTPTT;
            // Inquiry duration, discoverable timer and legacy PIN pairing all take applicability
            // from ConBluetoothPANCOTSEnableIsEnabled instead of the plain enable delegate.
            this.radWideBluetoothBluetoothDeviceInquiryDuration_41977.IsApplicable = RadioWideConstraints.ConBluetoothPANCOTSEnableIsEnabled;
            this.radWideBluetoothBluetoothDiscoverableExpirationTimer_41980.IsApplicable = RadioWideConstraints.ConBluetoothPANCOTSEnableIsEnabled;
            this.radWideBluetoothBluetoothPANNetworkAddress_41983.IsApplicable = RadioWideConstraints.ConBluetoothEnableIsEnabled;
            // The PAN base address is the only field checked by
            // ConBluetoothPANNetworkBaseAddressValidity. It is also the target of the zone clone
            // dependency from the Features section.
            this.radWideBluetoothBluetoothPANNetworkAddress_41983.IsValid = RadioWideConstraints.ConBluetoothPANNetworkBaseAddressValidity;
            this.radWideMPPPairingOnlyWithLTE_A42320.IsApplicable = RadioWideConstraints.ConBluetoothEnableIsEnabled;
            // AcpAlwaysNonEditable comes from AcpBusinessLayer, not from RadioWideConstraints, so
            // this editability rule does not vary with any other setting.
            this.radWideMPPPairingOnlyWithLTE_A42320.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            this.radWideBluetoothLegacyBluetoothPINPairing.IsApplicable = RadioWideConstraints.ConBluetoothPANCOTSEnableIsEnabled;
            this.radWideBluetoothAudioBackwardsCompatibility_A44942.IsApplicable = RadioWideConstraints.ConBluetoothEnableIsEnabled;
            // One delegate decides both applicability and editability here. The audio backwards
            // compatibility flag can therefore never be applicable yet read-only through these two
            // slots.
            this.radWideBluetoothAudioBackwardsCompatibility_A44942.IsEditable = RadioWideConstraints.ConBluetoothEnableIsEnabled;
            this.radWideBluetoothImproveAudioLatency_A44943.IsApplicable = RadioWideConstraints.ConBluetoothEnableIsEnabled;
            // Applicability comes from the enable delegate but editability from
            // ConIncreaseAudioLatencyIsEditable. The two states can therefore differ.
            this.radWideBluetoothImproveAudioLatency_A44943.IsEditable = RadioWideConstraints.ConIncreaseAudioLatencyIsEditable;
            this.radWideBluetoothStandardPairing.IsApplicable = RadioWideConstraints.ConBluetoothEnableIsEnabled;
            // Standard pairing and secure touch pairing get the same ValueSetter and the same
            // IsValid delegate. Any rule about how the pair may be combined is therefore kept in
            // one place in RadioWideConstraints.
            this.radWideBluetoothStandardPairing.ValueSetter = RadioWideConstraints.ConToSyncPairingTypeWithStandardAndSecureCheckboxes;
            this.radWideBluetoothStandardPairing.IsValid = RadioWideConstraints.ConIsPairingTypeSelectionValid;
            // Secure touch pairing uses SecureMPPTouchPairingIsEnabled for both applicability and
            // editability. Standard pairing gets no editability delegate here.
            this.radWideBluetoothSecureMPPTouchPairing.IsApplicable = RadioWideConstraints.SecureMPPTouchPairingIsEnabled;
            this.radWideBluetoothSecureMPPTouchPairing.IsEditable = RadioWideConstraints.SecureMPPTouchPairingIsEnabled;
            this.radWideBluetoothSecureMPPTouchPairing.ValueSetter = RadioWideConstraints.ConToSyncPairingTypeWithStandardAndSecureCheckboxes;
            this.radWideBluetoothSecureMPPTouchPairing.IsValid = RadioWideConstraints.ConIsPairingTypeSelectionValid;
        }
        /// <summary>
        /// Records which fields depend on which sources, one AddDependentObject call per link. This
        /// section's fields must already exist. Parent must be a RadioWide whose Labtool and
        /// Features sections already hold the two source fields read below.
        /// </summary>
        public override void SetupDependencies()
        {
            // The as-cast gives null if the parent is not a RadioWide. The Labtool and Features
            // lines would then throw a NullReferenceException, so this section must sit directly
            // under a RadioWide.
            RadioWide parentRW = this.Parent as RadioWide;
            // Each of the other 20 fields is added as a dependent of the enable field, one call
            // each. A new field that should depend on the enable field needs its own call here.
            this.radWideBluetoothBluetoothEnable_A37028.AddDependentObject(this.radWideBluetoothBluetoothTones_A37035);
            this.radWideBluetoothBluetoothEnable_A37028.AddDependentObject(this.radWideBluetoothBluetoothRSMLED_A37039);
            this.radWideBluetoothBluetoothEnable_A37028.AddDependentObject(this.radWideBluetoothLegacyBluetoothPINPairing);
            this.radWideBluetoothBluetoothEnable_A37028.AddDependentObject(this.radWideBluetoothBluetoothPairingType_A37036);
            this.radWideBluetoothBluetoothEnable_A37028.AddDependentObject(this.radWideStandardNFCTouchPairing_A44928);
            this.radWideBluetoothBluetoothEnable_A37028.AddDependentObject(this.radWideSecureNFCTouchPairing_A44931);
            this.radWideBluetoothBluetoothEnable_A37028.AddDependentObject(this.radWideBluetoothBluetoothReconnectTimer_A37037);
            this.radWideBluetoothBluetoothEnable_A37028.AddDependentObject(this.radWideBluetoothBluetoothDropTimer_A37038);
            this.radWideBluetoothBluetoothEnable_A37028.AddDependentObject(this.radWideBluetoothFriendlyName_A41181);
            this.radWideBluetoothBluetoothEnable_A37028.AddDependentObject(this.radWideBluetoothFriendlyNameEditable_A41182);
            this.radWideBluetoothBluetoothEnable_A37028.AddDependentObject(this.radWideBluetoothReplacePairingInfo_A41562);
            // The reconnect timer is a second source for replace pairing info. That flag therefore
            // depends on both the enable field and the timer.
            this.radWideBluetoothBluetoothReconnectTimer_A37037.AddDependentObject(this.radWideBluetoothReplacePairingInfo_A41562);
            this.radWideBluetoothBluetoothEnable_A37028.AddDependentObject(this.radWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576);
            // A cross-section source: the Labtool section's
            // RadWideLabtoolActiveMicForBTPTTCapable_43053 field gets the active RSM mic flag as a
            // dependent.
            parentRW.Labtool.RadWideLabtoolActiveMicForBTPTTCapable_43053.AddDependentObject(this.radWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576);
            this.radWideBluetoothBluetoothEnable_A37028.AddDependentObject(this.radWideBluetoothBluetoothDeviceInquiryDuration_41977);
            // The pairing type list is a second source for the inquiry duration here, and two
            // lines below for the discoverable timer.
            this.radWideBluetoothBluetoothPairingType_A37036.AddDependentObject(this.radWideBluetoothBluetoothDeviceInquiryDuration_41977);
            this.radWideBluetoothBluetoothEnable_A37028.AddDependentObject(this.radWideBluetoothBluetoothDiscoverableExpirationTimer_41980);
            this.radWideBluetoothBluetoothPairingType_A37036.AddDependentObject(this.radWideBluetoothBluetoothDiscoverableExpirationTimer_41980);
            this.radWideBluetoothBluetoothEnable_A37028.AddDependentObject(this.radWideBluetoothBluetoothPANNetworkAddress_41983);
            // A cross-section source from the Features section: its zone clone enable field gets
            // the PAN base address as a dependent.
            parentRW.Features.RadWideFeaturesZoneCloneEnable_43130.AddDependentObject(this.radWideBluetoothBluetoothPANNetworkAddress_41983);
            this.radWideBluetoothBluetoothEnable_A37028.AddDependentObject(this.radWideMPPPairingOnlyWithLTE_A42320);
            this.radWideBluetoothBluetoothEnable_A37028.AddDependentObject(this.radWideBluetoothAudioBackwardsCompatibility_A44942);
            this.radWideBluetoothBluetoothEnable_A37028.AddDependentObject(this.radWideBluetoothImproveAudioLatency_A44943);
            this.radWideBluetoothBluetoothEnable_A37028.AddDependentObject(this.radWideBluetoothStandardPairing);
            this.radWideBluetoothBluetoothEnable_A37028.AddDependentObject(this.radWideBluetoothSecureMPPTouchPairing);
        }
        #endregion // public methods
        #region properties
        /// <summary>
        /// The section-level diff flag, read straight from the base class's _HasDiffs. It does not
        /// combine the per-field diff flags below.
        /// </summary>
        public bool HasDiffs { get { return base._HasDiffs; } }
        /// <summary>
        /// Each field gets the same set of forwarding properties: a typed Value, the field object,
        /// a UI value, Applicable, Valid, Visible and Editable, an internal label, internal
        /// HiddenStatic and HiddenDynamic, and a diff flag. None of them hold state. Every get and
        /// set goes straight to the field object, so any checking or notification is done by that
        /// object, not here.
        /// </summary>
        public Boolean RadWideBluetoothBluetoothEnable_A37028Value
        {
            get 
            {
                return this.radWideBluetoothBluetoothEnable_A37028.Value;
            }
            set
            {
                this.radWideBluetoothBluetoothEnable_A37028.Value = value;
            }
        }
        /// <summary>
        /// Exposes the field object for callers that need its full API, as this section does with
        /// the Labtool and Features properties it reads. There is no setter, so only the two Init
        /// methods can replace the object.
        /// </summary>
        public AcpBusinessLayer.AcpField< bool> RadWideBluetoothBluetoothEnable_A37028
        {
            get 
            {
                return this.radWideBluetoothBluetoothEnable_A37028;
            }
        }
        /// <summary>
        /// For a boolean field, the UI value reads and writes the same Value, so this property and
        /// the typed Value property above behave the same.
        /// </summary>
        public bool RadWideBluetoothBluetoothEnable_A37028_UIValue
        {
            get 
            {
                return this.radWideBluetoothBluetoothEnable_A37028.Value;
            }
            set
            {
                this.radWideBluetoothBluetoothEnable_A37028.Value = value;
            }
        }
        /// <summary>
        /// Applicable, Valid, Visible and Editable each forward to the field property of the same
        /// name. The Is* delegates that SetConstraints assigns are separate members of the field.
        /// </summary>
        public bool RadWideBluetoothBluetoothEnable_A37028_Applicable
        {
            get
            {
                return this.radWideBluetoothBluetoothEnable_A37028.Applicable;
            }
            set
            {
                this.radWideBluetoothBluetoothEnable_A37028.Applicable = value;
            }
        }
        public bool RadWideBluetoothBluetoothEnable_A37028_Valid
        {
            get
            {
                return this.radWideBluetoothBluetoothEnable_A37028.Valid;
            }
            set
            {
                this.radWideBluetoothBluetoothEnable_A37028.Valid = value;
            }
        }
        public bool RadWideBluetoothBluetoothEnable_A37028_Visible
        {
            get
            {
                return this.radWideBluetoothBluetoothEnable_A37028.Visible;
            }
            set
            {
                this.radWideBluetoothBluetoothEnable_A37028.Visible = value;
            }
        }
        public bool RadWideBluetoothBluetoothEnable_A37028_Editable
        {
            get
            {
                return this.radWideBluetoothBluetoothEnable_A37028.Editable;
            }
            set
            {
                this.radWideBluetoothBluetoothEnable_A37028.Editable = value;
            }
        }
        /// <summary>
        /// Internal and getter-only. It returns the field's UIName, so the label can be read inside
        /// the assembly but not replaced through the section.
        /// </summary>
        internal string RadWideBluetoothBluetoothEnable_A37028_UILabel
        {
            get
            {
                return this.radWideBluetoothBluetoothEnable_A37028.UIName;
            }
        }
        /// <summary>
        /// HiddenStatic and HiddenDynamic are internal, so only code in the same assembly can read
        /// or change them through the section.
        /// </summary>
        internal bool RadWideBluetoothBluetoothEnable_A37028_HiddenStatic
        {
            get
            {
                return this.radWideBluetoothBluetoothEnable_A37028.HiddenStatic;
            }
            set
            {
                this.radWideBluetoothBluetoothEnable_A37028.HiddenStatic = value;
            }
        }
        internal bool RadWideBluetoothBluetoothEnable_A37028_HiddenDynamic
        {
            get
            {
                return this.radWideBluetoothBluetoothEnable_A37028.HiddenDynamic;
            }
            set
            {
                this.radWideBluetoothBluetoothEnable_A37028.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// A per-field diff flag read from the field's _HasDiffs. It has no setter.
        /// </summary>
        public bool RadWideBluetoothBluetoothEnable_A37028_HasDiffs { get { return radWideBluetoothBluetoothEnable_A37028._HasDiffs; } }
        /// <summary>
        /// The tones value, default true, whose applicability follows the shared enable delegate.
        /// As with every boolean here, this property and the UI value property below write the same
        /// Value.
        /// </summary>
        public Boolean RadWideBluetoothBluetoothTones_A37035Value
        {
            get 
            {
                return this.radWideBluetoothBluetoothTones_A37035.Value;
            }
            set
            {
                this.radWideBluetoothBluetoothTones_A37035.Value = value;
            }
        }
        public AcpBusinessLayer.AcpField< bool> RadWideBluetoothBluetoothTones_A37035
        {
            get 
            {
                return this.radWideBluetoothBluetoothTones_A37035;
            }
        }
        public bool RadWideBluetoothBluetoothTones_A37035_UIValue
        {
            get 
            {
                return this.radWideBluetoothBluetoothTones_A37035.Value;
            }
            set
            {
                this.radWideBluetoothBluetoothTones_A37035.Value = value;
            }
        }
        public bool RadWideBluetoothBluetoothTones_A37035_Applicable
        {
            get
            {
                return this.radWideBluetoothBluetoothTones_A37035.Applicable;
            }
            set
            {
                this.radWideBluetoothBluetoothTones_A37035.Applicable = value;
            }
        }
        public bool RadWideBluetoothBluetoothTones_A37035_Valid
        {
            get
            {
                return this.radWideBluetoothBluetoothTones_A37035.Valid;
            }
            set
            {
                this.radWideBluetoothBluetoothTones_A37035.Valid = value;
            }
        }
        public bool RadWideBluetoothBluetoothTones_A37035_Visible
        {
            get
            {
                return this.radWideBluetoothBluetoothTones_A37035.Visible;
            }
            set
            {
                this.radWideBluetoothBluetoothTones_A37035.Visible = value;
            }
        }
        public bool RadWideBluetoothBluetoothTones_A37035_Editable
        {
            get
            {
                return this.radWideBluetoothBluetoothTones_A37035.Editable;
            }
            set
            {
                this.radWideBluetoothBluetoothTones_A37035.Editable = value;
            }
        }
        internal string RadWideBluetoothBluetoothTones_A37035_UILabel
        {
            get
            {
                return this.radWideBluetoothBluetoothTones_A37035.UIName;
            }
        }
        internal bool RadWideBluetoothBluetoothTones_A37035_HiddenStatic
        {
            get
            {
                return this.radWideBluetoothBluetoothTones_A37035.HiddenStatic;
            }
            set
            {
                this.radWideBluetoothBluetoothTones_A37035.HiddenStatic = value;
            }
        }
        internal bool RadWideBluetoothBluetoothTones_A37035_HiddenDynamic
        {
            get
            {
                return this.radWideBluetoothBluetoothTones_A37035.HiddenDynamic;
            }
            set
            {
                this.radWideBluetoothBluetoothTones_A37035.HiddenDynamic = value;
            }
        }
        public bool RadWideBluetoothBluetoothTones_A37035_HasDiffs { get { return radWideBluetoothBluetoothTones_A37035._HasDiffs; } }
        /// <summary>
        /// The RSM LED value, default false, order 154. Its validity comes from the compliance
        /// delegate set in SetConstraints.
        /// </summary>
        public Boolean RadWideBluetoothBluetoothRSMLED_A37039Value
        {
            get 
            {
                return this.radWideBluetoothBluetoothRSMLED_A37039.Value;
            }
            set
            {
                this.radWideBluetoothBluetoothRSMLED_A37039.Value = value;
            }
        }
        public AcpBusinessLayer.AcpField< bool> RadWideBluetoothBluetoothRSMLED_A37039
        {
            get 
            {
                return this.radWideBluetoothBluetoothRSMLED_A37039;
            }
        }
        /// <summary>
        /// Gets and sets the RSM LED flag's UI value. Its name starts with a lowercase r, unlike
        /// its siblings, so any caller binding by name must use this spelling.
        /// </summary>
        public bool radWideBluetoothBluetoothRSMLED_A37039_UIValue
        {
            get 
            {
                return this.radWideBluetoothBluetoothRSMLED_A37039.Value;
            }
            set
            {
                this.radWideBluetoothBluetoothRSMLED_A37039.Value = value;
            }
        }
        public bool RadWideBluetoothBluetoothRSMLED_A37039_Applicable
        {
            get
            {
                return this.radWideBluetoothBluetoothRSMLED_A37039.Applicable;
            }
            set
            {
                this.radWideBluetoothBluetoothRSMLED_A37039.Applicable = value;
            }
        }
        public bool RadWideBluetoothBluetoothRSMLED_A37039_Valid
        {
            get
            {
                return this.radWideBluetoothBluetoothRSMLED_A37039.Valid;
            }
            set
            {
                this.radWideBluetoothBluetoothRSMLED_A37039.Valid = value;
            }
        }
        public bool RadWideBluetoothBluetoothRSMLED_A37039_Visible
        {
            get
            {
                return this.radWideBluetoothBluetoothRSMLED_A37039.Visible;
            }
            set
            {
                this.radWideBluetoothBluetoothRSMLED_A37039.Visible = value;
            }
        }
        public bool RadWideBluetoothBluetoothRSMLED_A37039_Editable
        {
            get
            {
                return this.radWideBluetoothBluetoothRSMLED_A37039.Editable;
            }
            set
            {
                this.radWideBluetoothBluetoothRSMLED_A37039.Editable = value;
            }
        }
        internal string RadWideBluetoothBluetoothRSMLED_A37039_UILabel
        {
            get
            {
                return this.radWideBluetoothBluetoothRSMLED_A37039.UIName;
            }
        }
        internal bool RadWideBluetoothBluetoothRSMLED_A37039_HiddenStatic
        {
            get
            {
                return this.radWideBluetoothBluetoothRSMLED_A37039.HiddenStatic;
            }
            set
            {
                this.radWideBluetoothBluetoothRSMLED_A37039.HiddenStatic = value;
            }
        }
        internal bool RadWideBluetoothBluetoothRSMLED_A37039_HiddenDynamic
        {
            get
            {
                return this.radWideBluetoothBluetoothRSMLED_A37039.HiddenDynamic;
            }
            set
            {
                this.radWideBluetoothBluetoothRSMLED_A37039.HiddenDynamic = value;
            }
        }
        public bool RadWideBluetoothBluetoothRSMLED_A37039_HasDiffs { get { return radWideBluetoothBluetoothRSMLED_A37039._HasDiffs; } }
        /// <summary>
        /// The pairing type list's value as an int, read from the field's Value. The initial value
        /// from Init is 1.
        /// </summary>
        public int RadWideBluetoothBluetoothPairingType_A37036Value
        {
            get 
            {
                return radWideBluetoothBluetoothPairingType_A37036.Value;
            }
            set
            {
                this.radWideBluetoothBluetoothPairingType_A37036.Value = value;
            }
        }
        /// <summary>
        /// The string form of the pairing type, read from and written to the field's own UIValue.
        /// For boolean fields, by contrast, the UI value is just Value; turning text into the int
        /// value is the field's job.
        /// </summary>
        public String RadWideBluetoothBluetoothPairingType_A37036_UIValue
        {
            get 
            {
                return radWideBluetoothBluetoothPairingType_A37036.UIValue;
            }
            set
            {
                this.radWideBluetoothBluetoothPairingType_A37036.UIValue = value;
            }
        }
        /// <summary>
        /// SetConstraints goes through this property when it sets the list's ValueSetter.
        /// </summary>
        public AcpBusinessLayer.AcpListField RadWideBluetoothBluetoothPairingType_A37036
        {
            get 
            {
                return this.radWideBluetoothBluetoothPairingType_A37036;
            }
        }
        public bool RadWideBluetoothBluetoothPairingType_A37036_Applicable
        {
            get
            {
                return this.radWideBluetoothBluetoothPairingType_A37036.Applicable;
            }
            set
            {
                this.radWideBluetoothBluetoothPairingType_A37036.Applicable = value;
            }
        }
        public bool RadWideBluetoothBluetoothPairingType_A37036_Valid
        {
            get
            {
                return this.radWideBluetoothBluetoothPairingType_A37036.Valid;
            }
            set
            {
                this.radWideBluetoothBluetoothPairingType_A37036.Valid = value;
            }
        }
        public bool RadWideBluetoothBluetoothPairingType_A37036_Visible
        {
            get
            {
                return this.radWideBluetoothBluetoothPairingType_A37036.Visible;
            }
            set
            {
                this.radWideBluetoothBluetoothPairingType_A37036.Visible = value;
            }
        }
        public bool RadWideBluetoothBluetoothPairingType_A37036_Editable
        {
            get
            {
                return this.radWideBluetoothBluetoothPairingType_A37036.Editable;
            }
            set
            {
                this.radWideBluetoothBluetoothPairingType_A37036.Editable = value;
            }
        }
        internal string RadWideBluetoothBluetoothPairingType_A37036_UILabel
        {
            get
            {
                return this.radWideBluetoothBluetoothPairingType_A37036.UIName;
            }
        }
        internal bool RadWideBluetoothBluetoothPairingType_A37036_HiddenStatic
        {
            get
            {
                return this.radWideBluetoothBluetoothPairingType_A37036.HiddenStatic;
            }
            set
            {
                this.radWideBluetoothBluetoothPairingType_A37036.HiddenStatic = value;
            }
        }
        internal bool RadWideBluetoothBluetoothPairingType_A37036_HiddenDynamic
        {
            get
            {
                return this.radWideBluetoothBluetoothPairingType_A37036.HiddenDynamic;
            }
            set
            {
                this.radWideBluetoothBluetoothPairingType_A37036.HiddenDynamic = value;
            }
        }
        public bool RadWideBluetoothBluetoothPairingType_A37036_HasDiffs { get { return radWideBluetoothBluetoothPairingType_A37036._HasDiffs; } }
        /// <summary>
        /// The standard NFC touch pairing value, default false. Both its applicability and its
        /// editability depend on NFCTouchPairingIsEnabled.
        /// </summary>
        public Boolean RadWideStandardNFCTouchPairing_A44928Value
        {
            get 
            {
                return this.radWideStandardNFCTouchPairing_A44928.Value;
            }
            set
            {
                this.radWideStandardNFCTouchPairing_A44928.Value = value;
            }
        }
        public AcpBusinessLayer.AcpField< bool> RadWideStandardNFCTouchPairing_A44928
        {
            get 
            {
                return this.radWideStandardNFCTouchPairing_A44928;
            }
        }
        public bool RadWideStandardNFCTouchPairing_A44928_UIValue
        {
            get 
            {
                return this.radWideStandardNFCTouchPairing_A44928.Value;
            }
            set
            {
                this.radWideStandardNFCTouchPairing_A44928.Value = value;
            }
        }
        public bool RadWideStandardNFCTouchPairing_A44928_Applicable
        {
            get
            {
                return this.radWideStandardNFCTouchPairing_A44928.Applicable;
            }
            set
            {
                this.radWideStandardNFCTouchPairing_A44928.Applicable = value;
            }
        }
        public bool RadWideStandardNFCTouchPairing_A44928_Valid
        {
            get
            {
                return this.radWideStandardNFCTouchPairing_A44928.Valid;
            }
            set
            {
                this.radWideStandardNFCTouchPairing_A44928.Valid = value;
            }
        }
        public bool RadWideStandardNFCTouchPairing_A44928_Visible
        {
            get
            {
                return this.radWideStandardNFCTouchPairing_A44928.Visible;
            }
            set
            {
                this.radWideStandardNFCTouchPairing_A44928.Visible = value;
            }
        }
        public bool RadWideStandardNFCTouchPairing_A44928_Editable
        {
            get
            {
                return this.radWideStandardNFCTouchPairing_A44928.Editable;
            }
            set
            {
                this.radWideStandardNFCTouchPairing_A44928.Editable = value;
            }
        }
        internal string RadWideStandardNFCTouchPairing_A44928_UILabel
        {
            get
            {
                return this.radWideStandardNFCTouchPairing_A44928.UIName;
            }
        }
        internal bool RadWideStandardNFCTouchPairing_A44928_HiddenStatic
        {
            get
            {
                return this.radWideStandardNFCTouchPairing_A44928.HiddenStatic;
            }
            set
            {
                this.radWideStandardNFCTouchPairing_A44928.HiddenStatic = value;
            }
        }
        internal bool RadWideStandardNFCTouchPairing_A44928_HiddenDynamic
        {
            get
            {
                return this.radWideStandardNFCTouchPairing_A44928.HiddenDynamic;
            }
            set
            {
                this.radWideStandardNFCTouchPairing_A44928.HiddenDynamic = value;
            }
        }
        public bool RadWideStandardNFCTouchPairing_A44928_HasDiffs { get { return radWideStandardNFCTouchPairing_A44928._HasDiffs; } }
        /// <summary>
        /// The secure NFC touch pairing value, with the same default and delegates as the standard
        /// NFC flag but transfer order 234.
        /// </summary>
        public Boolean RadWideSecureNFCTouchPairing_A44931Value
        {
            get 
            {
                return this.radWideSecureNFCTouchPairing_A44931.Value;
            }
            set
            {
                this.radWideSecureNFCTouchPairing_A44931.Value = value;
            }
        }
        public AcpBusinessLayer.AcpField< bool> RadWideSecureNFCTouchPairing_A44931
        {
            get 
            {
                return this.radWideSecureNFCTouchPairing_A44931;
            }
        }
        public bool RadWideSecureNFCTouchPairing_A44931_UIValue
        {
            get 
            {
                return this.radWideSecureNFCTouchPairing_A44931.Value;
            }
            set
            {
                this.radWideSecureNFCTouchPairing_A44931.Value = value;
            }
        }
        public bool RadWideSecureNFCTouchPairing_A44931_Applicable
        {
            get
            {
                return this.radWideSecureNFCTouchPairing_A44931.Applicable;
            }
            set
            {
                this.radWideSecureNFCTouchPairing_A44931.Applicable = value;
            }
        }
        public bool RadWideSecureNFCTouchPairing_A44931_Valid
        {
            get
            {
                return this.radWideSecureNFCTouchPairing_A44931.Valid;
            }
            set
            {
                this.radWideSecureNFCTouchPairing_A44931.Valid = value;
            }
        }
        public bool RadWideSecureNFCTouchPairing_A44931_Visible
        {
            get
            {
                return this.radWideSecureNFCTouchPairing_A44931.Visible;
            }
            set
            {
                this.radWideSecureNFCTouchPairing_A44931.Visible = value;
            }
        }
        public bool RadWideSecureNFCTouchPairing_A44931_Editable
        {
            get
            {
                return this.radWideSecureNFCTouchPairing_A44931.Editable;
            }
            set
            {
                this.radWideSecureNFCTouchPairing_A44931.Editable = value;
            }
        }
        internal string RadWideSecureNFCTouchPairing_A44931_UILabel
        {
            get
            {
                return this.radWideSecureNFCTouchPairing_A44931.UIName;
            }
        }
        internal bool RadWideSecureNFCTouchPairing_A44931_HiddenStatic
        {
            get
            {
                return this.radWideSecureNFCTouchPairing_A44931.HiddenStatic;
            }
            set
            {
                this.radWideSecureNFCTouchPairing_A44931.HiddenStatic = value;
            }
        }
        internal bool RadWideSecureNFCTouchPairing_A44931_HiddenDynamic
        {
            get
            {
                return this.radWideSecureNFCTouchPairing_A44931.HiddenDynamic;
            }
            set
            {
                this.radWideSecureNFCTouchPairing_A44931.HiddenDynamic = value;
            }
        }
        public bool RadWideSecureNFCTouchPairing_A44931_HasDiffs { get { return radWideSecureNFCTouchPairing_A44931._HasDiffs; } }
        /// <summary>
        /// The reconnect timer's raw int value, default 0. 255 is the raw value that Init links to
        /// the infinite label.
        /// </summary>
        public int RadWideBluetoothBluetoothReconnectTimer_A37037Value
        {
            get 
            {
                return radWideBluetoothBluetoothReconnectTimer_A37037.Value;
            }
            set
            {
                this.radWideBluetoothBluetoothReconnectTimer_A37037.Value = value;
            }
        }
        public AcpBusinessLayer.AcpCustomRangeField RadWideBluetoothBluetoothReconnectTimer_A37037
        {
            get 
            {
                return this.radWideBluetoothBluetoothReconnectTimer_A37037;
            }
        }
        /// <summary>
        /// The reconnect timer as text, through the range field's UIValue, as opposed to the int
        /// Value above.
        /// </summary>
        public String RadWideBluetoothBluetoothReconnectTimer_A37037_UIValue
        {
            get 
            {
                return radWideBluetoothBluetoothReconnectTimer_A37037.UIValue;
            }
            set
            {
                this.radWideBluetoothBluetoothReconnectTimer_A37037.UIValue = value;
            }
        }
        /// <summary>
        /// Min, Max and Step are internal and settable. They forward to the range field's Min, Max
        /// and StepSize, so code in the assembly can change the range after Init has built it.
        /// </summary>
        internal int RadWideBluetoothBluetoothReconnectTimer_A37037Min
        {
            get
            {
                return this.radWideBluetoothBluetoothReconnectTimer_A37037.Min;
            }
            set
            {
                this.radWideBluetoothBluetoothReconnectTimer_A37037.Min = value;
            }
        }
        internal int RadWideBluetoothBluetoothReconnectTimer_A37037Max
        {
            get
            {
                return this.radWideBluetoothBluetoothReconnectTimer_A37037.Max;
            }
            set
            {
                this.radWideBluetoothBluetoothReconnectTimer_A37037.Max = value;
            }
        }
        internal int RadWideBluetoothBluetoothReconnectTimer_A37037Step
        {
            get
            {
                return this.radWideBluetoothBluetoothReconnectTimer_A37037.StepSize;
            }
            set
            {
                this.radWideBluetoothBluetoothReconnectTimer_A37037.StepSize = value;
            }
        }
        public bool RadWideBluetoothBluetoothReconnectTimer_A37037_Applicable
        {
            get
            {
                return this.radWideBluetoothBluetoothReconnectTimer_A37037.Applicable;
            }
            set
            {
                this.radWideBluetoothBluetoothReconnectTimer_A37037.Applicable = value;
            }
        }
        public bool RadWideBluetoothBluetoothReconnectTimer_A37037_Valid
        {
            get
            {
                return this.radWideBluetoothBluetoothReconnectTimer_A37037.Valid;
            }
            set
            {
                this.radWideBluetoothBluetoothReconnectTimer_A37037.Valid = value;
            }
        }
        public bool RadWideBluetoothBluetoothReconnectTimer_A37037_Visible
        {
            get
            {
                return this.radWideBluetoothBluetoothReconnectTimer_A37037.Visible;
            }
            set
            {
                this.radWideBluetoothBluetoothReconnectTimer_A37037.Visible = value;
            }
        }
        public bool RadWideBluetoothBluetoothReconnectTimer_A37037_Editable
        {
            get
            {
                return this.radWideBluetoothBluetoothReconnectTimer_A37037.Editable;
            }
            set
            {
                this.radWideBluetoothBluetoothReconnectTimer_A37037.Editable = value;
            }
        }
        internal string RadWideBluetoothBluetoothReconnectTimer_A37037_UILabel
        {
            get
            {
                return this.radWideBluetoothBluetoothReconnectTimer_A37037.UIName;
            }
        }
        internal bool RadWideBluetoothBluetoothReconnectTimer_A37037_HiddenStatic
        {
            get
            {
                return this.radWideBluetoothBluetoothReconnectTimer_A37037.HiddenStatic;
            }
            set
            {
                this.radWideBluetoothBluetoothReconnectTimer_A37037.HiddenStatic = value;
            }
        }
        internal bool RadWideBluetoothBluetoothReconnectTimer_A37037_HiddenDynamic
        {
            get
            {
                return this.radWideBluetoothBluetoothReconnectTimer_A37037.HiddenDynamic;
            }
            set
            {
                this.radWideBluetoothBluetoothReconnectTimer_A37037.HiddenDynamic = value;
            }
        }
        public bool RadWideBluetoothBluetoothReconnectTimer_A37037_HasDiffs { get { return radWideBluetoothBluetoothReconnectTimer_A37037._HasDiffs; } }
        /// <summary>
        /// The drop timer value as an int, default 5. Checks on individual items come from the
        /// IsIndexValid constraint, not from this property.
        /// </summary>
        public int RadWideBluetoothBluetoothDropTimer_A37038Value
        {
            get 
            {
                return radWideBluetoothBluetoothDropTimer_A37038.Value;
            }
            set
            {
                this.radWideBluetoothBluetoothDropTimer_A37038.Value = value;
            }
        }
        /// <summary>
        /// The drop timer's string form, through the list field's UIValue, as with the pairing
        /// type.
        /// </summary>
        public String RadWideBluetoothBluetoothDropTimer_A37038_UIValue
        {
            get 
            {
                return radWideBluetoothBluetoothDropTimer_A37038.UIValue;
            }
            set
            {
                this.radWideBluetoothBluetoothDropTimer_A37038.UIValue = value;
            }
        }
        public AcpBusinessLayer.AcpListField RadWideBluetoothBluetoothDropTimer_A37038
        {
            get 
            {
                return this.radWideBluetoothBluetoothDropTimer_A37038;
            }
        }
        public bool RadWideBluetoothBluetoothDropTimer_A37038_Applicable
        {
            get
            {
                return this.radWideBluetoothBluetoothDropTimer_A37038.Applicable;
            }
            set
            {
                this.radWideBluetoothBluetoothDropTimer_A37038.Applicable = value;
            }
        }
        public bool RadWideBluetoothBluetoothDropTimer_A37038_Valid
        {
            get
            {
                return this.radWideBluetoothBluetoothDropTimer_A37038.Valid;
            }
            set
            {
                this.radWideBluetoothBluetoothDropTimer_A37038.Valid = value;
            }
        }
        public bool RadWideBluetoothBluetoothDropTimer_A37038_Visible
        {
            get
            {
                return this.radWideBluetoothBluetoothDropTimer_A37038.Visible;
            }
            set
            {
                this.radWideBluetoothBluetoothDropTimer_A37038.Visible = value;
            }
        }
        public bool RadWideBluetoothBluetoothDropTimer_A37038_Editable
        {
            get
            {
                return this.radWideBluetoothBluetoothDropTimer_A37038.Editable;
            }
            set
            {
                this.radWideBluetoothBluetoothDropTimer_A37038.Editable = value;
            }
        }
        internal string RadWideBluetoothBluetoothDropTimer_A37038_UILabel
        {
            get
            {
                return this.radWideBluetoothBluetoothDropTimer_A37038.UIName;
            }
        }
        internal bool RadWideBluetoothBluetoothDropTimer_A37038_HiddenStatic
        {
            get
            {
                return this.radWideBluetoothBluetoothDropTimer_A37038.HiddenStatic;
            }
            set
            {
                this.radWideBluetoothBluetoothDropTimer_A37038.HiddenStatic = value;
            }
        }
        internal bool RadWideBluetoothBluetoothDropTimer_A37038_HiddenDynamic
        {
            get
            {
                return this.radWideBluetoothBluetoothDropTimer_A37038.HiddenDynamic;
            }
            set
            {
                this.radWideBluetoothBluetoothDropTimer_A37038.HiddenDynamic = value;
            }
        }
        public bool RadWideBluetoothBluetoothDropTimer_A37038_HasDiffs { get { return radWideBluetoothBluetoothDropTimer_A37038._HasDiffs; } }
        /// <summary>
        /// The friendly name as a string. Its default comes from a resource string in Init.
        /// </summary>
        public String RadWideBluetoothFriendlyName_A41181Value
        {
            get 
            {
                return this.radWideBluetoothFriendlyName_A41181.Value;
            }
            set
            {
                this.radWideBluetoothFriendlyName_A41181.Value = value;
            }
        }
        public AcpBusinessLayer.AcpField< System.String> RadWideBluetoothFriendlyName_A41181
        {
            get 
            {
                return this.radWideBluetoothFriendlyName_A41181;
            }
        }
        /// <summary>
        /// Unlike the list and range fields, the friendly name's UI value is its raw Value string,
        /// not a separate UIValue member.
        /// </summary>
        public string RadWideBluetoothFriendlyName_A41181_UIValue
        {
            get 
            {
                return this.radWideBluetoothFriendlyName_A41181.Value;
            }
            set
            {
                this.radWideBluetoothFriendlyName_A41181.Value = value;
            }
        }
        public bool RadWideBluetoothFriendlyName_A41181_Applicable
        {
            get
            {
                return this.radWideBluetoothFriendlyName_A41181.Applicable;
            }
            set
            {
                this.radWideBluetoothFriendlyName_A41181.Applicable = value;
            }
        }
        public bool RadWideBluetoothFriendlyName_A41181_Valid
        {
            get
            {
                return this.radWideBluetoothFriendlyName_A41181.Valid;
            }
            set
            {
                this.radWideBluetoothFriendlyName_A41181.Valid = value;
            }
        }
        public bool RadWideBluetoothFriendlyName_A41181_Visible
        {
            get
            {
                return this.radWideBluetoothFriendlyName_A41181.Visible;
            }
            set
            {
                this.radWideBluetoothFriendlyName_A41181.Visible = value;
            }
        }
        public bool RadWideBluetoothFriendlyName_A41181_Editable
        {
            get
            {
                return this.radWideBluetoothFriendlyName_A41181.Editable;
            }
            set
            {
                this.radWideBluetoothFriendlyName_A41181.Editable = value;
            }
        }
        internal string RadWideBluetoothFriendlyName_A41181_UILabel
        {
            get
            {
                return this.radWideBluetoothFriendlyName_A41181.UIName;
            }
        }
        internal bool RadWideBluetoothFriendlyName_A41181_HiddenStatic
        {
            get
            {
                return this.radWideBluetoothFriendlyName_A41181.HiddenStatic;
            }
            set
            {
                this.radWideBluetoothFriendlyName_A41181.HiddenStatic = value;
            }
        }
        internal bool RadWideBluetoothFriendlyName_A41181_HiddenDynamic
        {
            get
            {
                return this.radWideBluetoothFriendlyName_A41181.HiddenDynamic;
            }
            set
            {
                this.radWideBluetoothFriendlyName_A41181.HiddenDynamic = value;
            }
        }
        public bool RadWideBluetoothFriendlyName_A41181_HasDiffs { get { return radWideBluetoothFriendlyName_A41181._HasDiffs; } }
        /// <summary>
        /// The friendly name editable flag, default false, order 152. Its applicability follows the
        /// enable delegate.
        /// </summary>
        public Boolean RadWideBluetoothFriendlyNameEditable_A41182Value
        {
            get 
            {
                return this.radWideBluetoothFriendlyNameEditable_A41182.Value;
            }
            set
            {
                this.radWideBluetoothFriendlyNameEditable_A41182.Value = value;
            }
        }
        public AcpBusinessLayer.AcpField< bool> RadWideBluetoothFriendlyNameEditable_A41182
        {
            get 
            {
                return this.radWideBluetoothFriendlyNameEditable_A41182;
            }
        }
        public bool RadWideBluetoothFriendlyNameEditable_A41182_UIValue
        {
            get 
            {
                return this.radWideBluetoothFriendlyNameEditable_A41182.Value;
            }
            set
            {
                this.radWideBluetoothFriendlyNameEditable_A41182.Value = value;
            }
        }
        public bool RadWideBluetoothFriendlyNameEditable_A41182_Applicable
        {
            get
            {
                return this.radWideBluetoothFriendlyNameEditable_A41182.Applicable;
            }
            set
            {
                this.radWideBluetoothFriendlyNameEditable_A41182.Applicable = value;
            }
        }
        public bool RadWideBluetoothFriendlyNameEditable_A41182_Valid
        {
            get
            {
                return this.radWideBluetoothFriendlyNameEditable_A41182.Valid;
            }
            set
            {
                this.radWideBluetoothFriendlyNameEditable_A41182.Valid = value;
            }
        }
        public bool RadWideBluetoothFriendlyNameEditable_A41182_Visible
        {
            get
            {
                return this.radWideBluetoothFriendlyNameEditable_A41182.Visible;
            }
            set
            {
                this.radWideBluetoothFriendlyNameEditable_A41182.Visible = value;
            }
        }
        public bool RadWideBluetoothFriendlyNameEditable_A41182_Editable
        {
            get
            {
                return this.radWideBluetoothFriendlyNameEditable_A41182.Editable;
            }
            set
            {
                this.radWideBluetoothFriendlyNameEditable_A41182.Editable = value;
            }
        }
        internal string RadWideBluetoothFriendlyNameEditable_A41182_UILabel
        {
            get
            {
                return this.radWideBluetoothFriendlyNameEditable_A41182.UIName;
            }
        }
        internal bool RadWideBluetoothFriendlyNameEditable_A41182_HiddenStatic
        {
            get
            {
                return this.radWideBluetoothFriendlyNameEditable_A41182.HiddenStatic;
            }
            set
            {
                this.radWideBluetoothFriendlyNameEditable_A41182.HiddenStatic = value;
            }
        }
        internal bool RadWideBluetoothFriendlyNameEditable_A41182_HiddenDynamic
        {
            get
            {
                return this.radWideBluetoothFriendlyNameEditable_A41182.HiddenDynamic;
            }
            set
            {
                this.radWideBluetoothFriendlyNameEditable_A41182.HiddenDynamic = value;
            }
        }
        public bool RadWideBluetoothFriendlyNameEditable_A41182_HasDiffs { get { return radWideBluetoothFriendlyNameEditable_A41182._HasDiffs; } }
        /// <summary>
        /// The replace pairing info value, default false. Its applicability comes from its own
        /// delegate, not the shared enable one.
        /// </summary>
        public Boolean RadWideBluetoothReplacePairingInfo_A41562Value
        {
            get 
            {
                return this.radWideBluetoothReplacePairingInfo_A41562.Value;
            }
            set
            {
                this.radWideBluetoothReplacePairingInfo_A41562.Value = value;
            }
        }
        public AcpBusinessLayer.AcpField< bool> RadWideBluetoothReplacePairingInfo_A41562
        {
            get 
            {
                return this.radWideBluetoothReplacePairingInfo_A41562;
            }
        }
        public bool RadWideBluetoothReplacePairingInfo_A41562_UIValue
        {
            get 
            {
                return this.radWideBluetoothReplacePairingInfo_A41562.Value;
            }
            set
            {
                this.radWideBluetoothReplacePairingInfo_A41562.Value = value;
            }
        }
        public bool RadWideBluetoothReplacePairingInfo_A41562_Applicable
        {
            get
            {
                return this.radWideBluetoothReplacePairingInfo_A41562.Applicable;
            }
            set
            {
                this.radWideBluetoothReplacePairingInfo_A41562.Applicable = value;
            }
        }
        public bool RadWideBluetoothReplacePairingInfo_A41562_Valid
        {
            get
            {
                return this.radWideBluetoothReplacePairingInfo_A41562.Valid;
            }
            set
            {
                this.radWideBluetoothReplacePairingInfo_A41562.Valid = value;
            }
        }
        public bool RadWideBluetoothReplacePairingInfo_A41562_Visible
        {
            get
            {
                return this.radWideBluetoothReplacePairingInfo_A41562.Visible;
            }
            set
            {
                this.radWideBluetoothReplacePairingInfo_A41562.Visible = value;
            }
        }
        public bool RadWideBluetoothReplacePairingInfo_A41562_Editable
        {
            get
            {
                return this.radWideBluetoothReplacePairingInfo_A41562.Editable;
            }
            set
            {
                this.radWideBluetoothReplacePairingInfo_A41562.Editable = value;
            }
        }
        internal string RadWideBluetoothReplacePairingInfo_A41562_UILabel
        {
            get
            {
                return this.radWideBluetoothReplacePairingInfo_A41562.UIName;
            }
        }
        internal bool RadWideBluetoothReplacePairingInfo_A41562_HiddenStatic
        {
            get
            {
                return this.radWideBluetoothReplacePairingInfo_A41562.HiddenStatic;
            }
            set
            {
                this.radWideBluetoothReplacePairingInfo_A41562.HiddenStatic = value;
            }
        }
        internal bool RadWideBluetoothReplacePairingInfo_A41562_HiddenDynamic
        {
            get
            {
                return this.radWideBluetoothReplacePairingInfo_A41562.HiddenDynamic;
            }
            set
            {
                this.radWideBluetoothReplacePairingInfo_A41562.HiddenDynamic = value;
            }
        }
        public bool RadWideBluetoothReplacePairingInfo_A41562_HasDiffs { get { return radWideBluetoothReplacePairingInfo_A41562._HasDiffs; } }
        /// <summary>
        /// The active RSM internal mic value, default false. Its field also carries visibility and
        /// ValueSetter delegates from SetConstraints.
        /// </summary>
        public Boolean RadWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576Value
        {
            get 
            {
                return this.radWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576.Value;
            }
            set
            {
                this.radWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576.Value = value;
            }
        }
        public AcpBusinessLayer.AcpField< bool> RadWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576
        {
            get 
            {
                return this.radWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576;
            }
        }
        public bool RadWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576_UIValue
        {
            get 
            {
                return this.radWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576.Value;
            }
            set
            {
                this.radWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576.Value = value;
            }
        }
        public bool RadWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576_Applicable
        {
            get
            {
                return this.radWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576.Applicable;
            }
            set
            {
                this.radWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576.Applicable = value;
            }
        }
        public bool RadWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576_Valid
        {
            get
            {
                return this.radWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576.Valid;
            }
            set
            {
                this.radWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576.Valid = value;
            }
        }
        public bool RadWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576_Visible
        {
            get
            {
                return this.radWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576.Visible;
            }
            set
            {
                this.radWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576.Visible = value;
            }
        }
        public bool RadWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576_Editable
        {
            get
            {
                return this.radWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576.Editable;
            }
            set
            {
                this.radWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576.Editable = value;
            }
        }
        internal string RadWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576_UILabel
        {
            get
            {
                return this.radWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576.UIName;
            }
        }
        internal bool RadWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576_HiddenStatic
        {
            get
            {
                return this.radWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576.HiddenStatic;
            }
            set
            {
                this.radWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576.HiddenStatic = value;
            }
        }
        internal bool RadWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576_HiddenDynamic
        {
            get
            {
                return this.radWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576.HiddenDynamic;
            }
            set
            {
                this.radWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576.HiddenDynamic = value;
            }
        }
        public bool RadWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576_HasDiffs { get { return radWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576._HasDiffs; } }
        /// <summary>
        /// The inquiry duration as an int, default 30. Its applicability follows the PAN/COTS
        /// delegate.
        /// </summary>
        public int RadWideBluetoothBluetoothDeviceInquiryDuration_41977Value
        {
            get 
            {
                return radWideBluetoothBluetoothDeviceInquiryDuration_41977.Value;
            }
            set
            {
                this.radWideBluetoothBluetoothDeviceInquiryDuration_41977.Value = value;
            }
        }
        public AcpBusinessLayer.AcpCustomRangeField RadWideBluetoothBluetoothDeviceInquiryDuration_41977
        {
            get 
            {
                return this.radWideBluetoothBluetoothDeviceInquiryDuration_41977;
            }
        }
        public String RadWideBluetoothBluetoothDeviceInquiryDuration_41977_UIValue
        {
            get 
            {
                return radWideBluetoothBluetoothDeviceInquiryDuration_41977.UIValue;
            }
            set
            {
                this.radWideBluetoothBluetoothDeviceInquiryDuration_41977.UIValue = value;
            }
        }
        /// <summary>
        /// The same internal range accessors as for the reconnect timer, here reaching the inquiry
        /// duration field.
        /// </summary>
        internal int RadWideBluetoothBluetoothDeviceInquiryDuration_41977Min
        {
            get
            {
                return this.radWideBluetoothBluetoothDeviceInquiryDuration_41977.Min;
            }
            set
            {
                this.radWideBluetoothBluetoothDeviceInquiryDuration_41977.Min = value;
            }
        }
        internal int RadWideBluetoothBluetoothDeviceInquiryDuration_41977Max
        {
            get
            {
                return this.radWideBluetoothBluetoothDeviceInquiryDuration_41977.Max;
            }
            set
            {
                this.radWideBluetoothBluetoothDeviceInquiryDuration_41977.Max = value;
            }
        }
        internal int RadWideBluetoothBluetoothDeviceInquiryDuration_41977Step
        {
            get
            {
                return this.radWideBluetoothBluetoothDeviceInquiryDuration_41977.StepSize;
            }
            set
            {
                this.radWideBluetoothBluetoothDeviceInquiryDuration_41977.StepSize = value;
            }
        }
        public bool RadWideBluetoothBluetoothDeviceInquiryDuration_41977_Applicable
        {
            get
            {
                return this.radWideBluetoothBluetoothDeviceInquiryDuration_41977.Applicable;
            }
            set
            {
                this.radWideBluetoothBluetoothDeviceInquiryDuration_41977.Applicable = value;
            }
        }
        public bool RadWideBluetoothBluetoothDeviceInquiryDuration_41977_Valid
        {
            get
            {
                return this.radWideBluetoothBluetoothDeviceInquiryDuration_41977.Valid;
            }
            set
            {
                this.radWideBluetoothBluetoothDeviceInquiryDuration_41977.Valid = value;
            }
        }
        public bool RadWideBluetoothBluetoothDeviceInquiryDuration_41977_Visible
        {
            get
            {
                return this.radWideBluetoothBluetoothDeviceInquiryDuration_41977.Visible;
            }
            set
            {
                this.radWideBluetoothBluetoothDeviceInquiryDuration_41977.Visible = value;
            }
        }
        public bool RadWideBluetoothBluetoothDeviceInquiryDuration_41977_Editable
        {
            get
            {
                return this.radWideBluetoothBluetoothDeviceInquiryDuration_41977.Editable;
            }
            set
            {
                this.radWideBluetoothBluetoothDeviceInquiryDuration_41977.Editable = value;
            }
        }
        internal string RadWideBluetoothBluetoothDeviceInquiryDuration_41977_UILabel
        {
            get
            {
                return this.radWideBluetoothBluetoothDeviceInquiryDuration_41977.UIName;
            }
        }
        internal bool RadWideBluetoothBluetoothDeviceInquiryDuration_41977_HiddenStatic
        {
            get
            {
                return this.radWideBluetoothBluetoothDeviceInquiryDuration_41977.HiddenStatic;
            }
            set
            {
                this.radWideBluetoothBluetoothDeviceInquiryDuration_41977.HiddenStatic = value;
            }
        }
        internal bool RadWideBluetoothBluetoothDeviceInquiryDuration_41977_HiddenDynamic
        {
            get
            {
                return this.radWideBluetoothBluetoothDeviceInquiryDuration_41977.HiddenDynamic;
            }
            set
            {
                this.radWideBluetoothBluetoothDeviceInquiryDuration_41977.HiddenDynamic = value;
            }
        }
        public bool RadWideBluetoothBluetoothDeviceInquiryDuration_41977_HasDiffs { get { return radWideBluetoothBluetoothDeviceInquiryDuration_41977._HasDiffs; } }
        /// <summary>
        /// The discoverable timer as an int, default 2. It is an AcpSimpleRangeField, not a custom
        /// range field, yet it still exposes Min, Max and StepSize.
        /// </summary>
        public int RadWideBluetoothBluetoothDiscoverableExpirationTimer_41980Value
        {
            get 
            {
                return radWideBluetoothBluetoothDiscoverableExpirationTimer_41980.Value;
            }
            set
            {
                this.radWideBluetoothBluetoothDiscoverableExpirationTimer_41980.Value = value;
            }
        }
        public AcpBusinessLayer.AcpSimpleRangeField RadWideBluetoothBluetoothDiscoverableExpirationTimer_41980
        {
            get 
            {
                return this.radWideBluetoothBluetoothDiscoverableExpirationTimer_41980;
            }
        }
        public String RadWideBluetoothBluetoothDiscoverableExpirationTimer_41980_UIValue
        {
            get 
            {
                return radWideBluetoothBluetoothDiscoverableExpirationTimer_41980.UIValue;
            }
            set
            {
                this.radWideBluetoothBluetoothDiscoverableExpirationTimer_41980.UIValue = value;
            }
        }
        internal int RadWideBluetoothBluetoothDiscoverableExpirationTimer_41980Min
        {
            get
            {
                return this.radWideBluetoothBluetoothDiscoverableExpirationTimer_41980.Min;
            }
            set
            {
                this.radWideBluetoothBluetoothDiscoverableExpirationTimer_41980.Min = value;
            }
        }
        internal int RadWideBluetoothBluetoothDiscoverableExpirationTimer_41980Max
        {
            get
            {
                return this.radWideBluetoothBluetoothDiscoverableExpirationTimer_41980.Max;
            }
            set
            {
                this.radWideBluetoothBluetoothDiscoverableExpirationTimer_41980.Max = value;
            }
        }
        internal int RadWideBluetoothBluetoothDiscoverableExpirationTimer_41980Step
        {
            get
            {
                return this.radWideBluetoothBluetoothDiscoverableExpirationTimer_41980.StepSize;
            }
            set
            {
                this.radWideBluetoothBluetoothDiscoverableExpirationTimer_41980.StepSize = value;
            }
        }
        public bool RadWideBluetoothBluetoothDiscoverableExpirationTimer_41980_Applicable
        {
            get
            {
                return this.radWideBluetoothBluetoothDiscoverableExpirationTimer_41980.Applicable;
            }
            set
            {
                this.radWideBluetoothBluetoothDiscoverableExpirationTimer_41980.Applicable = value;
            }
        }
        public bool RadWideBluetoothBluetoothDiscoverableExpirationTimer_41980_Valid
        {
            get
            {
                return this.radWideBluetoothBluetoothDiscoverableExpirationTimer_41980.Valid;
            }
            set
            {
                this.radWideBluetoothBluetoothDiscoverableExpirationTimer_41980.Valid = value;
            }
        }
        public bool RadWideBluetoothBluetoothDiscoverableExpirationTimer_41980_Visible
        {
            get
            {
                return this.radWideBluetoothBluetoothDiscoverableExpirationTimer_41980.Visible;
            }
            set
            {
                this.radWideBluetoothBluetoothDiscoverableExpirationTimer_41980.Visible = value;
            }
        }
        public bool RadWideBluetoothBluetoothDiscoverableExpirationTimer_41980_Editable
        {
            get
            {
                return this.radWideBluetoothBluetoothDiscoverableExpirationTimer_41980.Editable;
            }
            set
            {
                this.radWideBluetoothBluetoothDiscoverableExpirationTimer_41980.Editable = value;
            }
        }
        internal string RadWideBluetoothBluetoothDiscoverableExpirationTimer_41980_UILabel
        {
            get
            {
                return this.radWideBluetoothBluetoothDiscoverableExpirationTimer_41980.UIName;
            }
        }
        internal bool RadWideBluetoothBluetoothDiscoverableExpirationTimer_41980_HiddenStatic
        {
            get
            {
                return this.radWideBluetoothBluetoothDiscoverableExpirationTimer_41980.HiddenStatic;
            }
            set
            {
                this.radWideBluetoothBluetoothDiscoverableExpirationTimer_41980.HiddenStatic = value;
            }
        }
        internal bool RadWideBluetoothBluetoothDiscoverableExpirationTimer_41980_HiddenDynamic
        {
            get
            {
                return this.radWideBluetoothBluetoothDiscoverableExpirationTimer_41980.HiddenDynamic;
            }
            set
            {
                this.radWideBluetoothBluetoothDiscoverableExpirationTimer_41980.HiddenDynamic = value;
            }
        }
        public bool RadWideBluetoothBluetoothDiscoverableExpirationTimer_41980_HasDiffs { get { return radWideBluetoothBluetoothDiscoverableExpirationTimer_41980._HasDiffs; } }
        /// <summary>
        /// The PAN base address value is a long, unlike the int values of the list and range
        /// fields. Its Init default is a single integer.
        /// </summary>
        public long RadWideBluetoothBluetoothPANNetworkAddress_41983Value
        {
            get 
            {
                return this.radWideBluetoothBluetoothPANNetworkAddress_41983.Value;
            }
            set
            {
                this.radWideBluetoothBluetoothPANNetworkAddress_41983.Value = value;
            }
        }
        /// <summary>
        /// The address as text, through the IP field's UIValue.
        /// </summary>
        public String RadWideBluetoothBluetoothPANNetworkAddress_41983_UIValue
        {
            get 
            {
                return radWideBluetoothBluetoothPANNetworkAddress_41983.UIValue;
            }
            set
            {
                this.radWideBluetoothBluetoothPANNetworkAddress_41983.UIValue = value;
            }
        }
        public AcpBusinessLayer.AcpIPAddressField RadWideBluetoothBluetoothPANNetworkAddress_41983
        {
            get 
            {
                return this.radWideBluetoothBluetoothPANNetworkAddress_41983;
            }
        }
        public bool RadWideBluetoothBluetoothPANNetworkAddress_41983_Applicable
        {
            get
            {
                return this.radWideBluetoothBluetoothPANNetworkAddress_41983.Applicable;
            }
            set
            {
                this.radWideBluetoothBluetoothPANNetworkAddress_41983.Applicable = value;
            }
        }
        public bool RadWideBluetoothBluetoothPANNetworkAddress_41983_Valid
        {
            get
            {
                return this.radWideBluetoothBluetoothPANNetworkAddress_41983.Valid;
            }
            set
            {
                this.radWideBluetoothBluetoothPANNetworkAddress_41983.Valid = value;
            }
        }
        public bool RadWideBluetoothBluetoothPANNetworkAddress_41983_Visible
        {
            get
            {
                return this.radWideBluetoothBluetoothPANNetworkAddress_41983.Visible;
            }
            set
            {
                this.radWideBluetoothBluetoothPANNetworkAddress_41983.Visible = value;
            }
        }
        public bool RadWideBluetoothBluetoothPANNetworkAddress_41983_Editable
        {
            get
            {
                return this.radWideBluetoothBluetoothPANNetworkAddress_41983.Editable;
            }
            set
            {
                this.radWideBluetoothBluetoothPANNetworkAddress_41983.Editable = value;
            }
        }
        internal string RadWideBluetoothBluetoothPANNetworkAddress_41983_UILabel
        {
            get
            {
                return this.radWideBluetoothBluetoothPANNetworkAddress_41983.UIName;
            }
        }
        internal bool RadWideBluetoothBluetoothPANNetworkAddress_41983_HiddenStatic
        {
            get
            {
                return this.radWideBluetoothBluetoothPANNetworkAddress_41983.HiddenStatic;
            }
            set
            {
                this.radWideBluetoothBluetoothPANNetworkAddress_41983.HiddenStatic = value;
            }
        }
        internal bool RadWideBluetoothBluetoothPANNetworkAddress_41983_HiddenDynamic
        {
            get
            {
                return this.radWideBluetoothBluetoothPANNetworkAddress_41983.HiddenDynamic;
            }
            set
            {
                this.radWideBluetoothBluetoothPANNetworkAddress_41983.HiddenDynamic = value;
            }
        }
        public bool RadWideBluetoothBluetoothPANNetworkAddress_41983_HasDiffs { get { return radWideBluetoothBluetoothPANNetworkAddress_41983._HasDiffs; } }
        /// <summary>
        /// The LTE-only pairing value, default true. It is the field pinned non-editable by
        /// AcpAlwaysNonEditable.
        /// </summary>
        public Boolean RadWideMPPPairingOnlyWithLTE_A42320Value
        {
            get 
            {
                return this.radWideMPPPairingOnlyWithLTE_A42320.Value;
            }
            set
            {
                this.radWideMPPPairingOnlyWithLTE_A42320.Value = value;
            }
        }
        public AcpBusinessLayer.AcpField< bool> RadWideMPPPairingOnlyWithLTE_A42320
        {
            get 
            {
                return this.radWideMPPPairingOnlyWithLTE_A42320;
            }
        }
        public bool RadWideMPPPairingOnlyWithLTE_A42320_UIValue
        {
            get 
            {
                return this.radWideMPPPairingOnlyWithLTE_A42320.Value;
            }
            set
            {
                this.radWideMPPPairingOnlyWithLTE_A42320.Value = value;
            }
        }
        public bool RadWideMPPPairingOnlyWithLTE_A42320_Applicable
        {
            get
            {
                return this.radWideMPPPairingOnlyWithLTE_A42320.Applicable;
            }
            set
            {
                this.radWideMPPPairingOnlyWithLTE_A42320.Applicable = value;
            }
        }
        public bool RadWideMPPPairingOnlyWithLTE_A42320_Valid
        {
            get
            {
                return this.radWideMPPPairingOnlyWithLTE_A42320.Valid;
            }
            set
            {
                this.radWideMPPPairingOnlyWithLTE_A42320.Valid = value;
            }
        }
        public bool RadWideMPPPairingOnlyWithLTE_A42320_Visible
        {
            get
            {
                return this.radWideMPPPairingOnlyWithLTE_A42320.Visible;
            }
            set
            {
                this.radWideMPPPairingOnlyWithLTE_A42320.Visible = value;
            }
        }
        public bool RadWideMPPPairingOnlyWithLTE_A42320_Editable
        {
            get
            {
                return this.radWideMPPPairingOnlyWithLTE_A42320.Editable;
            }
            set
            {
                this.radWideMPPPairingOnlyWithLTE_A42320.Editable = value;
            }
        }
        internal string RadWideMPPPairingOnlyWithLTE_A42320_UILabel
        {
            get
            {
                return this.radWideMPPPairingOnlyWithLTE_A42320.UIName;
            }
        }
        internal bool RadWideMPPPairingOnlyWithLTE_A42320_HiddenStatic
        {
            get
            {
                return this.radWideMPPPairingOnlyWithLTE_A42320.HiddenStatic;
            }
            set
            {
                this.radWideMPPPairingOnlyWithLTE_A42320.HiddenStatic = value;
            }
        }
        internal bool RadWideMPPPairingOnlyWithLTE_A42320_HiddenDynamic
        {
            get
            {
                return this.radWideMPPPairingOnlyWithLTE_A42320.HiddenDynamic;
            }
            set
            {
                this.radWideMPPPairingOnlyWithLTE_A42320.HiddenDynamic = value;
            }
        }
        public bool RadWideMPPPairingOnlyWithLTE_A42320_HasDiffs { get { return radWideMPPPairingOnlyWithLTE_A42320._HasDiffs; } }
        /// <summary>
        /// The legacy PIN pairing value, default false. Its applicability follows the PAN/COTS
        /// delegate.
        /// </summary>
        public Boolean RadWideBluetoothLegacyBluetoothPINPairingValue
        {
            get 
            {
                return this.radWideBluetoothLegacyBluetoothPINPairing.Value;
            }
            set
            {
                this.radWideBluetoothLegacyBluetoothPINPairing.Value = value;
            }
        }
        public AcpBusinessLayer.AcpField< bool> RadWideBluetoothLegacyBluetoothPINPairing
        {
            get 
            {
                return this.radWideBluetoothLegacyBluetoothPINPairing;
            }
        }
        public bool RadWideBluetoothLegacyBluetoothPINPairing_UIValue
        {
            get 
            {
                return this.radWideBluetoothLegacyBluetoothPINPairing.Value;
            }
            set
            {
                this.radWideBluetoothLegacyBluetoothPINPairing.Value = value;
            }
        }
        public bool RadWideBluetoothLegacyBluetoothPINPairing_Applicable
        {
            get
            {
                return this.radWideBluetoothLegacyBluetoothPINPairing.Applicable;
            }
            set
            {
                this.radWideBluetoothLegacyBluetoothPINPairing.Applicable = value;
            }
        }
        public bool RadWideBluetoothLegacyBluetoothPINPairing_Valid
        {
            get
            {
                return this.radWideBluetoothLegacyBluetoothPINPairing.Valid;
            }
            set
            {
                this.radWideBluetoothLegacyBluetoothPINPairing.Valid = value;
            }
        }
        public bool RadWideBluetoothLegacyBluetoothPINPairing_Visible
        {
            get
            {
                return this.radWideBluetoothLegacyBluetoothPINPairing.Visible;
            }
            set
            {
                this.radWideBluetoothLegacyBluetoothPINPairing.Visible = value;
            }
        }
        public bool RadWideBluetoothLegacyBluetoothPINPairing_Editable
        {
            get
            {
                return this.radWideBluetoothLegacyBluetoothPINPairing.Editable;
            }
            set
            {
                this.radWideBluetoothLegacyBluetoothPINPairing.Editable = value;
            }
        }
        internal string RadWideBluetoothLegacyBluetoothPINPairing_UILabel
        {
            get
            {
                return this.radWideBluetoothLegacyBluetoothPINPairing.UIName;
            }
        }
        internal bool RadWideBluetoothLegacyBluetoothPINPairing_HiddenStatic
        {
            get
            {
                return this.radWideBluetoothLegacyBluetoothPINPairing.HiddenStatic;
            }
            set
            {
                this.radWideBluetoothLegacyBluetoothPINPairing.HiddenStatic = value;
            }
        }
        internal bool RadWideBluetoothLegacyBluetoothPINPairing_HiddenDynamic
        {
            get
            {
                return this.radWideBluetoothLegacyBluetoothPINPairing.HiddenDynamic;
            }
            set
            {
                this.radWideBluetoothLegacyBluetoothPINPairing.HiddenDynamic = value;
            }
        }
        public bool RadWideBluetoothLegacyBluetoothPINPairing_HasDiffs { get { return radWideBluetoothLegacyBluetoothPINPairing._HasDiffs; } }
        /// <summary>
        /// The audio backwards compatibility value, default false, order 235.
        /// </summary>
        public Boolean RadWideBluetoothAudioBackwardsCompatibility_A44942Value
        {
            get 
            {
                return this.radWideBluetoothAudioBackwardsCompatibility_A44942.Value;
            }
            set
            {
                this.radWideBluetoothAudioBackwardsCompatibility_A44942.Value = value;
            }
        }
        public AcpBusinessLayer.AcpField< bool> RadWideBluetoothAudioBackwardsCompatibility_A44942
        {
            get 
            {
                return this.radWideBluetoothAudioBackwardsCompatibility_A44942;
            }
        }
        public bool RadWideBluetoothAudioBackwardsCompatibility_A44942_UIValue
        {
            get 
            {
                return this.radWideBluetoothAudioBackwardsCompatibility_A44942.Value;
            }
            set
            {
                this.radWideBluetoothAudioBackwardsCompatibility_A44942.Value = value;
            }
        }
        public bool RadWideBluetoothAudioBackwardsCompatibility_A44942_Applicable
        {
            get
            {
                return this.radWideBluetoothAudioBackwardsCompatibility_A44942.Applicable;
            }
            set
            {
                this.radWideBluetoothAudioBackwardsCompatibility_A44942.Applicable = value;
            }
        }
        public bool RadWideBluetoothAudioBackwardsCompatibility_A44942_Valid
        {
            get
            {
                return this.radWideBluetoothAudioBackwardsCompatibility_A44942.Valid;
            }
            set
            {
                this.radWideBluetoothAudioBackwardsCompatibility_A44942.Valid = value;
            }
        }
        public bool RadWideBluetoothAudioBackwardsCompatibility_A44942_Visible
        {
            get
            {
                return this.radWideBluetoothAudioBackwardsCompatibility_A44942.Visible;
            }
            set
            {
                this.radWideBluetoothAudioBackwardsCompatibility_A44942.Visible = value;
            }
        }
        public bool RadWideBluetoothAudioBackwardsCompatibility_A44942_Editable
        {
            get
            {
                return this.radWideBluetoothAudioBackwardsCompatibility_A44942.Editable;
            }
            set
            {
                this.radWideBluetoothAudioBackwardsCompatibility_A44942.Editable = value;
            }
        }
        internal string RadWideBluetoothAudioBackwardsCompatibility_A44942_UILabel
        {
            get
            {
                return this.radWideBluetoothAudioBackwardsCompatibility_A44942.UIName;
            }
        }
        internal bool RadWideBluetoothAudioBackwardsCompatibility_A44942_HiddenStatic
        {
            get
            {
                return this.radWideBluetoothAudioBackwardsCompatibility_A44942.HiddenStatic;
            }
            set
            {
                this.radWideBluetoothAudioBackwardsCompatibility_A44942.HiddenStatic = value;
            }
        }
        internal bool RadWideBluetoothAudioBackwardsCompatibility_A44942_HiddenDynamic
        {
            get
            {
                return this.radWideBluetoothAudioBackwardsCompatibility_A44942.HiddenDynamic;
            }
            set
            {
                this.radWideBluetoothAudioBackwardsCompatibility_A44942.HiddenDynamic = value;
            }
        }
        public bool RadWideBluetoothAudioBackwardsCompatibility_A44942_HasDiffs { get { return radWideBluetoothAudioBackwardsCompatibility_A44942._HasDiffs; } }
        /// <summary>
        /// The improve audio latency value, default false. It is the only field with the
        /// Radio_Visible user view.
        /// </summary>
        public Boolean RadWideBluetoothImproveAudioLatency_A44943Value
        {
            get 
            {
                return this.radWideBluetoothImproveAudioLatency_A44943.Value;
            }
            set
            {
                this.radWideBluetoothImproveAudioLatency_A44943.Value = value;
            }
        }
        public AcpBusinessLayer.AcpField< bool> RadWideBluetoothImproveAudioLatency_A44943
        {
            get 
            {
                return this.radWideBluetoothImproveAudioLatency_A44943;
            }
        }
        public bool RadWideBluetoothImproveAudioLatency_A44943_UIValue
        {
            get 
            {
                return this.radWideBluetoothImproveAudioLatency_A44943.Value;
            }
            set
            {
                this.radWideBluetoothImproveAudioLatency_A44943.Value = value;
            }
        }
        public bool RadWideBluetoothImproveAudioLatency_A44943_Applicable
        {
            get
            {
                return this.radWideBluetoothImproveAudioLatency_A44943.Applicable;
            }
            set
            {
                this.radWideBluetoothImproveAudioLatency_A44943.Applicable = value;
            }
        }
        public bool RadWideBluetoothImproveAudioLatency_A44943_Valid
        {
            get
            {
                return this.radWideBluetoothImproveAudioLatency_A44943.Valid;
            }
            set
            {
                this.radWideBluetoothImproveAudioLatency_A44943.Valid = value;
            }
        }
        public bool RadWideBluetoothImproveAudioLatency_A44943_Visible
        {
            get
            {
                return this.radWideBluetoothImproveAudioLatency_A44943.Visible;
            }
            set
            {
                this.radWideBluetoothImproveAudioLatency_A44943.Visible = value;
            }
        }
        public bool RadWideBluetoothImproveAudioLatency_A44943_Editable
        {
            get
            {
                return this.radWideBluetoothImproveAudioLatency_A44943.Editable;
            }
            set
            {
                this.radWideBluetoothImproveAudioLatency_A44943.Editable = value;
            }
        }
        internal string RadWideBluetoothImproveAudioLatency_A44943_UILabel
        {
            get
            {
                return this.radWideBluetoothImproveAudioLatency_A44943.UIName;
            }
        }
        internal bool RadWideBluetoothImproveAudioLatency_A44943_HiddenStatic
        {
            get
            {
                return this.radWideBluetoothImproveAudioLatency_A44943.HiddenStatic;
            }
            set
            {
                this.radWideBluetoothImproveAudioLatency_A44943.HiddenStatic = value;
            }
        }
        internal bool RadWideBluetoothImproveAudioLatency_A44943_HiddenDynamic
        {
            get
            {
                return this.radWideBluetoothImproveAudioLatency_A44943.HiddenDynamic;
            }
            set
            {
                this.radWideBluetoothImproveAudioLatency_A44943.HiddenDynamic = value;
            }
        }
        public bool RadWideBluetoothImproveAudioLatency_A44943_HasDiffs { get { return radWideBluetoothImproveAudioLatency_A44943._HasDiffs; } }
        /// <summary>
        /// The standard pairing value, default false. It shares its ValueSetter and validity
        /// delegates with secure touch pairing.
        /// </summary>
        public Boolean RadWideBluetoothStandardPairingValue
        {
            get 
            {
                return this.radWideBluetoothStandardPairing.Value;
            }
            set
            {
                this.radWideBluetoothStandardPairing.Value = value;
            }
        }
        public AcpBusinessLayer.AcpField< bool> RadWideBluetoothStandardPairing
        {
            get 
            {
                return this.radWideBluetoothStandardPairing;
            }
        }
        public bool RadWideBluetoothStandardPairing_UIValue
        {
            get 
            {
                return this.radWideBluetoothStandardPairing.Value;
            }
            set
            {
                this.radWideBluetoothStandardPairing.Value = value;
            }
        }
        public bool RadWideBluetoothStandardPairing_Applicable
        {
            get
            {
                return this.radWideBluetoothStandardPairing.Applicable;
            }
            set
            {
                this.radWideBluetoothStandardPairing.Applicable = value;
            }
        }
        public bool RadWideBluetoothStandardPairing_Valid
        {
            get
            {
                return this.radWideBluetoothStandardPairing.Valid;
            }
            set
            {
                this.radWideBluetoothStandardPairing.Valid = value;
            }
        }
        public bool RadWideBluetoothStandardPairing_Visible
        {
            get
            {
                return this.radWideBluetoothStandardPairing.Visible;
            }
            set
            {
                this.radWideBluetoothStandardPairing.Visible = value;
            }
        }
        public bool RadWideBluetoothStandardPairing_Editable
        {
            get
            {
                return this.radWideBluetoothStandardPairing.Editable;
            }
            set
            {
                this.radWideBluetoothStandardPairing.Editable = value;
            }
        }
        internal string RadWideBluetoothStandardPairing_UILabel
        {
            get
            {
                return this.radWideBluetoothStandardPairing.UIName;
            }
        }
        internal bool RadWideBluetoothStandardPairing_HiddenStatic
        {
            get
            {
                return this.radWideBluetoothStandardPairing.HiddenStatic;
            }
            set
            {
                this.radWideBluetoothStandardPairing.HiddenStatic = value;
            }
        }
        internal bool RadWideBluetoothStandardPairing_HiddenDynamic
        {
            get
            {
                return this.radWideBluetoothStandardPairing.HiddenDynamic;
            }
            set
            {
                this.radWideBluetoothStandardPairing.HiddenDynamic = value;
            }
        }
        public bool RadWideBluetoothStandardPairing_HasDiffs { get { return radWideBluetoothStandardPairing._HasDiffs; } }
        /// <summary>
        /// The secure touch pairing value, default true. Both its applicability and its editability
        /// depend on SecureMPPTouchPairingIsEnabled.
        /// </summary>
        public Boolean RadWideBluetoothSecureMPPTouchPairingValue
        {
            get 
            {
                return this.radWideBluetoothSecureMPPTouchPairing.Value;
            }
            set
            {
                this.radWideBluetoothSecureMPPTouchPairing.Value = value;
            }
        }
        public AcpBusinessLayer.AcpField< bool> RadWideBluetoothSecureMPPTouchPairing
        {
            get 
            {
                return this.radWideBluetoothSecureMPPTouchPairing;
            }
        }
        public bool RadWideBluetoothSecureMPPTouchPairing_UIValue
        {
            get 
            {
                return this.radWideBluetoothSecureMPPTouchPairing.Value;
            }
            set
            {
                this.radWideBluetoothSecureMPPTouchPairing.Value = value;
            }
        }
        public bool RadWideBluetoothSecureMPPTouchPairing_Applicable
        {
            get
            {
                return this.radWideBluetoothSecureMPPTouchPairing.Applicable;
            }
            set
            {
                this.radWideBluetoothSecureMPPTouchPairing.Applicable = value;
            }
        }
        public bool RadWideBluetoothSecureMPPTouchPairing_Valid
        {
            get
            {
                return this.radWideBluetoothSecureMPPTouchPairing.Valid;
            }
            set
            {
                this.radWideBluetoothSecureMPPTouchPairing.Valid = value;
            }
        }
        public bool RadWideBluetoothSecureMPPTouchPairing_Visible
        {
            get
            {
                return this.radWideBluetoothSecureMPPTouchPairing.Visible;
            }
            set
            {
                this.radWideBluetoothSecureMPPTouchPairing.Visible = value;
            }
        }
        public bool RadWideBluetoothSecureMPPTouchPairing_Editable
        {
            get
            {
                return this.radWideBluetoothSecureMPPTouchPairing.Editable;
            }
            set
            {
                this.radWideBluetoothSecureMPPTouchPairing.Editable = value;
            }
        }
        internal string RadWideBluetoothSecureMPPTouchPairing_UILabel
        {
            get
            {
                return this.radWideBluetoothSecureMPPTouchPairing.UIName;
            }
        }
        internal bool RadWideBluetoothSecureMPPTouchPairing_HiddenStatic
        {
            get
            {
                return this.radWideBluetoothSecureMPPTouchPairing.HiddenStatic;
            }
            set
            {
                this.radWideBluetoothSecureMPPTouchPairing.HiddenStatic = value;
            }
        }
        internal bool RadWideBluetoothSecureMPPTouchPairing_HiddenDynamic
        {
            get
            {
                return this.radWideBluetoothSecureMPPTouchPairing.HiddenDynamic;
            }
            set
            {
                this.radWideBluetoothSecureMPPTouchPairing.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// The diff flag of the last field. The section-level HasDiffs at the top of this block
        /// reads the base flag rather than these.
        /// </summary>
        public bool RadWideBluetoothSecureMPPTouchPairing_HasDiffs { get { return radWideBluetoothSecureMPPTouchPairing._HasDiffs; } }
        #endregion // properties
        #region private methods
        /// <summary>
        /// Looks up another feature's recordset by numeric id, through the parent recordset's
        /// container document.
        /// </summary>
        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            SeldeTro.IAcpRecordset ret = null;
            // Both links are checked before the call. A section not yet attached to a recordset
            // therefore gets null instead of an exception.
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                ret = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            // Returns null when either link is missing. Otherwise it returns whatever the
            // container document's GetFeature gave for id, so callers must handle null.
            return ret;
        }
        #endregion // private methods
        #endregion // Methods
    }
}
