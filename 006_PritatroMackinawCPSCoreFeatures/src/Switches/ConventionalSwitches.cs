/*
 * Models one configuration section made of five switch-position list fields, each built as a
 * sparse list-of-values field whose converter maps between index and id tables taken from LOVs.
 * Init creates all five with transfer orders 6 to 10, then sets the section's own name, id, UI
 * label and transfer order 3. The overload taking producerFields recreates only the fields named
 * in that list, and only during a drop operation. SetConstraints then attaches validity,
 * editability and value-setter delegates, and SetupDependencies links each position to its
 * siblings, to the trunking switch fields of the parent Switches section and to fields of three
 * other features found through FeatureManager; both dereference the fields, so Init must run
 * first. The remaining properties pass values, display text and state flags straight through to
 * the underlying field objects.
 */
#region Using Directives
using System;                          // basic object types and conversions (like Int32, etc)
using System.Collections;              // System.Collections namespace types (like ArrayList, etc)
using System.Collections.Generic;      // System.Collections.Generic namespace types (like List, etc)
using System.IO;                       // System.IO namespace types (like FileInfo, etc)
using System.Reflection;               // System.Reflection namespace types
using System.Runtime.Serialization;    // The namespace represents the runtime serialization engine and exposes
//  the functionality to serialize/deserialize a graph of objects ...
using System.Windows;                  // WPF window framework (like Window, etc)
using System.Windows.Controls;         // WPF commonly used controls (like DockPanel, Button, etc)
using System.Windows.Data;             // WPF data binding (like Binding, IValueConverter, etc)
using System.Windows.Input;            // WPF controls and commands (like ApplicationCommands, KeyBinding, etc)
using System.Windows.Media;            // WPF Brush (like Brushes, Color, etc)
using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;
using Pritatro.MackinawCPS.CoreFeatures.MenuItems;
using Pritatro.MackinawCPS.CoreFeatures.Switches;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

#endregion //Using Directives

namespace Pritatro.MackinawCPS.CoreFeatures.Switches
{
    #region Class Definition: ConventionalSwitches

    /// <summary>
    /// Represents the "ConventionalSwitches" feature section.
    /// </summary>
    [Serializable]
    public class ConventionalSwitches : FeatureSection
    {
        #region Fields

        /// <summary>
        /// Backing field for the first position. Like the other four, it is declared as
        /// AcpListField, but Init assigns an AcpSparseLOVField. It stays null until Init, or a
        /// matching Init(producerFields) call, assigns it; this class's serialization constructor
        /// assigns none of the five fields itself.
        /// </summary>
        private AcpListField switchConventionalSwitchesPosition1_A7734;
        /// <summary>
        /// Second position: built with the ID_CONCENTRICSWITCHPOSITIONB label resource and
        /// DataTransferOrder 7. It is the only field whose IsEditable delegate is
        /// conSetEditabilityConcentricSwitches.
        /// </summary>
        private AcpListField switchConventionalSwitchesPosition2_A7735;
        /// <summary>
        /// Third position: built with ID_TOGGLESWITCHPOSITIONA and order 8. It has its own
        /// editability delegate, conSetEditabilityCnvTogglePosA.
        /// </summary>
        private AcpListField switchConventionalSwitchesPosition3_A7737;
        /// <summary>
        /// Fourth position: built with ID_TOGGLESWITCHPOSITIONB and order 9. It shares the
        /// conSetEditabilityToggleSwitches delegate with the fifth position.
        /// </summary>
        private AcpListField switchConventionalSwitchesPosition4_A21530;
        /// <summary>
        /// Fifth position: built with ID_TOGGLESWITCHPOSITIONC and order 10. In SetupDependencies
        /// its receiver set is identical to the fourth position's.
        /// </summary>
        private AcpListField switchConventionalSwitchesPosition5_A21531;

        #endregion //Fields

        #region Constructors and Destructor

        /// <summary>
        /// constructor. Initializes this ConventionalSwitches instance.
        /// </summary>
        public ConventionalSwitches( FeatureNode parent )
            : base( parent )
        {
            // Builds the five fields immediately. A section made through this constructor can
            // therefore go on to SetConstraints and SetupDependencies without those methods
            // meeting null fields.
            Init(); 
        }

        /// <summary>
        /// Deserialization path: passes the serialization data to FeatureSection and, unlike the
        /// public constructor, does not call Init. This class therefore neither rebuilds the field
        /// objects nor resets FeatureSectionName, Id, UIName or DataTransferOrder here.
        /// </summary>
        protected ConventionalSwitches( SerializationInfo info, StreamingContext context ) : base( info , context )
        {
        }

        #endregion //Constructors and Destructor

        /// <summary>
        /// Init function, called by constructor (and may be called later, intentionally, to
        /// clear the section and put acp fields into their preinitialized state)
        /// </summary>
        public override void Init()
        {
            #region ACP Fields Initialization

                // Every field is built with the same argument pattern: the number 38, a
                // ControlLockSparseConverter made from this position's index and id arrays in
                // LOVs, this section as owner, a key string identical to the one
                // Init(producerFields) searches for, a label resource, the flag true and this
                // position's display strings. Calling Init again replaces each field object with a
                // new one. References taken earlier, including ones handed out by the field
                // accessor properties, still point at the replaced object.
                this.switchConventionalSwitchesPosition1_A7734 = new AcpSparseLOVField(38, new ControlLockSparseConverter(LOVs.indexSwitchConventionalSwitchesPosition1_A7734LovStrs, LOVs.idSwitchConventionalSwitchesPosition1_A7734LovStrs), this, "SwitchConventionalSwitchesPosition1_A7734", CommonResources.AcgResources.ID_CONCENTRICSWITCHPOSITIONA, true, LOVs.SwitchConventionalSwitchesPosition1_A7734LovStrs);
                // All five positions are set to NoDifferentiation, and the same setting is
                // repeated for each field in both Init overloads.
                this.switchConventionalSwitchesPosition1_A7734.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NoDifferentiation;
                // Transfer orders rise with the position number, from 6 for position 1 to 10 for
                // position 5; the section itself gets 3 at the end of Init. Keep these numbers
                // identical in both overloads so that a field rebuilt by Init(producerFields) gets
                // the same order as one built here.
                this.switchConventionalSwitchesPosition1_A7734.DataTransferOrder = 6;
                // Position 2 differs from position 1 only in its LOV tables, key string, the
                // ID_CONCENTRICSWITCHPOSITIONB label and order 7.
                this.switchConventionalSwitchesPosition2_A7735 = new AcpSparseLOVField(38, new ControlLockSparseConverter(LOVs.indexSwitchConventionalSwitchesPosition2_A7735LovStrs, LOVs.idSwitchConventionalSwitchesPosition2_A7735LovStrs), this, "SwitchConventionalSwitchesPosition2_A7735", CommonResources.AcgResources.ID_CONCENTRICSWITCHPOSITIONB, true, LOVs.SwitchConventionalSwitchesPosition2_A7735LovStrs);
                this.switchConventionalSwitchesPosition2_A7735.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NoDifferentiation;
                this.switchConventionalSwitchesPosition2_A7735.DataTransferOrder = 7;
                // Positions 3 to 5 use the ID_TOGGLESWITCHPOSITION label resources A, B and C in
                // turn, while positions 1 and 2 use the concentric ones.
                this.switchConventionalSwitchesPosition3_A7737 = new AcpSparseLOVField(38, new ControlLockSparseConverter(LOVs.indexSwitchConventionalSwitchesPosition3_A7737LovStrs, LOVs.idSwitchConventionalSwitchesPosition3_A7737LovStrs), this, "SwitchConventionalSwitchesPosition3_A7737", CommonResources.AcgResources.ID_TOGGLESWITCHPOSITIONA, true, LOVs.SwitchConventionalSwitchesPosition3_A7737LovStrs);
                this.switchConventionalSwitchesPosition3_A7737.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NoDifferentiation;
                this.switchConventionalSwitchesPosition3_A7737.DataTransferOrder = 8;
                // Position 4, order 9. Its key string must stay exactly equal to the literal
                // checked for it in Init(producerFields).
                this.switchConventionalSwitchesPosition4_A21530 = new AcpSparseLOVField(38, new ControlLockSparseConverter(LOVs.indexSwitchConventionalSwitchesPosition4_A21530LovStrs, LOVs.idSwitchConventionalSwitchesPosition4_A21530LovStrs), this, "SwitchConventionalSwitchesPosition4_A21530", CommonResources.AcgResources.ID_TOGGLESWITCHPOSITIONB, true, LOVs.SwitchConventionalSwitchesPosition4_A21530LovStrs);
                this.switchConventionalSwitchesPosition4_A21530.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NoDifferentiation;
                this.switchConventionalSwitchesPosition4_A21530.DataTransferOrder = 9;
                // Position 5, order 10, is the last field built. None of these constructions reads
                // another field, so their relative order within this region carries no dependency.
                this.switchConventionalSwitchesPosition5_A21531 = new AcpSparseLOVField(38, new ControlLockSparseConverter(LOVs.indexSwitchConventionalSwitchesPosition5_A21531LovStrs, LOVs.idSwitchConventionalSwitchesPosition5_A21531LovStrs), this, "SwitchConventionalSwitchesPosition5_A21531", CommonResources.AcgResources.ID_TOGGLESWITCHPOSITIONC, true, LOVs.SwitchConventionalSwitchesPosition5_A21531LovStrs);
                this.switchConventionalSwitchesPosition5_A21531.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NoDifferentiation;
                this.switchConventionalSwitchesPosition5_A21531.DataTransferOrder = 10;

            #endregion //ACP Fields Initialization

            // The section identity is set after the fields and repeated unchanged at the end of
            // Init(producerFields), so any change to these four values has to be made in both
            // places.
            this.FeatureSectionName = "Conventional Switches";
            // Both overloads assign the same numeric Id; it is not derived from anything in this
            // class.
            this.Id = 10087;
            // UIName comes from a resource reference, whereas FeatureSectionName above is a
            // literal string.
            this.UIName = CommonResources.AcgResources.ID_CONVENTIONALSWITCHES;
            // The section's transfer order of 3 is separate from the per-field orders 6 to 10 set
            // earlier in this method.
            this.DataTransferOrder = 3;
        }

