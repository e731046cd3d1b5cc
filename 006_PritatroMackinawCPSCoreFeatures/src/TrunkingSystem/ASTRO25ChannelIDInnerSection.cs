/*
 * Describes one row of a trunking system's ASTRO 25 Channel ID table: channel type, base
 * frequency, channel spacing, an identifier-enable flag, transmit offset and its sign, plus a
 * read-only key field. Init builds each field with its default, label, range and DataTransferOrder
 * and stamps the section's name and Id. The second Init overload rebuilds only the named fields,
 * and only during a drop operation. SetConstraints then attaches applicability, validity,
 * value-setter and editability delegates, and SetupDependencies registers which fields must be
 * re-evaluated when another one changes, including the parent TrunkingSystem's system type. Both
 * of those methods dereference every field, so an Init overload must have populated them first,
 * and the properties below simply forward to the field objects.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;
using Features.Converters;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    #region ASTRO25ChannelIDInnerSection

    /// <summary> 
    /// ASTRO25ChannelIDInnerSection implementation.
    /// </summary>
    [Serializable]
    public class ASTRO25ChannelIDInnerSection : FeatureSection
    {
        /// <summary>
        /// Id of this section in its record
        /// </summary>
        public enum TrunkingSystemType3ChannelIDFPPInnerSectionIndex
        {
            /// <summary>
            /// This value is the same number that both Init overloads assign to base.Id (10161); if
            /// one changes, the other has to change with it or the enum no longer identifies this
            /// section.
            /// </summary>
            ASTRO25Identifier = 10161,
        }

        #region FieldMembers
        /// <summary>
        /// Each of these seven fields holds one field object that Init creates; every property in
        /// the Public Properties region reads or writes through it, so a property used before Init
        /// runs throws a NullReferenceException.
        /// </summary>
        AcpListField trkSysASTRO25ChannelIDChannelType_A1390;
        AcpFrequencyField trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546;
        AcpFrequencyField trkSysASTRO25ChannelIDChannelSpacingkHz_A7660;
        /// <summary>
        /// Both type arguments are Boolean, and a converter instance supplied in Init sits between
        /// them, so reads and writes go through that converter and not straight to the stored
        /// value.
        /// </summary>
        AcpFieldX<Boolean, Boolean> trkSysASTRO25ChannelIDIdentifierEnable_A8222;
        AcpFrequencyField trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416;
        /// <summary>
        /// Declared as AcpListField, but both Init overloads assign an AcpSparseLOVField here, so
        /// callers see the list-field surface while the object carries the sparse index/id
        /// conversion.
        /// </summary>
        AcpListField trkSysASTRO25ChannelIDTransmitOffsetSign_A9417;
        /// <summary>
        /// The key field of the row; Value on it is a String, unlike the numeric fields, and
        /// SetConstraints makes it permanently non-editable.
        /// </summary>
        AcpKeyField trkSysAstro25ChannelID_A24066;
        

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor, that initializes the object that has parent.
        /// </summary>
        /// <param name="parent">Parent</param>
        public ASTRO25ChannelIDInnerSection(FeatureNode parent) : base(parent) 
        { 
            // Init must run here because SetConstraints and SetupDependencies use the fields
            // without null checks; the deserialization constructor below does not call Init.
            Init();
        }

        /// <summary>
        /// Deserialization constructor
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Streaming context</param>
        protected ASTRO25ChannelIDInnerSection(SerializationInfo info, 
                                          StreamingContext context)
            : base(info, context) 
        { 
        }
        #endregion

        #region Init

        /// <summary>
        /// Initializes all the object's fields and properties.
        /// </summary>
        public override void Init()
        {
            #region Field element Init

            // Default 0 is a list index into the option strings taken from LOVs, not a stored
            // code; the field name string and the resource label are passed separately, so
            // renaming one does not rename the other.
            this.trkSysASTRO25ChannelIDChannelType_A1390 = new AcpListField(
                0,
                this,
                "TrkSysASTRO25ChannelIDChannelType_A1390",
                AcgResources.ID_CHANNELTYPE,
                LOVs.TrkSysASTRO25ChannelIDChannelType_A1390LovStrs);
            // Every field in this section is given the same DifferentiatedUserView value, View; a
            // field added later would need the same line to match the rest.
            this.trkSysASTRO25ChannelIDChannelType_A1390.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.View;
            // Per-field DataTransferOrder numbers here are 3, 13, 20, 49, 76 and 77 for the data
            // fields and -1 for the key, so transfer position is set by these numbers and not by
            // the order of the statements in Init.
            this.trkSysASTRO25ChannelIDChannelType_A1390.DataTransferOrder = 49;

            // The default 170201250 lies inside the passed range 27200000 to 188000000 with a step
            // of 1, so a freshly created row starts valid against these limits before any
            // constraint delegate runs.
            this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546 = new AcpFrequencyField(
                170201250,
                this,
                "TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546",
                AcgResources.ID_BASEFREQUENCYMHZ,
                27200000,
                188000000,
                1);
            this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.View;
            this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.DataTransferOrder = 13;

            // The default 1250 sits inside 500 to 25500 with step 1; this is the only frequency
            // field here given the extra true argument, and the drop-path Init keeps that argument
            // too.
            this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660 = new AcpFrequencyField(
                1250,
                this,
                "TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660",
                AcgResources.ID_CHANNELSPACINGKHZ,
                500,
                25500,
                1,
                true);
            this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.View;
            this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660.DataTransferOrder = 20;

            // Starts enabled (true); the UnpackAndPackAndInvertBooleanField instance is the
            // converter between the field's two Boolean types, and the drop-path Init builds the
            // same converter so both paths behave alike.
            this.trkSysASTRO25ChannelIDIdentifierEnable_A8222 = new AcpFieldX<Boolean, Boolean>(
                true,     
                new UnpackAndPackAndInvertBooleanField(),
                this,
                "TrkSysASTRO25ChannelIDIdentifierEnable_A8222",
                AcgResources.ID_IDENTIFIERENABLE);
            this.trkSysASTRO25ChannelIDIdentifierEnable_A8222.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.View;
            this.trkSysASTRO25ChannelIDIdentifierEnable_A8222.DataTransferOrder = 3;

            // The default 9000000 lies within 0 to 28000000; the minimum of 0 means the magnitude
            // alone is stored here, with direction kept in the separate sign field set up next.
            this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416 = new AcpFrequencyField(
                9000000,
                this,
                "TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416",
                AcgResources.ID_TRANSMITOFFSETMHZ,
                0,
                28000000,
                1);
            this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.View;
            this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.DataTransferOrder = 76;

            // The SparseConverter is built from two LOVs tables, one of indexes and one of ids,
            // while the display strings come from a third table; all three belong to this one
            // field and have to stay aligned entry for entry.
            this.trkSysASTRO25ChannelIDTransmitOffsetSign_A9417 = new AcpSparseLOVField(
                0,
                new ConstraintHelper.SparseConverter(
                    LOVs.indexTrkSysASTRO25ChannelIDTransmitOffsetSign_A9417LovStrs,
                    LOVs.idTrkSysASTRO25ChannelIDTransmitOffsetSign_A9417LovStrs),
                this,
                "TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417",
                AcgResources.ID_TRANSMITOFFSETSIGN,
                LOVs.TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417LovStrs);
            this.trkSysASTRO25ChannelIDTransmitOffsetSign_A9417.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.View;
            this.trkSysASTRO25ChannelIDTransmitOffsetSign_A9417.DataTransferOrder = 77;

            // The key field takes no default value argument; 100 is passed as its last constructor
            // argument, and the label resource is ID_POSITION rather than a channel-ID resource.
            this.trkSysAstro25ChannelID_A24066 = new AcpKeyField(
                this,
                "TrkSysAstro25ChannelID_A24066",
                AcgResources.ID_POSITION,
                100);
            this.trkSysAstro25ChannelID_A24066.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.View;
            // -1 is the only non-positive DataTransferOrder in the section, which separates the
            // key from the six data fields numbered 3 to 77.
            this.trkSysAstro25ChannelID_A24066.DataTransferOrder = -1;

            #endregion

            #region For FeatureSection element Init

            // Section identity is set after the fields; the same four assignments close the other
            // Init overload, so edits to name, Id, UIName or order must be made in both places.
            base.FeatureSectionName = "ASTRO 25 Channel ID";
            base.Id = 10161;
            base.UIName = AcgResources.ID_ASTRO25CHANNELID;
            base.DataTransferOrder = 1;

            #endregion
        }

        /// <summary>
        /// Initializes all the object's fields and properties.
        /// </summary>
        public override void Init(System.Collections.Generic.List<string> producerFields)
        {
            // Both conditions are required: outside a drop operation, or with a null list, no
            // field is replaced and only the section identity below is reassigned. An empty list
            // passes the check but matches nothing, so no field is rebuilt either.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // The checks are independent, so a list naming three fields replaces exactly those
                // three and leaves the other four objects, with their current values and attached
                // delegates, untouched; a name listed twice still rebuilds the field only once.
                if (producerFields.Contains("TrkSysASTRO25ChannelIDChannelType_A1390"))
                {
                    this.trkSysASTRO25ChannelIDChannelType_A1390 = new AcpListField(
                        0,
                        this,
                        "TrkSysASTRO25ChannelIDChannelType_A1390",
                        AcgResources.ID_CHANNELTYPE,
                        LOVs.TrkSysASTRO25ChannelIDChannelType_A1390LovStrs);
                    this.trkSysASTRO25ChannelIDChannelType_A1390.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.View;
                    this.trkSysASTRO25ChannelIDChannelType_A1390.DataTransferOrder = 49;
                }

                if (producerFields.Contains("TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546"))
                {
                    // Unlike the parameterless Init, this constructor call passes no minimum,
                    // maximum or step, so a base frequency field rebuilt on this path is not given
                    // 27200000, 188000000 and 1 here.
                    this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546 = new AcpFrequencyField(
                        170201250,
                        this,
                        "TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546",
                        AcgResources.ID_BASEFREQUENCYMHZ);
                    this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.View;
                    this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.DataTransferOrder = 13;
                }

                if (producerFields.Contains("TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660"))
                {
                    // Again no range or step is passed (Init uses 500, 25500 and 1), but the
                    // trailing true argument is kept.
                    this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660 = new AcpFrequencyField(
                        1250,
                        this,
                        "TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660",
                        AcgResources.ID_CHANNELSPACINGKHZ,
                        true);
                    this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.View;
                    this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660.DataTransferOrder = 20;
                }

                if (producerFields.Contains("TrkSysASTRO25ChannelIDIdentifierEnable_A8222"))
                {
                    this.trkSysASTRO25ChannelIDIdentifierEnable_A8222 = new AcpFieldX<Boolean, Boolean>(
                        true,
                        new UnpackAndPackAndInvertBooleanField(),
                        this,
                        "TrkSysASTRO25ChannelIDIdentifierEnable_A8222",
                        AcgResources.ID_IDENTIFIERENABLE);
                    this.trkSysASTRO25ChannelIDIdentifierEnable_A8222.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.View;
                    this.trkSysASTRO25ChannelIDIdentifierEnable_A8222.DataTransferOrder = 3;
                }

                if (producerFields.Contains("TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416"))
                {
                    // Same difference as for base frequency: the 0 to 28000000 range and step of 1
                    // from Init are not passed on this path.
                    this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416 = new AcpFrequencyField(
                        9000000,
                        this,
                        "TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416",
                        AcgResources.ID_TRANSMITOFFSETMHZ);
                    this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.View;
                    this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.DataTransferOrder = 76;
                }

                if (producerFields.Contains("TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417"))
                {
                    // Built identically to Init, converter tables included, so a dropped sign
                    // field converts between indexes and ids the same way as a newly created one.
                    this.trkSysASTRO25ChannelIDTransmitOffsetSign_A9417 = new AcpSparseLOVField(
                        0,
                        new ConstraintHelper.SparseConverter(
                            LOVs.indexTrkSysASTRO25ChannelIDTransmitOffsetSign_A9417LovStrs,
                            LOVs.idTrkSysASTRO25ChannelIDTransmitOffsetSign_A9417LovStrs),
                        this,
                        "TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417",
                        AcgResources.ID_TRANSMITOFFSETSIGN,
                        LOVs.TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417LovStrs);
                    this.trkSysASTRO25ChannelIDTransmitOffsetSign_A9417.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.View;
                    this.trkSysASTRO25ChannelIDTransmitOffsetSign_A9417.DataTransferOrder = 77;
                }

                if (producerFields.Contains("TrkSysAstro25ChannelID_A24066"))
                {
                    // Rebuilt with the same arguments as in Init, including 100 and the
                    // ID_POSITION label.
                    this.trkSysAstro25ChannelID_A24066 = new AcpKeyField(
                        this,
                        "TrkSysAstro25ChannelID_A24066",
                        AcgResources.ID_POSITION,
                        100);
                    this.trkSysAstro25ChannelID_A24066.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.View;
                    this.trkSysAstro25ChannelID_A24066.DataTransferOrder = -1;
                }
            }
            // These four assignments run on every call, whether or not the drop branch above was
            // entered.
            base.FeatureSectionName = "ASTRO 25 Channel ID";
            base.Id = 10161;
            base.UIName = AcgResources.ID_ASTRO25CHANNELID;
            base.DataTransferOrder = 1;
        }

        #endregion

        #region PopulateReferences
        /// <summary>
        /// Populates the referenced feature into the current feature.
        /// </summary>
        ///
        public override void PopulateReferences()
        {
        }
        #endregion

        #region DropReferences
        /// <summary>
        /// Drops referenced feature from the current feature.
        /// </summary>
        ///
        public override void DropReferences()
        {
        }
        #endregion

        #region SetConstraints
        /// <summary>
        /// Sets the constraints for the specific  feature.
        /// Locally available fields are mapped with the locally enum object.
        /// </summary>
        ///
        public override void SetConstraints()
        {
            // Channel type, base frequency, channel spacing, transmit offset and transmit offset
            // sign all share the conAstro25andChannelIDEnableIsEnabled applicability delegate, so
            // they turn applicable or not together.
            trkSysASTRO25ChannelIDChannelType_A1390.IsApplicable =
                TrunkingSystemConstraints.conAstro25andChannelIDEnableIsEnabled;
            trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.IsApplicable =
                TrunkingSystemConstraints.conAstro25andChannelIDEnableIsEnabled;
            // Base frequency gets a validity delegate, while channel type gets applicability only.
            trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.IsValid =
                TrunkingSystemConstraints.ConBaseFrequencyValidity;
            // The same ConSetTrkLTEInterferenceFreqAllow value setter is attached to base
            // frequency, channel spacing and identifier enable, so a change to any of the three
            // invokes one shared routine.
            trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.ValueSetter =
               TrunkingSystemConstraints.ConSetTrkLTEInterferenceFreqAllow;

            trkSysASTRO25ChannelIDChannelSpacingkHz_A7660.IsApplicable =
                TrunkingSystemConstraints.conAstro25andChannelIDEnableIsEnabled;
            trkSysASTRO25ChannelIDChannelSpacingkHz_A7660.IsValid =
                TrunkingSystemConstraints.ConChannelSpacingValidity;
            trkSysASTRO25ChannelIDChannelSpacingkHz_A7660.ValueSetter =
               TrunkingSystemConstraints.ConSetTrkLTEInterferenceFreqAllow;

            // Identifier enable and the key field use ConGrayIfTrkSysTypeIsTypeII instead of the
            // channel-ID-enable delegate, so their applicability does not depend on the
            // identifier-enable value.
            trkSysASTRO25ChannelIDIdentifierEnable_A8222.IsApplicable =
                TrunkingSystemConstraints.ConGrayIfTrkSysTypeIsTypeII;
            // Validity of the enable flag is checked by
            // ConIdentifierEnableOnFirstRowMustBeEnabled, a rule that concerns the row's place in
            // the table and not just this field's value.
            trkSysASTRO25ChannelIDIdentifierEnable_A8222.IsValid =
                TrunkingSystemConstraints.ConIdentifierEnableOnFirstRowMustBeEnabled;
            trkSysASTRO25ChannelIDIdentifierEnable_A8222.ValueSetter =
               TrunkingSystemConstraints.ConSetTrkLTEInterferenceFreqAllow;

            trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.IsApplicable =
                TrunkingSystemConstraints.conAstro25andChannelIDEnableIsEnabled;
            // Transmit offset gets a validity delegate but, unlike base frequency and spacing, no
            // value setter; the sign field below gets applicability only.
            trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.IsValid =
                TrunkingSystemConstraints.ConTransmitOffsetValidity;
            trkSysASTRO25ChannelIDTransmitOffsetSign_A9417.IsApplicable =
                TrunkingSystemConstraints.conAstro25andChannelIDEnableIsEnabled;
            trkSysAstro25ChannelID_A24066.IsApplicable =
                TrunkingSystemConstraints.ConGrayIfTrkSysTypeIsTypeII;
            // AcpAlwaysNonEditable fixes the key as read-only for the user, whatever its
            // applicability.
            trkSysAstro25ChannelID_A24066.IsEditable =
                AcpConstraints.AcpAlwaysNonEditable;
        }
        #endregion

        #region SetupDependencies

        /// <summary>
        /// Setups the dependencies for the API Fields.
        /// </summary>

        public override void SetupDependencies()
        {
            // The parent TrunkingSystem is reached through ParentRecset, its ParentSection and
            // that section's Parent; the as cast yields null when the chain does not end in a
            // TrunkingSystem, and the next call on General then throws a NullReferenceException,
            // so this method needs the row to be attached under a TrunkingSystem first.
            var trunkingSysFeature = this.ParentRecset.ParentSection.Parent as TrunkingSystem;

            // The pattern throughout is source.AddDependentObject(target): channel type is
            // registered as dependent on both the identifier-enable flag and the general system
            // type, which match the inputs its applicability delegate reacts to.
            this.trkSysASTRO25ChannelIDIdentifierEnable_A8222.AddDependentObject(
                this.trkSysASTRO25ChannelIDChannelType_A1390);
            trunkingSysFeature.General.TrkSysGeneralSystemType_A9252.AddDependentObject(
                this.trkSysASTRO25ChannelIDChannelType_A1390);

            this.trkSysASTRO25ChannelIDIdentifierEnable_A8222.AddDependentObject(
                this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546);
            trunkingSysFeature.General.TrkSysGeneralSystemType_A9252.AddDependentObject(
                this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546);

            // Base frequency is made dependent on channel spacing here, and spacing on base
            // frequency further down, so a change to either one also reaches the other.
            this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660.AddDependentObject(
                this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546);

            this.trkSysASTRO25ChannelIDIdentifierEnable_A8222.AddDependentObject(
                this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660);
            trunkingSysFeature.General.TrkSysGeneralSystemType_A9252.AddDependentObject(
                this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660);

            this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.AddDependentObject(
                this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660);

            // Identifier enable depends only on the general system type, matching
            // ConGrayIfTrkSysTypeIsTypeII in SetConstraints.
            trunkingSysFeature.General.TrkSysGeneralSystemType_A9252.AddDependentObject(
                this.trkSysASTRO25ChannelIDIdentifierEnable_A8222);

            this.trkSysASTRO25ChannelIDIdentifierEnable_A8222.AddDependentObject(
                this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416);
            trunkingSysFeature.General.TrkSysGeneralSystemType_A9252.AddDependentObject(
                this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416);

            // Transmit offset is made dependent on the enable flag, the system type, base
            // frequency and channel spacing, so a change to any of these four also reaches the
            // offset.
            this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.AddDependentObject(
                this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416);
            this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660.AddDependentObject(
                this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416);

            // The sign field is made dependent only on the enable flag and the system type, not on
            // base frequency or spacing.
            this.trkSysASTRO25ChannelIDIdentifierEnable_A8222.AddDependentObject(
                this.trkSysASTRO25ChannelIDTransmitOffsetSign_A9417);
            trunkingSysFeature.General.TrkSysGeneralSystemType_A9252.AddDependentObject(
                this.trkSysASTRO25ChannelIDTransmitOffsetSign_A9417);

            // The key field is made dependent on the system type only, matching its applicability
            // delegate.
            trunkingSysFeature.General.TrkSysGeneralSystemType_A9252.AddDependentObject(
                this.trkSysAstro25ChannelID_A24066);
        }
        #endregion


        #region Public Properties


        /// <summary>
        /// Read-only view of the section's _HasDiffs flag; each field has its own _HasDiffs,
        /// exposed by a separate property below.
        /// </summary>
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        /// <summary>
        /// For channel type, Value is the Int32 list value, and the String UIValue below is the
        /// displayed form of the same field.
        /// </summary>
        public Int32 TrkSysASTRO25ChannelIDChannelType_A1390Value
        {
            get { return this.trkSysASTRO25ChannelIDChannelType_A1390.Value; }
            set { this.trkSysASTRO25ChannelIDChannelType_A1390.Value = value; }
        }

        public String TrkSysASTRO25ChannelIDChannelType_A1390_UIValue
        {
            get { return this.trkSysASTRO25ChannelIDChannelType_A1390.UIValue; }
            set { this.trkSysASTRO25ChannelIDChannelType_A1390.UIValue = value; }
        }

        /// <summary>
        /// Returns the live field object rather than a copy, so changes made through it show up in
        /// every wrapper property of this field.
        /// </summary>
        public AcpListField TrkSysASTRO25ChannelIDChannelType_A1390
        {
            get 
            {
                return this.trkSysASTRO25ChannelIDChannelType_A1390; 
            }
        }

        /// <summary>
        /// Applicable can be set directly here as well as being produced by the delegate attached
        /// in SetConstraints.
        /// </summary>
        public Boolean TrkSysASTRO25ChannelIDChannelType_A1390_Applicable
        {
            get { return this.trkSysASTRO25ChannelIDChannelType_A1390.Applicable; }
            set { this.trkSysASTRO25ChannelIDChannelType_A1390.Applicable = value;}
        }
                
        public Boolean TrkSysASTRO25ChannelIDChannelType_A1390_Valid
        {
            get { return this.trkSysASTRO25ChannelIDChannelType_A1390.Valid; }
            set { this.trkSysASTRO25ChannelIDChannelType_A1390.Valid = value; }
        }

        public Boolean TrkSysASTRO25ChannelIDChannelType_A1390_Visible
        {
            get { return this.trkSysASTRO25ChannelIDChannelType_A1390.Visible; }
            set { this.trkSysASTRO25ChannelIDChannelType_A1390.Visible = value; }
        }

        public Boolean TrkSysASTRO25ChannelIDChannelType_A1390_Editable
        {
            get { return this.trkSysASTRO25ChannelIDChannelType_A1390.Editable; }
            set { this.trkSysASTRO25ChannelIDChannelType_A1390.Editable = value; }
        }
        
        /// <summary>
        /// Read-only, returning the field's UIName, which was set from the resource label in Init.
        /// </summary>
        internal String TrkSysASTRO25ChannelIDChannelType_A1390_UILabel
        {
            get { return this.trkSysASTRO25ChannelIDChannelType_A1390.UIName; }
        }

        /// <summary>
        /// HiddenStatic and HiddenDynamic are two separate flags on the field, each with its own
        /// forwarding pair.
        /// </summary>
        internal Boolean TrkSysASTRO25ChannelIDChannelType_A1390_HiddenStatic
        {
            get { return this.trkSysASTRO25ChannelIDChannelType_A1390.HiddenStatic; }
            set { this.trkSysASTRO25ChannelIDChannelType_A1390.HiddenStatic = value; }
        }

        internal Boolean TrkSysASTRO25ChannelIDChannelType_A1390_HiddenDynamic
        {
            get { return this.trkSysASTRO25ChannelIDChannelType_A1390.HiddenDynamic; }
            set { this.trkSysASTRO25ChannelIDChannelType_A1390.HiddenDynamic = value; }
        }

        /// <summary>
        /// Per-field diff flag, read from the field's own _HasDiffs, as opposed to the
        /// section-level HasDiffs above.
        /// </summary>
        public Boolean TrkSysASTRO25ChannelIDChannelType_A1390_HasDiffs
        {
            get { return this.trkSysASTRO25ChannelIDChannelType_A1390._HasDiffs; }
        }

        /// <summary>
        /// An Int32 read and written as a whole number; a value outside the field's Min and Max is
        /// still handed straight to the field, and this wrapper does not check it.
        /// </summary>
        public Int32 TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546Value
        {
            get { return this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value; }
            set { this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value = value; }
        }

        public String TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546_UIValue
        {
            get { return this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.UIValue; }
            set { this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.UIValue = value; }
        }

        /// <summary>
        /// Exposed so callers can reach the frequency field directly, for example to add dependents
        /// or read Min, Max and StepSize together.
        /// </summary>
        public AcpFrequencyField TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546
        {
            get 
            {
                return this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546; 
            }
        }
        /// <summary>
        /// Internal Min, Max and Step wrappers let code in this assembly change the limits after
        /// Init, replacing the values passed there (27200000, 188000000 and 1 for this field).
        /// </summary>
        internal Int32 TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546Min
        {
            get { return this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Min; }
            set { this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Min = value; }
        }

        internal Int32 TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546Max
        {
            get { return this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Max; }
            set { this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Max = value; }
        }

        internal Int32 TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546Step
        {
            get { return this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.StepSize; }
            set { this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.StepSize = value; }
        }

        public Boolean TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546_Applicable
        {
            get { return this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Applicable; }
            set { this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Applicable = value;}
        }
                
        public Boolean TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546_Valid
        {
            get { return this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Valid; }
            set { this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Valid = value; }
        }

        public Boolean TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546_Visible
        {
            get { return this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Visible; }
            set { this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Visible = value; }
        }

        public Boolean TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546_Editable
        {
            get { return this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Editable; }
            set { this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Editable = value; }
        }
        
        internal String TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546_UILabel
        {
            get { return this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.UIName; }
        }

        internal Boolean TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546_HiddenStatic
        {
            get { return this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.HiddenStatic; }
            set { this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.HiddenStatic = value; }
        }

        internal Boolean TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546_HiddenDynamic
        {
            get { return this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.HiddenDynamic; }
            set { this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.HiddenDynamic = value; }
        }

        public Boolean TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546_HasDiffs
        {
            get { return this.trkSysASTRO25ChannelIDBaseFrequencyMHz_A7546._HasDiffs; }
        }

        /// <summary>
        /// Channel spacing uses the same Int32 Value and String UIValue pair as base frequency.
        /// </summary>
        public Int32 TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660Value
        {
            get { return this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value; }
            set { this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value = value; }
        }

        public String TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660_UIValue
        {
            get { return this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660.UIValue; }
            set { this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660.UIValue = value; }
        }

        public AcpFrequencyField TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660
        {
            get 
            {
                return this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660; 
            }
        }
        /// <summary>
        /// Changing Min or Max here moves away from the 500 to 25500 range passed in Init, and
        /// validity and the mutual dependency with base frequency then work against the new limits.
        /// </summary>
        internal Int32 TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660Min
        {
            get { return this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Min; }
            set { this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Min = value; }
        }

        internal Int32 TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660Max
        {
            get { return this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Max; }
            set { this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Max = value; }
        }

        internal Int32 TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660Step
        {
            get { return this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660.StepSize; }
            set { this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660.StepSize = value; }
        }

        public Boolean TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660_Applicable
        {
            get { return this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Applicable; }
            set { this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Applicable = value;}
        }
                
        public Boolean TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660_Valid
        {
            get { return this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Valid; }
            set { this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Valid = value; }
        }

        public Boolean TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660_Visible
        {
            get { return this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Visible; }
            set { this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Visible = value; }
        }

        public Boolean TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660_Editable
        {
            get { return this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Editable; }
            set { this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Editable = value; }
        }
        
        internal String TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660_UILabel
        {
            get { return this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660.UIName; }
        }

        internal Boolean TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660_HiddenStatic
        {
            get { return this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660.HiddenStatic; }
            set { this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660.HiddenStatic = value; }
        }

        internal Boolean TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660_HiddenDynamic
        {
            get { return this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660.HiddenDynamic; }
            set { this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660.HiddenDynamic = value; }
        }

        public Boolean TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660_HasDiffs
        {
            get { return this.trkSysASTRO25ChannelIDChannelSpacingkHz_A7660._HasDiffs; }
        }

        /// <summary>
        /// Identifier enable's Value is a Boolean, as Init's default of true is.
        /// </summary>
        public Boolean TrkSysASTRO25ChannelIDIdentifierEnable_A8222Value
        {
            get { return this.trkSysASTRO25ChannelIDIdentifierEnable_A8222.Value; }
            set { this.trkSysASTRO25ChannelIDIdentifierEnable_A8222.Value = value; }
        }

        public AcpFieldX<Boolean, Boolean> TrkSysASTRO25ChannelIDIdentifierEnable_A8222
        {
            get 
            {
                return this.trkSysASTRO25ChannelIDIdentifierEnable_A8222; 
            }
        }

        /// <summary>
        /// Unlike the other fields, UIValue here is a Boolean rather than a String.
        /// </summary>
        public Boolean TrkSysASTRO25ChannelIDIdentifierEnable_A8222_UIValue
        {
            get { return this.trkSysASTRO25ChannelIDIdentifierEnable_A8222.UIValue; }
            set { this.trkSysASTRO25ChannelIDIdentifierEnable_A8222.UIValue = value; }
        }

        public Boolean TrkSysASTRO25ChannelIDIdentifierEnable_A8222_Applicable
        {
            get { return this.trkSysASTRO25ChannelIDIdentifierEnable_A8222.Applicable; }
            set { this.trkSysASTRO25ChannelIDIdentifierEnable_A8222.Applicable = value;}
        }
                
        public Boolean TrkSysASTRO25ChannelIDIdentifierEnable_A8222_Valid
        {
            get { return this.trkSysASTRO25ChannelIDIdentifierEnable_A8222.Valid; }
            set { this.trkSysASTRO25ChannelIDIdentifierEnable_A8222.Valid = value; }
        }

        public Boolean TrkSysASTRO25ChannelIDIdentifierEnable_A8222_Visible
        {
            get { return this.trkSysASTRO25ChannelIDIdentifierEnable_A8222.Visible; }
            set { this.trkSysASTRO25ChannelIDIdentifierEnable_A8222.Visible = value; }
        }

        public Boolean TrkSysASTRO25ChannelIDIdentifierEnable_A8222_Editable
        {
            get { return this.trkSysASTRO25ChannelIDIdentifierEnable_A8222.Editable; }
            set { this.trkSysASTRO25ChannelIDIdentifierEnable_A8222.Editable = value; }
        }
        
        internal String TrkSysASTRO25ChannelIDIdentifierEnable_A8222_UILabel
        {
            get { return this.trkSysASTRO25ChannelIDIdentifierEnable_A8222.UIName; }
        }

        internal Boolean TrkSysASTRO25ChannelIDIdentifierEnable_A8222_HiddenStatic
        {
            get { return this.trkSysASTRO25ChannelIDIdentifierEnable_A8222.HiddenStatic; }
            set { this.trkSysASTRO25ChannelIDIdentifierEnable_A8222.HiddenStatic = value; }
        }

        internal Boolean TrkSysASTRO25ChannelIDIdentifierEnable_A8222_HiddenDynamic
        {
            get { return this.trkSysASTRO25ChannelIDIdentifierEnable_A8222.HiddenDynamic; }
            set { this.trkSysASTRO25ChannelIDIdentifierEnable_A8222.HiddenDynamic = value; }
        }

        public Boolean TrkSysASTRO25ChannelIDIdentifierEnable_A8222_HasDiffs
        {
            get { return this.trkSysASTRO25ChannelIDIdentifierEnable_A8222._HasDiffs; }
        }

        /// <summary>
        /// Transmit offset's Value is the Int32 magnitude; its sign lives in the separate sign
        /// field.
        /// </summary>
        public Int32 TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416Value
        {
            get { return this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.Value; }
            set { this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.Value = value; }
        }

        public String TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416_UIValue
        {
            get { return this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.UIValue; }
            set { this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.UIValue = value; }
        }

        public AcpFrequencyField TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416
        {
            get 
            {
                return this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416; 
            }
        }
        /// <summary>
        /// Min and Max start at 0 and 28000000 from the parameterless Init.
        /// </summary>
        internal Int32 TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416Min
        {
            get { return this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.Min; }
            set { this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.Min = value; }
        }

        internal Int32 TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416Max
        {
            get { return this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.Max; }
            set { this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.Max = value; }
        }

        internal Int32 TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416Step
        {
            get { return this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.StepSize; }
            set { this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.StepSize = value; }
        }

        public Boolean TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416_Applicable
        {
            get { return this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.Applicable; }
            set { this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.Applicable = value;}
        }
                
        public Boolean TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416_Valid
        {
            get { return this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.Valid; }
            set { this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.Valid = value; }
        }

        public Boolean TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416_Visible
        {
            get { return this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.Visible; }
            set { this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.Visible = value; }
        }

        public Boolean TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416_Editable
        {
            get { return this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.Editable; }
            set { this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.Editable = value; }
        }
        
        internal String TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416_UILabel
        {
            get { return this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.UIName; }
        }

        internal Boolean TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416_HiddenStatic
        {
            get { return this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.HiddenStatic; }
            set { this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.HiddenStatic = value; }
        }

        internal Boolean TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416_HiddenDynamic
        {
            get { return this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.HiddenDynamic; }
            set { this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.HiddenDynamic = value; }
        }

        public Boolean TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416_HasDiffs
        {
            get { return this.trkSysASTRO25ChannelIDTransmitOffsetMHz_A9416._HasDiffs; }
        }

        /// <summary>
        /// The Int32 Value is read and written through the sparse field object, whose converter was
        /// built from the index and id tables in Init.
        /// </summary>
        public Int32 TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417Value
        {
            get { return this.trkSysASTRO25ChannelIDTransmitOffsetSign_A9417.Value; }
            set { this.trkSysASTRO25ChannelIDTransmitOffsetSign_A9417.Value = value; }
        }

        public String TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417_UIValue
        {
            get { return this.trkSysASTRO25ChannelIDTransmitOffsetSign_A9417.UIValue; }
            set { this.trkSysASTRO25ChannelIDTransmitOffsetSign_A9417.UIValue = value; }
        }

        /// <summary>
        /// Typed as AcpListField even though Init stores an AcpSparseLOVField, so callers see only
        /// the list-field members.
        /// </summary>
        public AcpListField TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417
        {
            get 
            {
                return this.trkSysASTRO25ChannelIDTransmitOffsetSign_A9417; 
            }
        }

        public Boolean TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417_Applicable
        {
            get { return this.trkSysASTRO25ChannelIDTransmitOffsetSign_A9417.Applicable; }
            set { this.trkSysASTRO25ChannelIDTransmitOffsetSign_A9417.Applicable = value;}
        }
                
        public Boolean TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417_Valid
        {
            get { return this.trkSysASTRO25ChannelIDTransmitOffsetSign_A9417.Valid; }
            set { this.trkSysASTRO25ChannelIDTransmitOffsetSign_A9417.Valid = value; }
        }

        public Boolean TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417_Visible
        {
            get { return this.trkSysASTRO25ChannelIDTransmitOffsetSign_A9417.Visible; }
            set { this.trkSysASTRO25ChannelIDTransmitOffsetSign_A9417.Visible = value; }
        }

        public Boolean TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417_Editable
        {
            get { return this.trkSysASTRO25ChannelIDTransmitOffsetSign_A9417.Editable; }
            set { this.trkSysASTRO25ChannelIDTransmitOffsetSign_A9417.Editable = value; }
        }
        
        internal String TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417_UILabel
        {
            get { return this.trkSysASTRO25ChannelIDTransmitOffsetSign_A9417.UIName; }
        }

        internal Boolean TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417_HiddenStatic
        {
            get { return this.trkSysASTRO25ChannelIDTransmitOffsetSign_A9417.HiddenStatic; }
            set { this.trkSysASTRO25ChannelIDTransmitOffsetSign_A9417.HiddenStatic = value; }
        }

        internal Boolean TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417_HiddenDynamic
        {
            get { return this.trkSysASTRO25ChannelIDTransmitOffsetSign_A9417.HiddenDynamic; }
            set { this.trkSysASTRO25ChannelIDTransmitOffsetSign_A9417.HiddenDynamic = value; }
        }

        public Boolean TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417_HasDiffs
        {
            get { return this.trkSysASTRO25ChannelIDTransmitOffsetSign_A9417._HasDiffs; }
        }

        /// <summary>
        /// The setter skips null, empty and whitespace-only strings, so for example assigning "  "
        /// leaves the previous key in place; the getter returns the field's Value as it stands.
        /// </summary>
        public String TrkSysAstro25ChannelID_A24066Value
        {
            get { return this.trkSysAstro25ChannelID_A24066.Value; }
            set 
            {
                if (!string.IsNullOrWhiteSpace(value))
                {                    
                    this.trkSysAstro25ChannelID_A24066.Value = value;
                }
            }
        }

        /// <summary>
        /// Both get and set work on the field's Value, and the setter has no blank check, so null
        /// or "" written through this property reaches the field even though the Value property
        /// above would ignore it.
        /// </summary>
        public String TrkSysAstro25ChannelID_A24066_UIValue
        {
            get { return this.trkSysAstro25ChannelID_A24066.Value; }
            set { this.trkSysAstro25ChannelID_A24066.Value = value; }
        }

        /// <summary>
        /// Returns the key field object itself, the same instance that SetupDependencies registers
        /// on the system type field.
        /// </summary>
        public AcpKeyField TrkSysAstro25ChannelID_A24066
        {
            get 
            {
                return this.trkSysAstro25ChannelID_A24066; 
            }
        }

        /// <summary>
        /// Applicable can be set directly here as well as being produced by
        /// ConGrayIfTrkSysTypeIsTypeII.
        /// </summary>
        public Boolean TrkSysAstro25ChannelID_A24066_Applicable
        {
            get { return this.trkSysAstro25ChannelID_A24066.Applicable; }
            set { this.trkSysAstro25ChannelID_A24066.Applicable = value;}
        }
                
        public Boolean TrkSysAstro25ChannelID_A24066_Valid
        {
            get { return this.trkSysAstro25ChannelID_A24066.Valid; }
            set { this.trkSysAstro25ChannelID_A24066.Valid = value; }
        }

        public Boolean TrkSysAstro25ChannelID_A24066_Visible
        {
            get { return this.trkSysAstro25ChannelID_A24066.Visible; }
            set { this.trkSysAstro25ChannelID_A24066.Visible = value; }
        }

        /// <summary>
        /// This setter writes Editable directly on the field; SetConstraints attaches
        /// AcpAlwaysNonEditable as the field's IsEditable delegate.
        /// </summary>
        public Boolean TrkSysAstro25ChannelID_A24066_Editable
        {
            get { return this.trkSysAstro25ChannelID_A24066.Editable; }
            set { this.trkSysAstro25ChannelID_A24066.Editable = value; }
        }
        
        internal String TrkSysAstro25ChannelID_A24066_UILabel
        {
            get { return this.trkSysAstro25ChannelID_A24066.UIName; }
        }

        internal Boolean TrkSysAstro25ChannelID_A24066_HiddenStatic
        {
            get { return this.trkSysAstro25ChannelID_A24066.HiddenStatic; }
            set { this.trkSysAstro25ChannelID_A24066.HiddenStatic = value; }
        }

        internal Boolean TrkSysAstro25ChannelID_A24066_HiddenDynamic
        {
            get { return this.trkSysAstro25ChannelID_A24066.HiddenDynamic; }
            set { this.trkSysAstro25ChannelID_A24066.HiddenDynamic = value; }
        }

        /// <summary>
        /// Per-field diff flag for the key, separate from the section-level HasDiffs.
        /// </summary>
        public Boolean TrkSysAstro25ChannelID_A24066_HasDiffs
        {
            get { return this.trkSysAstro25ChannelID_A24066._HasDiffs; }
        }

        /// <summary>
        /// Looks up another feature by id through the container document of this row's recordset,
        /// and returns null when either the recordset or its ContainerDoc is null.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset retVal = null;
            if ((this.ParentRecset != null)
                && (this.ParentRecset.ContainerDoc != null))
            {
                // Only reached once both ParentRecset and ContainerDoc are non-null; whatever
                // ContainerDoc.GetFeature returns for the id, including null, is passed straight
                // back to the caller.
                retVal = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return retVal;
        }

        #endregion
    }

    #endregion ASTRO25ChannelIDInnerSection
}
