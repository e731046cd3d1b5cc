namespace Pritatro.MackinawCPS.CoreFeatures.FactoryOverrides
{
    using System;
    using System.Runtime.Serialization;
    using AcpBusinessLayer;
    using SeldeTro;
    using MackBool = System.Boolean;
    using MackByte = System.Byte;
    using MackInt = System.Int32;
    using MackLong = System.Int64;
    using MackSByte = System.SByte;
    using MackSShort = System.Int16;
    using MackString = System.String;
    using MackULong = System.UInt64;
    using MackUShort = System.UInt16;
    using System.Collections.Generic;

    /// <summary>
    /// One record of the Tx SSI clock rate list, holding a transmit frequency and the SSI clock
    /// rate chosen for it. Both fields are applicable only while advanced factory overrides are
    /// enabled.
    /// </summary>
    [Serializable]
    public class TxSSIClockRateListInnerSection : FeatureSection
    {

        /// <summary>
        /// The constructor calls Init, so both fields exist before SetConstraints or
        /// SetupDependencies dereference them.
        /// </summary>
        public TxSSIClockRateListInnerSection(FeatureNode parent)
            : base(parent)
        {
            Init();
        }

        /// <summary>
        /// The deserialization constructor skips Init. The fields must come back from the
        /// serialized state, or SetConstraints would dereference null.
        /// </summary>
        protected TxSSIClockRateListInnerSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        //******************************************
        // Virtual method implementations.
        //******************************************
        /// <summary>
        /// Init all the data members in the feature section.
        /// </summary>
        /// <returns> None </returns>
        /// <pre> Implementing subclasses should provide an accurate description. </pre>
        /// <post> Implementing subclasses should provide an accurate description. </post>
        public override void Init()
        {
            // The default value 161202500 is stored as an integer, which suggests hertz rather
            // than megahertz. The range 0 to int.MaxValue with step 1 lets any non-negative Int32
            // through here. The real range check is done by the IsValid constraint set in
            // SetConstraints.
            fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577 = new AcpFrequencyField(161202500, this, "FctOrdsTxSSIClockRateListTxFrequencyMHz_A36577", CommonResources.AcgResources.ID_TXFREQUENCYMHZ, 0, int.MaxValue, 1);
            fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577.DifferentiatedUserView = DifferentiatedUserViewType.DUV_Dynamic;
            // DataTransferOrder 200 and 201 keep the frequency ahead of its clock rate within this
            // section.
            fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577.DataTransferOrder = 200;
            // The sparse converter maps between the stored clock-rate values and positions in the
            // LOV string table. The two index and id tables must stay aligned with
            // FctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578LovStrs.
            fctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexFctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578LovStrs, LOVs.idFctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578LovStrs), this, "FctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578", CommonResources.AcgResources.ID_TXSSICLOCKRATEMHZ, LOVs.FctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578LovStrs);
            fctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578.DifferentiatedUserView = DifferentiatedUserViewType.DUV_Dynamic;
            fctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578.DataTransferOrder = 201;
            FeatureSectionName = "Tx SSI Clock Rate List";
            Id = 10613;
            UIName = CommonResources.AcgResources.ID_TXSSICLOCKRATELIST;
            // The section name, Id 10613, UI name and order are set at the end of both Init
            // overloads. Keep the two overloads in step.
            DataTransferOrder = 1;
        }

        /// <summary>
        /// During a drop operation, only the fields named in producerFields are rebuilt. When
        /// DropOperation is false or producerFields is null, no field is created and only the
        /// section identity below is set.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                if (producerFields.Contains("FctOrdsTxSSIClockRateListTxFrequencyMHz_A36577"))
                {
                    // Unlike the plain Init, this call passes no min, max or step, so the field
                    // keeps AcpFrequencyField's own defaults for those.
                    fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577 = new AcpFrequencyField(161202500, this, "FctOrdsTxSSIClockRateListTxFrequencyMHz_A36577", CommonResources.AcgResources.ID_TXFREQUENCYMHZ);
                    fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577.DifferentiatedUserView = DifferentiatedUserViewType.DUV_Dynamic;
                    fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577.DataTransferOrder = 200;
                }
                if (producerFields.Contains("FctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578"))
                {
                    fctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexFctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578LovStrs, LOVs.idFctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578LovStrs), this, "FctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578", CommonResources.AcgResources.ID_TXSSICLOCKRATEMHZ, LOVs.FctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578LovStrs);
                    fctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578.DifferentiatedUserView = DifferentiatedUserViewType.DUV_Dynamic;
                    fctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578.DataTransferOrder = 201;
                }
            }
            FeatureSectionName = "Tx SSI Clock Rate List";
            Id = 10613;
            UIName = CommonResources.AcgResources.ID_TXSSICLOCKRATELIST;
            DataTransferOrder = 1;
        }

        /// <summary>
        /// Populate references to ancestor's and other serializable field's references.
        /// </summary>
        /// <pre> Constraints have been set. </pre>
        /// <post> All references to ancestors have been obtained allowing the expressions in the constraints to be calculated. </post>
        public override void PopulateReferences()
        {
        }

        /// <summary>
        /// Drop references which cannot be serialized.
        /// </summary>
        /// <pre> None </pre>
        /// <post> All references to ancestors have been dropped allowing instances to be serialized. </post>
        public override void DropReferences()
        {
        }

        //******************************************
        // Declaration of any constraints.
        //******************************************
        /// <summary>
        /// Set constraints for this feature section.
        /// </summary>
        /// <pre> None </pre>
        /// <post> Constraints have been set for this feature section. </post>
        public override void SetConstraints()
        {
            // The transmit frequency is applicable only while the factory overrides enable is
            // checked. It is validated separately against the radio's open frequency range.
            fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577.IsApplicable = FactoryOverridesConstraints.ConFactoryOverridesEnableIsChecked;
            fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577.IsValid = FactoryOverridesConstraints.ConFacOvrrdTxSSITxFreqMHzIsValid;
            // The clock rate has an applicability rule but no validity rule, so any value in its
            // list is accepted.
            fctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578.IsApplicable = FactoryOverridesConstraints.ConFactoryOverridesEnableIsChecked;
        }

        /// <summary>
        /// Set up field dependencies for this feature section.
        /// </summary>
        /// <pre> None </pre>
        /// <post> Field dependencies have been set up for this feature section. </post>
        public override void SetupDependencies()
        {
            // This walks up from the record's recordset to the owning section's parent. A null
            // ParentRecset, or a parent that is not FactoryOverrides, makes this throw, because
            // the cast result is used without a check.
            Pritatro.MackinawCPS.CoreFeatures.FactoryOverrides.FactoryOverrides factoryOverrides = ParentRecset.ParentSection.Parent as Pritatro.MackinawCPS.CoreFeatures.FactoryOverrides.FactoryOverrides;

            //Add Dependencies
            factoryOverrides.General.RadWideAdvancedFactoryOverrides_A8004.AddDependentObject(fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577);
            // Registering the open-frequency-range field as a source means a change to the radio's
            // range re-evaluates this frequency's validity. Remove it and stale entries would keep
            // their old Valid state.
            RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.AddDependentObject(fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577);
            factoryOverrides.General.RadWideAdvancedFactoryOverrides_A8004.AddDependentObject(fctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578);
        }

        //******************************************
        // Declaration of fields per the serialization instructions.
        //******************************************
        private AcpFrequencyField fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577;
        /// <summary>
        /// This is declared as AcpListField but is assigned an AcpSparseLOVField, so the property
        /// below exposes only the list-field surface.
        /// </summary>
        private AcpListField fctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578;

        /// <summary>
        /// This reflects the section-level difference flag kept by FeatureSection. The per-field
        /// flags are exposed separately below.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }

        /// <summary>
        /// Gets/sets the value of the Tx Frequency
        /// </summary>
        public MackInt FctOrdsTxSSIClockRateListTxFrequencyMHz_A36577Value
        {
            // This is the raw stored integer. The UIValue property below goes through the field's
            // display formatting instead.
            get { return (fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577.Value); }
            set { fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577.Value = value; }
        }

        /// <summary>
        /// Gets/sets the value of the Tx Frequency
        /// </summary>
        public MackString FctOrdsTxSSIClockRateListTxFrequencyMHz_A36577_UIValue
        {
            get { return (fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577.UIValue); }
            set { fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577.UIValue = value; }
        }

        /// <summary>
        /// Gets the reference to the Tx Frequency
        /// </summary>
        /// <returns> The reference to the Tx Frequency </returns>
        /// <pre> None </pre>
        /// <post> None </post>
        public AcpFrequencyField FctOrdsTxSSIClockRateListTxFrequencyMHz_A36577
        {
            get { return (fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577); }
        }

        /// <summary>
        /// Min
        /// </summary>
        /// <pre> None </pre>
        /// <post> None </post>
        internal MackInt FctOrdsTxSSIClockRateListTxFrequencyMHz_A36577Min
        {
            // The Min, Max and Step accessors override at runtime the bounds given in Init.
            // Changing them affects the field's own range check, not the IsValid constraint.
            get { return fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577.Min; }
            set { fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577.Min = value; }
        }

        /// <summary>
        /// Max
        /// </summary>
        /// <pre> None </pre>
        /// <post> None </post>
        internal MackInt FctOrdsTxSSIClockRateListTxFrequencyMHz_A36577Max
        {
            get { return fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577.Max; }
            set { fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577.Max = value; }
        }

        /// <summary>
        /// StepSize
        /// </summary>
        /// <pre> None </pre>
        /// <post> None </post>
        internal MackInt FctOrdsTxSSIClockRateListTxFrequencyMHz_A36577Step
        {
            get { return fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577.StepSize; }
            set { fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577.StepSize = value; }
        }

        /// <summary>
        /// returns/sets the Applicable value of the Tx Frequency
        /// </summary>
        /// <returns> The Applicable value of the Tx Frequency </returns>
        /// <pre> None </pre>
        /// <post> None </post>
        public MackBool FctOrdsTxSSIClockRateListTxFrequencyMHz_A36577_Applicable
        {
            get { return (fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577.Applicable); }
            set { fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577.Applicable = value; }
        }

        /// <summary>
        /// returns/sets the Valid value of the Tx Frequency
        /// </summary>
        /// <returns> The Valid value of the Tx Frequency </returns>
        /// <pre> None </pre>
        /// <post> None </post>
        public MackBool FctOrdsTxSSIClockRateListTxFrequencyMHz_A36577_Valid
        {
            get { return (fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577.Valid); }
            set { fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577.Valid = value; }
        }

        /// <summary>
        /// returns/sets the Visible value of the Tx Frequency
        /// </summary>
        /// <returns> The Visible value of the Tx Frequency </returns>
        /// <pre> None </pre>
        /// <post> None </post>
        public MackBool FctOrdsTxSSIClockRateListTxFrequencyMHz_A36577_Visible
        {
            get { return (fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577.Visible); }
            set { fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577.Visible = value; }
        }

        /// <summary>
        /// returns/sets the Editable value of the Tx Frequency
        /// </summary>
        /// <returns> The Editable value of the Tx Frequency </returns>
        /// <pre> None </pre>
        /// <post> None </post>
        public MackBool FctOrdsTxSSIClockRateListTxFrequencyMHz_A36577_Editable
        {
            get { return (fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577.Editable); }
            set { fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577.Editable = value; }
        }

        /// <summary>
        /// returns the UIName value of the Tx Frequency
        /// </summary>
        /// <returns> The UIName value of the Tx Frequency </returns>
        /// <pre> None </pre>
        /// <post> None </post>
        internal MackString FctOrdsTxSSIClockRateListTxFrequencyMHz_A36577_UILabel
        {
            get { return (fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577.UIName); }
        }

        /// <summary>
        /// returns/sets the HiddenStatic value of the Tx Frequency
        /// </summary>
        /// <returns> The HiddenStatic value of the Tx Frequency </returns>
        /// <pre> None </pre>
        /// <post> None </post>
        internal MackBool FctOrdsTxSSIClockRateListTxFrequencyMHz_A36577_HiddenStatic
        {
            get { return (fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577.HiddenStatic); }
            set { fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577.HiddenStatic = value; }
        }

        /// <summary>
        /// returns/sets the HiddenDynamic value of the Tx Frequency
        /// </summary>
        /// <returns> The HiddenDynamic value of the Tx Frequency </returns>
        /// <pre> None </pre>
        /// <post> None </post>
        internal MackBool FctOrdsTxSSIClockRateListTxFrequencyMHz_A36577_HiddenDynamic
        {
            get { return (fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577.HiddenDynamic); }
            set { fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577.HiddenDynamic = value; }
        }

        // Returns if fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577 has differences
        public MackBool FctOrdsTxSSIClockRateListTxFrequencyMHz_A36577_HasDiffs
        {
            // True when this field differs from the compared data, independent of HasDiffs on the
            // section.
            get { return fctOrdsTxSSIClockRateListTxFrequencyMHz_A36577._HasDiffs; }
        }

        /// <summary>
        /// Gets/sets the value of the TxSSIClockRateMHz
        /// </summary>
        public MackInt FctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578Value
        {
            // This is the stored clock-rate value, not the list position. The sparse converter
            // translates between the two.
            get { return (fctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578.Value); }
            set { fctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578.Value = value; }
        }

        /// <summary>
        /// Gets/sets the value of the TxSSIClockRateMHz
        /// </summary>
        public MackString FctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578_UIValue
        {
            get { return (fctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578.UIValue); }
            set { fctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578.UIValue = value; }
        }

        /// <summary>
        /// Gets the reference to the TxSSIClockRateMHz
        /// </summary>
        /// <returns> The reference to the TxSSIClockRateMHz </returns>
        /// <pre> None </pre>
        /// <post> None </post>
        public AcpListField FctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578
        {
            get { return (fctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578); }
        }

        /// <summary>
        /// returns/sets the Applicable value of the TxSSIClockRateMHz
        /// </summary>
        /// <returns> The Applicable value of the TxSSIClockRateMHz </returns>
        /// <pre> None </pre>
        /// <post> None </post>
        public MackBool FctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578_Applicable
        {
            get { return (fctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578.Applicable); }
            set { fctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578.Applicable = value; }
        }

        /// <summary>
        /// returns/sets the Valid value of the TxSSIClockRateMHz
        /// </summary>
        /// <returns> The Valid value of the TxSSIClockRateMHz </returns>
        /// <pre> None </pre>
        /// <post> None </post>
        public MackBool FctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578_Valid
        {
            get { return (fctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578.Valid); }
            set { fctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578.Valid = value; }
        }

        /// <summary>
        /// returns/sets the Visible value of the TxSSIClockRateMHz
        /// </summary>
        /// <returns> The Visible value of the TxSSIClockRateMHz </returns>
        /// <pre> None </pre>
        /// <post> None </post>
        public MackBool FctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578_Visible
        {
            get { return (fctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578.Visible); }
            set { fctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578.Visible = value; }
        }

        /// <summary>
        /// returns/sets the Editable value of the TxSSIClockRateMHz
        /// </summary>
        /// <returns> The Editable value of the TxSSIClockRateMHz </returns>
        /// <pre> None </pre>
        /// <post> None </post>
        public MackBool FctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578_Editable
        {
            get { return (fctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578.Editable); }
            set { fctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578.Editable = value; }
        }

        /// <summary>
        /// returns the UIName value of the TxSSIClockRateMHz
        /// </summary>
        /// <returns> The UIName value of the TxSSIClockRateMHz </returns>
        /// <pre> None </pre>
        /// <post> None </post>
        internal MackString FctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578_UILabel
        {
            get { return (fctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578.UIName); }
        }

        /// <summary>
        /// returns/sets the HiddenStatic value of the TxSSIClockRateMHz
        /// </summary>
        /// <returns> The HiddenStatic value of the TxSSIClockRateMHz </returns>
        /// <pre> None </pre>
        /// <post> None </post>
        internal MackBool FctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578_HiddenStatic
        {
            get { return (fctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578.HiddenStatic); }
            set { fctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578.HiddenStatic = value; }
        }

        /// <summary>
        /// returns/sets the HiddenDynamic value of the TxSSIClockRateMHz
        /// </summary>
        /// <returns> The HiddenDynamic value of the TxSSIClockRateMHz </returns>
        /// <pre> None </pre>
        /// <post> None </post>
        internal MackBool FctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578_HiddenDynamic
        {
            get { return (fctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578.HiddenDynamic); }
            set { fctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578.HiddenDynamic = value; }
        }

        // Returns if fctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578 has differences
        public MackBool FctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578_HasDiffs
        {
            get { return fctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578._HasDiffs; }
        }

        /// <summary>
        /// Gets the reference to the Radio Information feature
        /// </summary>
        /// <returns> The reference to the Radio Information feature </returns>
        /// <pre> None </pre>
        /// <post> None </post>
        public RadioInformation.RadioInformation RefRadioInformation
        {
            // Feature id 2049 is looked up through FeatureManager. The first entry is taken, and
            // the as-cast yields null if it is not RadioInformation, so callers such as
            // SetupDependencies would throw.
            get { return (FeatureManager.GetFeature(2049)[0] as RadioInformation.RadioInformation); }
        }



        /// <summary>
        /// to get the reference of required feature from ->ParentRecordset
        /// </summary>
        /// <param name="id">Unique id of the feature</param>
        /// <returns>reference to the feature</returns>
        private IAcpRecordset GetFeature(Int32 id)
        {
            // This returns null rather than throwing when the section is not attached to a
            // recordset or container document.
            IAcpRecordset returnRecordSet = null;
            if ((ParentRecset != null) && (ParentRecset.ContainerDoc != null))
            {
                returnRecordSet = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return returnRecordSet;
        }
    }
}