        /// <summary>
        /// Rebuilds fields selectively: only when AppInfoManager.DropOperation is true and
        /// producerFields is non-null does it recreate fields, and then only those whose key string
        /// is in the list. For example, a list holding just
        /// "SwitchConventionalSwitchesPosition3_A7737" replaces position 3 and leaves positions 1,
        /// 2, 4 and 5 as they were, which is null if Init never ran. With a null list, or outside a
        /// drop operation, no field is touched and only the four section properties at the end are
        /// set.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // Both conditions are needed: the && stops evaluation when DropOperation is false, and
            // a null list would make every Contains call below throw.
            if (SeldeTro.AppInfoManager.DropOperation == true && producerFields != null)
            {
                #region ACP Fields Initialization

                // List<string>.Contains uses default string equality, which is ordinal and
                // case-sensitive, so an entry must match the key passed to the field constructor
                // exactly. Duplicate entries change nothing, because each key is tested once.
                if (producerFields.Contains("SwitchConventionalSwitchesPosition1_A7734") == true)
                {
                    // This is identical to the construction in Init(). If that one changes, this
                    // copy must change with it, or a rebuilt field will differ from a freshly
                    // built one.
                    this.switchConventionalSwitchesPosition1_A7734 = new AcpSparseLOVField(38, new ControlLockSparseConverter(LOVs.indexSwitchConventionalSwitchesPosition1_A7734LovStrs, LOVs.idSwitchConventionalSwitchesPosition1_A7734LovStrs), this, "SwitchConventionalSwitchesPosition1_A7734", CommonResources.AcgResources.ID_CONCENTRICSWITCHPOSITIONA, true, LOVs.SwitchConventionalSwitchesPosition1_A7734LovStrs);
                    this.switchConventionalSwitchesPosition1_A7734.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NoDifferentiation;
                    this.switchConventionalSwitchesPosition1_A7734.DataTransferOrder = 6;
                }
                // The five checks are independent, so any subset of the keys can be rebuilt in one
                // call, and the order of entries in the list does not matter.
                if (producerFields.Contains("SwitchConventionalSwitchesPosition2_A7735") == true)
                {
                    // A rebuilt position 2 keeps order 7 and the concentric B label, matching
                    // Init().
                    this.switchConventionalSwitchesPosition2_A7735 = new AcpSparseLOVField(38, new ControlLockSparseConverter(LOVs.indexSwitchConventionalSwitchesPosition2_A7735LovStrs, LOVs.idSwitchConventionalSwitchesPosition2_A7735LovStrs), this, "SwitchConventionalSwitchesPosition2_A7735", CommonResources.AcgResources.ID_CONCENTRICSWITCHPOSITIONB, true, LOVs.SwitchConventionalSwitchesPosition2_A7735LovStrs);
                    this.switchConventionalSwitchesPosition2_A7735.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NoDifferentiation;
                    this.switchConventionalSwitchesPosition2_A7735.DataTransferOrder = 7;
                }
                // As with the other checks, this key must be the exact name passed to the
                // AcpSparseLOVField constructor just below.
                if (producerFields.Contains("SwitchConventionalSwitchesPosition3_A7737") == true)
                {
                    // A rebuilt position 3 gets a new converter from the same LOVs index and id
                    // arrays as in Init().
                    this.switchConventionalSwitchesPosition3_A7737 = new AcpSparseLOVField(38, new ControlLockSparseConverter(LOVs.indexSwitchConventionalSwitchesPosition3_A7737LovStrs, LOVs.idSwitchConventionalSwitchesPosition3_A7737LovStrs), this, "SwitchConventionalSwitchesPosition3_A7737", CommonResources.AcgResources.ID_TOGGLESWITCHPOSITIONA, true, LOVs.SwitchConventionalSwitchesPosition3_A7737LovStrs);
                    this.switchConventionalSwitchesPosition3_A7737.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NoDifferentiation;
                    this.switchConventionalSwitchesPosition3_A7737.DataTransferOrder = 8;
                }
                // The position 4 check; a rebuilt field keeps order 9.
                if (producerFields.Contains("SwitchConventionalSwitchesPosition4_A21530") == true)
                {
                    this.switchConventionalSwitchesPosition4_A21530 = new AcpSparseLOVField(38, new ControlLockSparseConverter(LOVs.indexSwitchConventionalSwitchesPosition4_A21530LovStrs, LOVs.idSwitchConventionalSwitchesPosition4_A21530LovStrs), this, "SwitchConventionalSwitchesPosition4_A21530", CommonResources.AcgResources.ID_TOGGLESWITCHPOSITIONB, true, LOVs.SwitchConventionalSwitchesPosition4_A21530LovStrs);
                    this.switchConventionalSwitchesPosition4_A21530.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NoDifferentiation;
                    this.switchConventionalSwitchesPosition4_A21530.DataTransferOrder = 9;
                }
                // The position 5 check; a rebuilt field keeps order 10 and the toggle C label.
                if (producerFields.Contains("SwitchConventionalSwitchesPosition5_A21531") == true)
                {
                    this.switchConventionalSwitchesPosition5_A21531 = new AcpSparseLOVField(38, new ControlLockSparseConverter(LOVs.indexSwitchConventionalSwitchesPosition5_A21531LovStrs, LOVs.idSwitchConventionalSwitchesPosition5_A21531LovStrs), this, "SwitchConventionalSwitchesPosition5_A21531", CommonResources.AcgResources.ID_TOGGLESWITCHPOSITIONC, true, LOVs.SwitchConventionalSwitchesPosition5_A21531LovStrs);
                    this.switchConventionalSwitchesPosition5_A21531.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.NoDifferentiation;
                    this.switchConventionalSwitchesPosition5_A21531.DataTransferOrder = 10;
                }
                #endregion //ACP Fields Initialization
            }

