/*
 * Holds the three settings of one individual ID tone record (a name string, a frequency range
 * field and a code chosen from a list of values) and wires them into the owning conventional
 * system. Init creates all three fields for a new record. The producerFields overload re-creates
 * only the named fields during a drop operation. SetConstraints attaches the applicability,
 * visibility, editability and sync rules, and SetupDependencies registers which outside fields
 * feed them; both dereference the fields, so a field must be created before either runs. The
 * remaining members are pass-through properties over each field's value and state flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using CommonResources;
using Features.Converters;
using SeldeTro;
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem
{
    [Serializable]
    public class IndividualIDTonesInnerSection : FeatureSection
    {
        /// <summary>
        /// Tone name. SetConstraints makes it non-editable, and the recordset's
        /// SetToneNameAfterCreate writes it for the first four records.
        /// </summary>
        private AcpField<string> cnvSysGeneralQc2Name_A42231;
        /// <summary>
        /// Frequency field, linked to the code field through paired ValueSetters and mutual
        /// dependencies.
        /// </summary>
        private AcpCustomRangeField cnvSysGeneralQc2Freq_A42232;
        /// <summary>
        /// Code field whose choices come from LOVs.CnvSysGeneralQc2Code_A42234LovStrs. Its selected
        /// index is checked by conCodeIsNotNoneFreqPair.
        /// </summary>
        private AcpListField cnvSysGeneralQc2Code_A42234;
        public IndividualIDTonesInnerSection(FeatureNode parent)
            : base(parent)
        {
            // Fields are created here so that SetConstraints and SetupDependencies, which
            // dereference them, can run later.
            this.Init();
        }
        /// <summary>
        /// This constructor does not call Init, so no field is created in this body.
        /// </summary>
        protected IndividualIDTonesInnerSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        public override void Init()
        {
            // The name field is flagged IgnoreOnCompare and given transfer order -1, apart from
            // the positive orders 202 and 203 of the other two fields.
            this.cnvSysGeneralQc2Name_A42231 = new AcpStringField(AcgResources.ID_TONEA, this, "CnvSysGeneralQc2Name_A42231", AcgResources.ID_NAME, 100);
            this.cnvSysGeneralQc2Name_A42231.IgnoreOnCompare = true;
            this.cnvSysGeneralQc2Name_A42231.DifferentiatedUserView = 0;
            this.cnvSysGeneralQc2Name_A42231.DataTransferOrder = -1;
            this.cnvSysGeneralQc2Freq_A42232 = new AcpCustomRangeField(3586, new UnpackFactorDblAndPackFactorDblWith10ForCustomRange(), this, "CnvSysGeneralQc2Freq_A42232", AcgResources.ID_FREQHZ, 2885, 30860, 1, null, null);
            this.cnvSysGeneralQc2Freq_A42232.DifferentiatedUserView = 0;
            this.cnvSysGeneralQc2Freq_A42232.DataTransferOrder = 202;
            this.cnvSysGeneralQc2Freq_A42232.ShowHexValue = false;
            // Every setting in this block must be repeated in the producerFields overload, which
            // rebuilds the same fields with the same properties.
            this.cnvSysGeneralQc2Code_A42234 = new AcpListField(10, this, "CnvSysGeneralQc2Code_A42234", AcgResources.ID_CODE, LOVs.CnvSysGeneralQc2Code_A42234LovStrs);
            this.cnvSysGeneralQc2Code_A42234.DifferentiatedUserView = 0;
            this.cnvSysGeneralQc2Code_A42234.DataTransferOrder = 203;
            this.FeatureSectionName = "Individual ID Tones";
            // This is the key that IndividualIDTonesInner's indexer uses to find the section, so
            // changing it here breaks that lookup.
            this.Id = 10783;
            this.UIName = AcgResources.ID_INDIVIDUALIDTONES;
            this.DataTransferOrder = 80;
        }
        /// <summary>
        /// Fields are rebuilt only when AppInfoManager.DropOperation is set and a list is given.
        /// Each field is rebuilt only if its exact name string, the same one passed to its
        /// constructor, appears in producerFields. With a null list, an empty list or no drop in
        /// progress, no field is touched and only the section identity below is set.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                if (producerFields.Contains("CnvSysGeneralQc2Name_A42231"))
                {
                    this.cnvSysGeneralQc2Name_A42231 = new AcpStringField(AcgResources.ID_TONEA, this, "CnvSysGeneralQc2Name_A42231", AcgResources.ID_NAME, 100);
                    this.cnvSysGeneralQc2Name_A42231.IgnoreOnCompare = true;
                    this.cnvSysGeneralQc2Name_A42231.DifferentiatedUserView = 0;
                    this.cnvSysGeneralQc2Name_A42231.DataTransferOrder = -1;
                }
                if (producerFields.Contains("CnvSysGeneralQc2Freq_A42232"))
                {
                    // This is the same field as in Init(), but built with the shorter constructor
                    // call, which omits the arguments 2885, 30860 and 1.
                    this.cnvSysGeneralQc2Freq_A42232 = new AcpCustomRangeField(3586, new UnpackFactorDblAndPackFactorDblWith10ForCustomRange(), this, "CnvSysGeneralQc2Freq_A42232", AcgResources.ID_FREQHZ, null, null);
                    this.cnvSysGeneralQc2Freq_A42232.DifferentiatedUserView = 0;
                    this.cnvSysGeneralQc2Freq_A42232.DataTransferOrder = 202;
                    this.cnvSysGeneralQc2Freq_A42232.ShowHexValue = false;
                }
                if (producerFields.Contains("CnvSysGeneralQc2Code_A42234"))
                {
                    this.cnvSysGeneralQc2Code_A42234 = new AcpListField(10, this, "CnvSysGeneralQc2Code_A42234", AcgResources.ID_CODE, LOVs.CnvSysGeneralQc2Code_A42234LovStrs);
                    this.cnvSysGeneralQc2Code_A42234.DifferentiatedUserView = 0;
                    this.cnvSysGeneralQc2Code_A42234.DataTransferOrder = 203;
                }
            }
            // The section identity is reset on every call, even when no field was rebuilt, and
            // must match the values in Init().
            this.FeatureSectionName = "Individual ID Tones";
            this.Id = 10783;
            this.UIName = AcgResources.ID_INDIVIDUALIDTONES;
            this.DataTransferOrder = 80;
        }
        /// <summary>
        /// Both reference hooks are empty for this section.
        /// </summary>
        public override void PopulateReferences()
        {
        }
        public override void DropReferences()
        {
        }
        public override void SetConstraints()
        {
            // The name is never editable, and its applicability and visibility follow one
            // system-type rule.
            this.cnvSysGeneralQc2Name_A42231.IsApplicable = ConventionalSystemConstraints.ConIsVisibleSystemTypeIsQC2ORMDC;
            this.cnvSysGeneralQc2Name_A42231.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            this.cnvSysGeneralQc2Name_A42231.IsVisible = ConventionalSystemConstraints.ConIsVisibleSystemTypeIsQC2ORMDC;
            // Frequency and code follow one pattern: applicable by the call-format rule and
            // visible by the system-type rule. That is why SetupDependencies registers both the
            // call format and the system type as their sources.
            this.cnvSysGeneralQc2Freq_A42232.IsApplicable = ConventionalSystemConstraints.conCallFormatIncludeCorD;
            this.cnvSysGeneralQc2Freq_A42232.IsVisible = ConventionalSystemConstraints.ConIsVisibleSystemTypeIsQC2ORMDC;
            // The two ValueSetters mirror each other (frequency to code, code to frequency),
            // matching the mutual dependencies registered in SetupDependencies.
            this.cnvSysGeneralQc2Freq_A42232.ValueSetter = ConventionalSystemConstraints.conSyncFreqtoCode;
            this.cnvSysGeneralQc2Code_A42234.IsApplicable = ConventionalSystemConstraints.conCallFormatIncludeCorD;
            // Only the code field has an index-validity rule.
            this.cnvSysGeneralQc2Code_A42234.IsIndexValid = ConventionalSystemConstraints.conCodeIsNotNoneFreqPair;
            this.cnvSysGeneralQc2Code_A42234.IsVisible = ConventionalSystemConstraints.ConIsVisibleSystemTypeIsQC2ORMDC;
            this.cnvSysGeneralQc2Code_A42234.ValueSetter = ConventionalSystemConstraints.conSyncCodetoFreq;
        }
        public override void SetupDependencies()
        {
            // The owning ConventionalSystem is reached through ParentRecset.ParentSection.Parent.
            // If that object is not a ConventionalSystem, the as-cast yields null and the next
            // line throws, so the section must already sit under a conventional system recordset.
            ConventionalSystem conventionalSystem = this.ParentRecset.ParentSection.Parent as ConventionalSystem;
            // The system type feeds all three fields. The call format feeds only frequency and
            // code, matching the sources their constraints use.
            conventionalSystem.General.CnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysGeneralQc2Name_A42231);
            conventionalSystem.General.CnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysGeneralQc2Freq_A42232);
            conventionalSystem.QuikCallII.CnvSysGeneralQc2CallFormat_A42230.AddDependentObject(cnvSysGeneralQc2Freq_A42232);
            conventionalSystem.General.CnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysGeneralQc2Code_A42234);
            conventionalSystem.QuikCallII.CnvSysGeneralQc2CallFormat_A42230.AddDependentObject(cnvSysGeneralQc2Code_A42234);
            // Code and frequency are registered as dependents of each other, in both directions.
            this.cnvSysGeneralQc2Code_A42234.AddDependentObject(cnvSysGeneralQc2Freq_A42232);
            this.cnvSysGeneralQc2Freq_A42232.AddDependentObject(cnvSysGeneralQc2Code_A42234);
        }
        /// <summary>
        /// Read-only view of the section's own difference flag. Each field has a matching _HasDiffs
        /// property further down.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return this._HasDiffs;
            }
        }
        /// <summary>
        /// These wrappers pass straight through to the field objects and add no checks of their
        /// own.
        /// </summary>
        public string CnvSysGeneralQc2Name_A42231Value
        {
            get
            {
                return this.cnvSysGeneralQc2Name_A42231.Value;
            }
            set
            {
                this.cnvSysGeneralQc2Name_A42231.Value = value;
            }
        }
        public AcpField<string> CnvSysGeneralQc2Name_A42231
        {
            get
            {
                return this.cnvSysGeneralQc2Name_A42231;
            }
        }
        /// <summary>
        /// For the name, UIValue reads and writes the raw string Value. Frequency and code instead
        /// expose the field's separate UIValue text alongside their int Value.
        /// </summary>
        public string CnvSysGeneralQc2Name_A42231_UIValue
        {
            get
            {
                return this.cnvSysGeneralQc2Name_A42231.Value;
            }
            set
            {
                this.cnvSysGeneralQc2Name_A42231.Value = value;
            }
        }
        /// <summary>
        /// The Applicable, Valid, Visible and Editable setters write the field's flags directly.
        /// </summary>
        public bool CnvSysGeneralQc2Name_A42231_Applicable
        {
            get
            {
                return this.cnvSysGeneralQc2Name_A42231.Applicable;
            }
            set
            {
                this.cnvSysGeneralQc2Name_A42231.Applicable = value;
            }
        }
        public bool CnvSysGeneralQc2Name_A42231_Valid
        {
            get
            {
                return this.cnvSysGeneralQc2Name_A42231.Valid;
            }
            set
            {
                this.cnvSysGeneralQc2Name_A42231.Valid = value;
            }
        }
        public bool CnvSysGeneralQc2Name_A42231_Visible
        {
            get
            {
                return this.cnvSysGeneralQc2Name_A42231.Visible;
            }
            set
            {
                this.cnvSysGeneralQc2Name_A42231.Visible = value;
            }
        }
        public bool CnvSysGeneralQc2Name_A42231_Editable
        {
            get
            {
                return this.cnvSysGeneralQc2Name_A42231.Editable;
            }
            set
            {
                this.cnvSysGeneralQc2Name_A42231.Editable = value;
            }
        }
        internal string CnvSysGeneralQc2Name_A42231_UILabel
        {
            get
            {
                return this.cnvSysGeneralQc2Name_A42231.UIName;
            }
        }
        /// <summary>
        /// HiddenStatic and HiddenDynamic are internal, unlike the public state flags.
        /// </summary>
        internal bool CnvSysGeneralQc2Name_A42231_HiddenStatic
        {
            get
            {
                return this.cnvSysGeneralQc2Name_A42231.HiddenStatic;
            }
            set
            {
                this.cnvSysGeneralQc2Name_A42231.HiddenStatic = value;
            }
        }
        internal bool CnvSysGeneralQc2Name_A42231_HiddenDynamic
        {
            get
            {
                return this.cnvSysGeneralQc2Name_A42231.HiddenDynamic;
            }
            set
            {
                this.cnvSysGeneralQc2Name_A42231.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Reads the field's own _HasDiffs, not the section-level flag.
        /// </summary>
        public bool CnvSysGeneralQc2Name_A42231_HasDiffs
        {
            get
            {
                return this.cnvSysGeneralQc2Name_A42231._HasDiffs;
            }
        }
        /// <summary>
        /// The frequency is held as an int Value. UIValue below is its string form.
        /// </summary>
        public int CnvSysGeneralQc2Freq_A42232Value
        {
            get
            {
                return this.cnvSysGeneralQc2Freq_A42232.Value;
            }
            set
            {
                this.cnvSysGeneralQc2Freq_A42232.Value = value;
            }
        }
        public AcpCustomRangeField CnvSysGeneralQc2Freq_A42232
        {
            get
            {
                return this.cnvSysGeneralQc2Freq_A42232;
            }
        }
        public string CnvSysGeneralQc2Freq_A42232_UIValue
        {
            get
            {
                return this.cnvSysGeneralQc2Freq_A42232.UIValue;
            }
            set
            {
                this.cnvSysGeneralQc2Freq_A42232.UIValue = value;
            }
        }
        /// <summary>
        /// Only the frequency field exposes Min, Max and StepSize wrappers, and all three are
        /// internal.
        /// </summary>
        internal int CnvSysGeneralQc2Freq_A42232Min
        {
            get
            {
                return this.cnvSysGeneralQc2Freq_A42232.Min;
            }
            set
            {
                this.cnvSysGeneralQc2Freq_A42232.Min = value;
            }
        }
        internal int CnvSysGeneralQc2Freq_A42232Max
        {
            get
            {
                return this.cnvSysGeneralQc2Freq_A42232.Max;
            }
            set
            {
                this.cnvSysGeneralQc2Freq_A42232.Max = value;
            }
        }
        internal int CnvSysGeneralQc2Freq_A42232Step
        {
            get
            {
                return this.cnvSysGeneralQc2Freq_A42232.StepSize;
            }
            set
            {
                this.cnvSysGeneralQc2Freq_A42232.StepSize = value;
            }
        }
        public bool CnvSysGeneralQc2Freq_A42232_Applicable
        {
            get
            {
                return this.cnvSysGeneralQc2Freq_A42232.Applicable;
            }
            set
            {
                this.cnvSysGeneralQc2Freq_A42232.Applicable = value;
            }
        }
        public bool CnvSysGeneralQc2Freq_A42232_Valid
        {
            get
            {
                return this.cnvSysGeneralQc2Freq_A42232.Valid;
            }
            set
            {
                this.cnvSysGeneralQc2Freq_A42232.Valid = value;
            }
        }
        public bool CnvSysGeneralQc2Freq_A42232_Visible
        {
            get
            {
                return this.cnvSysGeneralQc2Freq_A42232.Visible;
            }
            set
            {
                this.cnvSysGeneralQc2Freq_A42232.Visible = value;
            }
        }
        public bool CnvSysGeneralQc2Freq_A42232_Editable
        {
            get
            {
                return this.cnvSysGeneralQc2Freq_A42232.Editable;
            }
            set
            {
                this.cnvSysGeneralQc2Freq_A42232.Editable = value;
            }
        }
        internal string CnvSysGeneralQc2Freq_A42232_UILabel
        {
            get
            {
                return this.cnvSysGeneralQc2Freq_A42232.UIName;
            }
        }
        internal bool CnvSysGeneralQc2Freq_A42232_HiddenStatic
        {
            get
            {
                return this.cnvSysGeneralQc2Freq_A42232.HiddenStatic;
            }
            set
            {
                this.cnvSysGeneralQc2Freq_A42232.HiddenStatic = value;
            }
        }
        internal bool CnvSysGeneralQc2Freq_A42232_HiddenDynamic
        {
            get
            {
                return this.cnvSysGeneralQc2Freq_A42232.HiddenDynamic;
            }
            set
            {
                this.cnvSysGeneralQc2Freq_A42232.HiddenDynamic = value;
            }
        }
        public bool CnvSysGeneralQc2Freq_A42232_HasDiffs
        {
            get
            {
                return this.cnvSysGeneralQc2Freq_A42232._HasDiffs;
            }
        }
        /// <summary>
        /// The code's Value is an int, while UIValue gives the list field's string form.
        /// </summary>
        public int CnvSysGeneralQc2Code_A42234Value
        {
            get
            {
                return this.cnvSysGeneralQc2Code_A42234.Value;
            }
            set
            {
                this.cnvSysGeneralQc2Code_A42234.Value = value;
            }
        }
        public string CnvSysGeneralQc2Code_A42234_UIValue
        {
            get
            {
                return this.cnvSysGeneralQc2Code_A42234.UIValue;
            }
            set
            {
                this.cnvSysGeneralQc2Code_A42234.UIValue = value;
            }
        }
        /// <summary>
        /// Exposes the list field itself, which SetupDependencies and the constraints use.
        /// </summary>
        public AcpListField CnvSysGeneralQc2Code_A42234
        {
            get
            {
                return this.cnvSysGeneralQc2Code_A42234;
            }
        }
        public bool CnvSysGeneralQc2Code_A42234_Applicable
        {
            get
            {
                return this.cnvSysGeneralQc2Code_A42234.Applicable;
            }
            set
            {
                this.cnvSysGeneralQc2Code_A42234.Applicable = value;
            }
        }
        public bool CnvSysGeneralQc2Code_A42234_Valid
        {
            get
            {
                return this.cnvSysGeneralQc2Code_A42234.Valid;
            }
            set
            {
                this.cnvSysGeneralQc2Code_A42234.Valid = value;
            }
        }
        public bool CnvSysGeneralQc2Code_A42234_Visible
        {
            get
            {
                return this.cnvSysGeneralQc2Code_A42234.Visible;
            }
            set
            {
                this.cnvSysGeneralQc2Code_A42234.Visible = value;
            }
        }
        public bool CnvSysGeneralQc2Code_A42234_Editable
        {
            get
            {
                return this.cnvSysGeneralQc2Code_A42234.Editable;
            }
            set
            {
                this.cnvSysGeneralQc2Code_A42234.Editable = value;
            }
        }
        internal string CnvSysGeneralQc2Code_A42234_UILabel
        {
            get
            {
                return this.cnvSysGeneralQc2Code_A42234.UIName;
            }
        }
        internal bool CnvSysGeneralQc2Code_A42234_HiddenStatic
        {
            get
            {
                return this.cnvSysGeneralQc2Code_A42234.HiddenStatic;
            }
            set
            {
                this.cnvSysGeneralQc2Code_A42234.HiddenStatic = value;
            }
        }
        internal bool CnvSysGeneralQc2Code_A42234_HiddenDynamic
        {
            get
            {
                return this.cnvSysGeneralQc2Code_A42234.HiddenDynamic;
            }
            set
            {
                this.cnvSysGeneralQc2Code_A42234.HiddenDynamic = value;
            }
        }
        public bool CnvSysGeneralQc2Code_A42234_HasDiffs
        {
            get
            {
                return this.cnvSysGeneralQc2Code_A42234._HasDiffs;
            }
        }
        /// <summary>
        /// Returns null when there is no parent recordset or it has no container document.
        /// Otherwise it hands the same id to the container's GetFeature.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset acpRecordset = null;
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                acpRecordset = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return acpRecordset;
        }
    }
}
