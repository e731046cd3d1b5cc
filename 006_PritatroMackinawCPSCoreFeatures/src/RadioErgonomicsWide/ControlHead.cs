/*
 * Keeps one settings section of fourteen configurable fields. Init creates them as field objects.
 * SetConstraints gives them rule delegates, PopulateReferences points the record-reference fields
 * at a recordset found through the container document, and SetupDependencies ties them into change
 * links with each other and with two other features. The public constructor builds the embedded
 * recordset and publishes it before calling Init, so every field object exists once construction
 * ends. Init(List<string>) rebuilds only the named fields, and only during a drop operation. The
 * long run of properties forwards values, UI values, flags and diff state to the matching field
 * object, and two properties fetch other features through FeatureManager.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide {
    using System;
    using System.Runtime.Serialization;
    using SeldeTro;
    using AcpBusinessLayer;
    using CommonResources;
    using System.Collections.Generic;
    using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
    using Pritatro.MackinawCPS.CoreFeatures.DVRSWide;


    /// <summary>
    /// A serializable section whose whole configurable state sits in fourteen field objects plus
    /// one embedded recordset. Init creates those objects and Init(List&lt;string&gt;) replaces
    /// them rather than updating them in place. Code that kept a reference from one of the
    /// field-returning properties therefore still holds the old object after a rebuild. Each field
    /// gets the same set of forwarders: a value, a UI value, the field itself, four public flags,
    /// an internal label, two internal hidden flags and a diff flag.
    /// </summary>
    [Serializable]
    public class ControlHead : FeatureSection
    {
        #region Fields
        /// <summary>
        /// Created once in the public constructor and handed to the base class through
        /// EmbeddedRecset, with ParentSection pointing back here, so the section and the recordset
        /// refer to each other. The deserialization constructor does not assign it.
        /// </summary>
        private ControlHeadAliasListInnerRecset innerRecset;
        /// <summary>
        /// Record-reference field. Its choices come from the recordset set in PopulateReferences
        /// plus one extra entry labelled ID_NONE and paired with 0. SetConstraints gives it only an
        /// index check. SetupDependencies registers it as a dependent of the aggregate cable length
        /// and of the dual-radio selection.
        /// </summary>
        private AcpRecRefField radErgoWideControlHeadControlHeadVIPInputSource_A7724;
        /// <summary>
        /// Boolean field that starts false. SetConstraints gives it only an applicability delegate,
        /// and its one registered source is the dual-radio selection in RefRadioWide.
        /// </summary>
        private AcpField<bool> radErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725;
        /// <summary>
        /// Declared as AcpListField but holds the AcpSparseLOVField built in Init. It has four
        /// registered sources: the multi-control-head flag, the style list, the aggregate cable
        /// length and the DVRS hardware-enable field.
        /// </summary>
        private AcpListField radErgoWideControlHeadExpectedNumofControlHeads_A7982;
        /// <summary>
        /// Range field that starts at 0. It is the only field with ShowHexValue set and the only
        /// one whose Min, Max and StepSize are exposed below. Its applicability delegate sits with
        /// two registered sources, the multi-control-head flag and the style list.
        /// </summary>
        private AcpSimpleRangeField radErgoWideControlHeadIntercomTimeoutTimersec_A8297;
        /// <summary>
        /// Boolean field starting false. It carries both an applicability and a validity delegate,
        /// depends on the dual-radio selection, and is itself the source of five dependents:
        /// expected number, intercom timeout, style, remote mic source and transmit audio routing.
        /// </summary>
        private AcpField<bool> radErgoWideControlHeadMultiControlHead_A8550;
        /// <summary>
        /// List field that starts at index 1. It is a dependent of the multi-control-head flag and
        /// a source for four others: expected number, intercom timeout, remote mic source and
        /// transmit audio routing.
        /// </summary>
        private AcpListField radErgoWideControlHeadMultipleControlHeadStyle_A8561;
        /// <summary>
        /// Record-reference field whose extra entry is labelled ID_DISABLED with 0. It is one of
        /// only two fields with both an applicability delegate and an index check. It has four
        /// registered sources: style, multi-control-head flag, aggregate cable length and
        /// dual-radio selection.
        /// </summary>
        private AcpRecRefField radErgoWideControlHeadRemoteMicSource_A8930;
        /// <summary>
        /// Record-reference field with an ID_DISABLED extra entry. It has only an index check from
        /// SetConstraints, and two registered sources: the aggregate cable length and the
        /// dual-radio selection.
        /// </summary>
        private AcpRecRefField radErgoWideControlHeadTransceiverDEKDimControl_A9404;
        /// <summary>
        /// Built the same way as the field above, with the same extra entry, the same single index
        /// check and the same two registered sources. Only its resource label, name string and
        /// transfer order 40 differ.
        /// </summary>
        private AcpRecRefField radErgoWideControlHeadTransceiverVolumeControl_A9405;
        /// <summary>
        /// List field starting at index 0 and shown in the Normal view. It depends on the
        /// dual-radio selection and is a source for five fields: VIP input source, expected number,
        /// remote mic source, DEK dim control and volume control. A dual-radio change is therefore
        /// linked to those five fields both directly and through this field.
        /// </summary>
        private AcpListField radErgoWideControlHeadAggregateCableLength_A38456;
        /// <summary>
        /// Boolean field starting false that gets a validity delegate only. Its three registered
        /// sources are the multi-control-head flag, the style list and the dual-radio selection.
        /// </summary>
        private AcpField<bool> radErgoWideControlHeadMulCHTxAudioRouting_A38459;
        /// <summary>
        /// Record-reference field whose extra entry is labelled ID_NONE with 0. It gets an
        /// applicability delegate in SetConstraints. SetupDependencies registers no source for it,
        /// and its transfer order, 134, is the second highest in the section.
        /// </summary>
        private AcpRecRefField radErgoWideControlHeadBluetoothControl_44820;
        /// <summary>
        /// List field starting at index 0, one of the two fields shown in the Normal view. It gets
        /// an applicability delegate and has two registered sources: the block-darkest-dim-level
        /// flag and the dual-radio selection.
        /// </summary>
        private AcpListField radErgoWideControlHeadPowerUpBrightness;
        /// <summary>
        /// Boolean field starting false. SetConstraints gives it no delegate, and it is a source
        /// only for the power-up brightness field. Its name string starts with "RadioErgoWide"
        /// rather than "RadErgoWide", and Init(List&lt;string&gt;) looks it up by that exact
        /// spelling.
        /// </summary>
        private AcpField<bool> radioErgoWideControlHeadBlockDarkestDimLevel;
        #endregion

        #region Constructors

        /// <summary>
        /// Public constructor.
        /// </summary>
        public ControlHead(FeatureNode parent)
            : base(parent) 
        {
            // The recordset is created and published through EmbeddedRecset before Init runs, and
            // ParentSection gives it a reference back to this section.
            innerRecset = new ControlHeadAliasListInnerRecset();
            EmbeddedRecset = innerRecset;    
            innerRecset.ParentSection = this;
            // Init runs last, after the recordset is wired. Once the constructor returns, all
            // fourteen field objects exist, and every forwarding property below relies on that
            // because none of them checks for null.
            Init();
        }

        /// <summary>
        /// For continuation passing, during serialization and deserialization.
        /// </summary>
        protected ControlHead(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        /// <summary>
        /// Creates every field object from scratch with its default, resource label and any list
        /// tables, sets its user view and transfer order, then fills in the section's own name, Id,
        /// UI name and transfer order. A second call replaces all fourteen objects. Delegates from
        /// SetConstraints and registrations from SetupDependencies stay attached to the old
        /// objects. The same constructor arguments are repeated in Init(List&lt;string&gt;), so
        /// changing a field here means changing it there too.
        /// </summary>
        public override void Init()
        {
            // The two single-element arrays run in parallel, pairing the ID_NONE label with 0 as
            // the one entry beyond the referenced records. The two trailing true arguments are
            // passed the same way to all five record-reference fields.
            radErgoWideControlHeadControlHeadVIPInputSource_A7724 = new AcpRecRefField(this, 
                "RadErgoWideControlHeadControlHeadVIPInputSource_A7724", AcgResources.ID_CONTROLHEADVIPINPUTSOURCE, new string[]{AcgResources.ID_NONE}
, new int[]{0}
, true, true);
            // Expert is set on twelve of the fourteen fields. Only the aggregate cable length and
            // power-up brightness fields use Normal.
            radErgoWideControlHeadControlHeadVIPInputSource_A7724.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
            // Transfer orders are set per field and do not follow declaration order. This field
            // gets 39, the next gets 4, the highest field gets 135 and the section itself gets 2.
            // Init(List<string>) repeats every number.
            radErgoWideControlHeadControlHeadVIPInputSource_A7724.DataTransferOrder = 39;

            // The first argument, false, is the starting value. All four boolean fields in this
            // section start false.
            radErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725 = new AcpField<bool>(false, this, 
                "RadErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725", AcgResources.ID_CONTROLHEADSREQUIREDFORPOWERUP);
            radErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
            radErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725.DataTransferOrder = 4;

            // The assignment compiles only because AcpSparseLOVField can be used as an
            // AcpListField. The object is built with 1 as its default and a converter made from
            // two LOV tables, one of indexes and one of ids. The display-string table is passed
            // last, as it is for the plain list fields.
            radErgoWideControlHeadExpectedNumofControlHeads_A7982 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoWideControlHeadExpectedNumofControlHeads_A7982LovStrs, LOVs.idRadErgoWideControlHeadExpectedNumofControlHeads_A7982LovStrs)  , this, 
                "RadErgoWideControlHeadExpectedNumofControlHeads_A7982", AcgResources.ID_EXPECTEDNUMOFCONTROLHEADS, LOVs.RadErgoWideControlHeadExpectedNumofControlHeads_A7982LovStrs);
            radErgoWideControlHeadExpectedNumofControlHeads_A7982.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
            radErgoWideControlHeadExpectedNumofControlHeads_A7982.DataTransferOrder = 38;

            // The constructor receives 0 as the starting value, then the literals 0 and 12, then
            // ID_DISABLED, null, 0 and 10. The rebuild in Init(List<string>) passes these same
            // literals, so both places must change together.
            radErgoWideControlHeadIntercomTimeoutTimersec_A8297 = new AcpSimpleRangeField(0, this,
                "RadErgoWideControlHeadIntercomTimeoutTimersec_A8297", AcgResources.ID_INTERCOMTIMEOUTTIMERSEC, 0, 12, 
AcgResources.ID_DISABLED, 
null, 
0, 
10);
            radErgoWideControlHeadIntercomTimeoutTimersec_A8297.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
            radErgoWideControlHeadIntercomTimeoutTimersec_A8297.DataTransferOrder = 43;
            // No other field in the section sets ShowHexValue, and the rebuild in
            // Init(List<string>) sets it again.
            radErgoWideControlHeadIntercomTimeoutTimersec_A8297.ShowHexValue = false;


            radErgoWideControlHeadMultiControlHead_A8550 = new AcpField<bool>(false, this, 
                "RadErgoWideControlHeadMultiControlHead_A8550", AcgResources.ID_MULTICONTROLHEAD);
            radErgoWideControlHeadMultiControlHead_A8550.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
            radErgoWideControlHeadMultiControlHead_A8550.DataTransferOrder = 14;


            // Plain list field whose starting index is 1, unlike the other list fields here, which
            // start at 0, apart from the sparse field, which also uses 1.
            radErgoWideControlHeadMultipleControlHeadStyle_A8561 = new AcpListField(1, this,
                "RadErgoWideControlHeadMultipleControlHeadStyle_A8561", AcgResources.ID_MULTIPLECONTROLHEADSTYLE, LOVs.RadErgoWideControlHeadMultipleControlHeadStyle_A8561LovStrs);
            radErgoWideControlHeadMultipleControlHeadStyle_A8561.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
            radErgoWideControlHeadMultipleControlHeadStyle_A8561.DataTransferOrder = 37;

            // The extra entry is labelled ID_DISABLED, as for the DEK dim and volume control
            // fields, while the VIP input source and Bluetooth control fields use ID_NONE. Each
            // extra entry is paired with 0.
            radErgoWideControlHeadRemoteMicSource_A8930 = new AcpRecRefField(this, 
                "RadErgoWideControlHeadRemoteMicSource_A8930", AcgResources.ID_REMOTEMICSOURCE, new string[]{AcgResources.ID_DISABLED}
, new int[]{0}
, true, true);
            radErgoWideControlHeadRemoteMicSource_A8930.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
            radErgoWideControlHeadRemoteMicSource_A8930.DataTransferOrder = 42;

            // Same shape as the remote mic source field: an ID_DISABLED entry paired with 0. No
            // applicability delegate is set for it later, only an index check.
            radErgoWideControlHeadTransceiverDEKDimControl_A9404 = new AcpRecRefField(this, 
                "RadErgoWideControlHeadTransceiverDEKDimControl_A9404", AcgResources.ID_TRANSCEIVERDEKDIMCONTROL, new string[]{AcgResources.ID_DISABLED}
, new int[]{0}
, true, true);
            radErgoWideControlHeadTransceiverDEKDimControl_A9404.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
            radErgoWideControlHeadTransceiverDEKDimControl_A9404.DataTransferOrder = 41;

            // Shares its extra entry, index check and two registered sources with the DEK dim
            // control field just above. Its transfer order, 40, sits between the VIP input source
            // (39) and the DEK dim control (41).
            radErgoWideControlHeadTransceiverVolumeControl_A9405 = new AcpRecRefField(this, 
                "RadErgoWideControlHeadTransceiverVolumeControl_A9405", AcgResources.ID_TRANSCEIVERVOLUMECONTROL, new string[]{AcgResources.ID_DISABLED}
, new int[]{0}
, true, true);
            radErgoWideControlHeadTransceiverVolumeControl_A9405.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
            radErgoWideControlHeadTransceiverVolumeControl_A9405.DataTransferOrder = 40;

            // Starts at index 0 of its list table. This field is the source of five dependency
            // edges in SetupDependencies, so its value is linked to several record-reference
            // fields and to the expected-number list.
            radErgoWideControlHeadAggregateCableLength_A38456 = new AcpListField(0, this,
                "RadErgoWideControlHeadAggregateCableLength_A38456", AcgResources.ID_AGGREGATECABLELENGTH, LOVs.RadErgoWideControlHeadAggregateCableLength_A38456LovStrs);
            // One of the only two fields with the Normal view; the other is power-up brightness.
            radErgoWideControlHeadAggregateCableLength_A38456.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
            radErgoWideControlHeadAggregateCableLength_A38456.DataTransferOrder = 34;

            // Boolean field starting false, with transfer order 67. SetConstraints gives it a
            // validity delegate and no applicability delegate.
            radErgoWideControlHeadMulCHTxAudioRouting_A38459 = new AcpField<bool>(false, this, 
                "RadErgoWideControlHeadMulCHTxAudioRouting_A38459", AcgResources.ID_MULTICHTXAUDIOROUTING);
            radErgoWideControlHeadMulCHTxAudioRouting_A38459.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
            radErgoWideControlHeadMulCHTxAudioRouting_A38459.DataTransferOrder = 67;


            // Record-reference field added with an ID_NONE entry paired with 0. PopulateReferences
            // gives it the same recordset as the other four record-reference fields.
            radErgoWideControlHeadBluetoothControl_44820 = new AcpRecRefField(this, 
                "RadErgoWideControlHeadBluetoothControl_44820", AcgResources.ID_BLUETOOTHCONTROL, new string[]{AcgResources.ID_NONE}
, new int[]{0}
, true, true);
            radErgoWideControlHeadBluetoothControl_44820.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
            radErgoWideControlHeadBluetoothControl_44820.DataTransferOrder = 134;

            // Starts at index 0 of its own list table and uses the Normal view. Its transfer
            // order, 35, places it right after the aggregate cable length's 34.
            radErgoWideControlHeadPowerUpBrightness = new AcpListField(0, this,
                "RadErgoWideControlHeadPowerUpBrightness", AcgResources.ID_CONTROL_HEAD_POWERUP_BRIGHTNESS, LOVs.RadErgoWideControlHeadPowerUpBrightnessLovStrs);
            radErgoWideControlHeadPowerUpBrightness.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
            radErgoWideControlHeadPowerUpBrightness.DataTransferOrder = 35;

            // The name string here begins with "RadioErgoWide". Any list passed to
            // Init(List<string>) must use this exact text for the field to be rebuilt.
            radioErgoWideControlHeadBlockDarkestDimLevel = new AcpField<bool>(false, this, 
                "RadioErgoWideControlHeadBlockDarkestDimLevel", AcgResources.ID_BLOCKDARKESTDIMLEVEL);
            radioErgoWideControlHeadBlockDarkestDimLevel.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
            radioErgoWideControlHeadBlockDarkestDimLevel.DataTransferOrder = 135;


            
            // Section-level identity, set after all the fields. PopulateReferences uses the same
            // number as this Id, 10223, as an index into the recordset it fetches, and
            // Init(List<string>) reassigns these same four values.
            FeatureSectionName = "Control Head";
            Id = 10223;
            UIName = AcgResources.ID_CONTROLHEAD;
            DataTransferOrder = 2;
           
        }
        
        
        ///<summary/>
        public override void Init(List<string> producerFields)
        {
            // Fields are rebuilt only when AppInfoManager.DropOperation is true and a list is
            // supplied. With a null list, or outside a drop operation, no field object is replaced
            // and only the four section values at the end are set again.
            if (AppInfoManager.DropOperation &&
                producerFields != null)
            {
                // Each field is rebuilt only if its exact name string is in the list.
                // List<string>.Contains uses ordinal, case-sensitive string equality, so a name
                // with different casing does not match. Duplicates have no extra effect and
                // unknown names are ignored. For example, a list holding only
                // "RadErgoWideControlHeadMultiControlHead_A8550" replaces that one field with a
                // fresh false-valued object and leaves the other thirteen as they are.
                if (producerFields.Contains("RadErgoWideControlHeadControlHeadVIPInputSource_A7724"))
                {
                    // The replacement is a new object built from the constructor defaults, not a
                    // copy. Its previous value, its index-check delegate and its registrations as
                    // a dependent all belong to the object it replaces.
                    radErgoWideControlHeadControlHeadVIPInputSource_A7724 = new AcpRecRefField(this, 
                        "RadErgoWideControlHeadControlHeadVIPInputSource_A7724", AcgResources.ID_CONTROLHEADVIPINPUTSOURCE, new string[]{AcgResources.ID_NONE}
            , new int[]{0}
            , true, true);
                    radErgoWideControlHeadControlHeadVIPInputSource_A7724.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
                    radErgoWideControlHeadControlHeadVIPInputSource_A7724.DataTransferOrder = 39;
                }
                // Same pattern for the boolean fields: a fresh object starting false, with the
                // same resource label, user view and transfer order 4 as in Init.
                if (producerFields.Contains("RadErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725"))
                {
                    radErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725 = new AcpField<bool>(false, this, 
                        "RadErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725", AcgResources.ID_CONTROLHEADSREQUIREDFORPOWERUP);
                    radErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
                    radErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725.DataTransferOrder = 4;
                }
                // The sparse converter is rebuilt from the same index and id tables, so the new
                // object is configured as in Init but shares no state with the old one.
                if (producerFields.Contains("RadErgoWideControlHeadExpectedNumofControlHeads_A7982"))
                {
                    radErgoWideControlHeadExpectedNumofControlHeads_A7982 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoWideControlHeadExpectedNumofControlHeads_A7982LovStrs, LOVs.idRadErgoWideControlHeadExpectedNumofControlHeads_A7982LovStrs)  , this, 
                        "RadErgoWideControlHeadExpectedNumofControlHeads_A7982", AcgResources.ID_EXPECTEDNUMOFCONTROLHEADS, LOVs.RadErgoWideControlHeadExpectedNumofControlHeads_A7982LovStrs);
                    radErgoWideControlHeadExpectedNumofControlHeads_A7982.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
                    radErgoWideControlHeadExpectedNumofControlHeads_A7982.DataTransferOrder = 38;
                }
                // Besides user view and transfer order, the rebuilt range field gets ShowHexValue
                // reset to false, the one extra setting it has.
                if (producerFields.Contains("RadErgoWideControlHeadIntercomTimeoutTimersec_A8297"))
                {
                    // This rebuild passes the same argument list as the one in Init.
                    radErgoWideControlHeadIntercomTimeoutTimersec_A8297 = new AcpSimpleRangeField(0, this,
                        "RadErgoWideControlHeadIntercomTimeoutTimersec_A8297", AcgResources.ID_INTERCOMTIMEOUTTIMERSEC, 0, 12, AcgResources.ID_DISABLED
           , null
           , 0
           , 10);
                    radErgoWideControlHeadIntercomTimeoutTimersec_A8297.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
                    radErgoWideControlHeadIntercomTimeoutTimersec_A8297.DataTransferOrder = 43;
                    radErgoWideControlHeadIntercomTimeoutTimersec_A8297.ShowHexValue = false;
                }
                // This field is the source of five dependency edges in SetupDependencies. Those
                // edges were registered on the old object, so the rebuilt one has none of them
                // until SetupDependencies runs against it.
                if (producerFields.Contains("RadErgoWideControlHeadMultiControlHead_A8550"))
                {
                    radErgoWideControlHeadMultiControlHead_A8550 = new AcpField<bool>(false, this, 
                        "RadErgoWideControlHeadMultiControlHead_A8550", AcgResources.ID_MULTICONTROLHEAD);
                    radErgoWideControlHeadMultiControlHead_A8550.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
                    radErgoWideControlHeadMultiControlHead_A8550.DataTransferOrder = 14;
                }
                // The style list again starts at index 1. It is the source of four dependency
                // edges, which stay on the object being replaced.
                if (producerFields.Contains("RadErgoWideControlHeadMultipleControlHeadStyle_A8561"))
                {
                    radErgoWideControlHeadMultipleControlHeadStyle_A8561 = new AcpListField(1, this,
                        "RadErgoWideControlHeadMultipleControlHeadStyle_A8561", AcgResources.ID_MULTIPLECONTROLHEADSTYLE, LOVs.RadErgoWideControlHeadMultipleControlHeadStyle_A8561LovStrs);
                    radErgoWideControlHeadMultipleControlHeadStyle_A8561.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
                    radErgoWideControlHeadMultipleControlHeadStyle_A8561.DataTransferOrder = 37;
                }
                // The rebuilt remote mic source has no recordset until PopulateReferences runs
                // again, because SetRecset was called on the previous object.
                if (producerFields.Contains("RadErgoWideControlHeadRemoteMicSource_A8930"))
                {
                    radErgoWideControlHeadRemoteMicSource_A8930 = new AcpRecRefField(this, 
                        "RadErgoWideControlHeadRemoteMicSource_A8930", AcgResources.ID_REMOTEMICSOURCE, new string[]{AcgResources.ID_DISABLED}
            , new int[]{0}
            , true, true);
                    radErgoWideControlHeadRemoteMicSource_A8930.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
                    radErgoWideControlHeadRemoteMicSource_A8930.DataTransferOrder = 42;
                }
                // Like every record-reference rebuild here, the two parallel arrays again hold the
                // single extra entry and 0, matching Init.
                if (producerFields.Contains("RadErgoWideControlHeadTransceiverDEKDimControl_A9404"))
                {
                    radErgoWideControlHeadTransceiverDEKDimControl_A9404 = new AcpRecRefField(this, 
                        "RadErgoWideControlHeadTransceiverDEKDimControl_A9404", AcgResources.ID_TRANSCEIVERDEKDIMCONTROL, new string[]{AcgResources.ID_DISABLED}
            , new int[]{0}
            , true, true);
                    radErgoWideControlHeadTransceiverDEKDimControl_A9404.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
                    radErgoWideControlHeadTransceiverDEKDimControl_A9404.DataTransferOrder = 41;
                }
                if (producerFields.Contains("RadErgoWideControlHeadTransceiverVolumeControl_A9405"))
                {
                    radErgoWideControlHeadTransceiverVolumeControl_A9405 = new AcpRecRefField(this, 
                        "RadErgoWideControlHeadTransceiverVolumeControl_A9405", AcgResources.ID_TRANSCEIVERVOLUMECONTROL, new string[]{AcgResources.ID_DISABLED}
            , new int[]{0}
            , true, true);
                    radErgoWideControlHeadTransceiverVolumeControl_A9405.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
                    radErgoWideControlHeadTransceiverVolumeControl_A9405.DataTransferOrder = 40;
                }
                // Rebuilding the aggregate cable length affects the five fields registered as its
                // dependents, because those registrations were made on the object being replaced.
                if (producerFields.Contains("RadErgoWideControlHeadAggregateCableLength_A38456"))
                {
                    radErgoWideControlHeadAggregateCableLength_A38456 = new AcpListField(0, this,
                        "RadErgoWideControlHeadAggregateCableLength_A38456", AcgResources.ID_AGGREGATECABLELENGTH, LOVs.RadErgoWideControlHeadAggregateCableLength_A38456LovStrs);
                    radErgoWideControlHeadAggregateCableLength_A38456.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
                    radErgoWideControlHeadAggregateCableLength_A38456.DataTransferOrder = 34;
                }
                if (producerFields.Contains("RadErgoWideControlHeadMulCHTxAudioRouting_A38459"))
                {
                    radErgoWideControlHeadMulCHTxAudioRouting_A38459 = new AcpField<bool>(false, this, 
                        "RadErgoWideControlHeadMulCHTxAudioRouting_A38459", AcgResources.ID_MULTICHTXAUDIOROUTING);
                    radErgoWideControlHeadMulCHTxAudioRouting_A38459.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
                    radErgoWideControlHeadMulCHTxAudioRouting_A38459.DataTransferOrder = 67;
                }
                // The rebuilt Bluetooth control field keeps transfer order 134 and the ID_NONE
                // entry. Its recordset and applicability delegate come only from later calls to
                // PopulateReferences and SetConstraints.
                if (producerFields.Contains("RadErgoWideControlHeadBluetoothControl_44820"))
                {
                    radErgoWideControlHeadBluetoothControl_44820 = new AcpRecRefField(this, 
                        "RadErgoWideControlHeadBluetoothControl_44820", AcgResources.ID_BLUETOOTHCONTROL, new string[]{AcgResources.ID_NONE}
            , new int[]{0}
            , true, true);
                    radErgoWideControlHeadBluetoothControl_44820.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
                    radErgoWideControlHeadBluetoothControl_44820.DataTransferOrder = 134;
                }
                // Rebuilds the power-up brightness list with index 0 and the Normal view, matching
                // Init.
                if (producerFields.Contains("RadErgoWideControlHeadPowerUpBrightness"))
                {
                    radErgoWideControlHeadPowerUpBrightness = new AcpListField(0, this,
                        "RadErgoWideControlHeadPowerUpBrightness", AcgResources.ID_CONTROL_HEAD_POWERUP_BRIGHTNESS, LOVs.RadErgoWideControlHeadPowerUpBrightnessLovStrs);
                    radErgoWideControlHeadPowerUpBrightness.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
                    radErgoWideControlHeadPowerUpBrightness.DataTransferOrder = 35;
                }
                // The key checked here is the "RadioErgoWide" spelling, the one name in this
                // method that does not start with "RadErgoWide".
                if (producerFields.Contains("RadioErgoWideControlHeadBlockDarkestDimLevel"))
                {
                    radioErgoWideControlHeadBlockDarkestDimLevel = new AcpField<bool>(false, this, 
                        "RadioErgoWideControlHeadBlockDarkestDimLevel", AcgResources.ID_BLOCKDARKESTDIMLEVEL);
                    radioErgoWideControlHeadBlockDarkestDimLevel.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
                    radioErgoWideControlHeadBlockDarkestDimLevel.DataTransferOrder = 135;
                }
            }
            // These four assignments run on every call, whether or not any field was rebuilt, and
            // match the values set at the end of Init.
            FeatureSectionName = "Control Head";
            Id = 10223;
            UIName = AcgResources.ID_CONTROLHEAD;
            DataTransferOrder = 2;
        }

   
        /// <summary>
        /// Points all five record-reference fields at one shared recordset: the EmbeddedRecset of
        /// the entry indexed by 10223 inside the first record of what the private GetFeature
        /// returns for 2033. That helper returns null unless this section has a ParentRecset with a
        /// ContainerDoc, and each line indexes the result directly, so the section must be attached
        /// to a document first. The lookup is repeated on each of the five lines.
        /// </summary>
        public override void PopulateReferences()
        {
            radErgoWideControlHeadControlHeadVIPInputSource_A7724.SetRecset(GetFeature(2033)[0][10223].EmbeddedRecset);
            radErgoWideControlHeadRemoteMicSource_A8930.SetRecset(GetFeature(2033)[0][10223].EmbeddedRecset);
            radErgoWideControlHeadTransceiverDEKDimControl_A9404.SetRecset(GetFeature(2033)[0][10223].EmbeddedRecset);
            radErgoWideControlHeadTransceiverVolumeControl_A9405.SetRecset(GetFeature(2033)[0][10223].EmbeddedRecset);
            // Only the record-reference fields take a recordset. The list, range and boolean
            // fields get their choices from the tables fixed in Init.
            radErgoWideControlHeadBluetoothControl_44820.SetRecset(GetFeature(2033)[0][10223].EmbeddedRecset);
        
        }
        /// <summary>
        /// The body is empty, so nothing assigned by PopulateReferences is detached here.
        /// </summary>
        public override void DropReferences()
        {
        }
        /// <summary>
        /// Assigns predicate delegates from RadioErgonomicsWideConstraints to three hooks on the
        /// fields: IsApplicable, IsValid and IsIndexValid. Plain assignment replaces any delegate
        /// already on a hook. Only the objects present when this runs are affected, so a field
        /// rebuilt later by Init(List&lt;string&gt;) has none of these until the method runs again.
        /// The block-darkest-dim-level field gets no delegate at all.
        /// </summary>
        public override void SetConstraints()
        {
            // The VIP input source gets only an index check, no applicability delegate. Index
            // checks go to the record-reference and list fields, whose values are positions in a
            // set of choices.
            radErgoWideControlHeadControlHeadVIPInputSource_A7724.IsIndexValid = RadioErgonomicsWideConstraints.ConCHVIPInputSourceValidWhenCableLengthEnable;
            radErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725.IsApplicable = RadioErgonomicsWideConstraints.ConDualRadioSystemIsNOTSecondaryApp;
            // The expected-number field's index check is assigned on the sparse list object
            // created in Init.
            radErgoWideControlHeadExpectedNumofControlHeads_A7982.IsIndexValid = RadioErgonomicsWideConstraints.ConMchNumCtrlHeadsValid;
// Applicability is the only hook set on the intercom timeout range field. Its registered sources
// are the style list and the multi-control-head flag.
radErgoWideControlHeadIntercomTimeoutTimersec_A8297.IsApplicable = RadioErgonomicsWideConstraints.conMultiCHIsEnabledAndMultiCHStyleIsAllActive;
            // The multi-control-head flag is one of the two fields with both applicability and
            // validity delegates; the other is remote mic source, which pairs applicability with
            // an index check.
            radErgoWideControlHeadMultiControlHead_A8550.IsApplicable = RadioErgonomicsWideConstraints.ConRadErgoWideMCHApp;
            radErgoWideControlHeadMultiControlHead_A8550.IsValid = RadioErgonomicsWideConstraints.ConRadErgoWideMCHValid;
            radErgoWideControlHeadMultipleControlHeadStyle_A8561.IsApplicable = RadioErgonomicsWideConstraints.conMultiControlHeadIsEnabled;
            // Remote mic source gets both an applicability delegate and, on the next line, an
            // index check. It is the only record-reference field with both.
            radErgoWideControlHeadRemoteMicSource_A8930.IsApplicable = RadioErgonomicsWideConstraints.conMultiCHStyleIsAllActvAndMultiCHIsEnOrMultiCHIsDis;
            radErgoWideControlHeadRemoteMicSource_A8930.IsIndexValid = RadioErgonomicsWideConstraints.ConRemoteMicSourceValidWhenCableLengthEnable;
            radErgoWideControlHeadTransceiverDEKDimControl_A9404.IsIndexValid = RadioErgonomicsWideConstraints.ConTransceiverDEKDimControlValidWhenCableLengthEnable;

            // The volume control gets only an index check, the same as DEK dim control on the line
            // above.
            radErgoWideControlHeadTransceiverVolumeControl_A9405.IsIndexValid = RadioErgonomicsWideConstraints.ConTransceiverVolControlValidWhenCableLengthEnable;
// The aggregate cable length gets an applicability delegate and an index check, and it also feeds
// five dependent fields.
radErgoWideControlHeadAggregateCableLength_A38456.IsApplicable = RadioErgonomicsWideConstraints.ConAggregateCableLengthApp;
            radErgoWideControlHeadAggregateCableLength_A38456.IsIndexValid = RadioErgonomicsWideConstraints.ConAggregateCableLengthWhenDualRadioEnable;
            // Transmit audio routing gets only a validity delegate.
            radErgoWideControlHeadMulCHTxAudioRouting_A38459.IsValid = RadioErgonomicsWideConstraints.conMulCHTxAudioRootingValid;
            // Bluetooth control's applicability delegate is set here, although SetupDependencies
            // registers no source for this field.
            radErgoWideControlHeadBluetoothControl_44820.IsApplicable = RadioErgonomicsWideConstraints.ConRadErgoWideControlHeadBluetoothControlApplicable;
            // Power-up brightness gets an applicability delegate. Its two registered sources are
            // the block-darkest-dim-level flag and the dual-radio selection.
            radErgoWideControlHeadPowerUpBrightness.IsApplicable = RadioErgonomicsWideConstraints.ConDualRadioSystemIsNOTSecondaryAppAndBlockDarkestDimLevelNotEnable;
        }

        /// <summary>
        /// Registers change links. In each AddDependentObject call, the argument becomes a
        /// dependent of the receiver. Across the method there are twenty-five links: nine from the
        /// dual-radio selection, five each from the aggregate cable length and the
        /// multi-control-head flag, four from the style list, and one each from DVRS hardware
        /// enable and block darkest dim level. RefRadioWide and RefDVRSWide are resolved through
        /// FeatureManager on every read, so those features must be available before this runs.
        /// </summary>
        public override void SetupDependencies() 
        {
            // The VIP input source depends both on the aggregate cable length and directly on the
            // dual-radio selection. Because the cable length is itself a dual-radio dependent, a
            // dual-radio change reaches this field by two registered paths.
            radErgoWideControlHeadAggregateCableLength_A38456.AddDependentObject(radErgoWideControlHeadControlHeadVIPInputSource_A7724);
            RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(radErgoWideControlHeadControlHeadVIPInputSource_A7724);


            // The power-up requirement flag has only this one source.
            RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(radErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725);

            // The expected-number list collects four sources over the next four lines, the most of
            // any field in the section.
            radErgoWideControlHeadMultiControlHead_A8550.AddDependentObject(radErgoWideControlHeadExpectedNumofControlHeads_A7982);
            radErgoWideControlHeadMultipleControlHeadStyle_A8561.AddDependentObject(radErgoWideControlHeadExpectedNumofControlHeads_A7982);
            radErgoWideControlHeadAggregateCableLength_A38456.AddDependentObject(radErgoWideControlHeadExpectedNumofControlHeads_A7982);
            // This is the only link into the section from the DVRS feature, reached through
            // RefDVRSWide.
            RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(radErgoWideControlHeadExpectedNumofControlHeads_A7982);
            // The intercom timeout depends on both the style list and the multi-control-head flag,
            // the same pair named in its applicability delegate.
            radErgoWideControlHeadMultipleControlHeadStyle_A8561.AddDependentObject(radErgoWideControlHeadIntercomTimeoutTimersec_A8297);
            radErgoWideControlHeadMultiControlHead_A8550.AddDependentObject(radErgoWideControlHeadIntercomTimeoutTimersec_A8297);
            // The multi-control-head flag depends on the dual-radio selection and is itself a
            // source for five fields, so changes to the dual-radio selection are linked onward
            // through it.
            RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(radErgoWideControlHeadMultiControlHead_A8550);

            // The style list has the multi-control-head flag as its only source.
            radErgoWideControlHeadMultiControlHead_A8550.AddDependentObject(radErgoWideControlHeadMultipleControlHeadStyle_A8561);

            // Remote mic source is registered under four sources: style, multi-control-head flag,
            // aggregate cable length and dual-radio selection.
            radErgoWideControlHeadMultipleControlHeadStyle_A8561.AddDependentObject(radErgoWideControlHeadRemoteMicSource_A8930);
            radErgoWideControlHeadMultiControlHead_A8550.AddDependentObject(radErgoWideControlHeadRemoteMicSource_A8930);
            radErgoWideControlHeadAggregateCableLength_A38456.AddDependentObject(radErgoWideControlHeadRemoteMicSource_A8930);
            RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(radErgoWideControlHeadRemoteMicSource_A8930);

            // The DEK dim and volume control fields each have exactly two sources, the aggregate
            // cable length and the dual-radio selection.
            radErgoWideControlHeadAggregateCableLength_A38456.AddDependentObject(radErgoWideControlHeadTransceiverDEKDimControl_A9404);

            RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(radErgoWideControlHeadTransceiverDEKDimControl_A9404);

            radErgoWideControlHeadAggregateCableLength_A38456.AddDependentObject(radErgoWideControlHeadTransceiverVolumeControl_A9405);

            RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(radErgoWideControlHeadTransceiverVolumeControl_A9405);

            // Making the aggregate cable length a dual-radio dependent creates the two-step path
            // to the five fields it feeds.
            RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(radErgoWideControlHeadAggregateCableLength_A38456);
            // Transmit audio routing has three sources: the multi-control-head flag, the style
            // list and the dual-radio selection.
            radErgoWideControlHeadMultiControlHead_A8550.AddDependentObject(radErgoWideControlHeadMulCHTxAudioRouting_A38459);
            radErgoWideControlHeadMultipleControlHeadStyle_A8561.AddDependentObject(radErgoWideControlHeadMulCHTxAudioRouting_A38459);
            RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(radErgoWideControlHeadMulCHTxAudioRouting_A38459);

            // A dependency is registered from the block-darkest-dim-level field.
            radioErgoWideControlHeadBlockDarkestDimLevel.AddDependentObject(radErgoWideControlHeadPowerUpBrightness);
            // Power-up brightness is the dual-radio selection's ninth dependent in this section.
            RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(radErgoWideControlHeadPowerUpBrightness);
        }


        /// <summary>
        /// Returns the node referenced by the VIP input source, cast with "as". The result is null
        /// when no node is referenced or the node is not a ControlHeadAliasListInner, so callers
        /// must check for null.
        /// </summary>
        public ControlHeadAliasListInner ControlHeadAliasListInnerSectionForRadErgoWideControlHeadControlHeadVIPInputSource_A7724
        {
            get
            {
                return radErgoWideControlHeadControlHeadVIPInputSource_A7724.ReferencedNode as ControlHeadAliasListInner;
            }
        }


        /// <summary>
        /// Same cast for the remote mic source. All five record-reference fields share one
        /// recordset after PopulateReferences, so any of these five properties can return a node
        /// from the same set.
        /// </summary>
        public ControlHeadAliasListInner ControlHeadAliasListInnerSectionForRadErgoWideControlHeadRemoteMicSource_A8930
        {
            get
            {
                return radErgoWideControlHeadRemoteMicSource_A8930.ReferencedNode as ControlHeadAliasListInner;
            }
        }
        /// <summary>
        /// Cast of the DEK dim control's referenced node, null when absent or of another type.
        /// </summary>
        public ControlHeadAliasListInner ControlHeadAliasListInnerSectionForRadErgoWideControlHeadTransceiverDEKDimControl_A9404
        {
            get
            {
                return radErgoWideControlHeadTransceiverDEKDimControl_A9404.ReferencedNode as ControlHeadAliasListInner;
            }
        }
        /// <summary>
        /// Cast of the volume control's referenced node. Like the others, it reads the current
        /// field object, so after a rebuild it reflects the new, not yet repopulated, field.
        /// </summary>
        public ControlHeadAliasListInner ControlHeadAliasListInnerSectionForRadErgoWideControlHeadTransceiverVolumeControl_A9405
        {
            get
            {
                return radErgoWideControlHeadTransceiverVolumeControl_A9405.ReferencedNode as ControlHeadAliasListInner;
            }
        }
        /// <summary>
        /// Cast of the Bluetooth control's referenced node, with the same null result on a missing
        /// or other-typed node.
        /// </summary>
        public ControlHeadAliasListInner ControlHeadAliasListInnerSectionForRadErgoWideControlHeadBluetoothControl_44820
        {
            get
            {
                return radErgoWideControlHeadBluetoothControl_44820.ReferencedNode as ControlHeadAliasListInner;
            }
        }

        /// <summary>
        /// Property HasDiffs.
        /// </summary>
        public bool HasDiffs
        {
            // Section-level diff flag read from _HasDiffs. Each field also has its own diff
            // property further down, read from that field's _HasDiffs.
            get
            {
                return _HasDiffs;
            }
        }


        /// <summary>
        /// Gets or sets the value of field RadErgoWideControlHeadControlHeadVIPInputSource_A7724.
        /// </summary>
        public int RadErgoWideControlHeadControlHeadVIPInputSource_A7724Value
        {
            // The value is an int. Init pairs the extra ID_NONE entry with 0 in the field's int
            // array.
            get
            {
                return radErgoWideControlHeadControlHeadVIPInputSource_A7724.Value;
            }
            set
            {
                radErgoWideControlHeadControlHeadVIPInputSource_A7724.Value = value;
            }
        }
        
        /// <summary>
        /// String form of the same field, read and written through the field's UIValue rather than
        /// Value. How that string maps to a number is left to the field object.
        /// </summary>
        public string RadErgoWideControlHeadControlHeadVIPInputSource_A7724_UIValue
        {
            get
            {
                return radErgoWideControlHeadControlHeadVIPInputSource_A7724.UIValue;
            }
            set
            {
                radErgoWideControlHeadControlHeadVIPInputSource_A7724.UIValue = value;
            }
        }

        /// <summary>
        /// Gets the field.
        /// </summary>
        public AcpRecRefField RadErgoWideControlHeadControlHeadVIPInputSource_A7724 
        {
            get
            {
                // Returns whichever object the field currently holds. After Init or
                // Init(List<string>) replaces it, this returns the new object.
                return radErgoWideControlHeadControlHeadVIPInputSource_A7724;
            }
        }

        /// <summary>
        /// Gets or sets the Applicable value of RadErgoWideControlHeadControlHeadVIPInputSource_A7724.
        /// </summary>
        public bool RadErgoWideControlHeadControlHeadVIPInputSource_A7724_Applicable
        {
            // Forwards to the field's Applicable flag. SetConstraints assigns no applicability
            // delegate to this field, only an index check.
            get
            {
                return radErgoWideControlHeadControlHeadVIPInputSource_A7724.Applicable;
            }
            set
            {
                radErgoWideControlHeadControlHeadVIPInputSource_A7724.Applicable = value;
            }
        }
        /// <summary>
        /// Gets or sets the Valid value of RadErgoWideControlHeadControlHeadVIPInputSource_A7724.
        /// </summary>
        public bool RadErgoWideControlHeadControlHeadVIPInputSource_A7724_Valid
        {
            get
            {
                // Forwards to the field's Valid flag. Like the other flags below, it reads and
                // writes the current field object, with no null check.
                return radErgoWideControlHeadControlHeadVIPInputSource_A7724.Valid;
            }
            set
            {
                radErgoWideControlHeadControlHeadVIPInputSource_A7724.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the Visible value of RadErgoWideControlHeadControlHeadVIPInputSource_A7724.
        /// </summary>
        public bool RadErgoWideControlHeadControlHeadVIPInputSource_A7724_Visible
        {
            get
            {
                return radErgoWideControlHeadControlHeadVIPInputSource_A7724.Visible;
            }
            set
            {
                radErgoWideControlHeadControlHeadVIPInputSource_A7724.Visible = value;
            }
        }
        /// <summary>
        /// Gets or sets the Editable value of RadErgoWideControlHeadControlHeadVIPInputSource_A7724.
        /// </summary>
        public bool RadErgoWideControlHeadControlHeadVIPInputSource_A7724_Editable
        {
            get
            {
                return radErgoWideControlHeadControlHeadVIPInputSource_A7724.Editable;
            }
            set
            {
                radErgoWideControlHeadControlHeadVIPInputSource_A7724.Editable = value;
            }
        }

        /// <summary>
        /// The label comes from the field's UIName, which Init set from the resource id passed to
        /// the constructor. It is internal and read-only.
        /// </summary>
        internal string RadErgoWideControlHeadControlHeadVIPInputSource_A7724_UILabel
        {
            get
            {
                return radErgoWideControlHeadControlHeadVIPInputSource_A7724.UIName;
            }
        }
        /// <summary>
        /// Gets or sets the HiddenStatic value of RadErgoWideControlHeadControlHeadVIPInputSource_A7724.
        /// </summary>
        internal bool RadErgoWideControlHeadControlHeadVIPInputSource_A7724_HiddenStatic
        {
            get
            {
                // Internal forwarder, and with the HiddenDynamic one below, one of two hidden
                // flags that each field exposes only inside the assembly.
                return radErgoWideControlHeadControlHeadVIPInputSource_A7724.HiddenStatic;
            }
            set
            {
                radErgoWideControlHeadControlHeadVIPInputSource_A7724.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Gets or sets the HiddenDynamic value of RadErgoWideControlHeadControlHeadVIPInputSource_A7724.
        /// </summary>
        internal bool RadErgoWideControlHeadControlHeadVIPInputSource_A7724_HiddenDynamic
        {
            get
            {
                return radErgoWideControlHeadControlHeadVIPInputSource_A7724.HiddenDynamic;
            }
            set
            {
                radErgoWideControlHeadControlHeadVIPInputSource_A7724.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Gets the HasDiffs value of RadErgoWideControlHeadControlHeadVIPInputSource_A7724.
        /// </summary>
        public bool RadErgoWideControlHeadControlHeadVIPInputSource_A7724_HasDiffs
        {
            get
            {
                // Reads the field's own _HasDiffs, separately from the section-level HasDiffs
                // above.
                return radErgoWideControlHeadControlHeadVIPInputSource_A7724._HasDiffs;
            }
        }
        /// <summary>
        /// Gets or sets the value of field RadErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725.
        /// </summary>
        public bool RadErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725Value
        {
            get
            {
                return radErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725.Value;
            }
            set
            {
                radErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725.Value = value;
            }
        }
        /// <summary>
        /// Gets the field.
        /// </summary>
        public AcpField<bool> RadErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725 
        {
            get
            {
                return radErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725;
            }
        }
        
        /// <summary>
        /// For a boolean field the UI value is not a separate string. This reads and writes Value
        /// directly, so it behaves exactly like the Value property above.
        /// </summary>
        public bool RadErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725_UIValue
        {
            get
            {
                return radErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725.Value;
            }
            set
            {
                radErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the Applicable value of RadErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725.
        /// </summary>
        public bool RadErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725_Applicable
        {
            get
            {
                // This flag's delegate comes from SetConstraints, and the dual-radio selection is
                // the field's only registered source.
                return radErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725.Applicable;
            }
            set
            {
                radErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725.Applicable = value;
            }
        }
        /// <summary>
        /// Gets or sets the Valid value of RadErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725.
        /// </summary>
        public bool RadErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725_Valid
        {
            get
            {
                return radErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725.Valid;
            }
            set
            {
                radErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the Visible value of RadErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725.
        /// </summary>
        public bool RadErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725_Visible
        {
            get
            {
                return radErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725.Visible;
            }
            set
            {
                radErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725.Visible = value;
            }
        }
        /// <summary>
        /// Gets or sets the Editable value of RadErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725.
        /// </summary>
        public bool RadErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725_Editable
        {
            get
            {
                return radErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725.Editable;
            }
            set
            {
                radErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725.Editable = value;
            }
        }

        internal string RadErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725_UILabel
        {
            get
            {
                // Label text for the power-up requirement flag, taken from the field's UIName.
                return radErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725.UIName;
            }
        }
        /// <summary>
        /// Gets or sets the HiddenStatic value of RadErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725.
        /// </summary>
        internal bool RadErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725_HiddenStatic
        {
            get
            {
                return radErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725.HiddenStatic;
            }
            set
            {
                radErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Gets or sets the HiddenDynamic value of RadErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725.
        /// </summary>
        internal bool RadErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725_HiddenDynamic
        {
            get
            {
                return radErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725.HiddenDynamic;
            }
            set
            {
                radErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Gets the HasDiffs value of RadErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725.
        /// </summary>
        public bool RadErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725_HasDiffs
        {
            get
            {
                return radErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725._HasDiffs;
            }
        }
        /// <summary>
        /// Gets or sets the value of field RadErgoWideControlHeadExpectedNumofControlHeads_A7982.
        /// </summary>
        public int RadErgoWideControlHeadExpectedNumofControlHeads_A7982Value
        {
            get
            {
                // Returns the value of the AcpSparseLOVField created in Init, whose converter was
                // given separate index and id tables. This property passes the number through
                // unchanged.
                return radErgoWideControlHeadExpectedNumofControlHeads_A7982.Value;
            }
            set
            {
                radErgoWideControlHeadExpectedNumofControlHeads_A7982.Value = value;
            }
        }
        
        public string RadErgoWideControlHeadExpectedNumofControlHeads_A7982_UIValue
        {
            get
            {
                // String form of the sparse list, read and written through the field object's
                // UIValue.
                return radErgoWideControlHeadExpectedNumofControlHeads_A7982.UIValue;
            }
            set
            {
                radErgoWideControlHeadExpectedNumofControlHeads_A7982.UIValue = value;
            }
        }

        /// <summary>
        /// Gets the field.
        /// </summary>
        public AcpListField RadErgoWideControlHeadExpectedNumofControlHeads_A7982 
        {
            get
            {
                // The declared return type is AcpListField, but the object returned is the
                // AcpSparseLOVField built in Init.
                return radErgoWideControlHeadExpectedNumofControlHeads_A7982;
            }
        }

        /// <summary>
        /// Gets or sets the Applicable value of RadErgoWideControlHeadExpectedNumofControlHeads_A7982.
        /// </summary>
        public bool RadErgoWideControlHeadExpectedNumofControlHeads_A7982_Applicable
        {
            get
            {
                // The expected-number list gets an index check and no applicability delegate in
                // SetConstraints.
                return radErgoWideControlHeadExpectedNumofControlHeads_A7982.Applicable;
            }
            set
            {
                radErgoWideControlHeadExpectedNumofControlHeads_A7982.Applicable = value;
            }
        }
        /// <summary>
        /// Gets or sets the Valid value of RadErgoWideControlHeadExpectedNumofControlHeads_A7982.
        /// </summary>
        public bool RadErgoWideControlHeadExpectedNumofControlHeads_A7982_Valid
        {
            get
            {
                return radErgoWideControlHeadExpectedNumofControlHeads_A7982.Valid;
            }
            set
            {
                radErgoWideControlHeadExpectedNumofControlHeads_A7982.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the Visible value of RadErgoWideControlHeadExpectedNumofControlHeads_A7982.
        /// </summary>
        public bool RadErgoWideControlHeadExpectedNumofControlHeads_A7982_Visible
        {
            get
            {
                return radErgoWideControlHeadExpectedNumofControlHeads_A7982.Visible;
            }
            set
            {
                radErgoWideControlHeadExpectedNumofControlHeads_A7982.Visible = value;
            }
        }
        /// <summary>
        /// Gets or sets the Editable value of RadErgoWideControlHeadExpectedNumofControlHeads_A7982.
        /// </summary>
        public bool RadErgoWideControlHeadExpectedNumofControlHeads_A7982_Editable
        {
            get
            {
                return radErgoWideControlHeadExpectedNumofControlHeads_A7982.Editable;
            }
            set
            {
                radErgoWideControlHeadExpectedNumofControlHeads_A7982.Editable = value;
            }
        }

        internal string RadErgoWideControlHeadExpectedNumofControlHeads_A7982_UILabel
        {
            get
            {
                return radErgoWideControlHeadExpectedNumofControlHeads_A7982.UIName;
            }
        }
        /// <summary>
        /// Gets or sets the HiddenStatic value of RadErgoWideControlHeadExpectedNumofControlHeads_A7982.
        /// </summary>
        internal bool RadErgoWideControlHeadExpectedNumofControlHeads_A7982_HiddenStatic
        {
            get
            {
                return radErgoWideControlHeadExpectedNumofControlHeads_A7982.HiddenStatic;
            }
            set
            {
                radErgoWideControlHeadExpectedNumofControlHeads_A7982.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Gets or sets the HiddenDynamic value of RadErgoWideControlHeadExpectedNumofControlHeads_A7982.
        /// </summary>
        internal bool RadErgoWideControlHeadExpectedNumofControlHeads_A7982_HiddenDynamic
        {
            get
            {
                return radErgoWideControlHeadExpectedNumofControlHeads_A7982.HiddenDynamic;
            }
            set
            {
                radErgoWideControlHeadExpectedNumofControlHeads_A7982.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Gets the HasDiffs value of RadErgoWideControlHeadExpectedNumofControlHeads_A7982.
        /// </summary>
        public bool RadErgoWideControlHeadExpectedNumofControlHeads_A7982_HasDiffs
        {
            get
            {
                return radErgoWideControlHeadExpectedNumofControlHeads_A7982._HasDiffs;
            }
        }
        /// <summary>
        /// Gets or sets the value of field RadErgoWideControlHeadIntercomTimeoutTimersec_A8297.
        /// </summary>
        public int RadErgoWideControlHeadIntercomTimeoutTimersec_A8297Value
        {
            get
            {
                // Plain int forwarder for the range field, which starts at 0.
                return radErgoWideControlHeadIntercomTimeoutTimersec_A8297.Value;
            }
            set
            {
                radErgoWideControlHeadIntercomTimeoutTimersec_A8297.Value = value;
            }
        }
        
        /// <summary>
        /// Gets the field.
        /// </summary>
        public AcpSimpleRangeField RadErgoWideControlHeadIntercomTimeoutTimersec_A8297 
        {
            get
            {
                return radErgoWideControlHeadIntercomTimeoutTimersec_A8297;
            }
        }
        
        public string RadErgoWideControlHeadIntercomTimeoutTimersec_A8297_UIValue
        {
            get
            {
                // String form of the range field, read and written through the field object's
                // UIValue.
                return radErgoWideControlHeadIntercomTimeoutTimersec_A8297.UIValue;
            }
            set
            {
                radErgoWideControlHeadIntercomTimeoutTimersec_A8297.UIValue = value;
            }
        }
        
        /// <summary>
        /// Gets or sets Min.
        /// </summary>
        internal int RadErgoWideControlHeadIntercomTimeoutTimersec_A8297Min
        {
            get
            {
                // Min, Max and StepSize are exposed only for this range field, and they are
                // settable inside the assembly. A later Init or Init(List<string>) rebuild builds
                // a new object from the constructor literals again, so such changes do not survive
                // a rebuild.
                return radErgoWideControlHeadIntercomTimeoutTimersec_A8297.Min;
            }
            set
            {
                radErgoWideControlHeadIntercomTimeoutTimersec_A8297.Min = value;
            }   
        }
        

        /// <summary>
        /// Gets or sets Max.
        /// </summary>
        internal int RadErgoWideControlHeadIntercomTimeoutTimersec_A8297Max
        {
            get
            {
                // Max is read and written on the current field object. Like Min, a value set here
                // lives only as long as that object.
                return radErgoWideControlHeadIntercomTimeoutTimersec_A8297.Max;
            }
            set
            {
                radErgoWideControlHeadIntercomTimeoutTimersec_A8297.Max = value;
            }   
        }
        

        /// <summary>
        /// Gets or sets Step.
        /// </summary>
        internal int RadErgoWideControlHeadIntercomTimeoutTimersec_A8297Step
        {
            get
            {
                // The property is named Step but forwards to the field's StepSize.
                return radErgoWideControlHeadIntercomTimeoutTimersec_A8297.StepSize;
            }
            set
            {
                radErgoWideControlHeadIntercomTimeoutTimersec_A8297.StepSize = value;
            }
        }
        

        /// <summary>
        /// Gets or sets the Applicable value of RadErgoWideControlHeadIntercomTimeoutTimersec_A8297.
        /// </summary>
        public bool RadErgoWideControlHeadIntercomTimeoutTimersec_A8297_Applicable
        {
            get
            {
                // The intercom timeout's applicability delegate is set in SetConstraints, and its
                // two registered sources are the style list and the multi-control-head flag.
                return radErgoWideControlHeadIntercomTimeoutTimersec_A8297.Applicable;
            }
            set
            {
                radErgoWideControlHeadIntercomTimeoutTimersec_A8297.Applicable = value;
            }
        }
        /// <summary>
        /// Gets or sets the Valid value of RadErgoWideControlHeadIntercomTimeoutTimersec_A8297.
        /// </summary>
        public bool RadErgoWideControlHeadIntercomTimeoutTimersec_A8297_Valid
        {
            get
            {
                return radErgoWideControlHeadIntercomTimeoutTimersec_A8297.Valid;
            }
            set
            {
                radErgoWideControlHeadIntercomTimeoutTimersec_A8297.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the Visible value of RadErgoWideControlHeadIntercomTimeoutTimersec_A8297.
        /// </summary>
        public bool RadErgoWideControlHeadIntercomTimeoutTimersec_A8297_Visible
        {
            get
            {
                return radErgoWideControlHeadIntercomTimeoutTimersec_A8297.Visible;
            }
            set
            {
                radErgoWideControlHeadIntercomTimeoutTimersec_A8297.Visible = value;
            }
        }
        /// <summary>
        /// Gets or sets the Editable value of RadErgoWideControlHeadIntercomTimeoutTimersec_A8297.
        /// </summary>
        public bool RadErgoWideControlHeadIntercomTimeoutTimersec_A8297_Editable
        {
            get
            {
                return radErgoWideControlHeadIntercomTimeoutTimersec_A8297.Editable;
            }
            set
            {
                radErgoWideControlHeadIntercomTimeoutTimersec_A8297.Editable = value;
            }
        }

        internal string RadErgoWideControlHeadIntercomTimeoutTimersec_A8297_UILabel
        {
            get
            {
                return radErgoWideControlHeadIntercomTimeoutTimersec_A8297.UIName;
            }
        }
        /// <summary>
        /// Gets or sets the HiddenStatic value of RadErgoWideControlHeadIntercomTimeoutTimersec_A8297.
        /// </summary>
        internal bool RadErgoWideControlHeadIntercomTimeoutTimersec_A8297_HiddenStatic
        {
            get
            {
                return radErgoWideControlHeadIntercomTimeoutTimersec_A8297.HiddenStatic;
            }
            set
            {
                radErgoWideControlHeadIntercomTimeoutTimersec_A8297.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Gets or sets the HiddenDynamic value of RadErgoWideControlHeadIntercomTimeoutTimersec_A8297.
        /// </summary>
        internal bool RadErgoWideControlHeadIntercomTimeoutTimersec_A8297_HiddenDynamic
        {
            get
            {
                return radErgoWideControlHeadIntercomTimeoutTimersec_A8297.HiddenDynamic;
            }
            set
            {
                radErgoWideControlHeadIntercomTimeoutTimersec_A8297.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Gets the HasDiffs value of RadErgoWideControlHeadIntercomTimeoutTimersec_A8297.
        /// </summary>
        public bool RadErgoWideControlHeadIntercomTimeoutTimersec_A8297_HasDiffs
        {
            get
            {
                return radErgoWideControlHeadIntercomTimeoutTimersec_A8297._HasDiffs;
            }
        }
        /// <summary>
        /// Gets or sets the value of field RadErgoWideControlHeadMultiControlHead_A8550.
        /// </summary>
        public bool RadErgoWideControlHeadMultiControlHead_A8550Value
        {
            get
            {
                // Boolean flag starting false. Changing it affects the five fields registered as
                // its dependents.
                return radErgoWideControlHeadMultiControlHead_A8550.Value;
            }
            set
            {
                radErgoWideControlHeadMultiControlHead_A8550.Value = value;
            }
        }
        /// <summary>
        /// Gets the field.
        /// </summary>
        public AcpField<bool> RadErgoWideControlHeadMultiControlHead_A8550 
        {
            get
            {
                return radErgoWideControlHeadMultiControlHead_A8550;
            }
        }
        
        /// <summary>
        /// Reads and writes Value just like the property above. There is no separate UI
        /// representation for this boolean.
        /// </summary>
        public bool RadErgoWideControlHeadMultiControlHead_A8550_UIValue
        {
            get
            {
                return radErgoWideControlHeadMultiControlHead_A8550.Value;
            }
            set
            {
                radErgoWideControlHeadMultiControlHead_A8550.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the Applicable value of RadErgoWideControlHeadMultiControlHead_A8550.
        /// </summary>
        public bool RadErgoWideControlHeadMultiControlHead_A8550_Applicable
        {
            get
            {
                // This field has both an applicability and a validity delegate from
                // SetConstraints, and the dual-radio selection is its only registered source.
                return radErgoWideControlHeadMultiControlHead_A8550.Applicable;
            }
            set
            {
                radErgoWideControlHeadMultiControlHead_A8550.Applicable = value;
            }
        }
        /// <summary>
        /// Gets or sets the Valid value of RadErgoWideControlHeadMultiControlHead_A8550.
        /// </summary>
        public bool RadErgoWideControlHeadMultiControlHead_A8550_Valid
        {
            get
            {
                // Validity for this flag is driven by the IsValid delegate set in SetConstraints.
                // Only this flag and transmit audio routing receive one.
                return radErgoWideControlHeadMultiControlHead_A8550.Valid;
            }
            set
            {
                radErgoWideControlHeadMultiControlHead_A8550.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the Visible value of RadErgoWideControlHeadMultiControlHead_A8550.
        /// </summary>
        public bool RadErgoWideControlHeadMultiControlHead_A8550_Visible
        {
            get
            {
                return radErgoWideControlHeadMultiControlHead_A8550.Visible;
            }
            set
            {
                radErgoWideControlHeadMultiControlHead_A8550.Visible = value;
            }
        }
        /// <summary>
        /// Gets or sets the Editable value of RadErgoWideControlHeadMultiControlHead_A8550.
        /// </summary>
        public bool RadErgoWideControlHeadMultiControlHead_A8550_Editable
        {
            get
            {
                return radErgoWideControlHeadMultiControlHead_A8550.Editable;
            }
            set
            {
                radErgoWideControlHeadMultiControlHead_A8550.Editable = value;
            }
        }

        internal string RadErgoWideControlHeadMultiControlHead_A8550_UILabel
        {
            get
            {
                return radErgoWideControlHeadMultiControlHead_A8550.UIName;
            }
        }
        /// <summary>
        /// Gets or sets the HiddenStatic value of RadErgoWideControlHeadMultiControlHead_A8550.
        /// </summary>
        internal bool RadErgoWideControlHeadMultiControlHead_A8550_HiddenStatic
        {
            get
            {
                return radErgoWideControlHeadMultiControlHead_A8550.HiddenStatic;
            }
            set
            {
                radErgoWideControlHeadMultiControlHead_A8550.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Gets or sets the HiddenDynamic value of RadErgoWideControlHeadMultiControlHead_A8550.
        /// </summary>
        internal bool RadErgoWideControlHeadMultiControlHead_A8550_HiddenDynamic
        {
            get
            {
                return radErgoWideControlHeadMultiControlHead_A8550.HiddenDynamic;
            }
            set
            {
                radErgoWideControlHeadMultiControlHead_A8550.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Gets the HasDiffs value of RadErgoWideControlHeadMultiControlHead_A8550.
        /// </summary>
        public bool RadErgoWideControlHeadMultiControlHead_A8550_HasDiffs
        {
            get
            {
                return radErgoWideControlHeadMultiControlHead_A8550._HasDiffs;
            }
        }
        /// <summary>
        /// Gets or sets the value of field RadErgoWideControlHeadMultipleControlHeadStyle_A8561.
        /// </summary>
        public int RadErgoWideControlHeadMultipleControlHeadStyle_A8561Value
        {
            get
            {
                // Int index into the style list table, starting at 1 after Init.
                return radErgoWideControlHeadMultipleControlHeadStyle_A8561.Value;
            }
            set
            {
                radErgoWideControlHeadMultipleControlHeadStyle_A8561.Value = value;
            }
        }
        
        public string RadErgoWideControlHeadMultipleControlHeadStyle_A8561_UIValue
        {
            get
            {
                return radErgoWideControlHeadMultipleControlHeadStyle_A8561.UIValue;
            }
            set
            {
                radErgoWideControlHeadMultipleControlHeadStyle_A8561.UIValue = value;
            }
        }

        /// <summary>
        /// Gets the field.
        /// </summary>
        public AcpListField RadErgoWideControlHeadMultipleControlHeadStyle_A8561 
        {
            get
            {
                return radErgoWideControlHeadMultipleControlHeadStyle_A8561;
            }
        }

        /// <summary>
        /// Gets or sets the Applicable value of RadErgoWideControlHeadMultipleControlHeadStyle_A8561.
        /// </summary>
        public bool RadErgoWideControlHeadMultipleControlHeadStyle_A8561_Applicable
        {
            get
            {
                // The style list's applicability delegate is assigned in SetConstraints, and the
                // multi-control-head flag is its one registered source.
                return radErgoWideControlHeadMultipleControlHeadStyle_A8561.Applicable;
            }
            set
            {
                radErgoWideControlHeadMultipleControlHeadStyle_A8561.Applicable = value;
            }
        }
        /// <summary>
        /// Gets or sets the Valid value of RadErgoWideControlHeadMultipleControlHeadStyle_A8561.
        /// </summary>
        public bool RadErgoWideControlHeadMultipleControlHeadStyle_A8561_Valid
        {
            get
            {
                return radErgoWideControlHeadMultipleControlHeadStyle_A8561.Valid;
            }
            set
            {
                radErgoWideControlHeadMultipleControlHeadStyle_A8561.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the Visible value of RadErgoWideControlHeadMultipleControlHeadStyle_A8561.
        /// </summary>
        public bool RadErgoWideControlHeadMultipleControlHeadStyle_A8561_Visible
        {
            get
            {
                return radErgoWideControlHeadMultipleControlHeadStyle_A8561.Visible;
            }
            set
            {
                radErgoWideControlHeadMultipleControlHeadStyle_A8561.Visible = value;
            }
        }
        /// <summary>
        /// Gets or sets the Editable value of RadErgoWideControlHeadMultipleControlHeadStyle_A8561.
        /// </summary>
        public bool RadErgoWideControlHeadMultipleControlHeadStyle_A8561_Editable
        {
            get
            {
                return radErgoWideControlHeadMultipleControlHeadStyle_A8561.Editable;
            }
            set
            {
                radErgoWideControlHeadMultipleControlHeadStyle_A8561.Editable = value;
            }
        }

        internal string RadErgoWideControlHeadMultipleControlHeadStyle_A8561_UILabel
        {
            get
            {
                return radErgoWideControlHeadMultipleControlHeadStyle_A8561.UIName;
            }
        }
        /// <summary>
        /// Gets or sets the HiddenStatic value of RadErgoWideControlHeadMultipleControlHeadStyle_A8561.
        /// </summary>
        internal bool RadErgoWideControlHeadMultipleControlHeadStyle_A8561_HiddenStatic
        {
            get
            {
                return radErgoWideControlHeadMultipleControlHeadStyle_A8561.HiddenStatic;
            }
            set
            {
                radErgoWideControlHeadMultipleControlHeadStyle_A8561.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Gets or sets the HiddenDynamic value of RadErgoWideControlHeadMultipleControlHeadStyle_A8561.
        /// </summary>
        internal bool RadErgoWideControlHeadMultipleControlHeadStyle_A8561_HiddenDynamic
        {
            get
            {
                return radErgoWideControlHeadMultipleControlHeadStyle_A8561.HiddenDynamic;
            }
            set
            {
                radErgoWideControlHeadMultipleControlHeadStyle_A8561.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Gets the HasDiffs value of RadErgoWideControlHeadMultipleControlHeadStyle_A8561.
        /// </summary>
        public bool RadErgoWideControlHeadMultipleControlHeadStyle_A8561_HasDiffs
        {
            get
            {
                return radErgoWideControlHeadMultipleControlHeadStyle_A8561._HasDiffs;
            }
        }
        /// <summary>
        /// Gets or sets the value of field RadErgoWideControlHeadRemoteMicSource_A8930.
        /// </summary>
        public int RadErgoWideControlHeadRemoteMicSource_A8930Value
        {
            get
            {
                // The value is an int. Init pairs the extra ID_DISABLED entry with 0 in the
                // field's int array.
                return radErgoWideControlHeadRemoteMicSource_A8930.Value;
            }
            set
            {
                radErgoWideControlHeadRemoteMicSource_A8930.Value = value;
            }
        }
        
        public string RadErgoWideControlHeadRemoteMicSource_A8930_UIValue
        {
            get
            {
                return radErgoWideControlHeadRemoteMicSource_A8930.UIValue;
            }
            set
            {
                radErgoWideControlHeadRemoteMicSource_A8930.UIValue = value;
            }
        }

        /// <summary>
        /// Gets the field.
        /// </summary>
        public AcpRecRefField RadErgoWideControlHeadRemoteMicSource_A8930 
        {
            get
            {
                return radErgoWideControlHeadRemoteMicSource_A8930;
            }
        }

        /// <summary>
        /// Gets or sets the Applicable value of RadErgoWideControlHeadRemoteMicSource_A8930.
        /// </summary>
        public bool RadErgoWideControlHeadRemoteMicSource_A8930_Applicable
        {
            get
            {
                // Remote mic source has both an applicability delegate and an index check.
                return radErgoWideControlHeadRemoteMicSource_A8930.Applicable;
            }
            set
            {
                radErgoWideControlHeadRemoteMicSource_A8930.Applicable = value;
            }
        }
        /// <summary>
        /// Gets or sets the Valid value of RadErgoWideControlHeadRemoteMicSource_A8930.
        /// </summary>
        public bool RadErgoWideControlHeadRemoteMicSource_A8930_Valid
        {
            get
            {
                return radErgoWideControlHeadRemoteMicSource_A8930.Valid;
            }
            set
            {
                radErgoWideControlHeadRemoteMicSource_A8930.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the Visible value of RadErgoWideControlHeadRemoteMicSource_A8930.
        /// </summary>
        public bool RadErgoWideControlHeadRemoteMicSource_A8930_Visible
        {
            get
            {
                return radErgoWideControlHeadRemoteMicSource_A8930.Visible;
            }
            set
            {
                radErgoWideControlHeadRemoteMicSource_A8930.Visible = value;
            }
        }
        /// <summary>
        /// Gets or sets the Editable value of RadErgoWideControlHeadRemoteMicSource_A8930.
        /// </summary>
        public bool RadErgoWideControlHeadRemoteMicSource_A8930_Editable
        {
            get
            {
                return radErgoWideControlHeadRemoteMicSource_A8930.Editable;
            }
            set
            {
                radErgoWideControlHeadRemoteMicSource_A8930.Editable = value;
            }
        }

        internal string RadErgoWideControlHeadRemoteMicSource_A8930_UILabel
        {
            get
            {
                return radErgoWideControlHeadRemoteMicSource_A8930.UIName;
            }
        }
        /// <summary>
        /// Gets or sets the HiddenStatic value of RadErgoWideControlHeadRemoteMicSource_A8930.
        /// </summary>
        internal bool RadErgoWideControlHeadRemoteMicSource_A8930_HiddenStatic
        {
            get
            {
                return radErgoWideControlHeadRemoteMicSource_A8930.HiddenStatic;
            }
            set
            {
                radErgoWideControlHeadRemoteMicSource_A8930.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Gets or sets the HiddenDynamic value of RadErgoWideControlHeadRemoteMicSource_A8930.
        /// </summary>
        internal bool RadErgoWideControlHeadRemoteMicSource_A8930_HiddenDynamic
        {
            get
            {
                return radErgoWideControlHeadRemoteMicSource_A8930.HiddenDynamic;
            }
            set
            {
                radErgoWideControlHeadRemoteMicSource_A8930.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Gets the HasDiffs value of RadErgoWideControlHeadRemoteMicSource_A8930.
        /// </summary>
        public bool RadErgoWideControlHeadRemoteMicSource_A8930_HasDiffs
        {
            get
            {
                return radErgoWideControlHeadRemoteMicSource_A8930._HasDiffs;
            }
        }
        /// <summary>
        /// Gets or sets the value of field RadErgoWideControlHeadTransceiverDEKDimControl_A9404.
        /// </summary>
        public int RadErgoWideControlHeadTransceiverDEKDimControl_A9404Value
        {
            get
            {
                // Int value of the DEK dim control. Its extra entry is labelled ID_DISABLED and
                // paired with 0.
                return radErgoWideControlHeadTransceiverDEKDimControl_A9404.Value;
            }
            set
            {
                radErgoWideControlHeadTransceiverDEKDimControl_A9404.Value = value;
            }
        }
        
        public string RadErgoWideControlHeadTransceiverDEKDimControl_A9404_UIValue
        {
            get
            {
                return radErgoWideControlHeadTransceiverDEKDimControl_A9404.UIValue;
            }
            set
            {
                radErgoWideControlHeadTransceiverDEKDimControl_A9404.UIValue = value;
            }
        }

        /// <summary>
        /// Gets the field.
        /// </summary>
        public AcpRecRefField RadErgoWideControlHeadTransceiverDEKDimControl_A9404 
        {
            get
            {
                return radErgoWideControlHeadTransceiverDEKDimControl_A9404;
            }
        }

        /// <summary>
        /// Gets or sets the Applicable value of RadErgoWideControlHeadTransceiverDEKDimControl_A9404.
        /// </summary>
        public bool RadErgoWideControlHeadTransceiverDEKDimControl_A9404_Applicable
        {
            get
            {
                // No applicability delegate is assigned to this field in SetConstraints, only an
                // index check.
                return radErgoWideControlHeadTransceiverDEKDimControl_A9404.Applicable;
            }
            set
            {
                radErgoWideControlHeadTransceiverDEKDimControl_A9404.Applicable = value;
            }
        }
        /// <summary>
        /// Gets or sets the Valid value of RadErgoWideControlHeadTransceiverDEKDimControl_A9404.
        /// </summary>
        public bool RadErgoWideControlHeadTransceiverDEKDimControl_A9404_Valid
        {
            get
            {
                return radErgoWideControlHeadTransceiverDEKDimControl_A9404.Valid;
            }
            set
            {
                radErgoWideControlHeadTransceiverDEKDimControl_A9404.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the Visible value of RadErgoWideControlHeadTransceiverDEKDimControl_A9404.
        /// </summary>
        public bool RadErgoWideControlHeadTransceiverDEKDimControl_A9404_Visible
        {
            get
            {
                return radErgoWideControlHeadTransceiverDEKDimControl_A9404.Visible;
            }
            set
            {
                radErgoWideControlHeadTransceiverDEKDimControl_A9404.Visible = value;
            }
        }
        /// <summary>
        /// Gets or sets the Editable value of RadErgoWideControlHeadTransceiverDEKDimControl_A9404.
        /// </summary>
        public bool RadErgoWideControlHeadTransceiverDEKDimControl_A9404_Editable
        {
            get
            {
                return radErgoWideControlHeadTransceiverDEKDimControl_A9404.Editable;
            }
            set
            {
                radErgoWideControlHeadTransceiverDEKDimControl_A9404.Editable = value;
            }
        }

        internal string RadErgoWideControlHeadTransceiverDEKDimControl_A9404_UILabel
        {
            get
            {
                return radErgoWideControlHeadTransceiverDEKDimControl_A9404.UIName;
            }
        }
        /// <summary>
        /// Gets or sets the HiddenStatic value of RadErgoWideControlHeadTransceiverDEKDimControl_A9404.
        /// </summary>
        internal bool RadErgoWideControlHeadTransceiverDEKDimControl_A9404_HiddenStatic
        {
            get
            {
                return radErgoWideControlHeadTransceiverDEKDimControl_A9404.HiddenStatic;
            }
            set
            {
                radErgoWideControlHeadTransceiverDEKDimControl_A9404.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Gets or sets the HiddenDynamic value of RadErgoWideControlHeadTransceiverDEKDimControl_A9404.
        /// </summary>
        internal bool RadErgoWideControlHeadTransceiverDEKDimControl_A9404_HiddenDynamic
        {
            get
            {
                return radErgoWideControlHeadTransceiverDEKDimControl_A9404.HiddenDynamic;
            }
            set
            {
                radErgoWideControlHeadTransceiverDEKDimControl_A9404.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Gets the HasDiffs value of RadErgoWideControlHeadTransceiverDEKDimControl_A9404.
        /// </summary>
        public bool RadErgoWideControlHeadTransceiverDEKDimControl_A9404_HasDiffs
        {
            get
            {
                return radErgoWideControlHeadTransceiverDEKDimControl_A9404._HasDiffs;
            }
        }
        /// <summary>
        /// Gets or sets the value of field RadErgoWideControlHeadTransceiverVolumeControl_A9405.
        /// </summary>
        public int RadErgoWideControlHeadTransceiverVolumeControl_A9405Value
        {
            get
            {
                // Int value of the volume control, built the same way as the DEK dim control.
                return radErgoWideControlHeadTransceiverVolumeControl_A9405.Value;
            }
            set
            {
                radErgoWideControlHeadTransceiverVolumeControl_A9405.Value = value;
            }
        }
        
        public string RadErgoWideControlHeadTransceiverVolumeControl_A9405_UIValue
        {
            get
            {
                return radErgoWideControlHeadTransceiverVolumeControl_A9405.UIValue;
            }
            set
            {
                radErgoWideControlHeadTransceiverVolumeControl_A9405.UIValue = value;
            }
        }

        /// <summary>
        /// Gets the field.
        /// </summary>
        public AcpRecRefField RadErgoWideControlHeadTransceiverVolumeControl_A9405 
        {
            get
            {
                return radErgoWideControlHeadTransceiverVolumeControl_A9405;
            }
        }

        /// <summary>
        /// Gets or sets the Applicable value of RadErgoWideControlHeadTransceiverVolumeControl_A9405.
        /// </summary>
        public bool RadErgoWideControlHeadTransceiverVolumeControl_A9405_Applicable
        {
            get
            {
                // As with the DEK dim control, only an index check is set in SetConstraints, so
                // this flag is not driven by an applicability delegate.
                return radErgoWideControlHeadTransceiverVolumeControl_A9405.Applicable;
            }
            set
            {
                radErgoWideControlHeadTransceiverVolumeControl_A9405.Applicable = value;
            }
        }
        /// <summary>
        /// Gets or sets the Valid value of RadErgoWideControlHeadTransceiverVolumeControl_A9405.
        /// </summary>
        public bool RadErgoWideControlHeadTransceiverVolumeControl_A9405_Valid
        {
            get
            {
                return radErgoWideControlHeadTransceiverVolumeControl_A9405.Valid;
            }
            set
            {
                radErgoWideControlHeadTransceiverVolumeControl_A9405.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the Visible value of RadErgoWideControlHeadTransceiverVolumeControl_A9405.
        /// </summary>
        public bool RadErgoWideControlHeadTransceiverVolumeControl_A9405_Visible
        {
            get
            {
                return radErgoWideControlHeadTransceiverVolumeControl_A9405.Visible;
            }
            set
            {
                radErgoWideControlHeadTransceiverVolumeControl_A9405.Visible = value;
            }
        }
        /// <summary>
        /// Gets or sets the Editable value of RadErgoWideControlHeadTransceiverVolumeControl_A9405.
        /// </summary>
        public bool RadErgoWideControlHeadTransceiverVolumeControl_A9405_Editable
        {
            get
            {
                return radErgoWideControlHeadTransceiverVolumeControl_A9405.Editable;
            }
            set
            {
                radErgoWideControlHeadTransceiverVolumeControl_A9405.Editable = value;
            }
        }

        internal string RadErgoWideControlHeadTransceiverVolumeControl_A9405_UILabel
        {
            get
            {
                return radErgoWideControlHeadTransceiverVolumeControl_A9405.UIName;
            }
        }
        /// <summary>
        /// Gets or sets the HiddenStatic value of RadErgoWideControlHeadTransceiverVolumeControl_A9405.
        /// </summary>
        internal bool RadErgoWideControlHeadTransceiverVolumeControl_A9405_HiddenStatic
        {
            get
            {
                return radErgoWideControlHeadTransceiverVolumeControl_A9405.HiddenStatic;
            }
            set
            {
                radErgoWideControlHeadTransceiverVolumeControl_A9405.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Gets or sets the HiddenDynamic value of RadErgoWideControlHeadTransceiverVolumeControl_A9405.
        /// </summary>
        internal bool RadErgoWideControlHeadTransceiverVolumeControl_A9405_HiddenDynamic
        {
            get
            {
                return radErgoWideControlHeadTransceiverVolumeControl_A9405.HiddenDynamic;
            }
            set
            {
                radErgoWideControlHeadTransceiverVolumeControl_A9405.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Gets the HasDiffs value of RadErgoWideControlHeadTransceiverVolumeControl_A9405.
        /// </summary>
        public bool RadErgoWideControlHeadTransceiverVolumeControl_A9405_HasDiffs
        {
            get
            {
                return radErgoWideControlHeadTransceiverVolumeControl_A9405._HasDiffs;
            }
        }
        /// <summary>
        /// Gets or sets the value of field RadErgoWideControlHeadAggregateCableLength_A38456.
        /// </summary>
        public int RadErgoWideControlHeadAggregateCableLength_A38456Value
        {
            get
            {
                // Int index into the cable length table, starting at 0. A change here affects five
                // dependent fields registered in SetupDependencies.
                return radErgoWideControlHeadAggregateCableLength_A38456.Value;
            }
            set
            {
                radErgoWideControlHeadAggregateCableLength_A38456.Value = value;
            }
        }
        
        public string RadErgoWideControlHeadAggregateCableLength_A38456_UIValue
        {
            get
            {
                return radErgoWideControlHeadAggregateCableLength_A38456.UIValue;
            }
            set
            {
                radErgoWideControlHeadAggregateCableLength_A38456.UIValue = value;
            }
        }

        /// <summary>
        /// Gets the field.
        /// </summary>
        public AcpListField RadErgoWideControlHeadAggregateCableLength_A38456 
        {
            get
            {
                return radErgoWideControlHeadAggregateCableLength_A38456;
            }
        }

        /// <summary>
        /// Gets or sets the Applicable value of RadErgoWideControlHeadAggregateCableLength_A38456.
        /// </summary>
        public bool RadErgoWideControlHeadAggregateCableLength_A38456_Applicable
        {
            get
            {
                // The aggregate cable length has both an applicability delegate and an index
                // check, and its one registered source is the dual-radio selection.
                return radErgoWideControlHeadAggregateCableLength_A38456.Applicable;
            }
            set
            {
                radErgoWideControlHeadAggregateCableLength_A38456.Applicable = value;
            }
        }
        /// <summary>
        /// Gets or sets the Valid value of RadErgoWideControlHeadAggregateCableLength_A38456.
        /// </summary>
        public bool RadErgoWideControlHeadAggregateCableLength_A38456_Valid
        {
            get
            {
                return radErgoWideControlHeadAggregateCableLength_A38456.Valid;
            }
            set
            {
                radErgoWideControlHeadAggregateCableLength_A38456.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the Visible value of RadErgoWideControlHeadAggregateCableLength_A38456.
        /// </summary>
        public bool RadErgoWideControlHeadAggregateCableLength_A38456_Visible
        {
            get
            {
                // Visibility is forwarded like the other flags. This field differs only in using
                // the Normal user view set in Init.
                return radErgoWideControlHeadAggregateCableLength_A38456.Visible;
            }
            set
            {
                radErgoWideControlHeadAggregateCableLength_A38456.Visible = value;
            }
        }
        /// <summary>
        /// Gets or sets the Editable value of RadErgoWideControlHeadAggregateCableLength_A38456.
        /// </summary>
        public bool RadErgoWideControlHeadAggregateCableLength_A38456_Editable
        {
            get
            {
                return radErgoWideControlHeadAggregateCableLength_A38456.Editable;
            }
            set
            {
                radErgoWideControlHeadAggregateCableLength_A38456.Editable = value;
            }
        }

        internal string RadErgoWideControlHeadAggregateCableLength_A38456_UILabel
        {
            get
            {
                return radErgoWideControlHeadAggregateCableLength_A38456.UIName;
            }
        }
        /// <summary>
        /// Gets or sets the HiddenStatic value of RadErgoWideControlHeadAggregateCableLength_A38456.
        /// </summary>
        internal bool RadErgoWideControlHeadAggregateCableLength_A38456_HiddenStatic
        {
            get
            {
                return radErgoWideControlHeadAggregateCableLength_A38456.HiddenStatic;
            }
            set
            {
                radErgoWideControlHeadAggregateCableLength_A38456.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Gets or sets the HiddenDynamic value of RadErgoWideControlHeadAggregateCableLength_A38456.
        /// </summary>
        internal bool RadErgoWideControlHeadAggregateCableLength_A38456_HiddenDynamic
        {
            get
            {
                return radErgoWideControlHeadAggregateCableLength_A38456.HiddenDynamic;
            }
            set
            {
                radErgoWideControlHeadAggregateCableLength_A38456.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Gets the HasDiffs value of RadErgoWideControlHeadAggregateCableLength_A38456.
        /// </summary>
        public bool RadErgoWideControlHeadAggregateCableLength_A38456_HasDiffs
        {
            get
            {
                return radErgoWideControlHeadAggregateCableLength_A38456._HasDiffs;
            }
        }
        /// <summary>
        /// Gets or sets the value of field RadErgoWideControlHeadMulCHTxAudioRouting_A38459.
        /// </summary>
        public bool RadErgoWideControlHeadMulCHTxAudioRouting_A38459Value
        {
            get
            {
                // Boolean flag starting false, with transfer order 67.
                return radErgoWideControlHeadMulCHTxAudioRouting_A38459.Value;
            }
            set
            {
                radErgoWideControlHeadMulCHTxAudioRouting_A38459.Value = value;
            }
        }
        /// <summary>
        /// Gets the field.
        /// </summary>
        public AcpField<bool> RadErgoWideControlHeadMulCHTxAudioRouting_A38459 
        {
            get
            {
                return radErgoWideControlHeadMulCHTxAudioRouting_A38459;
            }
        }
        
        public bool RadErgoWideControlHeadMulCHTxAudioRouting_A38459_UIValue
        {
            get
            {
                // Reads and writes Value, the same as the Value property, because the field is
                // boolean.
                return radErgoWideControlHeadMulCHTxAudioRouting_A38459.Value;
            }
            set
            {
                radErgoWideControlHeadMulCHTxAudioRouting_A38459.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the Applicable value of RadErgoWideControlHeadMulCHTxAudioRouting_A38459.
        /// </summary>
        public bool RadErgoWideControlHeadMulCHTxAudioRouting_A38459_Applicable
        {
            get
            {
                return radErgoWideControlHeadMulCHTxAudioRouting_A38459.Applicable;
            }
            set
            {
                radErgoWideControlHeadMulCHTxAudioRouting_A38459.Applicable = value;
            }
        }
        /// <summary>
        /// Gets or sets the Valid value of RadErgoWideControlHeadMulCHTxAudioRouting_A38459.
        /// </summary>
        public bool RadErgoWideControlHeadMulCHTxAudioRouting_A38459_Valid
        {
            get
            {
                // This field's only delegate from SetConstraints is a validity one, and its three
                // registered sources are the multi-control-head flag, the style list and the
                // dual-radio selection.
                return radErgoWideControlHeadMulCHTxAudioRouting_A38459.Valid;
            }
            set
            {
                radErgoWideControlHeadMulCHTxAudioRouting_A38459.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the Visible value of RadErgoWideControlHeadMulCHTxAudioRouting_A38459.
        /// </summary>
        public bool RadErgoWideControlHeadMulCHTxAudioRouting_A38459_Visible
        {
            get
            {
                return radErgoWideControlHeadMulCHTxAudioRouting_A38459.Visible;
            }
            set
            {
                radErgoWideControlHeadMulCHTxAudioRouting_A38459.Visible = value;
            }
        }
        /// <summary>
        /// Gets or sets the Editable value of RadErgoWideControlHeadMulCHTxAudioRouting_A38459.
        /// </summary>
        public bool RadErgoWideControlHeadMulCHTxAudioRouting_A38459_Editable
        {
            get
            {
                return radErgoWideControlHeadMulCHTxAudioRouting_A38459.Editable;
            }
            set
            {
                radErgoWideControlHeadMulCHTxAudioRouting_A38459.Editable = value;
            }
        }

        internal string RadErgoWideControlHeadMulCHTxAudioRouting_A38459_UILabel
        {
            get
            {
                return radErgoWideControlHeadMulCHTxAudioRouting_A38459.UIName;
            }
        }
        /// <summary>
        /// Gets or sets the HiddenStatic value of RadErgoWideControlHeadMulCHTxAudioRouting_A38459.
        /// </summary>
        internal bool RadErgoWideControlHeadMulCHTxAudioRouting_A38459_HiddenStatic
        {
            get
            {
                return radErgoWideControlHeadMulCHTxAudioRouting_A38459.HiddenStatic;
            }
            set
            {
                radErgoWideControlHeadMulCHTxAudioRouting_A38459.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Gets or sets the HiddenDynamic value of RadErgoWideControlHeadMulCHTxAudioRouting_A38459.
        /// </summary>
        internal bool RadErgoWideControlHeadMulCHTxAudioRouting_A38459_HiddenDynamic
        {
            get
            {
                return radErgoWideControlHeadMulCHTxAudioRouting_A38459.HiddenDynamic;
            }
            set
            {
                radErgoWideControlHeadMulCHTxAudioRouting_A38459.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Gets the HasDiffs value of RadErgoWideControlHeadMulCHTxAudioRouting_A38459.
        /// </summary>
        public bool RadErgoWideControlHeadMulCHTxAudioRouting_A38459_HasDiffs
        {
            get
            {
                return radErgoWideControlHeadMulCHTxAudioRouting_A38459._HasDiffs;
            }
        }
        /// <summary>
        /// Gets or sets the value of field RadErgoWideControlHeadBluetoothControl_44820.
        /// </summary>
        public int RadErgoWideControlHeadBluetoothControl_44820Value
        {
            get
            {
                // Int value of the Bluetooth control. Init pairs the extra ID_NONE entry with 0.
                return radErgoWideControlHeadBluetoothControl_44820.Value;
            }
            set
            {
                radErgoWideControlHeadBluetoothControl_44820.Value = value;
            }
        }
        
        public string RadErgoWideControlHeadBluetoothControl_44820_UIValue
        {
            get
            {
                return radErgoWideControlHeadBluetoothControl_44820.UIValue;
            }
            set
            {
                radErgoWideControlHeadBluetoothControl_44820.UIValue = value;
            }
        }

        /// <summary>
        /// Gets the field.
        /// </summary>
        public AcpRecRefField RadErgoWideControlHeadBluetoothControl_44820 
        {
            get
            {
                return radErgoWideControlHeadBluetoothControl_44820;
            }
        }

        /// <summary>
        /// Gets or sets the Applicable value of RadErgoWideControlHeadBluetoothControl_44820.
        /// </summary>
        public bool RadErgoWideControlHeadBluetoothControl_44820_Applicable
        {
            get
            {
                // The applicability delegate for this field is assigned in SetConstraints, but no
                // dependency source is registered for it in SetupDependencies.
                return radErgoWideControlHeadBluetoothControl_44820.Applicable;
            }
            set
            {
                radErgoWideControlHeadBluetoothControl_44820.Applicable = value;
            }
        }
        /// <summary>
        /// Gets or sets the Valid value of RadErgoWideControlHeadBluetoothControl_44820.
        /// </summary>
        public bool RadErgoWideControlHeadBluetoothControl_44820_Valid
        {
            get
            {
                return radErgoWideControlHeadBluetoothControl_44820.Valid;
            }
            set
            {
                radErgoWideControlHeadBluetoothControl_44820.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the Visible value of RadErgoWideControlHeadBluetoothControl_44820.
        /// </summary>
        public bool RadErgoWideControlHeadBluetoothControl_44820_Visible
        {
            get
            {
                return radErgoWideControlHeadBluetoothControl_44820.Visible;
            }
            set
            {
                radErgoWideControlHeadBluetoothControl_44820.Visible = value;
            }
        }
        /// <summary>
        /// Gets or sets the Editable value of RadErgoWideControlHeadBluetoothControl_44820.
        /// </summary>
        public bool RadErgoWideControlHeadBluetoothControl_44820_Editable
        {
            get
            {
                return radErgoWideControlHeadBluetoothControl_44820.Editable;
            }
            set
            {
                radErgoWideControlHeadBluetoothControl_44820.Editable = value;
            }
        }

        internal string RadErgoWideControlHeadBluetoothControl_44820_UILabel
        {
            get
            {
                return radErgoWideControlHeadBluetoothControl_44820.UIName;
            }
        }
        /// <summary>
        /// Gets or sets the HiddenStatic value of RadErgoWideControlHeadBluetoothControl_44820.
        /// </summary>
        internal bool RadErgoWideControlHeadBluetoothControl_44820_HiddenStatic
        {
            get
            {
                return radErgoWideControlHeadBluetoothControl_44820.HiddenStatic;
            }
            set
            {
                radErgoWideControlHeadBluetoothControl_44820.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Gets or sets the HiddenDynamic value of RadErgoWideControlHeadBluetoothControl_44820.
        /// </summary>
        internal bool RadErgoWideControlHeadBluetoothControl_44820_HiddenDynamic
        {
            get
            {
                return radErgoWideControlHeadBluetoothControl_44820.HiddenDynamic;
            }
            set
            {
                radErgoWideControlHeadBluetoothControl_44820.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Gets the HasDiffs value of RadErgoWideControlHeadBluetoothControl_44820.
        /// </summary>
        public bool RadErgoWideControlHeadBluetoothControl_44820_HasDiffs
        {
            get
            {
                return radErgoWideControlHeadBluetoothControl_44820._HasDiffs;
            }
        }
        /// <summary>
        /// Gets or sets the value of field RadErgoWideControlHeadPowerUpBrightness.
        /// </summary>
        public int RadErgoWideControlHeadPowerUpBrightnessValue
        {
            get
            {
                // Int index into the power-up brightness table, starting at 0.
                return radErgoWideControlHeadPowerUpBrightness.Value;
            }
            set
            {
                radErgoWideControlHeadPowerUpBrightness.Value = value;
            }
        }
        
        public string RadErgoWideControlHeadPowerUpBrightness_UIValue
        {
            get
            {
                return radErgoWideControlHeadPowerUpBrightness.UIValue;
            }
            set
            {
                radErgoWideControlHeadPowerUpBrightness.UIValue = value;
            }
        }

        /// <summary>
        /// Gets the field.
        /// </summary>
        public AcpListField RadErgoWideControlHeadPowerUpBrightness 
        {
            get
            {
                return radErgoWideControlHeadPowerUpBrightness;
            }
        }

        /// <summary>
        /// Gets or sets the Applicable value of RadErgoWideControlHeadPowerUpBrightness.
        /// </summary>
        public bool RadErgoWideControlHeadPowerUpBrightness_Applicable
        {
            get
            {
                // Power-up brightness gets an applicability delegate, and it has two registered
                // sources: the block-darkest-dim-level flag and the dual-radio selection.
                return radErgoWideControlHeadPowerUpBrightness.Applicable;
            }
            set
            {
                radErgoWideControlHeadPowerUpBrightness.Applicable = value;
            }
        }
        /// <summary>
        /// Gets or sets the Valid value of RadErgoWideControlHeadPowerUpBrightness.
        /// </summary>
        public bool RadErgoWideControlHeadPowerUpBrightness_Valid
        {
            get
            {
                return radErgoWideControlHeadPowerUpBrightness.Valid;
            }
            set
            {
                radErgoWideControlHeadPowerUpBrightness.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the Visible value of RadErgoWideControlHeadPowerUpBrightness.
        /// </summary>
        public bool RadErgoWideControlHeadPowerUpBrightness_Visible
        {
            get
            {
                return radErgoWideControlHeadPowerUpBrightness.Visible;
            }
            set
            {
                radErgoWideControlHeadPowerUpBrightness.Visible = value;
            }
        }
        /// <summary>
        /// Gets or sets the Editable value of RadErgoWideControlHeadPowerUpBrightness.
        /// </summary>
        public bool RadErgoWideControlHeadPowerUpBrightness_Editable
        {
            get
            {
                return radErgoWideControlHeadPowerUpBrightness.Editable;
            }
            set
            {
                radErgoWideControlHeadPowerUpBrightness.Editable = value;
            }
        }

        internal string RadErgoWideControlHeadPowerUpBrightness_UILabel
        {
            get
            {
                return radErgoWideControlHeadPowerUpBrightness.UIName;
            }
        }
        /// <summary>
        /// Gets or sets the HiddenStatic value of RadErgoWideControlHeadPowerUpBrightness.
        /// </summary>
        internal bool RadErgoWideControlHeadPowerUpBrightness_HiddenStatic
        {
            get
            {
                return radErgoWideControlHeadPowerUpBrightness.HiddenStatic;
            }
            set
            {
                radErgoWideControlHeadPowerUpBrightness.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Gets or sets the HiddenDynamic value of RadErgoWideControlHeadPowerUpBrightness.
        /// </summary>
        internal bool RadErgoWideControlHeadPowerUpBrightness_HiddenDynamic
        {
            get
            {
                return radErgoWideControlHeadPowerUpBrightness.HiddenDynamic;
            }
            set
            {
                radErgoWideControlHeadPowerUpBrightness.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Gets the HasDiffs value of RadErgoWideControlHeadPowerUpBrightness.
        /// </summary>
        public bool RadErgoWideControlHeadPowerUpBrightness_HasDiffs
        {
            get
            {
                return radErgoWideControlHeadPowerUpBrightness._HasDiffs;
            }
        }
        /// <summary>
        /// Gets or sets the value of field RadioErgoWideControlHeadBlockDarkestDimLevel.
        /// </summary>
        public bool RadioErgoWideControlHeadBlockDarkestDimLevelValue
        {
            get
            {
                // Boolean flag starting false. Its value is linked to power-up brightness as that
                // field's registered source.
                return radioErgoWideControlHeadBlockDarkestDimLevel.Value;
            }
            set
            {
                radioErgoWideControlHeadBlockDarkestDimLevel.Value = value;
            }
        }
        /// <summary>
        /// Gets the field.
        /// </summary>
        public AcpField<bool> RadioErgoWideControlHeadBlockDarkestDimLevel 
        {
            get
            {
                return radioErgoWideControlHeadBlockDarkestDimLevel;
            }
        }
        
        public bool RadioErgoWideControlHeadBlockDarkestDimLevel_UIValue
        {
            get
            {
                // Reads and writes Value directly, as with every boolean field here.
                return radioErgoWideControlHeadBlockDarkestDimLevel.Value;
            }
            set
            {
                radioErgoWideControlHeadBlockDarkestDimLevel.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the Applicable value of RadioErgoWideControlHeadBlockDarkestDimLevel.
        /// </summary>
        public bool RadioErgoWideControlHeadBlockDarkestDimLevel_Applicable
        {
            get
            {
                // SetConstraints assigns nothing to this field, so this flag is not driven by a
                // delegate.
                return radioErgoWideControlHeadBlockDarkestDimLevel.Applicable;
            }
            set
            {
                radioErgoWideControlHeadBlockDarkestDimLevel.Applicable = value;
            }
        }
        /// <summary>
        /// Gets or sets the Valid value of RadioErgoWideControlHeadBlockDarkestDimLevel.
        /// </summary>
        public bool RadioErgoWideControlHeadBlockDarkestDimLevel_Valid
        {
            get
            {
                return radioErgoWideControlHeadBlockDarkestDimLevel.Valid;
            }
            set
            {
                radioErgoWideControlHeadBlockDarkestDimLevel.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the Visible value of RadioErgoWideControlHeadBlockDarkestDimLevel.
        /// </summary>
        public bool RadioErgoWideControlHeadBlockDarkestDimLevel_Visible
        {
            get
            {
                return radioErgoWideControlHeadBlockDarkestDimLevel.Visible;
            }
            set
            {
                radioErgoWideControlHeadBlockDarkestDimLevel.Visible = value;
            }
        }
        /// <summary>
        /// Gets or sets the Editable value of RadioErgoWideControlHeadBlockDarkestDimLevel.
        /// </summary>
        public bool RadioErgoWideControlHeadBlockDarkestDimLevel_Editable
        {
            get
            {
                return radioErgoWideControlHeadBlockDarkestDimLevel.Editable;
            }
            set
            {
                radioErgoWideControlHeadBlockDarkestDimLevel.Editable = value;
            }
        }

        internal string RadioErgoWideControlHeadBlockDarkestDimLevel_UILabel
        {
            get
            {
                return radioErgoWideControlHeadBlockDarkestDimLevel.UIName;
            }
        }
        /// <summary>
        /// Gets or sets the HiddenStatic value of RadioErgoWideControlHeadBlockDarkestDimLevel.
        /// </summary>
        internal bool RadioErgoWideControlHeadBlockDarkestDimLevel_HiddenStatic
        {
            get
            {
                return radioErgoWideControlHeadBlockDarkestDimLevel.HiddenStatic;
            }
            set
            {
                radioErgoWideControlHeadBlockDarkestDimLevel.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Gets or sets the HiddenDynamic value of RadioErgoWideControlHeadBlockDarkestDimLevel.
        /// </summary>
        internal bool RadioErgoWideControlHeadBlockDarkestDimLevel_HiddenDynamic
        {
            get
            {
                return radioErgoWideControlHeadBlockDarkestDimLevel.HiddenDynamic;
            }
            set
            {
                radioErgoWideControlHeadBlockDarkestDimLevel.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Gets the HasDiffs value of RadioErgoWideControlHeadBlockDarkestDimLevel.
        /// </summary>
        public bool RadioErgoWideControlHeadBlockDarkestDimLevel_HasDiffs
        {
            get
            {
                return radioErgoWideControlHeadBlockDarkestDimLevel._HasDiffs;
            }
        }


        // Referenced features
        public RadioWide RefRadioWide 
        {
            get
            {
                // Looks the feature up through FeatureManager on each read and casts the first
                // record with "as", giving null if that record is not a RadioWide.
                // SetupDependencies reads this property nine times, and nothing is cached between
                // reads.
                return FeatureManager.GetFeature(2045)[0] as RadioWide;
            }
        }
        public DVRSWide RefDVRSWide 
        {
            get
            {
                // Same lookup pattern through FeatureManager for the DVRS feature.
                // SetupDependencies reads it once, to register the expected-number list as a
                // dependent of its hardware-enable field.
                return FeatureManager.GetFeature(4142)[0] as DVRSWide;
            }
        }

        /// <summary>
        /// Unlike the Ref properties, this goes through the section's own ParentRecset and its
        /// ContainerDoc rather than FeatureManager, and it returns null when either link is
        /// missing.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset ret = null;
            // The && operator short-circuits, so ContainerDoc is read only when ParentRecset is
            // not null.
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                ret = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return ret;
        }
}
}