            // These four assignments sit outside the if, so they run on every call, including
            // calls where no field was rebuilt.
            this.FeatureSectionName = "Conventional Switches";
            this.Id = 10087;
            this.UIName = CommonResources.AcgResources.ID_CONVENTIONALSWITCHES;
            this.DataTransferOrder = 3;
        }

        /// <summary>
        /// set up references
        /// </summary>
        public override void PopulateReferences()
        {
        }     

        /// <summary>
        /// Releases references.
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Set up constraints objects for all acp fields in this class, except those that 
        /// are only set in the constructor or init. 
        /// </summary>
        public override void SetConstraints()
        {
            #region Attached Acp Fields Constraints

            // Each position gets its own IsIndexValid delegate, ConSwitchesCnvPos1 through
            // ConSwitchesCnvPos5. Only positions 2 to 5 receive an IsEditable delegate here;
            // position 1 gets none in this method. Every line dereferences a field, so this method
            // must run after Init.
            this.switchConventionalSwitchesPosition1_A7734.IsIndexValid = SwitchesConstraints.ConSwitchesCnvPos1;
            // Each of the five positions gets a different ValueSetter delegate; none is shared,
            // unlike the editability delegates below.
            this.switchConventionalSwitchesPosition1_A7734.ValueSetter = SwitchesConstraints.ConSyncPosAToSwitchTblAndDriveCnvPosBAndTrkPosAPosB;
            this.switchConventionalSwitchesPosition2_A7735.IsIndexValid = SwitchesConstraints.ConSwitchesCnvPos2;
            // conSetEditabilityConcentricSwitches is attached to position 2 only; position 1, the
            // other concentric position, has no editability delegate here.
            this.switchConventionalSwitchesPosition2_A7735.IsEditable = SwitchesConstraints.conSetEditabilityConcentricSwitches;
            this.switchConventionalSwitchesPosition2_A7735.ValueSetter = SwitchesConstraints.ConSyncPositionBInFirstRecCnvSwitches;
            this.switchConventionalSwitchesPosition3_A7737.IsIndexValid = SwitchesConstraints.ConSwitchesCnvPos3;
            // Position 3 has its own editability delegate, distinct from the one positions 4 and 5
            // share.
            this.switchConventionalSwitchesPosition3_A7737.IsEditable = SwitchesConstraints.conSetEditabilityCnvTogglePosA;
            this.switchConventionalSwitchesPosition3_A7737.ValueSetter = SwitchesConstraints.ConSyncPosAToSwitchTblAndCnvPosBCAndTrkPosABC;
            this.switchConventionalSwitchesPosition4_A21530.IsIndexValid = SwitchesConstraints.ConSwitchesCnvPos4;
            // Positions 4 and 5 share conSetEditabilityToggleSwitches, so changing that delegate
            // affects both fields at once.
            this.switchConventionalSwitchesPosition4_A21530.IsEditable = SwitchesConstraints.conSetEditabilityToggleSwitches;
            this.switchConventionalSwitchesPosition4_A21530.ValueSetter = SwitchesConstraints.ConSyncPositionBInFourthRecCnvSwitches;
            this.switchConventionalSwitchesPosition5_A21531.IsIndexValid = SwitchesConstraints.ConSwitchesCnvPos5;
            this.switchConventionalSwitchesPosition5_A21531.IsEditable = SwitchesConstraints.conSetEditabilityToggleSwitches;
            // Although positions 4 and 5 share an editability delegate, each keeps its own value
            // setter.
            this.switchConventionalSwitchesPosition5_A21531.ValueSetter = SwitchesConstraints.ConSyncPositionCInFourthRecCnvSwitches;

            #endregion //Attached Acp Fields Constraints

        }

        #region Dependencies

