/*
 * Holds five settings of a trunking emergency tone table (trigger, tone, minimum volume, tone
 * period and audio routing) as field objects owned by one feature section. Init builds those
 * fields and sets the section's name, id and transfer order. The overload that takes a producer
 * list rebuilds only the fields named in it, and only during a drop operation. SetConstraints then
 * attaches applicability and validity rules, and SetupDependencies registers each field as a
 * dependent of other fields in this feature and in the EmergencyWide feature. Both later steps
 * dereference all five fields, so one of the Init overloads must have created them first.
 */
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using System.Collections.Generic;
using System;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles
{
    #region class TrunkingEmergencyToneTableInnerSection declaration
    /// <summary>
    /// Marked Serializable and paired with the protected SerializationInfo constructor below, so an
    /// instance can also be built by .NET serialization instead of through the public constructor.
    /// </summary>
    [Serializable]
    public class TrunkingEmergencyToneTableInnerSection: FeatureSection
    {
        #region Constructors, Destructors & default Init()
        /// <summary>
        /// The normal construction path: the base constructor links the section to its parent node,
        /// then Init creates all five fields at once.
        /// </summary>
        public TrunkingEmergencyToneTableInnerSection(FeatureNode parent):base(parent)
        {Init();}

        /// <summary>
        /// Init is not called here, so this constructor creates no fields itself and relies
        /// entirely on the base deserializing constructor for the section's state.
        /// </summary>
        protected TrunkingEmergencyToneTableInnerSection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ): base (info, context)
        {}

        /// <summary>
        /// Each field gets the same view restriction and a DataTransferOrder that runs from 19 to
        /// 23 in declaration order. The section itself uses order 2. Replacing a field object here
        /// discards any state held by the previous instance.
        /// </summary>
        public override void Init()
        {
            // The constructor argument literals in this method (1, 0, 255, and the 0 to 255 bounds
            // on the range fields) are repeated unchanged in the producer-list overload, so a
            // change here has to be mirrored there.
            emergencyToneTrigger_42107 = new AcpListField(1, this, "EmergencyToneTrigger_42107", AcgResources.ID_TRIGGER, LOVs.EmergencyToneTrigger_42107LovStrs);
            emergencyToneTrigger_42107.DifferentiatedUserView = DifferentiatedUserViewType.CpsOnly;
            emergencyToneTrigger_42107.DataTransferOrder = 19;
            trkEmerTone_42108 = new AcpListField(0, this, "TrkEmerTone_42108", AcgResources.ID_TONE, LOVs.TrkEmerTone_42108LovStrs);
            trkEmerTone_42108.DifferentiatedUserView = DifferentiatedUserViewType.CpsOnly;
            trkEmerTone_42108.DataTransferOrder = 20;
            // Both range fields are built with the bounds 0 and 255 passed explicitly, and
            // ShowHexValue is turned off after construction.
            trkEmerToneMinimumVolume_42109 = new AcpSimpleRangeField(255, this, "TrkEmerToneMinimumVolume_42109", AcgResources.ID_TONEMINIMUMVOLUME, 0, 255, null, null, 0, 1);
            trkEmerToneMinimumVolume_42109.DifferentiatedUserView = DifferentiatedUserViewType.CpsOnly;
            trkEmerToneMinimumVolume_42109.DataTransferOrder = 21;
            trkEmerToneMinimumVolume_42109.ShowHexValue = false;
            // Unlike the volume field, this range field receives a resource string (ID_ONCE) in
            // the slot where the volume field passes null.
            trkEmerTonePeriodSec_42110 = new AcpSimpleRangeField(0, this, "TrkEmerTonePeriodSec_42110", AcgResources.ID_TONEPERIODSEC, 0, 255, AcgResources.ID_ONCE, null, 0, 1);
            trkEmerTonePeriodSec_42110.DifferentiatedUserView = DifferentiatedUserViewType.CpsOnly;
            trkEmerTonePeriodSec_42110.DataTransferOrder = 22;
            trkEmerTonePeriodSec_42110.ShowHexValue = false;
            trkEmerAudioRouting_42111 = new AcpListField(0, this, "TrkEmerAudioRouting_42111", AcgResources.ID_AUDIOROUTING, LOVs.TrkEmerAudioRouting_42111LovStrs);
            trkEmerAudioRouting_42111.DifferentiatedUserView = DifferentiatedUserViewType.CpsOnly;
            trkEmerAudioRouting_42111.DataTransferOrder = 23;
            // The section-level identity is assigned after the fields, and the overload below
            // assigns the same four values unconditionally.
            FeatureSectionName = "Emergency Tone Table";
            Id = 0x2a18;
            UIName = AcgResources.ID_EMERGENCYTONETABLE;
            DataTransferOrder = 2;
        }

        /// <summary>
        /// Partial re-initialization. Fields are replaced only when AppInfoManager.DropOperation is
        /// true and producerFields is not null. Otherwise every existing field object is kept and
        /// only the section identity is reset. Example: with DropOperation true and producerFields
        /// = ["TrkEmerTone_42108"], only the tone field is recreated and the other four keep their
        /// current instances.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // A null list is treated the same as a non-drop call, so no field is touched.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // Matching uses List.Contains with exact, case-sensitive string comparison against
                // the same name strings that are passed to each field's constructor, so renaming a
                // field means changing both literals.
                if (producerFields.Contains("EmergencyToneTrigger_42107"))
                {
                    emergencyToneTrigger_42107 = new AcpListField(1, this, "EmergencyToneTrigger_42107", AcgResources.ID_TRIGGER, LOVs.EmergencyToneTrigger_42107LovStrs);
                    emergencyToneTrigger_42107.DifferentiatedUserView = DifferentiatedUserViewType.CpsOnly;
                    emergencyToneTrigger_42107.DataTransferOrder = 19;
                }
                if (producerFields.Contains("TrkEmerTone_42108"))
                {
                    trkEmerTone_42108 = new AcpListField(0, this, "TrkEmerTone_42108", AcgResources.ID_TONE, LOVs.TrkEmerTone_42108LovStrs);
                    trkEmerTone_42108.DifferentiatedUserView = DifferentiatedUserViewType.CpsOnly;
                    trkEmerTone_42108.DataTransferOrder = 20;
                }
                if (producerFields.Contains("TrkEmerToneMinimumVolume_42109"))
                {
                    // This call and the period field's call below use a shorter
                    // AcpSimpleRangeField argument list than Init(), without the explicit 0 and
                    // 255 bounds.
                    trkEmerToneMinimumVolume_42109 = new AcpSimpleRangeField(255, this, "TrkEmerToneMinimumVolume_42109", AcgResources.ID_TONEMINIMUMVOLUME, null, null, 0, 1);
                    trkEmerToneMinimumVolume_42109.DifferentiatedUserView = DifferentiatedUserViewType.CpsOnly;
                    trkEmerToneMinimumVolume_42109.DataTransferOrder = 21;
                    trkEmerToneMinimumVolume_42109.ShowHexValue = false;
                }
                if (producerFields.Contains("TrkEmerTonePeriodSec_42110"))
                {
                    trkEmerTonePeriodSec_42110 = new AcpSimpleRangeField(0, this, "TrkEmerTonePeriodSec_42110", AcgResources.ID_TONEPERIODSEC, AcgResources.ID_ONCE, null, 0, 1);
                    trkEmerTonePeriodSec_42110.DifferentiatedUserView = DifferentiatedUserViewType.CpsOnly;
                    trkEmerTonePeriodSec_42110.DataTransferOrder = 22;
                    trkEmerTonePeriodSec_42110.ShowHexValue = false;
                }
                if (producerFields.Contains("TrkEmerAudioRouting_42111"))
                {
                    trkEmerAudioRouting_42111 = new AcpListField(0, this, "TrkEmerAudioRouting_42111", AcgResources.ID_AUDIOROUTING, LOVs.TrkEmerAudioRouting_42111LovStrs);
                    trkEmerAudioRouting_42111.DifferentiatedUserView = DifferentiatedUserViewType.CpsOnly;
                    trkEmerAudioRouting_42111.DataTransferOrder = 23;
                }
            }
            // These four assignments run whether or not any field was rebuilt, so the section
            // keeps its name, id, UI label and transfer order after every call.
            FeatureSectionName = "Emergency Tone Table";
            Id = 0x2a18;
            UIName = AcgResources.ID_EMERGENCYTONETABLE;
            DataTransferOrder = 2;
        }
        #endregion

        #region Populate and Drop References
        /// <summary>
        /// Both reference hooks are overridden with empty bodies, so this section does nothing on
        /// populate or drop of references.
        /// </summary>
        public override void PopulateReferences()
        {}

        public override void DropReferences()
        {}
        #endregion

        #region Private Data Members and corresponding Properties
        /// <summary>
        /// Backing fields for the five settings. Every public and internal accessor below reads or
        /// writes through one of them without a null check, so each one must be set by an Init
        /// before the accessors are used.
        /// </summary>
        private AcpListField emergencyToneTrigger_42107;

        private AcpListField trkEmerTone_42108;

        private AcpSimpleRangeField trkEmerToneMinimumVolume_42109;

        private AcpSimpleRangeField trkEmerTonePeriodSec_42110;

        private AcpListField trkEmerAudioRouting_42111;
        #endregion

        #region Optimize Dependency Constraints
        /// <summary>
        /// Attaches constraint objects from TrunkingEmergencyProfilesConstraints. The trigger and
        /// tone fields share one applicability rule, volume and period share another, and audio
        /// routing has its own. Only the period field also receives a validity rule.
        /// </summary>
        public override void SetConstraints()
        {
            emergencyToneTrigger_42107.IsApplicable = TrunkingEmergencyProfilesConstraints.conTriggedByManDownEnabled;
            trkEmerTone_42108.IsApplicable = TrunkingEmergencyProfilesConstraints.conTriggedByManDownEnabled;
            // The volume and period fields get the same applicability constraint object, so they
            // become applicable or not applicable together.
            trkEmerToneMinimumVolume_42109.IsApplicable = TrunkingEmergencyProfilesConstraints.ConTrkLegacyToneNotSelected;
            trkEmerTonePeriodSec_42110.IsApplicable = TrunkingEmergencyProfilesConstraints.ConTrkLegacyToneNotSelected;
            // This is the only IsValid assignment in the section. The other four fields get no
            // validity constraint from this method.
            trkEmerTonePeriodSec_42110.IsValid = TrunkingEmergencyProfilesConstraints.conTrkEmerPrfTonePeriodInvalid;
            trkEmerAudioRouting_42111.IsApplicable = TrunkingEmergencyProfilesConstraints.conTrkAudioRoutingIsApplicable;
        }

        #endregion

        #region Optimize Dependency SetupDependencies
        /// <summary>
        /// Registers each of this section's fields as a dependent object of source fields in
        /// EmergencyWide, in the parent profile's General section and within this section. The
        /// trigger and tone fields each have five sources. Volume and period have six, because the
        /// tone field is added as a source. Audio routing has five: tone, period, the man-down
        /// trigger field, the granularity level and TriggedByManDown, with no impact-detection
        /// source.
        /// </summary>
        public override void SetupDependencies()
        {
            // Walks up through the parent recordset and its section to reach the owning profile.
            // Because of the 'as' cast, a parent of another type yields null, and the first
            // pfgen.General access below would then throw NullReferenceException.
            var pfgen = (ParentRecset.ParentSection.Parent as TrunkingEmergencyProfiles);

            // Tone Trigger
            //---------------
            RefEmergencyWide.EmergencyToneTrigger.TriggedByManDown_42135.AddDependentObject(emergencyToneTrigger_42107);

            // Each RefEmergencyWide access here repeats the FeatureManager lookup, so this method
            // performs that lookup once per line that uses it.
            RefEmergencyWide.ManDown.ManDownConfigurabilityGranularityLevel_42057.AddDependentObject(emergencyToneTrigger_42107);

            RefEmergencyWide.ManDown.EmerWideManDownTrigger_A40001.AddDependentObject(emergencyToneTrigger_42107);

            // The impact-detection enable field comes from the same profile's General section, not
            // from EmergencyWide, so this dependency stays scoped to this profile.
            pfgen.General.TrkEmerProfImpactDetectionEn_A43392.AddDependentObject(emergencyToneTrigger_42107);

            RefEmergencyWide.EmergencyWideImpactDetection.EmerWideImpactDetectionConfigLevel_A43384.AddDependentObject(emergencyToneTrigger_42107);


            // Emergency Tone
            //---------------
            RefEmergencyWide.EmergencyToneTrigger.TriggedByManDown_42135.AddDependentObject(trkEmerTone_42108);

            // The tone field has exactly the same five sources as the trigger field, matching the
            // constraint object they share in SetConstraints.
            RefEmergencyWide.ManDown.ManDownConfigurabilityGranularityLevel_42057.AddDependentObject(trkEmerTone_42108);

            RefEmergencyWide.ManDown.EmerWideManDownTrigger_A40001.AddDependentObject(trkEmerTone_42108);

            pfgen.General.TrkEmerProfImpactDetectionEn_A43392.AddDependentObject(trkEmerTone_42108);

            RefEmergencyWide.EmergencyWideImpactDetection.EmerWideImpactDetectionConfigLevel_A43384.AddDependentObject(trkEmerTone_42108);


            // Tone Volume
            //---------------
            trkEmerTone_42108.AddDependentObject(trkEmerToneMinimumVolume_42109);

            // From here on, the volume field repeats the trigger field's five sources, in addition
            // to the tone-field dependency registered just above.
            RefEmergencyWide.EmergencyToneTrigger.TriggedByManDown_42135.AddDependentObject(trkEmerToneMinimumVolume_42109);

            RefEmergencyWide.ManDown.ManDownConfigurabilityGranularityLevel_42057.AddDependentObject(trkEmerToneMinimumVolume_42109);

            RefEmergencyWide.ManDown.EmerWideManDownTrigger_A40001.AddDependentObject(trkEmerToneMinimumVolume_42109);

            pfgen.General.TrkEmerProfImpactDetectionEn_A43392.AddDependentObject(trkEmerToneMinimumVolume_42109);

            RefEmergencyWide.EmergencyWideImpactDetection.EmerWideImpactDetectionConfigLevel_A43384.AddDependentObject(trkEmerToneMinimumVolume_42109);


            // Period
            //---------------
            trkEmerTone_42108.AddDependentObject(trkEmerTonePeriodSec_42110);

            // The period field has the same six sources as the volume field, mirroring the
            // applicability constraint they share.
            RefEmergencyWide.EmergencyToneTrigger.TriggedByManDown_42135.AddDependentObject(trkEmerTonePeriodSec_42110);

            RefEmergencyWide.ManDown.ManDownConfigurabilityGranularityLevel_42057.AddDependentObject(trkEmerTonePeriodSec_42110);

            RefEmergencyWide.ManDown.EmerWideManDownTrigger_A40001.AddDependentObject(trkEmerTonePeriodSec_42110);

            pfgen.General.TrkEmerProfImpactDetectionEn_A43392.AddDependentObject(trkEmerTonePeriodSec_42110);

            RefEmergencyWide.EmergencyWideImpactDetection.EmerWideImpactDetectionConfigLevel_A43384.AddDependentObject(trkEmerTonePeriodSec_42110);


            // Audio Routing
            //---------------
            trkEmerTone_42108.AddDependentObject(trkEmerAudioRouting_42111);

            // Audio routing is registered here and on the man-down fields below, but not on the
            // impact-detection enable or config-level fields that the other four fields depend on.
            RefEmergencyWide.EmergencyToneTrigger.TriggedByManDown_42135.AddDependentObject(trkEmerAudioRouting_42111);

            // The only dependency between two fields of this section other than those on the tone
            // field: the period field is a source for audio routing.
            trkEmerTonePeriodSec_42110.AddDependentObject(trkEmerAudioRouting_42111);

            RefEmergencyWide.ManDown.ManDownConfigurabilityGranularityLevel_42057.AddDependentObject(trkEmerAudioRouting_42111);

            RefEmergencyWide.ManDown.EmerWideManDownTrigger_A40001.AddDependentObject(trkEmerAudioRouting_42111);
        }

        #endregion

        #region Public Interface to embedded Data Members
        /// <summary>
        /// HasDiffs
        /// </summary>
        public bool HasDiffs { get { return _HasDiffs; } }

        /// <summary>
        /// EmergencyToneTrigger_42107
        /// </summary>
        public int EmergencyToneTrigger_42107Value
        {
            // The accessors below pass values straight through to the field objects. The Value
            // setter assigns the integer directly; any range or list checking is left to the field
            // class.
            get { return emergencyToneTrigger_42107.Value; }
            set { emergencyToneTrigger_42107.Value = value; }
        }
        public string EmergencyToneTrigger_42107_UIValue
        {
            get { return emergencyToneTrigger_42107.UIValue;  }
            set { emergencyToneTrigger_42107.UIValue = value; }
        }
        /// <summary>
        /// Exposes the field object itself, so callers can reach members that have no wrapper
        /// property here and can hold the same instance that SetupDependencies registered.
        /// </summary>
        public  AcpListField  EmergencyToneTrigger_42107 {
            get { return emergencyToneTrigger_42107; }
        }
        /// <summary>
        /// Applicable, Valid, Visible and Editable are read-write passthroughs, so setting them
        /// here changes the shared field object that the constraints in SetConstraints were
        /// attached to.
        /// </summary>
        public bool EmergencyToneTrigger_42107_Applicable
        {
            get { return emergencyToneTrigger_42107.Applicable;  }
            set { emergencyToneTrigger_42107.Applicable = value; }
        }
        public bool EmergencyToneTrigger_42107_Valid
        {
            get { return emergencyToneTrigger_42107.Valid;  }
            set { emergencyToneTrigger_42107.Valid = value; }
        }
        public bool EmergencyToneTrigger_42107_Visible
        {
            get { return emergencyToneTrigger_42107.Visible; }
            set { emergencyToneTrigger_42107.Visible = value; }
        }
        public bool EmergencyToneTrigger_42107_Editable
        {
            get { return emergencyToneTrigger_42107.Editable;  }
            set { emergencyToneTrigger_42107.Editable = value; }
        }
        /// <summary>
        /// Returns the field's UIName, which Init sets from the resource id passed to the field
        /// constructor. There is no setter.
        /// </summary>
        internal string EmergencyToneTrigger_42107_UILabel
        {
            get { return emergencyToneTrigger_42107.UIName;  }
        }
        /// <summary>
        /// HiddenStatic and HiddenDynamic are internal, so only code in the same assembly can hide
        /// or show the field through this section.
        /// </summary>
        internal bool EmergencyToneTrigger_42107_HiddenStatic
        {
            get { return emergencyToneTrigger_42107.HiddenStatic;  }
            set { emergencyToneTrigger_42107.HiddenStatic = value; }
        }
        internal bool EmergencyToneTrigger_42107_HiddenDynamic
        {
            get { return emergencyToneTrigger_42107.HiddenDynamic;  }
            set { emergencyToneTrigger_42107.HiddenDynamic = value; }
        }
        /// <summary>
        /// Reads the field's own _HasDiffs flag, separate from the section-level HasDiffs property
        /// above, which reads the section's flag.
        /// </summary>
        public bool EmergencyToneTrigger_42107_HasDiffs { get { return emergencyToneTrigger_42107._HasDiffs; } }

        /// <summary>
        /// TrkEmerTone_42108
        /// </summary>
        public int TrkEmerTone_42108Value
        {
            get { return trkEmerTone_42108.Value; }
            set { trkEmerTone_42108.Value = value; }
        }
        public string TrkEmerTone_42108_UIValue
        {
            get { return trkEmerTone_42108.UIValue;  }
            set { trkEmerTone_42108.UIValue = value; }
        }
        public  AcpListField  TrkEmerTone_42108 {
            get { return trkEmerTone_42108; }
        }
        public bool TrkEmerTone_42108_Applicable
        {
            get { return trkEmerTone_42108.Applicable;  }
            set { trkEmerTone_42108.Applicable = value; }
        }
        public bool TrkEmerTone_42108_Valid
        {
            get { return trkEmerTone_42108.Valid;  }
            set { trkEmerTone_42108.Valid = value; }
        }
        public bool TrkEmerTone_42108_Visible
        {
            get { return trkEmerTone_42108.Visible; }
            set { trkEmerTone_42108.Visible = value; }
        }
        public bool TrkEmerTone_42108_Editable
        {
            get { return trkEmerTone_42108.Editable;  }
            set { trkEmerTone_42108.Editable = value; }
        }
        internal string TrkEmerTone_42108_UILabel
        {
            get { return trkEmerTone_42108.UIName;  }
        }
        internal bool TrkEmerTone_42108_HiddenStatic
        {
            get { return trkEmerTone_42108.HiddenStatic;  }
            set { trkEmerTone_42108.HiddenStatic = value; }
        }
        internal bool TrkEmerTone_42108_HiddenDynamic
        {
            get { return trkEmerTone_42108.HiddenDynamic;  }
            set { trkEmerTone_42108.HiddenDynamic = value; }
        }
        public bool TrkEmerTone_42108_HasDiffs { get { return trkEmerTone_42108._HasDiffs; } }

        /// <summary>
        /// TrkEmerToneMinimumVolume_42109
        /// </summary>
        public int TrkEmerToneMinimumVolume_42109Value
        {
            get { return trkEmerToneMinimumVolume_42109.Value; }
            set { trkEmerToneMinimumVolume_42109.Value = value; }
        }
        public  AcpSimpleRangeField  TrkEmerToneMinimumVolume_42109 {
            get { return trkEmerToneMinimumVolume_42109; }
        }
        public string TrkEmerToneMinimumVolume_42109_UIValue
        {
            get { return trkEmerToneMinimumVolume_42109.UIValue;  }
            set { trkEmerToneMinimumVolume_42109.UIValue = value; }
        }
        /// <summary>
        /// Min, Max and Step exist only for the two range fields. The setters change the bounds on
        /// the live field object, overriding the 0 and 255 given at construction for as long as
        /// that instance is kept.
        /// </summary>
        internal int  TrkEmerToneMinimumVolume_42109Min
        {
            get { return trkEmerToneMinimumVolume_42109.Min;  }
            set { trkEmerToneMinimumVolume_42109.Min = value; }
        }
        internal int  TrkEmerToneMinimumVolume_42109Max
        {
            get { return trkEmerToneMinimumVolume_42109.Max;  }
            set { trkEmerToneMinimumVolume_42109.Max = value; }
        }
        /// <summary>
        /// Maps to the field's StepSize member. Init passes 1 as the final constructor argument for
        /// both range fields.
        /// </summary>
        internal int  TrkEmerToneMinimumVolume_42109Step
        {
            get { return trkEmerToneMinimumVolume_42109.StepSize;  }
            set { trkEmerToneMinimumVolume_42109.StepSize = value; }
        }
        public bool TrkEmerToneMinimumVolume_42109_Applicable
        {
            get { return trkEmerToneMinimumVolume_42109.Applicable;  }
            set { trkEmerToneMinimumVolume_42109.Applicable = value; }
        }
        public bool TrkEmerToneMinimumVolume_42109_Valid
        {
            get { return trkEmerToneMinimumVolume_42109.Valid;  }
            set { trkEmerToneMinimumVolume_42109.Valid = value; }
        }
        public bool TrkEmerToneMinimumVolume_42109_Visible
        {
            get { return trkEmerToneMinimumVolume_42109.Visible; }
            set { trkEmerToneMinimumVolume_42109.Visible = value; }
        }
        public bool TrkEmerToneMinimumVolume_42109_Editable
        {
            get { return trkEmerToneMinimumVolume_42109.Editable;  }
            set { trkEmerToneMinimumVolume_42109.Editable = value; }
        }
        internal string TrkEmerToneMinimumVolume_42109_UILabel
        {
            get { return trkEmerToneMinimumVolume_42109.UIName;  }
        }
        internal bool TrkEmerToneMinimumVolume_42109_HiddenStatic
        {
            get { return trkEmerToneMinimumVolume_42109.HiddenStatic;  }
            set { trkEmerToneMinimumVolume_42109.HiddenStatic = value; }
        }
        internal bool TrkEmerToneMinimumVolume_42109_HiddenDynamic
        {
            get { return trkEmerToneMinimumVolume_42109.HiddenDynamic;  }
            set { trkEmerToneMinimumVolume_42109.HiddenDynamic = value; }
        }
        public bool TrkEmerToneMinimumVolume_42109_HasDiffs { get { return trkEmerToneMinimumVolume_42109._HasDiffs; } }

        /// <summary>
        /// TrkEmerTonePeriodSec_42110
        /// </summary>
        public int TrkEmerTonePeriodSec_42110Value
        {
            get { return trkEmerTonePeriodSec_42110.Value; }
            set { trkEmerTonePeriodSec_42110.Value = value; }
        }
        public  AcpSimpleRangeField  TrkEmerTonePeriodSec_42110 {
            get { return trkEmerTonePeriodSec_42110; }
        }
        public string TrkEmerTonePeriodSec_42110_UIValue
        {
            get { return trkEmerTonePeriodSec_42110.UIValue;  }
            set { trkEmerTonePeriodSec_42110.UIValue = value; }
        }
        /// <summary>
        /// Same bound accessors as for the volume field, applied to the period field, which also
        /// carries the only IsValid constraint in this section.
        /// </summary>
        internal int  TrkEmerTonePeriodSec_42110Min
        {
            get { return trkEmerTonePeriodSec_42110.Min;  }
            set { trkEmerTonePeriodSec_42110.Min = value; }
        }
        internal int  TrkEmerTonePeriodSec_42110Max
        {
            get { return trkEmerTonePeriodSec_42110.Max;  }
            set { trkEmerTonePeriodSec_42110.Max = value; }
        }
        internal int  TrkEmerTonePeriodSec_42110Step
        {
            get { return trkEmerTonePeriodSec_42110.StepSize;  }
            set { trkEmerTonePeriodSec_42110.StepSize = value; }
        }
        public bool TrkEmerTonePeriodSec_42110_Applicable
        {
            get { return trkEmerTonePeriodSec_42110.Applicable;  }
            set { trkEmerTonePeriodSec_42110.Applicable = value; }
        }
        public bool TrkEmerTonePeriodSec_42110_Valid
        {
            get { return trkEmerTonePeriodSec_42110.Valid;  }
            set { trkEmerTonePeriodSec_42110.Valid = value; }
        }
        public bool TrkEmerTonePeriodSec_42110_Visible
        {
            get { return trkEmerTonePeriodSec_42110.Visible; }
            set { trkEmerTonePeriodSec_42110.Visible = value; }
        }
        public bool TrkEmerTonePeriodSec_42110_Editable
        {
            get { return trkEmerTonePeriodSec_42110.Editable;  }
            set { trkEmerTonePeriodSec_42110.Editable = value; }
        }
        internal string TrkEmerTonePeriodSec_42110_UILabel
        {
            get { return trkEmerTonePeriodSec_42110.UIName;  }
        }
        internal bool TrkEmerTonePeriodSec_42110_HiddenStatic
        {
            get { return trkEmerTonePeriodSec_42110.HiddenStatic;  }
            set { trkEmerTonePeriodSec_42110.HiddenStatic = value; }
        }
        internal bool TrkEmerTonePeriodSec_42110_HiddenDynamic
        {
            get { return trkEmerTonePeriodSec_42110.HiddenDynamic;  }
            set { trkEmerTonePeriodSec_42110.HiddenDynamic = value; }
        }
        public bool TrkEmerTonePeriodSec_42110_HasDiffs { get { return trkEmerTonePeriodSec_42110._HasDiffs; } }

        /// <summary>
        /// TrkEmerAudioRouting_42111
        /// </summary>
        public int TrkEmerAudioRouting_42111Value
        {
            // Audio routing follows the list-field accessor pattern: there are no Min, Max or Step
            // members, because AcpListField is used rather than AcpSimpleRangeField.
            get { return trkEmerAudioRouting_42111.Value; }
            set { trkEmerAudioRouting_42111.Value = value; }
        }
        public string TrkEmerAudioRouting_42111_UIValue
        {
            get { return trkEmerAudioRouting_42111.UIValue;  }
            set { trkEmerAudioRouting_42111.UIValue = value; }
        }
        public  AcpListField  TrkEmerAudioRouting_42111 {
            get { return trkEmerAudioRouting_42111; }
        }
        public bool TrkEmerAudioRouting_42111_Applicable
        {
            get { return trkEmerAudioRouting_42111.Applicable;  }
            set { trkEmerAudioRouting_42111.Applicable = value; }
        }
        public bool TrkEmerAudioRouting_42111_Valid
        {
            get { return trkEmerAudioRouting_42111.Valid;  }
            set { trkEmerAudioRouting_42111.Valid = value; }
        }
        public bool TrkEmerAudioRouting_42111_Visible
        {
            get { return trkEmerAudioRouting_42111.Visible; }
            set { trkEmerAudioRouting_42111.Visible = value; }
        }
        public bool TrkEmerAudioRouting_42111_Editable
        {
            get { return trkEmerAudioRouting_42111.Editable;  }
            set { trkEmerAudioRouting_42111.Editable = value; }
        }
        internal string TrkEmerAudioRouting_42111_UILabel
        {
            get { return trkEmerAudioRouting_42111.UIName;  }
        }
        internal bool TrkEmerAudioRouting_42111_HiddenStatic
        {
            get { return trkEmerAudioRouting_42111.HiddenStatic;  }
            set { trkEmerAudioRouting_42111.HiddenStatic = value; }
        }
        internal bool TrkEmerAudioRouting_42111_HiddenDynamic
        {
            get { return trkEmerAudioRouting_42111.HiddenDynamic;  }
            set { trkEmerAudioRouting_42111.HiddenDynamic = value; }
        }
        public bool TrkEmerAudioRouting_42111_HasDiffs { get { return trkEmerAudioRouting_42111._HasDiffs; } }
        #endregion

        #region Public
        /// <summary>
        /// Resolves the EmergencyWide feature on every read. It calls
        /// FeatureManager.GetFeature(2032), takes element 0 and casts it with 'as'. The result is
        /// null if that element is of another type, and indexing throws if the returned collection
        /// is empty. Nothing is cached.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.EmergencyWide.EmergencyWide RefEmergencyWide
        {
            get { return FeatureManager.GetFeature(2032)[0] as Pritatro.MackinawCPS.CoreFeatures.EmergencyWide.EmergencyWide; }
        }
        #endregion

        #region Private
        /// <summary>
        /// Looks up a feature through this section's own container document. Unlike
        /// RefEmergencyWide, it returns null instead of throwing when the parent recordset or its
        /// container document is absent.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset rs = null;
            // Both links are checked before dereferencing. With either one null, rs keeps its
            // initial null and is returned as is.
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                rs = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return rs;
        }
        #endregion

    } //TrunkingEmergencyToneTableInnerSection
    #endregion
}
