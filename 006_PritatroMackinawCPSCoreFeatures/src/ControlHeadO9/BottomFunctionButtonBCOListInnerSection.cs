/*
 * Holds one configuration section made of four admin-only fields: two sparse list-of-values fields
 * and two press-time range fields. Init builds all four fields and stamps the section's name, id,
 * label and transfer order. Init(producerFields) rebuilds only the fields named in the list, and
 * only while a drop operation is under way, but it always reapplies the same section identity.
 * Each public or internal property forwards straight to one field object, so reads and writes
 * through the section change that field's own state. GetFeature resolves another feature by id
 * through the parent recordset's container document.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Runtime.Serialization;

using AcpBusinessLayer;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
    /// <summary>
    /// Serializable section whose fields are created in code by Init rather than declared with
    /// initializers, so a section built through the serialization constructor never runs that setup
    /// here.
    /// </summary>
    [Serializable]
    public class BottomFunctionButtonBCOListInnerSection : FeatureSection
    {
        /// <summary>
        /// List field backed by a sparse value table; it stays null until Init or a matching
        /// Init(producerFields) call assigns it.
        /// </summary>
        AcpListField cHO9BottomFunctionButtonBCO_A36827;
        /// <summary>
        /// Second sparse list field, set up like the one above but with an extra boolean
        /// constructor argument the first one lacks.
        /// </summary>
        AcpListField cHO9BottomFunctionButtonFeature_A36826;
        /// <summary>
        /// Range field for the short press time; every property whose name starts with
        /// PGRMBLEO9BottomShortPressTime reads or writes this object.
        /// </summary>
        AcpSimpleRangeField pgrmbleO9BottomShortPressTime;
        /// <summary>
        /// Range field for the long press time, built the same way as the short press field but
        /// with different bounds.
        /// </summary>
        AcpSimpleRangeField pgrmbleO9BottomLongPressTime;

        #region Constructors
        /// <summary>
        /// Normal construction path: the base constructor links the section to its parent node, and
        /// Init then creates every field, so all accessors below have an object to forward to.
        /// </summary>
        public BottomFunctionButtonBCOListInnerSection(FeatureNode parent)
            : base(parent)
        {
            Init();
        }
        /// <summary>
        /// Deserialization path: it passes straight to the base and skips Init, so nothing in this
        /// class creates the fields on this path.
        /// </summary>
        protected BottomFunctionButtonBCOListInnerSection(SerializationInfo info, StreamingContext context):base(info,context)
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Full setup: each field is created and then has its flags set immediately after, and the
        /// section identity is set last; the same settings are repeated field by field in
        /// Init(producerFields), so a change to one block must be copied there.
        /// </summary>
        public override void Init()
        {
            // The SparseConverter takes an index table and an id table, so stored values need not
            // be a dense 0..n sequence; the string table supplies the display text, and the name
            // string is the key Init(producerFields) searches for.
            this.cHO9BottomFunctionButtonBCO_A36827 = new AcpSparseLOVField(165, new ConstraintHelper.SparseConverter(LOVs.indexCHO9BottomFunctionButtonBCO_A36827LovStrs, LOVs.idCHO9BottomFunctionButtonBCO_A36827LovStrs), this, "CHO9BottomFunctionButtonBCO_A36827", CommonResources.AcgResources.ID_BCO, LOVs.CHO9BottomFunctionButtonBCO_A36827LovStrs);
            // IgnoreOnCompare leaves this field out of comparisons, so a change to it is not
            // supposed to count as a difference.
            this.cHO9BottomFunctionButtonBCO_A36827.IgnoreOnCompare = true;
            // Admin marks the field as part of the administrator view only; all four fields in
            // this section get this setting.
            this.cHO9BottomFunctionButtonBCO_A36827.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
            // Each field gets a transfer order of -1, while the section itself is given 1 at the
            // end of Init.
            this.cHO9BottomFunctionButtonBCO_A36827.DataTransferOrder = -1;
            // Same pattern as the field above, with its own index, id and string tables and an
            // extra true argument before the string table.
            this.cHO9BottomFunctionButtonFeature_A36826 = new AcpSparseLOVField(38, new ConstraintHelper.SparseConverter(LOVs.indexCHO9BottomFunctionButtonFeature_A36826LovStrs, LOVs.idCHO9BottomFunctionButtonFeature_A36826LovStrs), this, "CHO9BottomFunctionButtonFeature_A36826", CommonResources.AcgResources.ID_FEATURE, true, LOVs.CHO9BottomFunctionButtonFeature_A36826LovStrs);
            this.cHO9BottomFunctionButtonFeature_A36826.IgnoreOnCompare = true;
            this.cHO9BottomFunctionButtonFeature_A36826.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
            this.cHO9BottomFunctionButtonFeature_A36826.DataTransferOrder = -1;
            // The range field takes bound and step arguments (0, 124 and 0, 50 here); the long
            // press field below passes 0, 25 and 0, 250 in the same positions, so edit these in
            // both Init overloads together.
            this.pgrmbleO9BottomShortPressTime = new AcpSimpleRangeField(255, this, "PGRMBLEO9BottomShortPressTime", CommonResources.AcgResources.ID_SHORTPRESSTIME, 0, 124, null, null, 0, 50);
            this.pgrmbleO9BottomShortPressTime.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
            this.pgrmbleO9BottomShortPressTime.DataTransferOrder = -1;
            // The value 255, also passed first to the constructor, gets a named custom entry so it
            // appears with its own label instead of a bare number.
            this.pgrmbleO9BottomShortPressTime.AddCustomValue(255, CommonResources.AcgResources.ID_RADIOWIDE);
            // Turns off hexadecimal display so the value is shown only in its plain form.
            this.pgrmbleO9BottomShortPressTime.ShowHexValue = false;
            // Asks for validation across the whole recordset rather than for this record alone;
            // both press-time fields set this.
            this.pgrmbleO9BottomShortPressTime.ValidateAcrossRecset = true;
            // Long press counterpart of the short press field; apart from the name, the label and
            // the numeric bounds, its setup matches line for line.
            this.pgrmbleO9BottomLongPressTime = new AcpSimpleRangeField(255, this, "PGRMBLEO9BottomLongPressTime", CommonResources.AcgResources.ID_LONGPRESSTIME, 0, 25, null, null, 0, 250);
            this.pgrmbleO9BottomLongPressTime.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
            this.pgrmbleO9BottomLongPressTime.DataTransferOrder = -1;
            this.pgrmbleO9BottomLongPressTime.AddCustomValue(255, CommonResources.AcgResources.ID_RADIOWIDE);
            this.pgrmbleO9BottomLongPressTime.ShowHexValue = false;
            this.pgrmbleO9BottomLongPressTime.ValidateAcrossRecset = true;
            // These four identity settings are the same in both Init overloads; the id 10629 is
            // what lookups by id will see, so the two copies must stay equal.
            FeatureSectionName = "Bottom Function Button BCO List";
            Id = 10629;
            UIName = CommonResources.AcgResources.ID_BOTTOMFUNCTIONBUTTONBCOLIST;
            DataTransferOrder = 1;
        }

        /// <summary>
        /// Partial setup used when fields arrive from a producer: a field is rebuilt only if
        /// AppInfoManager.DropOperation is true, the list is not null, and the list holds that
        /// field's exact name string.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // If either test fails, no field is touched and each one keeps whatever reference it
            // held before, which is null for a section built through the serialization
            // constructor.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // List<string>.Contains compares with ordinal, case-sensitive equality, so this
                // literal must match the name passed to the field constructor character for
                // character; a list holding "cho9bottomfunctionbuttonbco_a36827" would skip the
                // rebuild.
                if (producerFields.Contains("CHO9BottomFunctionButtonBCO_A36827"))
                {
                    this.cHO9BottomFunctionButtonBCO_A36827 = new AcpSparseLOVField(165, new ConstraintHelper.SparseConverter(LOVs.indexCHO9BottomFunctionButtonBCO_A36827LovStrs, LOVs.idCHO9BottomFunctionButtonBCO_A36827LovStrs), this, "CHO9BottomFunctionButtonBCO_A36827", CommonResources.AcgResources.ID_BCO, LOVs.CHO9BottomFunctionButtonBCO_A36827LovStrs);
                    this.cHO9BottomFunctionButtonBCO_A36827.IgnoreOnCompare = true;
                    this.cHO9BottomFunctionButtonBCO_A36827.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
                    this.cHO9BottomFunctionButtonBCO_A36827.DataTransferOrder = -1;
                }
                // Each test stands alone, so a list naming only the press-time fields rebuilds
                // those two and leaves both list fields as they were.
                if (producerFields.Contains("CHO9BottomFunctionButtonFeature_A36826"))
                {
                    this.cHO9BottomFunctionButtonFeature_A36826 = new AcpSparseLOVField(38, new ConstraintHelper.SparseConverter(LOVs.indexCHO9BottomFunctionButtonFeature_A36826LovStrs, LOVs.idCHO9BottomFunctionButtonFeature_A36826LovStrs), this, "CHO9BottomFunctionButtonFeature_A36826", CommonResources.AcgResources.ID_FEATURE, true, LOVs.CHO9BottomFunctionButtonFeature_A36826LovStrs);
                    this.cHO9BottomFunctionButtonFeature_A36826.IgnoreOnCompare = true;
                    this.cHO9BottomFunctionButtonFeature_A36826.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
                    this.cHO9BottomFunctionButtonFeature_A36826.DataTransferOrder = -1;
                }
                // Duplicate names in the list change nothing, since each name is checked once with
                // Contains.
                if (producerFields.Contains("PGRMBLEO9BottomShortPressTime"))
                {
                    this.pgrmbleO9BottomShortPressTime = new AcpSimpleRangeField(255, this, "PGRMBLEO9BottomShortPressTime", CommonResources.AcgResources.ID_SHORTPRESSTIME, 0, 124, null, null, 0, 50);
                    this.pgrmbleO9BottomShortPressTime.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
                    this.pgrmbleO9BottomShortPressTime.DataTransferOrder = -1;
                    this.pgrmbleO9BottomShortPressTime.AddCustomValue(255, CommonResources.AcgResources.ID_RADIOWIDE);
                    this.pgrmbleO9BottomShortPressTime.ShowHexValue = false;
                    this.pgrmbleO9BottomShortPressTime.ValidateAcrossRecset = true;
                }
                if (producerFields.Contains("PGRMBLEO9BottomLongPressTime"))
                {
                    this.pgrmbleO9BottomLongPressTime = new AcpSimpleRangeField(255, this, "PGRMBLEO9BottomLongPressTime", CommonResources.AcgResources.ID_LONGPRESSTIME, 0, 25, null, null, 0, 250);
                    this.pgrmbleO9BottomLongPressTime.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
                    this.pgrmbleO9BottomLongPressTime.DataTransferOrder = -1;
                    this.pgrmbleO9BottomLongPressTime.AddCustomValue(255, CommonResources.AcgResources.ID_RADIOWIDE);
                    this.pgrmbleO9BottomLongPressTime.ShowHexValue = false;
                    this.pgrmbleO9BottomLongPressTime.ValidateAcrossRecset = true;
                }
            }
            // Runs whatever the drop state or list contents, so the section identity is set even
            // when no field was rebuilt.
            FeatureSectionName = "Bottom Function Button BCO List";
            Id = 10629;
            UIName = CommonResources.AcgResources.ID_BOTTOMFUNCTIONBUTTONBCOLIST;
            DataTransferOrder = 1;
        }

        /// <summary>
        /// This override and the three after it are empty: this section defines no references,
        /// constraints or dependencies of its own.
        /// </summary>
        public override void PopulateReferences()
        {
        }

        public override void DropReferences()
        {
        }

        public override void SetConstraints()
        {
        }

        public override void SetupDependencies()
        {
        }
        #endregion

        #region Properities
        /// <summary>
        /// Reports the section-level _HasDiffs flag from the base class; the per-field HasDiffs
        /// properties below read each field's own flag instead.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }

        /// <summary>
        /// Raw numeric value of the first list field; the getter throws NullReferenceException if
        /// the field was never created.
        /// </summary>
        public int CHO9BottomFunctionButtonBCO_A36827Value
        {
            get
            {
                return cHO9BottomFunctionButtonBCO_A36827.Value;
            }
            set
            {
                cHO9BottomFunctionButtonBCO_A36827.Value = value;
            }
        }
        /// <summary>
        /// Display-string form of the same value; setting it goes through the field's UIValue
        /// setter, not through Value.
        /// </summary>
        public String CHO9BottomFunctionButtonBCO_A36827_UIValue
        {
            get
            {
                return cHO9BottomFunctionButtonBCO_A36827.UIValue;
            }
            set
            {
                cHO9BottomFunctionButtonBCO_A36827.UIValue = value;
            }
        }
        /// <summary>
        /// Exposes the field object itself, so callers can change any of its settings, not only the
        /// ones forwarded here.
        /// </summary>
        public AcpListField CHO9BottomFunctionButtonBCO_A36827
        {
            get
            {
                return cHO9BottomFunctionButtonBCO_A36827;
            }
        }
        /// <summary>
        /// The Applicable, Valid, Visible and Editable pairs below each read and write the matching
        /// flag on the field with no check or side effect in this class.
        /// </summary>
        public bool CHO9BottomFunctionButtonBCO_A36827_Applicable
        {
            get
            {
                return cHO9BottomFunctionButtonBCO_A36827.Applicable;
            }
            set
            {
                cHO9BottomFunctionButtonBCO_A36827.Applicable = value;
            }
        }
        public bool CHO9BottomFunctionButtonBCO_A36827_Valid
        {
            get
            {
                return cHO9BottomFunctionButtonBCO_A36827.Valid;
            }
            set
            {
                cHO9BottomFunctionButtonBCO_A36827.Valid = value;
            }
        }
        public bool CHO9BottomFunctionButtonBCO_A36827_Visible
        {
            get
            {
                return cHO9BottomFunctionButtonBCO_A36827.Visible;
            }
            set
            {
                cHO9BottomFunctionButtonBCO_A36827.Visible = value;
            }
        }
        public bool CHO9BottomFunctionButtonBCO_A36827_Editable
        {
            get
            {
                return cHO9BottomFunctionButtonBCO_A36827.Editable;
            }
            set
            {
                cHO9BottomFunctionButtonBCO_A36827.Editable = value;
            }
        }
        /// <summary>
        /// Internal read-only access to the field's UIName, the label resource given at
        /// construction.
        /// </summary>
        internal String CHO9BottomFunctionButtonBCO_A36827_UILabel
        {
            get
            {
                return cHO9BottomFunctionButtonBCO_A36827.UIName;
            }
        }
        /// <summary>
        /// HiddenStatic and HiddenDynamic are two separate flags on the field; this section
        /// forwards both and does not combine them.
        /// </summary>
        internal bool CHO9BottomFunctionButtonBCO_A36827_HiddenStatic
        {
            get
            {
                return cHO9BottomFunctionButtonBCO_A36827.HiddenStatic;
            }
            set
            {
                cHO9BottomFunctionButtonBCO_A36827.HiddenStatic = value;
            }
        }
        internal bool CHO9BottomFunctionButtonBCO_A36827_HiddenDynamic
        {
            get
            {
                return cHO9BottomFunctionButtonBCO_A36827.HiddenDynamic;
            }
            set
            {
                cHO9BottomFunctionButtonBCO_A36827.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Reads the field's own _HasDiffs member directly rather than through a property.
        /// </summary>
        public bool CHO9BottomFunctionButtonBCO_A36827_HasDiffs
        {
            get
            {
                return cHO9BottomFunctionButtonBCO_A36827._HasDiffs;
            }
        }

        /// <summary>
        /// Accessors for the second list field, in the same order and with the same forwarding as
        /// the block above.
        /// </summary>
        public int CHO9BottomFunctionButtonFeature_A36826Value
        {
            get
            {
                return cHO9BottomFunctionButtonFeature_A36826.Value;
            }
            set
            {
                cHO9BottomFunctionButtonFeature_A36826.Value = value;
            }
        }
        public String CHO9BottomFunctionButtonFeature_A36826_UIValue
        {
            get
            {
                return cHO9BottomFunctionButtonFeature_A36826.UIValue;
            }
            set
            {
                cHO9BottomFunctionButtonFeature_A36826.UIValue = value;
            }
        }
        public AcpListField CHO9BottomFunctionButtonFeature_A36826
        {
            get
            {
                return cHO9BottomFunctionButtonFeature_A36826;
            }
        }
        public bool CHO9BottomFunctionButtonFeature_A36826_Applicable
        {
            get
            {
                return cHO9BottomFunctionButtonFeature_A36826.Applicable;
            }
            set
            {
                cHO9BottomFunctionButtonFeature_A36826.Applicable = value;
            }
        }
        public bool CHO9BottomFunctionButtonFeature_A36826_Valid
        {
            get
            {
                return cHO9BottomFunctionButtonFeature_A36826.Valid;
            }
            set
            {
                cHO9BottomFunctionButtonFeature_A36826.Valid = value;
            }
        }
        public bool CHO9BottomFunctionButtonFeature_A36826_Visible
        {
            get
            {
                return cHO9BottomFunctionButtonFeature_A36826.Visible;
            }
            set
            {
                cHO9BottomFunctionButtonFeature_A36826.Visible = value;
            }
        }
        public bool CHO9BottomFunctionButtonFeature_A36826_Editable
        {
            get
            {
                return cHO9BottomFunctionButtonFeature_A36826.Editable;
            }
            set
            {
                cHO9BottomFunctionButtonFeature_A36826.Editable = value;
            }
        }
        internal String CHO9BottomFunctionButtonFeature_A36826_UILabel
        {
            get
            {
                return cHO9BottomFunctionButtonFeature_A36826.UIName;
            }
        }
        internal bool CHO9BottomFunctionButtonFeature_A36826_HiddenStatic
        {
            get
            {
                return cHO9BottomFunctionButtonFeature_A36826.HiddenStatic;
            }
            set
            {
                cHO9BottomFunctionButtonFeature_A36826.HiddenStatic = value;
            }
        }
        internal bool CHO9BottomFunctionButtonFeature_A36826_HiddenDynamic
        {
            get
            {
                return cHO9BottomFunctionButtonFeature_A36826.HiddenDynamic;
            }
            set
            {
                cHO9BottomFunctionButtonFeature_A36826.HiddenDynamic = value;
            }
        }
        public bool CHO9BottomFunctionButtonFeature_A36826_HasDiffs
        {
            get
            {
                return cHO9BottomFunctionButtonFeature_A36826._HasDiffs;
            }
        }

        /// <summary>
        /// Accessors for the short press range field; besides the shared set, this block forwards
        /// Min, Max and StepSize.
        /// </summary>
        public int PGRMBLEO9BottomShortPressTimeValue
        {
            get
            {
                return pgrmbleO9BottomShortPressTime.Value;
            }
            set
            {
                pgrmbleO9BottomShortPressTime.Value = value;
            }
        }
        public String PGRMBLEO9BottomShortPressTime_UIValue
        {
            get
            {
                return pgrmbleO9BottomShortPressTime.UIValue;
            }
            set
            {
                pgrmbleO9BottomShortPressTime.UIValue = value;
            }
        }
        public AcpSimpleRangeField PGRMBLEO9BottomShortPressTime
        {
            get
            {
                return pgrmbleO9BottomShortPressTime;
            }
        }
        /// <summary>
        /// Min, Max and step can be set at run time, which replaces the bounds given in Init for
        /// this field object only; a later Init call builds a new field with the original bounds.
        /// </summary>
        internal int PGRMBLEO9BottomShortPressTimeMin
        {
            get
            {
                return pgrmbleO9BottomShortPressTime.Min;
            }
            set
            {
                pgrmbleO9BottomShortPressTime.Min = value;
            }
        }
        internal int PGRMBLEO9BottomShortPressTimeMax
        {
            get
            {
                return pgrmbleO9BottomShortPressTime.Max;
            }
            set
            {
                pgrmbleO9BottomShortPressTime.Max = value;
            }
        }
        internal int PGRMBLEO9BottomShortPressTimeStep
        {
            get
            {
                return pgrmbleO9BottomShortPressTime.StepSize;
            }
            set
            {
                pgrmbleO9BottomShortPressTime.StepSize = value;
            }
        }
        public bool PGRMBLEO9BottomShortPressTime_Applicable
        {
            get
            {
                return pgrmbleO9BottomShortPressTime.Applicable;
            }
            set
            {
                pgrmbleO9BottomShortPressTime.Applicable = value;
            }
        }
        public bool PGRMBLEO9BottomShortPressTime_Valid
        {
            get
            {
                return pgrmbleO9BottomShortPressTime.Valid;
            }
            set
            {
                pgrmbleO9BottomShortPressTime.Valid = value;
            }
        }
        public bool PGRMBLEO9BottomShortPressTime_Visible
        {
            get
            {
                return pgrmbleO9BottomShortPressTime.Visible;
            }
            set
            {
                pgrmbleO9BottomShortPressTime.Visible = value;
            }
        }
        public bool PGRMBLEO9BottomShortPressTime_Editable
        {
            get
            {
                return pgrmbleO9BottomShortPressTime.Editable;
            }
            set
            {
                pgrmbleO9BottomShortPressTime.Editable = value;
            }
        }
        internal String PGRMBLEO9BottomShortPressTime_UILabel
        {
            get
            {
                return pgrmbleO9BottomShortPressTime.UIName;
            }
        }
        internal bool PGRMBLEO9BottomShortPressTime_HiddenStatic
        {
            get
            {
                return pgrmbleO9BottomShortPressTime.HiddenStatic;
            }
            set
            {
                pgrmbleO9BottomShortPressTime.HiddenStatic = value;
            }
        }
        internal bool PGRMBLEO9BottomShortPressTime_HiddenDynamic
        {
            get
            {
                return pgrmbleO9BottomShortPressTime.HiddenDynamic;
            }
            set
            {
                pgrmbleO9BottomShortPressTime.HiddenDynamic = value;
            }
        }
        public bool PGRMBLEO9BottomShortPressTime_HasDiffs
        {
            get
            {
                return pgrmbleO9BottomShortPressTime._HasDiffs;
            }
        }

        /// <summary>
        /// Accessors for the long press range field, mirroring the short press block member for
        /// member.
        /// </summary>
        public int PGRMBLEO9BottomLongPressTimeValue
        {
            get
            {
                return pgrmbleO9BottomLongPressTime.Value;
            }
            set
            {
                pgrmbleO9BottomLongPressTime.Value = value;
            }
        }
        public String PGRMBLEO9BottomLongPressTime_UIValue
        {
            get
            {
                return pgrmbleO9BottomLongPressTime.UIValue;
            }
            set
            {
                pgrmbleO9BottomLongPressTime.UIValue = value;
            }
        }
        public AcpSimpleRangeField PGRMBLEO9BottomLongPressTime
        {
            get
            {
                return pgrmbleO9BottomLongPressTime;
            }
        }
        /// <summary>
        /// Same runtime bound overrides as the short press field, applied to the long press field
        /// object.
        /// </summary>
        internal int PGRMBLEO9BottomLongPressTimeMin
        {
            get
            {
                return pgrmbleO9BottomLongPressTime.Min;
            }
            set
            {
                pgrmbleO9BottomLongPressTime.Min = value;
            }
        }
        internal int PGRMBLEO9BottomLongPressTimeMax
        {
            get
            {
                return pgrmbleO9BottomLongPressTime.Max;
            }
            set
            {
                pgrmbleO9BottomLongPressTime.Max = value;
            }
        }
        internal int PGRMBLEO9BottomLongPressTimeStep
        {
            get
            {
                return pgrmbleO9BottomLongPressTime.StepSize;
            }
            set
            {
                pgrmbleO9BottomLongPressTime.StepSize = value;
            }
        }
        public bool PGRMBLEO9BottomLongPressTime_Applicable
        {
            get
            {
                return pgrmbleO9BottomLongPressTime.Applicable;
            }
            set
            {
                pgrmbleO9BottomLongPressTime.Applicable = value;
            }
        }
        public bool PGRMBLEO9BottomLongPressTime_Valid
        {
            get
            {
                return pgrmbleO9BottomLongPressTime.Valid;
            }
            set
            {
                pgrmbleO9BottomLongPressTime.Valid = value;
            }
        }
        public bool PGRMBLEO9BottomLongPressTime_Visible
        {
            get
            {
                return pgrmbleO9BottomLongPressTime.Visible;
            }
            set
            {
                pgrmbleO9BottomLongPressTime.Visible = value;
            }
        }
        public bool PGRMBLEO9BottomLongPressTime_Editable
        {
            get
            {
                return pgrmbleO9BottomLongPressTime.Editable;
            }
            set
            {
                pgrmbleO9BottomLongPressTime.Editable = value;
            }
        }
        internal String PGRMBLEO9BottomLongPressTime_UILabel
        {
            get
            {
                return pgrmbleO9BottomLongPressTime.UIName;
            }
        }
        internal bool PGRMBLEO9BottomLongPressTime_HiddenStatic
        {
            get
            {
                return pgrmbleO9BottomLongPressTime.HiddenStatic;
            }
            set
            {
                pgrmbleO9BottomLongPressTime.HiddenStatic = value;
            }
        }
        internal bool PGRMBLEO9BottomLongPressTime_HiddenDynamic
        {
            get
            {
                return pgrmbleO9BottomLongPressTime.HiddenDynamic;
            }
            set
            {
                pgrmbleO9BottomLongPressTime.HiddenDynamic = value;
            }
        }
        public bool PGRMBLEO9BottomLongPressTime_HasDiffs
        {
            get
            {
                return pgrmbleO9BottomLongPressTime._HasDiffs;
            }
        }
        #endregion
        
        #region Helper Methods
        /// <summary>
        /// Returns the feature with the given id from the container document, or null when the
        /// section has no parent recordset or that recordset has no container document.
        /// </summary>
        IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset containerFeature = null;

            // The && short-circuits, so ContainerDoc is read only after ParentRecset is known to
            // be non-null.
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                // Whatever the container document returns, null included, is passed back
                // unchanged.
                containerFeature = this.ParentRecset.ContainerDoc.GetFeature(id);
            }

            return containerFeature;
        }
        #endregion
    }
}