        /// <summary>
        /// Set up dependencies relationships between fields(in same or different feature sections)
        /// </summary>
        public override void SetupDependencies()
        {
            #region Register fields, this is a dependent of

             // Requires the parent to be a Switches section. The as cast yields null for any other
             // parent, and the first TrunkingSwitches access below would then throw
             // NullReferenceException. This variable is the method's only route to the trunking
             // switch fields.
             Switches switchesSec = this.Parent as Switches;          

            #endregion // Register fields, this is a dependent of

            #region Register fields, this dependent on

            // The calls are grouped by argument. This first group of fourteen passes position 1 to
            // the other four positions, all five trunking switch positions, both
            // selected-menu-items display fields, the side-buttons lock field and both labtool
            // selector fields.
            this.switchConventionalSwitchesPosition2_A7735.AddDependentObject( this.switchConventionalSwitchesPosition1_A7734 );
            this.switchConventionalSwitchesPosition3_A7737.AddDependentObject( this.switchConventionalSwitchesPosition1_A7734 );
            this.switchConventionalSwitchesPosition4_A21530.AddDependentObject( this.switchConventionalSwitchesPosition1_A7734 );
            this.switchConventionalSwitchesPosition5_A21531.AddDependentObject( this.switchConventionalSwitchesPosition1_A7734 );
            // Trunking positions are reached through the parent's TrunkingSwitches. The menu,
            // ergonomics and labtool fields come through the Ref properties, each of which repeats
            // its FeatureManager lookup on every access.
            switchesSec.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466.AddDependentObject(this.switchConventionalSwitchesPosition1_A7734);
            switchesSec.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467.AddDependentObject(this.switchConventionalSwitchesPosition1_A7734);
            // Both menu display fields receive all five positions across the groups below, and so
            // does the side-buttons lock field.
            RefMenuItems.General.DispMenuConventionalSelectedMenuItems_A21736.AddDependentObject(this.switchConventionalSwitchesPosition1_A7734);
            RefMenuItems.General.DispMenuTrunkingSelectedMenuItems_A21735.AddDependentObject(this.switchConventionalSwitchesPosition1_A7734);
            RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.AddDependentObject(this.switchConventionalSwitchesPosition1_A7734);
            // Trunking positions 3 to 5 receive positions 1, 3, 4 and 5; positions 1 and 3 are the
            // only ones passed to all five trunking fields.
            switchesSec.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468.AddDependentObject(this.switchConventionalSwitchesPosition1_A7734);
            switchesSec.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534.AddDependentObject(this.switchConventionalSwitchesPosition1_A7734);
            switchesSec.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535.AddDependentObject(this.switchConventionalSwitchesPosition1_A7734);
            // The labtool zone and channel selector fields receive only positions 1 and 3.
            RefRadioWide.Labtool.RadWideLabtoolZoneSelectorOnSwitch_A19550.AddDependentObject(this.switchConventionalSwitchesPosition1_A7734);
            RefRadioWide.Labtool.RadWideLabtoolChannelSelectorOnSwitch_A19551.AddDependentObject(this.switchConventionalSwitchesPosition1_A7734);
            // The second group, nine calls for position 2, covers the four sibling positions,
            // trunking positions 1 and 2, both menu display fields and the side-buttons lock.
            // Unlike positions 1 and 3, it is not passed to trunking positions 3 to 5 or to the
            // labtool fields.
            this.switchConventionalSwitchesPosition1_A7734.AddDependentObject( this.switchConventionalSwitchesPosition2_A7735 );
            this.switchConventionalSwitchesPosition3_A7737.AddDependentObject( this.switchConventionalSwitchesPosition2_A7735 );
            this.switchConventionalSwitchesPosition4_A21530.AddDependentObject( this.switchConventionalSwitchesPosition2_A7735 );
            this.switchConventionalSwitchesPosition5_A21531.AddDependentObject( this.switchConventionalSwitchesPosition2_A7735 );
            // Trunking positions 1 and 2 receive positions 1, 2 and 3 in total across the groups.
            switchesSec.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466.AddDependentObject(this.switchConventionalSwitchesPosition2_A7735);
            switchesSec.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467.AddDependentObject(this.switchConventionalSwitchesPosition2_A7735);
            RefMenuItems.General.DispMenuConventionalSelectedMenuItems_A21736.AddDependentObject(this.switchConventionalSwitchesPosition2_A7735);
            RefMenuItems.General.DispMenuTrunkingSelectedMenuItems_A21735.AddDependentObject(this.switchConventionalSwitchesPosition2_A7735);
            // Position 2 is not passed to the toggle switch lock field, which receives only
            // positions 3, 4 and 5.
            RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.AddDependentObject(this.switchConventionalSwitchesPosition2_A7735);
            // The third group, sixteen calls for position 3, is the widest in this method: the
            // four siblings, all five trunking positions, both menu fields, both ergonomics lock
            // fields and both labtool fields.
            this.switchConventionalSwitchesPosition1_A7734.AddDependentObject( this.switchConventionalSwitchesPosition3_A7737 );
            this.switchConventionalSwitchesPosition2_A7735.AddDependentObject( this.switchConventionalSwitchesPosition3_A7737 );
            this.switchConventionalSwitchesPosition4_A21530.AddDependentObject( this.switchConventionalSwitchesPosition3_A7737 );
            this.switchConventionalSwitchesPosition5_A21531.AddDependentObject( this.switchConventionalSwitchesPosition3_A7737 );
            switchesSec.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468.AddDependentObject(this.switchConventionalSwitchesPosition3_A7737);
            switchesSec.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534.AddDependentObject(this.switchConventionalSwitchesPosition3_A7737);

            // This completes the trunking 3 to 5 receivers for position 3; trunking 1 and 2 follow
            // later in the same group.
            switchesSec.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535.AddDependentObject(this.switchConventionalSwitchesPosition3_A7737);

            // The menu display fields receive position 3 just as they receive every other
            // position.
            RefMenuItems.General.DispMenuConventionalSelectedMenuItems_A21736.AddDependentObject(this.switchConventionalSwitchesPosition3_A7737);

            RefMenuItems.General.DispMenuTrunkingSelectedMenuItems_A21735.AddDependentObject(this.switchConventionalSwitchesPosition3_A7737);
            RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.AddDependentObject(this.switchConventionalSwitchesPosition3_A7737);
            // The toggle switch lock field first appears here and receives positions 3, 4 and 5
            // only.
            RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedToggleSwitchLockEnable_43773.AddDependentObject(this.switchConventionalSwitchesPosition3_A7737);
            // Trunking positions 1 and 2 receive position 3 in addition to positions 1 and 2.
            switchesSec.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466.AddDependentObject(this.switchConventionalSwitchesPosition3_A7737);
            switchesSec.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467.AddDependentObject(this.switchConventionalSwitchesPosition3_A7737);
            // Position 3 is the second and last position passed to the labtool selector fields.
            RefRadioWide.Labtool.RadWideLabtoolZoneSelectorOnSwitch_A19550.AddDependentObject(this.switchConventionalSwitchesPosition3_A7737);
            RefRadioWide.Labtool.RadWideLabtoolChannelSelectorOnSwitch_A19551.AddDependentObject(this.switchConventionalSwitchesPosition3_A7737);
            
            // The fourth group, eleven calls for position 4, covers the four siblings, trunking
            // positions 3 to 5, both menu fields and both ergonomics lock fields. It is not passed
            // to trunking 1 or 2, or to the labtool fields.
            this.switchConventionalSwitchesPosition3_A7737.AddDependentObject(this.switchConventionalSwitchesPosition4_A21530);
            this.switchConventionalSwitchesPosition1_A7734.AddDependentObject(this.switchConventionalSwitchesPosition4_A21530);
            this.switchConventionalSwitchesPosition2_A7735.AddDependentObject(this.switchConventionalSwitchesPosition4_A21530);
            this.switchConventionalSwitchesPosition5_A21531.AddDependentObject(this.switchConventionalSwitchesPosition4_A21530);
            // Trunking positions 3 to 5 receive position 4, but trunking positions 1 and 2 do not.
            switchesSec.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468.AddDependentObject(this.switchConventionalSwitchesPosition4_A21530);
            switchesSec.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534.AddDependentObject(this.switchConventionalSwitchesPosition4_A21530);
            switchesSec.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535.AddDependentObject(this.switchConventionalSwitchesPosition4_A21530);
            // As with every position, both menu display fields receive position 4.
            RefMenuItems.General.DispMenuConventionalSelectedMenuItems_A21736.AddDependentObject(this.switchConventionalSwitchesPosition4_A21530);
            RefMenuItems.General.DispMenuTrunkingSelectedMenuItems_A21735.AddDependentObject(this.switchConventionalSwitchesPosition4_A21530);
            RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.AddDependentObject(this.switchConventionalSwitchesPosition4_A21530);
            RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedToggleSwitchLockEnable_43773.AddDependentObject(this.switchConventionalSwitchesPosition4_A21530);
            // The fifth group mirrors the fourth exactly with position 5 as the argument, so
            // positions 4 and 5 have identical receiver sets.
            this.switchConventionalSwitchesPosition3_A7737.AddDependentObject( this.switchConventionalSwitchesPosition5_A21531 );
            this.switchConventionalSwitchesPosition1_A7734.AddDependentObject( this.switchConventionalSwitchesPosition5_A21531 );
            this.switchConventionalSwitchesPosition2_A7735.AddDependentObject( this.switchConventionalSwitchesPosition5_A21531 );
            // Across the five groups, every position is passed to each of the other four, so the
            // sibling links form a complete mesh. Adding another position would need a call in
            // every group.
            this.switchConventionalSwitchesPosition4_A21530.AddDependentObject( this.switchConventionalSwitchesPosition5_A21531 );
            // Trunking positions 3 to 5 receive position 5, matching the pattern for position 4.
            switchesSec.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468.AddDependentObject(this.switchConventionalSwitchesPosition5_A21531);
            switchesSec.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534.AddDependentObject(this.switchConventionalSwitchesPosition5_A21531);
            switchesSec.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535.AddDependentObject(this.switchConventionalSwitchesPosition5_A21531);
            // Position 5 is the last one passed to the menu display fields.
            RefMenuItems.General.DispMenuConventionalSelectedMenuItems_A21736.AddDependentObject(this.switchConventionalSwitchesPosition5_A21531);
            RefMenuItems.General.DispMenuTrunkingSelectedMenuItems_A21735.AddDependentObject(this.switchConventionalSwitchesPosition5_A21531);
            RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.AddDependentObject(this.switchConventionalSwitchesPosition5_A21531);
            // The toggle switch lock field receives position 5 here, completing its set of
            // positions 3, 4 and 5.
            RefRadioErgonomicsWide.Advanced.RadErgoWideAdvancedToggleSwitchLockEnable_43773.AddDependentObject(this.switchConventionalSwitchesPosition5_A21531);

            // The NFPA-compliant field is registered after all five groups and receives only
            // positions 1 and 2.
            RefRadioWide.Features.RadWideFeaturesNFPACompliant.AddDependentObject(this.switchConventionalSwitchesPosition1_A7734);
            RefRadioWide.Features.RadWideFeaturesNFPACompliant.AddDependentObject(this.switchConventionalSwitchesPosition2_A7735);

            #endregion //Register fields, this dependent on
        }

