/*
 * Models one relay-pattern record as a named key field plus ten relay list fields, one per relay,
 * each built over its own list of values. Init creates all eleven fields and sets the section's
 * name, Id and transfer order, after first attaching a static PropertyChanged handler through
 * PreInit. During a drop operation, Init(List) rebuilds only the fields a producer names.
 * SetConstraints dereferences every relay field to attach its IsIndexValid rule, so it needs the
 * fields built first. When any relay value changes, the handler revalidates every consolidation
 * record whose relay-pattern choice equals this record's name.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    using AcpBusinessLayer;
    using SeldeTro;
    using global::Common;
    using Infragistics.Windows.DataPresenter;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Windows.Controls;
	using Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation;
	using System.ComponentModel;

    [Serializable]
    public class GeneralLightbarPatternInnerSection : FeatureSection
    {
        /// <summary>
        /// Key field holding the pattern's name. The handler compares consolidation records against
        /// its Value, so renaming a pattern changes which records a relay change revalidates.
        /// </summary>
        private AcpKeyField radWideGenLgtBarName_A36505;
        /// <summary>
        /// Relays 1 to 10 follow, each an AcpListField holding an int Value and built over its own
        /// LOVs string list. The suffixes jump from A36513 to A36515, so relay 9 ends in A36515 and
        /// relay 10 in A36516. Every name string in Init, Init(List) and the handler's cases must
        /// keep exactly these spellings.
        /// </summary>
        private AcpListField radWideGenLightBarPatternRelay1_A36506;
        private AcpListField radWideGenLightBarPatternRelay2_A36507;
        private AcpListField radWideGenLightBarPatternRelay3_A36508;
        private AcpListField radWideGenLightBarPatternRelay4_A36509;
        private AcpListField radWideGenLightBarPatternRelay5_A36510;
        private AcpListField radWideGenLightBarPatternRelay6_A36511;
        private AcpListField radWideGenLightBarPatternRelay7_A36512;
        private AcpListField radWideGenLightBarPatternRelay8_A36513;
        private AcpListField radWideGenLightBarPatternRelay9_A36515;
        private AcpListField radWideGenLightBarPatternRelay10_A36516;

        /// <summary>
        /// Passes parent to FeatureSection and then runs Init, so a section made here has all
        /// eleven fields and the PropertyChanged handler attached.
        /// </summary>
        public GeneralLightbarPatternInnerSection(FeatureNode parent) : base(parent)
        {
            this.Init();
        }

        /// <summary>
        /// Restoration path: it calls neither Init nor PreInit, so no field is built here and the
        /// relay handler is not attached by this constructor.
        /// </summary>
        protected GeneralLightbarPatternInnerSection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Builds all eleven fields in a fixed order and then writes the section metadata. Every
        /// field gets the SalesSecurity user view and a transfer order, and each relay field also
        /// has ValidateAcrossRecset set true. The orders form one unbroken run: name 0x83 (131),
        /// relay 1 0x84 (132), up to relay 8 0x8b (139), relay 9 written in decimal as 140 (0x8c),
        /// and relay 10 0x8d (141).
        /// </summary>
        public override void Init()
        {
            // PreInit runs before any field is created, so the subscription exists before values
            // are assigned. Init(List) does not call it.
            this.PreInit();
            // The key field takes the section, its string name, the localized ID_NAME label and
            // the number 14. The string name must equal the one Init(List) looks for in
            // producerFields, or a drop would never rebuild this field.
            this.radWideGenLgtBarName_A36505 = new AcpKeyField(this, "RadWideGenLgtBarName_A36505", CommonResources.AcgResources.ID_NAME, 14);
            // SalesSecurity is the user view for all eleven fields, both here and in Init(List).
            this.radWideGenLgtBarName_A36505.DifferentiatedUserView = DifferentiatedUserViewType.SalesSecurity;
            // At 0x83 (131) the name sits one below relay 1 in the transfer order. The section's
            // own order, 1, is set separately at the end.
            this.radWideGenLgtBarName_A36505.DataTransferOrder = 0x83;
            // Each relay is built from a leading 0, the section, its string name, the matching
            // localized RELAYn label and the LOVs member of the same name. Relay n always pairs
            // with ID_RELAYn and RadWideGenLightBarPatternRelayn_…LovStrs.
            this.radWideGenLightBarPatternRelay1_A36506 = new AcpListField(0, this, "RadWideGenLightBarPatternRelay1_A36506", CommonResources.AcgResources.ID_RELAY1, LOVs.RadWideGenLightBarPatternRelay1_A36506LovStrs);
            this.radWideGenLightBarPatternRelay1_A36506.DifferentiatedUserView = DifferentiatedUserViewType.SalesSecurity;
            this.radWideGenLightBarPatternRelay1_A36506.DataTransferOrder = 0x84;
            // ValidateAcrossRecset is set here and again in SetConstraints. The name key field
            // never receives it.
            this.radWideGenLightBarPatternRelay1_A36506.ValidateAcrossRecset = true;
            this.radWideGenLightBarPatternRelay2_A36507 = new AcpListField(0, this, "RadWideGenLightBarPatternRelay2_A36507", CommonResources.AcgResources.ID_RELAY2, LOVs.RadWideGenLightBarPatternRelay2_A36507LovStrs);
            this.radWideGenLightBarPatternRelay2_A36507.DifferentiatedUserView = DifferentiatedUserViewType.SalesSecurity;
            this.radWideGenLightBarPatternRelay2_A36507.DataTransferOrder = 0x85;
            this.radWideGenLightBarPatternRelay2_A36507.ValidateAcrossRecset = true;
            this.radWideGenLightBarPatternRelay3_A36508 = new AcpListField(0, this, "RadWideGenLightBarPatternRelay3_A36508", CommonResources.AcgResources.ID_RELAY3, LOVs.RadWideGenLightBarPatternRelay3_A36508LovStrs);
            this.radWideGenLightBarPatternRelay3_A36508.DifferentiatedUserView = DifferentiatedUserViewType.SalesSecurity;
            this.radWideGenLightBarPatternRelay3_A36508.DataTransferOrder = 0x86;
            this.radWideGenLightBarPatternRelay3_A36508.ValidateAcrossRecset = true;
            this.radWideGenLightBarPatternRelay4_A36509 = new AcpListField(0, this, "RadWideGenLightBarPatternRelay4_A36509", CommonResources.AcgResources.ID_RELAY4, LOVs.RadWideGenLightBarPatternRelay4_A36509LovStrs);
            this.radWideGenLightBarPatternRelay4_A36509.DifferentiatedUserView = DifferentiatedUserViewType.SalesSecurity;
            this.radWideGenLightBarPatternRelay4_A36509.DataTransferOrder = 0x87;
            this.radWideGenLightBarPatternRelay4_A36509.ValidateAcrossRecset = true;
            this.radWideGenLightBarPatternRelay5_A36510 = new AcpListField(0, this, "RadWideGenLightBarPatternRelay5_A36510", CommonResources.AcgResources.ID_RELAY5, LOVs.RadWideGenLightBarPatternRelay5_A36510LovStrs);
            this.radWideGenLightBarPatternRelay5_A36510.DifferentiatedUserView = DifferentiatedUserViewType.SalesSecurity;
            this.radWideGenLightBarPatternRelay5_A36510.DataTransferOrder = 0x88;
            this.radWideGenLightBarPatternRelay5_A36510.ValidateAcrossRecset = true;
            this.radWideGenLightBarPatternRelay6_A36511 = new AcpListField(0, this, "RadWideGenLightBarPatternRelay6_A36511", CommonResources.AcgResources.ID_RELAY6, LOVs.RadWideGenLightBarPatternRelay6_A36511LovStrs);
            this.radWideGenLightBarPatternRelay6_A36511.DifferentiatedUserView = DifferentiatedUserViewType.SalesSecurity;
            this.radWideGenLightBarPatternRelay6_A36511.DataTransferOrder = 0x89;
            this.radWideGenLightBarPatternRelay6_A36511.ValidateAcrossRecset = true;
            this.radWideGenLightBarPatternRelay7_A36512 = new AcpListField(0, this, "RadWideGenLightBarPatternRelay7_A36512", CommonResources.AcgResources.ID_RELAY7, LOVs.RadWideGenLightBarPatternRelay7_A36512LovStrs);
            this.radWideGenLightBarPatternRelay7_A36512.DifferentiatedUserView = DifferentiatedUserViewType.SalesSecurity;
            this.radWideGenLightBarPatternRelay7_A36512.DataTransferOrder = 0x8a;
            this.radWideGenLightBarPatternRelay7_A36512.ValidateAcrossRecset = true;
            this.radWideGenLightBarPatternRelay8_A36513 = new AcpListField(0, this, "RadWideGenLightBarPatternRelay8_A36513", CommonResources.AcgResources.ID_RELAY8, LOVs.RadWideGenLightBarPatternRelay8_A36513LovStrs);
            this.radWideGenLightBarPatternRelay8_A36513.DifferentiatedUserView = DifferentiatedUserViewType.SalesSecurity;
            this.radWideGenLightBarPatternRelay8_A36513.DataTransferOrder = 0x8b;
            this.radWideGenLightBarPatternRelay8_A36513.ValidateAcrossRecset = true;
            this.radWideGenLightBarPatternRelay9_A36515 = new AcpListField(0, this, "RadWideGenLightBarPatternRelay9_A36515", CommonResources.AcgResources.ID_RELAY9, LOVs.RadWideGenLightBarPatternRelay9_A36515LovStrs);
            this.radWideGenLightBarPatternRelay9_A36515.DifferentiatedUserView = DifferentiatedUserViewType.SalesSecurity;
            // The decimal 140 here equals 0x8c, so relay 9 fills the gap between relay 8 at 0x8b
            // and relay 10 at 0x8d.
            this.radWideGenLightBarPatternRelay9_A36515.DataTransferOrder = 140;
            this.radWideGenLightBarPatternRelay9_A36515.ValidateAcrossRecset = true;
            this.radWideGenLightBarPatternRelay10_A36516 = new AcpListField(0, this, "RadWideGenLightBarPatternRelay10_A36516", CommonResources.AcgResources.ID_RELAY10, LOVs.RadWideGenLightBarPatternRelay10_A36516LovStrs);
            this.radWideGenLightBarPatternRelay10_A36516.DifferentiatedUserView = DifferentiatedUserViewType.SalesSecurity;
            this.radWideGenLightBarPatternRelay10_A36516.DataTransferOrder = 0x8d;
            this.radWideGenLightBarPatternRelay10_A36516.ValidateAcrossRecset = true;
            // The metadata written here matches the tail of Init(List) exactly: name "Relay
            // Pattern", Id 10605, localized UI name, transfer order 1. If one copy changes and the
            // other does not, sections will differ depending on which Init built them.
            base.FeatureSectionName = "Relay Pattern";
            // The handler looks records up by 4008 and 10615, never by this Id.
            base.Id = 10605;
            base.UIName = CommonResources.AcgResources.ID_RELAYPATTERN;
            // The section's transfer order is 1, independent of the field orders 131 to 141.
            base.DataTransferOrder = 1;
        }

        /// <summary>
        /// Selective rebuild for a drop. Only fields whose exact string names appear in
        /// producerFields are replaced by fresh instances, configured the same way as in Init.
        /// Listed fields get new objects, while unlisted fields keep whatever reference they
        /// already held. If DropOperation is false or producerFields is null, no field is touched,
        /// but the metadata at the end is still written. PreInit is not called, so this path
        /// attaches no handler.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // Both conditions must hold. An empty list passes this test, but then every Contains
            // fails and nothing is rebuilt.
            if (AppInfoManager.DropOperation && (producerFields != null))
            {
                // List<string>.Contains compares whole strings, so producerFields entries must
                // match the field names exactly in case and suffix. For example,
                // "RadWideGenLightBarPatternRelay9_A36515" rebuilds relay 9.
                if (producerFields.Contains("RadWideGenLgtBarName_A36505"))
                {
                    this.radWideGenLgtBarName_A36505 = new AcpKeyField(this, "RadWideGenLgtBarName_A36505", CommonResources.AcgResources.ID_NAME, 14);
                    this.radWideGenLgtBarName_A36505.DifferentiatedUserView = DifferentiatedUserViewType.SalesSecurity;
                    this.radWideGenLgtBarName_A36505.DataTransferOrder = 0x83;
                }
                // Each block repeats the Init settings for its field, including transfer order and
                // ValidateAcrossRecset, so a rebuilt field is configured like one built by Init. A
                // name listed twice still rebuilds the field only once, because each block is a
                // single if.
                if (producerFields.Contains("RadWideGenLightBarPatternRelay1_A36506"))
                {
                    this.radWideGenLightBarPatternRelay1_A36506 = new AcpListField(0, this, "RadWideGenLightBarPatternRelay1_A36506", CommonResources.AcgResources.ID_RELAY1, LOVs.RadWideGenLightBarPatternRelay1_A36506LovStrs);
                    this.radWideGenLightBarPatternRelay1_A36506.DifferentiatedUserView = DifferentiatedUserViewType.SalesSecurity;
                    this.radWideGenLightBarPatternRelay1_A36506.DataTransferOrder = 0x84;
                    this.radWideGenLightBarPatternRelay1_A36506.ValidateAcrossRecset = true;
                }
                if (producerFields.Contains("RadWideGenLightBarPatternRelay2_A36507"))
                {
                    this.radWideGenLightBarPatternRelay2_A36507 = new AcpListField(0, this, "RadWideGenLightBarPatternRelay2_A36507", CommonResources.AcgResources.ID_RELAY2, LOVs.RadWideGenLightBarPatternRelay2_A36507LovStrs);
                    this.radWideGenLightBarPatternRelay2_A36507.DifferentiatedUserView = DifferentiatedUserViewType.SalesSecurity;
                    this.radWideGenLightBarPatternRelay2_A36507.DataTransferOrder = 0x85;
                    this.radWideGenLightBarPatternRelay2_A36507.ValidateAcrossRecset = true;
                }
                if (producerFields.Contains("RadWideGenLightBarPatternRelay3_A36508"))
                {
                    this.radWideGenLightBarPatternRelay3_A36508 = new AcpListField(0, this, "RadWideGenLightBarPatternRelay3_A36508", CommonResources.AcgResources.ID_RELAY3, LOVs.RadWideGenLightBarPatternRelay3_A36508LovStrs);
                    this.radWideGenLightBarPatternRelay3_A36508.DifferentiatedUserView = DifferentiatedUserViewType.SalesSecurity;
                    this.radWideGenLightBarPatternRelay3_A36508.DataTransferOrder = 0x86;
                    this.radWideGenLightBarPatternRelay3_A36508.ValidateAcrossRecset = true;
                }
                if (producerFields.Contains("RadWideGenLightBarPatternRelay4_A36509"))
                {
                    this.radWideGenLightBarPatternRelay4_A36509 = new AcpListField(0, this, "RadWideGenLightBarPatternRelay4_A36509", CommonResources.AcgResources.ID_RELAY4, LOVs.RadWideGenLightBarPatternRelay4_A36509LovStrs);
                    this.radWideGenLightBarPatternRelay4_A36509.DifferentiatedUserView = DifferentiatedUserViewType.SalesSecurity;
                    this.radWideGenLightBarPatternRelay4_A36509.DataTransferOrder = 0x87;
                    this.radWideGenLightBarPatternRelay4_A36509.ValidateAcrossRecset = true;
                }
                if (producerFields.Contains("RadWideGenLightBarPatternRelay5_A36510"))
                {
                    this.radWideGenLightBarPatternRelay5_A36510 = new AcpListField(0, this, "RadWideGenLightBarPatternRelay5_A36510", CommonResources.AcgResources.ID_RELAY5, LOVs.RadWideGenLightBarPatternRelay5_A36510LovStrs);
                    this.radWideGenLightBarPatternRelay5_A36510.DifferentiatedUserView = DifferentiatedUserViewType.SalesSecurity;
                    this.radWideGenLightBarPatternRelay5_A36510.DataTransferOrder = 0x88;
                    this.radWideGenLightBarPatternRelay5_A36510.ValidateAcrossRecset = true;
                }
                if (producerFields.Contains("RadWideGenLightBarPatternRelay6_A36511"))
                {
                    this.radWideGenLightBarPatternRelay6_A36511 = new AcpListField(0, this, "RadWideGenLightBarPatternRelay6_A36511", CommonResources.AcgResources.ID_RELAY6, LOVs.RadWideGenLightBarPatternRelay6_A36511LovStrs);
                    this.radWideGenLightBarPatternRelay6_A36511.DifferentiatedUserView = DifferentiatedUserViewType.SalesSecurity;
                    this.radWideGenLightBarPatternRelay6_A36511.DataTransferOrder = 0x89;
                    this.radWideGenLightBarPatternRelay6_A36511.ValidateAcrossRecset = true;
                }
                if (producerFields.Contains("RadWideGenLightBarPatternRelay7_A36512"))
                {
                    this.radWideGenLightBarPatternRelay7_A36512 = new AcpListField(0, this, "RadWideGenLightBarPatternRelay7_A36512", CommonResources.AcgResources.ID_RELAY7, LOVs.RadWideGenLightBarPatternRelay7_A36512LovStrs);
                    this.radWideGenLightBarPatternRelay7_A36512.DifferentiatedUserView = DifferentiatedUserViewType.SalesSecurity;
                    this.radWideGenLightBarPatternRelay7_A36512.DataTransferOrder = 0x8a;
                    this.radWideGenLightBarPatternRelay7_A36512.ValidateAcrossRecset = true;
                }
                if (producerFields.Contains("RadWideGenLightBarPatternRelay8_A36513"))
                {
                    this.radWideGenLightBarPatternRelay8_A36513 = new AcpListField(0, this, "RadWideGenLightBarPatternRelay8_A36513", CommonResources.AcgResources.ID_RELAY8, LOVs.RadWideGenLightBarPatternRelay8_A36513LovStrs);
                    this.radWideGenLightBarPatternRelay8_A36513.DifferentiatedUserView = DifferentiatedUserViewType.SalesSecurity;
                    this.radWideGenLightBarPatternRelay8_A36513.DataTransferOrder = 0x8b;
                    this.radWideGenLightBarPatternRelay8_A36513.ValidateAcrossRecset = true;
                }
                // Relay 9 again gets the decimal transfer order 140, the same value Init gives it.
                if (producerFields.Contains("RadWideGenLightBarPatternRelay9_A36515"))
                {
                    this.radWideGenLightBarPatternRelay9_A36515 = new AcpListField(0, this, "RadWideGenLightBarPatternRelay9_A36515", CommonResources.AcgResources.ID_RELAY9, LOVs.RadWideGenLightBarPatternRelay9_A36515LovStrs);
                    this.radWideGenLightBarPatternRelay9_A36515.DifferentiatedUserView = DifferentiatedUserViewType.SalesSecurity;
                    this.radWideGenLightBarPatternRelay9_A36515.DataTransferOrder = 140;
                    this.radWideGenLightBarPatternRelay9_A36515.ValidateAcrossRecset = true;
                }
                if (producerFields.Contains("RadWideGenLightBarPatternRelay10_A36516"))
                {
                    this.radWideGenLightBarPatternRelay10_A36516 = new AcpListField(0, this, "RadWideGenLightBarPatternRelay10_A36516", CommonResources.AcgResources.ID_RELAY10, LOVs.RadWideGenLightBarPatternRelay10_A36516LovStrs);
                    this.radWideGenLightBarPatternRelay10_A36516.DifferentiatedUserView = DifferentiatedUserViewType.SalesSecurity;
                    this.radWideGenLightBarPatternRelay10_A36516.DataTransferOrder = 0x8d;
                    this.radWideGenLightBarPatternRelay10_A36516.ValidateAcrossRecset = true;
                }
            }
            // Runs whether or not any field was rebuilt, so a drop always leaves the section's
            // name, Id and order set.
            base.FeatureSectionName = "Relay Pattern";
            base.Id = 10605;
            base.UIName = CommonResources.AcgResources.ID_RELAYPATTERN;
            base.DataTransferOrder = 1;
        }

        /// <summary>
        /// PopulateReferences, DropReferences and SetupDependencies are empty overrides, so this
        /// section takes part in those hooks without doing anything. Its only link to another
        /// feature is the PropertyChanged handler at the end of the class.
        /// </summary>
        public override void PopulateReferences()
        {
        }

        /// <summary>
        /// Nothing to release, consistent with the empty PopulateReferences.
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Attaches validation to the ten relay fields: relay n receives
        /// RadioWideConstraints.ConRelayPatternRelaynValid as its IsIndexValid. All ten fields are
        /// dereferenced, so every one must already exist, for example after Init. Init(List)
        /// creates new field objects without assigning IsIndexValid, so this must run again after a
        /// rebuild for the new fields to carry their rules. The name key field gets no rule here.
        /// </summary>
        public override void SetConstraints()
        {
            // The flag is reasserted even though both Init methods already set it, so constraint
            // setup does not depend on which Init built the field.
            this.radWideGenLightBarPatternRelay1_A36506.ValidateAcrossRecset = true;
            this.radWideGenLightBarPatternRelay1_A36506.IsIndexValid = RadioWideConstraints.ConRelayPatternRelay1Valid;
            this.radWideGenLightBarPatternRelay2_A36507.ValidateAcrossRecset = true;
            this.radWideGenLightBarPatternRelay2_A36507.IsIndexValid = RadioWideConstraints.ConRelayPatternRelay2Valid;
            this.radWideGenLightBarPatternRelay3_A36508.ValidateAcrossRecset = true;
            this.radWideGenLightBarPatternRelay3_A36508.IsIndexValid = RadioWideConstraints.ConRelayPatternRelay3Valid;
            this.radWideGenLightBarPatternRelay4_A36509.ValidateAcrossRecset = true;
            this.radWideGenLightBarPatternRelay4_A36509.IsIndexValid = RadioWideConstraints.ConRelayPatternRelay4Valid;
            this.radWideGenLightBarPatternRelay5_A36510.ValidateAcrossRecset = true;
            this.radWideGenLightBarPatternRelay5_A36510.IsIndexValid = RadioWideConstraints.ConRelayPatternRelay5Valid;
            this.radWideGenLightBarPatternRelay6_A36511.ValidateAcrossRecset = true;
            this.radWideGenLightBarPatternRelay6_A36511.IsIndexValid = RadioWideConstraints.ConRelayPatternRelay6Valid;
            this.radWideGenLightBarPatternRelay7_A36512.ValidateAcrossRecset = true;
            this.radWideGenLightBarPatternRelay7_A36512.IsIndexValid = RadioWideConstraints.ConRelayPatternRelay7Valid;
            this.radWideGenLightBarPatternRelay8_A36513.ValidateAcrossRecset = true;
            this.radWideGenLightBarPatternRelay8_A36513.IsIndexValid = RadioWideConstraints.ConRelayPatternRelay8Valid;
            this.radWideGenLightBarPatternRelay9_A36515.ValidateAcrossRecset = true;
            this.radWideGenLightBarPatternRelay9_A36515.IsIndexValid = RadioWideConstraints.ConRelayPatternRelay9Valid;
            this.radWideGenLightBarPatternRelay10_A36516.ValidateAcrossRecset = true;
            // Relay 10 is the last constraint. The pairing is strictly by number, so adding a
            // relay means adding a field, a LOV, a rule and a handler case together.
            this.radWideGenLightBarPatternRelay10_A36516.IsIndexValid = RadioWideConstraints.ConRelayPatternRelay10Valid;
        }

        /// <summary>
        /// No dependencies are declared here. Relay validity instead comes from the IsIndexValid
        /// rules and from the cross-feature revalidation in the handler.
        /// </summary>
        public override void SetupDependencies()
        {
        }

        /// <summary>
        /// Reads FeatureSection's own _HasDiffs for the section. It does not combine the per-field
        /// _HasDiffs flags exposed below.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return base._HasDiffs;
            }
        }

        /// <summary>
        /// Value setter for the name. It ignores empty or whitespace-only input: for "  ", Trim
        /// gives "", IsNullOrEmpty is true, and the current name stays. A non-blank value is stored
        /// exactly as given, so " A " keeps its spaces.
        /// </summary>
        public string RadWideGenLgtBarName_A36505Value
        {
            get
            {
                return this.radWideGenLgtBarName_A36505.Value;
            }
            set
            {
                if (!string.IsNullOrEmpty(value.Trim()))
                {
                    this.radWideGenLgtBarName_A36505.Value = value;
                }
            }
        }

        /// <summary>
        /// UI-side accessor for the name. Unlike the relays, it reads and writes the key field's
        /// Value rather than a UIValue, and its setter has no blank check. Through this property an
        /// empty name can be stored that RadWideGenLgtBarName_A36505Value would refuse.
        /// </summary>
        public string RadWideGenLgtBarName_A36505_UIValue
        {
            get
            {
                return this.radWideGenLgtBarName_A36505.Value;
            }
            set
            {
                this.radWideGenLgtBarName_A36505.Value = value;
            }
        }

        /// <summary>
        /// Returns the key field itself. The handler reads the name's Value through this property
        /// when matching consolidation records.
        /// </summary>
        public AcpKeyField RadWideGenLgtBarName_A36505
        {
            get
            {
                return this.radWideGenLgtBarName_A36505;
            }
        }

        /// <summary>
        /// Applicable, Valid, Visible and Editable for the name pass straight through to the key
        /// field with no logic of their own, so their effect is decided inside AcpKeyField.
        /// </summary>
        public bool RadWideGenLgtBarName_A36505_Applicable
        {
            get
            {
                return this.radWideGenLgtBarName_A36505.Applicable;
            }
            set
            {
                this.radWideGenLgtBarName_A36505.Applicable = value;
            }
        }

        /// <summary>
        /// SetConstraints gives the key field no rule, so any validity the name carries is whatever
        /// the field itself holds or a caller writes here.
        /// </summary>
        public bool RadWideGenLgtBarName_A36505_Valid
        {
            get
            {
                return this.radWideGenLgtBarName_A36505.Valid;
            }
            set
            {
                this.radWideGenLgtBarName_A36505.Valid = value;
            }
        }

        public bool RadWideGenLgtBarName_A36505_Visible
        {
            get
            {
                return this.radWideGenLgtBarName_A36505.Visible;
            }
            set
            {
                this.radWideGenLgtBarName_A36505.Visible = value;
            }
        }

        public bool RadWideGenLgtBarName_A36505_Editable
        {
            get
            {
                return this.radWideGenLgtBarName_A36505.Editable;
            }
            set
            {
                this.radWideGenLgtBarName_A36505.Editable = value;
            }
        }

        /// <summary>
        /// Read-only label taken from the field's UIName. Being internal, it is reachable only from
        /// this assembly.
        /// </summary>
        internal string RadWideGenLgtBarName_A36505_UILabel
        {
            get
            {
                return this.radWideGenLgtBarName_A36505.UIName;
            }
        }

        /// <summary>
        /// HiddenStatic and HiddenDynamic are two separate flags kept on the field. This class
        /// never sets either and only forwards them.
        /// </summary>
        internal bool RadWideGenLgtBarName_A36505_HiddenStatic
        {
            get
            {
                return this.radWideGenLgtBarName_A36505.HiddenStatic;
            }
            set
            {
                this.radWideGenLgtBarName_A36505.HiddenStatic = value;
            }
        }

        internal bool RadWideGenLgtBarName_A36505_HiddenDynamic
        {
            get
            {
                return this.radWideGenLgtBarName_A36505.HiddenDynamic;
            }
            set
            {
                this.radWideGenLgtBarName_A36505.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Per-field diff flag read from the key field's _HasDiffs. There is no setter, so the flag
        /// can change only inside the field.
        /// </summary>
        public bool RadWideGenLgtBarName_A36505_HasDiffs
        {
            get
            {
                return this.radWideGenLgtBarName_A36505._HasDiffs;
            }
        }

        /// <summary>
        /// Relay 1's int value. The handler reacts to a PropertyChanged whose name is exactly
        /// "RadWideGenLightBarPatternRelay1_A36506Value", so this property name and that case
        /// string must stay identical.
        /// </summary>
        public int RadWideGenLightBarPatternRelay1_A36506Value
        {
            get
            {
                return this.radWideGenLightBarPatternRelay1_A36506.Value;
            }
            set
            {
                this.radWideGenLightBarPatternRelay1_A36506.Value = value;
            }
        }

        /// <summary>
        /// Relay 1 as text, taken from the list field's UIValue. Both getter and setter defer
        /// entirely to AcpListField, so any conversion between this string and the int Value
        /// happens there.
        /// </summary>
        public string RadWideGenLightBarPatternRelay1_A36506_UIValue
        {
            get
            {
                return this.radWideGenLightBarPatternRelay1_A36506.UIValue;
            }
            set
            {
                this.radWideGenLightBarPatternRelay1_A36506.UIValue = value;
            }
        }

        /// <summary>
        /// The live field object. SetConstraints gives it ConRelayPatternRelay1Valid, and changes
        /// made through it bypass the wrapper properties here.
        /// </summary>
        public AcpListField RadWideGenLightBarPatternRelay1_A36506
        {
            get
            {
                return this.radWideGenLightBarPatternRelay1_A36506;
            }
        }

        /// <summary>
        /// Forwards Applicable unchanged. Like the other flag wrappers below, it adds no checks and
        /// raises nothing itself.
        /// </summary>
        public bool RadWideGenLightBarPatternRelay1_A36506_Applicable
        {
            get
            {
                return this.radWideGenLightBarPatternRelay1_A36506.Applicable;
            }
            set
            {
                this.radWideGenLightBarPatternRelay1_A36506.Applicable = value;
            }
        }

        /// <summary>
        /// Writing Valid here sets the flag directly, independent of the IsIndexValid rule attached
        /// in SetConstraints.
        /// </summary>
        public bool RadWideGenLightBarPatternRelay1_A36506_Valid
        {
            get
            {
                return this.radWideGenLightBarPatternRelay1_A36506.Valid;
            }
            set
            {
                this.radWideGenLightBarPatternRelay1_A36506.Valid = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay1_A36506_Visible
        {
            get
            {
                return this.radWideGenLightBarPatternRelay1_A36506.Visible;
            }
            set
            {
                this.radWideGenLightBarPatternRelay1_A36506.Visible = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay1_A36506_Editable
        {
            get
            {
                return this.radWideGenLightBarPatternRelay1_A36506.Editable;
            }
            set
            {
                this.radWideGenLightBarPatternRelay1_A36506.Editable = value;
            }
        }

        /// <summary>
        /// The internal label comes from the field's UIName, which this class never sets after
        /// construction.
        /// </summary>
        internal string RadWideGenLightBarPatternRelay1_A36506_UILabel
        {
            get
            {
                return this.radWideGenLightBarPatternRelay1_A36506.UIName;
            }
        }

        internal bool RadWideGenLightBarPatternRelay1_A36506_HiddenStatic
        {
            get
            {
                return this.radWideGenLightBarPatternRelay1_A36506.HiddenStatic;
            }
            set
            {
                this.radWideGenLightBarPatternRelay1_A36506.HiddenStatic = value;
            }
        }

        /// <summary>
        /// The dynamic hide flag is kept apart from HiddenStatic on the field, and callers may set
        /// them independently.
        /// </summary>
        internal bool RadWideGenLightBarPatternRelay1_A36506_HiddenDynamic
        {
            get
            {
                return this.radWideGenLightBarPatternRelay1_A36506.HiddenDynamic;
            }
            set
            {
                this.radWideGenLightBarPatternRelay1_A36506.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Relay 1's own diff state from the field's _HasDiffs. The section-level HasDiffs does not
        /// consult it.
        /// </summary>
        public bool RadWideGenLightBarPatternRelay1_A36506_HasDiffs
        {
            get
            {
                return this.radWideGenLightBarPatternRelay1_A36506._HasDiffs;
            }
        }

        /// <summary>
        /// Relay 2's int value. Its list comes from
        /// LOVs.RadWideGenLightBarPatternRelay2_A36507LovStrs, it transfers at 0x85 (133), and it
        /// is checked by ConRelayPatternRelay2Valid. Its handler case is
        /// "RadWideGenLightBarPatternRelay2_A36507Value".
        /// </summary>
        public int RadWideGenLightBarPatternRelay2_A36507Value
        {
            get
            {
                return this.radWideGenLightBarPatternRelay2_A36507.Value;
            }
            set
            {
                this.radWideGenLightBarPatternRelay2_A36507.Value = value;
            }
        }

        /// <summary>
        /// The handler lists only the Value property names, so a change raised under this UIValue
        /// name does not match any case and triggers no revalidation.
        /// </summary>
        public string RadWideGenLightBarPatternRelay2_A36507_UIValue
        {
            get
            {
                return this.radWideGenLightBarPatternRelay2_A36507.UIValue;
            }
            set
            {
                this.radWideGenLightBarPatternRelay2_A36507.UIValue = value;
            }
        }

        public AcpListField RadWideGenLightBarPatternRelay2_A36507
        {
            get
            {
                return this.radWideGenLightBarPatternRelay2_A36507;
            }
        }

        public bool RadWideGenLightBarPatternRelay2_A36507_Applicable
        {
            get
            {
                return this.radWideGenLightBarPatternRelay2_A36507.Applicable;
            }
            set
            {
                this.radWideGenLightBarPatternRelay2_A36507.Applicable = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay2_A36507_Valid
        {
            get
            {
                return this.radWideGenLightBarPatternRelay2_A36507.Valid;
            }
            set
            {
                this.radWideGenLightBarPatternRelay2_A36507.Valid = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay2_A36507_Visible
        {
            get
            {
                return this.radWideGenLightBarPatternRelay2_A36507.Visible;
            }
            set
            {
                this.radWideGenLightBarPatternRelay2_A36507.Visible = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay2_A36507_Editable
        {
            get
            {
                return this.radWideGenLightBarPatternRelay2_A36507.Editable;
            }
            set
            {
                this.radWideGenLightBarPatternRelay2_A36507.Editable = value;
            }
        }

        internal string RadWideGenLightBarPatternRelay2_A36507_UILabel
        {
            get
            {
                return this.radWideGenLightBarPatternRelay2_A36507.UIName;
            }
        }

        internal bool RadWideGenLightBarPatternRelay2_A36507_HiddenStatic
        {
            get
            {
                return this.radWideGenLightBarPatternRelay2_A36507.HiddenStatic;
            }
            set
            {
                this.radWideGenLightBarPatternRelay2_A36507.HiddenStatic = value;
            }
        }

        internal bool RadWideGenLightBarPatternRelay2_A36507_HiddenDynamic
        {
            get
            {
                return this.radWideGenLightBarPatternRelay2_A36507.HiddenDynamic;
            }
            set
            {
                this.radWideGenLightBarPatternRelay2_A36507.HiddenDynamic = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay2_A36507_HasDiffs
        {
            get
            {
                return this.radWideGenLightBarPatternRelay2_A36507._HasDiffs;
            }
        }

        /// <summary>
        /// Relay 3's int value. It uses LOVs.RadWideGenLightBarPatternRelay3_A36508LovStrs,
        /// transfer order 0x86 (134) and ConRelayPatternRelay3Valid. A change named after this
        /// property is the third handler case.
        /// </summary>
        public int RadWideGenLightBarPatternRelay3_A36508Value
        {
            get
            {
                return this.radWideGenLightBarPatternRelay3_A36508.Value;
            }
            set
            {
                this.radWideGenLightBarPatternRelay3_A36508.Value = value;
            }
        }

        public string RadWideGenLightBarPatternRelay3_A36508_UIValue
        {
            get
            {
                return this.radWideGenLightBarPatternRelay3_A36508.UIValue;
            }
            set
            {
                this.radWideGenLightBarPatternRelay3_A36508.UIValue = value;
            }
        }

        /// <summary>
        /// Returns the live relay 3 field. Flags changed directly on it skip these wrappers but act
        /// on the same object.
        /// </summary>
        public AcpListField RadWideGenLightBarPatternRelay3_A36508
        {
            get
            {
                return this.radWideGenLightBarPatternRelay3_A36508;
            }
        }

        public bool RadWideGenLightBarPatternRelay3_A36508_Applicable
        {
            get
            {
                return this.radWideGenLightBarPatternRelay3_A36508.Applicable;
            }
            set
            {
                this.radWideGenLightBarPatternRelay3_A36508.Applicable = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay3_A36508_Valid
        {
            get
            {
                return this.radWideGenLightBarPatternRelay3_A36508.Valid;
            }
            set
            {
                this.radWideGenLightBarPatternRelay3_A36508.Valid = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay3_A36508_Visible
        {
            get
            {
                return this.radWideGenLightBarPatternRelay3_A36508.Visible;
            }
            set
            {
                this.radWideGenLightBarPatternRelay3_A36508.Visible = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay3_A36508_Editable
        {
            get
            {
                return this.radWideGenLightBarPatternRelay3_A36508.Editable;
            }
            set
            {
                this.radWideGenLightBarPatternRelay3_A36508.Editable = value;
            }
        }

        internal string RadWideGenLightBarPatternRelay3_A36508_UILabel
        {
            get
            {
                return this.radWideGenLightBarPatternRelay3_A36508.UIName;
            }
        }

        internal bool RadWideGenLightBarPatternRelay3_A36508_HiddenStatic
        {
            get
            {
                return this.radWideGenLightBarPatternRelay3_A36508.HiddenStatic;
            }
            set
            {
                this.radWideGenLightBarPatternRelay3_A36508.HiddenStatic = value;
            }
        }

        internal bool RadWideGenLightBarPatternRelay3_A36508_HiddenDynamic
        {
            get
            {
                return this.radWideGenLightBarPatternRelay3_A36508.HiddenDynamic;
            }
            set
            {
                this.radWideGenLightBarPatternRelay3_A36508.HiddenDynamic = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay3_A36508_HasDiffs
        {
            get
            {
                return this.radWideGenLightBarPatternRelay3_A36508._HasDiffs;
            }
        }

        /// <summary>
        /// Relay 4's int value, built over LOVs.RadWideGenLightBarPatternRelay4_A36509LovStrs,
        /// transferred at 0x87 (135) and validated by ConRelayPatternRelay4Valid.
        /// </summary>
        public int RadWideGenLightBarPatternRelay4_A36509Value
        {
            get
            {
                return this.radWideGenLightBarPatternRelay4_A36509.Value;
            }
            set
            {
                this.radWideGenLightBarPatternRelay4_A36509.Value = value;
            }
        }

        public string RadWideGenLightBarPatternRelay4_A36509_UIValue
        {
            get
            {
                return this.radWideGenLightBarPatternRelay4_A36509.UIValue;
            }
            set
            {
                this.radWideGenLightBarPatternRelay4_A36509.UIValue = value;
            }
        }

        public AcpListField RadWideGenLightBarPatternRelay4_A36509
        {
            get
            {
                return this.radWideGenLightBarPatternRelay4_A36509;
            }
        }

        public bool RadWideGenLightBarPatternRelay4_A36509_Applicable
        {
            get
            {
                return this.radWideGenLightBarPatternRelay4_A36509.Applicable;
            }
            set
            {
                this.radWideGenLightBarPatternRelay4_A36509.Applicable = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay4_A36509_Valid
        {
            get
            {
                return this.radWideGenLightBarPatternRelay4_A36509.Valid;
            }
            set
            {
                this.radWideGenLightBarPatternRelay4_A36509.Valid = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay4_A36509_Visible
        {
            get
            {
                return this.radWideGenLightBarPatternRelay4_A36509.Visible;
            }
            set
            {
                this.radWideGenLightBarPatternRelay4_A36509.Visible = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay4_A36509_Editable
        {
            get
            {
                return this.radWideGenLightBarPatternRelay4_A36509.Editable;
            }
            set
            {
                this.radWideGenLightBarPatternRelay4_A36509.Editable = value;
            }
        }

        internal string RadWideGenLightBarPatternRelay4_A36509_UILabel
        {
            get
            {
                return this.radWideGenLightBarPatternRelay4_A36509.UIName;
            }
        }

        internal bool RadWideGenLightBarPatternRelay4_A36509_HiddenStatic
        {
            get
            {
                return this.radWideGenLightBarPatternRelay4_A36509.HiddenStatic;
            }
            set
            {
                this.radWideGenLightBarPatternRelay4_A36509.HiddenStatic = value;
            }
        }

        internal bool RadWideGenLightBarPatternRelay4_A36509_HiddenDynamic
        {
            get
            {
                return this.radWideGenLightBarPatternRelay4_A36509.HiddenDynamic;
            }
            set
            {
                this.radWideGenLightBarPatternRelay4_A36509.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Reads only relay 4's own _HasDiffs. Diff state is never aggregated across relays in this
        /// class.
        /// </summary>
        public bool RadWideGenLightBarPatternRelay4_A36509_HasDiffs
        {
            get
            {
                return this.radWideGenLightBarPatternRelay4_A36509._HasDiffs;
            }
        }

        /// <summary>
        /// Relay 5's int value, built over LOVs.RadWideGenLightBarPatternRelay5_A36510LovStrs,
        /// transferred at 0x88 (136) and checked by ConRelayPatternRelay5Valid. Its handler case
        /// name carries the same A36510 suffix.
        /// </summary>
        public int RadWideGenLightBarPatternRelay5_A36510Value
        {
            get
            {
                return this.radWideGenLightBarPatternRelay5_A36510.Value;
            }
            set
            {
                this.radWideGenLightBarPatternRelay5_A36510.Value = value;
            }
        }

        public string RadWideGenLightBarPatternRelay5_A36510_UIValue
        {
            get
            {
                return this.radWideGenLightBarPatternRelay5_A36510.UIValue;
            }
            set
            {
                this.radWideGenLightBarPatternRelay5_A36510.UIValue = value;
            }
        }

        public AcpListField RadWideGenLightBarPatternRelay5_A36510
        {
            get
            {
                return this.radWideGenLightBarPatternRelay5_A36510;
            }
        }

        public bool RadWideGenLightBarPatternRelay5_A36510_Applicable
        {
            get
            {
                return this.radWideGenLightBarPatternRelay5_A36510.Applicable;
            }
            set
            {
                this.radWideGenLightBarPatternRelay5_A36510.Applicable = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay5_A36510_Valid
        {
            get
            {
                return this.radWideGenLightBarPatternRelay5_A36510.Valid;
            }
            set
            {
                this.radWideGenLightBarPatternRelay5_A36510.Valid = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay5_A36510_Visible
        {
            get
            {
                return this.radWideGenLightBarPatternRelay5_A36510.Visible;
            }
            set
            {
                this.radWideGenLightBarPatternRelay5_A36510.Visible = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay5_A36510_Editable
        {
            get
            {
                return this.radWideGenLightBarPatternRelay5_A36510.Editable;
            }
            set
            {
                this.radWideGenLightBarPatternRelay5_A36510.Editable = value;
            }
        }

        internal string RadWideGenLightBarPatternRelay5_A36510_UILabel
        {
            get
            {
                return this.radWideGenLightBarPatternRelay5_A36510.UIName;
            }
        }

        internal bool RadWideGenLightBarPatternRelay5_A36510_HiddenStatic
        {
            get
            {
                return this.radWideGenLightBarPatternRelay5_A36510.HiddenStatic;
            }
            set
            {
                this.radWideGenLightBarPatternRelay5_A36510.HiddenStatic = value;
            }
        }

        internal bool RadWideGenLightBarPatternRelay5_A36510_HiddenDynamic
        {
            get
            {
                return this.radWideGenLightBarPatternRelay5_A36510.HiddenDynamic;
            }
            set
            {
                this.radWideGenLightBarPatternRelay5_A36510.HiddenDynamic = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay5_A36510_HasDiffs
        {
            get
            {
                return this.radWideGenLightBarPatternRelay5_A36510._HasDiffs;
            }
        }

        /// <summary>
        /// Relay 6's int value, using LOVs.RadWideGenLightBarPatternRelay6_A36511LovStrs, transfer
        /// order 0x89 (137) and ConRelayPatternRelay6Valid.
        /// </summary>
        public int RadWideGenLightBarPatternRelay6_A36511Value
        {
            get
            {
                return this.radWideGenLightBarPatternRelay6_A36511.Value;
            }
            set
            {
                this.radWideGenLightBarPatternRelay6_A36511.Value = value;
            }
        }

        public string RadWideGenLightBarPatternRelay6_A36511_UIValue
        {
            get
            {
                return this.radWideGenLightBarPatternRelay6_A36511.UIValue;
            }
            set
            {
                this.radWideGenLightBarPatternRelay6_A36511.UIValue = value;
            }
        }

        public AcpListField RadWideGenLightBarPatternRelay6_A36511
        {
            get
            {
                return this.radWideGenLightBarPatternRelay6_A36511;
            }
        }

        public bool RadWideGenLightBarPatternRelay6_A36511_Applicable
        {
            get
            {
                return this.radWideGenLightBarPatternRelay6_A36511.Applicable;
            }
            set
            {
                this.radWideGenLightBarPatternRelay6_A36511.Applicable = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay6_A36511_Valid
        {
            get
            {
                return this.radWideGenLightBarPatternRelay6_A36511.Valid;
            }
            set
            {
                this.radWideGenLightBarPatternRelay6_A36511.Valid = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay6_A36511_Visible
        {
            get
            {
                return this.radWideGenLightBarPatternRelay6_A36511.Visible;
            }
            set
            {
                this.radWideGenLightBarPatternRelay6_A36511.Visible = value;
            }
        }

        /// <summary>
        /// Editable passes through to relay 6's field. Nothing in this class changes it on its own.
        /// </summary>
        public bool RadWideGenLightBarPatternRelay6_A36511_Editable
        {
            get
            {
                return this.radWideGenLightBarPatternRelay6_A36511.Editable;
            }
            set
            {
                this.radWideGenLightBarPatternRelay6_A36511.Editable = value;
            }
        }

        internal string RadWideGenLightBarPatternRelay6_A36511_UILabel
        {
            get
            {
                return this.radWideGenLightBarPatternRelay6_A36511.UIName;
            }
        }

        internal bool RadWideGenLightBarPatternRelay6_A36511_HiddenStatic
        {
            get
            {
                return this.radWideGenLightBarPatternRelay6_A36511.HiddenStatic;
            }
            set
            {
                this.radWideGenLightBarPatternRelay6_A36511.HiddenStatic = value;
            }
        }

        internal bool RadWideGenLightBarPatternRelay6_A36511_HiddenDynamic
        {
            get
            {
                return this.radWideGenLightBarPatternRelay6_A36511.HiddenDynamic;
            }
            set
            {
                this.radWideGenLightBarPatternRelay6_A36511.HiddenDynamic = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay6_A36511_HasDiffs
        {
            get
            {
                return this.radWideGenLightBarPatternRelay6_A36511._HasDiffs;
            }
        }

        /// <summary>
        /// Relay 7's int value, using LOVs.RadWideGenLightBarPatternRelay7_A36512LovStrs, transfer
        /// order 0x8a (138) and ConRelayPatternRelay7Valid.
        /// </summary>
        public int RadWideGenLightBarPatternRelay7_A36512Value
        {
            get
            {
                return this.radWideGenLightBarPatternRelay7_A36512.Value;
            }
            set
            {
                this.radWideGenLightBarPatternRelay7_A36512.Value = value;
            }
        }

        public string RadWideGenLightBarPatternRelay7_A36512_UIValue
        {
            get
            {
                return this.radWideGenLightBarPatternRelay7_A36512.UIValue;
            }
            set
            {
                this.radWideGenLightBarPatternRelay7_A36512.UIValue = value;
            }
        }

        public AcpListField RadWideGenLightBarPatternRelay7_A36512
        {
            get
            {
                return this.radWideGenLightBarPatternRelay7_A36512;
            }
        }

        public bool RadWideGenLightBarPatternRelay7_A36512_Applicable
        {
            get
            {
                return this.radWideGenLightBarPatternRelay7_A36512.Applicable;
            }
            set
            {
                this.radWideGenLightBarPatternRelay7_A36512.Applicable = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay7_A36512_Valid
        {
            get
            {
                return this.radWideGenLightBarPatternRelay7_A36512.Valid;
            }
            set
            {
                this.radWideGenLightBarPatternRelay7_A36512.Valid = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay7_A36512_Visible
        {
            get
            {
                return this.radWideGenLightBarPatternRelay7_A36512.Visible;
            }
            set
            {
                this.radWideGenLightBarPatternRelay7_A36512.Visible = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay7_A36512_Editable
        {
            get
            {
                return this.radWideGenLightBarPatternRelay7_A36512.Editable;
            }
            set
            {
                this.radWideGenLightBarPatternRelay7_A36512.Editable = value;
            }
        }

        /// <summary>
        /// Relay 7's internal label, read from the field's UIName, which was built with ID_RELAY7.
        /// </summary>
        internal string RadWideGenLightBarPatternRelay7_A36512_UILabel
        {
            get
            {
                return this.radWideGenLightBarPatternRelay7_A36512.UIName;
            }
        }

        internal bool RadWideGenLightBarPatternRelay7_A36512_HiddenStatic
        {
            get
            {
                return this.radWideGenLightBarPatternRelay7_A36512.HiddenStatic;
            }
            set
            {
                this.radWideGenLightBarPatternRelay7_A36512.HiddenStatic = value;
            }
        }

        internal bool RadWideGenLightBarPatternRelay7_A36512_HiddenDynamic
        {
            get
            {
                return this.radWideGenLightBarPatternRelay7_A36512.HiddenDynamic;
            }
            set
            {
                this.radWideGenLightBarPatternRelay7_A36512.HiddenDynamic = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay7_A36512_HasDiffs
        {
            get
            {
                return this.radWideGenLightBarPatternRelay7_A36512._HasDiffs;
            }
        }

        /// <summary>
        /// Relay 8's int value, using LOVs.RadWideGenLightBarPatternRelay8_A36513LovStrs, transfer
        /// order 0x8b (139) and ConRelayPatternRelay8Valid. It is the last relay before the suffix
        /// jumps to A36515.
        /// </summary>
        public int RadWideGenLightBarPatternRelay8_A36513Value
        {
            get
            {
                return this.radWideGenLightBarPatternRelay8_A36513.Value;
            }
            set
            {
                this.radWideGenLightBarPatternRelay8_A36513.Value = value;
            }
        }

        public string RadWideGenLightBarPatternRelay8_A36513_UIValue
        {
            get
            {
                return this.radWideGenLightBarPatternRelay8_A36513.UIValue;
            }
            set
            {
                this.radWideGenLightBarPatternRelay8_A36513.UIValue = value;
            }
        }

        public AcpListField RadWideGenLightBarPatternRelay8_A36513
        {
            get
            {
                return this.radWideGenLightBarPatternRelay8_A36513;
            }
        }

        public bool RadWideGenLightBarPatternRelay8_A36513_Applicable
        {
            get
            {
                return this.radWideGenLightBarPatternRelay8_A36513.Applicable;
            }
            set
            {
                this.radWideGenLightBarPatternRelay8_A36513.Applicable = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay8_A36513_Valid
        {
            get
            {
                return this.radWideGenLightBarPatternRelay8_A36513.Valid;
            }
            set
            {
                this.radWideGenLightBarPatternRelay8_A36513.Valid = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay8_A36513_Visible
        {
            get
            {
                return this.radWideGenLightBarPatternRelay8_A36513.Visible;
            }
            set
            {
                this.radWideGenLightBarPatternRelay8_A36513.Visible = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay8_A36513_Editable
        {
            get
            {
                return this.radWideGenLightBarPatternRelay8_A36513.Editable;
            }
            set
            {
                this.radWideGenLightBarPatternRelay8_A36513.Editable = value;
            }
        }
        internal string RadWideGenLightBarPatternRelay8_A36513_UILabel
        {
            get
            {
                return this.radWideGenLightBarPatternRelay8_A36513.UIName;
            }
        }

        internal bool RadWideGenLightBarPatternRelay8_A36513_HiddenStatic
        {
            get
            {
                return this.radWideGenLightBarPatternRelay8_A36513.HiddenStatic;
            }
            set
            {
                this.radWideGenLightBarPatternRelay8_A36513.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Relay 8's dynamic hide flag, forwarded unchanged to the field.
        /// </summary>
        internal bool RadWideGenLightBarPatternRelay8_A36513_HiddenDynamic
        {
            get
            {
                return this.radWideGenLightBarPatternRelay8_A36513.HiddenDynamic;
            }
            set
            {
                this.radWideGenLightBarPatternRelay8_A36513.HiddenDynamic = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay8_A36513_HasDiffs
        {
            get
            {
                return this.radWideGenLightBarPatternRelay8_A36513._HasDiffs;
            }
        }

        /// <summary>
        /// Relay 9's int value. The suffix A36515 is used consistently in its field, LOV member,
        /// constructor string and handler case. It transfers at 140 (0x8c) and is checked by
        /// ConRelayPatternRelay9Valid.
        /// </summary>
        public int RadWideGenLightBarPatternRelay9_A36515Value
        {
            get
            {
                return this.radWideGenLightBarPatternRelay9_A36515.Value;
            }
            set
            {
                this.radWideGenLightBarPatternRelay9_A36515.Value = value;
            }
        }

        public string RadWideGenLightBarPatternRelay9_A36515_UIValue
        {
            get
            {
                return this.radWideGenLightBarPatternRelay9_A36515.UIValue;
            }
            set
            {
                this.radWideGenLightBarPatternRelay9_A36515.UIValue = value;
            }
        }

        /// <summary>
        /// Returns relay 9's field. Init(List) may replace this object during a drop, so a
        /// reference held from an earlier call can point to the old instance.
        /// </summary>
        public AcpListField RadWideGenLightBarPatternRelay9_A36515
        {
            get
            {
                return this.radWideGenLightBarPatternRelay9_A36515;
            }
        }

        public bool RadWideGenLightBarPatternRelay9_A36515_Applicable
        {
            get
            {
                return this.radWideGenLightBarPatternRelay9_A36515.Applicable;
            }
            set
            {
                this.radWideGenLightBarPatternRelay9_A36515.Applicable = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay9_A36515_Valid
        {
            get
            {
                return this.radWideGenLightBarPatternRelay9_A36515.Valid;
            }
            set
            {
                this.radWideGenLightBarPatternRelay9_A36515.Valid = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay9_A36515_Visible
        {
            get
            {
                return this.radWideGenLightBarPatternRelay9_A36515.Visible;
            }
            set
            {
                this.radWideGenLightBarPatternRelay9_A36515.Visible = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay9_A36515_Editable
        {
            get
            {
                return this.radWideGenLightBarPatternRelay9_A36515.Editable;
            }
            set
            {
                this.radWideGenLightBarPatternRelay9_A36515.Editable = value;
            }
        }
        internal string RadWideGenLightBarPatternRelay9_A36515_UILabel
        {
            get
            {
                return this.radWideGenLightBarPatternRelay9_A36515.UIName;
            }
        }

        internal bool RadWideGenLightBarPatternRelay9_A36515_HiddenStatic
        {
            get
            {
                return this.radWideGenLightBarPatternRelay9_A36515.HiddenStatic;
            }
            set
            {
                this.radWideGenLightBarPatternRelay9_A36515.HiddenStatic = value;
            }
        }

        internal bool RadWideGenLightBarPatternRelay9_A36515_HiddenDynamic
        {
            get
            {
                return this.radWideGenLightBarPatternRelay9_A36515.HiddenDynamic;
            }
            set
            {
                this.radWideGenLightBarPatternRelay9_A36515.HiddenDynamic = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay9_A36515_HasDiffs
        {
            get
            {
                return this.radWideGenLightBarPatternRelay9_A36515._HasDiffs;
            }
        }

        /// <summary>
        /// Relay 10's int value, using LOVs.RadWideGenLightBarPatternRelay10_A36516LovStrs, the
        /// highest transfer order 0x8d (141) and ConRelayPatternRelay10Valid. It is the last case
        /// in the handler.
        /// </summary>
        public int RadWideGenLightBarPatternRelay10_A36516Value
        {
            get
            {
                return this.radWideGenLightBarPatternRelay10_A36516.Value;
            }
            set
            {
                this.radWideGenLightBarPatternRelay10_A36516.Value = value;
            }
        }

        public string RadWideGenLightBarPatternRelay10_A36516_UIValue
        {
            get
            {
                return this.radWideGenLightBarPatternRelay10_A36516.UIValue;
            }
            set
            {
                this.radWideGenLightBarPatternRelay10_A36516.UIValue = value;
            }
        }

        /// <summary>
        /// Returns relay 10's field, the last one SetConstraints dereferences.
        /// </summary>
        public AcpListField RadWideGenLightBarPatternRelay10_A36516
        {
            get
            {
                return this.radWideGenLightBarPatternRelay10_A36516;
            }
        }

        public bool RadWideGenLightBarPatternRelay10_A36516_Applicable
        {
            get
            {
                return this.radWideGenLightBarPatternRelay10_A36516.Applicable;
            }
            set
            {
                this.radWideGenLightBarPatternRelay10_A36516.Applicable = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay10_A36516_Valid
        {
            get
            {
                return this.radWideGenLightBarPatternRelay10_A36516.Valid;
            }
            set
            {
                this.radWideGenLightBarPatternRelay10_A36516.Valid = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay10_A36516_Visible
        {
            get
            {
                return this.radWideGenLightBarPatternRelay10_A36516.Visible;
            }
            set
            {
                this.radWideGenLightBarPatternRelay10_A36516.Visible = value;
            }
        }

        public bool RadWideGenLightBarPatternRelay10_A36516_Editable
        {
            get
            {
                return this.radWideGenLightBarPatternRelay10_A36516.Editable;
            }
            set
            {
                this.radWideGenLightBarPatternRelay10_A36516.Editable = value;
            }
        }
        internal string RadWideGenLightBarPatternRelay10_A36516_UILabel
        {
            get
            {
                return this.radWideGenLightBarPatternRelay10_A36516.UIName;
            }
        }

        internal bool RadWideGenLightBarPatternRelay10_A36516_HiddenStatic
        {
            get
            {
                return this.radWideGenLightBarPatternRelay10_A36516.HiddenStatic;
            }
            set
            {
                this.radWideGenLightBarPatternRelay10_A36516.HiddenStatic = value;
            }
        }

        internal bool RadWideGenLightBarPatternRelay10_A36516_HiddenDynamic
        {
            get
            {
                return this.radWideGenLightBarPatternRelay10_A36516.HiddenDynamic;
            }
            set
            {
                this.radWideGenLightBarPatternRelay10_A36516.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Relay 10's own diff flag, read-only like the other per-field _HasDiffs properties.
        /// </summary>
        public bool RadWideGenLightBarPatternRelay10_A36516_HasDiffs
        {
            get
            {
                return this.radWideGenLightBarPatternRelay10_A36516._HasDiffs;
            }
        }

        /// <summary>
        /// Looks up a feature by id through the parent recordset's ContainerDoc and returns null
        /// when ParentRecset or its ContainerDoc is null, so callers must handle null. The handler
        /// does not use it and goes to SeldeTro.FeatureManager.GetFeature instead.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;
            // && evaluates left to right, so a null ParentRecset stops the test before
            // ContainerDoc is read.
            if ((this.ParentRecset != null) && (this.ParentRecset.ContainerDoc != null))
            {
                feature = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }

        /// <summary>
        /// Setup that must come before field creation in Init. Its only step is event binding.
        /// </summary>
        private void PreInit()
        {
            this.EventBinding();
        }

        /// <summary>
        /// += adds one delegate per call, so the handler runs once per change for each time Init
        /// has run on this instance.
        /// </summary>
        private void EventBinding()
        {
            // The subscriber is a static method, so the handler has no instance of its own and
            // must recover the section from its sender argument.
            base.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(OnRadWideGenLightBarPatternRelay_PropertyChangedHandle);
        }
		
		/// <summary>
		/// Static PropertyChanged handler. When one of the ten relay Value properties changes, it
		/// fetches feature 4008 as an ActionConsolidationRecset. For each node, it revalidates the
		/// node's relay-pattern field if that field's UIValue equals this section's name. Changes
		/// to any other property, including the name itself, do nothing. Example: with the name
		/// "Front" and three records whose choices read "Front", "Rear" and "Front", the first and
		/// third run CalculateValidityWithDep and the second is left alone.
		/// </summary>
		public static void OnRadWideGenLightBarPatternRelay_PropertyChangedHandle(object section, PropertyChangedEventArgs label)
        {
            // Any exception in the lookup or the scan is caught and dropped, so the event raiser
            // never sees it. A pass that throws stops at that node, and records handled earlier
            // stay revalidated.
            try
            {
                // A null sender ends the handler immediately.
                if (section != null)
                {
                    // Matches on the PropertyName text. Only the ten relay Value names below enter
                    // the body, and there is no default case.
                    switch (label.PropertyName)
                    {
                        case "RadWideGenLightBarPatternRelay1_A36506Value":
                        case "RadWideGenLightBarPatternRelay2_A36507Value":
                        case "RadWideGenLightBarPatternRelay3_A36508Value":
                        case "RadWideGenLightBarPatternRelay4_A36509Value":
                        case "RadWideGenLightBarPatternRelay5_A36510Value":
                        case "RadWideGenLightBarPatternRelay6_A36511Value":
                        case "RadWideGenLightBarPatternRelay7_A36512Value":
                        case "RadWideGenLightBarPatternRelay8_A36513Value":
                        case "RadWideGenLightBarPatternRelay9_A36515Value":
                        case "RadWideGenLightBarPatternRelay10_A36516Value":
                            // as yields null for a sender of another type. The loop still runs,
                            // but the inst != null test then rejects every node.
                            GeneralLightbarPatternInnerSection inst = section as GeneralLightbarPatternInnerSection;
                            // The recordset comes from the static FeatureManager rather than from
                            // this section's ParentRecset, so it is found even for a section with
                            // no container. A missing feature, or one of another type, gives null
                            // and skips the scan.
                            ActionConsolidationRecset acRecset = SeldeTro.FeatureManager.GetFeature(4008) as ActionConsolidationRecset;
                            if (acRecset != null)
                            {
                                // Each FeatureNode is one record of the set. The scan has no early
                                // exit, so every matching record is revalidated, not just the
                                // first.
                                foreach (FeatureNode instFNode in acRecset)
                                {
                                    // Indexing the node with 10615 fetches one of its sections. as
                                    // returns null when that entry is not an
                                    // ActionConsolidation.General, and the node is then skipped.
                                    global::Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation.General acInst = instFNode[10615] as global::Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation.General;
                                    // Four checks in order: the node's section, this section and
                                    // the node's relay-pattern field must be non-null, and then
                                    // the field's UIValue must equal this record's name Value
                                    // under ==. The && chain stops at the first failure, so no
                                    // null is dereferenced.
                                    if (acInst != null && inst != null && acInst.RadioErgoConfigACRelayPattern_A36582 != null && acInst.RadioErgoConfigACRelayPattern_A36582.UIValue == inst.RadWideGenLgtBarName_A36505.Value)
                                    {
                                       // Only the matched field's validity is recomputed, through
                                       // CalculateValidityWithDep. Unmatched records are not
                                       // touched.
                                       acInst.RadioErgoConfigACRelayPattern_A36582.CalculateValidityWithDep();
                                    }
                                }
                            }
                            // All ten relay cases share this single body and leave the switch
                            // here.
                            break;
                    }
                }
            }
            catch (Exception)
            {

            }
        }

    }
}
