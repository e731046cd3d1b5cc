/*
 * Holds the emergency-wide General settings as ten field objects: one ranged integer, one list
 * choice and eight booleans. Each field is built with a starting value, a resource id, the Typical
 * user view and a transfer order. The public constructor creates them all through Init(), while
 * Init(List<string>) rebuilds only the named fields during a drop operation. SetConstraints then
 * attaches applicability and validity rules from EmergencyWideConstraints, and SetupDependencies
 * links fields to each other and to four RadioWide fields reached through RefRadioWide. Both of
 * those methods dereference the fields, so Init() must run first; the rest of the class is
 * pass-through properties.
 */
using System;
using System.Collections.Generic;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.EmergencyWide
{
    /// <summary>
    /// Marked serializable; the protected constructor taking SerializationInfo and StreamingContext
    /// below is the matching deserialization entry point.
    /// </summary>
    [Serializable]
    public class General : FeatureSection
    {
        /// <summary>
        /// Ranged integer setting, created in Init() with starting value 2 and the bounds 0 and 7.
        /// Its Min, Max and StepSize are also exposed through internal settable wrappers, so code
        /// in this assembly can move those bounds after construction.
        /// </summary>
        private AcpSimpleRangeField emerWideGeneralChannelDelaysec_A7657;
        /// <summary>
        /// List-choice setting whose entries come from
        /// LOVs.EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933LovStrs; Init() passes 0 as its
        /// leading constructor argument.
        /// </summary>
        private AcpListField emerWideGeneralEmergencyAlarmRxIndicatorType_A7933;
        /// <summary>
        /// This and the next seven fields are booleans, each created with false; they differ in
        /// transfer order and in how SetConstraints and SetupDependencies wire them.
        /// </summary>
        private AcpField<bool> emerWideGeneralEmergencyCallReceive_A7937;
        private AcpField<bool> emerWideGeneralEmergencyPowerUp_A7942;
        private AcpField<bool> emerWideGeneralKeepAlive_A8360;
        /// <summary>
        /// The silent alarm field is the most connected one here: three other fields of this
        /// section are registered as its dependents in SetupDependencies.
        /// </summary>
        private AcpField<bool> emerWideGeneralSilentAlarm_A9130;
        private AcpField<bool> emerWideGeneralUnmuteOption_A9598;
        private AcpField<bool> emerWideGeneralSuppressEmergencyCall_A42142;
        private AcpField<bool> emerWideGeneralDistinguishEmergencyType_43546;
        /// <summary>
        /// Like the channel delay and alarm indicator type fields, this one takes part in neither
        /// SetConstraints nor SetupDependencies, so no rule or link in this class affects it.
        /// </summary>
        private AcpField<bool> emerWideGeneralSilentConfigPerProfileEnable;
        #region Constructors
        /// <summary>
        /// Runs Init() right after the base constructor, so a section built this way has every
        /// field object in place before SetConstraints or SetupDependencies can touch them.
        /// </summary>
        public General(FeatureNode parent)
            : base(parent)
        {
            Init();
        }

        /// <summary>
        /// Deserialization constructor; it does not call Init(), so the fields hold whatever the
        /// base constructor and the serializer leave in them.
        /// </summary>
        protected General(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
        #region Field Initialization
        /// <summary>
        /// Creates all ten fields from scratch, replacing any instances already held, then sets the
        /// section's name, Id 10074, UI label and transfer order. Objects obtained earlier through
        /// the field accessor properties keep pointing at the replaced instances.
        /// </summary>
        public override void Init()
        {
            // Starting value 2 lies inside the bounds 0 and 7 that follow. The key string must
            // match the one tested in Init(List<string>) character for character, because that
            // method finds fields with List<string>.Contains, which compares strings with
            // case-sensitive ordinal equality.
            emerWideGeneralChannelDelaysec_A7657 = new AcpSimpleRangeField(2, this, "EmerWideGeneralChannelDelaysec_A7657", AcgResources.ID_CHANNELDELAYSEC, 0, 7, null, null, 0, 1);
            emerWideGeneralChannelDelaysec_A7657.DifferentiatedUserView = DifferentiatedUserViewType.Typical;
            // Transfer orders by field: call receive 1, silent alarm 2, channel delay 3, indicator
            // type 4, power-up 5, keep-alive 6, suppress 7, unmute option 15, distinguish type 50,
            // per-profile silent config 51. Declaration order here is therefore not the transfer
            // order.
            emerWideGeneralChannelDelaysec_A7657.DataTransferOrder = 3;
            // Only the range field has ShowHexValue set; the list and boolean fields leave it
            // untouched.
            emerWideGeneralChannelDelaysec_A7657.ShowHexValue = false;
            // The list of allowed entries is handed over at construction from LOVs; changing the
            // entries means changing that LOVs member, not this call.
            emerWideGeneralEmergencyAlarmRxIndicatorType_A7933 = new AcpListField(0, this, "EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933", AcgResources.ID_EMERGENCYALARMRXINDICATORTYPE, LOVs.EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933LovStrs);
            emerWideGeneralEmergencyAlarmRxIndicatorType_A7933.DifferentiatedUserView = DifferentiatedUserViewType.Typical;
            emerWideGeneralEmergencyAlarmRxIndicatorType_A7933.DataTransferOrder = 4;
            // Boolean fields follow one pattern: false start, key string, resource id, Typical
            // view, transfer order. A new boolean setting added here also needs the matching block
            // in Init(List<string>) and its own wrapper properties below.
            emerWideGeneralEmergencyCallReceive_A7937 = new AcpField<bool>(false, this, "EmerWideGeneralEmergencyCallReceive_A7937", AcgResources.ID_EMERGENCYCALLRECEIVE);
            emerWideGeneralEmergencyCallReceive_A7937.DifferentiatedUserView = DifferentiatedUserViewType.Typical;
            emerWideGeneralEmergencyCallReceive_A7937.DataTransferOrder = 1;
            emerWideGeneralEmergencyPowerUp_A7942 = new AcpField<bool>(false, this, "EmerWideGeneralEmergencyPowerUp_A7942", AcgResources.ID_EMERGENCYPOWERUP);
            emerWideGeneralEmergencyPowerUp_A7942.DifferentiatedUserView = DifferentiatedUserViewType.Typical;
            emerWideGeneralEmergencyPowerUp_A7942.DataTransferOrder = 5;
            emerWideGeneralKeepAlive_A8360 = new AcpField<bool>(false, this, "EmerWideGeneralKeepAlive_A8360", AcgResources.ID_KEEPALIVE);
            emerWideGeneralKeepAlive_A8360.DifferentiatedUserView = DifferentiatedUserViewType.Typical;
            emerWideGeneralKeepAlive_A8360.DataTransferOrder = 6;
            emerWideGeneralSilentAlarm_A9130 = new AcpField<bool>(false, this, "EmerWideGeneralSilentAlarm_A9130", AcgResources.ID_SILENTALARM);
            emerWideGeneralSilentAlarm_A9130.DifferentiatedUserView = DifferentiatedUserViewType.Typical;
            emerWideGeneralSilentAlarm_A9130.DataTransferOrder = 2;
            emerWideGeneralUnmuteOption_A9598 = new AcpField<bool>(false, this, "EmerWideGeneralUnmuteOption_A9598", AcgResources.ID_UNMUTEOPTION);
            emerWideGeneralUnmuteOption_A9598.DifferentiatedUserView = DifferentiatedUserViewType.Typical;
            // Unmute option takes 15, leaving a gap after 7; the two last fields take 50 and 51.
            emerWideGeneralUnmuteOption_A9598.DataTransferOrder = 15;
            emerWideGeneralSuppressEmergencyCall_A42142 = new AcpField<bool>(false, this, "EmerWideGeneralSuppressEmergencyCall_A42142", AcgResources.ID_DISABLEEMERGENCYCALLINDICATIONS);
            emerWideGeneralSuppressEmergencyCall_A42142.DifferentiatedUserView = DifferentiatedUserViewType.Typical;
            emerWideGeneralSuppressEmergencyCall_A42142.DataTransferOrder = 7;
            emerWideGeneralDistinguishEmergencyType_43546 = new AcpField<bool>(false, this, "EmerWideGeneralDistinguishEmergencyType_43546", AcgResources.ID_DISTINGUISHEMERGENCYTYPE);
            emerWideGeneralDistinguishEmergencyType_43546.DifferentiatedUserView = DifferentiatedUserViewType.Typical;
            emerWideGeneralDistinguishEmergencyType_43546.DataTransferOrder = 50;
            emerWideGeneralSilentConfigPerProfileEnable = new AcpField<bool>(false, this, "EmerWideGeneralSilentConfigPerProfileEnable", AcgResources.ID_SILENTCONFIGPERPROFILEENABLE);
            emerWideGeneralSilentConfigPerProfileEnable.DifferentiatedUserView = DifferentiatedUserViewType.Typical;
            emerWideGeneralSilentConfigPerProfileEnable.DataTransferOrder = 51;
            // Section-level values, set after all fields exist; Init(List<string>) repeats these
            // four assignments unconditionally at its end.
            FeatureSectionName = "General";
            Id = 10074;
            UIName = AcgResources.ID_GENERAL;
            DataTransferOrder = 1;
        }
        /// <summary>
        /// Selective rebuild: when AppInfoManager.DropOperation is true and a list is supplied, it
        /// recreates each field whose key appears in producerFields, exactly as Init() builds it.
        /// Fields not named keep their current instance, and a false DropOperation, a null list or
        /// an empty list recreates nothing. A name listed twice has no extra effect, since each
        /// field is tested once. Unlike Init(), it does not touch fields that were never created,
        /// so calling it on a fresh deserialized object can leave unnamed fields as they were
        /// restored.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // DropOperation is tested first and the null check second, and && stops at the first
            // false, so a null list never reaches Contains.
            if ((AppInfoManager.DropOperation) && (producerFields != null))
            {
                // Matching is exact: a list entry such as "emerWideGeneralChannelDelaysec_A7657"
                // with a lowercase first letter, or with a trailing space, would not match and the
                // field would be kept.
                if (producerFields.Contains("EmerWideGeneralChannelDelaysec_A7657"))
                {
                    // This uses the same AcpSimpleRangeField constructor overload as Init(),
                    // with the 0 and 7 bounds. The other settings repeat Init()
                    // exactly, so keep the two methods in step when editing either one.
                    emerWideGeneralChannelDelaysec_A7657 = new AcpSimpleRangeField(2, this, "EmerWideGeneralChannelDelaysec_A7657", AcgResources.ID_CHANNELDELAYSEC, 0, 7, null, null, 0, 1);
                    emerWideGeneralChannelDelaysec_A7657.DifferentiatedUserView = DifferentiatedUserViewType.Typical;
                    emerWideGeneralChannelDelaysec_A7657.DataTransferOrder = 3;
                    emerWideGeneralChannelDelaysec_A7657.ShowHexValue = false;
                }
                if (producerFields.Contains("EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933"))
                {
                    // A recreated field is a new object; any rule assigned by SetConstraints or
                    // link added by SetupDependencies belonged to the previous object, and this
                    // block does not reassign them.
                    emerWideGeneralEmergencyAlarmRxIndicatorType_A7933 = new AcpListField(0, this, "EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933", AcgResources.ID_EMERGENCYALARMRXINDICATORTYPE, LOVs.EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933LovStrs);
                    emerWideGeneralEmergencyAlarmRxIndicatorType_A7933.DifferentiatedUserView = DifferentiatedUserViewType.Typical;
                    emerWideGeneralEmergencyAlarmRxIndicatorType_A7933.DataTransferOrder = 4;
                }
                if (producerFields.Contains("EmerWideGeneralEmergencyCallReceive_A7937"))
                {
                    // Call receive is linked both ways with the silent alarm in SetupDependencies;
                    // this block does not redo those links for the new object.
                    emerWideGeneralEmergencyCallReceive_A7937 = new AcpField<bool>(false, this, "EmerWideGeneralEmergencyCallReceive_A7937", AcgResources.ID_EMERGENCYCALLRECEIVE);
                    emerWideGeneralEmergencyCallReceive_A7937.DifferentiatedUserView = DifferentiatedUserViewType.Typical;
                    emerWideGeneralEmergencyCallReceive_A7937.DataTransferOrder = 1;
                }
                if (producerFields.Contains("EmerWideGeneralEmergencyPowerUp_A7942"))
                {
                    // Power-up has two RadioWide fields registered as its sources in
                    // SetupDependencies; rebuilding it here leaves those registrations on the old
                    // instance.
                    emerWideGeneralEmergencyPowerUp_A7942 = new AcpField<bool>(false, this, "EmerWideGeneralEmergencyPowerUp_A7942", AcgResources.ID_EMERGENCYPOWERUP);
                    emerWideGeneralEmergencyPowerUp_A7942.DifferentiatedUserView = DifferentiatedUserViewType.Typical;
                    emerWideGeneralEmergencyPowerUp_A7942.DataTransferOrder = 5;
                }
                if (producerFields.Contains("EmerWideGeneralKeepAlive_A8360"))
                {
                    emerWideGeneralKeepAlive_A8360 = new AcpField<bool>(false, this, "EmerWideGeneralKeepAlive_A8360", AcgResources.ID_KEEPALIVE);
                    emerWideGeneralKeepAlive_A8360.DifferentiatedUserView = DifferentiatedUserViewType.Typical;
                    emerWideGeneralKeepAlive_A8360.DataTransferOrder = 6;
                }
                // The silent alarm has three dependents registered in SetupDependencies, and this
                // block does not re-register them for the new instance.
                if (producerFields.Contains("EmerWideGeneralSilentAlarm_A9130"))
                {
                    emerWideGeneralSilentAlarm_A9130 = new AcpField<bool>(false, this, "EmerWideGeneralSilentAlarm_A9130", AcgResources.ID_SILENTALARM);
                    emerWideGeneralSilentAlarm_A9130.DifferentiatedUserView = DifferentiatedUserViewType.Typical;
                    emerWideGeneralSilentAlarm_A9130.DataTransferOrder = 2;
                }
                if (producerFields.Contains("EmerWideGeneralUnmuteOption_A9598"))
                {
                    emerWideGeneralUnmuteOption_A9598 = new AcpField<bool>(false, this, "EmerWideGeneralUnmuteOption_A9598", AcgResources.ID_UNMUTEOPTION);
                    emerWideGeneralUnmuteOption_A9598.DifferentiatedUserView = DifferentiatedUserViewType.Typical;
                    emerWideGeneralUnmuteOption_A9598.DataTransferOrder = 15;
                }
                if (producerFields.Contains("EmerWideGeneralSuppressEmergencyCall_A42142"))
                {
                    // The key keeps the SuppressEmergencyCall wording even though the resource id
                    // passed is ID_DISABLEEMERGENCYCALLINDICATIONS; list entries must use the key
                    // string, not the resource name.
                    emerWideGeneralSuppressEmergencyCall_A42142 = new AcpField<bool>(false, this, "EmerWideGeneralSuppressEmergencyCall_A42142", AcgResources.ID_DISABLEEMERGENCYCALLINDICATIONS);
                    emerWideGeneralSuppressEmergencyCall_A42142.DifferentiatedUserView = DifferentiatedUserViewType.Typical;
                    emerWideGeneralSuppressEmergencyCall_A42142.DataTransferOrder = 7;
                }
                if (producerFields.Contains("EmerWideGeneralDistinguishEmergencyType_43546"))
                {
                    emerWideGeneralDistinguishEmergencyType_43546 = new AcpField<bool>(false, this, "EmerWideGeneralDistinguishEmergencyType_43546", AcgResources.ID_DISTINGUISHEMERGENCYTYPE);
                    emerWideGeneralDistinguishEmergencyType_43546.DifferentiatedUserView = DifferentiatedUserViewType.Typical;
                    emerWideGeneralDistinguishEmergencyType_43546.DataTransferOrder = 50;
                }
                // The last key has no numeric suffix; it must still match the constructor key in
                // Init() exactly to be found.
                if (producerFields.Contains("EmerWideGeneralSilentConfigPerProfileEnable"))
                {
                    emerWideGeneralSilentConfigPerProfileEnable = new AcpField<bool>(false, this, "EmerWideGeneralSilentConfigPerProfileEnable", AcgResources.ID_SILENTCONFIGPERPROFILEENABLE);
                    emerWideGeneralSilentConfigPerProfileEnable.DifferentiatedUserView = DifferentiatedUserViewType.Typical;
                    emerWideGeneralSilentConfigPerProfileEnable.DataTransferOrder = 51;
                }
            }
            // Runs whether or not the block above did anything, so this overload sets the section
            // identity on every call.
            FeatureSectionName = "General";
            Id = 10074;
            UIName = AcgResources.ID_GENERAL;
            DataTransferOrder = 1;
        }

        #endregion
        #region Reference Methods
        /// <summary>
        /// Left empty: the section stores no reference to other features, and RadioWide is looked
        /// up each time RefRadioWide is read instead.
        /// </summary>
        public override void PopulateReferences()
        {
        }
        /// <summary>
        /// Empty for the same reason: there is no stored reference to release.
        /// </summary>
        public override void DropReferences()
        {
        }
        #endregion
        #region Constraints Initialization
        /// <summary>
        /// Attaches IsApplicable and IsValid rules from EmergencyWideConstraints to seven of the
        /// ten fields; channel delay, alarm indicator type and per-profile silent config get none.
        /// Every field it touches is dereferenced, so Init() must have run, and a field recreated
        /// by Init(List&lt;string&gt;) only gets rules again if this method is called again.
        /// </summary>
        public override void SetConstraints()
        {
            // Call receive gets an applicability rule only; the rule's name refers to the silent
            // alarm, and SetupDependencies registers call receive as a dependent of the silent
            // alarm.
            emerWideGeneralEmergencyCallReceive_A7937.IsApplicable = new StateConstraint(EmergencyWideConstraints.conEmerSilentAlarmIsDisabled);
            // Power-up, unmute option and suppress are the three fields that get both an
            // applicability and a validity rule.
            emerWideGeneralEmergencyPowerUp_A7942.IsApplicable = new StateConstraint(EmergencyWideConstraints.ConDualRadioSystemIsNOTSecondaryApp);
            emerWideGeneralEmergencyPowerUp_A7942.IsValid = new StateConstraint(EmergencyWideConstraints.ConMCHAndIgnitionNotInhibit);
            // Keep-alive gets a validity rule only and has no dependency link in this class.
            emerWideGeneralKeepAlive_A8360.IsValid = new StateConstraint(EmergencyWideConstraints.ConEmerWideKeepAliveValid);
            // The silent alarm's applicability rule is named after the RX indicator, but the alarm
            // indicator type field is not linked to it in SetupDependencies.
            emerWideGeneralSilentAlarm_A9130.IsApplicable = new StateConstraint(EmergencyWideConstraints.conRXIndIsDisabled);
            // The unmute option's applicability rule is named after the silent alarm, and
            // SetupDependencies registers the unmute option as a dependent of the silent alarm.
            emerWideGeneralUnmuteOption_A9598.IsApplicable = new StateConstraint(EmergencyWideConstraints.ConSilientAlarmEnabled);
            emerWideGeneralUnmuteOption_A9598.IsValid = new StateConstraint(EmergencyWideConstraints.ConUnmuteOptionValid);
            // Suppress has four sources in SetupDependencies: the silent alarm and three RadioWide
            // fields.
            emerWideGeneralSuppressEmergencyCall_A42142.IsApplicable = new StateConstraint(EmergencyWideConstraints.DisableEmergencyCallIndicationsApplicable);
            emerWideGeneralSuppressEmergencyCall_A42142.IsValid = new StateConstraint(EmergencyWideConstraints.ConDisableEmergencyCallIndicationsValid);
            // Distinguish type gets an applicability rule only and has no dependency link in this
            // class.
            emerWideGeneralDistinguishEmergencyType_43546.IsApplicable = new StateConstraint(EmergencyWideConstraints.ConEmerConfEmerWideDistingEmerTypeAllow);
        }
        /// <summary>
        /// Nine AddDependentObject calls: five between fields of this section and four from
        /// RadioWide fields onto power-up and suppress. Each call adds the argument to the
        /// receiver's dependents. It needs Init() to have run and RefRadioWide to resolve.
        /// </summary>
        public override void SetupDependencies()
        {
            // Call receive and silent alarm are linked in both directions, here and again four
            // lines below, so each appears among the other's dependents.
            emerWideGeneralSilentAlarm_A9130.AddDependentObject(emerWideGeneralEmergencyCallReceive_A7937);
            // RefRadioWide repeats the FeatureManager lookup on every read, so it is read once
            // into a local. If that lookup yields no RadioWide, the local is null and the next
            // line throws NullReferenceException.
            Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide tempref_RefRadioWide = RefRadioWide;
            // Power-up gets two sources outside this section: the dual-radio selection and a
            // conventional switch position field.
            tempref_RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(emerWideGeneralEmergencyPowerUp_A7942);
            tempref_RefRadioWide.Features.SwitchConventionalSwitchesPosition1_A12643.AddDependentObject(emerWideGeneralEmergencyPowerUp_A7942);
            emerWideGeneralEmergencyCallReceive_A7937.AddDependentObject(emerWideGeneralSilentAlarm_A9130);
            // The unmute option has two sources, suppress and silent alarm, and suppress itself
            // lists the silent alarm as a source, so unmute is tied to the silent alarm both
            // directly and through suppress.
            emerWideGeneralSuppressEmergencyCall_A42142.AddDependentObject(emerWideGeneralUnmuteOption_A9598);
            emerWideGeneralSilentAlarm_A9130.AddDependentObject(emerWideGeneralUnmuteOption_A9598);
            emerWideGeneralSilentAlarm_A9130.AddDependentObject(emerWideGeneralSuppressEmergencyCall_A42142);
            // Two TPS fields of RadioWide join the silent alarm as sources for suppress.
            tempref_RefRadioWide.TPS.RadWideTPSAudibleEmergencyBeaconsec_A7502.AddDependentObject(emerWideGeneralSuppressEmergencyCall_A42142);
            tempref_RefRadioWide.TPS.RadWideTPSFiregroundEmergencyCallDekeySidetone_A7936.AddDependentObject(emerWideGeneralSuppressEmergencyCall_A42142);
        }
        #endregion
        #region wrapper variable, methods and properties
        /// <summary>
        /// Section-level diff flag read from the inherited _HasDiffs; each field has its own
        /// _HasDiffs wrapper below, and this getter does not combine them.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return ((_HasDiffs));
            }
        }
        /// <summary>
        /// Raw integer value of the channel delay; the setter hands the value straight to the
        /// field, with no range check in this class.
        /// </summary>
        public int EmerWideGeneralChannelDelaysec_A7657Value
        {
            get
            {
                return this.emerWideGeneralChannelDelaysec_A7657.Value;
            }
            set
            {
                this.emerWideGeneralChannelDelaysec_A7657.Value = value;
            }
        }

        /// <summary>
        /// Exposes the field object itself, so callers can reach properties beyond the wrapped
        /// ones. A reference kept from here points at the old object after Init() or
        /// Init(List&lt;string&gt;) replaces the field.
        /// </summary>
        public AcpSimpleRangeField EmerWideGeneralChannelDelaysec_A7657
        {
            get
            {
                return emerWideGeneralChannelDelaysec_A7657;
            }
        }

        /// <summary>
        /// Unlike the boolean fields, whose _UIValue wrappers return Value, this reads and writes
        /// the field's string UIValue.
        /// </summary>
        public string EmerWideGeneralChannelDelaysec_A7657_UIValue
        {
            get
            {
                return emerWideGeneralChannelDelaysec_A7657.UIValue;
            }
            set
            {
                emerWideGeneralChannelDelaysec_A7657.UIValue = value;
            }
        }
        /// <summary>
        /// Min and Max pass through to the field's bounds; Init() sets them to 0 and 7, but these
        /// internal setters can change them later.
        /// </summary>
        internal int EmerWideGeneralChannelDelaysec_A7657Min
        {
            get
            {
                return this.emerWideGeneralChannelDelaysec_A7657.Min;
            }
            set
            {
                this.emerWideGeneralChannelDelaysec_A7657.Min = value;
            }
        }
        internal int EmerWideGeneralChannelDelaysec_A7657Max
        {
            get
            {
                return this.emerWideGeneralChannelDelaysec_A7657.Max;
            }
            set
            {
                this.emerWideGeneralChannelDelaysec_A7657.Max = value;
            }
        }
        /// <summary>
        /// Wraps StepSize under the shorter name Step.
        /// </summary>
        internal int EmerWideGeneralChannelDelaysec_A7657Step
        {
            get
            {
                return this.emerWideGeneralChannelDelaysec_A7657.StepSize;
            }
            set
            {
                this.emerWideGeneralChannelDelaysec_A7657.StepSize = value;
            }
        }

        /// <summary>
        /// Applicable, Valid, Visible and Editable are public get/set pass-throughs. No rule is
        /// assigned to the channel delay in SetConstraints, so only these setters or the field
        /// itself change its flags.
        /// </summary>
        public bool EmerWideGeneralChannelDelaysec_A7657_Applicable
        {
            get
            {
                return this.emerWideGeneralChannelDelaysec_A7657.Applicable;
            }
            set
            {
                this.emerWideGeneralChannelDelaysec_A7657.Applicable = value;
            }
        }

        public bool EmerWideGeneralChannelDelaysec_A7657_Valid
        {
            get
            {
                return this.emerWideGeneralChannelDelaysec_A7657.Valid;
            }
            set
            {
                this.emerWideGeneralChannelDelaysec_A7657.Valid = value;
            }
        }

        public bool EmerWideGeneralChannelDelaysec_A7657_Visible
        {
            get
            {
                return this.emerWideGeneralChannelDelaysec_A7657.Visible;
            }
            set
            {
                this.emerWideGeneralChannelDelaysec_A7657.Visible = value;
            }
        }

        public bool EmerWideGeneralChannelDelaysec_A7657_Editable
        {
            get
            {
                return this.emerWideGeneralChannelDelaysec_A7657.Editable;
            }
            set
            {
                this.emerWideGeneralChannelDelaysec_A7657.Editable = value;
            }
        }
        /// <summary>
        /// Read-only: returns the field's UIName and has no setter.
        /// </summary>
        internal string EmerWideGeneralChannelDelaysec_A7657_UILabel
        {
            get
            {
                return this.emerWideGeneralChannelDelaysec_A7657.UIName;
            }
        }

        /// <summary>
        /// HiddenStatic and HiddenDynamic are two separate internal flags on the field, unlike the
        /// public Visible; this class never sets either one itself.
        /// </summary>
        internal bool EmerWideGeneralChannelDelaysec_A7657_HiddenStatic
        {
            get
            {
                return this.emerWideGeneralChannelDelaysec_A7657.HiddenStatic;
            }
            set
            {
                this.emerWideGeneralChannelDelaysec_A7657.HiddenStatic = value;
            }
        }

        internal bool EmerWideGeneralChannelDelaysec_A7657_HiddenDynamic
        {
            get
            {
                return this.emerWideGeneralChannelDelaysec_A7657.HiddenDynamic;
            }
            set
            {
                this.emerWideGeneralChannelDelaysec_A7657.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Per-field diff flag, read from the field's own _HasDiffs rather than the section's.
        /// </summary>
        public bool EmerWideGeneralChannelDelaysec_A7657_HasDiffs
        {
            get
            {
                return ((emerWideGeneralChannelDelaysec_A7657._HasDiffs));
            }
        }
        /// <summary>
        /// Numeric value of the list field; the string form is the _UIValue wrapper below, and both
        /// address the same field object.
        /// </summary>
        public int EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933Value
        {
            get
            {
                return this.emerWideGeneralEmergencyAlarmRxIndicatorType_A7933.Value;
            }
            set
            {
                this.emerWideGeneralEmergencyAlarmRxIndicatorType_A7933.Value = value;
            }
        }

        /// <summary>
        /// Text form of the list choice, passed to and from the field's UIValue without conversion
        /// in this class.
        /// </summary>
        public string EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933_UIValue
        {
            get
            {
                return emerWideGeneralEmergencyAlarmRxIndicatorType_A7933.UIValue;
            }
            set
            {
                emerWideGeneralEmergencyAlarmRxIndicatorType_A7933.UIValue = value;
            }
        }

        /// <summary>
        /// Returns the list field object; like the other accessors it reflects the current instance
        /// at the time of the call.
        /// </summary>
        public AcpListField EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933
        {
            get
            {
                return emerWideGeneralEmergencyAlarmRxIndicatorType_A7933;
            }
        }

        /// <summary>
        /// The alarm indicator type gets no rule from SetConstraints and no dependency link, so its
        /// Applicable and Valid flags change only through these setters or the field itself.
        /// </summary>
        public bool EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933_Applicable
        {
            get
            {
                return this.emerWideGeneralEmergencyAlarmRxIndicatorType_A7933.Applicable;
            }
            set
            {
                this.emerWideGeneralEmergencyAlarmRxIndicatorType_A7933.Applicable = value;
            }
        }

        public bool EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933_Valid
        {
            get
            {
                return this.emerWideGeneralEmergencyAlarmRxIndicatorType_A7933.Valid;
            }
            set
            {
                this.emerWideGeneralEmergencyAlarmRxIndicatorType_A7933.Valid = value;
            }
        }

        public bool EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933_Visible
        {
            get
            {
                return this.emerWideGeneralEmergencyAlarmRxIndicatorType_A7933.Visible;
            }
            set
            {
                this.emerWideGeneralEmergencyAlarmRxIndicatorType_A7933.Visible = value;
            }
        }

        public bool EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933_Editable
        {
            get
            {
                return this.emerWideGeneralEmergencyAlarmRxIndicatorType_A7933.Editable;
            }
            set
            {
                this.emerWideGeneralEmergencyAlarmRxIndicatorType_A7933.Editable = value;
            }
        }
        /// <summary>
        /// Label getter for the list field; read-only like the other _UILabel wrappers.
        /// </summary>
        internal string EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933_UILabel
        {
            get
            {
                return this.emerWideGeneralEmergencyAlarmRxIndicatorType_A7933.UIName;
            }
        }

        internal bool EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933_HiddenStatic
        {
            get
            {
                return this.emerWideGeneralEmergencyAlarmRxIndicatorType_A7933.HiddenStatic;
            }
            set
            {
                this.emerWideGeneralEmergencyAlarmRxIndicatorType_A7933.HiddenStatic = value;
            }
        }

        internal bool EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933_HiddenDynamic
        {
            get
            {
                return this.emerWideGeneralEmergencyAlarmRxIndicatorType_A7933.HiddenDynamic;
            }
            set
            {
                this.emerWideGeneralEmergencyAlarmRxIndicatorType_A7933.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Diff flag for the alarm indicator type field alone.
        /// </summary>
        public bool EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933_HasDiffs
        {
            get
            {
                return ((emerWideGeneralEmergencyAlarmRxIndicatorType_A7933._HasDiffs));
            }
        }
        /// <summary>
        /// Call receive starts false; its applicability rule comes from
        /// conEmerSilentAlarmIsDisabled, and it is linked both ways with the silent alarm.
        /// </summary>
        public bool EmerWideGeneralEmergencyCallReceive_A7937Value
        {
            get
            {
                return this.emerWideGeneralEmergencyCallReceive_A7937.Value;
            }
            set
            {
                this.emerWideGeneralEmergencyCallReceive_A7937.Value = value;
            }
        }

        public AcpField<bool> EmerWideGeneralEmergencyCallReceive_A7937
        {
            get
            {
                return emerWideGeneralEmergencyCallReceive_A7937;
            }
        }

        /// <summary>
        /// For the boolean fields the _UIValue wrapper is identical to the Value wrapper: both read
        /// and write Value, with no string form.
        /// </summary>
        public bool EmerWideGeneralEmergencyCallReceive_A7937_UIValue
        {
            get
            {
                return this.emerWideGeneralEmergencyCallReceive_A7937.Value;
            }
            set
            {
                this.emerWideGeneralEmergencyCallReceive_A7937.Value = value;
            }
        }

        /// <summary>
        /// The applicability flag of call receive is also the target of the rule set in
        /// SetConstraints, so a value written here can be changed by that rule.
        /// </summary>
        public bool EmerWideGeneralEmergencyCallReceive_A7937_Applicable
        {
            get
            {
                return this.emerWideGeneralEmergencyCallReceive_A7937.Applicable;
            }
            set
            {
                this.emerWideGeneralEmergencyCallReceive_A7937.Applicable = value;
            }
        }

        public bool EmerWideGeneralEmergencyCallReceive_A7937_Valid
        {
            get
            {
                return this.emerWideGeneralEmergencyCallReceive_A7937.Valid;
            }
            set
            {
                this.emerWideGeneralEmergencyCallReceive_A7937.Valid = value;
            }
        }

        public bool EmerWideGeneralEmergencyCallReceive_A7937_Visible
        {
            get
            {
                return this.emerWideGeneralEmergencyCallReceive_A7937.Visible;
            }
            set
            {
                this.emerWideGeneralEmergencyCallReceive_A7937.Visible = value;
            }
        }

        public bool EmerWideGeneralEmergencyCallReceive_A7937_Editable
        {
            get
            {
                return this.emerWideGeneralEmergencyCallReceive_A7937.Editable;
            }
            set
            {
                this.emerWideGeneralEmergencyCallReceive_A7937.Editable = value;
            }
        }
        internal string EmerWideGeneralEmergencyCallReceive_A7937_UILabel
        {
            get
            {
                return this.emerWideGeneralEmergencyCallReceive_A7937.UIName;
            }
        }

        internal bool EmerWideGeneralEmergencyCallReceive_A7937_HiddenStatic
        {
            get
            {
                return this.emerWideGeneralEmergencyCallReceive_A7937.HiddenStatic;
            }
            set
            {
                this.emerWideGeneralEmergencyCallReceive_A7937.HiddenStatic = value;
            }
        }

        internal bool EmerWideGeneralEmergencyCallReceive_A7937_HiddenDynamic
        {
            get
            {
                return this.emerWideGeneralEmergencyCallReceive_A7937.HiddenDynamic;
            }
            set
            {
                this.emerWideGeneralEmergencyCallReceive_A7937.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Diff flag for call receive alone.
        /// </summary>
        public bool EmerWideGeneralEmergencyCallReceive_A7937_HasDiffs
        {
            get
            {
                return ((emerWideGeneralEmergencyCallReceive_A7937._HasDiffs));
            }
        }
        /// <summary>
        /// Power-up starts false, carries both an applicability and a validity rule, and has the
        /// dual-radio selection and a switch position field as sources.
        /// </summary>
        public bool EmerWideGeneralEmergencyPowerUp_A7942Value
        {
            get
            {
                return this.emerWideGeneralEmergencyPowerUp_A7942.Value;
            }
            set
            {
                this.emerWideGeneralEmergencyPowerUp_A7942.Value = value;
            }
        }

        public AcpField<bool> EmerWideGeneralEmergencyPowerUp_A7942
        {
            get
            {
                return emerWideGeneralEmergencyPowerUp_A7942;
            }
        }

        public bool EmerWideGeneralEmergencyPowerUp_A7942_UIValue
        {
            get
            {
                return this.emerWideGeneralEmergencyPowerUp_A7942.Value;
            }
            set
            {
                this.emerWideGeneralEmergencyPowerUp_A7942.Value = value;
            }
        }

        public bool EmerWideGeneralEmergencyPowerUp_A7942_Applicable
        {
            get
            {
                return this.emerWideGeneralEmergencyPowerUp_A7942.Applicable;
            }
            set
            {
                this.emerWideGeneralEmergencyPowerUp_A7942.Applicable = value;
            }
        }

        /// <summary>
        /// Power-up's validity comes from ConMCHAndIgnitionNotInhibit in SetConstraints; this
        /// setter writes the same flag.
        /// </summary>
        public bool EmerWideGeneralEmergencyPowerUp_A7942_Valid
        {
            get
            {
                return this.emerWideGeneralEmergencyPowerUp_A7942.Valid;
            }
            set
            {
                this.emerWideGeneralEmergencyPowerUp_A7942.Valid = value;
            }
        }

        public bool EmerWideGeneralEmergencyPowerUp_A7942_Visible
        {
            get
            {
                return this.emerWideGeneralEmergencyPowerUp_A7942.Visible;
            }
            set
            {
                this.emerWideGeneralEmergencyPowerUp_A7942.Visible = value;
            }
        }

        public bool EmerWideGeneralEmergencyPowerUp_A7942_Editable
        {
            get
            {
                return this.emerWideGeneralEmergencyPowerUp_A7942.Editable;
            }
            set
            {
                this.emerWideGeneralEmergencyPowerUp_A7942.Editable = value;
            }
        }
        internal string EmerWideGeneralEmergencyPowerUp_A7942_UILabel
        {
            get
            {
                return this.emerWideGeneralEmergencyPowerUp_A7942.UIName;
            }
        }

        internal bool EmerWideGeneralEmergencyPowerUp_A7942_HiddenStatic
        {
            get
            {
                return this.emerWideGeneralEmergencyPowerUp_A7942.HiddenStatic;
            }
            set
            {
                this.emerWideGeneralEmergencyPowerUp_A7942.HiddenStatic = value;
            }
        }

        internal bool EmerWideGeneralEmergencyPowerUp_A7942_HiddenDynamic
        {
            get
            {
                return this.emerWideGeneralEmergencyPowerUp_A7942.HiddenDynamic;
            }
            set
            {
                this.emerWideGeneralEmergencyPowerUp_A7942.HiddenDynamic = value;
            }
        }

        public bool EmerWideGeneralEmergencyPowerUp_A7942_HasDiffs
        {
            get
            {
                return ((emerWideGeneralEmergencyPowerUp_A7942._HasDiffs));
            }
        }
        /// <summary>
        /// Keep-alive starts false, has only a validity rule (ConEmerWideKeepAliveValid) and no
        /// dependency link in this class.
        /// </summary>
        public bool EmerWideGeneralKeepAlive_A8360Value
        {
            get
            {
                return this.emerWideGeneralKeepAlive_A8360.Value;
            }
            set
            {
                this.emerWideGeneralKeepAlive_A8360.Value = value;
            }
        }

        public AcpField<bool> EmerWideGeneralKeepAlive_A8360
        {
            get
            {
                return emerWideGeneralKeepAlive_A8360;
            }
        }

        public bool EmerWideGeneralKeepAlive_A8360_UIValue
        {
            get
            {
                return this.emerWideGeneralKeepAlive_A8360.Value;
            }
            set
            {
                this.emerWideGeneralKeepAlive_A8360.Value = value;
            }
        }

        public bool EmerWideGeneralKeepAlive_A8360_Applicable
        {
            get
            {
                return this.emerWideGeneralKeepAlive_A8360.Applicable;
            }
            set
            {
                this.emerWideGeneralKeepAlive_A8360.Applicable = value;
            }
        }

        /// <summary>
        /// The validity flag this wrapper exposes is the one ConEmerWideKeepAliveValid targets.
        /// </summary>
        public bool EmerWideGeneralKeepAlive_A8360_Valid
        {
            get
            {
                return this.emerWideGeneralKeepAlive_A8360.Valid;
            }
            set
            {
                this.emerWideGeneralKeepAlive_A8360.Valid = value;
            }
        }

        public bool EmerWideGeneralKeepAlive_A8360_Visible
        {
            get
            {
                return this.emerWideGeneralKeepAlive_A8360.Visible;
            }
            set
            {
                this.emerWideGeneralKeepAlive_A8360.Visible = value;
            }
        }

        public bool EmerWideGeneralKeepAlive_A8360_Editable
        {
            get
            {
                return this.emerWideGeneralKeepAlive_A8360.Editable;
            }
            set
            {
                this.emerWideGeneralKeepAlive_A8360.Editable = value;
            }
        }
        internal string EmerWideGeneralKeepAlive_A8360_UILabel
        {
            get
            {
                return this.emerWideGeneralKeepAlive_A8360.UIName;
            }
        }

        internal bool EmerWideGeneralKeepAlive_A8360_HiddenStatic
        {
            get
            {
                return this.emerWideGeneralKeepAlive_A8360.HiddenStatic;
            }
            set
            {
                this.emerWideGeneralKeepAlive_A8360.HiddenStatic = value;
            }
        }

        internal bool EmerWideGeneralKeepAlive_A8360_HiddenDynamic
        {
            get
            {
                return this.emerWideGeneralKeepAlive_A8360.HiddenDynamic;
            }
            set
            {
                this.emerWideGeneralKeepAlive_A8360.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Diff flag for keep-alive alone.
        /// </summary>
        public bool EmerWideGeneralKeepAlive_A8360_HasDiffs
        {
            get
            {
                return ((emerWideGeneralKeepAlive_A8360._HasDiffs));
            }
        }
        /// <summary>
        /// The silent alarm starts false; its applicability comes from conRXIndIsDisabled, and call
        /// receive, unmute option and suppress are registered as its dependents.
        /// </summary>
        public bool EmerWideGeneralSilentAlarm_A9130Value
        {
            get
            {
                return this.emerWideGeneralSilentAlarm_A9130.Value;
            }
            set
            {
                this.emerWideGeneralSilentAlarm_A9130.Value = value;
            }
        }

        public AcpField<bool> EmerWideGeneralSilentAlarm_A9130
        {
            get
            {
                return emerWideGeneralSilentAlarm_A9130;
            }
        }

        public bool EmerWideGeneralSilentAlarm_A9130_UIValue
        {
            get
            {
                return this.emerWideGeneralSilentAlarm_A9130.Value;
            }
            set
            {
                this.emerWideGeneralSilentAlarm_A9130.Value = value;
            }
        }

        /// <summary>
        /// The silent alarm's Applicable flag is also the target of the rule assigned in
        /// SetConstraints.
        /// </summary>
        public bool EmerWideGeneralSilentAlarm_A9130_Applicable
        {
            get
            {
                return this.emerWideGeneralSilentAlarm_A9130.Applicable;
            }
            set
            {
                this.emerWideGeneralSilentAlarm_A9130.Applicable = value;
            }
        }

        public bool EmerWideGeneralSilentAlarm_A9130_Valid
        {
            get
            {
                return this.emerWideGeneralSilentAlarm_A9130.Valid;
            }
            set
            {
                this.emerWideGeneralSilentAlarm_A9130.Valid = value;
            }
        }

        public bool EmerWideGeneralSilentAlarm_A9130_Visible
        {
            get
            {
                return this.emerWideGeneralSilentAlarm_A9130.Visible;
            }
            set
            {
                this.emerWideGeneralSilentAlarm_A9130.Visible = value;
            }
        }

        public bool EmerWideGeneralSilentAlarm_A9130_Editable
        {
            get
            {
                return this.emerWideGeneralSilentAlarm_A9130.Editable;
            }
            set
            {
                this.emerWideGeneralSilentAlarm_A9130.Editable = value;
            }
        }
        internal string EmerWideGeneralSilentAlarm_A9130_UILabel
        {
            get
            {
                return this.emerWideGeneralSilentAlarm_A9130.UIName;
            }
        }

        internal bool EmerWideGeneralSilentAlarm_A9130_HiddenStatic
        {
            get
            {
                return this.emerWideGeneralSilentAlarm_A9130.HiddenStatic;
            }
            set
            {
                this.emerWideGeneralSilentAlarm_A9130.HiddenStatic = value;
            }
        }

        internal bool EmerWideGeneralSilentAlarm_A9130_HiddenDynamic
        {
            get
            {
                return this.emerWideGeneralSilentAlarm_A9130.HiddenDynamic;
            }
            set
            {
                this.emerWideGeneralSilentAlarm_A9130.HiddenDynamic = value;
            }
        }

        public bool EmerWideGeneralSilentAlarm_A9130_HasDiffs
        {
            get
            {
                return ((emerWideGeneralSilentAlarm_A9130._HasDiffs));
            }
        }
        /// <summary>
        /// The unmute option starts false, is transferred at order 15, and carries both an
        /// applicability and a validity rule; suppress and silent alarm are its sources.
        /// </summary>
        public bool EmerWideGeneralUnmuteOption_A9598Value
        {
            get
            {
                return this.emerWideGeneralUnmuteOption_A9598.Value;
            }
            set
            {
                this.emerWideGeneralUnmuteOption_A9598.Value = value;
            }
        }

        public AcpField<bool> EmerWideGeneralUnmuteOption_A9598
        {
            get
            {
                return emerWideGeneralUnmuteOption_A9598;
            }
        }

        public bool EmerWideGeneralUnmuteOption_A9598_UIValue
        {
            get
            {
                return this.emerWideGeneralUnmuteOption_A9598.Value;
            }
            set
            {
                this.emerWideGeneralUnmuteOption_A9598.Value = value;
            }
        }

        public bool EmerWideGeneralUnmuteOption_A9598_Applicable
        {
            get
            {
                return this.emerWideGeneralUnmuteOption_A9598.Applicable;
            }
            set
            {
                this.emerWideGeneralUnmuteOption_A9598.Applicable = value;
            }
        }

        /// <summary>
        /// Validity of the unmute option comes from ConUnmuteOptionValid in SetConstraints.
        /// </summary>
        public bool EmerWideGeneralUnmuteOption_A9598_Valid
        {
            get
            {
                return this.emerWideGeneralUnmuteOption_A9598.Valid;
            }
            set
            {
                this.emerWideGeneralUnmuteOption_A9598.Valid = value;
            }
        }

        public bool EmerWideGeneralUnmuteOption_A9598_Visible
        {
            get
            {
                return this.emerWideGeneralUnmuteOption_A9598.Visible;
            }
            set
            {
                this.emerWideGeneralUnmuteOption_A9598.Visible = value;
            }
        }

        public bool EmerWideGeneralUnmuteOption_A9598_Editable
        {
            get
            {
                return this.emerWideGeneralUnmuteOption_A9598.Editable;
            }
            set
            {
                this.emerWideGeneralUnmuteOption_A9598.Editable = value;
            }
        }
        internal string EmerWideGeneralUnmuteOption_A9598_UILabel
        {
            get
            {
                return this.emerWideGeneralUnmuteOption_A9598.UIName;
            }
        }

        internal bool EmerWideGeneralUnmuteOption_A9598_HiddenStatic
        {
            get
            {
                return this.emerWideGeneralUnmuteOption_A9598.HiddenStatic;
            }
            set
            {
                this.emerWideGeneralUnmuteOption_A9598.HiddenStatic = value;
            }
        }

        internal bool EmerWideGeneralUnmuteOption_A9598_HiddenDynamic
        {
            get
            {
                return this.emerWideGeneralUnmuteOption_A9598.HiddenDynamic;
            }
            set
            {
                this.emerWideGeneralUnmuteOption_A9598.HiddenDynamic = value;
            }
        }

        public bool EmerWideGeneralUnmuteOption_A9598_HasDiffs
        {
            get
            {
                return ((emerWideGeneralUnmuteOption_A9598._HasDiffs));
            }
        }
        /// <summary>
        /// Suppress starts false and carries both rules; its sources are the silent alarm and two
        /// TPS fields of RadioWide, and it is itself a source for the unmute option.
        /// </summary>
        public bool EmerWideGeneralSuppressEmergencyCall_A42142Value
        {
            get
            {
                return this.emerWideGeneralSuppressEmergencyCall_A42142.Value;
            }
            set
            {
                this.emerWideGeneralSuppressEmergencyCall_A42142.Value = value;
            }
        }

        public AcpField<bool> EmerWideGeneralSuppressEmergencyCall_A42142
        {
            get
            {
                return emerWideGeneralSuppressEmergencyCall_A42142;
            }
        }

        public bool EmerWideGeneralSuppressEmergencyCall_A42142_UIValue
        {
            get
            {
                return this.emerWideGeneralSuppressEmergencyCall_A42142.Value;
            }
            set
            {
                this.emerWideGeneralSuppressEmergencyCall_A42142.Value = value;
            }
        }

        /// <summary>
        /// Applicability of suppress comes from DisableEmergencyCallIndicationsApplicable;
        /// validity, wrapped below, from ConDisableEmergencyCallIndicationsValid.
        /// </summary>
        public bool EmerWideGeneralSuppressEmergencyCall_A42142_Applicable
        {
            get
            {
                return this.emerWideGeneralSuppressEmergencyCall_A42142.Applicable;
            }
            set
            {
                this.emerWideGeneralSuppressEmergencyCall_A42142.Applicable = value;
            }
        }

        public bool EmerWideGeneralSuppressEmergencyCall_A42142_Valid
        {
            get
            {
                return this.emerWideGeneralSuppressEmergencyCall_A42142.Valid;
            }
            set
            {
                this.emerWideGeneralSuppressEmergencyCall_A42142.Valid = value;
            }
        }

        public bool EmerWideGeneralSuppressEmergencyCall_A42142_Visible
        {
            get
            {
                return this.emerWideGeneralSuppressEmergencyCall_A42142.Visible;
            }
            set
            {
                this.emerWideGeneralSuppressEmergencyCall_A42142.Visible = value;
            }
        }

        public bool EmerWideGeneralSuppressEmergencyCall_A42142_Editable
        {
            get
            {
                return this.emerWideGeneralSuppressEmergencyCall_A42142.Editable;
            }
            set
            {
                this.emerWideGeneralSuppressEmergencyCall_A42142.Editable = value;
            }
        }
        internal string EmerWideGeneralSuppressEmergencyCall_A42142_UILabel
        {
            get
            {
                return this.emerWideGeneralSuppressEmergencyCall_A42142.UIName;
            }
        }

        internal bool EmerWideGeneralSuppressEmergencyCall_A42142_HiddenStatic
        {
            get
            {
                return this.emerWideGeneralSuppressEmergencyCall_A42142.HiddenStatic;
            }
            set
            {
                this.emerWideGeneralSuppressEmergencyCall_A42142.HiddenStatic = value;
            }
        }

        internal bool EmerWideGeneralSuppressEmergencyCall_A42142_HiddenDynamic
        {
            get
            {
                return this.emerWideGeneralSuppressEmergencyCall_A42142.HiddenDynamic;
            }
            set
            {
                this.emerWideGeneralSuppressEmergencyCall_A42142.HiddenDynamic = value;
            }
        }

        public bool EmerWideGeneralSuppressEmergencyCall_A42142_HasDiffs
        {
            get
            {
                return ((emerWideGeneralSuppressEmergencyCall_A42142._HasDiffs));
            }
        }
        /// <summary>
        /// Distinguish type starts false, is transferred at order 50, and has only an applicability
        /// rule (ConEmerConfEmerWideDistingEmerTypeAllow).
        /// </summary>
        public bool EmerWideGeneralDistinguishEmergencyType_43546Value
        {
            get
            {
                return this.emerWideGeneralDistinguishEmergencyType_43546.Value;
            }
            set
            {
                this.emerWideGeneralDistinguishEmergencyType_43546.Value = value;
            }
        }

        public AcpField<bool> EmerWideGeneralDistinguishEmergencyType_43546
        {
            get
            {
                return emerWideGeneralDistinguishEmergencyType_43546;
            }
        }

        public bool EmerWideGeneralDistinguishEmergencyType_43546_UIValue
        {
            get
            {
                return this.emerWideGeneralDistinguishEmergencyType_43546.Value;
            }
            set
            {
                this.emerWideGeneralDistinguishEmergencyType_43546.Value = value;
            }
        }

        /// <summary>
        /// This Applicable flag is the one the distinguish-type rule targets; no dependency link in
        /// this class feeds it.
        /// </summary>
        public bool EmerWideGeneralDistinguishEmergencyType_43546_Applicable
        {
            get
            {
                return this.emerWideGeneralDistinguishEmergencyType_43546.Applicable;
            }
            set
            {
                this.emerWideGeneralDistinguishEmergencyType_43546.Applicable = value;
            }
        }

        public bool EmerWideGeneralDistinguishEmergencyType_43546_Valid
        {
            get
            {
                return this.emerWideGeneralDistinguishEmergencyType_43546.Valid;
            }
            set
            {
                this.emerWideGeneralDistinguishEmergencyType_43546.Valid = value;
            }
        }

        public bool EmerWideGeneralDistinguishEmergencyType_43546_Visible
        {
            get
            {
                return this.emerWideGeneralDistinguishEmergencyType_43546.Visible;
            }
            set
            {
                this.emerWideGeneralDistinguishEmergencyType_43546.Visible = value;
            }
        }

        public bool EmerWideGeneralDistinguishEmergencyType_43546_Editable
        {
            get
            {
                return this.emerWideGeneralDistinguishEmergencyType_43546.Editable;
            }
            set
            {
                this.emerWideGeneralDistinguishEmergencyType_43546.Editable = value;
            }
        }
        internal string EmerWideGeneralDistinguishEmergencyType_43546_UILabel
        {
            get
            {
                return this.emerWideGeneralDistinguishEmergencyType_43546.UIName;
            }
        }

        internal bool EmerWideGeneralDistinguishEmergencyType_43546_HiddenStatic
        {
            get
            {
                return this.emerWideGeneralDistinguishEmergencyType_43546.HiddenStatic;
            }
            set
            {
                this.emerWideGeneralDistinguishEmergencyType_43546.HiddenStatic = value;
            }
        }

        internal bool EmerWideGeneralDistinguishEmergencyType_43546_HiddenDynamic
        {
            get
            {
                return this.emerWideGeneralDistinguishEmergencyType_43546.HiddenDynamic;
            }
            set
            {
                this.emerWideGeneralDistinguishEmergencyType_43546.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Diff flag for distinguish type alone.
        /// </summary>
        public bool EmerWideGeneralDistinguishEmergencyType_43546_HasDiffs
        {
            get
            {
                return ((emerWideGeneralDistinguishEmergencyType_43546._HasDiffs));
            }
        }
        /// <summary>
        /// Per-profile silent config starts false, is transferred at order 51, and has no rule or
        /// dependency link in this class.
        /// </summary>
        public bool EmerWideGeneralSilentConfigPerProfileEnableValue
        {
            get
            {
                return this.emerWideGeneralSilentConfigPerProfileEnable.Value;
            }
            set
            {
                this.emerWideGeneralSilentConfigPerProfileEnable.Value = value;
            }
        }

        public AcpField<bool> EmerWideGeneralSilentConfigPerProfileEnable
        {
            get
            {
                return emerWideGeneralSilentConfigPerProfileEnable;
            }
        }

        public bool EmerWideGeneralSilentConfigPerProfileEnable_UIValue
        {
            get
            {
                return this.emerWideGeneralSilentConfigPerProfileEnable.Value;
            }
            set
            {
                this.emerWideGeneralSilentConfigPerProfileEnable.Value = value;
            }
        }

        /// <summary>
        /// With no rule assigned in SetConstraints, this field's Applicable and Valid flags change
        /// only through these setters or the field itself.
        /// </summary>
        public bool EmerWideGeneralSilentConfigPerProfileEnable_Applicable
        {
            get
            {
                return this.emerWideGeneralSilentConfigPerProfileEnable.Applicable;
            }
            set
            {
                this.emerWideGeneralSilentConfigPerProfileEnable.Applicable = value;
            }
        }

        public bool EmerWideGeneralSilentConfigPerProfileEnable_Valid
        {
            get
            {
                return this.emerWideGeneralSilentConfigPerProfileEnable.Valid;
            }
            set
            {
                this.emerWideGeneralSilentConfigPerProfileEnable.Valid = value;
            }
        }

        public bool EmerWideGeneralSilentConfigPerProfileEnable_Visible
        {
            get
            {
                return this.emerWideGeneralSilentConfigPerProfileEnable.Visible;
            }
            set
            {
                this.emerWideGeneralSilentConfigPerProfileEnable.Visible = value;
            }
        }

        public bool EmerWideGeneralSilentConfigPerProfileEnable_Editable
        {
            get
            {
                return this.emerWideGeneralSilentConfigPerProfileEnable.Editable;
            }
            set
            {
                this.emerWideGeneralSilentConfigPerProfileEnable.Editable = value;
            }
        }
        internal string EmerWideGeneralSilentConfigPerProfileEnable_UILabel
        {
            get
            {
                return this.emerWideGeneralSilentConfigPerProfileEnable.UIName;
            }
        }

        internal bool EmerWideGeneralSilentConfigPerProfileEnable_HiddenStatic
        {
            get
            {
                return this.emerWideGeneralSilentConfigPerProfileEnable.HiddenStatic;
            }
            set
            {
                this.emerWideGeneralSilentConfigPerProfileEnable.HiddenStatic = value;
            }
        }

        internal bool EmerWideGeneralSilentConfigPerProfileEnable_HiddenDynamic
        {
            get
            {
                return this.emerWideGeneralSilentConfigPerProfileEnable.HiddenDynamic;
            }
            set
            {
                this.emerWideGeneralSilentConfigPerProfileEnable.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Diff flag for the per-profile silent config field alone; the section-level HasDiffs does
        /// not read it.
        /// </summary>
        public bool EmerWideGeneralSilentConfigPerProfileEnable_HasDiffs
        {
            get
            {
                return ((emerWideGeneralSilentConfigPerProfileEnable._HasDiffs));
            }
        }

        /// <summary>
        /// Looks up feature 2045 through SeldeTro.FeatureManager on every read and takes the first
        /// entry; the as cast yields null instead of throwing when that entry is not a RadioWide.
        /// It does not use the private GetFeature below.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
        {
            get
            {
                return SeldeTro.FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
            }
        }
        /// <summary>
        /// Lookup scoped to the owning document: returns ContainerDoc.GetFeature(id) when the
        /// section has a parent recordset with a container document, and null when either link is
        /// missing, so callers must check for null.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset retVal = null;

            // ParentRecset and ContainerDoc are separate links, each checked for null; && stops
            // before ContainerDoc is read when ParentRecset is null.
            if ((ParentRecset != null) && (ParentRecset.ContainerDoc != null))
            {
                retVal = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return retVal;
        }
        #endregion
    }
}