        #endregion // Dependencies
        #region ACP Fields

        /// <summary>
        /// Gets a value indicating whether this ConventionalSwitches contains any diffs.
        /// </summary>
        /// <value><c>true</c> if this instance has diffs; otherwise, <c>false</c>.</value>
        public bool HasDiffs
        {
            // This section-level diff flag is read from the inherited _HasDiffs. It is separate
            // from the per-field _HasDiffs flags exposed further down and is not computed from
            // them here.
            get { return this._HasDiffs; }
        }

        #region SwitchConventionalSwitchesPosition1_A7734
        /// <summary>
        /// Gets or sets the SwitchConventionalSwitchesPosition1_A7734Value.
        /// </summary>
        /// <value>The Int32 value.</value>
        public int SwitchConventionalSwitchesPosition1_A7734Value
        {
            // Reads and writes go straight to the field object, with no copy held here. The getter
            // throws if Init has not yet created position 1, and it reads the new object after
            // Init replaces it.
            get { return this.switchConventionalSwitchesPosition1_A7734.Value; }
            set { this.switchConventionalSwitchesPosition1_A7734.Value = value; }
        }

        /// <summary>
        /// Gets or sets the switchConventionalSwitchesPosition1_A7734_UIValue.
        /// </summary>
        /// <value>The usedEnumForSwitchConventionalSwitchesPosition1_A7734</value>
        public string SwitchConventionalSwitchesPosition1_A7734_UIValue
        {
            // This is the string counterpart of the integer Value. Any mapping between text and
            // list entries happens in the field object; this class does no conversion.
            get { return this.switchConventionalSwitchesPosition1_A7734.UIValue; }
            set {this.switchConventionalSwitchesPosition1_A7734.UIValue = value; }
        }

        /// <summary>
        /// Gets the switchConventionalSwitchesPosition1_A7734.
        /// </summary>
        /// <value>The switchConventionalSwitchesPosition1_A7734.</value>
        public AcpListField SwitchConventionalSwitchesPosition1_A7734
        {
            // Hands out the field object itself, for callers that need to register dependencies or
            // read flags directly, the way SetupDependencies uses the trunking switch fields of
            // the sibling section. A later Init replaces the object this returns.
            get { return this.switchConventionalSwitchesPosition1_A7734; }
        }

        /// <summary>
        /// Gets or sets the switchConventionalSwitchesPosition1_A7734Applicable .
        /// </summary>
        /// <value>The Boolean value.</value>
        public bool SwitchConventionalSwitchesPosition1_A7734_Applicable
        {
            // Applicable, Valid, Visible and Editable are all two-way pass-throughs to the
            // same-named properties of the field object.
            get { return this.switchConventionalSwitchesPosition1_A7734.Applicable; }
            set { this.switchConventionalSwitchesPosition1_A7734.Applicable = value; }
        }

         /// <summary>
        /// Gets or sets the switchConventionalSwitchesPosition1_A7734Valid .
        /// </summary>
        /// <value>The Boolean value.</value>
        public bool SwitchConventionalSwitchesPosition1_A7734_Valid
        {
            // This is a pass-through; whatever setting Valid triggers belongs to the field object,
            // not to this class.
            get { return this.switchConventionalSwitchesPosition1_A7734.Valid; }
            set { this.switchConventionalSwitchesPosition1_A7734.Valid = value; }
        }
         /// <summary>
        /// Gets or sets the switchConventionalSwitchesPosition1_A7734Visible .
        /// </summary>
        /// <value>The Boolean value.</value>
         public bool SwitchConventionalSwitchesPosition1_A7734_Visible
        {
            get { return this.switchConventionalSwitchesPosition1_A7734.Visible; }
            set { this.switchConventionalSwitchesPosition1_A7734.Visible = value; }
        }
         /// <summary>
        /// Gets or sets the switchConventionalSwitchesPosition1_A7734Editable .
        /// </summary>
        /// <value>The Boolean value.</value>
         public bool SwitchConventionalSwitchesPosition1_A7734_Editable
        {
            // This is the field's Editable flag. SetConstraints separately assigns IsEditable
            // delegates to positions 2 to 5, and this class does not combine the two.
            get { return this.switchConventionalSwitchesPosition1_A7734.Editable; }
            set { this.switchConventionalSwitchesPosition1_A7734.Editable = value; }
        }

       /// <summary>
        /// Gets the SwitchConventionalSwitchesPosition1_A7734_UILabel.
        /// </summary>
        /// <value>The string value.</value>
        internal string SwitchConventionalSwitchesPosition1_A7734_UILabel
        {
            // Read-only and internal, this returns the field's UIName: the label resource passed
            // when Init built it, ID_CONCENTRICSWITCHPOSITIONA for this position.
            get { return this.switchConventionalSwitchesPosition1_A7734.UIName; }
        }
        /// <summary>
        /// gets or sets the switchConventionalSwitchesPosition1_A7734_HiddenStatic
        /// </summary>
        /// <value>The Boolean value.</value>
        internal bool SwitchConventionalSwitchesPosition1_A7734_HiddenStatic
        {
            // HiddenStatic and HiddenDynamic are separate internal flags passed through unchanged;
            // this class never sets either of them itself.
            get { return this.switchConventionalSwitchesPosition1_A7734.HiddenStatic; }
            set { this.switchConventionalSwitchesPosition1_A7734.HiddenStatic = value; }
		}
        /// <summary>
        /// gets or sets the switchConventionalSwitchesPosition1_A7734_HiddenDynamic
        /// </summary>
        /// <value>The Boolean value.</value>
        internal bool SwitchConventionalSwitchesPosition1_A7734_HiddenDynamic
        {
            get { return this.switchConventionalSwitchesPosition1_A7734.HiddenDynamic; }
            set { this.switchConventionalSwitchesPosition1_A7734.HiddenDynamic = value; }
		}


      /// <summary>
      /// Gets a value indicating whether this field has diffs.
      /// </summary>
      /// <value>
      /// 	<c>true</c> if this instance has diffs; otherwise, <c>false</c>.
      /// </value>
        public bool SwitchConventionalSwitchesPosition1_A7734_HasDiffs
        {
            // This per-field diff flag is read directly from the field's _HasDiffs and has no
            // setter here.
            get { return this.switchConventionalSwitchesPosition1_A7734._HasDiffs; }
        }
        #endregion // SwitchConventionalSwitchesPosition1_A7734

