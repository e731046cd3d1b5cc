/*
 * Holds the General settings section of a radio profile as twelve configurable fields: ten boolean
 * flags, one text key for the profile name and one list selection for speaker audio routing. The
 * public constructor calls Init, which creates every field with its default value, resource label,
 * user-view class and transfer order, and then sets the section's name, id and order. The Init
 * overload that takes a name list creates only the named fields, and only during a drop operation.
 * SetConstraints attaches validity and applicability rules, and SetupDependencies registers
 * dependents of the night-vision flag, the disable-lights flag and one DisplayAndMenu field. Both
 * dereference the fields, so they must run after Init, and wrapper properties expose each field's
 * value and display state.
 */
#region using statements

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;

#endregion


#region using statements for references

using AcpUITTS;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu;
using Pritatro.MackinawCPS.CoreFeatures.RadioProfiles;
#endregion




namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
    /// <summary>
    /// Marked [Serializable] and given a protected constructor taking SerializationInfo and
    /// StreamingContext, which is the shape .NET runtime serialization calls to rebuild an
    /// instance; the base FeatureSection receives both arguments.
    /// </summary>
    [Serializable]
    public class General : FeatureSection
    {
        #region Member Variables


        /// <summary>
        /// Each name string passed to a field constructor in Init repeats the field's identifier
        /// with an uppercase first letter, and Init(List) matches producer names against those
        /// exact strings, so renaming a field means changing every copy of its string as well as
        /// its identifier.
        /// </summary>
        AcpField<bool> radProfGeneralDisableLights_A7866;
        AcpField<bool> radProfGeneralDisableTones_A7870;
        /// <summary>
        /// The only key field; it holds the profile name, and its Value wrapper trims input and
        /// ignores blank writes, while its UIValue wrapper does not.
        /// </summary>
        AcpKeyField radProfGeneralRadioProfileName_A19564;
        /// <summary>
        /// The only list field; its wrapper exposes the selection both as an int Value and as a
        /// string UIValue, with the option strings supplied from LOVs when it is created.
        /// </summary>
        AcpListField radProfGeneralSpeakerAudioRouting_A19566;
        AcpField<bool> radProfGeneralDisableEmergencyAlertsNotification_A19570;
        AcpField<bool> radProfGeneralDisableCriticalAlertsNotification_A19571;
        AcpField<bool> radProfGeneralDisableCallAlertsNotification_A19572;
        /// <summary>
        /// The only field created with true as its default; every other boolean field here starts
        /// false.
        /// </summary>
        AcpField<bool> permanentFrontDisplayBacklight_A22337;
        AcpField<bool> radProfPermanentTopDisplayBacklight;
        AcpField<bool> radProfPermanentDisableTxRxLED_A41609;
        AcpField<bool> radProfileSelectNoiseSensingVolumeControl;
        /// <summary>
        /// The night-vision flag, which SetupDependencies registers as the source for six dependent
        /// fields in this section.
        /// </summary>
        AcpField<bool> radProfNVGEnable_A41615;




        #endregion



        /// <summary>
        /// Builds a fresh section under the given parent node, handing the parent to FeatureSection
        /// and then filling in all fields and the section identity.
        /// </summary>
        public General(FeatureNode parent)
            : base(parent)
        {
            // Runs the parameterless Init so that a new instance has all twelve fields and its
            // name, id and order before any caller reaches SetConstraints or SetupDependencies,
            // which dereference those fields and would throw on a null one.
            Init();





        }




        /// <summary>
        /// Deserialization path: unlike the public constructor it does not call Init, so field
        /// contents rely entirely on what the base constructor restores from info and context.
        /// </summary>
        protected General(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }








         /// <summary>
         /// Full initialisation: creates all twelve fields unconditionally, replacing any existing
         /// field objects, and then sets the section identity; the producer-list overload below
         /// repeats the same per-field settings but applies them selectively.
         /// </summary>
         public override void Init() 
        {
            #region Create Fields

            // Each boolean field is built the same way: default value, owning section, registered
            // name string, and resource label; the user-view class and transfer order are then set
            // on the new object before the next field is created.
            radProfGeneralDisableLights_A7866 = new AcpField<bool>(false, this, "RadProfGeneralDisableLights_A7866", AcgResources.ID_SURVEILLANCEMODEDISABLELIGHTS);
            radProfGeneralDisableLights_A7866.DifferentiatedUserView = DifferentiatedUserViewType.Common;
            // Transfer orders do not follow declaration order; the twelve values set here are 51,
            // 13, 30, 15, 52, 53, 54, 50, 55, 42, 56 and 35, all distinct, so a new field needs a
            // value chosen against this list rather than the next in sequence.
            radProfGeneralDisableLights_A7866.DataTransferOrder = 51;

            radProfGeneralDisableTones_A7870 = new AcpField<bool>(false, this, "RadProfGeneralDisableTones_A7870", AcgResources.ID_SURVEILLANCEMODEDISABLETONES);
            radProfGeneralDisableTones_A7870.DifferentiatedUserView = DifferentiatedUserViewType.Common;
            radProfGeneralDisableTones_A7870.DataTransferOrder = 13;

            // The key field takes no default value argument, unlike the boolean fields, and takes
            // a trailing 14; it is placed in the Master user view with transfer order 30.
            radProfGeneralRadioProfileName_A19564 = new AcpKeyField(this, "RadProfGeneralRadioProfileName_A19564", AcgResources.ID_RADIOPROFILENAME, 14);
            radProfGeneralRadioProfileName_A19564.DifferentiatedUserView = DifferentiatedUserViewType.Master;
            radProfGeneralRadioProfileName_A19564.DataTransferOrder = 30;

            // The list field is constructed with a leading 2 and with its option strings taken
            // from LOVs, and is placed in the Master user view with transfer order 15.
            radProfGeneralSpeakerAudioRouting_A19566 = new AcpListField(2, this, "RadProfGeneralSpeakerAudioRouting_A19566", AcgResources.ID_SURVEILLANCEMODESPEAKERAUDIOROUTING, LOVs.RadProfGeneralSpeakerAudioRouting_A19566LovStrs);
            radProfGeneralSpeakerAudioRouting_A19566.DifferentiatedUserView = DifferentiatedUserViewType.Master;
            radProfGeneralSpeakerAudioRouting_A19566.DataTransferOrder = 15;

            // The three alert-notification flags created here and below all use the Master view
            // and the consecutive transfer orders 52, 53 and 54; each later gets a validity rule
            // and is registered as a dependent of both the night-vision flag and a DisplayAndMenu
            // field.
            radProfGeneralDisableEmergencyAlertsNotification_A19570 = new AcpField<bool>(false, this, "RadProfGeneralDisableEmergencyAlertsNotification_A19570", AcgResources.ID_INTELLIGENTLIGHTINGDISABLEEMERGENCYNOTIFICATION);
            radProfGeneralDisableEmergencyAlertsNotification_A19570.DifferentiatedUserView = DifferentiatedUserViewType.Master;
            radProfGeneralDisableEmergencyAlertsNotification_A19570.DataTransferOrder = 52;

            radProfGeneralDisableCriticalAlertsNotification_A19571 = new AcpField<bool>(false, this, "RadProfGeneralDisableCriticalAlertsNotification_A19571", AcgResources.ID_INTELLIGENTLIGHTINGDISABLECRITICALNOTIFICATION);
            radProfGeneralDisableCriticalAlertsNotification_A19571.DifferentiatedUserView = DifferentiatedUserViewType.Master;
            radProfGeneralDisableCriticalAlertsNotification_A19571.DataTransferOrder = 53;

            radProfGeneralDisableCallAlertsNotification_A19572 = new AcpField<bool>(false, this, "RadProfGeneralDisableCallAlertsNotification_A19572", AcgResources.ID_INTELLIGENTLIGHTINGDISABLECALLNOTIFICATION);
            radProfGeneralDisableCallAlertsNotification_A19572.DifferentiatedUserView = DifferentiatedUserViewType.Master;
            radProfGeneralDisableCallAlertsNotification_A19572.DataTransferOrder = 54;

            // Created with default true, so a newly initialised profile starts with this setting
            // switched on; it is placed in the System view and later given a validity rule tied to
            // the night-vision flag.
            permanentFrontDisplayBacklight_A22337 = new AcpField<bool>(true, this, "PermanentFrontDisplayBacklight_A22337", AcgResources.ID_PERMANENTFRONTDISPLAYBACKLIGHT);
            permanentFrontDisplayBacklight_A22337.DifferentiatedUserView = DifferentiatedUserViewType.System;
            permanentFrontDisplayBacklight_A22337.DataTransferOrder = 50;

            // Top display backlight flag: System view, order 55; it is given no constraint in
            // SetConstraints and no dependency in SetupDependencies.
            radProfPermanentTopDisplayBacklight = new AcpField<bool>(false, this, "RadProfPermanentTopDisplayBacklight", AcgResources.ID_PERMANENTTOPDISPLAYBACKLIGHT);
            radProfPermanentTopDisplayBacklight.DifferentiatedUserView = DifferentiatedUserViewType.System;
            radProfPermanentTopDisplayBacklight.DataTransferOrder = 55;

            // Transmit/receive LED flag: the only field that later receives both an IsApplicable
            // and an IsValid rule, and the only one registered as a dependent of two fields in
            // this section.
            radProfPermanentDisableTxRxLED_A41609 = new AcpField<bool>(false, this, "RadProfPermanentDisableTxRxLED_A41609", AcgResources.ID_PERMANENTDISABLETXRXLED);
            radProfPermanentDisableTxRxLED_A41609.DifferentiatedUserView = DifferentiatedUserViewType.Common;
            radProfPermanentDisableTxRxLED_A41609.DataTransferOrder = 42;

            // Noise-sensing volume flag with order 56, the highest transfer order in the section;
            // it has no constraint or dependency wiring.
            radProfileSelectNoiseSensingVolumeControl = new AcpField<bool>(false, this, "RadProfileSelectNoiseSensingVolumeControl", AcgResources.ID_RADPROFILENOISESENSINGVOLUMECONTROL);
            radProfileSelectNoiseSensingVolumeControl.DifferentiatedUserView = DifferentiatedUserViewType.System;
            radProfileSelectNoiseSensingVolumeControl.DataTransferOrder = 56;

            // Night-vision flag with order 35; it defaults to false and is itself unconstrained,
            // even though six other fields depend on it.
            radProfNVGEnable_A41615 = new AcpField<bool>(false, this, "RadProfNVGEnable_A41615", AcgResources.ID_NIGHTVISIONGOGGLESENABLE);
            radProfNVGEnable_A41615.DifferentiatedUserView = DifferentiatedUserViewType.Common;
            radProfNVGEnable_A41615.DataTransferOrder = 35;


            #endregion
            #region Feature Section setup

            // Section identity: the same four assignments close Init(List), so both paths give the
            // name General, id 10189, the General resource label and transfer order 3; change them
            // in both places together.
            FeatureSectionName = "General";
            Id = 10189;
            UIName=AcgResources.ID_GENERAL;  
            DataTransferOrder = 3;


            #endregion
        }


        /// <summary>
        /// Selective initialisation: while a drop operation is in progress and a name list is
        /// supplied, creates only the fields whose registered names appear in producerFields;
        /// whatever happens to the fields, the section identity is set at the end.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // When DropOperation is false or producerFields is null, nothing inside is run and no
            // field is created or replaced, so each field keeps whatever object it already held;
            // an empty list has the same effect because no Contains test passes. Example: a list
            // holding just "RadProfNVGEnable_A41615" recreates only the night-vision field, with
            // default false and order 35, and leaves the other eleven untouched.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                #region Create Fields
                // List<string>.Contains compares with default string equality, so the match is
                // exact and case-sensitive; a name listed twice still creates its field once,
                // because each field is tested by a single if.
                if (producerFields.Contains("RadProfGeneralDisableLights_A7866"))
                {
                    // A field recreated here is a new object, so anything attached to the previous
                    // object by SetConstraints or SetupDependencies is not carried over to it by
                    // this method.
                    radProfGeneralDisableLights_A7866 = new AcpField<bool>(false, this, "RadProfGeneralDisableLights_A7866", AcgResources.ID_SURVEILLANCEMODEDISABLELIGHTS);
                    radProfGeneralDisableLights_A7866.DifferentiatedUserView = DifferentiatedUserViewType.Common;
                    radProfGeneralDisableLights_A7866.DataTransferOrder = 51;
                }
                if (producerFields.Contains("RadProfGeneralDisableTones_A7870"))
                {
                    radProfGeneralDisableTones_A7870 = new AcpField<bool>(false, this, "RadProfGeneralDisableTones_A7870", AcgResources.ID_SURVEILLANCEMODEDISABLETONES);
                    radProfGeneralDisableTones_A7870.DifferentiatedUserView = DifferentiatedUserViewType.Common;
                    radProfGeneralDisableTones_A7870.DataTransferOrder = 13;
                }
                if (producerFields.Contains("RadProfGeneralRadioProfileName_A19564"))
                {
                    // Recreated with the same trailing 14, Master view and order 30 as in the
                    // parameterless Init.
                    radProfGeneralRadioProfileName_A19564 = new AcpKeyField(this, "RadProfGeneralRadioProfileName_A19564", AcgResources.ID_RADIOPROFILENAME, 14);
                    radProfGeneralRadioProfileName_A19564.DifferentiatedUserView = DifferentiatedUserViewType.Master;
                    radProfGeneralRadioProfileName_A19564.DataTransferOrder = 30;
                }
                if (producerFields.Contains("RadProfGeneralSpeakerAudioRouting_A19566"))
                {
                    // Recreated with the same leading 2 and LOVs option strings, so its option
                    // list matches a field built by the parameterless Init.
                    radProfGeneralSpeakerAudioRouting_A19566 = new AcpListField(2, this, "RadProfGeneralSpeakerAudioRouting_A19566", AcgResources.ID_SURVEILLANCEMODESPEAKERAUDIOROUTING, LOVs.RadProfGeneralSpeakerAudioRouting_A19566LovStrs);
                    radProfGeneralSpeakerAudioRouting_A19566.DifferentiatedUserView = DifferentiatedUserViewType.Master;
                    radProfGeneralSpeakerAudioRouting_A19566.DataTransferOrder = 15;
                }
                if (producerFields.Contains("RadProfGeneralDisableEmergencyAlertsNotification_A19570"))
                {
                    radProfGeneralDisableEmergencyAlertsNotification_A19570 = new AcpField<bool>(false, this, "RadProfGeneralDisableEmergencyAlertsNotification_A19570", AcgResources.ID_INTELLIGENTLIGHTINGDISABLEEMERGENCYNOTIFICATION);
                    radProfGeneralDisableEmergencyAlertsNotification_A19570.DifferentiatedUserView = DifferentiatedUserViewType.Master;
                    radProfGeneralDisableEmergencyAlertsNotification_A19570.DataTransferOrder = 52;
                }
                if (producerFields.Contains("RadProfGeneralDisableCriticalAlertsNotification_A19571"))
                {
                    radProfGeneralDisableCriticalAlertsNotification_A19571 = new AcpField<bool>(false, this, "RadProfGeneralDisableCriticalAlertsNotification_A19571", AcgResources.ID_INTELLIGENTLIGHTINGDISABLECRITICALNOTIFICATION);
                    radProfGeneralDisableCriticalAlertsNotification_A19571.DifferentiatedUserView = DifferentiatedUserViewType.Master;
                    radProfGeneralDisableCriticalAlertsNotification_A19571.DataTransferOrder = 53;
                }
                if (producerFields.Contains("RadProfGeneralDisableCallAlertsNotification_A19572"))
                {
                    radProfGeneralDisableCallAlertsNotification_A19572 = new AcpField<bool>(false, this, "RadProfGeneralDisableCallAlertsNotification_A19572", AcgResources.ID_INTELLIGENTLIGHTINGDISABLECALLNOTIFICATION);
                    radProfGeneralDisableCallAlertsNotification_A19572.DifferentiatedUserView = DifferentiatedUserViewType.Master;
                    radProfGeneralDisableCallAlertsNotification_A19572.DataTransferOrder = 54;
                }
                if (producerFields.Contains("PermanentFrontDisplayBacklight_A22337"))
                {
                    // As in the parameterless Init, this field is the one recreated with default
                    // true.
                    permanentFrontDisplayBacklight_A22337 = new AcpField<bool>(true, this, "PermanentFrontDisplayBacklight_A22337", AcgResources.ID_PERMANENTFRONTDISPLAYBACKLIGHT);
                    permanentFrontDisplayBacklight_A22337.DifferentiatedUserView = DifferentiatedUserViewType.System;
                    permanentFrontDisplayBacklight_A22337.DataTransferOrder = 50;
                }
                if (producerFields.Contains("RadProfPermanentTopDisplayBacklight"))
                {
                    radProfPermanentTopDisplayBacklight = new AcpField<bool>(false, this, "RadProfPermanentTopDisplayBacklight", AcgResources.ID_PERMANENTTOPDISPLAYBACKLIGHT);
                    radProfPermanentTopDisplayBacklight.DifferentiatedUserView = DifferentiatedUserViewType.System;
                    radProfPermanentTopDisplayBacklight.DataTransferOrder = 55;
                }
                if (producerFields.Contains("RadProfPermanentDisableTxRxLED_A41609"))
                {
                    // Recreated with order 42; this is the field that needs both the night-vision
                    // and disable-lights fields present when dependencies are wired afterwards.
                    radProfPermanentDisableTxRxLED_A41609 = new AcpField<bool>(false, this, "RadProfPermanentDisableTxRxLED_A41609", AcgResources.ID_PERMANENTDISABLETXRXLED);
                    radProfPermanentDisableTxRxLED_A41609.DifferentiatedUserView = DifferentiatedUserViewType.Common;
                    radProfPermanentDisableTxRxLED_A41609.DataTransferOrder = 42;
                }
                if (producerFields.Contains("RadProfileSelectNoiseSensingVolumeControl"))
                {
                    radProfileSelectNoiseSensingVolumeControl = new AcpField<bool>(false, this, "RadProfileSelectNoiseSensingVolumeControl", AcgResources.ID_RADPROFILENOISESENSINGVOLUMECONTROL);
                    radProfileSelectNoiseSensingVolumeControl.DifferentiatedUserView = DifferentiatedUserViewType.Common;
                    radProfileSelectNoiseSensingVolumeControl.DataTransferOrder = 56;
                }
                if (producerFields.Contains("RadProfNVGEnable_A41615"))
                {
                    // Recreating the night-vision field alone replaces the object
                    // SetupDependencies uses as a source for six other fields.
                    radProfNVGEnable_A41615 = new AcpField<bool>(false, this, "RadProfNVGEnable_A41615", AcgResources.ID_NIGHTVISIONGOGGLESENABLE);
                    radProfNVGEnable_A41615.DifferentiatedUserView = DifferentiatedUserViewType.Common;
                    radProfNVGEnable_A41615.DataTransferOrder = 35;
                }

                #endregion
            }

            #region Feature Section setup

            // Runs whether or not any field was created above, so even a skipped drop leaves the
            // section named General with id 10189 and order 3.
            FeatureSectionName = "General";
            Id = 10189;
            UIName=AcgResources.ID_GENERAL;  
            DataTransferOrder = 3;

            #endregion
        }

        /// <summary>
        /// Has an empty body, so this section populates no stored references; the DisplayAndMenu
        /// feature it needs is looked up on each access through RefDisplayAndMenu instead.
        /// </summary>
        public override void PopulateReferences()
        {




        }

        /// <summary>
        /// Also empty; since no reference is stored, there is nothing for this section to release.
        /// </summary>
        public override void DropReferences()
        {




        }

        #region Constraints Setup and Dependency

        /// <summary>
        /// Attaches rules from RadioProfilesConstraints to six fields: five get only an IsValid
        /// rule and the LED field gets both IsValid and IsApplicable. Each line dereferences a
        /// field, so Init must have created all of them first.
        /// </summary>
        public override void SetConstraints()
        {
            #region Set Constraints


            #region System ID group00000001

            // Each rule attached here belongs to a field that SetupDependencies also registers as
            // a dependent, and every dependent registered there has a rule here, so adding a
            // dependency for a new field usually means adding its rule in this method too.
            radProfGeneralDisableLights_A7866.IsValid = RadioProfilesConstraints.ConNVGEnabledAndDisableLightEn;
            radProfGeneralDisableEmergencyAlertsNotification_A19570.IsValid = RadioProfilesConstraints.ConNVGEnabledAndDisableEmerNotifyEn;
            radProfGeneralDisableCriticalAlertsNotification_A19571.IsValid = RadioProfilesConstraints.ConNVGEnabledAndDisableCriticalNotifyEn;
            radProfGeneralDisableCallAlertsNotification_A19572.IsValid = RadioProfilesConstraints.ConNVGEnabledAndDisableCallNotifyEn;
            // The front display backlight, which defaults to true, is validated against the
            // night-vision setting by this rule.
            permanentFrontDisplayBacklight_A22337.IsValid = RadioProfilesConstraints.ConNVGEnabledAndPermanentFrDisplayBackLightEnabled;
            // The LED field is the only one here with an applicability rule as well as a validity
            // rule; it matches its two sources in SetupDependencies, the night-vision flag and the
            // disable-lights flag.
            radProfPermanentDisableTxRxLED_A41609.IsApplicable = RadioProfilesConstraints.conPermanentDisableTxRxLEDIsApplicable;
            radProfPermanentDisableTxRxLED_A41609.IsValid = RadioProfilesConstraints.ConNVGEnabledAndPermanentDisableTxRxLEDEn;






            #endregion



            #endregion
        }

        /// <summary>
        /// Registers source-to-dependent links: the night-vision flag gets six dependents, a
        /// DisplayAndMenu Advanced field gets three, and the disable-lights flag gets one. Source
        /// and dependent objects must all exist, so this runs after Init and the DisplayAndMenu
        /// feature must be resolvable.
        /// </summary>
        public override void SetupDependencies()
        {
            #region Setup dependent fields

            #region Create List
            #region field radProfNVGEnable_A41615
            // The night-vision flag's six dependents are the disable-lights flag, the three
            // alert-notification flags, the front backlight flag and the LED flag, in that order.
            radProfNVGEnable_A41615.AddDependentObject(radProfGeneralDisableLights_A7866);
            radProfNVGEnable_A41615.AddDependentObject(radProfGeneralDisableEmergencyAlertsNotification_A19570);
            // Reads RefDisplayAndMenu, which looks the feature up again on every access; this
            // method reads it three times, once for each alert-notification flag, so each of those
            // flags has two sources: the night-vision flag and this per-channel top-light-colour
            // field.
            RefDisplayAndMenu.Advanced.DisplMenuAdvancedTopLightColorPerChannel_A43171.AddDependentObject(radProfGeneralDisableEmergencyAlertsNotification_A19570);
            radProfNVGEnable_A41615.AddDependentObject(radProfGeneralDisableCriticalAlertsNotification_A19571);
            RefDisplayAndMenu.Advanced.DisplMenuAdvancedTopLightColorPerChannel_A43171.AddDependentObject(radProfGeneralDisableCriticalAlertsNotification_A19571);
            radProfNVGEnable_A41615.AddDependentObject(radProfGeneralDisableCallAlertsNotification_A19572);
            RefDisplayAndMenu.Advanced.DisplMenuAdvancedTopLightColorPerChannel_A43171.AddDependentObject(radProfGeneralDisableCallAlertsNotification_A19572);
            radProfNVGEnable_A41615.AddDependentObject(permanentFrontDisplayBacklight_A22337);
            radProfNVGEnable_A41615.AddDependentObject(radProfPermanentDisableTxRxLED_A41609);
            // Chains the dependencies: the LED flag depends on the disable-lights flag, which in
            // turn depends on the night-vision flag, so the LED flag is reached both directly from
            // the night-vision flag and through the disable-lights flag.
            radProfGeneralDisableLights_A7866.AddDependentObject(radProfPermanentDisableTxRxLED_A41609);
            #endregion




            #endregion



            #endregion
        }

        #endregion


        #region Public properties

        #region Properties




        /// <summary>
        /// Reports the section-level difference flag kept by the base class; each field also has
        /// its own HasDiffs wrapper further down.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return base._HasDiffs;
            }
        }

        #region radProfGeneralDisableLights_A7866
        /// <summary>
        /// Typed value wrapper: reads and writes the field's Value directly, with no checks. Every
        /// boolean field below has the same set of wrappers: Value, the field object, UIValue,
        /// Applicable, Valid, Visible, Editable, an internal UILabel, internal HiddenStatic and
        /// HiddenDynamic, and HasDiffs.
        /// </summary>
        public Boolean RadProfGeneralDisableLights_A7866Value
        {
            get
            {
                return radProfGeneralDisableLights_A7866.Value;

            }
            set
            {
                radProfGeneralDisableLights_A7866.Value = value;
            }
        }

        /// <summary>
        /// Exposes the field object itself, which gives callers access to its members and rules
        /// beyond the wrappers in this class.
        /// </summary>
        public AcpField<bool> RadProfGeneralDisableLights_A7866
        {
            get
            {
                return radProfGeneralDisableLights_A7866;
            }
        }

        /// <summary>
        /// For boolean fields the UI value and the stored value are the same property of the field,
        /// so this wrapper behaves exactly like the Value wrapper above.
        /// </summary>
        public Boolean RadProfGeneralDisableLights_A7866_UIValue
        {
            get
            {
                return radProfGeneralDisableLights_A7866.Value;

            }
            set
            {
                radProfGeneralDisableLights_A7866.Value = value;
            }
        }

        /// <summary>
        /// Passes straight through to the field's Applicable flag; for the fields given an
        /// IsApplicable rule in SetConstraints, the wrapper adds no logic of its own on top of that
        /// rule.
        /// </summary>
        public Boolean RadProfGeneralDisableLights_A7866_Applicable
        {
            get
            {
                return radProfGeneralDisableLights_A7866.Applicable;

            }
            set
            {
                radProfGeneralDisableLights_A7866.Applicable = value;
            }
        }

        /// <summary>
        /// Passes through to the field's Valid flag, which for this field sits alongside the rule
        /// attached to IsValid in SetConstraints.
        /// </summary>
        public Boolean RadProfGeneralDisableLights_A7866_Valid
        {
            get
            {
                return radProfGeneralDisableLights_A7866.Valid;

            }
            set
            {
                radProfGeneralDisableLights_A7866.Valid = value;
            }
        }

        /// <summary>
        /// Visibility pass-through; readable and writable by any caller.
        /// </summary>
        public Boolean RadProfGeneralDisableLights_A7866_Visible
        {
            get
            {
                return radProfGeneralDisableLights_A7866.Visible;

            }
            set
            {
                radProfGeneralDisableLights_A7866.Visible = value;
            }
        }

        /// <summary>
        /// Editability pass-through; the wrapper adds no conditions of its own.
        /// </summary>
        public Boolean RadProfGeneralDisableLights_A7866_Editable
        {
            get
            {
                return radProfGeneralDisableLights_A7866.Editable;

            }
            set
            {
                radProfGeneralDisableLights_A7866.Editable = value;
            }
        }

        /// <summary>
        /// Internal and read-only: returns the field's UIName, which comes from the resource label
        /// passed when the field was created.
        /// </summary>
        internal String RadProfGeneralDisableLights_A7866_UILabel
        {
            get
            {
                return radProfGeneralDisableLights_A7866.UIName;

            }
        }

        /// <summary>
        /// Internal pass-through for the field's static hidden flag; it is kept separate from
        /// HiddenDynamic below, and both are only reachable inside the assembly.
        /// </summary>
        internal Boolean RadProfGeneralDisableLights_A7866_HiddenStatic
        {
            get
            {
                return radProfGeneralDisableLights_A7866.HiddenStatic;

            }
            set
            {
                radProfGeneralDisableLights_A7866.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Internal pass-through for the field's dynamic hidden flag.
        /// </summary>
        internal Boolean RadProfGeneralDisableLights_A7866_HiddenDynamic
        {
            get
            {
                return radProfGeneralDisableLights_A7866.HiddenDynamic;

            }
            set
            {
                radProfGeneralDisableLights_A7866.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Reads the field's own difference flag, as opposed to the section-wide flag returned by
        /// HasDiffs at the top.
        /// </summary>
        public Boolean RadProfGeneralDisableLights_A7866_HasDiffs
        {
            get
            {
                return radProfGeneralDisableLights_A7866._HasDiffs;
            }
        }
        #endregion
        #region radProfGeneralDisableTones_A7870
        /// <summary>
        /// The tones flag has the same wrapper set as the disable-lights flag above; it has no
        /// constraint or dependency wiring in this section.
        /// </summary>
        public Boolean RadProfGeneralDisableTones_A7870Value
        {
            get
            {
                return radProfGeneralDisableTones_A7870.Value;

            }
            set
            {
                radProfGeneralDisableTones_A7870.Value = value;
            }
        }

        public AcpField<bool> RadProfGeneralDisableTones_A7870
        {
            get
            {
                return radProfGeneralDisableTones_A7870;
            }
        }

        /// <summary>
        /// Same getter and setter as the Value wrapper above, since the field is boolean.
        /// </summary>
        public Boolean RadProfGeneralDisableTones_A7870_UIValue
        {
            get
            {
                return radProfGeneralDisableTones_A7870.Value;

            }
            set
            {
                radProfGeneralDisableTones_A7870.Value = value;
            }
        }

        public Boolean RadProfGeneralDisableTones_A7870_Applicable
        {
            get
            {
                return radProfGeneralDisableTones_A7870.Applicable;

            }
            set
            {
                radProfGeneralDisableTones_A7870.Applicable = value;
            }
        }

        public Boolean RadProfGeneralDisableTones_A7870_Valid
        {
            get
            {
                return radProfGeneralDisableTones_A7870.Valid;

            }
            set
            {
                radProfGeneralDisableTones_A7870.Valid = value;
            }
        }

        public Boolean RadProfGeneralDisableTones_A7870_Visible
        {
            get
            {
                return radProfGeneralDisableTones_A7870.Visible;

            }
            set
            {
                radProfGeneralDisableTones_A7870.Visible = value;
            }
        }

        public Boolean RadProfGeneralDisableTones_A7870_Editable
        {
            get
            {
                return radProfGeneralDisableTones_A7870.Editable;

            }
            set
            {
                radProfGeneralDisableTones_A7870.Editable = value;
            }
        }

        /// <summary>
        /// Returns the label from the resource passed to this field when it was created.
        /// </summary>
        internal String RadProfGeneralDisableTones_A7870_UILabel
        {
            get
            {
                return radProfGeneralDisableTones_A7870.UIName;

            }
        }

        internal Boolean RadProfGeneralDisableTones_A7870_HiddenStatic
        {
            get
            {
                return radProfGeneralDisableTones_A7870.HiddenStatic;

            }
            set
            {
                radProfGeneralDisableTones_A7870.HiddenStatic = value;
            }
        }

        internal Boolean RadProfGeneralDisableTones_A7870_HiddenDynamic
        {
            get
            {
                return radProfGeneralDisableTones_A7870.HiddenDynamic;

            }
            set
            {
                radProfGeneralDisableTones_A7870.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Field-level difference flag for the tones setting.
        /// </summary>
        public Boolean RadProfGeneralDisableTones_A7870_HasDiffs
        {
            get
            {
                return radProfGeneralDisableTones_A7870._HasDiffs;
            }
        }
        #endregion
        #region radProfGeneralRadioProfileName_A19564
        /// <summary>
        /// Profile-name value wrapper: the getter returns the stored string as is, while the setter
        /// normalises input before it is stored.
        /// </summary>
        public String RadProfGeneralRadioProfileName_A19564Value
        {
            get
            {
                return radProfGeneralRadioProfileName_A19564.Value;
            }
            set
            {
                // Trims surrounding whitespace, and the null-conditional leaves null unchanged
                // instead of throwing. Example: "  Patrol  " becomes "Patrol" and is stored.
                var trimmedValue = value?.Trim();
// Null, empty and all-whitespace input are all dropped here, and the previous name stays in place;
// for example, "   " trims to "" and is not stored, so a caller cannot clear the name through this
// wrapper.
if(!string.IsNullOrEmpty(trimmedValue))
{
radProfGeneralRadioProfileName_A19564.Value = trimmedValue;
}

            }
        }

        /// <summary>
        /// Unlike the Value wrapper, this setter stores whatever string it receives, without
        /// trimming or the blank check, so surrounding spaces or an empty name can reach the field
        /// through this path.
        /// </summary>
        public String RadProfGeneralRadioProfileName_A19564_UIValue
        {
            get
            {
                return radProfGeneralRadioProfileName_A19564.Value;

            }
            set
            {
                radProfGeneralRadioProfileName_A19564.Value = value;
            }
        }

        /// <summary>
        /// Returns the key field object itself, which bypasses both wrappers' handling of input.
        /// </summary>
        public AcpKeyField RadProfGeneralRadioProfileName_A19564
        {
            get
            {
                return radProfGeneralRadioProfileName_A19564;
            }
        }

        public Boolean RadProfGeneralRadioProfileName_A19564_Applicable
        {
            get
            {
                return radProfGeneralRadioProfileName_A19564.Applicable;

            }
            set
            {
                radProfGeneralRadioProfileName_A19564.Applicable = value;
            }
        }

        /// <summary>
        /// Validity pass-through for the name field; it has no rule attached in SetConstraints.
        /// </summary>
        public Boolean RadProfGeneralRadioProfileName_A19564_Valid
        {
            get
            {
                return radProfGeneralRadioProfileName_A19564.Valid;

            }
            set
            {
                radProfGeneralRadioProfileName_A19564.Valid = value;
            }
        }

        public Boolean RadProfGeneralRadioProfileName_A19564_Visible
        {
            get
            {
                return radProfGeneralRadioProfileName_A19564.Visible;

            }
            set
            {
                radProfGeneralRadioProfileName_A19564.Visible = value;
            }
        }

        public Boolean RadProfGeneralRadioProfileName_A19564_Editable
        {
            get
            {
                return radProfGeneralRadioProfileName_A19564.Editable;

            }
            set
            {
                radProfGeneralRadioProfileName_A19564.Editable = value;
            }
        }

        internal String RadProfGeneralRadioProfileName_A19564_UILabel
        {
            get
            {
                return radProfGeneralRadioProfileName_A19564.UIName;

            }
        }

        internal Boolean RadProfGeneralRadioProfileName_A19564_HiddenStatic
        {
            get
            {
                return radProfGeneralRadioProfileName_A19564.HiddenStatic;

            }
            set
            {
                radProfGeneralRadioProfileName_A19564.HiddenStatic = value;
            }
        }

        internal Boolean RadProfGeneralRadioProfileName_A19564_HiddenDynamic
        {
            get
            {
                return radProfGeneralRadioProfileName_A19564.HiddenDynamic;

            }
            set
            {
                radProfGeneralRadioProfileName_A19564.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Field-level difference flag for the profile name.
        /// </summary>
        public Boolean RadProfGeneralRadioProfileName_A19564_HasDiffs
        {
            get
            {
                return radProfGeneralRadioProfileName_A19564._HasDiffs;
            }
        }
        #endregion
        #region radProfGeneralSpeakerAudioRouting_A19566
        /// <summary>
        /// Numeric form of the speaker-routing selection, passed straight to and from the list
        /// field's Value.
        /// </summary>
        public int RadProfGeneralSpeakerAudioRouting_A19566Value
        {
            get
            {
                return radProfGeneralSpeakerAudioRouting_A19566.Value;
            }
            set
            {
                radProfGeneralSpeakerAudioRouting_A19566.Value = value;
            }
        }

        /// <summary>
        /// Text form of the same selection: it reads and writes the list field's UIValue, which for
        /// a list field is a separate property from the int Value above, unlike the boolean fields
        /// where both wrappers use Value.
        /// </summary>
        public String RadProfGeneralSpeakerAudioRouting_A19566_UIValue
        {
            get
            {
                return radProfGeneralSpeakerAudioRouting_A19566.UIValue;

            }
            set
            {
                radProfGeneralSpeakerAudioRouting_A19566.UIValue = value;
            }
        }

        /// <summary>
        /// Exposes the list field object itself, including the option strings it was created with.
        /// </summary>
        public AcpListField RadProfGeneralSpeakerAudioRouting_A19566
        {
            get
            {
                return radProfGeneralSpeakerAudioRouting_A19566;
            }
        }

        public Boolean RadProfGeneralSpeakerAudioRouting_A19566_Applicable
        {
            get
            {
                return radProfGeneralSpeakerAudioRouting_A19566.Applicable;

            }
            set
            {
                radProfGeneralSpeakerAudioRouting_A19566.Applicable = value;
            }
        }

        public Boolean RadProfGeneralSpeakerAudioRouting_A19566_Valid
        {
            get
            {
                return radProfGeneralSpeakerAudioRouting_A19566.Valid;

            }
            set
            {
                radProfGeneralSpeakerAudioRouting_A19566.Valid = value;
            }
        }

        public Boolean RadProfGeneralSpeakerAudioRouting_A19566_Visible
        {
            get
            {
                return radProfGeneralSpeakerAudioRouting_A19566.Visible;

            }
            set
            {
                radProfGeneralSpeakerAudioRouting_A19566.Visible = value;
            }
        }

        public Boolean RadProfGeneralSpeakerAudioRouting_A19566_Editable
        {
            get
            {
                return radProfGeneralSpeakerAudioRouting_A19566.Editable;

            }
            set
            {
                radProfGeneralSpeakerAudioRouting_A19566.Editable = value;
            }
        }

        /// <summary>
        /// Label from the speaker-routing resource passed when the field was created.
        /// </summary>
        internal String RadProfGeneralSpeakerAudioRouting_A19566_UILabel
        {
            get
            {
                return radProfGeneralSpeakerAudioRouting_A19566.UIName;

            }
        }

        internal Boolean RadProfGeneralSpeakerAudioRouting_A19566_HiddenStatic
        {
            get
            {
                return radProfGeneralSpeakerAudioRouting_A19566.HiddenStatic;

            }
            set
            {
                radProfGeneralSpeakerAudioRouting_A19566.HiddenStatic = value;
            }
        }

        internal Boolean RadProfGeneralSpeakerAudioRouting_A19566_HiddenDynamic
        {
            get
            {
                return radProfGeneralSpeakerAudioRouting_A19566.HiddenDynamic;

            }
            set
            {
                radProfGeneralSpeakerAudioRouting_A19566.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Field-level difference flag for the routing selection.
        /// </summary>
        public Boolean RadProfGeneralSpeakerAudioRouting_A19566_HasDiffs
        {
            get
            {
                return radProfGeneralSpeakerAudioRouting_A19566._HasDiffs;
            }
        }
        #endregion
        #region radProfGeneralDisableEmergencyAlertsNotification_A19570
        /// <summary>
        /// Emergency-alert notification flag; it is a dependent of both the night-vision flag and
        /// the DisplayAndMenu top-light field, and has a validity rule.
        /// </summary>
        public Boolean RadProfGeneralDisableEmergencyAlertsNotification_A19570Value
        {
            get
            {
                return radProfGeneralDisableEmergencyAlertsNotification_A19570.Value;

            }
            set
            {
                radProfGeneralDisableEmergencyAlertsNotification_A19570.Value = value;
            }
        }

        public AcpField<bool> RadProfGeneralDisableEmergencyAlertsNotification_A19570
        {
            get
            {
                return radProfGeneralDisableEmergencyAlertsNotification_A19570;
            }
        }

        public Boolean RadProfGeneralDisableEmergencyAlertsNotification_A19570_UIValue
        {
            get
            {
                return radProfGeneralDisableEmergencyAlertsNotification_A19570.Value;

            }
            set
            {
                radProfGeneralDisableEmergencyAlertsNotification_A19570.Value = value;
            }
        }

        public Boolean RadProfGeneralDisableEmergencyAlertsNotification_A19570_Applicable
        {
            get
            {
                return radProfGeneralDisableEmergencyAlertsNotification_A19570.Applicable;

            }
            set
            {
                radProfGeneralDisableEmergencyAlertsNotification_A19570.Applicable = value;
            }
        }

        /// <summary>
        /// The validity rule on this field comes from SetConstraints; this wrapper only reads and
        /// writes the Valid flag.
        /// </summary>
        public Boolean RadProfGeneralDisableEmergencyAlertsNotification_A19570_Valid
        {
            get
            {
                return radProfGeneralDisableEmergencyAlertsNotification_A19570.Valid;

            }
            set
            {
                radProfGeneralDisableEmergencyAlertsNotification_A19570.Valid = value;
            }
        }

        public Boolean RadProfGeneralDisableEmergencyAlertsNotification_A19570_Visible
        {
            get
            {
                return radProfGeneralDisableEmergencyAlertsNotification_A19570.Visible;

            }
            set
            {
                radProfGeneralDisableEmergencyAlertsNotification_A19570.Visible = value;
            }
        }

        public Boolean RadProfGeneralDisableEmergencyAlertsNotification_A19570_Editable
        {
            get
            {
                return radProfGeneralDisableEmergencyAlertsNotification_A19570.Editable;

            }
            set
            {
                radProfGeneralDisableEmergencyAlertsNotification_A19570.Editable = value;
            }
        }

        internal String RadProfGeneralDisableEmergencyAlertsNotification_A19570_UILabel
        {
            get
            {
                return radProfGeneralDisableEmergencyAlertsNotification_A19570.UIName;

            }
        }

        internal Boolean RadProfGeneralDisableEmergencyAlertsNotification_A19570_HiddenStatic
        {
            get
            {
                return radProfGeneralDisableEmergencyAlertsNotification_A19570.HiddenStatic;

            }
            set
            {
                radProfGeneralDisableEmergencyAlertsNotification_A19570.HiddenStatic = value;
            }
        }

        internal Boolean RadProfGeneralDisableEmergencyAlertsNotification_A19570_HiddenDynamic
        {
            get
            {
                return radProfGeneralDisableEmergencyAlertsNotification_A19570.HiddenDynamic;

            }
            set
            {
                radProfGeneralDisableEmergencyAlertsNotification_A19570.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Field-level difference flag for the emergency-alert setting.
        /// </summary>
        public Boolean RadProfGeneralDisableEmergencyAlertsNotification_A19570_HasDiffs
        {
            get
            {
                return radProfGeneralDisableEmergencyAlertsNotification_A19570._HasDiffs;
            }
        }
        #endregion
        #region radProfGeneralDisableCriticalAlertsNotification_A19571
        /// <summary>
        /// Critical-alert notification flag; it has the same two sources and a validity rule of the
        /// same form as the emergency-alert flag.
        /// </summary>
        public Boolean RadProfGeneralDisableCriticalAlertsNotification_A19571Value
        {
            get
            {
                return radProfGeneralDisableCriticalAlertsNotification_A19571.Value;

            }
            set
            {
                radProfGeneralDisableCriticalAlertsNotification_A19571.Value = value;
            }
        }

        public AcpField<bool> RadProfGeneralDisableCriticalAlertsNotification_A19571
        {
            get
            {
                return radProfGeneralDisableCriticalAlertsNotification_A19571;
            }
        }

        public Boolean RadProfGeneralDisableCriticalAlertsNotification_A19571_UIValue
        {
            get
            {
                return radProfGeneralDisableCriticalAlertsNotification_A19571.Value;

            }
            set
            {
                radProfGeneralDisableCriticalAlertsNotification_A19571.Value = value;
            }
        }

        public Boolean RadProfGeneralDisableCriticalAlertsNotification_A19571_Applicable
        {
            get
            {
                return radProfGeneralDisableCriticalAlertsNotification_A19571.Applicable;

            }
            set
            {
                radProfGeneralDisableCriticalAlertsNotification_A19571.Applicable = value;
            }
        }

        /// <summary>
        /// Valid pass-through for the critical-alert flag, whose rule is attached in
        /// SetConstraints.
        /// </summary>
        public Boolean RadProfGeneralDisableCriticalAlertsNotification_A19571_Valid
        {
            get
            {
                return radProfGeneralDisableCriticalAlertsNotification_A19571.Valid;

            }
            set
            {
                radProfGeneralDisableCriticalAlertsNotification_A19571.Valid = value;
            }
        }

        public Boolean RadProfGeneralDisableCriticalAlertsNotification_A19571_Visible
        {
            get
            {
                return radProfGeneralDisableCriticalAlertsNotification_A19571.Visible;

            }
            set
            {
                radProfGeneralDisableCriticalAlertsNotification_A19571.Visible = value;
            }
        }

        public Boolean RadProfGeneralDisableCriticalAlertsNotification_A19571_Editable
        {
            get
            {
                return radProfGeneralDisableCriticalAlertsNotification_A19571.Editable;

            }
            set
            {
                radProfGeneralDisableCriticalAlertsNotification_A19571.Editable = value;
            }
        }

        internal String RadProfGeneralDisableCriticalAlertsNotification_A19571_UILabel
        {
            get
            {
                return radProfGeneralDisableCriticalAlertsNotification_A19571.UIName;

            }
        }

        internal Boolean RadProfGeneralDisableCriticalAlertsNotification_A19571_HiddenStatic
        {
            get
            {
                return radProfGeneralDisableCriticalAlertsNotification_A19571.HiddenStatic;

            }
            set
            {
                radProfGeneralDisableCriticalAlertsNotification_A19571.HiddenStatic = value;
            }
        }

        internal Boolean RadProfGeneralDisableCriticalAlertsNotification_A19571_HiddenDynamic
        {
            get
            {
                return radProfGeneralDisableCriticalAlertsNotification_A19571.HiddenDynamic;

            }
            set
            {
                radProfGeneralDisableCriticalAlertsNotification_A19571.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Field-level difference flag for the critical-alert setting.
        /// </summary>
        public Boolean RadProfGeneralDisableCriticalAlertsNotification_A19571_HasDiffs
        {
            get
            {
                return radProfGeneralDisableCriticalAlertsNotification_A19571._HasDiffs;
            }
        }
        #endregion
        #region radProfGeneralDisableCallAlertsNotification_A19572
        /// <summary>
        /// Call-alert notification flag, the third field wired to both the night-vision flag and
        /// the DisplayAndMenu top-light field.
        /// </summary>
        public Boolean RadProfGeneralDisableCallAlertsNotification_A19572Value
        {
            get
            {
                return radProfGeneralDisableCallAlertsNotification_A19572.Value;

            }
            set
            {
                radProfGeneralDisableCallAlertsNotification_A19572.Value = value;
            }
        }

        public AcpField<bool> RadProfGeneralDisableCallAlertsNotification_A19572
        {
            get
            {
                return radProfGeneralDisableCallAlertsNotification_A19572;
            }
        }

        public Boolean RadProfGeneralDisableCallAlertsNotification_A19572_UIValue
        {
            get
            {
                return radProfGeneralDisableCallAlertsNotification_A19572.Value;

            }
            set
            {
                radProfGeneralDisableCallAlertsNotification_A19572.Value = value;
            }
        }

        public Boolean RadProfGeneralDisableCallAlertsNotification_A19572_Applicable
        {
            get
            {
                return radProfGeneralDisableCallAlertsNotification_A19572.Applicable;

            }
            set
            {
                radProfGeneralDisableCallAlertsNotification_A19572.Applicable = value;
            }
        }

        /// <summary>
        /// Valid pass-through for the call-alert flag, whose rule is attached in SetConstraints.
        /// </summary>
        public Boolean RadProfGeneralDisableCallAlertsNotification_A19572_Valid
        {
            get
            {
                return radProfGeneralDisableCallAlertsNotification_A19572.Valid;

            }
            set
            {
                radProfGeneralDisableCallAlertsNotification_A19572.Valid = value;
            }
        }

        public Boolean RadProfGeneralDisableCallAlertsNotification_A19572_Visible
        {
            get
            {
                return radProfGeneralDisableCallAlertsNotification_A19572.Visible;

            }
            set
            {
                radProfGeneralDisableCallAlertsNotification_A19572.Visible = value;
            }
        }

        public Boolean RadProfGeneralDisableCallAlertsNotification_A19572_Editable
        {
            get
            {
                return radProfGeneralDisableCallAlertsNotification_A19572.Editable;

            }
            set
            {
                radProfGeneralDisableCallAlertsNotification_A19572.Editable = value;
            }
        }

        internal String RadProfGeneralDisableCallAlertsNotification_A19572_UILabel
        {
            get
            {
                return radProfGeneralDisableCallAlertsNotification_A19572.UIName;

            }
        }

        internal Boolean RadProfGeneralDisableCallAlertsNotification_A19572_HiddenStatic
        {
            get
            {
                return radProfGeneralDisableCallAlertsNotification_A19572.HiddenStatic;

            }
            set
            {
                radProfGeneralDisableCallAlertsNotification_A19572.HiddenStatic = value;
            }
        }

        internal Boolean RadProfGeneralDisableCallAlertsNotification_A19572_HiddenDynamic
        {
            get
            {
                return radProfGeneralDisableCallAlertsNotification_A19572.HiddenDynamic;

            }
            set
            {
                radProfGeneralDisableCallAlertsNotification_A19572.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Field-level difference flag for the call-alert setting.
        /// </summary>
        public Boolean RadProfGeneralDisableCallAlertsNotification_A19572_HasDiffs
        {
            get
            {
                return radProfGeneralDisableCallAlertsNotification_A19572._HasDiffs;
            }
        }
        #endregion
        #region permanentFrontDisplayBacklight_A22337
        /// <summary>
        /// Front display backlight value; a freshly initialised section returns true here, because
        /// Init creates the field with default true.
        /// </summary>
        public Boolean PermanentFrontDisplayBacklight_A22337Value
        {
            get
            {
                return permanentFrontDisplayBacklight_A22337.Value;

            }
            set
            {
                permanentFrontDisplayBacklight_A22337.Value = value;
            }
        }

        public AcpField<bool> PermanentFrontDisplayBacklight_A22337
        {
            get
            {
                return permanentFrontDisplayBacklight_A22337;
            }
        }

        public Boolean PermanentFrontDisplayBacklight_A22337_UIValue
        {
            get
            {
                return permanentFrontDisplayBacklight_A22337.Value;

            }
            set
            {
                permanentFrontDisplayBacklight_A22337.Value = value;
            }
        }

        public Boolean PermanentFrontDisplayBacklight_A22337_Applicable
        {
            get
            {
                return permanentFrontDisplayBacklight_A22337.Applicable;

            }
            set
            {
                permanentFrontDisplayBacklight_A22337.Applicable = value;
            }
        }

        /// <summary>
        /// Valid pass-through for the front backlight flag, which SetConstraints ties to the
        /// night-vision setting.
        /// </summary>
        public Boolean PermanentFrontDisplayBacklight_A22337_Valid
        {
            get
            {
                return permanentFrontDisplayBacklight_A22337.Valid;

            }
            set
            {
                permanentFrontDisplayBacklight_A22337.Valid = value;
            }
        }

        public Boolean PermanentFrontDisplayBacklight_A22337_Visible
        {
            get
            {
                return permanentFrontDisplayBacklight_A22337.Visible;

            }
            set
            {
                permanentFrontDisplayBacklight_A22337.Visible = value;
            }
        }

        public Boolean PermanentFrontDisplayBacklight_A22337_Editable
        {
            get
            {
                return permanentFrontDisplayBacklight_A22337.Editable;

            }
            set
            {
                permanentFrontDisplayBacklight_A22337.Editable = value;
            }
        }

        internal String PermanentFrontDisplayBacklight_A22337_UILabel
        {
            get
            {
                return permanentFrontDisplayBacklight_A22337.UIName;

            }
        }

        internal Boolean PermanentFrontDisplayBacklight_A22337_HiddenStatic
        {
            get
            {
                return permanentFrontDisplayBacklight_A22337.HiddenStatic;

            }
            set
            {
                permanentFrontDisplayBacklight_A22337.HiddenStatic = value;
            }
        }

        internal Boolean PermanentFrontDisplayBacklight_A22337_HiddenDynamic
        {
            get
            {
                return permanentFrontDisplayBacklight_A22337.HiddenDynamic;

            }
            set
            {
                permanentFrontDisplayBacklight_A22337.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Field-level difference flag for the front backlight setting.
        /// </summary>
        public Boolean PermanentFrontDisplayBacklight_A22337_HasDiffs
        {
            get
            {
                return permanentFrontDisplayBacklight_A22337._HasDiffs;
            }
        }
        #endregion
        #region radProfPermanentTopDisplayBacklight
        /// <summary>
        /// Top display backlight value; it is a plain pass-through with no rule or dependency
        /// attached anywhere in this section.
        /// </summary>
        public Boolean RadProfPermanentTopDisplayBacklightValue
        {
            get
            {
                return radProfPermanentTopDisplayBacklight.Value;

            }
            set
            {
                radProfPermanentTopDisplayBacklight.Value = value;
            }
        }

        public AcpField<bool> RadProfPermanentTopDisplayBacklight
        {
            get
            {
                return radProfPermanentTopDisplayBacklight;
            }
        }

        public Boolean RadProfPermanentTopDisplayBacklight_UIValue
        {
            get
            {
                return radProfPermanentTopDisplayBacklight.Value;

            }
            set
            {
                radProfPermanentTopDisplayBacklight.Value = value;
            }
        }

        public Boolean RadProfPermanentTopDisplayBacklight_Applicable
        {
            get
            {
                return radProfPermanentTopDisplayBacklight.Applicable;

            }
            set
            {
                radProfPermanentTopDisplayBacklight.Applicable = value;
            }
        }

        public Boolean RadProfPermanentTopDisplayBacklight_Valid
        {
            get
            {
                return radProfPermanentTopDisplayBacklight.Valid;

            }
            set
            {
                radProfPermanentTopDisplayBacklight.Valid = value;
            }
        }

        public Boolean RadProfPermanentTopDisplayBacklight_Visible
        {
            get
            {
                return radProfPermanentTopDisplayBacklight.Visible;

            }
            set
            {
                radProfPermanentTopDisplayBacklight.Visible = value;
            }
        }

        public Boolean RadProfPermanentTopDisplayBacklight_Editable
        {
            get
            {
                return radProfPermanentTopDisplayBacklight.Editable;

            }
            set
            {
                radProfPermanentTopDisplayBacklight.Editable = value;
            }
        }

        internal String RadProfPermanentTopDisplayBacklight_UILabel
        {
            get
            {
                return radProfPermanentTopDisplayBacklight.UIName;

            }
        }

        internal Boolean RadProfPermanentTopDisplayBacklight_HiddenStatic
        {
            get
            {
                return radProfPermanentTopDisplayBacklight.HiddenStatic;

            }
            set
            {
                radProfPermanentTopDisplayBacklight.HiddenStatic = value;
            }
        }

        internal Boolean RadProfPermanentTopDisplayBacklight_HiddenDynamic
        {
            get
            {
                return radProfPermanentTopDisplayBacklight.HiddenDynamic;

            }
            set
            {
                radProfPermanentTopDisplayBacklight.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Field-level difference flag for the top backlight setting.
        /// </summary>
        public Boolean RadProfPermanentTopDisplayBacklight_HasDiffs
        {
            get
            {
                return radProfPermanentTopDisplayBacklight._HasDiffs;
            }
        }
        #endregion
        #region radProfPermanentDisableTxRxLED_A41609
        /// <summary>
        /// LED disable value; the field depends on both the night-vision and disable-lights flags.
        /// </summary>
        public Boolean RadProfPermanentDisableTxRxLED_A41609Value
        {
            get
            {
                return radProfPermanentDisableTxRxLED_A41609.Value;

            }
            set
            {
                radProfPermanentDisableTxRxLED_A41609.Value = value;
            }
        }

        public AcpField<bool> RadProfPermanentDisableTxRxLED_A41609
        {
            get
            {
                return radProfPermanentDisableTxRxLED_A41609;
            }
        }

        public Boolean RadProfPermanentDisableTxRxLED_A41609_UIValue
        {
            get
            {
                return radProfPermanentDisableTxRxLED_A41609.Value;

            }
            set
            {
                radProfPermanentDisableTxRxLED_A41609.Value = value;
            }
        }

        /// <summary>
        /// Applicable pass-through; this is the one field in the section whose applicability
        /// SetConstraints also attaches a rule for.
        /// </summary>
        public Boolean RadProfPermanentDisableTxRxLED_A41609_Applicable
        {
            get
            {
                return radProfPermanentDisableTxRxLED_A41609.Applicable;

            }
            set
            {
                radProfPermanentDisableTxRxLED_A41609.Applicable = value;
            }
        }

        /// <summary>
        /// Valid pass-through for the LED flag, whose IsValid rule ties it to the night-vision
        /// setting.
        /// </summary>
        public Boolean RadProfPermanentDisableTxRxLED_A41609_Valid
        {
            get
            {
                return radProfPermanentDisableTxRxLED_A41609.Valid;

            }
            set
            {
                radProfPermanentDisableTxRxLED_A41609.Valid = value;
            }
        }

        public Boolean RadProfPermanentDisableTxRxLED_A41609_Visible
        {
            get
            {
                return radProfPermanentDisableTxRxLED_A41609.Visible;

            }
            set
            {
                radProfPermanentDisableTxRxLED_A41609.Visible = value;
            }
        }

        public Boolean RadProfPermanentDisableTxRxLED_A41609_Editable
        {
            get
            {
                return radProfPermanentDisableTxRxLED_A41609.Editable;

            }
            set
            {
                radProfPermanentDisableTxRxLED_A41609.Editable = value;
            }
        }

        internal String RadProfPermanentDisableTxRxLED_A41609_UILabel
        {
            get
            {
                return radProfPermanentDisableTxRxLED_A41609.UIName;

            }
        }

        internal Boolean RadProfPermanentDisableTxRxLED_A41609_HiddenStatic
        {
            get
            {
                return radProfPermanentDisableTxRxLED_A41609.HiddenStatic;

            }
            set
            {
                radProfPermanentDisableTxRxLED_A41609.HiddenStatic = value;
            }
        }

        internal Boolean RadProfPermanentDisableTxRxLED_A41609_HiddenDynamic
        {
            get
            {
                return radProfPermanentDisableTxRxLED_A41609.HiddenDynamic;

            }
            set
            {
                radProfPermanentDisableTxRxLED_A41609.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Field-level difference flag for the LED setting.
        /// </summary>
        public Boolean RadProfPermanentDisableTxRxLED_A41609_HasDiffs
        {
            get
            {
                return radProfPermanentDisableTxRxLED_A41609._HasDiffs;
            }
        }
        #endregion
        #region radProfileSelectNoiseSensingVolumeControl
        /// <summary>
        /// Noise-sensing volume value; it is a plain pass-through with no constraint or dependency
        /// here.
        /// </summary>
        public Boolean RadProfileSelectNoiseSensingVolumeControlValue
        {
            get
            {
                return radProfileSelectNoiseSensingVolumeControl.Value;

            }
            set
            {
                radProfileSelectNoiseSensingVolumeControl.Value = value;
            }
        }

        public AcpField<bool> RadProfileSelectNoiseSensingVolumeControl
        {
            get
            {
                return radProfileSelectNoiseSensingVolumeControl;
            }
        }

        public Boolean RadProfileSelectNoiseSensingVolumeControl_UIValue
        {
            get
            {
                return radProfileSelectNoiseSensingVolumeControl.Value;

            }
            set
            {
                radProfileSelectNoiseSensingVolumeControl.Value = value;
            }
        }

        public Boolean RadProfileSelectNoiseSensingVolumeControl_Applicable
        {
            get
            {
                return radProfileSelectNoiseSensingVolumeControl.Applicable;

            }
            set
            {
                radProfileSelectNoiseSensingVolumeControl.Applicable = value;
            }
        }

        public Boolean RadProfileSelectNoiseSensingVolumeControl_Valid
        {
            get
            {
                return radProfileSelectNoiseSensingVolumeControl.Valid;

            }
            set
            {
                radProfileSelectNoiseSensingVolumeControl.Valid = value;
            }
        }

        public Boolean RadProfileSelectNoiseSensingVolumeControl_Visible
        {
            get
            {
                return radProfileSelectNoiseSensingVolumeControl.Visible;

            }
            set
            {
                radProfileSelectNoiseSensingVolumeControl.Visible = value;
            }
        }

        public Boolean RadProfileSelectNoiseSensingVolumeControl_Editable
        {
            get
            {
                return radProfileSelectNoiseSensingVolumeControl.Editable;

            }
            set
            {
                radProfileSelectNoiseSensingVolumeControl.Editable = value;
            }
        }

        internal String RadProfileSelectNoiseSensingVolumeControl_UILabel
        {
            get
            {
                return radProfileSelectNoiseSensingVolumeControl.UIName;

            }
        }

        internal Boolean RadProfileSelectNoiseSensingVolumeControl_HiddenStatic
        {
            get
            {
                return radProfileSelectNoiseSensingVolumeControl.HiddenStatic;

            }
            set
            {
                radProfileSelectNoiseSensingVolumeControl.HiddenStatic = value;
            }
        }

        internal Boolean RadProfileSelectNoiseSensingVolumeControl_HiddenDynamic
        {
            get
            {
                return radProfileSelectNoiseSensingVolumeControl.HiddenDynamic;

            }
            set
            {
                radProfileSelectNoiseSensingVolumeControl.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Field-level difference flag for the noise-sensing setting.
        /// </summary>
        public Boolean RadProfileSelectNoiseSensingVolumeControl_HasDiffs
        {
            get
            {
                return radProfileSelectNoiseSensingVolumeControl._HasDiffs;
            }
        }
        #endregion
        #region radProfNVGEnable_A41615
        /// <summary>
        /// Night-vision value; writes go straight to the field that SetupDependencies registers as
        /// the source for six dependents.
        /// </summary>
        public Boolean RadProfNVGEnable_A41615Value
        {
            get
            {
                return radProfNVGEnable_A41615.Value;

            }
            set
            {
                radProfNVGEnable_A41615.Value = value;
            }
        }

        public AcpField<bool> RadProfNVGEnable_A41615
        {
            get
            {
                return radProfNVGEnable_A41615;
            }
        }

        public Boolean RadProfNVGEnable_A41615_UIValue
        {
            get
            {
                return radProfNVGEnable_A41615.Value;

            }
            set
            {
                radProfNVGEnable_A41615.Value = value;
            }
        }

        public Boolean RadProfNVGEnable_A41615_Applicable
        {
            get
            {
                return radProfNVGEnable_A41615.Applicable;

            }
            set
            {
                radProfNVGEnable_A41615.Applicable = value;
            }
        }

        /// <summary>
        /// Valid pass-through for the night-vision flag itself, which is given no rule in
        /// SetConstraints.
        /// </summary>
        public Boolean RadProfNVGEnable_A41615_Valid
        {
            get
            {
                return radProfNVGEnable_A41615.Valid;

            }
            set
            {
                radProfNVGEnable_A41615.Valid = value;
            }
        }

        public Boolean RadProfNVGEnable_A41615_Visible
        {
            get
            {
                return radProfNVGEnable_A41615.Visible;

            }
            set
            {
                radProfNVGEnable_A41615.Visible = value;
            }
        }

        public Boolean RadProfNVGEnable_A41615_Editable
        {
            get
            {
                return radProfNVGEnable_A41615.Editable;

            }
            set
            {
                radProfNVGEnable_A41615.Editable = value;
            }
        }

        internal String RadProfNVGEnable_A41615_UILabel
        {
            get
            {
                return radProfNVGEnable_A41615.UIName;

            }
        }

        internal Boolean RadProfNVGEnable_A41615_HiddenStatic
        {
            get
            {
                return radProfNVGEnable_A41615.HiddenStatic;

            }
            set
            {
                radProfNVGEnable_A41615.HiddenStatic = value;
            }
        }

        internal Boolean RadProfNVGEnable_A41615_HiddenDynamic
        {
            get
            {
                return radProfNVGEnable_A41615.HiddenDynamic;

            }
            set
            {
                radProfNVGEnable_A41615.HiddenDynamic = value;
            }
        }

        public Boolean RadProfNVGEnable_A41615_HasDiffs
        {
            get
            {
                // Field-level difference flag for the night-vision setting.
                return radProfNVGEnable_A41615._HasDiffs;
            }
        }
        #endregion



        #endregion


        #endregion

        #region Extension Points



        #region REF_RadioProfiles

        /// <summary>
        /// Resolves the DisplayAndMenu feature afresh on every read instead of caching it, so each
        /// use in SetupDependencies performs its own lookup through FeatureManager.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu.DisplayAndMenu RefDisplayAndMenu
        {
            get
            {
                #region Get Reference
                // Takes the first entry returned for feature id 2010; if several are returned, the
                // rest are ignored.
                IAcpFeatureNode refFeat = FeatureManager.GetFeature(2010)[0];
                // The as-cast yields null when the entry is not a DisplayAndMenu instance, so
                // callers such as SetupDependencies would then throw when they read its Advanced
                // member.
                return refFeat as Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu.DisplayAndMenu;
                #endregion
            }
        }


        #endregion





        #endregion










        #region Private methods


        /// <summary>
        /// Retrieves the feature.
        /// </summary>
        /// <param name="id">The id.</param>
        private IAcpRecordset GetFeature(int id)
        {
            // Starts as null so that the method returns null whenever the parent recordset or its
            // container document is missing.
            IAcpRecordset retVal = null;
            // Both links are checked in order, parent first, so ContainerDoc is never read through
            // a null ParentRecset.
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                // Delegates the lookup by id to the container document; whatever it returns,
                // including null, is passed straight back.
                retVal = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return retVal;
        }


        #endregion
    }
}
