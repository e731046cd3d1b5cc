/*
 * Holds one entry of the O9 control head's directional-button list as six fields: a name, two
 * sparse list-of-values fields, a record reference into a lightbar-pattern recordset, and two
 * press-time ranges. Each field is exposed through a common set of pass-through properties, and
 * the two ranges also get limit and step accessors. Init creates the field objects and sets the
 * section's name, id, label and transfer order, while the producer-aware overload creates only the
 * fields it is asked for. PopulateReferences, SetConstraints and SetupDependencies then bind the
 * Index field to a recordset, attach rule delegates and register dependencies on this section's
 * fields and on feature 2045. Those overrides dereference the field objects directly, so they rely
 * on Init having created them.
 */
using AcpBusinessLayer;
using SeldeTro;
using ConstraintHelper;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
    /// <summary>
    /// This is an inner Section STRUCT of the Control Head O9 Feature.
    /// 
    /// This section reflects an array in the binary image.
    /// The array element length (number of bits consumed in the image) is indicated by the attribute elementsize="n"
    /// </summary>
    [Serializable()]
    public class DirectionalButtonsListInnerSection : FeatureSection
    {

        /// <summary>
        /// Passes the parent node to the base and then runs Init, so every field object exists
        /// before any accessor or override touches it; the deserialization constructor below does
        /// not call Init.
        /// </summary>
        public DirectionalButtonsListInnerSection(FeatureNode parent)
            : base(parent)
        {
            Init();
        }


        // Needed for deserialization
        protected DirectionalButtonsListInnerSection(System.Runtime.Serialization.SerializationInfo info,
                    System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {

        }

        #region Class Data Members


        /// <summary>
        /// Declared as AcpField&lt;string&gt; but filled by Init with an AcpStringField. The
        /// summary's bit range 32-&gt;127 spans 96 bits of the image element.
        /// </summary>
        private AcpField<string> radErgCtrlHeadO9DirLightBarName_A36558;
        /// <summary>
        /// Name: Name
        /// Bits: 32->127
        /// Type: AcgString
        /// </summary>
        public string RadErgCtrlHeadO9DirLightBarName_A36558Value { get { return radErgCtrlHeadO9DirLightBarName_A36558.Value; } set { radErgCtrlHeadO9DirLightBarName_A36558.Value = value; } }
        public AcpField<string> RadErgCtrlHeadO9DirLightBarName_A36558 { get { return radErgCtrlHeadO9DirLightBarName_A36558; } }
        /// <summary>
        /// Unlike the UIValue of the other five fields, this reads and writes the same .Value as
        /// the plain Value property, so the name has no separate display form here.
        /// </summary>
        public string RadErgCtrlHeadO9DirLightBarName_A36558_UIValue { get { return radErgCtrlHeadO9DirLightBarName_A36558.Value; } set { radErgCtrlHeadO9DirLightBarName_A36558.Value = value; } }
        public bool RadErgCtrlHeadO9DirLightBarName_A36558_Applicable { get { return radErgCtrlHeadO9DirLightBarName_A36558.Applicable; } set { radErgCtrlHeadO9DirLightBarName_A36558.Applicable = value; } }
        public bool RadErgCtrlHeadO9DirLightBarName_A36558_Valid { get { return radErgCtrlHeadO9DirLightBarName_A36558.Valid; } set { radErgCtrlHeadO9DirLightBarName_A36558.Valid = value; } }
        public bool RadErgCtrlHeadO9DirLightBarName_A36558_Visible { get { return radErgCtrlHeadO9DirLightBarName_A36558.Visible; } set { radErgCtrlHeadO9DirLightBarName_A36558.Visible = value; } }
        public bool RadErgCtrlHeadO9DirLightBarName_A36558_Editable { get { return radErgCtrlHeadO9DirLightBarName_A36558.Editable; } set { radErgCtrlHeadO9DirLightBarName_A36558.Editable = value; } }
        internal string RadErgCtrlHeadO9DirLightBarName_A36558_UILabel { get { return radErgCtrlHeadO9DirLightBarName_A36558.UIName; } }
        /// <summary>
        /// HiddenStatic and HiddenDynamic are internal, like UILabel, so only code in this assembly
        /// can change them; the public Visible flag is a separate member of the field.
        /// </summary>
        internal bool RadErgCtrlHeadO9DirLightBarName_A36558_HiddenStatic { get { return radErgCtrlHeadO9DirLightBarName_A36558.HiddenStatic; } set { radErgCtrlHeadO9DirLightBarName_A36558.HiddenStatic = value; } }
        internal bool RadErgCtrlHeadO9DirLightBarName_A36558_HiddenDynamic { get { return radErgCtrlHeadO9DirLightBarName_A36558.HiddenDynamic; } set { radErgCtrlHeadO9DirLightBarName_A36558.HiddenDynamic = value; } }
        /// <summary>
        /// Per-field diff flag from the field's own _HasDiffs; the section-wide HasDiffs further
        /// down reads the base class flag instead.
        /// </summary>
        public bool RadErgCtrlHeadO9DirLightBarName_A36558_HasDiffs { get { return radErgCtrlHeadO9DirLightBarName_A36558._HasDiffs; } }


        /// <summary>
        /// Declared as AcpListField, and Init stores an AcpSparseLOVField in it, built with a
        /// SparseConverter over the BCO index and id tables in LOVs. It is the only field marked
        /// IgnoreOnCompare and gets no rule in SetConstraints, but SetupDependencies registers
        /// Index as its dependent.
        /// </summary>
        private AcpListField radErgCtrlHeadO9DirLightBarBCO_A36559;
        /// <summary>
        /// Name: BCO
        /// Bits: 128->255
        /// Type: Unsigned int
        /// </summary>
        public int RadErgCtrlHeadO9DirLightBarBCO_A36559Value { get { return radErgCtrlHeadO9DirLightBarBCO_A36559.Value; } set { radErgCtrlHeadO9DirLightBarBCO_A36559.Value = value; } }
        /// <summary>
        /// Value carries the stored integer, while UIValue goes through the field's own UIValue
        /// property, a string kept separate from that integer.
        /// </summary>
        public string RadErgCtrlHeadO9DirLightBarBCO_A36559_UIValue { get { return radErgCtrlHeadO9DirLightBarBCO_A36559.UIValue; } set { radErgCtrlHeadO9DirLightBarBCO_A36559.UIValue = value; } }
        public AcpListField RadErgCtrlHeadO9DirLightBarBCO_A36559 { get { return radErgCtrlHeadO9DirLightBarBCO_A36559; } }
        public bool RadErgCtrlHeadO9DirLightBarBCO_A36559_Applicable { get { return radErgCtrlHeadO9DirLightBarBCO_A36559.Applicable; } set { radErgCtrlHeadO9DirLightBarBCO_A36559.Applicable = value; } }
        public bool RadErgCtrlHeadO9DirLightBarBCO_A36559_Valid { get { return radErgCtrlHeadO9DirLightBarBCO_A36559.Valid; } set { radErgCtrlHeadO9DirLightBarBCO_A36559.Valid = value; } }
        public bool RadErgCtrlHeadO9DirLightBarBCO_A36559_Visible { get { return radErgCtrlHeadO9DirLightBarBCO_A36559.Visible; } set { radErgCtrlHeadO9DirLightBarBCO_A36559.Visible = value; } }
        public bool RadErgCtrlHeadO9DirLightBarBCO_A36559_Editable { get { return radErgCtrlHeadO9DirLightBarBCO_A36559.Editable; } set { radErgCtrlHeadO9DirLightBarBCO_A36559.Editable = value; } }
        internal string RadErgCtrlHeadO9DirLightBarBCO_A36559_UILabel { get { return radErgCtrlHeadO9DirLightBarBCO_A36559.UIName; } }
        internal bool RadErgCtrlHeadO9DirLightBarBCO_A36559_HiddenStatic { get { return radErgCtrlHeadO9DirLightBarBCO_A36559.HiddenStatic; } set { radErgCtrlHeadO9DirLightBarBCO_A36559.HiddenStatic = value; } }
        internal bool RadErgCtrlHeadO9DirLightBarBCO_A36559_HiddenDynamic { get { return radErgCtrlHeadO9DirLightBarBCO_A36559.HiddenDynamic; } set { radErgCtrlHeadO9DirLightBarBCO_A36559.HiddenDynamic = value; } }
        public bool RadErgCtrlHeadO9DirLightBarBCO_A36559_HasDiffs { get { return radErgCtrlHeadO9DirLightBarBCO_A36559._HasDiffs; } }


        /// <summary>
        /// Built like BCO, with its own LOVs tables and 38 as the first argument. The summary's
        /// bits 280-&gt;296 span 17 bits. Its transfer order of 18 sits just below Index's 19, and
        /// SetupDependencies makes Index one of its dependents.
        /// </summary>
        private AcpListField radErgCtrlHeadO9DirLightBarFeature_A36597;
        /// <summary>
        /// Name: Feature
        /// Bits: 280->296
        /// Type: Unsigned int
        /// </summary>
        public int RadErgCtrlHeadO9DirLightBarFeature_A36597Value { get { return radErgCtrlHeadO9DirLightBarFeature_A36597.Value; } set { radErgCtrlHeadO9DirLightBarFeature_A36597.Value = value; } }
        public string RadErgCtrlHeadO9DirLightBarFeature_A36597_UIValue { get { return radErgCtrlHeadO9DirLightBarFeature_A36597.UIValue; } set { radErgCtrlHeadO9DirLightBarFeature_A36597.UIValue = value; } }
        public AcpListField RadErgCtrlHeadO9DirLightBarFeature_A36597 { get { return radErgCtrlHeadO9DirLightBarFeature_A36597; } }
        public bool RadErgCtrlHeadO9DirLightBarFeature_A36597_Applicable { get { return radErgCtrlHeadO9DirLightBarFeature_A36597.Applicable; } set { radErgCtrlHeadO9DirLightBarFeature_A36597.Applicable = value; } }
        public bool RadErgCtrlHeadO9DirLightBarFeature_A36597_Valid { get { return radErgCtrlHeadO9DirLightBarFeature_A36597.Valid; } set { radErgCtrlHeadO9DirLightBarFeature_A36597.Valid = value; } }
        public bool RadErgCtrlHeadO9DirLightBarFeature_A36597_Visible { get { return radErgCtrlHeadO9DirLightBarFeature_A36597.Visible; } set { radErgCtrlHeadO9DirLightBarFeature_A36597.Visible = value; } }
        public bool RadErgCtrlHeadO9DirLightBarFeature_A36597_Editable { get { return radErgCtrlHeadO9DirLightBarFeature_A36597.Editable; } set { radErgCtrlHeadO9DirLightBarFeature_A36597.Editable = value; } }
        internal string RadErgCtrlHeadO9DirLightBarFeature_A36597_UILabel { get { return radErgCtrlHeadO9DirLightBarFeature_A36597.UIName; } }
        internal bool RadErgCtrlHeadO9DirLightBarFeature_A36597_HiddenStatic { get { return radErgCtrlHeadO9DirLightBarFeature_A36597.HiddenStatic; } set { radErgCtrlHeadO9DirLightBarFeature_A36597.HiddenStatic = value; } }
        internal bool RadErgCtrlHeadO9DirLightBarFeature_A36597_HiddenDynamic { get { return radErgCtrlHeadO9DirLightBarFeature_A36597.HiddenDynamic; } set { radErgCtrlHeadO9DirLightBarFeature_A36597.HiddenDynamic = value; } }
        public bool RadErgCtrlHeadO9DirLightBarFeature_A36597_HasDiffs { get { return radErgCtrlHeadO9DirLightBarFeature_A36597._HasDiffs; } }


        /// <summary>
        /// Record-reference field for the lightbar pattern index. Its target recordset is supplied
        /// later by PopulateReferences. The GeneralLightbarPatternInner property below casts the
        /// field's ReferencedNode with as, so it returns null when nothing is referenced or the
        /// node is of another type.
        /// </summary>
        private AcpRecRefField radErgCtrlHeadO9DirLightBarIndex_A36601;
        /// <summary>
        /// Name: Index
        /// Type: Index Record Ref.
        ///		Values reference: Gen LightPat LightPat Index
        ///		Tag: Gen LightPat LightPat Index ID
        /// Default Value: 0
        /// </summary>
        public int RadErgCtrlHeadO9DirLightBarIndex_A36601Value { get { return radErgCtrlHeadO9DirLightBarIndex_A36601.Value; } set { radErgCtrlHeadO9DirLightBarIndex_A36601.Value = value; } }
        /// <summary>
        /// As with the list fields, UIValue is the field's display-side string, while Value is the
        /// integer reference.
        /// </summary>
        public string RadErgCtrlHeadO9DirLightBarIndex_A36601_UIValue { get { return radErgCtrlHeadO9DirLightBarIndex_A36601.UIValue; } set { radErgCtrlHeadO9DirLightBarIndex_A36601.UIValue = value; } }
        public AcpRecRefField RadErgCtrlHeadO9DirLightBarIndex_A36601 { get { return radErgCtrlHeadO9DirLightBarIndex_A36601; } }
        public bool RadErgCtrlHeadO9DirLightBarIndex_A36601_Applicable { get { return radErgCtrlHeadO9DirLightBarIndex_A36601.Applicable; } set { radErgCtrlHeadO9DirLightBarIndex_A36601.Applicable = value; } }
        public bool RadErgCtrlHeadO9DirLightBarIndex_A36601_Valid { get { return radErgCtrlHeadO9DirLightBarIndex_A36601.Valid; } set { radErgCtrlHeadO9DirLightBarIndex_A36601.Valid = value; } }
        public bool RadErgCtrlHeadO9DirLightBarIndex_A36601_Visible { get { return radErgCtrlHeadO9DirLightBarIndex_A36601.Visible; } set { radErgCtrlHeadO9DirLightBarIndex_A36601.Visible = value; } }
        public bool RadErgCtrlHeadO9DirLightBarIndex_A36601_Editable { get { return radErgCtrlHeadO9DirLightBarIndex_A36601.Editable; } set { radErgCtrlHeadO9DirLightBarIndex_A36601.Editable = value; } }
        internal string RadErgCtrlHeadO9DirLightBarIndex_A36601_UILabel { get { return radErgCtrlHeadO9DirLightBarIndex_A36601.UIName; } }
        internal bool RadErgCtrlHeadO9DirLightBarIndex_A36601_HiddenStatic { get { return radErgCtrlHeadO9DirLightBarIndex_A36601.HiddenStatic; } set { radErgCtrlHeadO9DirLightBarIndex_A36601.HiddenStatic = value; } }
        internal bool RadErgCtrlHeadO9DirLightBarIndex_A36601_HiddenDynamic { get { return radErgCtrlHeadO9DirLightBarIndex_A36601.HiddenDynamic; } set { radErgCtrlHeadO9DirLightBarIndex_A36601.HiddenDynamic = value; } }
        public bool RadErgCtrlHeadO9DirLightBarIndex_A36601_HasDiffs { get { return radErgCtrlHeadO9DirLightBarIndex_A36601._HasDiffs; } }

        /// <summary>
        /// Property for General_LightbarPattern.GeneralLightbarPatternInner referenced recordset
        ///	For featuring: Radio Wide -> General Lightbar Pattern
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioWide.GeneralLightbarPatternInner GeneralLightbarPatternInnerSectionForRadErgCtrlHeadO9DirLightBarIndex_A36601 { get { return radErgCtrlHeadO9DirLightBarIndex_A36601.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.RadioWide.GeneralLightbarPatternInner; } }


        /// <summary>
        /// Range field for the short press time. The summary places it at bits 0-&gt;7, which is 8
        /// bits holding 0 to 255, so the extra value 255 that Init adds is the largest value that
        /// width can store.
        /// </summary>
        private AcpSimpleRangeField pgrmbleO9DiretionShortPressTime;
        /// <summary>
        /// Name: Short Press Time
        /// Bits: 0->7
        /// Type: Integer
        /// </summary>
        public int PGRMBLEO9DiretionShortPressTimeValue { get { return pgrmbleO9DiretionShortPressTime.Value; } set { pgrmbleO9DiretionShortPressTime.Value = value; } }
        public string PGRMBLEO9DiretionShortPressTime_UIValue { get { return pgrmbleO9DiretionShortPressTime.UIValue; } set { pgrmbleO9DiretionShortPressTime.UIValue = value; } }
        public AcpSimpleRangeField PGRMBLEO9DiretionShortPressTime { get { return pgrmbleO9DiretionShortPressTime; } }
        /// <summary>
        /// Min, Max and StepSize are internal pass-throughs, so code in this assembly can read or
        /// replace the limits and step that Init passed to the constructor.
        /// </summary>
        internal int PGRMBLEO9DiretionShortPressTimeMin { get { return pgrmbleO9DiretionShortPressTime.Min; } set { pgrmbleO9DiretionShortPressTime.Min = value; } }
        internal int PGRMBLEO9DiretionShortPressTimeMax { get { return pgrmbleO9DiretionShortPressTime.Max; } set { pgrmbleO9DiretionShortPressTime.Max = value; } }
        internal int PGRMBLEO9DiretionShortPressTimeStep { get { return pgrmbleO9DiretionShortPressTime.StepSize; } set { pgrmbleO9DiretionShortPressTime.StepSize = value; } }
        public bool PGRMBLEO9DiretionShortPressTime_Applicable { get { return pgrmbleO9DiretionShortPressTime.Applicable; } set { pgrmbleO9DiretionShortPressTime.Applicable = value; } }
        public bool PGRMBLEO9DiretionShortPressTime_Valid { get { return pgrmbleO9DiretionShortPressTime.Valid; } set { pgrmbleO9DiretionShortPressTime.Valid = value; } }
        public bool PGRMBLEO9DiretionShortPressTime_Visible { get { return pgrmbleO9DiretionShortPressTime.Visible; } set { pgrmbleO9DiretionShortPressTime.Visible = value; } }
        public bool PGRMBLEO9DiretionShortPressTime_Editable { get { return pgrmbleO9DiretionShortPressTime.Editable; } set { pgrmbleO9DiretionShortPressTime.Editable = value; } }
        internal string PGRMBLEO9DiretionShortPressTime_UILabel { get { return pgrmbleO9DiretionShortPressTime.UIName; } }
        internal bool PGRMBLEO9DiretionShortPressTime_HiddenStatic { get { return pgrmbleO9DiretionShortPressTime.HiddenStatic; } set { pgrmbleO9DiretionShortPressTime.HiddenStatic = value; } }
        internal bool PGRMBLEO9DiretionShortPressTime_HiddenDynamic { get { return pgrmbleO9DiretionShortPressTime.HiddenDynamic; } set { pgrmbleO9DiretionShortPressTime.HiddenDynamic = value; } }
        public bool PGRMBLEO9DiretionShortPressTime_HasDiffs { get { return pgrmbleO9DiretionShortPressTime._HasDiffs; } }


        /// <summary>
        /// Long press time at bits 66-&gt;73, again 8 bits, leaving room for the same custom value
        /// 255. It is built like Short Press Time except for its numeric constructor arguments: 25
        /// and 250 where Short Press Time uses 124 and 50.
        /// </summary>
        private AcpSimpleRangeField pgrmbleO9DiretionLongPressTime;
        /// <summary>
        /// Name: Long Press Time
        /// Bits: 66->73
        /// Type: Integer
        /// </summary>
        public int PGRMBLEO9DiretionLongPressTimeValue { get { return pgrmbleO9DiretionLongPressTime.Value; } set { pgrmbleO9DiretionLongPressTime.Value = value; } }
        public string PGRMBLEO9DiretionLongPressTime_UIValue { get { return pgrmbleO9DiretionLongPressTime.UIValue; } set { pgrmbleO9DiretionLongPressTime.UIValue = value; } }
        public AcpSimpleRangeField PGRMBLEO9DiretionLongPressTime { get { return pgrmbleO9DiretionLongPressTime; } }
        /// <summary>
        /// Same internal limit and step access as the short press field, each pointing at this
        /// field's own Min, Max and StepSize.
        /// </summary>
        internal int PGRMBLEO9DiretionLongPressTimeMin { get { return pgrmbleO9DiretionLongPressTime.Min; } set { pgrmbleO9DiretionLongPressTime.Min = value; } }
        internal int PGRMBLEO9DiretionLongPressTimeMax { get { return pgrmbleO9DiretionLongPressTime.Max; } set { pgrmbleO9DiretionLongPressTime.Max = value; } }
        internal int PGRMBLEO9DiretionLongPressTimeStep { get { return pgrmbleO9DiretionLongPressTime.StepSize; } set { pgrmbleO9DiretionLongPressTime.StepSize = value; } }
        public bool PGRMBLEO9DiretionLongPressTime_Applicable { get { return pgrmbleO9DiretionLongPressTime.Applicable; } set { pgrmbleO9DiretionLongPressTime.Applicable = value; } }
        public bool PGRMBLEO9DiretionLongPressTime_Valid { get { return pgrmbleO9DiretionLongPressTime.Valid; } set { pgrmbleO9DiretionLongPressTime.Valid = value; } }
        public bool PGRMBLEO9DiretionLongPressTime_Visible { get { return pgrmbleO9DiretionLongPressTime.Visible; } set { pgrmbleO9DiretionLongPressTime.Visible = value; } }
        public bool PGRMBLEO9DiretionLongPressTime_Editable { get { return pgrmbleO9DiretionLongPressTime.Editable; } set { pgrmbleO9DiretionLongPressTime.Editable = value; } }
        internal string PGRMBLEO9DiretionLongPressTime_UILabel { get { return pgrmbleO9DiretionLongPressTime.UIName; } }
        internal bool PGRMBLEO9DiretionLongPressTime_HiddenStatic { get { return pgrmbleO9DiretionLongPressTime.HiddenStatic; } set { pgrmbleO9DiretionLongPressTime.HiddenStatic = value; } }
        internal bool PGRMBLEO9DiretionLongPressTime_HiddenDynamic { get { return pgrmbleO9DiretionLongPressTime.HiddenDynamic; } set { pgrmbleO9DiretionLongPressTime.HiddenDynamic = value; } }
        public bool PGRMBLEO9DiretionLongPressTime_HasDiffs { get { return pgrmbleO9DiretionLongPressTime._HasDiffs; } }

        /// <summary>
        /// Section-level diff flag taken from the base class, not combined from the six per-field
        /// _HasDiffs properties above.
        /// </summary>
        public bool HasDiffs { get { return base._HasDiffs; } }

        #endregion

        #region methods
        /// <summary>
        /// Initialize all Structure members
        /// </summary>
        public override void Init()
        {
            // Creates all six fields unconditionally. Each field receives this section and its
            // property name as a string, and the producer-aware overload selects fields by those
            // same strings, so a rename must change both.
            radErgCtrlHeadO9DirLightBarName_A36558 = new AcpStringField(AcgResources.ID_LEFT, this, "RadErgCtrlHeadO9DirLightBarName_A36558", AcgResources.ID_NAME, 100);
            radErgCtrlHeadO9DirLightBarName_A36558.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.BOTH;
            // Name, BCO and both press times share transfer order -1; only Feature (18) and Index
            // (19) get distinct values.
            radErgCtrlHeadO9DirLightBarName_A36558.DataTransferOrder = -1;

            // The LOVs string table supplies the list entries, and the two other LOVs tables feed
            // the SparseConverter.
            radErgCtrlHeadO9DirLightBarBCO_A36559 = new AcpSparseLOVField(120, new SparseConverter(LOVs.indexRadErgCtrlHeadO9DirLightBarBCO_A36559LovStrs, LOVs.idRadErgCtrlHeadO9DirLightBarBCO_A36559LovStrs), this, "RadErgCtrlHeadO9DirLightBarBCO_A36559", AcgResources.ID_BCO, LOVs.RadErgCtrlHeadO9DirLightBarBCO_A36559LovStrs);
            radErgCtrlHeadO9DirLightBarBCO_A36559.IgnoreOnCompare = true;
            radErgCtrlHeadO9DirLightBarBCO_A36559.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.READONLY_IN_EDIT;
            radErgCtrlHeadO9DirLightBarBCO_A36559.DataTransferOrder = -1;

            // Same constructor shape as BCO, but its view type is BOTH rather than
            // READONLY_IN_EDIT, and it is not marked IgnoreOnCompare.
            radErgCtrlHeadO9DirLightBarFeature_A36597 = new AcpSparseLOVField(38, new SparseConverter(LOVs.indexRadErgCtrlHeadO9DirLightBarFeature_A36597LovStrs, LOVs.idRadErgCtrlHeadO9DirLightBarFeature_A36597LovStrs), this, "RadErgCtrlHeadO9DirLightBarFeature_A36597", AcgResources.ID_FEATURE, LOVs.RadErgCtrlHeadO9DirLightBarFeature_A36597LovStrs);
            radErgCtrlHeadO9DirLightBarFeature_A36597.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.BOTH;
            radErgCtrlHeadO9DirLightBarFeature_A36597.DataTransferOrder = 18;

            // Gives the field one preset: the Unassigned label with value 0, which matches the
            // summary's default. The trailing flags true and false are passed through as shown.
            radErgCtrlHeadO9DirLightBarIndex_A36601 = new AcpRecRefField(this, "RadErgCtrlHeadO9DirLightBarIndex_A36601"
                                                            , AcgResources.ID_INDEX
                                                            , new[] { AcgResources.ID_UNASSIGNED }
                                                            , new[] { 0 }
                                                            , true, false);
            radErgCtrlHeadO9DirLightBarIndex_A36601.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.BOTH;
            radErgCtrlHeadO9DirLightBarIndex_A36601.DataTransferOrder = 19;
            // Index and both press-time fields turn this flag on here, and SetConstraints sets it
            // on Index a second time.
            radErgCtrlHeadO9DirLightBarIndex_A36601.ValidateAcrossRecset = true;

            // Arguments after the label are passed through as given; the Min, Max and StepSize
            // accessors above read the limits the field keeps from them.
            pgrmbleO9DiretionShortPressTime = new AcpSimpleRangeField(255, this, "PGRMBLEO9DiretionShortPressTime", AcgResources.ID_SHORTPRESSTIME
                                                                , 0, 124, null, null, 0, 50);
            pgrmbleO9DiretionShortPressTime.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.READONLY_IN_EDIT;
            pgrmbleO9DiretionShortPressTime.DataTransferOrder = -1;
            // Registers 255 under the RadioWide label alongside the numeric range; the same number
            // is also the constructor's first argument.
            pgrmbleO9DiretionShortPressTime.AddCustomValue(255, AcgResources.ID_RADIOWIDE);
            // Hex display is switched off for both press-time fields.
            pgrmbleO9DiretionShortPressTime.ShowHexValue = false;
            pgrmbleO9DiretionShortPressTime.ValidateAcrossRecset = true;

            pgrmbleO9DiretionLongPressTime = new AcpSimpleRangeField(255, this, "PGRMBLEO9DiretionLongPressTime", AcgResources.ID_LONGPRESSTIME
                                                                , 0, 25, null, null, 0, 250);
            pgrmbleO9DiretionLongPressTime.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.READONLY_IN_EDIT;
            pgrmbleO9DiretionLongPressTime.DataTransferOrder = -1;
            pgrmbleO9DiretionLongPressTime.AddCustomValue(255, AcgResources.ID_RADIOWIDE);
            pgrmbleO9DiretionLongPressTime.ShowHexValue = false;
            pgrmbleO9DiretionLongPressTime.ValidateAcrossRecset = true;

            // Section identity is set after the fields. Both Init overloads end with these same
            // four assignments, so a change here must be repeated there.
            FeatureSectionName = "Directional Buttons";
            Id = 10610;
            UIName = AcgResources.ID_DIRECTIONALBUTTONS;
            DataTransferOrder = 1;
        }
        /// <summary>
        /// Initialize all Structure members
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // Fields are created only when AppInfoManager.DropOperation is true and a list is
            // supplied, and then only those named in producerFields. Otherwise the overload just
            // sets the section's name, id, label and order. Example: a list holding only
            // "PGRMBLEO9DiretionLongPressTime" creates that one range field and leaves the other
            // five backing fields as they were.
            if (AppInfoManager.DropOperation)
            {
                // A null list creates no fields at all, rather than falling back to creating every
                // field.
                if (producerFields != null)
                {
                    // Note: if a certain cursortype (producer) is active then we only will Init the producerFields.
                    //       if we do not do this then the value getters will "throw an exception"
                    if (producerFields.Contains("RadErgCtrlHeadO9DirLightBarName_A36558"))
                    {
                        // Each block below repeats the matching setup from Init() exactly, so a
                        // change to how a field is built must be made in both methods.
                        radErgCtrlHeadO9DirLightBarName_A36558 = new AcpStringField(AcgResources.ID_LEFT, this, "RadErgCtrlHeadO9DirLightBarName_A36558", AcgResources.ID_NAME, 100);
                        radErgCtrlHeadO9DirLightBarName_A36558.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.BOTH;
                        radErgCtrlHeadO9DirLightBarName_A36558.DataTransferOrder = -1;
                    }
                    if (producerFields.Contains("RadErgCtrlHeadO9DirLightBarBCO_A36559"))
                    {
                        radErgCtrlHeadO9DirLightBarBCO_A36559 = new AcpSparseLOVField(120, new SparseConverter(LOVs.indexRadErgCtrlHeadO9DirLightBarBCO_A36559LovStrs, LOVs.idRadErgCtrlHeadO9DirLightBarBCO_A36559LovStrs), this, "RadErgCtrlHeadO9DirLightBarBCO_A36559", AcgResources.ID_BCO, LOVs.RadErgCtrlHeadO9DirLightBarBCO_A36559LovStrs);
                        radErgCtrlHeadO9DirLightBarBCO_A36559.IgnoreOnCompare = true;
                        radErgCtrlHeadO9DirLightBarBCO_A36559.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.READONLY_IN_EDIT;
                        radErgCtrlHeadO9DirLightBarBCO_A36559.DataTransferOrder = -1;
                    }
                    if (producerFields.Contains("RadErgCtrlHeadO9DirLightBarFeature_A36597"))
                    {
                        radErgCtrlHeadO9DirLightBarFeature_A36597 = new AcpSparseLOVField(38, new SparseConverter(LOVs.indexRadErgCtrlHeadO9DirLightBarFeature_A36597LovStrs, LOVs.idRadErgCtrlHeadO9DirLightBarFeature_A36597LovStrs), this, "RadErgCtrlHeadO9DirLightBarFeature_A36597", AcgResources.ID_FEATURE, LOVs.RadErgCtrlHeadO9DirLightBarFeature_A36597LovStrs);
                        radErgCtrlHeadO9DirLightBarFeature_A36597.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.BOTH;
                        radErgCtrlHeadO9DirLightBarFeature_A36597.DataTransferOrder = 18;
                    }
                    if (producerFields.Contains("RadErgCtrlHeadO9DirLightBarIndex_A36601"))
                    {
                        // Same single Unassigned/0 preset and the same ValidateAcrossRecset flag
                        // as in Init().
                        radErgCtrlHeadO9DirLightBarIndex_A36601 = new AcpRecRefField(this, "RadErgCtrlHeadO9DirLightBarIndex_A36601"
                                                                        , AcgResources.ID_INDEX
                                                                        , new[] { AcgResources.ID_UNASSIGNED }
                                                                        , new[] { 0 }
                                                                        , true, false);
                        radErgCtrlHeadO9DirLightBarIndex_A36601.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.BOTH;
                        radErgCtrlHeadO9DirLightBarIndex_A36601.DataTransferOrder = 19;
                        radErgCtrlHeadO9DirLightBarIndex_A36601.ValidateAcrossRecset = true;
                    }
                    if (producerFields.Contains("PGRMBLEO9DiretionShortPressTime"))
                    {
                        // Same limits, custom value 255 and flags as the short press field in
                        // Init().
                        pgrmbleO9DiretionShortPressTime = new AcpSimpleRangeField(255, this, "PGRMBLEO9DiretionShortPressTime", AcgResources.ID_SHORTPRESSTIME
                                                                            , 0, 124, null, null, 0, 50);
                        pgrmbleO9DiretionShortPressTime.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.READONLY_IN_EDIT;
                        pgrmbleO9DiretionShortPressTime.DataTransferOrder = -1;
                        pgrmbleO9DiretionShortPressTime.AddCustomValue(255, AcgResources.ID_RADIOWIDE);
                        pgrmbleO9DiretionShortPressTime.ShowHexValue = false;
                        pgrmbleO9DiretionShortPressTime.ValidateAcrossRecset = true;
                    }
                    if (producerFields.Contains("PGRMBLEO9DiretionLongPressTime"))
                    {
                        pgrmbleO9DiretionLongPressTime = new AcpSimpleRangeField(255, this, "PGRMBLEO9DiretionLongPressTime", AcgResources.ID_LONGPRESSTIME
                                                                            , 0, 25, null, null, 0, 250);
                        pgrmbleO9DiretionLongPressTime.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.READONLY_IN_EDIT;
                        pgrmbleO9DiretionLongPressTime.DataTransferOrder = -1;
                        pgrmbleO9DiretionLongPressTime.AddCustomValue(255, AcgResources.ID_RADIOWIDE);
                        pgrmbleO9DiretionLongPressTime.ShowHexValue = false;
                        pgrmbleO9DiretionLongPressTime.ValidateAcrossRecset = true;
                    }
                }
            }
            // Runs on every path through this overload, including when no field was created.
            FeatureSectionName = "Directional Buttons";
            Id = 10610;
            UIName = AcgResources.ID_DIRECTIONALBUTTONS;
            DataTransferOrder = 1;
        }

        /// <summary>
        /// For PopulateReferences
        /// </summary>
        public override void PopulateReferences()
        {
            // Looks up feature 2045 through the containing document, takes entry [0][10604] and
            // gives its EmbeddedRecset to the Index field. GetFeature returns null when the
            // section has no parent recordset or document, and indexing that null would throw, so
            // this requires the section to be attached first.
            radErgCtrlHeadO9DirLightBarIndex_A36601.SetRecset(GetFeature(2045)[0][10604].EmbeddedRecset);
        }

        /// <summary>
        /// For DropReferences
        /// </summary>
        public override void DropReferences()
        {

        }

        /// <summary>
        /// Set all constraints for addition into the framework
        /// </summary>
        public override void SetConstraints()
        {
            // Name is made permanently non-editable. Feature and Index get rule delegates below,
            // while BCO and both press times get none in this method.
            this.radErgCtrlHeadO9DirLightBarName_A36558.IsEditable = AcpConstraints.AcpAlwaysNonEditable;

            // Feature takes its applicability, index validity, editability and value setter from
            // ControlHeadO9Constraints delegates.
            this.radErgCtrlHeadO9DirLightBarFeature_A36597.IsApplicable = ControlHeadO9Constraints.ConDirectionalLightBarFeatureisApplicableWhenUniversalRelayControllerEquipped;
            this.radErgCtrlHeadO9DirLightBarFeature_A36597.IsIndexValid = ControlHeadO9Constraints.ConDirectionalLightBarFeatureisValid;
            this.radErgCtrlHeadO9DirLightBarFeature_A36597.IsEditable = ControlHeadO9Constraints.ConStandaloneRadioSystemEnableEditable;
            this.radErgCtrlHeadO9DirLightBarFeature_A36597.ValueSetter = ControlHeadO9Constraints.ConSetDirectionalButtonIndex;

            // Repeats the flag that Init already sets on Index.
            this.radErgCtrlHeadO9DirLightBarIndex_A36601.ValidateAcrossRecset = true;
            // Index uses its own applicability, validity and value-setter delegates but shares
            // Feature's editability rule.
            this.radErgCtrlHeadO9DirLightBarIndex_A36601.IsApplicable = ControlHeadO9Constraints.ConDirectionalLightBarIndexisApplicableWhenUniversalRelayControllerEquipped;
            this.radErgCtrlHeadO9DirLightBarIndex_A36601.IsIndexValid = ControlHeadO9Constraints.ConACorRelayPatternUniqueinTopandBottomandDirLightTBL;
            this.radErgCtrlHeadO9DirLightBarIndex_A36601.IsEditable = ControlHeadO9Constraints.ConStandaloneRadioSystemEnableEditable;
            this.radErgCtrlHeadO9DirLightBarIndex_A36601.ValueSetter = ControlHeadO9Constraints.ConValueSetDirLightingButtonsIndex;
        }

        /// <summary>
        /// For SetupDependencies
        /// </summary>
        public override void SetupDependencies()
        {
            // Registers Feature as a dependent of two RadioWide fields, the dual-radio selection
            // and the universal-relay-controller flag, both read through RefRadioWide.
            RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(radErgCtrlHeadO9DirLightBarFeature_A36597);
            RefRadioWide.LightbarPattern.RadWideUniversalRelayControllerEquipped_A37191.AddDependentObject(radErgCtrlHeadO9DirLightBarFeature_A36597);

            // Index depends on those same two RadioWide fields plus this section's BCO and
            // Feature, so it is registered with four sources in all.
            RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(radErgCtrlHeadO9DirLightBarIndex_A36601);
            radErgCtrlHeadO9DirLightBarBCO_A36559.AddDependentObject(radErgCtrlHeadO9DirLightBarIndex_A36601);
            radErgCtrlHeadO9DirLightBarFeature_A36597.AddDependentObject(radErgCtrlHeadO9DirLightBarIndex_A36601);
            RefRadioWide.LightbarPattern.RadWideUniversalRelayControllerEquipped_A37191.AddDependentObject(radErgCtrlHeadO9DirLightBarIndex_A36601);

        }


        /// <summary>
        /// Resolves a feature through this section's parent recordset and that recordset's
        /// containing document.
        /// </summary>
        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            SeldeTro.IAcpRecordset f = null;

            // Either link can be missing, and in that case the method returns null rather than
            // throwing; callers that index the result must check for null or guarantee attachment.
            if ((ParentRecset != null) && (ParentRecset.ContainerDoc != null))
            {
                f = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return f;
        }

        /// <summary>
        /// Uses the global FeatureManager rather than the document path that GetFeature follows. It
        /// takes entry [0] of feature 2045 and casts it with as, so the result is null if that
        /// entry is not a RadioWide. The lookup is repeated on every access, and SetupDependencies
        /// reads it four times.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide { get { return SeldeTro.FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide; } }


        #endregion
    }
}