        #region SwitchConventionalSwitchesPosition2_A7735
        /// <summary>
        /// Gets or sets the SwitchConventionalSwitchesPosition2_A7735Value.
        /// </summary>
        /// <value>The Int32 value.</value>
        public int SwitchConventionalSwitchesPosition2_A7735Value
        {
            // Uses the same pass-through pattern as position 1; reading it before Init creates
            // position 2 throws NullReferenceException.
            get { return this.switchConventionalSwitchesPosition2_A7735.Value; }
            set { this.switchConventionalSwitchesPosition2_A7735.Value = value; }
        }

        /// <summary>
        /// Gets or sets the switchConventionalSwitchesPosition2_A7735_UIValue.
        /// </summary>
        /// <value>The usedEnumForSwitchConventionalSwitchesPosition2_A7735</value>
        public string SwitchConventionalSwitchesPosition2_A7735_UIValue
        {
            get { return this.switchConventionalSwitchesPosition2_A7735.UIValue; }
            set {this.switchConventionalSwitchesPosition2_A7735.UIValue = value; }
        }

        /// <summary>
        /// Gets the switchConventionalSwitchesPosition2_A7735.
        /// </summary>
        /// <value>The switchConventionalSwitchesPosition2_A7735.</value>
        public AcpListField SwitchConventionalSwitchesPosition2_A7735
        {
            // This is the position 2 field object, which SetupDependencies passes to nine
            // receivers in its own group and also to the NFPA-compliant field.
            get { return this.switchConventionalSwitchesPosition2_A7735; }
        }

        /// <summary>
        /// Gets or sets the switchConventionalSwitchesPosition2_A7735Applicable .
        /// </summary>
        /// <value>The Boolean value.</value>
        public bool SwitchConventionalSwitchesPosition2_A7735_Applicable
        {
            get { return this.switchConventionalSwitchesPosition2_A7735.Applicable; }
            set { this.switchConventionalSwitchesPosition2_A7735.Applicable = value; }
        }

         /// <summary>
        /// Gets or sets the switchConventionalSwitchesPosition2_A7735Valid .
        /// </summary>
        /// <value>The Boolean value.</value>
        public bool SwitchConventionalSwitchesPosition2_A7735_Valid
        {
            get { return this.switchConventionalSwitchesPosition2_A7735.Valid; }
            set { this.switchConventionalSwitchesPosition2_A7735.Valid = value; }
        }
         /// <summary>
        /// Gets or sets the switchConventionalSwitchesPosition2_A7735Visible .
        /// </summary>
        /// <value>The Boolean value.</value>
         public bool SwitchConventionalSwitchesPosition2_A7735_Visible
        {
            // Visible is passed through like the other flags; this class does not derive it from
            // the attached constraints.
            get { return this.switchConventionalSwitchesPosition2_A7735.Visible; }
            set { this.switchConventionalSwitchesPosition2_A7735.Visible = value; }
        }
         /// <summary>
        /// Gets or sets the switchConventionalSwitchesPosition2_A7735Editable .
        /// </summary>
        /// <value>The Boolean value.</value>
         public bool SwitchConventionalSwitchesPosition2_A7735_Editable
        {
            get { return this.switchConventionalSwitchesPosition2_A7735.Editable; }
            set { this.switchConventionalSwitchesPosition2_A7735.Editable = value; }
        }

       /// <summary>
        /// Gets the SwitchConventionalSwitchesPosition2_A7735_UILabel.
        /// </summary>
        /// <value>The string value.</value>
        internal string SwitchConventionalSwitchesPosition2_A7735_UILabel
        {
            // Returns the ID_CONCENTRICSWITCHPOSITIONB resource supplied at construction.
            get { return this.switchConventionalSwitchesPosition2_A7735.UIName; }
        }
        /// <summary>
        /// gets or sets the switchConventionalSwitchesPosition2_A7735_HiddenStatic
        /// </summary>
        /// <value>The Boolean value.</value>
        internal bool SwitchConventionalSwitchesPosition2_A7735_HiddenStatic
        {
            get { return this.switchConventionalSwitchesPosition2_A7735.HiddenStatic; }
            set { this.switchConventionalSwitchesPosition2_A7735.HiddenStatic = value; }
		}
        /// <summary>
        /// gets or sets the switchConventionalSwitchesPosition2_A7735_HiddenDynamic
        /// </summary>
        /// <value>The Boolean value.</value>
        internal bool SwitchConventionalSwitchesPosition2_A7735_HiddenDynamic
        {
            get { return this.switchConventionalSwitchesPosition2_A7735.HiddenDynamic; }
            set { this.switchConventionalSwitchesPosition2_A7735.HiddenDynamic = value; }
		}


      /// <summary>
      /// Gets a value indicating whether this field has diffs.
      /// </summary>
      /// <value>
      /// 	<c>true</c> if this instance has diffs; otherwise, <c>false</c>.
      /// </value>
        public bool SwitchConventionalSwitchesPosition2_A7735_HasDiffs
        {
            // The position 2 diff flag, independent of the section-level HasDiffs above.
            get { return this.switchConventionalSwitchesPosition2_A7735._HasDiffs; }
        }
        #endregion // SwitchConventionalSwitchesPosition2_A7735

        #region SwitchConventionalSwitchesPosition3_A7737
        /// <summary>
        /// Gets or sets the SwitchConventionalSwitchesPosition3_A7737Value.
        /// </summary>
        /// <value>The Int32 value.</value>
        public int SwitchConventionalSwitchesPosition3_A7737Value
        {
            // The position 3 value, passed through like the others; it depends on Init having
            // built the field.
            get { return this.switchConventionalSwitchesPosition3_A7737.Value; }
            set { this.switchConventionalSwitchesPosition3_A7737.Value = value; }
        }

        /// <summary>
        /// Gets or sets the switchConventionalSwitchesPosition3_A7737_UIValue.
        /// </summary>
        /// <value>The usedEnumForSwitchConventionalSwitchesPosition3_A7737</value>
        public string SwitchConventionalSwitchesPosition3_A7737_UIValue
        {
            get { return this.switchConventionalSwitchesPosition3_A7737.UIValue; }
            set {this.switchConventionalSwitchesPosition3_A7737.UIValue = value; }
        }

        /// <summary>
        /// Gets the switchConventionalSwitchesPosition3_A7737.
        /// </summary>
        /// <value>The switchConventionalSwitchesPosition3_A7737.</value>
        public AcpListField SwitchConventionalSwitchesPosition3_A7737
        {
            // This is the position 3 field object, the most widely linked position in
            // SetupDependencies, with sixteen receivers.
            get { return this.switchConventionalSwitchesPosition3_A7737; }
        }

        /// <summary>
        /// Gets or sets the switchConventionalSwitchesPosition3_A7737Applicable .
        /// </summary>
        /// <value>The Boolean value.</value>
        public bool SwitchConventionalSwitchesPosition3_A7737_Applicable
        {
            get { return this.switchConventionalSwitchesPosition3_A7737.Applicable; }
            set { this.switchConventionalSwitchesPosition3_A7737.Applicable = value; }
        }

         /// <summary>
        /// Gets or sets the switchConventionalSwitchesPosition3_A7737Valid .
        /// </summary>
        /// <value>The Boolean value.</value>
        public bool SwitchConventionalSwitchesPosition3_A7737_Valid
        {
            get { return this.switchConventionalSwitchesPosition3_A7737.Valid; }
            set { this.switchConventionalSwitchesPosition3_A7737.Valid = value; }
        }
         /// <summary>
        /// Gets or sets the switchConventionalSwitchesPosition3_A7737Visible .
        /// </summary>
        /// <value>The Boolean value.</value>
         public bool SwitchConventionalSwitchesPosition3_A7737_Visible
        {
            get { return this.switchConventionalSwitchesPosition3_A7737.Visible; }
            set { this.switchConventionalSwitchesPosition3_A7737.Visible = value; }
        }
         /// <summary>
        /// Gets or sets the switchConventionalSwitchesPosition3_A7737Editable .
        /// </summary>
        /// <value>The Boolean value.</value>
         public bool SwitchConventionalSwitchesPosition3_A7737_Editable
        {
            get { return this.switchConventionalSwitchesPosition3_A7737.Editable; }
            set { this.switchConventionalSwitchesPosition3_A7737.Editable = value; }
        }

