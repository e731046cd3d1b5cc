/*
 * Holds one trunking switch table as a feature section, made of seven fields: a positions-quantity
 * list field, five position fields built as sparse list-of-values fields, and a key field. Init
 * creates all seven fields and sets the section name, Id 10084, label and transfer order.
 * Init(List<string>) instead recreates only the fields whose names a drop operation lists.
 * SetConstraints and SetupDependencies both read the fields, so they need those fields already
 * built, and SetupDependencies also needs the sibling sections and other features it looks up to
 * exist with the expected types. The long run of properties exposes each field's value and state
 * flags by forwarding straight to the field object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.Switches
{
    /// <summary>
    /// Feature section for a trunking switch table. It is serializable and has a protected
    /// serialization constructor alongside the public one that takes the owning feature node.
    /// </summary>
    [Serializable]
    public class TrunkingSwitchTableInnerSection : FeatureSection
    {
        /// <summary>
        /// Id of this section in its record
        /// </summary>
        public enum FeatureNodeConstants
        {
            /// <summary>
            /// This is the same number that Init and Init(List&lt;string&gt;) assign to Id, but
            /// those methods write the literal rather than this member, so a change here must be
            /// repeated there.
            /// </summary>
            SwitchTrunkingSwitchTableInnerSection = 10084,
        }

        /// <summary>
        /// Positions-quantity list field, built with its own list-of-values strings; its Int32
        /// Value and string UIValue are exposed below.
        /// </summary>
        AcpListField switchTrunkingSwitchTablePositionsQuantity_A21003;
        /// <summary>
        /// Position 1 to 5 feature fields. The declared type is AcpListField, but Init stores
        /// AcpSparseLOVField instances in them, which compiles only because that type derives from
        /// AcpListField. Code that reads them through these fields sees only AcpListField members.
        /// </summary>
        AcpListField switchTrunkingSwitchTablePosition1Feature_A21004;
        AcpListField switchTrunkingSwitchTablePosition2Feature_A21005;
        AcpListField switchTrunkingSwitchTablePosition3Feature_A21006;
        AcpListField switchTrunkingSwitchTablePosition4Feature_A21007;
        AcpListField switchTrunkingSwitchTablePosition5Feature_A21008;
        /// <summary>
        /// Key field whose Value is a string, unlike the Int32 values of the list fields.
        /// </summary>
        AcpKeyField switchTrunkingSwitchKey_A21294;

    #region Constructors

        /// <summary>
        /// Calls Init at once, so a section made this way has all seven fields and its name, Id,
        /// label and order set before SetConstraints or SetupDependencies can run.
        /// </summary>
        public TrunkingSwitchTableInnerSection(FeatureNode parent)
            : base(parent)
        {
            Init();
        }

        /// <summary>
        /// Serialization path: it passes info and context to the base constructor and does not call
        /// Init, so this constructor does not create the fields or the section metadata itself.
        /// </summary>
        protected TrunkingSwitchTableInnerSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        #endregion


    #region Methods

        /// <summary>
        /// Builds every field from scratch and overwrites any earlier instance, so calling it again
        /// drops the old field objects along with any constraints or dependency links attached to
        /// them. Each field gets this section as owner, its name as a string, a resource label and
        /// its list-of-values data, then the Engineer user view and a DataTransferOrder.
        /// Init(List&lt;string&gt;) matches against these string names, so a renamed field must be
        /// renamed in both places.
        /// </summary>
        public override void Init()
        {
            // Plain list field: it takes the LIST type and a single list-of-values table, with no
            // converter.
            switchTrunkingSwitchTablePositionsQuantity_A21003 = new AcpListField(FieldsTypes.LIST, this, "SwitchTrunkingSwitchTablePositionsQuantity_A21003", AcgResources.ID_POSITIONSQUANTITY, LOVs.SwitchTrunkingSwitchTablePositionsQuantity_A21003LovStrs);
            switchTrunkingSwitchTablePositionsQuantity_A21003.DifferentiatedUserView = DifferentiatedUserViewType.Engineer;
            // The order numbers used here are 11, 22 through 26, and 28, with gaps between them.
            // Init(List<string>) repeats the same numbers for the same fields, so the two must
            // stay in step.
            switchTrunkingSwitchTablePositionsQuantity_A21003.DataTransferOrder = 11;

            // Each position field gets a ControlLockSparseConverter built from that position's own
            // index and id tables, plus its own string table and label, from ID_POSITIONA for
            // position 1 through ID_POSITIONE for position 5. Copying a line to add a position
            // means changing all four table references, the name and the label together.
            switchTrunkingSwitchTablePosition1Feature_A21004 = new AcpSparseLOVField(FieldsTypes.SPARSE_LOV, new ControlLockSparseConverter(LOVs.indexSwitchTrunkingSwitchTablePosition1Feature_A21004LovStrs, LOVs.idSwitchTrunkingSwitchTablePosition1Feature_A21004LovStrs), this, "SwitchTrunkingSwitchTablePosition1Feature_A21004", AcgResources.ID_POSITIONA, true, LOVs.SwitchTrunkingSwitchTablePosition1Feature_A21004LovStrs);
            switchTrunkingSwitchTablePosition1Feature_A21004.DifferentiatedUserView = DifferentiatedUserViewType.Engineer;
            switchTrunkingSwitchTablePosition1Feature_A21004.DataTransferOrder = 22;

            switchTrunkingSwitchTablePosition2Feature_A21005 = new AcpSparseLOVField(FieldsTypes.SPARSE_LOV, new ControlLockSparseConverter(LOVs.indexSwitchTrunkingSwitchTablePosition2Feature_A21005LovStrs, LOVs.idSwitchTrunkingSwitchTablePosition2Feature_A21005LovStrs), this, "SwitchTrunkingSwitchTablePosition2Feature_A21005", AcgResources.ID_POSITIONB, true, LOVs.SwitchTrunkingSwitchTablePosition2Feature_A21005LovStrs);
            switchTrunkingSwitchTablePosition2Feature_A21005.DifferentiatedUserView = DifferentiatedUserViewType.Engineer;
            switchTrunkingSwitchTablePosition2Feature_A21005.DataTransferOrder = 23;

            switchTrunkingSwitchTablePosition3Feature_A21006 = new AcpSparseLOVField(FieldsTypes.SPARSE_LOV, new ControlLockSparseConverter(LOVs.indexSwitchTrunkingSwitchTablePosition3Feature_A21006LovStrs, LOVs.idSwitchTrunkingSwitchTablePosition3Feature_A21006LovStrs), this, "SwitchTrunkingSwitchTablePosition3Feature_A21006", AcgResources.ID_POSITIONC, true, LOVs.SwitchTrunkingSwitchTablePosition3Feature_A21006LovStrs);
            switchTrunkingSwitchTablePosition3Feature_A21006.DifferentiatedUserView = DifferentiatedUserViewType.Engineer;
            switchTrunkingSwitchTablePosition3Feature_A21006.DataTransferOrder = 24;

            switchTrunkingSwitchTablePosition4Feature_A21007 = new AcpSparseLOVField(FieldsTypes.SPARSE_LOV, new ControlLockSparseConverter(LOVs.indexSwitchTrunkingSwitchTablePosition4Feature_A21007LovStrs, LOVs.idSwitchTrunkingSwitchTablePosition4Feature_A21007LovStrs), this, "SwitchTrunkingSwitchTablePosition4Feature_A21007", AcgResources.ID_POSITIOND, true, LOVs.SwitchTrunkingSwitchTablePosition4Feature_A21007LovStrs);
            switchTrunkingSwitchTablePosition4Feature_A21007.DifferentiatedUserView = DifferentiatedUserViewType.Engineer;
            switchTrunkingSwitchTablePosition4Feature_A21007.DataTransferOrder = 25;

            switchTrunkingSwitchTablePosition5Feature_A21008 = new AcpSparseLOVField(FieldsTypes.SPARSE_LOV, new ControlLockSparseConverter(LOVs.indexSwitchTrunkingSwitchTablePosition5Feature_A21008LovStrs, LOVs.idSwitchTrunkingSwitchTablePosition5Feature_A21008LovStrs), this, "SwitchTrunkingSwitchTablePosition5Feature_A21008", AcgResources.ID_POSITIONE, true, LOVs.SwitchTrunkingSwitchTablePosition5Feature_A21008LovStrs);
            switchTrunkingSwitchTablePosition5Feature_A21008.DifferentiatedUserView = DifferentiatedUserViewType.Engineer;
            switchTrunkingSwitchTablePosition5Feature_A21008.DataTransferOrder = 26;

            // The key field takes an owner, a name and a label, and the integer 14 is passed
            // through to AcpKeyField unchanged.
            switchTrunkingSwitchKey_A21294 = new AcpKeyField(this, "SwitchTrunkingSwitchKey_A21294", AcgResources.ID_KEY, 14);
            switchTrunkingSwitchKey_A21294.DifferentiatedUserView = DifferentiatedUserViewType.Engineer;
            switchTrunkingSwitchKey_A21294.DataTransferOrder = 28;


            // Section-level metadata, written after the fields; the same four assignments close
            // Init(List<string>).
            FeatureSectionName = "Trunking Switch Table";
            Id = 10084;
            UIName = AcgResources.ID_TRUNKINGSWITCHTABLE;
            DataTransferOrder = 1;

        }
        /// <summary>
        /// Rebuilds only selected fields. When AppInfoManager.DropOperation is true and the list is
        /// not null, each field whose exact name appears in producerFields is replaced with a new
        /// instance configured as in Init. Fields not named keep their current object, or stay null
        /// if none was ever built; otherwise no field is touched. Example: a list holding just
        /// "SwitchTrunkingSwitchKey_A21294" replaces the key field alone and leaves the six list
        /// fields as they were.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // Both conditions are needed. A null list skips all field work instead of throwing on
            // Contains, and when DropOperation is false a non-null list is ignored.
            if(AppInfoManager.DropOperation && producerFields != null)
            {
                // List<string>.Contains compares with default string equality, which is ordinal
                // and case-sensitive, so a name that differs only in case does not match.
                // Duplicate entries in the list have no extra effect.
                if (producerFields.Contains("SwitchTrunkingSwitchTablePositionsQuantity_A21003"))
                {
                    switchTrunkingSwitchTablePositionsQuantity_A21003 = new AcpListField(FieldsTypes.LIST, this, "SwitchTrunkingSwitchTablePositionsQuantity_A21003", AcgResources.ID_POSITIONSQUANTITY, LOVs.SwitchTrunkingSwitchTablePositionsQuantity_A21003LovStrs);
                    switchTrunkingSwitchTablePositionsQuantity_A21003.DifferentiatedUserView = DifferentiatedUserViewType.Engineer;
                    switchTrunkingSwitchTablePositionsQuantity_A21003.DataTransferOrder = 11;
                }
                if (producerFields.Contains("SwitchTrunkingSwitchTablePosition1Feature_A21004"))
                {
                    switchTrunkingSwitchTablePosition1Feature_A21004 = new AcpSparseLOVField(FieldsTypes.SPARSE_LOV, new ControlLockSparseConverter(LOVs.indexSwitchTrunkingSwitchTablePosition1Feature_A21004LovStrs, LOVs.idSwitchTrunkingSwitchTablePosition1Feature_A21004LovStrs), this, "SwitchTrunkingSwitchTablePosition1Feature_A21004", AcgResources.ID_POSITIONA, true, LOVs.SwitchTrunkingSwitchTablePosition1Feature_A21004LovStrs);
                    switchTrunkingSwitchTablePosition1Feature_A21004.DifferentiatedUserView = DifferentiatedUserViewType.Engineer;
                    switchTrunkingSwitchTablePosition1Feature_A21004.DataTransferOrder = 22;
                }
                if (producerFields.Contains("SwitchTrunkingSwitchTablePosition2Feature_A21005"))
                {
                    switchTrunkingSwitchTablePosition2Feature_A21005 = new AcpSparseLOVField(FieldsTypes.SPARSE_LOV, new ControlLockSparseConverter(LOVs.indexSwitchTrunkingSwitchTablePosition2Feature_A21005LovStrs, LOVs.idSwitchTrunkingSwitchTablePosition2Feature_A21005LovStrs), this, "SwitchTrunkingSwitchTablePosition2Feature_A21005", AcgResources.ID_POSITIONB, true, LOVs.SwitchTrunkingSwitchTablePosition2Feature_A21005LovStrs);
                    switchTrunkingSwitchTablePosition2Feature_A21005.DifferentiatedUserView = DifferentiatedUserViewType.Engineer;
                    switchTrunkingSwitchTablePosition2Feature_A21005.DataTransferOrder = 23;
                }
                if (producerFields.Contains("SwitchTrunkingSwitchTablePosition3Feature_A21006"))
                {
                    switchTrunkingSwitchTablePosition3Feature_A21006 = new AcpSparseLOVField(FieldsTypes.SPARSE_LOV, new ControlLockSparseConverter(LOVs.indexSwitchTrunkingSwitchTablePosition3Feature_A21006LovStrs, LOVs.idSwitchTrunkingSwitchTablePosition3Feature_A21006LovStrs), this, "SwitchTrunkingSwitchTablePosition3Feature_A21006", AcgResources.ID_POSITIONC, true, LOVs.SwitchTrunkingSwitchTablePosition3Feature_A21006LovStrs);
                    switchTrunkingSwitchTablePosition3Feature_A21006.DifferentiatedUserView = DifferentiatedUserViewType.Engineer;
                    switchTrunkingSwitchTablePosition3Feature_A21006.DataTransferOrder = 24;
                }
                if (producerFields.Contains("SwitchTrunkingSwitchTablePosition4Feature_A21007"))
                {
                    switchTrunkingSwitchTablePosition4Feature_A21007 = new AcpSparseLOVField(FieldsTypes.SPARSE_LOV, new ControlLockSparseConverter(LOVs.indexSwitchTrunkingSwitchTablePosition4Feature_A21007LovStrs, LOVs.idSwitchTrunkingSwitchTablePosition4Feature_A21007LovStrs), this, "SwitchTrunkingSwitchTablePosition4Feature_A21007", AcgResources.ID_POSITIOND, true, LOVs.SwitchTrunkingSwitchTablePosition4Feature_A21007LovStrs);
                    switchTrunkingSwitchTablePosition4Feature_A21007.DifferentiatedUserView = DifferentiatedUserViewType.Engineer;
                    switchTrunkingSwitchTablePosition4Feature_A21007.DataTransferOrder = 25;
                }
                if (producerFields.Contains("SwitchTrunkingSwitchTablePosition5Feature_A21008"))
                {
                    switchTrunkingSwitchTablePosition5Feature_A21008 = new AcpSparseLOVField(FieldsTypes.SPARSE_LOV, new ControlLockSparseConverter(LOVs.indexSwitchTrunkingSwitchTablePosition5Feature_A21008LovStrs, LOVs.idSwitchTrunkingSwitchTablePosition5Feature_A21008LovStrs), this, "SwitchTrunkingSwitchTablePosition5Feature_A21008", AcgResources.ID_POSITIONE, true, LOVs.SwitchTrunkingSwitchTablePosition5Feature_A21008LovStrs);
                    switchTrunkingSwitchTablePosition5Feature_A21008.DifferentiatedUserView = DifferentiatedUserViewType.Engineer;
                    switchTrunkingSwitchTablePosition5Feature_A21008.DataTransferOrder = 26;
                }
                if (producerFields.Contains("SwitchTrunkingSwitchKey_A21294"))
                {
                    switchTrunkingSwitchKey_A21294 = new AcpKeyField(this, "SwitchTrunkingSwitchKey_A21294", AcgResources.ID_KEY, 14);
                    switchTrunkingSwitchKey_A21294.DifferentiatedUserView = DifferentiatedUserViewType.Engineer;
                    switchTrunkingSwitchKey_A21294.DataTransferOrder = 28;
                }
            }

            // Runs on every call, whatever the branch above did, so the section always ends with
            // its name, Id 10084, label and transfer order set, even when no field was rebuilt.
            FeatureSectionName = "Trunking Switch Table";
            Id = 10084;
            UIName = AcgResources.ID_TRUNKINGSWITCHTABLE;
            DataTransferOrder = 1;
        }

        /// <summary>
        /// Empty override: this section fetches no references, and the base method is not called
        /// from here.
        /// </summary>
        public override void PopulateReferences()
        {
        }

        /// <summary>
        /// Empty override, matching PopulateReferences: this section holds no references to
        /// release.
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Assigns ValueSetter delegates from SwitchesConstraints to positions 1, 2 and 3 only;
        /// positions 4 and 5, the quantity and the key keep whatever ValueSetter they already had.
        /// The fields are dereferenced directly, so a null field throws NullReferenceException,
        /// which means Init must have built them first. If a later Init or a drop-time
        /// Init(List&lt;string&gt;) recreates a position field, the new instance has no setter
        /// until this method runs again.
        /// </summary>
        public override void SetConstraints()
        {
            // The pairing follows the labels: position 1 (ID_POSITIONA) takes the A setter,
            // position 2 the B setter and position 3 the C setter.
            switchTrunkingSwitchTablePosition1Feature_A21004.ValueSetter = SwitchesConstraints.SyncPositionAInTrkSwitchTable;
            switchTrunkingSwitchTablePosition2Feature_A21005.ValueSetter = SwitchesConstraints.SyncPositionBInTrkSwitchTable;
            switchTrunkingSwitchTablePosition3Feature_A21006.ValueSetter = SwitchesConstraints.SyncPositionCInTrkSwitchTable;
        }


        /// <summary>
        /// Registers dependency links in two directions: first, fields owned elsewhere take this
        /// section's position 1–3 fields as dependents; then those position fields take fields in
        /// sibling sections and other features as dependents. Sibling sections are reached through
        /// ParentRecset.ParentSection.Parent and other features through
        /// FeatureManager.GetFeature(...)[0]. Every lookup uses an as cast, so a missing or
        /// differently typed section yields null and the member access that follows throws
        /// NullReferenceException. Positions 4 and 5, the quantity and the key get no links here.
        /// </summary>
        public override void SetupDependencies()
        {
            // Gives typed access to the sibling TrunkingSwitches section. It is null when the
            // grandparent is not a Switches, and then the next statement throws.
            Switches refSwitches = ParentRecset.ParentSection.Parent as Switches;

            // Position 1 becomes a dependent of trunking switch positions 1 and 3 and of the
            // conventional position 1 field on the RadioWide features. Position 2 becomes a
            // dependent of trunking positions 2 and 4, and position 3 of trunking position 5.
            refSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466.AddDependentObject(switchTrunkingSwitchTablePosition1Feature_A21004);
            refSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468.AddDependentObject(switchTrunkingSwitchTablePosition1Feature_A21004);
            // RefRadioWide performs a fresh FeatureManager lookup on each access rather than
            // returning a stored reference.
            RefRadioWide.Features.SwitchConventionalSwitchesPosition1_A12643.AddDependentObject(switchTrunkingSwitchTablePosition1Feature_A21004);

            refSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467.AddDependentObject(switchTrunkingSwitchTablePosition2Feature_A21005);
            refSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534.AddDependentObject(switchTrunkingSwitchTablePosition2Feature_A21005);

            refSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535.AddDependentObject(switchTrunkingSwitchTablePosition3Feature_A21006);

            // Reverse direction: position 1 now lists its own dependents, which are conventional
            // switch positions 1 and 3, logical switch 2 of the RadioErgonomicsWide Advanced
            // section, a SecureWide features field, trunking positions 1 and 3, and the RadioWide
            // conventional position 1. Trunking positions 1 and 3 and RadioWide conventional
            // position 1 appear on both sides, as sources above and as dependents here, each time
            // reached through a different lookup.
            switchTrunkingSwitchTablePosition1Feature_A21004.AddDependentObject((ParentRecset.ParentSection.Parent[FeatureIDs.ConventionalSwitches] as ConventionalSwitches).SwitchConventionalSwitchesPosition1_A7734);
            switchTrunkingSwitchTablePosition1Feature_A21004.AddDependentObject((ParentRecset.ParentSection.Parent[FeatureIDs.ConventionalSwitches] as ConventionalSwitches).SwitchConventionalSwitchesPosition3_A7737);
            switchTrunkingSwitchTablePosition1Feature_A21004.AddDependentObject((FeatureManager.GetFeature(FeatureIDs.RadioErgonomicsWide)[0][FeatureIDs.RadioErgonomicsWideAdvanced] as Advanced).RadErgoWideAdvancedLogicalSwitch2_A7756);
            // The fully qualified names keep the SecureWide and RadioWide Features types apart,
            // since both are used in this method.
            switchTrunkingSwitchTablePosition1Feature_A21004.AddDependentObject((FeatureManager.GetFeature(FeatureIDs.SecureWide)[0][FeatureIDs.SecureWideFeatures] as Pritatro.MackinawCPS.CoreFeatures.SecureWide.Features).SecWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238);
            // Here the trunking section is reached through the parent's indexer with
            // FeatureIDs.TrunkingSwitches, not through refSwitches.TrunkingSwitches.
            switchTrunkingSwitchTablePosition1Feature_A21004.AddDependentObject((ParentRecset.ParentSection.Parent[FeatureIDs.TrunkingSwitches] as TrunkingSwitches).SwitchTrunkingSwitchesPosition1_A9466);
            switchTrunkingSwitchTablePosition1Feature_A21004.AddDependentObject((ParentRecset.ParentSection.Parent[FeatureIDs.TrunkingSwitches] as TrunkingSwitches).SwitchTrunkingSwitchesPosition3_A9468);
            switchTrunkingSwitchTablePosition1Feature_A21004.AddDependentObject((FeatureManager.GetFeature(FeatureIDs.RadioWide)[0][FeatureIDs.RadioWideFeatures] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.Features).SwitchConventionalSwitchesPosition1_A12643);

            // Position 2 takes conventional positions 1 and 3, logical switch 2, and trunking
            // positions 2 and 4. Unlike position 1, it gets no SecureWide or RadioWide field.
            switchTrunkingSwitchTablePosition2Feature_A21005.AddDependentObject((ParentRecset.ParentSection.Parent[FeatureIDs.ConventionalSwitches] as ConventionalSwitches).SwitchConventionalSwitchesPosition1_A7734);
            switchTrunkingSwitchTablePosition2Feature_A21005.AddDependentObject((ParentRecset.ParentSection.Parent[FeatureIDs.ConventionalSwitches] as ConventionalSwitches).SwitchConventionalSwitchesPosition3_A7737);
            switchTrunkingSwitchTablePosition2Feature_A21005.AddDependentObject((FeatureManager.GetFeature(FeatureIDs.RadioErgonomicsWide)[0][FeatureIDs.RadioErgonomicsWideAdvanced] as Advanced).RadErgoWideAdvancedLogicalSwitch2_A7756);
            switchTrunkingSwitchTablePosition2Feature_A21005.AddDependentObject((ParentRecset.ParentSection.Parent[FeatureIDs.TrunkingSwitches] as TrunkingSwitches).SwitchTrunkingSwitchesPosition2_A9467);
            switchTrunkingSwitchTablePosition2Feature_A21005.AddDependentObject((ParentRecset.ParentSection.Parent[FeatureIDs.TrunkingSwitches] as TrunkingSwitches).SwitchTrunkingSwitchesPosition4_A21534);

            // Position 3 takes the smallest set: conventional position 3, logical switch 2 and
            // trunking position 5.
            switchTrunkingSwitchTablePosition3Feature_A21006.AddDependentObject((ParentRecset.ParentSection.Parent[FeatureIDs.ConventionalSwitches] as ConventionalSwitches).SwitchConventionalSwitchesPosition3_A7737);
            switchTrunkingSwitchTablePosition3Feature_A21006.AddDependentObject((FeatureManager.GetFeature(FeatureIDs.RadioErgonomicsWide)[0][FeatureIDs.RadioErgonomicsWideAdvanced] as Advanced).RadErgoWideAdvancedLogicalSwitch2_A7756);
            switchTrunkingSwitchTablePosition3Feature_A21006.AddDependentObject((ParentRecset.ParentSection.Parent[FeatureIDs.TrunkingSwitches] as TrunkingSwitches).SwitchTrunkingSwitchesPosition5_A21535);
        }

        #endregion Methods
        #region Fields (17)

        /// <summary>
        /// Section-level flag read from _HasDiffs, a member not declared in this class. Each field
        /// also has its own HasDiffs property below that reads that field's flag.
        /// </summary>
        public Boolean HasDiffs { get { return _HasDiffs; } }
        /// <summary>
        /// From here on, each of the seven fields gets the same set of wrappers: Value, UIValue,
        /// the field object itself, Applicable, Valid, Visible, Editable, a UILabel that reads the
        /// field's UIName, the internal HiddenStatic and HiddenDynamic flags, and HasDiffs. Each
        /// wrapper forwards straight to the field with no null check or conversion, so it throws
        /// NullReferenceException if the field was never built, and setting one has exactly the
        /// effect of setting the field member.
        /// </summary>
        public Int32 SwitchTrunkingSwitchTablePositionsQuantity_A21003Value
        {
            get
            {
                return switchTrunkingSwitchTablePositionsQuantity_A21003.Value;
            }
            set
            {
                switchTrunkingSwitchTablePositionsQuantity_A21003.Value = value;
            }
        }
        /// <summary>
        /// String form of the same field; AcpListField decides whether setting it also changes
        /// Value.
        /// </summary>
        public string SwitchTrunkingSwitchTablePositionsQuantity_A21003_UIValue
        {
            get
            {
                return switchTrunkingSwitchTablePositionsQuantity_A21003.UIValue;
            }
            set
            {
                switchTrunkingSwitchTablePositionsQuantity_A21003.UIValue = value;
            }
        }
        /// <summary>
        /// Returns the field object itself, the kind of handle that SetupDependencies passes to
        /// AddDependentObject.
        /// </summary>
        public AcpListField SwitchTrunkingSwitchTablePositionsQuantity_A21003
        {
            get
            {
                return switchTrunkingSwitchTablePositionsQuantity_A21003;
            }
        }
        public Boolean SwitchTrunkingSwitchTablePositionsQuantity_A21003_Applicable
        {
            get
            {
                return switchTrunkingSwitchTablePositionsQuantity_A21003.Applicable;
            }
            set
            {
                switchTrunkingSwitchTablePositionsQuantity_A21003.Applicable = value;
            }
        }
        public Boolean SwitchTrunkingSwitchTablePositionsQuantity_A21003_Valid
        {
            get
            {
                return switchTrunkingSwitchTablePositionsQuantity_A21003.Valid;
            }
            set
            {
                switchTrunkingSwitchTablePositionsQuantity_A21003.Valid = value;
            }
        }
        public Boolean SwitchTrunkingSwitchTablePositionsQuantity_A21003_Visible
        {
            get
            {
                return switchTrunkingSwitchTablePositionsQuantity_A21003.Visible;
            }
            set
            {
                switchTrunkingSwitchTablePositionsQuantity_A21003.Visible = value;
            }
        }
        public Boolean SwitchTrunkingSwitchTablePositionsQuantity_A21003_Editable
        {
            get
            {
                return switchTrunkingSwitchTablePositionsQuantity_A21003.Editable;
            }
            set
            {
                switchTrunkingSwitchTablePositionsQuantity_A21003.Editable = value;
            }
        }
        /// <summary>
        /// Internal and read-only: exposes the field's UIName with no setter, unlike the flags
        /// around it.
        /// </summary>
        internal string SwitchTrunkingSwitchTablePositionsQuantity_A21003_UILabel
        {
            get
            {
                return switchTrunkingSwitchTablePositionsQuantity_A21003.UIName;
            }
        }
        /// <summary>
        /// HiddenStatic and HiddenDynamic are internal, so only code in the same assembly can read
        /// or change them.
        /// </summary>
        internal Boolean SwitchTrunkingSwitchTablePositionsQuantity_A21003_HiddenStatic
        {
            get { return switchTrunkingSwitchTablePositionsQuantity_A21003.HiddenStatic; }
            set { switchTrunkingSwitchTablePositionsQuantity_A21003.HiddenStatic = value; }
        }
        internal Boolean SwitchTrunkingSwitchTablePositionsQuantity_A21003_HiddenDynamic
        {
            get { return switchTrunkingSwitchTablePositionsQuantity_A21003.HiddenDynamic; }
            set { switchTrunkingSwitchTablePositionsQuantity_A21003.HiddenDynamic = value; }
        }
        /// <summary>
        /// Per-field diff flag, read from the field's own _HasDiffs rather than from the
        /// section-level one.
        /// </summary>
        public Boolean SwitchTrunkingSwitchTablePositionsQuantity_A21003_HasDiffs { get { return switchTrunkingSwitchTablePositionsQuantity_A21003._HasDiffs; } }
        /// <summary>
        /// Position 1 wrappers, following the same pattern as the quantity field; Value is the
        /// Int32 held by the sparse field.
        /// </summary>
        public Int32 SwitchTrunkingSwitchTablePosition1Feature_A21004Value
        {
            get
            {
                return switchTrunkingSwitchTablePosition1Feature_A21004.Value;
            }
            set
            {
                switchTrunkingSwitchTablePosition1Feature_A21004.Value = value;
            }
        }
        public string SwitchTrunkingSwitchTablePosition1Feature_A21004_UIValue
        {
            get
            {
                return switchTrunkingSwitchTablePosition1Feature_A21004.UIValue;
            }
            set
            {
                switchTrunkingSwitchTablePosition1Feature_A21004.UIValue = value;
            }
        }
        /// <summary>
        /// Typed as AcpListField even though the stored object is an AcpSparseLOVField, so callers
        /// that need sparse-specific members must cast.
        /// </summary>
        public AcpListField SwitchTrunkingSwitchTablePosition1Feature_A21004
        {
            get
            {
                return switchTrunkingSwitchTablePosition1Feature_A21004;
            }
        }
        public Boolean SwitchTrunkingSwitchTablePosition1Feature_A21004_Applicable
        {
            get
            {
                return switchTrunkingSwitchTablePosition1Feature_A21004.Applicable;
            }
            set
            {
                switchTrunkingSwitchTablePosition1Feature_A21004.Applicable = value;
            }
        }
        public Boolean SwitchTrunkingSwitchTablePosition1Feature_A21004_Valid
        {
            get
            {
                return switchTrunkingSwitchTablePosition1Feature_A21004.Valid;
            }
            set
            {
                switchTrunkingSwitchTablePosition1Feature_A21004.Valid = value;
            }
        }
        public Boolean SwitchTrunkingSwitchTablePosition1Feature_A21004_Visible
        {
            get
            {
                return switchTrunkingSwitchTablePosition1Feature_A21004.Visible;
            }
            set
            {
                switchTrunkingSwitchTablePosition1Feature_A21004.Visible = value;
            }
        }
        public Boolean SwitchTrunkingSwitchTablePosition1Feature_A21004_Editable
        {
            get
            {
                return switchTrunkingSwitchTablePosition1Feature_A21004.Editable;
            }
            set
            {
                switchTrunkingSwitchTablePosition1Feature_A21004.Editable = value;
            }
        }
        internal string SwitchTrunkingSwitchTablePosition1Feature_A21004_UILabel
        {
            get
            {
                return switchTrunkingSwitchTablePosition1Feature_A21004.UIName;
            }
        }
        internal Boolean SwitchTrunkingSwitchTablePosition1Feature_A21004_HiddenStatic
        {
            get { return switchTrunkingSwitchTablePosition1Feature_A21004.HiddenStatic; }
            set { switchTrunkingSwitchTablePosition1Feature_A21004.HiddenStatic = value; }
        }
        internal Boolean SwitchTrunkingSwitchTablePosition1Feature_A21004_HiddenDynamic
        {
            get { return switchTrunkingSwitchTablePosition1Feature_A21004.HiddenDynamic; }
            set { switchTrunkingSwitchTablePosition1Feature_A21004.HiddenDynamic = value; }
        }
        public Boolean SwitchTrunkingSwitchTablePosition1Feature_A21004_HasDiffs { get { return switchTrunkingSwitchTablePosition1Feature_A21004._HasDiffs; } }
        /// <summary>
        /// Position 2 wrappers, following the same forward-only pattern.
        /// </summary>
        public Int32 SwitchTrunkingSwitchTablePosition2Feature_A21005Value
        {
            get
            {
                return switchTrunkingSwitchTablePosition2Feature_A21005.Value;
            }
            set
            {
                switchTrunkingSwitchTablePosition2Feature_A21005.Value = value;
            }
        }
        public string SwitchTrunkingSwitchTablePosition2Feature_A21005_UIValue
        {
            get
            {
                return switchTrunkingSwitchTablePosition2Feature_A21005.UIValue;
            }
            set
            {
                switchTrunkingSwitchTablePosition2Feature_A21005.UIValue = value;
            }
        }
        public AcpListField SwitchTrunkingSwitchTablePosition2Feature_A21005
        {
            get
            {
                return switchTrunkingSwitchTablePosition2Feature_A21005;
            }
        }
        public Boolean SwitchTrunkingSwitchTablePosition2Feature_A21005_Applicable
        {
            get
            {
                return switchTrunkingSwitchTablePosition2Feature_A21005.Applicable;
            }
            set
            {
                switchTrunkingSwitchTablePosition2Feature_A21005.Applicable = value;
            }
        }
        public Boolean SwitchTrunkingSwitchTablePosition2Feature_A21005_Valid
        {
            get
            {
                return switchTrunkingSwitchTablePosition2Feature_A21005.Valid;
            }
            set
            {
                switchTrunkingSwitchTablePosition2Feature_A21005.Valid = value;
            }
        }
        public Boolean SwitchTrunkingSwitchTablePosition2Feature_A21005_Visible
        {
            get
            {
                return switchTrunkingSwitchTablePosition2Feature_A21005.Visible;
            }
            set
            {
                switchTrunkingSwitchTablePosition2Feature_A21005.Visible = value;
            }
        }
        public Boolean SwitchTrunkingSwitchTablePosition2Feature_A21005_Editable
        {
            get
            {
                return switchTrunkingSwitchTablePosition2Feature_A21005.Editable;
            }
            set
            {
                switchTrunkingSwitchTablePosition2Feature_A21005.Editable = value;
            }
        }
        internal string SwitchTrunkingSwitchTablePosition2Feature_A21005_UILabel
        {
            get
            {
                return switchTrunkingSwitchTablePosition2Feature_A21005.UIName;
            }
        }
        internal Boolean SwitchTrunkingSwitchTablePosition2Feature_A21005_HiddenStatic
        {
            get { return switchTrunkingSwitchTablePosition2Feature_A21005.HiddenStatic; }
            set { switchTrunkingSwitchTablePosition2Feature_A21005.HiddenStatic = value; }
        }
        internal Boolean SwitchTrunkingSwitchTablePosition2Feature_A21005_HiddenDynamic
        {
            get { return switchTrunkingSwitchTablePosition2Feature_A21005.HiddenDynamic; }
            set { switchTrunkingSwitchTablePosition2Feature_A21005.HiddenDynamic = value; }
        }
        public Boolean SwitchTrunkingSwitchTablePosition2Feature_A21005_HasDiffs { get { return switchTrunkingSwitchTablePosition2Feature_A21005._HasDiffs; } }
        /// <summary>
        /// Position 3 wrappers; this is the last position that SetConstraints and SetupDependencies
        /// touch.
        /// </summary>
        public Int32 SwitchTrunkingSwitchTablePosition3Feature_A21006Value
        {
            get
            {
                return switchTrunkingSwitchTablePosition3Feature_A21006.Value;
            }
            set
            {
                switchTrunkingSwitchTablePosition3Feature_A21006.Value = value;
            }
        }
        public string SwitchTrunkingSwitchTablePosition3Feature_A21006_UIValue
        {
            get
            {
                return switchTrunkingSwitchTablePosition3Feature_A21006.UIValue;
            }
            set
            {
                switchTrunkingSwitchTablePosition3Feature_A21006.UIValue = value;
            }
        }
        public AcpListField SwitchTrunkingSwitchTablePosition3Feature_A21006
        {
            get
            {
                return switchTrunkingSwitchTablePosition3Feature_A21006;
            }
        }
        public Boolean SwitchTrunkingSwitchTablePosition3Feature_A21006_Applicable
        {
            get
            {
                return switchTrunkingSwitchTablePosition3Feature_A21006.Applicable;
            }
            set
            {
                switchTrunkingSwitchTablePosition3Feature_A21006.Applicable = value;
            }
        }
        public Boolean SwitchTrunkingSwitchTablePosition3Feature_A21006_Valid
        {
            get
            {
                return switchTrunkingSwitchTablePosition3Feature_A21006.Valid;
            }
            set
            {
                switchTrunkingSwitchTablePosition3Feature_A21006.Valid = value;
            }
        }
        public Boolean SwitchTrunkingSwitchTablePosition3Feature_A21006_Visible
        {
            get
            {
                return switchTrunkingSwitchTablePosition3Feature_A21006.Visible;
            }
            set
            {
                switchTrunkingSwitchTablePosition3Feature_A21006.Visible = value;
            }
        }
        public Boolean SwitchTrunkingSwitchTablePosition3Feature_A21006_Editable
        {
            get
            {
                return switchTrunkingSwitchTablePosition3Feature_A21006.Editable;
            }
            set
            {
                switchTrunkingSwitchTablePosition3Feature_A21006.Editable = value;
            }
        }
        internal string SwitchTrunkingSwitchTablePosition3Feature_A21006_UILabel
        {
            get
            {
                return switchTrunkingSwitchTablePosition3Feature_A21006.UIName;
            }
        }
        internal Boolean SwitchTrunkingSwitchTablePosition3Feature_A21006_HiddenStatic
        {
            get { return switchTrunkingSwitchTablePosition3Feature_A21006.HiddenStatic; }
            set { switchTrunkingSwitchTablePosition3Feature_A21006.HiddenStatic = value; }
        }
        internal Boolean SwitchTrunkingSwitchTablePosition3Feature_A21006_HiddenDynamic
        {
            get { return switchTrunkingSwitchTablePosition3Feature_A21006.HiddenDynamic; }
            set { switchTrunkingSwitchTablePosition3Feature_A21006.HiddenDynamic = value; }
        }
        public Boolean SwitchTrunkingSwitchTablePosition3Feature_A21006_HasDiffs { get { return switchTrunkingSwitchTablePosition3Feature_A21006._HasDiffs; } }
        /// <summary>
        /// Position 4 wrappers; this class assigns this field no ValueSetter and no dependency
        /// links.
        /// </summary>
        public Int32 SwitchTrunkingSwitchTablePosition4Feature_A21007Value
        {
            get
            {
                return switchTrunkingSwitchTablePosition4Feature_A21007.Value;
            }
            set
            {
                switchTrunkingSwitchTablePosition4Feature_A21007.Value = value;
            }
        }
        public string SwitchTrunkingSwitchTablePosition4Feature_A21007_UIValue
        {
            get
            {
                return switchTrunkingSwitchTablePosition4Feature_A21007.UIValue;
            }
            set
            {
                switchTrunkingSwitchTablePosition4Feature_A21007.UIValue = value;
            }
        }
        public AcpListField SwitchTrunkingSwitchTablePosition4Feature_A21007
        {
            get
            {
                return switchTrunkingSwitchTablePosition4Feature_A21007;
            }
        }
        public Boolean SwitchTrunkingSwitchTablePosition4Feature_A21007_Applicable
        {
            get
            {
                return switchTrunkingSwitchTablePosition4Feature_A21007.Applicable;
            }
            set
            {
                switchTrunkingSwitchTablePosition4Feature_A21007.Applicable = value;
            }
        }
        public Boolean SwitchTrunkingSwitchTablePosition4Feature_A21007_Valid
        {
            get
            {
                return switchTrunkingSwitchTablePosition4Feature_A21007.Valid;
            }
            set
            {
                switchTrunkingSwitchTablePosition4Feature_A21007.Valid = value;
            }
        }
        public Boolean SwitchTrunkingSwitchTablePosition4Feature_A21007_Visible
        {
            get
            {
                return switchTrunkingSwitchTablePosition4Feature_A21007.Visible;
            }
            set
            {
                switchTrunkingSwitchTablePosition4Feature_A21007.Visible = value;
            }
        }
        public Boolean SwitchTrunkingSwitchTablePosition4Feature_A21007_Editable
        {
            get
            {
                return switchTrunkingSwitchTablePosition4Feature_A21007.Editable;
            }
            set
            {
                switchTrunkingSwitchTablePosition4Feature_A21007.Editable = value;
            }
        }
        internal string SwitchTrunkingSwitchTablePosition4Feature_A21007_UILabel
        {
            get
            {
                return switchTrunkingSwitchTablePosition4Feature_A21007.UIName;
            }
        }
        internal Boolean SwitchTrunkingSwitchTablePosition4Feature_A21007_HiddenStatic
        {
            get { return switchTrunkingSwitchTablePosition4Feature_A21007.HiddenStatic; }
            set { switchTrunkingSwitchTablePosition4Feature_A21007.HiddenStatic = value; }
        }
        internal Boolean SwitchTrunkingSwitchTablePosition4Feature_A21007_HiddenDynamic
        {
            get { return switchTrunkingSwitchTablePosition4Feature_A21007.HiddenDynamic; }
            set { switchTrunkingSwitchTablePosition4Feature_A21007.HiddenDynamic = value; }
        }
        public Boolean SwitchTrunkingSwitchTablePosition4Feature_A21007_HasDiffs { get { return switchTrunkingSwitchTablePosition4Feature_A21007._HasDiffs; } }
        /// <summary>
        /// Position 5 wrappers, the same as position 4: this class gives it no ValueSetter and no
        /// dependency links.
        /// </summary>
        public Int32 SwitchTrunkingSwitchTablePosition5Feature_A21008Value
        {
            get
            {
                return switchTrunkingSwitchTablePosition5Feature_A21008.Value;
            }
            set
            {
                switchTrunkingSwitchTablePosition5Feature_A21008.Value = value;
            }
        }
        public string SwitchTrunkingSwitchTablePosition5Feature_A21008_UIValue
        {
            get
            {
                return switchTrunkingSwitchTablePosition5Feature_A21008.UIValue;
            }
            set
            {
                switchTrunkingSwitchTablePosition5Feature_A21008.UIValue = value;
            }
        }
        public AcpListField SwitchTrunkingSwitchTablePosition5Feature_A21008
        {
            get
            {
                return switchTrunkingSwitchTablePosition5Feature_A21008;
            }
        }
        public Boolean SwitchTrunkingSwitchTablePosition5Feature_A21008_Applicable
        {
            get
            {
                return switchTrunkingSwitchTablePosition5Feature_A21008.Applicable;
            }
            set
            {
                switchTrunkingSwitchTablePosition5Feature_A21008.Applicable = value;
            }
        }
        public Boolean SwitchTrunkingSwitchTablePosition5Feature_A21008_Valid
        {
            get
            {
                return switchTrunkingSwitchTablePosition5Feature_A21008.Valid;
            }
            set
            {
                switchTrunkingSwitchTablePosition5Feature_A21008.Valid = value;
            }
        }
        public Boolean SwitchTrunkingSwitchTablePosition5Feature_A21008_Visible
        {
            get
            {
                return switchTrunkingSwitchTablePosition5Feature_A21008.Visible;
            }
            set
            {
                switchTrunkingSwitchTablePosition5Feature_A21008.Visible = value;
            }
        }
        public Boolean SwitchTrunkingSwitchTablePosition5Feature_A21008_Editable
        {
            get
            {
                return switchTrunkingSwitchTablePosition5Feature_A21008.Editable;
            }
            set
            {
                switchTrunkingSwitchTablePosition5Feature_A21008.Editable = value;
            }
        }
        internal string SwitchTrunkingSwitchTablePosition5Feature_A21008_UILabel
        {
            get
            {
                return switchTrunkingSwitchTablePosition5Feature_A21008.UIName;
            }
        }
        internal Boolean SwitchTrunkingSwitchTablePosition5Feature_A21008_HiddenStatic
        {
            get { return switchTrunkingSwitchTablePosition5Feature_A21008.HiddenStatic; }
            set { switchTrunkingSwitchTablePosition5Feature_A21008.HiddenStatic = value; }
        }
        internal Boolean SwitchTrunkingSwitchTablePosition5Feature_A21008_HiddenDynamic
        {
            get { return switchTrunkingSwitchTablePosition5Feature_A21008.HiddenDynamic; }
            set { switchTrunkingSwitchTablePosition5Feature_A21008.HiddenDynamic = value; }
        }
        public Boolean SwitchTrunkingSwitchTablePosition5Feature_A21008_HasDiffs { get { return switchTrunkingSwitchTablePosition5Feature_A21008._HasDiffs; } }
        /// <summary>
        /// Key wrappers start here, and the key's Value is a string rather than an Int32.
        /// </summary>
        public string SwitchTrunkingSwitchKey_A21294Value
        {
            get
            {
                return switchTrunkingSwitchKey_A21294.Value;
            }
            set
            {
                // An empty or whitespace-only value is dropped and the stored key stays as it was.
                // Any other value is stored untrimmed, so " 12 " is kept with its spaces.
                if (!string.IsNullOrEmpty(value.Trim()))
                {
                    switchTrunkingSwitchKey_A21294.Value = value;
                }
            }
        }
        /// <summary>
        /// Reads and writes Value directly with no blank check, so an empty or whitespace string
        /// set here does reach the field, unlike through the Value property above. The key has no
        /// separate UI string form.
        /// </summary>
        public string SwitchTrunkingSwitchKey_A21294_UIValue
        {
            get
            {
                return switchTrunkingSwitchKey_A21294.Value;
            }
            set
            {
                switchTrunkingSwitchKey_A21294.Value = value;
            }
        }
        /// <summary>
        /// Returned as its own AcpKeyField type, unlike the position fields, which are exposed as
        /// AcpListField.
        /// </summary>
        public AcpKeyField SwitchTrunkingSwitchKey_A21294
        {
            get
            {
                return switchTrunkingSwitchKey_A21294;
            }
        }
        public Boolean SwitchTrunkingSwitchKey_A21294_Applicable
        {
            get
            {
                return switchTrunkingSwitchKey_A21294.Applicable;
            }
            set
            {
                switchTrunkingSwitchKey_A21294.Applicable = value;
            }
        }
        public Boolean SwitchTrunkingSwitchKey_A21294_Valid
        {
            get
            {
                return switchTrunkingSwitchKey_A21294.Valid;
            }
            set
            {
                switchTrunkingSwitchKey_A21294.Valid = value;
            }
        }
        public Boolean SwitchTrunkingSwitchKey_A21294_Visible
        {
            get
            {
                return switchTrunkingSwitchKey_A21294.Visible;
            }
            set
            {
                switchTrunkingSwitchKey_A21294.Visible = value;
            }
        }
        public Boolean SwitchTrunkingSwitchKey_A21294_Editable
        {
            get
            {
                return switchTrunkingSwitchKey_A21294.Editable;
            }
            set
            {
                switchTrunkingSwitchKey_A21294.Editable = value;
            }
        }
        internal string SwitchTrunkingSwitchKey_A21294_UILabel
        {
            get
            {
                return switchTrunkingSwitchKey_A21294.UIName;
            }
        }
        internal Boolean SwitchTrunkingSwitchKey_A21294_HiddenStatic
        {
            get { return switchTrunkingSwitchKey_A21294.HiddenStatic; }
            set { switchTrunkingSwitchKey_A21294.HiddenStatic = value; }
        }
        internal Boolean SwitchTrunkingSwitchKey_A21294_HiddenDynamic
        {
            get { return switchTrunkingSwitchKey_A21294.HiddenDynamic; }
            set { switchTrunkingSwitchKey_A21294.HiddenDynamic = value; }
        }
        public Boolean SwitchTrunkingSwitchKey_A21294_HasDiffs { get { return switchTrunkingSwitchKey_A21294._HasDiffs; } }

        #endregion Fields

        #region properties

        /// <summary>
        /// Looks up the RadioWide feature on every access and casts its first entry. The result is
        /// null when that entry is not a RadioWide, and any failure inside GetFeature passes
        /// straight through.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
        {
            get
            {
                return (FeatureManager.GetFeature(FeatureIDs.RadioWide)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Looks up a feature through the container document of the parent recordset. It returns
        /// null when either ParentRecset or its ContainerDoc is null, so callers must check the
        /// result; otherwise it returns whatever ContainerDoc.GetFeature gives for id. This lookup
        /// is separate from FeatureManager.GetFeature, which the other lookups in this class use.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;
            if ((ParentRecset!=null) && (ParentRecset.ContainerDoc!=null))
            {
                feature = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return feature;
        }

        #endregion Private Methods

    }
}
