/*
 * Holds the data of one conventional switch table section as seven field objects and exposes each
 * field's value and flags through forwarding properties. There is a positions quantity, five
 * position selections and a key. The public constructor runs Init, which builds every field with
 * its list of values, label and data transfer order, and sets the section's name, Id, label and
 * order. The overload that takes producer field names rebuilds only the named fields, and only
 * during a drop operation. SetConstraints then attaches value setters to the first three
 * positions, and SetupDependencies links those same three positions both ways to fields of a
 * sibling section and of other features fetched by number. Both of those dereference the fields,
 * so Init must already have run.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using CommonResources;

using SeldeTro;
using AcpBusinessLayer;
using AcpUILib;
using Pritatro.MackinawCPS.CoreFeatures.SecureWide;
using Pritatro.MackinawCPS.CoreFeatures.Switches;

namespace Pritatro.MackinawCPS.CoreFeatures.Switches
{
    /// <summary>
    /// Marked Serializable and given the protected serialization constructor below, so instances
    /// can take part in .NET runtime serialization. The seven field objects are assigned only
    /// inside the two Init methods, and every accessor in this class reads through them.
    /// </summary>
    [Serializable]
    public class ConventionalSwitchTableInnerSection : FeatureSection
    {
        /// <summary>
        /// Id of this section in its record
        /// </summary>
        public enum FeatureNodeConstants
        {
            /// <summary>
            /// Both Init overloads write this same number to Id as a literal rather than through
            /// this constant, so changing one of them does not change the other.
            /// </summary>
            SwitchConventionalSwitchTableInnerSection = 10086,
        }

        #region Public members

        #region Fields
        /// <summary>
        /// Unlike the five position fields, this one is built as a plain AcpListField with no
        /// sparse converter, and it gets DataTransferOrder 5, the lowest of the seven fields.
        /// </summary>
        private AcpListField switchConventionalSwitchTablePositionsQuantity_A19654;
        /// <summary>
        /// Declared as AcpListField but assigned an AcpSparseLOVField in Init, which must therefore
        /// derive from AcpListField. Positions 1 to 5 follow the same pattern and get
        /// DataTransferOrder 17 to 21 in turn.
        /// </summary>
        private AcpListField switchConventionalSwitchTablePosition1Feature_A19655;
        private AcpListField switchConventionalSwitchTablePosition2Feature_A19656;
        private AcpListField switchConventionalSwitchTablePosition3Feature_A19657;
        private AcpListField switchConventionalSwitchTablePosition4Feature_A19658;
        /// <summary>
        /// The fifth position is built exactly like the other four, but like the fourth it gets no
        /// ValueSetter in SetConstraints and no dependency links in SetupDependencies.
        /// </summary>
        private AcpListField switchConventionalSwitchTablePosition5Feature_A19717;
        /// <summary>
        /// The only AcpKeyField in the section, read and written as a string rather than an int.
        /// Its DataTransferOrder of 27 is the highest of the seven fields.
        /// </summary>
        private AcpKeyField switchConventionalSwitchKey_A21293;
        #endregion

        #region Other members
        /// <summary>
        /// Reports the inherited, section-level _HasDiffs flag. The flag of each single field is
        /// exposed separately by the accessors ending in _HasDiffs.
        /// </summary>
        public bool HasDiffs { get { return _HasDiffs; } }
        #endregion

        #region Fields accessors
        /// <summary>
        /// Every accessor in this region forwards straight to its backing field object and caches
        /// nothing. A read therefore reflects the field's current state, and a write lands on the
        /// field at once. Each one throws NullReferenceException if Init has not built the field.
        /// </summary>
        public int SwitchConventionalSwitchTablePositionsQuantity_A19654Value
        {
            get { return switchConventionalSwitchTablePositionsQuantity_A19654.Value; }
            // This class does no range check against the list of values before writing the int
            // through to the field.
            set { switchConventionalSwitchTablePositionsQuantity_A19654.Value = value; }
        }

        /// <summary>
        /// Works on the same field object as the int Value pair above, but through its string
        /// UIValue member.
        /// </summary>
        public String SwitchConventionalSwitchTablePositionsQuantity_A19654_UIValue
        {
            get { return switchConventionalSwitchTablePositionsQuantity_A19654.UIValue; }
            set { switchConventionalSwitchTablePositionsQuantity_A19654.UIValue = value; }
        }

        /// <summary>
        /// Hands out the field object itself, so callers can reach members that are not forwarded
        /// here, as SetupDependencies does when it calls AddDependentObject.
        /// </summary>
        public AcpListField SwitchConventionalSwitchTablePositionsQuantity_A19654
        {
            get { return switchConventionalSwitchTablePositionsQuantity_A19654; }
        }

        /// <summary>
        /// The Applicable, Valid, Visible and Editable setters are public and write the field's own
        /// flags. A change made through them is therefore seen by every other holder of the same
        /// field object.
        /// </summary>
        public bool SwitchConventionalSwitchTablePositionsQuantity_A19654_Applicable
        {
            get { return switchConventionalSwitchTablePositionsQuantity_A19654.Applicable; }
            set { switchConventionalSwitchTablePositionsQuantity_A19654.Applicable = value; }
        }

        /// <summary>
        /// Nothing in this class sets Valid itself; it only passes values through from callers.
        /// </summary>
        public bool SwitchConventionalSwitchTablePositionsQuantity_A19654_Valid
        {
            get { return switchConventionalSwitchTablePositionsQuantity_A19654.Valid; }
            set { switchConventionalSwitchTablePositionsQuantity_A19654.Valid = value; }
        }

        public bool SwitchConventionalSwitchTablePositionsQuantity_A19654_Visible
        {
            get { return switchConventionalSwitchTablePositionsQuantity_A19654.Visible; }
            set { switchConventionalSwitchTablePositionsQuantity_A19654.Visible = value; }
        }

        public bool SwitchConventionalSwitchTablePositionsQuantity_A19654_Editable
        {
            get { return switchConventionalSwitchTablePositionsQuantity_A19654.Editable; }
            set { switchConventionalSwitchTablePositionsQuantity_A19654.Editable = value; }
        }

        /// <summary>
        /// Internal and get-only: it returns the field's UIName, and only code in this assembly can
        /// read it.
        /// </summary>
        internal string SwitchConventionalSwitchTablePositionsQuantity_A19654_UILabel
        {
            get { return switchConventionalSwitchTablePositionsQuantity_A19654.UIName; }
        }

        /// <summary>
        /// Both hidden flags are internal, unlike the public visibility flags above, so only this
        /// assembly can read or set them.
        /// </summary>
        internal bool SwitchConventionalSwitchTablePositionsQuantity_A19654_HiddenStatic
        {
            get { return switchConventionalSwitchTablePositionsQuantity_A19654.HiddenStatic; }
            set { switchConventionalSwitchTablePositionsQuantity_A19654.HiddenStatic = value; }
        }

        internal bool SwitchConventionalSwitchTablePositionsQuantity_A19654_HiddenDynamic
        {
            get { return switchConventionalSwitchTablePositionsQuantity_A19654.HiddenDynamic; }
            set { switchConventionalSwitchTablePositionsQuantity_A19654.HiddenDynamic = value; }
        }

        /// <summary>
        /// Get-only view of this one field's _HasDiffs member. It is separate from the section-wide
        /// HasDiffs property above.
        /// </summary>
        public bool SwitchConventionalSwitchTablePositionsQuantity_A19654_HasDiffs
        {
            get { return switchConventionalSwitchTablePositionsQuantity_A19654._HasDiffs; }
        }

        /// <summary>
        /// Position 1 accessors. SetConstraints gives this field
        /// SwitchesConstraints.SyncPositionAInCnvSwitchTable as its ValueSetter. SetupDependencies
        /// gives it eight links, three as a dependent and five as a source, which is the most of
        /// the five positions.
        /// </summary>
        public int SwitchConventionalSwitchTablePosition1Feature_A19655Value
        {
            get { return switchConventionalSwitchTablePosition1Feature_A19655.Value; }
            set { switchConventionalSwitchTablePosition1Feature_A19655.Value = value; }
        }

        public String SwitchConventionalSwitchTablePosition1Feature_A19655_UIValue
        {
            get { return switchConventionalSwitchTablePosition1Feature_A19655.UIValue; }
            set { switchConventionalSwitchTablePosition1Feature_A19655.UIValue = value; }
        }

        /// <summary>
        /// Returned typed as AcpListField, although Init stores an AcpSparseLOVField here, so a
        /// cast is needed to reach any member specific to the sparse type.
        /// </summary>
        public AcpListField SwitchConventionalSwitchTablePosition1Feature_A19655
        {
            get { return switchConventionalSwitchTablePosition1Feature_A19655; }
        }

        public bool SwitchConventionalSwitchTablePosition1Feature_A19655_Applicable
        {
            get { return switchConventionalSwitchTablePosition1Feature_A19655.Applicable; }
            set { switchConventionalSwitchTablePosition1Feature_A19655.Applicable = value; }
        }

        public bool SwitchConventionalSwitchTablePosition1Feature_A19655_Valid
        {
            get { return switchConventionalSwitchTablePosition1Feature_A19655.Valid; }
            set { switchConventionalSwitchTablePosition1Feature_A19655.Valid = value; }
        }

        public bool SwitchConventionalSwitchTablePosition1Feature_A19655_Visible
        {
            get { return switchConventionalSwitchTablePosition1Feature_A19655.Visible; }
            set { switchConventionalSwitchTablePosition1Feature_A19655.Visible = value; }
        }

        public bool SwitchConventionalSwitchTablePosition1Feature_A19655_Editable
        {
            get { return switchConventionalSwitchTablePosition1Feature_A19655.Editable; }
            set { switchConventionalSwitchTablePosition1Feature_A19655.Editable = value; }
        }

        internal string SwitchConventionalSwitchTablePosition1Feature_A19655_UILabel
        {
            get { return switchConventionalSwitchTablePosition1Feature_A19655.UIName; }
        }

        internal bool SwitchConventionalSwitchTablePosition1Feature_A19655_HiddenStatic
        {
            get { return switchConventionalSwitchTablePosition1Feature_A19655.HiddenStatic; }
            set { switchConventionalSwitchTablePosition1Feature_A19655.HiddenStatic = value; }
        }

        internal bool SwitchConventionalSwitchTablePosition1Feature_A19655_HiddenDynamic
        {
            get { return switchConventionalSwitchTablePosition1Feature_A19655.HiddenDynamic; }
            set { switchConventionalSwitchTablePosition1Feature_A19655.HiddenDynamic = value; }
        }

        public bool SwitchConventionalSwitchTablePosition1Feature_A19655_HasDiffs
        {
            get { return switchConventionalSwitchTablePosition1Feature_A19655._HasDiffs; }
        }

        /// <summary>
        /// Position 2 accessors. Its ValueSetter is
        /// SwitchesConstraints.SyncPositionBInCnvSwitchTable. It is made dependent on switch
        /// positions A7735 and A21530, and it has five dependents of its own.
        /// </summary>
        public int SwitchConventionalSwitchTablePosition2Feature_A19656Value
        {
            get { return switchConventionalSwitchTablePosition2Feature_A19656.Value; }
            set { switchConventionalSwitchTablePosition2Feature_A19656.Value = value; }
        }

        public String SwitchConventionalSwitchTablePosition2Feature_A19656_UIValue
        {
            get { return switchConventionalSwitchTablePosition2Feature_A19656.UIValue; }
            set { switchConventionalSwitchTablePosition2Feature_A19656.UIValue = value; }
        }

        /// <summary>
        /// Like position 1, the object behind this typed reference is an AcpSparseLOVField.
        /// </summary>
        public AcpListField SwitchConventionalSwitchTablePosition2Feature_A19656
        {
            get { return switchConventionalSwitchTablePosition2Feature_A19656; }
        }

        public bool SwitchConventionalSwitchTablePosition2Feature_A19656_Applicable
        {
            get { return switchConventionalSwitchTablePosition2Feature_A19656.Applicable; }
            set { switchConventionalSwitchTablePosition2Feature_A19656.Applicable = value; }
        }

        public bool SwitchConventionalSwitchTablePosition2Feature_A19656_Valid
        {
            get { return switchConventionalSwitchTablePosition2Feature_A19656.Valid; }
            set { switchConventionalSwitchTablePosition2Feature_A19656.Valid = value; }
        }

        public bool SwitchConventionalSwitchTablePosition2Feature_A19656_Visible
        {
            get { return switchConventionalSwitchTablePosition2Feature_A19656.Visible; }
            set { switchConventionalSwitchTablePosition2Feature_A19656.Visible = value; }
        }

        public bool SwitchConventionalSwitchTablePosition2Feature_A19656_Editable
        {
            get { return switchConventionalSwitchTablePosition2Feature_A19656.Editable; }
            set { switchConventionalSwitchTablePosition2Feature_A19656.Editable = value; }
        }

        internal string SwitchConventionalSwitchTablePosition2Feature_A19656_UILabel
        {
            get { return switchConventionalSwitchTablePosition2Feature_A19656.UIName; }
        }

        internal bool SwitchConventionalSwitchTablePosition2Feature_A19656_HiddenStatic
        {
            get { return switchConventionalSwitchTablePosition2Feature_A19656.HiddenStatic; }
            set { switchConventionalSwitchTablePosition2Feature_A19656.HiddenStatic = value; }
        }

        internal bool SwitchConventionalSwitchTablePosition2Feature_A19656_HiddenDynamic
        {
            get { return switchConventionalSwitchTablePosition2Feature_A19656.HiddenDynamic; }
            set { switchConventionalSwitchTablePosition2Feature_A19656.HiddenDynamic = value; }
        }

        public bool SwitchConventionalSwitchTablePosition2Feature_A19656_HasDiffs
        {
            get { return switchConventionalSwitchTablePosition2Feature_A19656._HasDiffs; }
        }

        /// <summary>
        /// Position 3 accessors. Its ValueSetter is
        /// SwitchesConstraints.SyncPositionCInCnvSwitchTable. It depends only on switch position
        /// A21531 and has three dependents.
        /// </summary>
        public int SwitchConventionalSwitchTablePosition3Feature_A19657Value
        {
            get { return switchConventionalSwitchTablePosition3Feature_A19657.Value; }
            set { switchConventionalSwitchTablePosition3Feature_A19657.Value = value; }
        }

        public String SwitchConventionalSwitchTablePosition3Feature_A19657_UIValue
        {
            get { return switchConventionalSwitchTablePosition3Feature_A19657.UIValue; }
            set { switchConventionalSwitchTablePosition3Feature_A19657.UIValue = value; }
        }

        public AcpListField SwitchConventionalSwitchTablePosition3Feature_A19657
        {
            get { return switchConventionalSwitchTablePosition3Feature_A19657; }
        }

        public bool SwitchConventionalSwitchTablePosition3Feature_A19657_Applicable
        {
            get { return switchConventionalSwitchTablePosition3Feature_A19657.Applicable; }
            set { switchConventionalSwitchTablePosition3Feature_A19657.Applicable = value; }
        }

        public bool SwitchConventionalSwitchTablePosition3Feature_A19657_Valid
        {
            get { return switchConventionalSwitchTablePosition3Feature_A19657.Valid; }
            set { switchConventionalSwitchTablePosition3Feature_A19657.Valid = value; }
        }

        public bool SwitchConventionalSwitchTablePosition3Feature_A19657_Visible
        {
            get { return switchConventionalSwitchTablePosition3Feature_A19657.Visible; }
            set { switchConventionalSwitchTablePosition3Feature_A19657.Visible = value; }
        }

        public bool SwitchConventionalSwitchTablePosition3Feature_A19657_Editable
        {
            get { return switchConventionalSwitchTablePosition3Feature_A19657.Editable; }
            set { switchConventionalSwitchTablePosition3Feature_A19657.Editable = value; }
        }

        internal string SwitchConventionalSwitchTablePosition3Feature_A19657_UILabel
        {
            get { return switchConventionalSwitchTablePosition3Feature_A19657.UIName; }
        }

        internal bool SwitchConventionalSwitchTablePosition3Feature_A19657_HiddenStatic
        {
            get { return switchConventionalSwitchTablePosition3Feature_A19657.HiddenStatic; }
            set { switchConventionalSwitchTablePosition3Feature_A19657.HiddenStatic = value; }
        }

        internal bool SwitchConventionalSwitchTablePosition3Feature_A19657_HiddenDynamic
        {
            get { return switchConventionalSwitchTablePosition3Feature_A19657.HiddenDynamic; }
            set { switchConventionalSwitchTablePosition3Feature_A19657.HiddenDynamic = value; }
        }

        public bool SwitchConventionalSwitchTablePosition3Feature_A19657_HasDiffs
        {
            get { return switchConventionalSwitchTablePosition3Feature_A19657._HasDiffs; }
        }

        /// <summary>
        /// Position 4 accessors. This class gives the field no ValueSetter and no dependency links,
        /// so whatever this field affects is decided outside this class.
        /// </summary>
        public int SwitchConventionalSwitchTablePosition4Feature_A19658Value
        {
            get { return switchConventionalSwitchTablePosition4Feature_A19658.Value; }
            set { switchConventionalSwitchTablePosition4Feature_A19658.Value = value; }
        }

        public String SwitchConventionalSwitchTablePosition4Feature_A19658_UIValue
        {
            get { return switchConventionalSwitchTablePosition4Feature_A19658.UIValue; }
            set { switchConventionalSwitchTablePosition4Feature_A19658.UIValue = value; }
        }

        public AcpListField SwitchConventionalSwitchTablePosition4Feature_A19658
        {
            get { return switchConventionalSwitchTablePosition4Feature_A19658; }
        }

        public bool SwitchConventionalSwitchTablePosition4Feature_A19658_Applicable
        {
            get { return switchConventionalSwitchTablePosition4Feature_A19658.Applicable; }
            set { switchConventionalSwitchTablePosition4Feature_A19658.Applicable = value; }
        }

        public bool SwitchConventionalSwitchTablePosition4Feature_A19658_Valid
        {
            get { return switchConventionalSwitchTablePosition4Feature_A19658.Valid; }
            set { switchConventionalSwitchTablePosition4Feature_A19658.Valid = value; }
        }

        public bool SwitchConventionalSwitchTablePosition4Feature_A19658_Visible
        {
            get { return switchConventionalSwitchTablePosition4Feature_A19658.Visible; }
            set { switchConventionalSwitchTablePosition4Feature_A19658.Visible = value; }
        }

        public bool SwitchConventionalSwitchTablePosition4Feature_A19658_Editable
        {
            get { return switchConventionalSwitchTablePosition4Feature_A19658.Editable; }
            set { switchConventionalSwitchTablePosition4Feature_A19658.Editable = value; }
        }

        internal string SwitchConventionalSwitchTablePosition4Feature_A19658_UILabel
        {
            get { return switchConventionalSwitchTablePosition4Feature_A19658.UIName; }
        }

        internal bool SwitchConventionalSwitchTablePosition4Feature_A19658_HiddenStatic
        {
            get { return switchConventionalSwitchTablePosition4Feature_A19658.HiddenStatic; }
            set { switchConventionalSwitchTablePosition4Feature_A19658.HiddenStatic = value; }
        }

        internal bool SwitchConventionalSwitchTablePosition4Feature_A19658_HiddenDynamic
        {
            get { return switchConventionalSwitchTablePosition4Feature_A19658.HiddenDynamic; }
            set { switchConventionalSwitchTablePosition4Feature_A19658.HiddenDynamic = value; }
        }

        public bool SwitchConventionalSwitchTablePosition4Feature_A19658_HasDiffs
        {
            get { return switchConventionalSwitchTablePosition4Feature_A19658._HasDiffs; }
        }

        /// <summary>
        /// Position 5 accessors. It is treated like position 4: no ValueSetter and no dependency
        /// links are set here, only the Init setup with DataTransferOrder 21.
        /// </summary>
        public int SwitchConventionalSwitchTablePosition5Feature_A19717Value
        {
            get { return switchConventionalSwitchTablePosition5Feature_A19717.Value; }
            set { switchConventionalSwitchTablePosition5Feature_A19717.Value = value; }
        }

        public String SwitchConventionalSwitchTablePosition5Feature_A19717_UIValue
        {
            get { return switchConventionalSwitchTablePosition5Feature_A19717.UIValue; }
            set { switchConventionalSwitchTablePosition5Feature_A19717.UIValue = value; }
        }

        public AcpListField SwitchConventionalSwitchTablePosition5Feature_A19717
        {
            get { return switchConventionalSwitchTablePosition5Feature_A19717; }
        }

        public bool SwitchConventionalSwitchTablePosition5Feature_A19717_Applicable
        {
            get { return switchConventionalSwitchTablePosition5Feature_A19717.Applicable; }
            set { switchConventionalSwitchTablePosition5Feature_A19717.Applicable = value; }
        }

        public bool SwitchConventionalSwitchTablePosition5Feature_A19717_Valid
        {
            get { return switchConventionalSwitchTablePosition5Feature_A19717.Valid; }
            set { switchConventionalSwitchTablePosition5Feature_A19717.Valid = value; }
        }

        public bool SwitchConventionalSwitchTablePosition5Feature_A19717_Visible
        {
            get { return switchConventionalSwitchTablePosition5Feature_A19717.Visible; }
            set { switchConventionalSwitchTablePosition5Feature_A19717.Visible = value; }
        }

        public bool SwitchConventionalSwitchTablePosition5Feature_A19717_Editable
        {
            get { return switchConventionalSwitchTablePosition5Feature_A19717.Editable; }
            set { switchConventionalSwitchTablePosition5Feature_A19717.Editable = value; }
        }

        internal string SwitchConventionalSwitchTablePosition5Feature_A19717_UILabel
        {
            get { return switchConventionalSwitchTablePosition5Feature_A19717.UIName; }
        }

        internal bool SwitchConventionalSwitchTablePosition5Feature_A19717_HiddenStatic
        {
            get { return switchConventionalSwitchTablePosition5Feature_A19717.HiddenStatic; }
            set { switchConventionalSwitchTablePosition5Feature_A19717.HiddenStatic = value; }
        }

        internal bool SwitchConventionalSwitchTablePosition5Feature_A19717_HiddenDynamic
        {
            get { return switchConventionalSwitchTablePosition5Feature_A19717.HiddenDynamic; }
            set { switchConventionalSwitchTablePosition5Feature_A19717.HiddenDynamic = value; }
        }

        public bool SwitchConventionalSwitchTablePosition5Feature_A19717_HasDiffs
        {
            get { return switchConventionalSwitchTablePosition5Feature_A19717._HasDiffs; }
        }

        /// <summary>
        /// The only accessor in the class that filters its input before writing to the field.
        /// </summary>
        public string SwitchConventionalSwitchKey_A21293Value
        {
            get { return switchConventionalSwitchKey_A21293.Value; }
            // The value is trimmed only for the test and stored untrimmed. So "   " leaves the old
            // key unchanged, while " K1 " is stored with its spaces. A null value throws
            // NullReferenceException from Trim, so callers must pass a string.
            set { if (!string.IsNullOrEmpty(value.Trim())) switchConventionalSwitchKey_A21293.Value = value; }
        }

        /// <summary>
        /// Unlike the list fields, this pair uses the key field's Value member rather than a
        /// UIValue member, and it skips the blank check above. An empty string set here does
        /// replace the key.
        /// </summary>
        public String SwitchConventionalSwitchKey_A21293_UIValue
        {
            get { return switchConventionalSwitchKey_A21293.Value; }
            set { switchConventionalSwitchKey_A21293.Value = value; }
        }

        /// <summary>
        /// Typed as AcpKeyField, which Init builds with a different constructor from the list
        /// fields: it has no list of values and takes 14 as its last argument.
        /// </summary>
        public AcpKeyField SwitchConventionalSwitchKey_A21293
        {
            get { return switchConventionalSwitchKey_A21293; }
        }

        public bool SwitchConventionalSwitchKey_A21293_Applicable
        {
            get { return switchConventionalSwitchKey_A21293.Applicable; }
            set { switchConventionalSwitchKey_A21293.Applicable = value; }
        }

        public bool SwitchConventionalSwitchKey_A21293_Valid
        {
            get { return switchConventionalSwitchKey_A21293.Valid; }
            set { switchConventionalSwitchKey_A21293.Valid = value; }
        }

        public bool SwitchConventionalSwitchKey_A21293_Visible
        {
            get { return switchConventionalSwitchKey_A21293.Visible; }
            set { switchConventionalSwitchKey_A21293.Visible = value; }
        }

        public bool SwitchConventionalSwitchKey_A21293_Editable
        {
            get { return switchConventionalSwitchKey_A21293.Editable; }
            set { switchConventionalSwitchKey_A21293.Editable = value; }
        }

        internal string SwitchConventionalSwitchKey_A21293_UILabel
        {
            get { return switchConventionalSwitchKey_A21293.UIName; }
        }

        internal bool SwitchConventionalSwitchKey_A21293_HiddenStatic
        {
            get { return switchConventionalSwitchKey_A21293.HiddenStatic; }
            set { switchConventionalSwitchKey_A21293.HiddenStatic = value; }
        }

        internal bool SwitchConventionalSwitchKey_A21293_HiddenDynamic
        {
            get { return switchConventionalSwitchKey_A21293.HiddenDynamic; }
            set { switchConventionalSwitchKey_A21293.HiddenDynamic = value; }
        }

        public bool SwitchConventionalSwitchKey_A21293_HasDiffs
        {
            get { return switchConventionalSwitchKey_A21293._HasDiffs; }
        }
        #endregion

        /// <summary>
        /// Passes the parent to the base section, then calls Init. This way every field exists
        /// before any accessor, SetConstraints or SetupDependencies uses it.
        /// </summary>
        public ConventionalSwitchTableInnerSection(FeatureNode parent)
            : base(parent)
        {
            Init();
        }

        #endregion

        #region Protected members

        #region Protected constructors
        /// <summary>
        /// Used by runtime serialization. It calls only the base constructor and not Init, so this
        /// class assigns none of its seven fields on this path.
        /// </summary>
        protected ConventionalSwitchTableInnerSection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Protected methods
        /// <summary>
        /// Builds all seven fields afresh, replacing any existing objects, then sets the section's
        /// name, Id, label and DataTransferOrder 1. Each field gets
        /// DifferentiatedUserViewType.AllView and its own DataTransferOrder: 5 for the quantity, 17
        /// to 21 for positions 1 to 5, and 27 for the key. The new objects do not carry the
        /// ValueSetters or dependency links held by the old ones. After a repeat call,
        /// SetConstraints and SetupDependencies would have to run again.
        /// </summary>
        public override void Init()
        {
            // The quantity field takes 5 and its list-of-values strings directly, with no
            // converter, unlike the sparse position fields that follow.
            switchConventionalSwitchTablePositionsQuantity_A19654 = new AcpListField(5, this, "SwitchConventionalSwitchTablePositionsQuantity_A19654", AcgResources.ID_POSITIONSQUANTITY, LOVs.SwitchConventionalSwitchTablePositionsQuantity_A19654LovStrs)
                                                                         {
                                                                             DifferentiatedUserView = DifferentiatedUserViewType.AllView,
                                                                             DataTransferOrder = 5
                                                                         };
            // The converter is given this position's index table first and its id table second.
            // The same constructor shape is repeated for positions 2 to 5 with their own tables,
            // names, labels and orders.
            switchConventionalSwitchTablePosition1Feature_A19655 = new AcpSparseLOVField(38, new ControlLockSparseConverter(LOVs.indexSwitchConventionalSwitchTablePosition1Feature_A19655LovStrs, LOVs.idSwitchConventionalSwitchTablePosition1Feature_A19655LovStrs), this, "SwitchConventionalSwitchTablePosition1Feature_A19655", AcgResources.ID_POSITIONA, true, LOVs.SwitchConventionalSwitchTablePosition1Feature_A19655LovStrs)
                                                                      {
                                                                          DifferentiatedUserView = DifferentiatedUserViewType.AllView,
                                                                          DataTransferOrder = 17
                                                                      };
            switchConventionalSwitchTablePosition2Feature_A19656 = new AcpSparseLOVField(38, new ControlLockSparseConverter(LOVs.indexSwitchConventionalSwitchTablePosition2Feature_A19656LovStrs, LOVs.idSwitchConventionalSwitchTablePosition2Feature_A19656LovStrs), this, "SwitchConventionalSwitchTablePosition2Feature_A19656", AcgResources.ID_POSITIONB, true, LOVs.SwitchConventionalSwitchTablePosition2Feature_A19656LovStrs)
                                                                      {
                                                                          DifferentiatedUserView = DifferentiatedUserViewType.AllView,
                                                                          DataTransferOrder = 18
                                                                      };
            switchConventionalSwitchTablePosition3Feature_A19657 = new AcpSparseLOVField(38, new ControlLockSparseConverter(LOVs.indexSwitchConventionalSwitchTablePosition3Feature_A19657LovStrs, LOVs.idSwitchConventionalSwitchTablePosition3Feature_A19657LovStrs), this, "SwitchConventionalSwitchTablePosition3Feature_A19657", AcgResources.ID_POSITIONC, true, LOVs.SwitchConventionalSwitchTablePosition3Feature_A19657LovStrs)
                                                                      {
                                                                          DifferentiatedUserView = DifferentiatedUserViewType.AllView,
                                                                          DataTransferOrder = 19
                                                                      };
            switchConventionalSwitchTablePosition4Feature_A19658 = new AcpSparseLOVField(38, new ControlLockSparseConverter(LOVs.indexSwitchConventionalSwitchTablePosition4Feature_A19658LovStrs, LOVs.idSwitchConventionalSwitchTablePosition4Feature_A19658LovStrs), this, "SwitchConventionalSwitchTablePosition4Feature_A19658", AcgResources.ID_POSITIOND, true, LOVs.SwitchConventionalSwitchTablePosition4Feature_A19658LovStrs)
                                                                      {
                                                                          DifferentiatedUserView = DifferentiatedUserViewType.AllView,
                                                                          DataTransferOrder = 20
                                                                      };
            switchConventionalSwitchTablePosition5Feature_A19717 = new AcpSparseLOVField(38, new ControlLockSparseConverter(LOVs.indexSwitchConventionalSwitchTablePosition5Feature_A19717LovStrs, LOVs.idSwitchConventionalSwitchTablePosition5Feature_A19717LovStrs), this, "SwitchConventionalSwitchTablePosition5Feature_A19717", AcgResources.ID_POSITIONE, true, LOVs.SwitchConventionalSwitchTablePosition5Feature_A19717LovStrs)
                                                                      {
                                                                          DifferentiatedUserView = DifferentiatedUserViewType.AllView,
                                                                          DataTransferOrder = 21
                                                                      };
            // Built from this section, the field name, a label resource and 14, without any list
            // of values, unlike the six list fields above.
            switchConventionalSwitchKey_A21293 = new AcpKeyField(this, "SwitchConventionalSwitchKey_A21293", AcgResources.ID_KEY, 14)
                                                     {
                                                         DifferentiatedUserView = DifferentiatedUserViewType.AllView,
                                                         DataTransferOrder = 27
                                                     };
            // Section metadata: DataTransferOrder 1 is lower than that of every field set above,
            // and Id repeats the enum constant's number as a literal.
            FeatureSectionName = "Conventional Switch Table";
            Id = 10086;
            UIName = AcgResources.ID_CONVENTIONALSWITCHTABLE;
            DataTransferOrder = 1;
        }

        /// <summary>
        /// Partial rebuild. Fields are replaced only when AppInfoManager.DropOperation is true and
        /// the list is not null, and then only those whose exact name string appears in the list.
        /// For example, a list holding just "SwitchConventionalSwitchKey_A21293" replaces the key
        /// field and leaves the other six as they were. With DropOperation false or a null list, no
        /// field changes. The construction code repeats Init(), so a change to one field's setup
        /// must be made in both places.
        /// </summary>
        public override void Init(List<String> producerFields)
        {
            // The null check is needed because the Contains calls below would throw on a null
            // list. It is tested after DropOperation, so a null list is never touched when no drop
            // is running.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // List<string>.Contains uses default ordinal string equality, so the names must
                // match in case and spelling exactly. Duplicate names in the list have no extra
                // effect.
                if (producerFields.Contains("SwitchConventionalSwitchTablePositionsQuantity_A19654"))
                {
                    switchConventionalSwitchTablePositionsQuantity_A19654 = new AcpListField(5, this, "SwitchConventionalSwitchTablePositionsQuantity_A19654", AcgResources.ID_POSITIONSQUANTITY, LOVs.SwitchConventionalSwitchTablePositionsQuantity_A19654LovStrs)
                                                                                {
                                                                                    DifferentiatedUserView = DifferentiatedUserViewType.AllView,
                                                                                    DataTransferOrder = 5
                                                                                };
                }

                // Each position block below is an exact copy of its Init() counterpart, including
                // the converter tables, the label and the DataTransferOrder.
                if (producerFields.Contains("SwitchConventionalSwitchTablePosition1Feature_A19655"))
                {
                    switchConventionalSwitchTablePosition1Feature_A19655 = new AcpSparseLOVField(38, new ControlLockSparseConverter(LOVs.indexSwitchConventionalSwitchTablePosition1Feature_A19655LovStrs, LOVs.idSwitchConventionalSwitchTablePosition1Feature_A19655LovStrs), this, "SwitchConventionalSwitchTablePosition1Feature_A19655", AcgResources.ID_POSITIONA, true, LOVs.SwitchConventionalSwitchTablePosition1Feature_A19655LovStrs)
                                                                             {
                                                                                 DifferentiatedUserView = DifferentiatedUserViewType.AllView,
                                                                                 DataTransferOrder = 17
                                                                             };
                }

                if (producerFields.Contains("SwitchConventionalSwitchTablePosition2Feature_A19656"))
                {
                    switchConventionalSwitchTablePosition2Feature_A19656 = new AcpSparseLOVField(38, new ControlLockSparseConverter(LOVs.indexSwitchConventionalSwitchTablePosition2Feature_A19656LovStrs, LOVs.idSwitchConventionalSwitchTablePosition2Feature_A19656LovStrs), this, "SwitchConventionalSwitchTablePosition2Feature_A19656", AcgResources.ID_POSITIONB, true, LOVs.SwitchConventionalSwitchTablePosition2Feature_A19656LovStrs)
                                                                             {
                                                                                 DifferentiatedUserView = DifferentiatedUserViewType.AllView,
                                                                                 DataTransferOrder = 18
                                                                             };
                }

                if (producerFields.Contains("SwitchConventionalSwitchTablePosition3Feature_A19657"))
                {
                    switchConventionalSwitchTablePosition3Feature_A19657 = new AcpSparseLOVField(38, new ControlLockSparseConverter(LOVs.indexSwitchConventionalSwitchTablePosition3Feature_A19657LovStrs, LOVs.idSwitchConventionalSwitchTablePosition3Feature_A19657LovStrs), this, "SwitchConventionalSwitchTablePosition3Feature_A19657", AcgResources.ID_POSITIONC, true, LOVs.SwitchConventionalSwitchTablePosition3Feature_A19657LovStrs)
                                                                             {
                                                                                 DifferentiatedUserView = DifferentiatedUserViewType.AllView,
                                                                                 DataTransferOrder = 19
                                                                             };
                }

                if (producerFields.Contains("SwitchConventionalSwitchTablePosition4Feature_A19658"))
                {
                    switchConventionalSwitchTablePosition4Feature_A19658 = new AcpSparseLOVField(38, new ControlLockSparseConverter(LOVs.indexSwitchConventionalSwitchTablePosition4Feature_A19658LovStrs, LOVs.idSwitchConventionalSwitchTablePosition4Feature_A19658LovStrs), this, "SwitchConventionalSwitchTablePosition4Feature_A19658", AcgResources.ID_POSITIOND, true, LOVs.SwitchConventionalSwitchTablePosition4Feature_A19658LovStrs)
                                                                             {
                                                                                 DifferentiatedUserView = DifferentiatedUserViewType.AllView,
                                                                                 DataTransferOrder = 20
                                                                             };
                }

                if (producerFields.Contains("SwitchConventionalSwitchTablePosition5Feature_A19717"))
                {
                    switchConventionalSwitchTablePosition5Feature_A19717 = new AcpSparseLOVField(38, new ControlLockSparseConverter(LOVs.indexSwitchConventionalSwitchTablePosition5Feature_A19717LovStrs, LOVs.idSwitchConventionalSwitchTablePosition5Feature_A19717LovStrs), this, "SwitchConventionalSwitchTablePosition5Feature_A19717", AcgResources.ID_POSITIONE, true, LOVs.SwitchConventionalSwitchTablePosition5Feature_A19717LovStrs)
                                                                             {
                                                                                 DifferentiatedUserView = DifferentiatedUserViewType.AllView,
                                                                                 DataTransferOrder = 21
                                                                             };
                }

                // When the key is listed, a fresh AcpKeyField replaces the old one. A value held
                // only by the old object is then no longer seen through the accessors.
                if (producerFields.Contains("SwitchConventionalSwitchKey_A21293"))
                {
                    switchConventionalSwitchKey_A21293 = new AcpKeyField(this, "SwitchConventionalSwitchKey_A21293", AcgResources.ID_KEY, 14)
                                                             {
                                                                 DifferentiatedUserView = DifferentiatedUserViewType.AllView,
                                                                 DataTransferOrder = 27
                                                             };
                }
            }
            // These four assignments run on every call, whatever the list holds or DropOperation
            // says, so the section's identity is set even when no field is rebuilt.
            FeatureSectionName = "Conventional Switch Table";
            Id = 10086;
            UIName = AcgResources.ID_CONVENTIONALSWITCHTABLE;
            DataTransferOrder = 1;
        }

        /// <summary>
        /// Has no body, so calling it changes nothing in this class. RefRadioWide instead looks its
        /// feature up on each access.
        /// </summary>
        public override void PopulateReferences()
        {
        }

        /// <summary>
        /// Also has no body. No reference that this class holds is released here.
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Assigns value setters to positions 1 to 3 only. The quantity, positions 4 and 5 and the
        /// key keep whatever ValueSetter they already had. Because it dereferences the fields, it
        /// must run after Init, and again after any Init that rebuilds these three fields, since a
        /// new field object lacks the setter.
        /// </summary>
        public override void SetConstraints()
        {
            switchConventionalSwitchTablePosition1Feature_A19655.ValueSetter = SwitchesConstraints.SyncPositionAInCnvSwitchTable;
            switchConventionalSwitchTablePosition2Feature_A19656.ValueSetter = SwitchesConstraints.SyncPositionBInCnvSwitchTable;
            switchConventionalSwitchTablePosition3Feature_A19657.ValueSetter = SwitchesConstraints.SyncPositionCInCnvSwitchTable;
        }

        /// <summary>
        /// Registers links in two directions. First, positions 1 to 3 of this table are added as
        /// dependents of fields in the sibling ConventionalSwitches section and of a RadioWide
        /// field. Then fields from ConventionalSwitches, RadioErgonomicsWide.Advanced,
        /// SecureWide.Features and RadioWide.Features are added as dependents of positions 1 to 3.
        /// The lookups use as casts, so if any lookup returns a different type the cast yields null
        /// and the next member access throws NullReferenceException.
        /// </summary>
        public override void SetupDependencies()
        {
            // Climbs from the parent recordset to its parent section and then to that section's
            // parent. If that object is not a Switches, the cast gives null and the next line
            // throws.
            var switches = ((ParentRecset.ParentSection.Parent as Switches));

            //Dependencies to Conventional Switches feature
            switches.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734.AddDependentObject(switchConventionalSwitchTablePosition1Feature_A19655);

            // Position 1 is made dependent on two switch positions, A7734 on the line above and
            // A7737 here, and also on the RadioWide field registered next.
            switches.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737.AddDependentObject(switchConventionalSwitchTablePosition1Feature_A19655);
            
            //Dependencies to Radio Wide feature
            RefRadioWide.Features.SwitchConventionalSwitchesPosition1_A12643.AddDependentObject(switchConventionalSwitchTablePosition1Feature_A19655);

            // Position 2 is made dependent on switch positions A7735 and A21530, while position 3
            // below depends only on A21531.
            switches.ConventionalSwitches.SwitchConventionalSwitchesPosition2_A7735.AddDependentObject(switchConventionalSwitchTablePosition2Feature_A19656);

            switches.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530.AddDependentObject(switchConventionalSwitchTablePosition2Feature_A19656);

            switches.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531.AddDependentObject(switchConventionalSwitchTablePosition3Feature_A19657);

            //Conditions for relevance when control is local to Conventional Switch Table section
            switchConventionalSwitchTablePosition1Feature_A19655.AddDependentObject((ParentRecset.ParentSection.Parent[10087] as ConventionalSwitches).SwitchConventionalSwitchesPosition1_A7734);
            // Switch fields reached through the parent's indexer with 10087 become dependents of
            // position 1. The parent is indexed and cast again on each line rather than held in a
            // variable.
            switchConventionalSwitchTablePosition1Feature_A19655.AddDependentObject((ParentRecset.ParentSection.Parent[10087] as ConventionalSwitches).SwitchConventionalSwitchesPosition3_A7737);
            // FeatureManager.GetFeature(2033) is indexed with 0 and then with 10075 to reach the
            // Advanced section. The same lookup-then-index pattern reaches SecureWide.Features and
            // RadioWide.Features on the next two lines.
            switchConventionalSwitchTablePosition1Feature_A19655.AddDependentObject((FeatureManager.GetFeature(2033)[0][10075] as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.Advanced).RadErgoWideAdvancedLogicalSwitch2_A7756);
            switchConventionalSwitchTablePosition1Feature_A19655.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2021)[0][10046] as Pritatro.MackinawCPS.CoreFeatures.SecureWide.Features).SecWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238);
            // The RadioWide field here is reached through the indexer with 10105 rather than
            // through RefRadioWide.Features, as it was when position 1 was made its dependent
            // above.
            switchConventionalSwitchTablePosition1Feature_A19655.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2045)[0][10105] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.Features).SwitchConventionalSwitchesPosition1_A12643);
            // Position 2 gets five dependents: switch positions A7734, A7735, A7737 and A21530,
            // plus the Advanced logical switch A7756.
            switchConventionalSwitchTablePosition2Feature_A19656.AddDependentObject((ParentRecset.ParentSection.Parent[10087] as ConventionalSwitches).SwitchConventionalSwitchesPosition1_A7734);
            switchConventionalSwitchTablePosition2Feature_A19656.AddDependentObject((ParentRecset.ParentSection.Parent[10087] as ConventionalSwitches).SwitchConventionalSwitchesPosition2_A7735);
            switchConventionalSwitchTablePosition2Feature_A19656.AddDependentObject((ParentRecset.ParentSection.Parent[10087] as ConventionalSwitches).SwitchConventionalSwitchesPosition3_A7737);
            switchConventionalSwitchTablePosition2Feature_A19656.AddDependentObject((FeatureManager.GetFeature(2033)[0][10075] as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.Advanced).RadErgoWideAdvancedLogicalSwitch2_A7756);
            switchConventionalSwitchTablePosition2Feature_A19656.AddDependentObject((ParentRecset.ParentSection.Parent[10087] as ConventionalSwitches).SwitchConventionalSwitchesPosition4_A21530);
            // Position 3 gets three dependents: switch positions A7737 and A21531 and the Advanced
            // logical switch A7756.
            switchConventionalSwitchTablePosition3Feature_A19657.AddDependentObject((ParentRecset.ParentSection.Parent[10087] as ConventionalSwitches).SwitchConventionalSwitchesPosition3_A7737);
            switchConventionalSwitchTablePosition3Feature_A19657.AddDependentObject((FeatureManager.GetFeature(2033)[0][10075] as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.Advanced).RadErgoWideAdvancedLogicalSwitch2_A7756);
            switchConventionalSwitchTablePosition3Feature_A19657.AddDependentObject((ParentRecset.ParentSection.Parent[10087] as ConventionalSwitches).SwitchConventionalSwitchesPosition5_A21531);
        }

        #endregion
        #endregion

        /// <summary>
        /// Looks the feature up through FeatureManager on every access and takes element 0. The as
        /// cast gives null when that element is not a RadioWide.RadioWide, and SetupDependencies
        /// uses the result without a null check.
        /// </summary>
        public RadioWide.RadioWide RefRadioWide { get { return (FeatureManager.GetFeature(2045))[0] as RadioWide.RadioWide; } }

        #region Private members

        #region Private methods
        #region Managing entities
        /// <summary>
        /// Looks a feature up through the document that holds this section's recordset, not through
        /// FeatureManager as the code above does. It returns null when either link in that chain is
        /// missing.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;
            // ParentRecset is tested first because ContainerDoc is read from it. Without that
            // order, a missing recordset would throw instead of yielding null.
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                // The id is passed through unchanged, and whatever the container document returns,
                // null included, becomes the result.
                feature = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }
        #endregion
        #endregion
        #endregion

    }
}