       /// <summary>
        /// Gets the SwitchConventionalSwitchesPosition3_A7737_UILabel.
        /// </summary>
        /// <value>The string value.</value>
        internal string SwitchConventionalSwitchesPosition3_A7737_UILabel
        {
            // Returns ID_TOGGLESWITCHPOSITIONA for this position.
            get { return this.switchConventionalSwitchesPosition3_A7737.UIName; }
        }
        /// <summary>
        /// gets or sets the switchConventionalSwitchesPosition3_A7737_HiddenStatic
        /// </summary>
        /// <value>The Boolean value.</value>
        internal bool SwitchConventionalSwitchesPosition3_A7737_HiddenStatic
        {
            get { return this.switchConventionalSwitchesPosition3_A7737.HiddenStatic; }
            set { this.switchConventionalSwitchesPosition3_A7737.HiddenStatic = value; }
		}
        /// <summary>
        /// gets or sets the switchConventionalSwitchesPosition3_A7737_HiddenDynamic
        /// </summary>
        /// <value>The Boolean value.</value>
        internal bool SwitchConventionalSwitchesPosition3_A7737_HiddenDynamic
        {
            get { return this.switchConventionalSwitchesPosition3_A7737.HiddenDynamic; }
            set { this.switchConventionalSwitchesPosition3_A7737.HiddenDynamic = value; }
		}


      /// <summary>
      /// Gets a value indicating whether this field has diffs.
      /// </summary>
      /// <value>
      /// 	<c>true</c> if this instance has diffs; otherwise, <c>false</c>.
      /// </value>
        public bool SwitchConventionalSwitchesPosition3_A7737_HasDiffs
        {
            // The position 3 diff flag, read straight from the field.
            get { return this.switchConventionalSwitchesPosition3_A7737._HasDiffs; }
        }
        #endregion // SwitchConventionalSwitchesPosition3_A7737

        #region SwitchConventionalSwitchesPosition4_A21530
        /// <summary>
        /// Gets or sets the SwitchConventionalSwitchesPosition4_A21530Value.
        /// </summary>
        /// <value>The Int32 value.</value>
        public int SwitchConventionalSwitchesPosition4_A21530Value
        {
            // The position 4 value, passed through; it throws if Init has not built the field.
            get { return this.switchConventionalSwitchesPosition4_A21530.Value; }
            set { this.switchConventionalSwitchesPosition4_A21530.Value = value; }
        }

        /// <summary>
        /// Gets or sets the switchConventionalSwitchesPosition4_A21530_UIValue.
        /// </summary>
        /// <value>The usedEnumForSwitchConventionalSwitchesPosition4_A21530</value>
        public string SwitchConventionalSwitchesPosition4_A21530_UIValue
        {
            get { return this.switchConventionalSwitchesPosition4_A21530.UIValue; }
            set {this.switchConventionalSwitchesPosition4_A21530.UIValue = value; }
        }

        /// <summary>
        /// Gets the switchConventionalSwitchesPosition4_A21530.
        /// </summary>
        /// <value>The switchConventionalSwitchesPosition4_A21530.</value>
        public AcpListField SwitchConventionalSwitchesPosition4_A21530
        {
            // This is the position 4 field object; its receivers in SetupDependencies match
            // position 5's exactly.
            get { return this.switchConventionalSwitchesPosition4_A21530; }
        }

        /// <summary>
        /// Gets or sets the switchConventionalSwitchesPosition4_A21530Applicable .
        /// </summary>
        /// <value>The Boolean value.</value>
        public bool SwitchConventionalSwitchesPosition4_A21530_Applicable
        {
            get { return this.switchConventionalSwitchesPosition4_A21530.Applicable; }
            set { this.switchConventionalSwitchesPosition4_A21530.Applicable = value; }
        }

         /// <summary>
        /// Gets or sets the switchConventionalSwitchesPosition4_A21530Valid .
        /// </summary>
        /// <value>The Boolean value.</value>
        public bool SwitchConventionalSwitchesPosition4_A21530_Valid
        {
            get { return this.switchConventionalSwitchesPosition4_A21530.Valid; }
            set { this.switchConventionalSwitchesPosition4_A21530.Valid = value; }
        }
         /// <summary>
        /// Gets or sets the switchConventionalSwitchesPosition4_A21530Visible .
        /// </summary>
        /// <value>The Boolean value.</value>
         public bool SwitchConventionalSwitchesPosition4_A21530_Visible
        {
            get { return this.switchConventionalSwitchesPosition4_A21530.Visible; }
            set { this.switchConventionalSwitchesPosition4_A21530.Visible = value; }
        }
         /// <summary>
        /// Gets or sets the switchConventionalSwitchesPosition4_A21530Editable .
        /// </summary>
        /// <value>The Boolean value.</value>
         public bool SwitchConventionalSwitchesPosition4_A21530_Editable
        {
            get { return this.switchConventionalSwitchesPosition4_A21530.Editable; }
            set { this.switchConventionalSwitchesPosition4_A21530.Editable = value; }
        }

       /// <summary>
        /// Gets the SwitchConventionalSwitchesPosition4_A21530_UILabel.
        /// </summary>
        /// <value>The string value.</value>
        internal string SwitchConventionalSwitchesPosition4_A21530_UILabel
        {
            // Returns ID_TOGGLESWITCHPOSITIONB for this position.
            get { return this.switchConventionalSwitchesPosition4_A21530.UIName; }
        }
        /// <summary>
        /// gets or sets the switchConventionalSwitchesPosition4_A21530_HiddenStatic
        /// </summary>
        /// <value>The Boolean value.</value>
        internal bool SwitchConventionalSwitchesPosition4_A21530_HiddenStatic
        {
            get { return this.switchConventionalSwitchesPosition4_A21530.HiddenStatic; }
            set { this.switchConventionalSwitchesPosition4_A21530.HiddenStatic = value; }
		}
        /// <summary>
        /// gets or sets the switchConventionalSwitchesPosition4_A21530_HiddenDynamic
        /// </summary>
        /// <value>The Boolean value.</value>
        internal bool SwitchConventionalSwitchesPosition4_A21530_HiddenDynamic
        {
            get { return this.switchConventionalSwitchesPosition4_A21530.HiddenDynamic; }
            set { this.switchConventionalSwitchesPosition4_A21530.HiddenDynamic = value; }
		}


      /// <summary>
      /// Gets a value indicating whether this field has diffs.
      /// </summary>
      /// <value>
      /// 	<c>true</c> if this instance has diffs; otherwise, <c>false</c>.
      /// </value>
        public bool SwitchConventionalSwitchesPosition4_A21530_HasDiffs
        {
            // The position 4 diff flag, read straight from the field.
            get { return this.switchConventionalSwitchesPosition4_A21530._HasDiffs; }
        }
        #endregion // SwitchConventionalSwitchesPosition4_A21530

