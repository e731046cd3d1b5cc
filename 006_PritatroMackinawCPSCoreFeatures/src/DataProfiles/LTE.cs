/*
 * Defines the "Broadband" feature section (Id 10773, section transfer order 10), which holds four
 * configuration fields: a boolean enable flag, a list-backed source selection, a ranged port
 * number and a hostname string. Init builds every field with its default, resource label, view
 * level and transfer order. Init(List<string>) rebuilds only the fields named in the producer
 * list, and only while AppInfoManager.DropOperation is set. SetConstraints then attaches
 * applicability, validity, visibility and value-setter rules from DataProfilesConstraints.
 * SetupDependencies registers the fields as dependents of fields in the parent DataProfiles
 * General section and in the DataWide feature, so both calls need the fields to exist first. The
 * remaining properties forward each field's value and state flags to callers.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.DataProfiles
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using global::SeldeTro;
    using global::AcpBusinessLayer;
    using Pritatro.MackinawCPS.CoreFeatures.DataWide;
    using CommonResources;

    /// <summary>
    /// Marked serializable, and paired with the protected (SerializationInfo, StreamingContext)
    /// constructor below that hands deserialization to FeatureSection.
    /// </summary>
    [Serializable]
    public class LTE : FeatureSection
    {
        #region private members
        /// <summary>
        /// Enable flag, default false; it is created with IgnoreOnCompare set, so comparisons are
        /// told to skip it.
        /// </summary>
        private AcpField<bool> dataProfLTEEnabled_A42075;
        /// <summary>
        /// Holds an Int32 index into LOVs.DataProfBroadbandSource_A42858LovStrs; the default index
        /// is 0, the first entry of that list.
        /// </summary>
        private AcpListField dataProfBroadbandSource_A42858;
        /// <summary>
        /// Port value kept as a range field, defaulting to 49665 inside the bounds 1 to 65535.
        /// </summary>
        private AcpSimpleRangeField dataProfLTEBackupPTTGatewayPort_A43618;
        /// <summary>
        /// Declared as AcpField&lt;string&gt;, but both Init overloads assign an AcpStringField, so
        /// the public accessor exposes it only through the base type.
        /// </summary>
        private AcpField<string> dataProfLTEBackupPTTGatewayHostname_A43621;
        #endregion
        #region Constructor
        /// <summary>
        /// FeatureSection's constructor runs first with the parent node, then Init creates all four
        /// fields, so a section built this way never holds null fields.
        /// </summary>
        public LTE(FeatureNode parent)
            : base(parent)
        {
            Init();
        }

        /// <summary>
        /// Calls neither Init overload, so no default field construction or section identity
        /// assignment happens on this path.
        /// </summary>
        protected LTE(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion Constructor
        #region Initialisation
        /// <summary>
        /// Field transfer orders are 54, 75, 78 and 79; the hostname (78) comes before the port
        /// (79) even though the port is built first, so the construction order does not set the
        /// transfer order.
        /// </summary>
        public override void Init()
        {
            dataProfLTEEnabled_A42075 = new AcpField<bool>(false, this, "DataProfLTEEnabled_A42075", AcgResources.ID_LTEENABLE) { IgnoreOnCompare = true };
            // The view levels differ per field: the flag and hostname are Advanced, the source
            // list is Expert and the port is Hidden.
            this.dataProfLTEEnabled_A42075.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
            this.dataProfLTEEnabled_A42075.DataTransferOrder = 54;
            dataProfBroadbandSource_A42858 = new AcpListField(0, this, "DataProfBroadbandSource_A42858", AcgResources.ID_BROADBANDSOURCE, LOVs.DataProfBroadbandSource_A42858LovStrs);
            this.dataProfBroadbandSource_A42858.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
            this.dataProfBroadbandSource_A42858.DataTransferOrder = 75;
            // Only the source list turns on EvaluateRecRefs; none of the other three fields sets
            // it.
            this.dataProfBroadbandSource_A42858.EvaluateRecRefs = true;
            // The default 49665 lies within the 1 to 65535 bounds passed next to it, so a fresh
            // field starts in range.
            this.dataProfLTEBackupPTTGatewayPort_A43618 = new AcpSimpleRangeField(49665, this, "DataProfLTEBackupPTTGatewayPort_A43618", AcgResources.ID_BACKUPPTTGATEWAYTLSPORTNUMBER, 1, 65535, null, null, 0, 1);
            this.dataProfLTEBackupPTTGatewayPort_A43618.DifferentiatedUserView = DifferentiatedUserViewType.Hidden;
            this.dataProfLTEBackupPTTGatewayPort_A43618.DataTransferOrder = 79;
            // The port is not shown in hex.
            this.dataProfLTEBackupPTTGatewayPort_A43618.ShowHexValue = false;
            this.dataProfLTEBackupPTTGatewayHostname_A43621 = new AcpStringField(string.Empty, this, "DataProfLTEBackupPTTGatewayHostname_A43621", AcgResources.ID_BACKUPPTTGATEWAYHOSTNAME, 63);
            this.dataProfLTEBackupPTTGatewayHostname_A43621.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
            this.dataProfLTEBackupPTTGatewayHostname_A43621.DataTransferOrder = 78;
            #region cs_user_code{DataProfilesLTE_ctor}
            #endregion cs_user_code

            // Section identity is assigned after the fields and repeats the values in the other
            // Init overload; a change to one must be made in both.
            FeatureSectionName = "Broadband";
            Id = 10773;
            UIName = AcgResources.ID_BROADBAND;
            DataTransferOrder = 10;

        }

        /// <summary>
        /// When DropOperation is false or the list is null, no field is touched, but the section
        /// name, Id, label and order are still reassigned. Otherwise each field whose exact name
        /// string is in the list is replaced by a new instance with the same settings as Init, and
        /// fields not named keep their current instances. List&lt;string&gt;.Contains uses ordinal,
        /// case-sensitive string equality, so "dataprofltEenabled_A42075" would not match. On an
        /// object built only through the deserialization constructor, any field left unnamed stays
        /// null.
        /// </summary>
        public override void Init(List<string> producerFields)
        {

            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // A name listed twice still rebuilds the field once, because Contains only reports
                // presence.
                if (producerFields.Contains("DataProfLTEEnabled_A42075"))
                {
                    this.dataProfLTEEnabled_A42075 = new AcpField<bool>(false, this, "DataProfLTEEnabled_A42075", AcgResources.ID_LTEENABLE) { IgnoreOnCompare = true };
                    this.dataProfLTEEnabled_A42075.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
                    this.dataProfLTEEnabled_A42075.DataTransferOrder = 54;
                }
                if (producerFields.Contains("DataProfBroadbandSource_A42858"))
                {
                    this.dataProfBroadbandSource_A42858 = new AcpListField(0, this, "DataProfBroadbandSource_A42858", AcgResources.ID_BROADBANDSOURCE, LOVs.DataProfBroadbandSource_A42858LovStrs);
                    this.dataProfBroadbandSource_A42858.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
                    this.dataProfBroadbandSource_A42858.DataTransferOrder = 75;
                    this.dataProfBroadbandSource_A42858.EvaluateRecRefs = true;
                }
                if (producerFields.Contains("DataProfLTEBackupPTTGatewayPort_A43618"))
                {
                    // In this rebuild the port defaults to 49665 with the 1..65535 bounds, as in
                    // Init().
                    this.dataProfLTEBackupPTTGatewayPort_A43618 = new AcpSimpleRangeField(49665, this, "DataProfLTEBackupPTTGatewayPort_A43618", AcgResources.ID_BACKUPPTTGATEWAYTLSPORTNUMBER, 1, 65535, null, null, 0, 1);
                    this.dataProfLTEBackupPTTGatewayPort_A43618.DifferentiatedUserView = DifferentiatedUserViewType.Hidden;
                    this.dataProfLTEBackupPTTGatewayPort_A43618.DataTransferOrder = 79;
                    this.dataProfLTEBackupPTTGatewayPort_A43618.ShowHexValue = false;
                }
                if (producerFields.Contains("DataProfLTEBackupPTTGatewayHostname_A43621"))
                {
                    this.dataProfLTEBackupPTTGatewayHostname_A43621 = new AcpStringField(string.Empty, this, "DataProfLTEBackupPTTGatewayHostname_A43621", AcgResources.ID_BACKUPPTTGATEWAYHOSTNAME, 63);
                    this.dataProfLTEBackupPTTGatewayHostname_A43621.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
                    this.dataProfLTEBackupPTTGatewayHostname_A43621.DataTransferOrder = 78;
                }
            }
            // Runs whether or not any field was rebuilt, matching the tail of Init().
            FeatureSectionName = "Broadband";
            Id = 10773;
            UIName = AcgResources.ID_BROADBAND;
            DataTransferOrder = 10;
        }
        #endregion Initialisation

        #region Setting References
        /// <summary>
        /// Does nothing; this section populates no references.
        /// </summary>
        public override void PopulateReferences()
        {
        }
        #endregion Setting References

        #region Dropping References
        public override void DropReferences()
        {
        }
        #endregion Dropping References

        #region Setting Constraints
        /// <summary>
        /// Every line dereferences a field, so this needs Init to have run first; each rule is a
        /// delegate from DataProfilesConstraints wrapped in a constraint object and stored on the
        /// field.
        /// </summary>
        public override void SetConstraints()
        {
            this.dataProfLTEEnabled_A42075.IsApplicable = new StateConstraint(DataProfilesConstraints.ConDataProfLTEApp);
            // Visibility is driven by the constraint named conReturnFalse, separately from the
            // applicability rule set on the line above.
            this.dataProfLTEEnabled_A42075.IsVisible = new StateConstraint(DataProfilesConstraints.conReturnFalse);         
            // The enable flag gets its value from a value setter instead of only from direct
            // input.
            this.dataProfLTEEnabled_A42075.ValueSetter = new ValueSetterConstraint(DataProfilesConstraints.conDataProfileLTEValueSetter);
            // IsIndexValid judges the list entries one by one through ListItemStateConstraint,
            // unlike the whole-field StateConstraint used elsewhere.
            this.dataProfBroadbandSource_A42858.IsIndexValid = new ListItemStateConstraint(DataProfilesConstraints.ConDataProfDataTypeValid);
            // The source list also has a value setter, conSynLTEEnable, so changing the source can
            // run logic tied to the enable flag.
            this.dataProfBroadbandSource_A42858.ValueSetter = new ValueSetterConstraint(DataProfilesConstraints.conSynLTEEnable);

            // Port validity comes from the conBackUpPTTTLSPortUnique constraint, on top of the 1
            // to 65535 range given at construction.
            this.dataProfLTEBackupPTTGatewayPort_A43618.IsValid = new StateConstraint(DataProfilesConstraints.conBackUpPTTTLSPortUnique);
            // Goes through the public accessor properties, which return the same field instances
            // as the private fields used above.
            this.DataProfLTEBackupPTTGatewayPort_A43618.IsApplicable = new StateConstraint(DataProfilesConstraints.ConNotCloudServicesDisabled);
            this.DataProfLTEBackupPTTGatewayHostname_A43621.IsValid = new StateConstraint(DataProfilesConstraints.conBackupPTTHostnameValidity);
            this.DataProfLTEBackupPTTGatewayHostname_A43621.IsApplicable = new StateConstraint(DataProfilesConstraints.ConNotCloudServicesDisabled);
            #region cs_user_code{DataProfilesLTESetConstraints}
            #endregion cs_user_code
        }
        #endregion Setting Constraints

        #region Dependency Setup
        /// <summary>
        /// Parent is cast with "as", so a parent that is not DataProfiles becomes null and the
        /// General access throws NullReferenceException. RefDataWide repeats its FeatureManager
        /// lookup on each of the three lines below, and a null result also throws. The enable flag
        /// depends on the profile type field, and the source list depends on the modem type, modem
        /// connection type and WIFI enable fields.
        /// </summary>
        public override void SetupDependencies()
        {
            (Parent as DataProfiles).General.DataProfGeneralDataProfileType_A21320.AddDependentObject(this.dataProfLTEEnabled_A42075);
            RefDataWide.ExternalDataModem.DataWideExternalDataModemType_42843.AddDependentObject(this.dataProfBroadbandSource_A42858);
            RefDataWide.ExternalDataModem.ModemConnectionType_43350.AddDependentObject(this.dataProfBroadbandSource_A42858);
            RefDataWide.WIFI.DataWideWIFIEnable_42506.AddDependentObject(this.dataProfBroadbandSource_A42858);

            #region cs_user_code{DataProfilesLTESetupDependencies}
            #endregion cs_user_code

        }
        #endregion

        #region Additional Methods and Properties
        /// <summary>
        /// Reports the section's own _HasDiffs from the base class; each field exposes its own flag
        /// through the matching _HasDiffs property below.
        /// </summary>
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        /// <summary>
        /// Reads and writes the flag field's Value directly; any constraint reaction on assignment
        /// belongs to AcpField.
        /// </summary>
        public Boolean DataProfLTEEnabled_A42075Value
        {
            get
            {

                return this.dataProfLTEEnabled_A42075.Value;
            }
            set
            {

                this.dataProfLTEEnabled_A42075.Value = value;
            }
        }
        /// <summary>
        /// Returns the live field object, so callers can change its state beyond what the wrapper
        /// properties expose.
        /// </summary>
        public AcpField<Boolean> DataProfLTEEnabled_A42075
        {
            get { return this.dataProfLTEEnabled_A42075; }
        }

        /// <summary>
        /// For this boolean the UI value and the stored Value are the same property of the field.
        /// </summary>
        public Boolean DataProfLTEEnabled_A42075_UIValue
        {
            get { return this.dataProfLTEEnabled_A42075.Value; }

            set
            {
                this.dataProfLTEEnabled_A42075.Value = value;
            }
        }
        /// <summary>
        /// This and the following flag properties forward both get and set straight to the field,
        /// with no extra checks in this class.
        /// </summary>
        public Boolean DataProfLTEEnabled_A42075_Applicable
        {
            get { return this.dataProfLTEEnabled_A42075.Applicable; }
            set { this.dataProfLTEEnabled_A42075.Applicable = value; }
        }
        public Boolean DataProfLTEEnabled_A42075_Valid
        {
            get { return this.dataProfLTEEnabled_A42075.Valid; }
            set { this.dataProfLTEEnabled_A42075.Valid = value; }
        }
        public Boolean DataProfLTEEnabled_A42075_Visible
        {
            get { return this.dataProfLTEEnabled_A42075.Visible; }
            set { this.dataProfLTEEnabled_A42075.Visible = value; }
        }
        public Boolean DataProfLTEEnabled_A42075_Editable
        {
            get { return this.dataProfLTEEnabled_A42075.Editable; }
            set { this.dataProfLTEEnabled_A42075.Editable = value; }
        }
        /// <summary>
        /// Internal and read-only; returns the field's UIName, which was set from
        /// AcgResources.ID_LTEENABLE in Init.
        /// </summary>
        internal String DataProfLTEEnabled_A42075_UILabel
        {
            get { return this.dataProfLTEEnabled_A42075.UIName; }
        }
        /// <summary>
        /// HiddenStatic and HiddenDynamic are two separate flags on the field, each forwarded on
        /// its own.
        /// </summary>
        internal Boolean DataProfLTEEnabled_A42075_HiddenStatic
        {
            get { return this.dataProfLTEEnabled_A42075.HiddenStatic; }
            set { this.dataProfLTEEnabled_A42075.HiddenStatic = value; }
        }
        internal Boolean DataProfLTEEnabled_A42075_HiddenDynamic
        {
            get { return this.dataProfLTEEnabled_A42075.HiddenDynamic; }
            set { this.dataProfLTEEnabled_A42075.HiddenDynamic = value; }
        }
        /// <summary>
        /// Per-field difference flag, read from the field's _HasDiffs member.
        /// </summary>
        public Boolean DataProfLTEEnabled_A42075_HasDiffs
        {
            get { return this.dataProfLTEEnabled_A42075._HasDiffs; }
        }

        /// <summary>
        /// The stored value is the Int32 list index, not the displayed text.
        /// </summary>
        public Int32 DataProfBroadbandSource_A42858Value
        {
            get
            {

                return this.dataProfBroadbandSource_A42858.Value;
            }
            set
            {

                this.dataProfBroadbandSource_A42858.Value = value;
            }
        }
        /// <summary>
        /// Unlike the index property above, this passes through the list field's own UIValue
        /// string.
        /// </summary>
        public String DataProfBroadbandSource_A42858_UIValue
        {
            get
            {
                return this.dataProfBroadbandSource_A42858.UIValue;

            }
            set
            {
                this.dataProfBroadbandSource_A42858.UIValue = value;
            }
        }

        /// <summary>
        /// Returns the live list field; SetupDependencies registers this same instance as a
        /// dependent.
        /// </summary>
        public AcpListField DataProfBroadbandSource_A42858
        {
            get { return this.dataProfBroadbandSource_A42858; }
        }
        public Boolean DataProfBroadbandSource_A42858_Applicable
        {
            get { return this.dataProfBroadbandSource_A42858.Applicable; }
            set { this.dataProfBroadbandSource_A42858.Applicable = value; }
        }
        public Boolean DataProfBroadbandSource_A42858_Valid
        {
            get { return this.dataProfBroadbandSource_A42858.Valid; }
            set { this.dataProfBroadbandSource_A42858.Valid = value; }
        }
        public Boolean DataProfBroadbandSource_A42858_Visible
        {
            get { return this.dataProfBroadbandSource_A42858.Visible; }
            set { this.dataProfBroadbandSource_A42858.Visible = value; }
        }
        public Boolean DataProfBroadbandSource_A42858_Editable
        {
            get { return this.dataProfBroadbandSource_A42858.Editable; }
            set { this.dataProfBroadbandSource_A42858.Editable = value; }
        }
        internal String DataProfBroadbandSource_A42858_UILabel
        {
            get { return this.dataProfBroadbandSource_A42858.UIName; }
        }
        internal Boolean DataProfBroadbandSource_A42858_HiddenStatic
        {
            get { return this.dataProfBroadbandSource_A42858.HiddenStatic; }
            set { this.dataProfBroadbandSource_A42858.HiddenStatic = value; }
        }
        internal Boolean DataProfBroadbandSource_A42858_HiddenDynamic
        {
            get { return this.dataProfBroadbandSource_A42858.HiddenDynamic; }
            set { this.dataProfBroadbandSource_A42858.HiddenDynamic = value; }
        }
        public Boolean DataProfBroadbandSource_A42858_HasDiffs
        {
            get { return this.dataProfBroadbandSource_A42858._HasDiffs; }
        }

        /// <summary>
        /// Setting a value outside Min..Max is left to AcpSimpleRangeField to handle; this property
        /// only forwards it.
        /// </summary>
        public Int32 DataProfLTEBackupPTTGatewayPort_A43618Value
        {
            get
            {

                return this.dataProfLTEBackupPTTGatewayPort_A43618.Value;
            }
            set
            {

                this.dataProfLTEBackupPTTGatewayPort_A43618.Value = value;
            }
        }

        public AcpSimpleRangeField DataProfLTEBackupPTTGatewayPort_A43618
        {
            get { return this.dataProfLTEBackupPTTGatewayPort_A43618; }
        }

        /// <summary>
        /// The port's string form comes from the range field's UIValue, which is separate from the
        /// Int32 Value above.
        /// </summary>
        public String DataProfLTEBackupPTTGatewayPort_A43618_UIValue
        {
            get { return this.dataProfLTEBackupPTTGatewayPort_A43618.UIValue; }

            set
            {
                this.dataProfLTEBackupPTTGatewayPort_A43618.UIValue = value;
            }
        }
        /// <summary>
        /// Min, Max and Step forward to the field, so setting them changes the 1 to 65535 bounds
        /// given at construction.
        /// </summary>
        internal Int32 DataProfLTEBackupPTTGatewayPort_A43618Min
        {
            get { return this.dataProfLTEBackupPTTGatewayPort_A43618.Min; }
            set { this.dataProfLTEBackupPTTGatewayPort_A43618.Min = value; }
        }
        internal Int32 DataProfLTEBackupPTTGatewayPort_A43618Max
        {
            get { return this.dataProfLTEBackupPTTGatewayPort_A43618.Max; }
            set { this.dataProfLTEBackupPTTGatewayPort_A43618.Max = value; }
        }
        internal Int32 DataProfLTEBackupPTTGatewayPort_A43618Step
        {
            get { return this.dataProfLTEBackupPTTGatewayPort_A43618.StepSize; }
            set { this.dataProfLTEBackupPTTGatewayPort_A43618.StepSize = value; }
        }
        public Boolean DataProfLTEBackupPTTGatewayPort_A43618_Applicable
        {
            get { return this.dataProfLTEBackupPTTGatewayPort_A43618.Applicable; }
            set { this.dataProfLTEBackupPTTGatewayPort_A43618.Applicable = value; }
        }
        public Boolean DataProfLTEBackupPTTGatewayPort_A43618_Valid
        {
            get { return this.dataProfLTEBackupPTTGatewayPort_A43618.Valid; }
            set { this.dataProfLTEBackupPTTGatewayPort_A43618.Valid = value; }
        }
        public Boolean DataProfLTEBackupPTTGatewayPort_A43618_Visible
        {
            get { return this.dataProfLTEBackupPTTGatewayPort_A43618.Visible; }
            set { this.dataProfLTEBackupPTTGatewayPort_A43618.Visible = value; }
        }
        public Boolean DataProfLTEBackupPTTGatewayPort_A43618_Editable
        {
            get { return this.dataProfLTEBackupPTTGatewayPort_A43618.Editable; }
            set { this.dataProfLTEBackupPTTGatewayPort_A43618.Editable = value; }
        }
        internal String DataProfLTEBackupPTTGatewayPort_A43618_UILabel
        {
            get { return this.dataProfLTEBackupPTTGatewayPort_A43618.UIName; }
        }
        internal Boolean DataProfLTEBackupPTTGatewayPort_A43618_HiddenStatic
        {
            get { return this.dataProfLTEBackupPTTGatewayPort_A43618.HiddenStatic; }
            set { this.dataProfLTEBackupPTTGatewayPort_A43618.HiddenStatic = value; }
        }
        internal Boolean DataProfLTEBackupPTTGatewayPort_A43618_HiddenDynamic
        {
            get { return this.dataProfLTEBackupPTTGatewayPort_A43618.HiddenDynamic; }
            set { this.dataProfLTEBackupPTTGatewayPort_A43618.HiddenDynamic = value; }
        }
        public Boolean DataProfLTEBackupPTTGatewayPort_A43618_HasDiffs
        {
            get { return this.dataProfLTEBackupPTTGatewayPort_A43618._HasDiffs; }
        }

        /// <summary>
        /// Hostname text, empty by default from Init.
        /// </summary>
        public String DataProfLTEBackupPTTGatewayHostname_A43621Value
        {
            get
            {

                return this.dataProfLTEBackupPTTGatewayHostname_A43621.Value;
            }
            set
            {

                this.dataProfLTEBackupPTTGatewayHostname_A43621.Value = value;
            }
        }

        public AcpField<String> DataProfLTEBackupPTTGatewayHostname_A43621
        {
            get { return this.dataProfLTEBackupPTTGatewayHostname_A43621; }
        }

        /// <summary>
        /// Unlike the list and port properties, this UI value returns Value itself instead of a
        /// separate UIValue.
        /// </summary>
        public String DataProfLTEBackupPTTGatewayHostname_A43621_UIValue
        {
            get { return this.dataProfLTEBackupPTTGatewayHostname_A43621.Value; }

            set
            {
                this.dataProfLTEBackupPTTGatewayHostname_A43621.Value = value;
            }
        }
        public Boolean DataProfLTEBackupPTTGatewayHostname_A43621_Applicable
        {
            get { return this.dataProfLTEBackupPTTGatewayHostname_A43621.Applicable; }
            set { this.dataProfLTEBackupPTTGatewayHostname_A43621.Applicable = value; }
        }
        public Boolean DataProfLTEBackupPTTGatewayHostname_A43621_Valid
        {
            get { return this.dataProfLTEBackupPTTGatewayHostname_A43621.Valid; }
            set { this.dataProfLTEBackupPTTGatewayHostname_A43621.Valid = value; }
        }
        public Boolean DataProfLTEBackupPTTGatewayHostname_A43621_Visible
        {
            get { return this.dataProfLTEBackupPTTGatewayHostname_A43621.Visible; }
            set { this.dataProfLTEBackupPTTGatewayHostname_A43621.Visible = value; }
        }
        public Boolean DataProfLTEBackupPTTGatewayHostname_A43621_Editable
        {
            get { return this.dataProfLTEBackupPTTGatewayHostname_A43621.Editable; }
            set { this.dataProfLTEBackupPTTGatewayHostname_A43621.Editable = value; }
        }
        internal String DataProfLTEBackupPTTGatewayHostname_A43621_UILabel
        {
            get { return this.dataProfLTEBackupPTTGatewayHostname_A43621.UIName; }
        }
        internal Boolean DataProfLTEBackupPTTGatewayHostname_A43621_HiddenStatic
        {
            get { return this.dataProfLTEBackupPTTGatewayHostname_A43621.HiddenStatic; }
            set { this.dataProfLTEBackupPTTGatewayHostname_A43621.HiddenStatic = value; }
        }
        internal Boolean DataProfLTEBackupPTTGatewayHostname_A43621_HiddenDynamic
        {
            get { return this.dataProfLTEBackupPTTGatewayHostname_A43621.HiddenDynamic; }
            set { this.dataProfLTEBackupPTTGatewayHostname_A43621.HiddenDynamic = value; }
        }
        public Boolean DataProfLTEBackupPTTGatewayHostname_A43621_HasDiffs
        {
            get { return this.dataProfLTEBackupPTTGatewayHostname_A43621._HasDiffs; }
        }

        /// <summary>
        /// Looked up fresh on every access: it takes element 0 of FeatureManager.GetFeature(2028)
        /// and returns it as DataWide, or null if that element is some other type. Indexing [0]
        /// expects the lookup to return at least one element.
        /// </summary>
        public DataWide RefDataWide
        {
            get
            {
                IAcpFeatureNode AcpRecordset = SeldeTro.FeatureManager.GetFeature(2028)[0];
                if (AcpRecordset is DataWide) return (AcpRecordset as DataWide);
                else return null;
            }
        }

        // get the specified feature
        private IAcpRecordset GetFeature(int id)
        {
            // Returns null unless both ParentRecset and its ContainerDoc are non-null, and then
            // asks that container for the id. This is distinct from the static
            // SeldeTro.FeatureManager lookup used by RefDataWide.
            IAcpRecordset retVal = null;
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                retVal = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return retVal;
        }
        #endregion
    }
}