        #region SwitchConventionalSwitchesPosition5_A21531
        /// <summary>
        /// Gets or sets the SwitchConventionalSwitchesPosition5_A21531Value.
        /// </summary>
        /// <value>The Int32 value.</value>
        public int SwitchConventionalSwitchesPosition5_A21531Value
        {
            // The position 5 value, passed through in the same way as position 4.
            get { return this.switchConventionalSwitchesPosition5_A21531.Value; }
            set { this.switchConventionalSwitchesPosition5_A21531.Value = value; }
        }

        /// <summary>
        /// Gets or sets the switchConventionalSwitchesPosition5_A21531_UIValue.
        /// </summary>
        /// <value>The usedEnumForSwitchConventionalSwitchesPosition5_A21531</value>
        public string SwitchConventionalSwitchesPosition5_A21531_UIValue
        {
            get { return this.switchConventionalSwitchesPosition5_A21531.UIValue; }
            set {this.switchConventionalSwitchesPosition5_A21531.UIValue = value; }
        }

        /// <summary>
        /// Gets the switchConventionalSwitchesPosition5_A21531.
        /// </summary>
        /// <value>The switchConventionalSwitchesPosition5_A21531.</value>
        public AcpListField SwitchConventionalSwitchesPosition5_A21531
        {
            // This is the position 5 field object, built last by Init with transfer order 10.
            get { return this.switchConventionalSwitchesPosition5_A21531; }
        }

        /// <summary>
        /// Gets or sets the switchConventionalSwitchesPosition5_A21531Applicable .
        /// </summary>
        /// <value>The Boolean value.</value>
        public bool SwitchConventionalSwitchesPosition5_A21531_Applicable
        {
            get { return this.switchConventionalSwitchesPosition5_A21531.Applicable; }
            set { this.switchConventionalSwitchesPosition5_A21531.Applicable = value; }
        }

         /// <summary>
        /// Gets or sets the switchConventionalSwitchesPosition5_A21531Valid .
        /// </summary>
        /// <value>The Boolean value.</value>
        public bool SwitchConventionalSwitchesPosition5_A21531_Valid
        {
            get { return this.switchConventionalSwitchesPosition5_A21531.Valid; }
            set { this.switchConventionalSwitchesPosition5_A21531.Valid = value; }
        }
         /// <summary>
        /// Gets or sets the switchConventionalSwitchesPosition5_A21531Visible .
        /// </summary>
        /// <value>The Boolean value.</value>
         public bool SwitchConventionalSwitchesPosition5_A21531_Visible
        {
            get { return this.switchConventionalSwitchesPosition5_A21531.Visible; }
            set { this.switchConventionalSwitchesPosition5_A21531.Visible = value; }
        }
         /// <summary>
        /// Gets or sets the switchConventionalSwitchesPosition5_A21531Editable .
        /// </summary>
        /// <value>The Boolean value.</value>
         public bool SwitchConventionalSwitchesPosition5_A21531_Editable
        {
            get { return this.switchConventionalSwitchesPosition5_A21531.Editable; }
            set { this.switchConventionalSwitchesPosition5_A21531.Editable = value; }
        }

       /// <summary>
        /// Gets the SwitchConventionalSwitchesPosition5_A21531_UILabel.
        /// </summary>
        /// <value>The string value.</value>
        internal string SwitchConventionalSwitchesPosition5_A21531_UILabel
        {
            // Returns ID_TOGGLESWITCHPOSITIONC for this position.
            get { return this.switchConventionalSwitchesPosition5_A21531.UIName; }
        }
        /// <summary>
        /// gets or sets the switchConventionalSwitchesPosition5_A21531_HiddenStatic
        /// </summary>
        /// <value>The Boolean value.</value>
        internal bool SwitchConventionalSwitchesPosition5_A21531_HiddenStatic
        {
            get { return this.switchConventionalSwitchesPosition5_A21531.HiddenStatic; }
            set { this.switchConventionalSwitchesPosition5_A21531.HiddenStatic = value; }
		}
        /// <summary>
        /// gets or sets the switchConventionalSwitchesPosition5_A21531_HiddenDynamic
        /// </summary>
        /// <value>The Boolean value.</value>
        internal bool SwitchConventionalSwitchesPosition5_A21531_HiddenDynamic
        {
            get { return this.switchConventionalSwitchesPosition5_A21531.HiddenDynamic; }
            set { this.switchConventionalSwitchesPosition5_A21531.HiddenDynamic = value; }
		}


      /// <summary>
      /// Gets a value indicating whether this field has diffs.
      /// </summary>
      /// <value>
      /// 	<c>true</c> if this instance has diffs; otherwise, <c>false</c>.
      /// </value>
        public bool SwitchConventionalSwitchesPosition5_A21531_HasDiffs
        {
            // The position 5 diff flag; like the other per-field flags, it is not combined into
            // the section-level HasDiffs here.
            get { return this.switchConventionalSwitchesPosition5_A21531._HasDiffs; }
        }
        #endregion // SwitchConventionalSwitchesPosition5_A21531

        #region Access to Referenced Features
        /// <summary>
        /// Gets the feature of type MenuItems.MenuItems from the FeatureManager
        /// </summary>
        /// <value>The MenuItems.MenuItems.</value>
        public MenuItems.MenuItems RefMenuItems
        {
            // Looks up the MenuItems feature on every access and takes element 0 of the result;
            // the as cast gives null if that element is of another type. SetupDependencies reads
            // this property ten times, two per position group, so each read repeats the lookup.
            get { return FeatureManager.GetFeature(FeatureIDs.MenuItems)[ 0 ] as MenuItems.MenuItems; }
        }
        /// <summary>
        /// Gets the feature of type RadioErgonomicsWide.RadioErgonomicsWide from the FeatureManager
        /// </summary>
        /// <value>The RadioErgonomicsWide.RadioErgonomicsWide.</value>
        public RadioErgonomicsWide.RadioErgonomicsWide RefRadioErgonomicsWide
        {
            // Uses the same lookup pattern for the ergonomics feature. SetupDependencies reads it
            // eight times: once per position for the side-buttons lock, and again for the toggle
            // switch lock with positions 3 to 5.
            get { return FeatureManager.GetFeature(FeatureIDs.RadioErgonomicsWide)[ 0 ] as RadioErgonomicsWide.RadioErgonomicsWide; }
        }
        /// <summary>
        /// Gets the feature of type RadioWide.RadioWide from the FeatureManager
        /// </summary>
        /// <value>The RadioWide.RadioWide.</value>
        public RadioWide.RadioWide RefRadioWide
        {
            // Uses the same lookup pattern for RadioWide, which serves the labtool selector fields
            // for positions 1 and 3 and the NFPA-compliant field for positions 1 and 2.
            get { return FeatureManager.GetFeature(FeatureIDs.RadioWide)[ 0 ] as RadioWide.RadioWide; }
        }
        #endregion // Access to Referenced Features

        /// <summary>
        /// Gets the specified feature from the container document of the parent recordset.
        /// </summary>
        /// <param name="featureId">The feature's id</param>
        /// <returns>The specified feature recordset.</returns>
        private IAcpRecordset GetFeature(int featureId)
        {
            // Starts as null and stays null unless both ParentRecset and its ContainerDoc exist,
            // so callers must handle a null result.
            IAcpRecordset values = null;
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                // Delegates to the container document. Unlike the Ref properties, it goes through
                // the parent recordset instead of FeatureManager and returns the feature as an
                // IAcpRecordset.
                values = ParentRecset.ContainerDoc.GetFeature(featureId);
            }
            return values;
        }

        #endregion //ACP Fields
    }
    #endregion //Class Definition: ConventionalSwitches
}
